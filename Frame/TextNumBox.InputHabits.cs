/*
 * Adds opt-in input behaviours to TextNumBox; each property attaches or detaches one event handler
 * on the control. It also adds numeric and focus helpers.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 付款对话框的设计器设的三个输入习惯：进入时全选、不许空格、离开时去掉首尾空格；FocusToSelectText
    /// </summary>
    public partial class TextNumBox
    {
        bool _AllowSelectAll;
        /// <summary>获得焦点时全选文字</summary>
        public bool AllowSelectAll
        {
            get { return _AllowSelectAll; }
            set
            {
                _AllowSelectAll = value;
                // Removing before adding keeps at most one subscription: setting true twice
                // attaches one handler, and removing a handler that was never attached does
                // nothing.
                this.Enter -= new EventHandler(SelectAll_Enter);
                if (value) this.Enter += new EventHandler(SelectAll_Enter);
            }
        }

        /// <summary>
        /// Starts as true with no handler attached, so spaces are accepted until AllowSpace is set
        /// to false.
        /// </summary>
        bool _AllowSpace = true;
        /// <summary>为 false 时不接受空格</summary>
        public bool AllowSpace
        {
            get { return _AllowSpace; }
            set
            {
                _AllowSpace = value;
                this.KeyPress -= new KeyPressEventHandler(NoSpace_KeyPress);
                if (!value) this.KeyPress += new KeyPressEventHandler(NoSpace_KeyPress);
            }
        }

        bool _AutoTrim;
        /// <summary>离开时去掉首尾空格</summary>
        public bool AutoTrim
        {
            get { return _AutoTrim; }
            set
            {
                _AutoTrim = value;
                this.Leave -= new EventHandler(Trim_Leave);
                if (value) this.Leave += new EventHandler(Trim_Leave);
            }
        }

        /// <summary>文字的数值（不是数字时为 0）</summary>
        public decimal Decimal
        {
            get { return DataType.strToDecimal(Text); }
        }

        /// <summary>输入的文本框本身（Text 写在这里）</summary>
        public TextNumBox TextBox
        {
            // Returns the control itself, so code written for a wrapper with an inner TextBox
            // works unchanged.
            get { return this; }
        }

        /// <summary>获得焦点并全选文字</summary>
        public void FocusToSelectText()
        {
            this.Focus();
            this.SelectAll();
        }

        private void SelectAll_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        private void NoSpace_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops a typed space before it reaches the text.
            if (e.KeyChar == ' ') e.Handled = true;
        }

        private void Trim_Leave(object sender, EventArgs e)
        {
            // Assigns only when trimming changes something, which avoids a needless TextChanged.
            if (Text != Text.Trim()) Text = Text.Trim();
        }
    }
}
