/*
 * A user control that pairs a right-aligned 90-px caption with a text box filling the rest of the
 * width. Text, ReadOnly and SelectAll pass straight through to the inner box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 带标题的录入框: 左边标题, 右边文本框
    /// </summary>
    public class MyTextBox : UserControl
    {
        private readonly Label lb_Caption;
        private readonly TextBox txt_Value;

        public MyTextBox()
        {
            lb_Caption = new Label();
            txt_Value = new TextBox();
            lb_Caption.AutoSize = false;
            lb_Caption.Dock = DockStyle.Left;
            lb_Caption.Width = 90;
            lb_Caption.TextAlign = ContentAlignment.MiddleRight;
            txt_Value.Dock = DockStyle.Fill;
            // Re-raises the inner box's TextChanged as this control's own, so handlers attached to
            // MyTextBox see typing.
            txt_Value.TextChanged += (s, e) => OnTextChanged(e);
            this.Controls.Add(txt_Value);
            // Added last, the label sits at the back of the z-order, which WinForms docks first.
            // It therefore claims its 90 px before the Fill box takes the remainder, which is 170
            // px at the default 260 width.
            this.Controls.Add(lb_Caption);
            this.Size = new Size(260, 23);
        }

        /// <summary>标题</summary>
        public string Caption
        {
            get { return lb_Caption.Text; }
            set { lb_Caption.Text = value; }
        }

        /// <summary>录入的文字</summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return txt_Value.Text; }
            set { txt_Value.Text = value; }
        }

        public bool ReadOnly
        {
            get { return txt_Value.ReadOnly; }
            set { txt_Value.ReadOnly = value; }
        }

        public void SelectAll()
        {
            // Focus comes first because, with the default HideSelection, a selection is not shown
            // in an unfocused box.
            txt_Value.Focus();
            txt_Value.SelectAll();
        }
    }
}
