using System.Windows.Forms;

namespace Common
{
    // What the sales-order editor's designer (Frm_OutOrder_Edit) sets on its combo boxes, and its choose-employee call.
    public partial class MyComboBox
    {
        /// <summary>可以输入文字（否则只能从列表里选）</summary>
        public bool AllowInput
        {
            get { return DropDownStyle != ComboBoxStyle.DropDownList; }
            set { DropDownStyle = value ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }

        /// <summary>输入的文字可以不在列表里</summary>
        public bool AllowEdit { get; set; }

        /// <summary>按输入的文字筛选列表</summary>
        public bool AllowFilter { get; set; }

        /// <summary>空时显示的提示文字</summary>
        public string Prompt { get; set; }

        /// <summary>选中显示文字为 str_名称 的一项，没有这一项时只显示这段文字</summary>
        public void Set_SelectItem(string str_名称)
        {
            int i = FindStringExact(str_名称);
            if (i >= 0) SelectedIndex = i;
            else Text = str_名称;
        }
    }
}
