/*
 * A DotNetBar LabelX that paints an underline along its bottom edge and offers its text as a
 * number. Changing the line colour, style or width invalidates the control, so OnPaint redraws the
 * line at once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame.MyControls
{
    /// <summary>
    /// 带下划线的标签 (单据抬头的只读字段)
    /// </summary>
    public class LableLine : LabelX
    {
        private Color _lineColor = Color.Black;
        private DashStyle _lineStyle = DashStyle.Solid;
        private int _lineWidth = 1;

        public LableLine()
        {
        }

        public LableLine(System.ComponentModel.IContainer container)
        {
            // Registering with the container ties this label's disposal to the container's.
            container.Add(this);
        }

        /// <summary>下划线颜色</summary>
        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; Invalidate(); }
        }

        /// <summary>下划线样式</summary>
        public DashStyle LineStyle
        {
            get { return _lineStyle; }
            set { _lineStyle = value; Invalidate(); }
        }

        /// <summary>下划线宽度, 0 不画线</summary>
        public int LineWidth
        {
            get { return _lineWidth; }
            set { _lineWidth = value; Invalidate(); }
        }

        /// <summary>边框颜色</summary>
        public Color BorderColor { get; set; }

        /// <summary>只读 (标签本身不可编辑, 仅作标记)</summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// 设置显示的文字
        /// </summary>
        public void SetText(string text)
        {
            this.Text = text;
        }

        /// <summary>
        /// 去掉千分位等非数字字符后的数字文字, 非数字时为 "0"
        /// </summary>
        public string NumericText
        {
            get
            {
                decimal d;
                // Commas are stripped before parsing with the current culture, so 1,234.50 gives
                // 1234.50 (decimal keeps both decimals), and abc or an empty text gives 0.
                return decimal.TryParse(this.Text.Replace(",", "").Trim(), out d) ? d.ToString() : "0";
            }
        }

        /// <summary>
        /// 文字转换为数值, 非数字时为 0
        /// </summary>
        public decimal Text_To_decimal()
        {
            // Parses the already normalised NumericText, so a non-numeric text becomes 0 instead
            // of throwing.
            return Convert.ToDecimal(NumericText);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A width of zero or less draws nothing, which leaves a plain label.
            if (_lineWidth <= 0) return;
            using (Pen pen = new Pen(_lineColor, _lineWidth))
            {
                // Custom 没有虚线图案, 按实线画
                pen.DashStyle = _lineStyle == DashStyle.Custom ? DashStyle.Solid : _lineStyle;
                // The line is drawn at Height minus width; on a 23-px label with width 1 it runs
                // along y = 22, the bottom pixel row.
                int y = this.Height - _lineWidth;
                e.Graphics.DrawLine(pen, 0, y, this.Width, y);
            }
        }
    }
}
