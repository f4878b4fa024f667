/*
 * Prints a grid page by page. The caller calls DrawDataGridView once per page with that page's
 * Graphics and passes its return value on as the more-pages flag. _pageNumber and _rowIndex carry
 * progress between calls, so Initialize_PageNumber must run before the same job is printed again.
 * Each page draws the visible columns in display order, scaled to the printable width when needed,
 * with the title and header text only on the first page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 打印表格: 标题、表头文字、可见列与各行, 按页分割, 页脚为结尾文字与页码
    /// </summary>
    public class DataGridViewPrinter
    {
        private readonly DataGridView _dgv;
        private readonly PrintDocument _doc;
        private readonly bool _centerOnPage;
        private readonly bool _withTitle;
        private readonly string _titleText;
        private readonly string _headerText;
        private readonly string _endText;
        private readonly Font _titleFont;
        private readonly Color _titleColor;
        private readonly bool _withPaging;
        private readonly bool _fitWidth;
        private readonly Font _gridFont;
        /// <summary>
        /// Incremented at the start of each DrawDataGridView, so the first page drawn is 1.
        /// </summary>
        private int _pageNumber;
        /// <summary>
        /// Index of the next grid row to print, kept between page calls.
        /// </summary>
        private int _rowIndex;

        public DataGridViewPrinter(DataGridView dgv, PrintDocument doc, bool centerOnPage, bool withTitle, string titleText,
            string headerText, string endText, Font titleFont, Color titleColor, bool withPaging, bool fitWidth, int gridFontSize)
        {
            _dgv = dgv;
            _doc = doc;
            _centerOnPage = centerOnPage;
            _withTitle = withTitle;
            _titleText = titleText ?? "";
            _headerText = headerText ?? "";
            _endText = endText ?? "";
            _titleFont = titleFont;
            _titleColor = titleColor;
            _withPaging = withPaging;
            _fitWidth = fitWidth;
            // Keeps the grid's font family; a size of 0 or less falls back to the grid font's own
            // size.
            _gridFont = new Font(dgv.Font.FontFamily, gridFontSize > 0 ? gridFontSize : dgv.Font.Size);
            Initialize_PageNumber();
        }

        /// <summary>
        /// 从第1页、第1行重新开始
        /// </summary>
        public void Initialize_PageNumber()
        {
            _pageNumber = 0;
            _rowIndex = 0;
        }

        private List<DataGridViewColumn> VisibleColumns()
        {
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in _dgv.Columns)
                if (c.Visible) cols.Add(c);
            // Sorting by DisplayIndex prints columns in the order shown on screen after any
            // reordering, not in collection order.
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            return cols;
        }

        /// <summary>
        /// 画一页, 还有未画的行时返回 true
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            Rectangle m = _doc.DefaultPageSettings.Bounds;
            Margins mg = _doc.DefaultPageSettings.Margins;
            float left = m.Left + mg.Left, top = m.Top + mg.Top;
            float pageWidth = m.Width - mg.Left - mg.Right, bottom = m.Bottom - mg.Bottom;
            _pageNumber++;

            List<DataGridViewColumn> cols = VisibleColumns();
            float total = 0;
            foreach (DataGridViewColumn c in cols) total += c.Width;
            // Columns totalling 1000 against a printable width of 700 print at 0.7; 500 against
            // 700 stays at 1 with fitWidth off, while fitWidth on stretches it to 1.4.
            float scale = (_fitWidth || total > pageWidth) && total > 0 ? pageWidth / total : 1f;
            float tableWidth = total * scale;
            // Centring shifts the table by half the unused width; the title and page number are
            // always centred on the printable area.
            if (_centerOnPage) left += (pageWidth - tableWidth) / 2;

            float y = top;
            if (_withTitle && _pageNumber == 1 && _titleText != "")
            {
                using (Brush b = new SolidBrush(_titleColor))
                {
                    SizeF s = g.MeasureString(_titleText, _titleFont);
                    g.DrawString(_titleText, _titleFont, b, m.Left + mg.Left + (pageWidth - s.Width) / 2, y);
                    y += s.Height + 4;
                }
            }
            if (_headerText != "" && _pageNumber == 1)
            {
                g.DrawString(_headerText, _gridFont, Brushes.Black, left, y);
                y += g.MeasureString(_headerText, _gridFont).Height + 2;
            }

            // Row height is one measured CJK character in the grid font plus 4 units of padding.
            float rowHeight = g.MeasureString("国", _gridFont).Height + 4;
            StringFormat sf = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap, LineAlignment = StringAlignment.Center };
            float x = left;
            // Column headers are drawn again at the top of every page.
            foreach (DataGridViewColumn c in cols)
            {
                RectangleF r = new RectangleF(x, y, c.Width * scale, rowHeight);
                g.FillRectangle(Brushes.Gainsboro, r);
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                g.DrawString(c.HeaderText, _gridFont, Brushes.Black, r, sf);
                x += r.Width;
            }
            y += rowHeight;

            // Two row heights are kept free at the bottom when a page number or end text will be
            // drawn.
            float footer = _withPaging || _endText != "" ? rowHeight * 2 : 0;
            while (_rowIndex < _dgv.Rows.Count)
            {
                DataGridViewRow row = _dgv.Rows[_rowIndex];
                // New and hidden rows are stepped over without taking space.
                if (row.IsNewRow || !row.Visible) { _rowIndex++; continue; }
                // A row that would reach into the footer space stays in _rowIndex and becomes the
                // first row of the next page.
                if (y + rowHeight > bottom - footer) break;
                x = left;
                foreach (DataGridViewColumn c in cols)
                {
                    RectangleF r = new RectangleF(x, y, c.Width * scale, rowHeight);
                    g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(Convert.ToString(row.Cells[c.Index].FormattedValue), _gridFont, Brushes.Black, r, sf);
                    x += r.Width;
                }
                y += rowHeight;
                _rowIndex++;
            }

            // More pages remain exactly when rows are left, so the end text appears only on the
            // last page, under its last row.
            bool more = _rowIndex < _dgv.Rows.Count;
            if (!more && _endText != "")
                g.DrawString(_endText, _gridFont, Brushes.Black, left, y + 2);
            if (_withPaging)
            {
                string p = "第 " + _pageNumber + " 页";
                SizeF s = g.MeasureString(p, _gridFont);
                g.DrawString(p, _gridFont, Brushes.Black, m.Left + mg.Left + (pageWidth - s.Width) / 2, bottom - s.Height);
            }
            return more;
        }
    }
}
