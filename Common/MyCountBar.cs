/*
 * A user control that draws batches as colored Label segments side by side, each as wide as its
 * share of the total, with a bordered label filling the rest. AddItem, ClearItems, SetTotal and
 * resizing all end in Layout_Items, which recomputes every bound from the parallel _items and
 * _counts lists. Clicking a segment selects it and raises SelectedItemChanged, and hovering raises
 * ItemMouseEnter and ItemMouseLeave.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 盘点进度条：按数量占合计的比例画出各批(彩色段)，余下部分为未盘数
    /// </summary>
    public partial class MyCountBar : UserControl
    {
        public delegate void ItemClickHandler(Label lb);
        public delegate void ItemMouseEnterHandler(Label lb);
        public delegate void ItemMouseLeaveHandler(Label lb);

        /// <summary>
        /// 点击一段
        /// </summary>
        public event ItemClickHandler SelectedItemChanged;
        public event ItemMouseEnterHandler ItemMouseEnter;
        public event ItemMouseLeaveHandler ItemMouseLeave;

        /// <summary>
        /// 没有任何段时显示的提示
        /// </summary>
        public Label lbTip;
        /// <summary>
        /// 当前选中的段
        /// </summary>
        public Label SelectedLabel;

        readonly Label lb_Remain;
        /// <summary>
        /// _items and _counts are parallel lists: index i holds a segment and its quantity, so they
        /// are always added to and cleared together.
        /// </summary>
        readonly List<Label> _items = new List<Label>();
        readonly List<decimal> _counts = new List<decimal>();
        readonly ToolTip _toolTip = new ToolTip();
        /// <summary>
        /// This is the expected total set by SetTotal. It stays 0 until set, and in that case the
        /// segments share the whole width.
        /// </summary>
        decimal _total = 0;

        public MyCountBar()
        {
            lbTip = new Label();
            lbTip.Dock = DockStyle.Fill;
            lbTip.TextAlign = ContentAlignment.MiddleCenter;
            lb_Remain = new Label();
            lb_Remain.BackColor = Color.White;
            lb_Remain.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(lbTip);
            this.Controls.Add(lb_Remain);
            this.Resize += delegate { Layout_Items(); };
        }

        /// <summary>
        /// 未盘部分的颜色
        /// </summary>
        public Color RemainColor
        {
            get { return lb_Remain.BackColor; }
            set { lb_Remain.BackColor = value; }
        }

        /// <summary>
        /// 是否显示未盘部分
        /// </summary>
        public bool Lb_RemainEnable
        {
            get { return lb_Remain.Visible; }
            set { lb_Remain.Visible = value; }
        }

        /// <summary>
        /// 鼠标停留时的提示
        /// </summary>
        public string ToolTip
        {
            get { return _toolTip.GetToolTip(this); }
            set
            {
                _toolTip.SetToolTip(this, value);
                _toolTip.SetToolTip(lb_Remain, value);
            }
        }

        /// <summary>
        /// 设置合计(应盘)数量
        /// </summary>
        public void SetTotal(decimal total)
        {
            _total = total;
            Layout_Items();
        }

        /// <summary>
        /// 加一段
        /// </summary>
        public void AddItem(Color color, string text, decimal count, int id)
        {
            Label lb = new Label();
            lb.BackColor = color;
            lb.Text = text;
            lb.Tag = id;
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.AutoSize = false;
            // SelectedLabel is set before the event is raised, so handlers already see the clicked
            // segment as current.
            lb.Click += delegate { SelectedLabel = lb; if (SelectedItemChanged != null) SelectedItemChanged(lb); };
            lb.MouseEnter += delegate { if (ItemMouseEnter != null) ItemMouseEnter(lb); };
            lb.MouseLeave += delegate { if (ItemMouseLeave != null) ItemMouseLeave(lb); };
            // The tooltip shows up to four decimals without trailing zeros; a count of 12.50 with
            // text 批1 shows as 批1:12.5.
            _toolTip.SetToolTip(lb, text + ":" + count.ToString("0.####"));
            _items.Add(lb);
            _counts.Add(count);
            this.Controls.Add(lb);
            Layout_Items();
        }

        /// <summary>
        /// 清除所有段
        /// </summary>
        public void ClearItems()
        {
            foreach (Label lb in _items)
            {
                this.Controls.Remove(lb);
                // Only segments created by AddItem are removed and disposed; the tip label and the
                // remainder label stay.
                lb.Dispose();
            }
            _items.Clear();
            _counts.Clear();
            SelectedLabel = null;
            Layout_Items();
        }

        /// <summary>
        /// 各段宽度按数量/合计(合计不足时按各段之和)分配，余下为未盘部分
        /// </summary>
        private void Layout_Items()
        {
            decimal sum = 0;
            foreach (decimal c in _counts)
            {
                sum += c;
            }
            // Taking the larger of the set total and the sum keeps an overfull bar inside the
            // control. For example, counts 80 and 40 with a total of 100 are laid out against 120.
            decimal total = Math.Max(_total, sum);
            lbTip.Visible = _items.Count == 0;
            int left = 0;
            for (int i = 0; i < _items.Count; i++)
            {
                // Widths are truncated. With width 200 and total 100, counts 30 and 20 give 60 and
                // 40 pixels, and any pixels lost to truncation go to the remainder.
                int width = total <= 0 ? 0 : (int)(this.Width * _counts[i] / total);
                _items[i].SetBounds(left, 0, width, this.Height);
                left += width;
            }
            // The remainder starts where the last segment ends and never gets a negative width.
            lb_Remain.SetBounds(left, 0, Math.Max(0, this.Width - left), this.Height);
        }
    }
}
