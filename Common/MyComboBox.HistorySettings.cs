namespace Common
{
    // What the transfer editor (Stock.Frm_ToLib_Edit) sets on its memo box.
    public partial class MyComboBox
    {
        /// <summary>可以删除历史项</summary>
        public bool AllowDelete { get; set; }

        /// <summary>输入的内容自动加入历史</summary>
        public bool AutoAdd { get; set; }

        /// <summary>历史自动保存</summary>
        public bool AutoSave { get; set; }

        /// <summary>设默认文字</summary>
        public void SetDefCmstxt(string str_文字)
        {
            Text = str_文字;
        }
    }
}
