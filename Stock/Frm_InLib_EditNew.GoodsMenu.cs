/*
 * Handles the goods grid dgv_Main of the stock-in form: filling blank category cells downward,
 * importing goods rows from Excel, and the row menu for filling categories and editing serial
 * numbers. The Excel import takes the dialog's records, looks up category names in a code-to-name
 * map of all goods types, adds each record through Add_新增一行商品, then checks every grid row against
 * the goods table through Get_已存在商品 before refreshing totals. A right-button mouse-down makes the
 * clicked visible cell current. The menu's Opening handler cancels when there is no usable current
 * row, and both menu items act on CurrentRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Frame;
using Finance;
using DataQuery;
using RightManage;
using Common;
 
namespace Stock
{
    /// <summary>
    /// 应用功能：商品入库单的修改或新建
    /// </summary>
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        #region 鼠标双击商品ID单元格，用上方商品填充空行
        private void dgv_Main_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string objId = "";
            string objName = "";
            // Row 0 has no row above it to copy from, so it is ignored.
            if (e.RowIndex < 1)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name != "分类编号")
            {
                return;
            }

            // Only an empty 分类编号 cell triggers the fill. A cell that already has a value leaves
            // the grid unchanged.
            if (dgv_Main.Rows[e.RowIndex].Cells["分类编号"].Value != null)
            {
                if (dgv_Main.Rows[e.RowIndex].Cells["分类编号"].Value.ToString() != "")
                {
                    return;
                }
            }

            // Walks upward to the nearest row with a non-empty 分类编号. For example, double-clicking
            // row 5 when rows 3 and 4 are blank and row 2 holds a code stops at 2, and the loop
            // below then writes rows 5, 4 and 3.
            int iFilledRow = e.RowIndex;
            while (iFilledRow >= 0)
            {
                if (dgv_Main.Rows[iFilledRow].Cells["分类编号"].Value != null)
                {
                    if (dgv_Main.Rows[iFilledRow].Cells["分类编号"].Value.ToString() != "")
                    {
                        break;
                    }
                }
                iFilledRow--;
            }

            // No categorised row above the clicked one means nothing is filled.
            if (iFilledRow < 0)
            {
                return;
            }

            objId = dgv_Main.Rows[iFilledRow].Cells["分类编号"].Value.ToString();
            // Convert.ToString turns a null name cell into an empty string instead of throwing.
            objName = Convert.ToString(dgv_Main.Rows[iFilledRow].Cells["分类"].Value);

            for (int i = e.RowIndex; i > iFilledRow; i--)
            {
                dgv_Main.Rows[i].Cells["分类编号"].Value = objId;
                dgv_Main.Rows[i].Cells["分类"].Value = objName;
            }
        }
        #endregion

        #region 从Excel表格导入数据
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_新商品入库 frm = new Frm_LoadExcel_新商品入库();
            // The import dialog receives this form's stock initialisation mode before it is shown.
            frm._enum_库存初始化方式 = _enum_库存初始化方式;
            frm.ShowDialog();

            // A null or empty result means there is nothing to import, so the grid is left
            // untouched.
            if (frm._oZhangInNews == null)
            {
                return;
            }

            if (frm._oZhangInNews.Length < 1)
            {
                return;
            }

            // Maps 分类编号 to 名称 for Add_新增一行商品. Dictionary.Add throws ArgumentException if two goods
            // types share a 分类编号.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            // If the query returns no types, the map stays empty and rows are still added.
            os_GoodsType os = biz_GoodsType.QueryAll();
            if (os != null && os.objs != null && os.objs.Length != 0)
            {
                o_GoodsType[] o_GoodsTypes = os.objs;
                foreach (o_GoodsType goodsType in o_GoodsTypes)
                {
                    dic.Add(goodsType.分类编号, goodsType.名称);
                }
            }

            o_Zhang_InNew[] oInnews = frm._oZhangInNews;
            for (int iInNewIndex = 0; iInNewIndex < oInnews.Length; iInNewIndex++)
            {
                Add_新增一行商品(oInnews[iInNewIndex], dic);
            }

            // The goods table is loaded once after all rows are added. Every non-new row,
            // including rows that were already in the grid before the import, is then checked
            // against Tables[0].
            DataSet dsQuerry = (DataSet)new Parameters.db_Goods().SelectAll();
            if (dsQuerry != null)
            {
                DataTable dtExist = dsQuerry.Tables[0];
                for (int iCurrentRowIndex = 0; iCurrentRowIndex < dgv_Main.Rows.Count; iCurrentRowIndex++)
                {
                    DataGridViewRow dgvRow = dgv_Main.Rows[iCurrentRowIndex];
                    if (dgvRow.IsNewRow)
                    {
                        continue;
                    }

                    Get_已存在商品(dgvRow, dtExist);
                }
            }

            // Totals are refreshed last so they include the imported rows.
            set_刷新合计();
        }
        #endregion

        #region 鼠标左击商品菜单，显示菜单列表
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // These are the same guards as the Opening handler, so the menu only shows for a real
            // current row.
            if (dgv_Main.RowCount < 1) return;

            if (dgv_Main.CurrentRow == null) return;

            if (dgv_Main.CurrentRow.IsNewRow) return;

            // The x offset aligns the menu's right edge with the button's right edge, and the
            // negative y places the menu above the button.
            contextMenuStrip_设置序列号.Show(btn_商品菜单, btn_商品菜单.Width - contextMenuStrip_设置序列号.Width, -contextMenuStrip_设置序列号.Height);
        }
        #endregion

        #region 右击菜单
        /// <summary>
        /// 表格有行、当前行不为null
        /// 并且当前行不是新行
        /// 才允许打开菜单
        /// 否则取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip_设置序列号_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dgv_Main.RowCount < 1)
            {
                e.Cancel = true;
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                e.Cancel = true;
                return;
            }

            if (dgv_Main.CurrentRow.IsNewRow)
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion

        #region 菜单右击显示菜单之一，填充分类
        private void 填充分类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmD_InLib_EditNew_选择分类 frmD_InLib_EditNew_选择分类 = new FrmD_InLib_EditNew_选择分类();
            o_GoodsType ogt = null;
            int iStart = 0;
            int iEnd = 0;
            bool blOverwrite = false;

            if (frmD_InLib_EditNew_选择分类.ShowDialog() != DialogResult.OK) return;

            ogt = frmD_InLib_EditNew_选择分类.goodsType;//获取生成的含分类信息的商品

            // The fill range is chosen by comparing the dialog's text. If no option matches,
            // iStart and iEnd stay 0 and overwrite stays false, so only row 0 is considered.
            if (frmD_InLib_EditNew_选择分类.str_可填充商品 == "整张单据进行填充")
            {
                iStart = 0;
                // Rows.Count - 1 can be the new row, which the loop skips.
                iEnd = dgv_Main.Rows.Count - 1;
                blOverwrite = true;
            }

            if (frmD_InLib_EditNew_选择分类.str_可填充商品 == "只选择空单元格进行填充")
            {
                iStart = 0;
                iEnd = dgv_Main.Rows.Count - 1;
                blOverwrite = false;
            }

            // This option covers rows 0 through the current row, while the next option covers the
            // current row through the last row.
            if (frmD_InLib_EditNew_选择分类.str_可填充商品 == "本张单据仅1：若末行为空，填至末行")
            {
                iStart = 0;
                iEnd = dgv_Main.CurrentRow.Index;
                blOverwrite = false;
            }

            if (frmD_InLib_EditNew_选择分类.str_可填充商品 == "本单仅1：填当前选中行")
            {
                iStart = dgv_Main.CurrentRow.Index;
                iEnd = dgv_Main.Rows.Count - 1;
                blOverwrite = false;
            }

            for (int j = iStart; j <= iEnd; j++)
            {
                if (dgv_Main.Rows[j].IsNewRow) continue;

                // Rows with a positive 商品ID are skipped in every mode, so only rows without a
                // positive ID get the type. A null ID converts to 0.
                if (Convert.ToInt32(dgv_Main.Rows[j].Cells["商品ID"].Value) > 0) continue;

                // Without overwrite, a row whose 分类 already has text keeps its category.
                if (!blOverwrite)
                {
                    if (dgv_Main.Rows[j].Cells["分类"].Value != null)
                    {
                        if (dgv_Main.Rows[j].Cells["分类"].Value.ToString() != "")
                        {
                            continue;
                        }
                    }
                }

                dgv_Main.Rows[j].Cells["分类"].Value = ogt.名称;
                dgv_Main.Rows[j].Cells["分类编号"].Value = ogt.分类编号;
            }
        }

        #endregion 

        #region 菜单右击显示菜单之一，序列号
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            string objNew = "";
            FrmD_InputSerial frmD_InputSerial = null;
            FrmD_QuerySerial frmD_QuerySerial = null;

            if (dgv_Main.CurrentRow == null) return;

            Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value);

            objNew = Convert.ToString(dgv_Main.CurrentRow.Cells["序列号"].Value);

            // In the "Read" state the serial numbers are only displayed and nothing is written
            // back.
            if (_WindowState == "Read")
            {
                frmD_QuerySerial = new FrmD_QuerySerial();
                frmD_QuerySerial._str_序列号 = objNew;

                frmD_QuerySerial.ShowDialog();
                return;
            }

            frmD_InputSerial = new FrmD_InputSerial();
            // Otherwise the edit dialog is prefilled, and the cell is updated only when the user
            // confirms with OK.
            frmD_InputSerial._str_序列号s = objNew;

            if (frmD_InputSerial.ShowDialog() != DialogResult.OK) return;
            
            dgv_Main.CurrentRow.Cells["序列号"].Value = frmD_InputSerial._str_序列号s;
        }
            
        #endregion 

        #region 右击选中单元格
        //鼠标右击时把所在单元格设为当前单元格
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            // Clicks on the column header row, index -1, are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Indexing Cells with a column of -1, which is the row header, throws; the catch
            // swallows the exception and leaves the current cell unchanged.
            try
            {
                // Only visible cells are made current, because WinForms rejects an invisible cell
                // as CurrentCell.
                if (dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion 
    }
}
