/*
 * Supports the batch stock-count form. It finds the MDI main window, checks whether every batch of
 * a count has reached progress 4, and handles a batch being picked on the count bar. A pick loads
 * that batch, then updates its display, the buttons and its details, in that order. It also paints
 * 1-based row numbers on nested grids.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_分批盘点
    {
        /// <summary>
        /// 以MDI子窗口打开本窗口的主窗口(不是时为null)
        /// </summary>
        private MainSpace.MainForm MainForm
        {
            get { return this.MdiParent as MainSpace.MainForm; }
        }

        /// <summary>
        /// 该批所属盘点的各批是否都已修正库存(盘点进度4)
        /// </summary>
        private bool IsComplete(Parameters.o_PanDianPi oPanDianPi)
        {
            // The query returns every batch sharing this batch's 盘点ID, this one included, and a
            // null list counts as not complete.
            Parameters.os_PanDianPi os = Parameters.biz_PanDianPi.GetList("select * from o_盘点批 where _盘点ID_ = " + oPanDianPi.盘点ID);
            if (os == null)
            {
                return false;
            }
            foreach (Parameters.o_PanDianPi o in os.objs)
            {
                if (o.盘点进度 != 4)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 点中管理条上的一批:它成为当前批,显示它的信息、可用的按钮和明细
        /// </summary>
        private void CountBar_SelectedItemChanged(Label lb)
        {
            _oPanDianPi = Parameters.biz_PanDianPi.Query_oByID(lb.Tag.ToString());
            // A failed lookup leaves _oPanDianPi null and skips every refresh.
            if (_oPanDianPi == null) return;
            ShowPiContent();
            SetBtnsEnable();
            InitPiDetail();
        }

        /// <summary>
        /// 窗口上每个表格(dgv_Main自己画行号)的行头画上行号(从1起)
        /// </summary>
        private void AddOneGrid(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                DataGridView dgv = c as DataGridView;
                if (dgv != null && dgv != dgv_Main)
                {
                    dgv.RowPostPaint += delegate (object sender, DataGridViewRowPostPaintEventArgs e)
                    {
                        using (SolidBrush brush = new SolidBrush(dgv.RowHeadersDefaultCellStyle.ForeColor))
                        {
                            // The number is drawn 4 pixels inside the row's top-left corner, so
                            // row index 0 shows "1".
                            e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, brush, e.RowBounds.Location.X + 4, e.RowBounds.Location.Y + 4);
                        }
                    };
                }
                // Recursing into every child reaches grids nested in panels at any depth.
                AddOneGrid(c);
            }
        }
    }
}
