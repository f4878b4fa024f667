/*
 * Holds the key names under which a window's height, width, position and opacity are saved. Also
 * holds a helper that makes a DataGridView paint 1-based row numbers in its row headers after each
 * row is drawn.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 窗口布局保存用的键名
    /// </summary>
    public static class gc_Frame
    {
        public const string F窗口高 = "窗口高";
        public const string F窗口宽 = "窗口宽";
        public const string F窗口位置X键 = "窗口位置X";
        public const string F窗口位置Y键 = "窗口位置Y";
        public const string F窗口透明度 = "窗口透明度";
    }

    /// <summary>
    /// 表格行头：显示行号
    /// </summary>
    public static class gc_RowHeader
    {
        /// <summary>
        /// 行头显示行号；is可编辑为假时表格只读、不能添加行
        /// </summary>
        public static void InitDataGridView(DataGridView dgv, bool is可编辑)
        {
            dgv.ReadOnly = !is可编辑;
            dgv.AllowUserToAddRows = is可编辑;
            dgv.RowHeadersVisible = true;
            // Removing the handler before adding it keeps exactly one attached, so calling
            // InitDataGridView again on the same grid does not draw each number twice.
            dgv.RowPostPaint -= dgv_RowPostPaint;
            dgv.RowPostPaint += dgv_RowPostPaint;
        }

        private static void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // The text box spans the header width less 4 pixels, so right-aligned numbers stop
            // just short of the header's edge.
            Rectangle rect = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth - 4, e.RowBounds.Height);
            // RowIndex is 0-based, so row 0 shows "1"; when the header style has no font, the
            // grid's own font is used.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv.RowHeadersDefaultCellStyle.Font ?? dgv.Font, rect,
                dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }
    }
}
