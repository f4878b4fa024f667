// The settings the receivable ledger's designer half (FrmQ_往来记录_应收) gives its total line: its buttons and
// keyboard settings, kept as set.
using System.Drawing;
using DevComponents.Editors;

namespace Frame
{
    public partial class TextBoxLine
    {
        public Font BtnFont { get; set; }
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        /// <summary>回车下移 / 回车跳到下一个控件</summary>
        public bool EnterDown { get; set; }
        public bool EnterToTab { get; set; }
        public bool IsButtonDropDownClick { get; set; }
    }
}
