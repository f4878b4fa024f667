/*
 * Provides a DotNetBar TextBoxX with only a solid one-pixel bottom border, black by default.
 * LineColor keeps its value in a field and also copies it into the border settings. Both
 * constructors run the same initializer, which also hooks a handler that clears the border class
 * whenever the control moves.
 */
using System;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using System.Drawing;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Frame
{
    /// <summary>
    /// 带底线文本框控件
    /// </summary>
    [ToolboxItem(true)]
    public partial class TextBoxLine : TextBoxX
    {
        private Color _LineColor;
        /// <summary>
        /// 获得或设置控件的底线颜色
        /// </summary>
        [Description("获得或设置控件的底线颜色")]
        [DefaultValue(typeof(Color), "#000000")]
        [Category("外观")]
        public Color LineColor
        {
            get { return _LineColor; }
            set
            {
                _LineColor = value;
                // Storing the field alone would leave the drawn border unchanged, so the value is
                // copied into Border too.
                this.Border.BorderBottomColor = _LineColor;
            }
        }

        public TextBoxLine()
        {
            InitializeComponent();
        }
        public TextBoxLine(System.ComponentModel.IContainer container)
        {
            // The control is added to the container before its border is set up.
            container.Add(this);
            InitializeComponent();
        }


        /// <summary>
        /// 初始化组件属性
        /// </summary>
        private void InitializeComponent()
        {
            this._LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.SuspendLayout();
            this.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Border.BorderBottomColor = this._LineColor;
            this.Border.BorderBottomWidth = 1;
            this.Border.Class = "";
            this.LocationChanged += new System.EventHandler(this.TextBoxLine_LocationChanged);
            this.ResumeLayout(false);
        }

        private void TextBoxLine_LocationChanged(object sender, EventArgs e)
        {
            // Clears Border.Class again on every move, as the initializer does, so the class name
            // stays empty.
            this.Border.Class = "";
        }

    }
}
