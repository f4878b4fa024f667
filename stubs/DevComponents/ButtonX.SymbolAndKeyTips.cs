// Stands in for DevComponents DotNetBar: the ButtonX members the transfer editor's designer (Stock.Frm_ToLib_Edit) sets.
namespace DevComponents.DotNetBar
{
    public partial class ButtonX
    {
        /// <summary>按钮上的符号字(字体图标)</summary>
        public string Symbol { get; set; }

        /// <summary>Alt 键提示</summary>
        public string KeyTips { get; set; }
    }
}
