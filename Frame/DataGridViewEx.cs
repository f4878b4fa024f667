/*
 * Extends the DotNetBar grid with column sums, row helpers, alternating-row colours and grouped
 * header labels. All the sum aliases route to GetSum. Grouped labels take three steps:
 * AddSpanHeader stores the label text in each covered column's Tag and makes the header tall
 * enough, OnCellPainting draws each tagged column's own caption in the lower half of its header,
 * and OnPaint draws one label across every run of adjacent columns with equal Tags in the upper
 * half.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// 查询表格: 列合计、合并列头标签、隔行颜色
    /// </summary>
    public partial class DataGridViewEx : DataGridViewX
    {
        /// <summary>隔行(偶数行)的背景色</summary>
        public Color A_ColorDown
        {
            get { return AlternatingRowsDefaultCellStyle.BackColor; }
            set { AlternatingRowsDefaultCellStyle.BackColor = value; }
        }

        /// <summary>隔行(偶数行)的字体颜色</summary>
        public Color A_ColorDown_Font
        {
            get { return AlternatingRowsDefaultCellStyle.ForeColor; }
            set { AlternatingRowsDefaultCellStyle.ForeColor = value; }
        }

        /// <summary>数据来自本机数据库</summary>
        public bool isLocalMachine { get; set; }

        /// <summary>
        /// 列合计: 第二个参数不为空时只合计该列值等于它的行
        /// </summary>
        public decimal GetSum(string columnName, string sFilterValue)
        {
            decimal sum = 0;
            foreach (DataGridViewRow row in this.Rows)
            {
                if (row.IsNewRow) continue;
                object v = row.Cells[columnName].Value;
                // The filter is compared as text against the same column: values 5, 3, 5 with
                // filter "5" sum to 10, but a cell holding 5.00 would not match "5".
                if (sFilterValue != "" && Convert.ToString(v) != sFilterValue) continue;
                decimal d;
                // DBNull and text that does not parse add nothing.
                if (v != null && v != DBNull.Value && decimal.TryParse(Convert.ToString(v), out d))
                    sum += d;
            }
            return sum;
        }

        public decimal Sum(string columnName, string sFilterValue)
        {
            return GetSum(columnName, sFilterValue);
        }

        public decimal GetSumValue(string columnName, string sFilterValue)
        {
            return GetSum(columnName, sFilterValue);
        }

        public decimal 列合计(string columnName, string sFilterValue)
        {
            return GetSum(columnName, sFilterValue);
        }

        public decimal getColumnSum(string columnName, string sFilterValue)
        {
            return GetSum(columnName, sFilterValue);
        }

        /// <summary>
        /// 数据行数 (不含新行)
        /// </summary>
        public int AllRowsCount()
        {
            // With AllowUserToAddRows on, the last row is the empty new row and is left out of the
            // count.
            return this.AllowUserToAddRows ? this.Rows.Count - 1 : this.Rows.Count;
        }

        /// <summary>
        /// 当前选中的一行, 没有选中行时为 null
        /// </summary>
        public DataGridViewRow SelectSingleRow()
        {
            if (this.SelectedRows.Count > 0) return this.SelectedRows[0];
            // Without a selected full row this falls back to the current row, which is null only
            // when there is no current cell.
            return this.CurrentRow;
        }

        /// <summary>
        /// 在从 startColumn 起的 columnCount 列上方画一个合并的列头标签:
        /// 标签记在这些列的 Tag 中 (导出Excel时 dgvToExcel 也按 Tag 合并表头)
        /// </summary>
        public void AddSpanHeader(int startColumn, int columnCount, string text)
        {
            // The loop stops at the last column, so a count that runs past the end is clipped
            // instead of throwing.
            for (int i = startColumn; i < startColumn + columnCount && i < this.Columns.Count; i++)
                this.Columns[i].Tag = text;
            // 46 pixels give each half of the header 23 pixels; headers already taller are left as
            // they are.
            if (this.ColumnHeadersHeight < 46)
            {
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.ColumnHeadersHeight = 46;
            }
            this.Invalidate();
        }

        public void 设置列头标签(int startColumn, int columnCount, string text)
        {
            AddSpanHeader(startColumn, columnCount, text);
        }

        public void formatColumn(int startColumn, int columnCount, string text)
        {
            AddSpanHeader(startColumn, columnCount, text);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Only header cells (row -1) of tagged columns are taken over; all other cells keep
            // the default painting.
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || e.Handled || this.Columns[e.ColumnIndex].Tag == null) return;
            // 下半部分画本列的列头, 上半部分画合并的标签
            Rectangle r = e.CellBounds;
            int half = r.Height / 2;
            // The whole cell background is cleared and the upper half is left blank for OnPaint to
            // fill with the label.
            e.PaintBackground(r, false);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.Value), e.CellStyle.Font,
                new Rectangle(r.X, r.Y + half, r.Width, r.Height - half), e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (Pen pen = new Pen(this.GridColor))
            {
                e.Graphics.DrawLine(pen, r.Left, r.Y + half, r.Right, r.Y + half);
            }
            // Marking the cell handled stops the base painter from drawing the caption over the
            // split layout.
            e.Handled = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // 相邻且 Tag 相同的列合为一个标签
            int i = 0;
            while (i < this.Columns.Count)
            {
                object tag = this.Columns[i].Tag;
                int last = i;
                while (tag != null && last + 1 < this.Columns.Count && Equals(this.Columns[last + 1].Tag, tag)) last++;
                if (tag != null)
                {
                    Rectangle first = this.GetCellDisplayRectangle(i, -1, true);
                    Rectangle end = this.GetCellDisplayRectangle(last, -1, true);
                    // A run whose first and last columns are both out of view is skipped; if only
                    // one end is shown, the label starts from that end's rectangle.
                    if (first.Width > 0 || end.Width > 0)
                    {
                        int left = first.Width > 0 ? first.Left : end.Left;
                        // The label fills the upper half of the header, from the left edge of the
                        // first shown end to the rightmost right edge.
                        Rectangle r = new Rectangle(left, this.ColumnHeadersHeight > 0 ? Math.Max(first.Top, end.Top) : 0, Math.Max(end.Right, first.Right) - left, this.ColumnHeadersHeight / 2);
                        using (Brush b = new SolidBrush(this.ColumnHeadersDefaultCellStyle.BackColor))
                        {
                            e.Graphics.FillRectangle(b, r);
                        }
                        TextRenderer.DrawText(e.Graphics, tag.ToString(), this.ColumnHeadersDefaultCellStyle.Font ?? this.Font, r,
                            this.ColumnHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                }
                // Jumping past the whole run draws each label once.
                i = last + 1;
            }
        }
    }
}
