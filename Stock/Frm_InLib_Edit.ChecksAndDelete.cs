/*
 * Validates the stock-entry grid and header before saving, and handles row deletion with a recycle
 * bin that can restore removed rows. The check methods return an empty string on success and
 * otherwise a message. Removed rows with a 入库帐ID are added to deleted_帐, while rows with a 商品ID
 * are kept in lst_回收项. From lst_回收项 the recycle-bin menu rebuilds its items and re-inserts the
 * rows into dgv_Main. set_刷新合计 is called after each removal or restore so totals follow the grid.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;
using RightManage;
using Frame.MyControls;
using Stock;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing.Design;


#endregion

namespace Stock
{
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        private void Frm_InLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the user's column widths before the form is gone, then makes sure the owner
            // window does not stay above other windows.
            dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();
            if (this.Owner != null)
            {
                this.Owner.TopMost = false;
            }
        }

        private string check_ZhangInfo()
        {
            // xerr counts incomplete rows and xaddshu counts usable ones. Example: two complete
            // rows and one missing 金额 give xaddshu=2 and xerr=1, so the incomplete-row message is
            // returned.
            int xerr = 0;
            int xaddshu = 0;
            foreach (DataGridViewRow dr in dgv_Main.Rows)//数据录入完整性检查
            {
                if (dr.IsNewRow) continue;
                if (getCellText(dr.Cells["商品ID"]) == "")
                { xerr++; continue; }
                if (getCellText(dr.Cells["数量"]) == "")
                { xerr++; continue; }
                if (getCellText(dr.Cells["金额"]) != "")
                { xaddshu++; continue; }
                if (_PiaoType=="换货" && false && getCellText(dr.Cells["换货物料"]) != "")
                { xaddshu++; continue; }

                xerr++;
            }

            // The no-valid-data check comes first, so a grid holding only incomplete rows reports
            // that message rather than the incomplete-row one.
            if (xaddshu == 0)
            {
                return "请确定有效数据输入";
            }
            if (xerr != 0)
            {
                return "存在未录入完整的数据行";
            }

            return "";
        }
        /// <summary>
        /// Builds one message from every missing header field, each ending in CRLF, and returns an
        /// empty string when all are present.
        /// </summary>
        private string check_PiaoInfo()
        {
            string s = "";
            if (_PiaoType == K_str.PiaoType_采购入库 || _PiaoType == K_str.PiaoType_采购退货)
            {
                if (_oSupplier == null || txt_供应商.Text == "" || _oSupplier.供应商ID < 1)
                { s += "请选择客户\r\n"; }
                if (txt_采购员.Text == "")
                { s += "经手人 必须选择\r\n"; }
                if (txt_仓库.Text == "")
                { s += "出库仓库\r\n"; }
            }
            // Together with the purchase branch above, this makes a warehouse required for every
            // ticket type.
            if (_PiaoType != K_str.PiaoType_采购入库 && _PiaoType != K_str.PiaoType_采购退货 && txt_仓库.Text == "")
            { s += "出库仓库\r\n"; }

            return s;
        }
        private void DeleteDgvErrorRows()
        {
            // Walks from the last row down so removing a row does not shift the indexes of rows
            // not yet visited.
            for (int i = dgv_Main.RowCount - 1; i >= 0; i--)
            {
                DataGridViewRow dr = dgv_Main.Rows[i];

                if (dr.IsNewRow)
                { continue; }
                // A row is kept only when 商品ID, 金额 and 数量 are all filled, so this deletes more
                // rows than the strict check above rejects.
                if (getCellText(dr.Cells["商品ID"]) != "" && getCellText(dr.Cells["金额"]) != "" && getCellText(dr.Cells["数量"]) != "")
                { continue; }
                if (getCellText(dr.Cells["入库帐ID"]) != "")
                {
                    deleted_帐.Add(getCellText(dr.Cells["入库帐ID"]));
                }

                dgv_Main.Rows.Remove(dr);
            }
        }

        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgv_Main_DeleteRowForMouse(sender, e);
        }
        /// <summary>
        /// 点击删除列-删除行并放入回收站
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_DeleteRowForMouse(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            if (dgv_Main.Columns[e.ColumnIndex].Name != "删除")
                return;
            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
                return;

            // Commits any pending cell edit and moves focus off the grid before the row is
            // removed, so the edit is not applied to a row that no longer exists.
            dgv_Main.EndEdit();
            btn_Close.Select();

            //保存删除的商品记录
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["商品ID"]) != "")
            {
                // The button's image and tooltip change only when the first item enters the bin.
                if (lst_回收项.Count == 0)
                {
                    btn_回收站.Image = new Bitmap(1, 1);
                    btn_回收站.Tooltip = "回收站(可还原)";
                }
                // The row object stays in the list after leaving the grid, which is what lets it
                // be re-added on restore.
                lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                fm_选择仓库_Show("删除", null, btn_回收站, MousePosition.X - 120, MousePosition.Y, 0, 0);
            }
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]) != "")
            {
                deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells["入库帐ID"]));
            }
            // Totals and the product-picker button position are refreshed only after the row is
            // gone, so they reflect the remaining rows.
            dgv_Main.Rows.RemoveAt(e.RowIndex);
            set_刷新合计();
            ReSet_btn_选择商品_position();
            dgv_Main.Select();
        }

        private void btn_回收站_Click(object sender, EventArgs e)
        {
            int k物料编号;
            int k品名;
            if (lst_回收项.Count < 1)
            { return; }

            contextMenuStrip_回收站.Items.Clear();
            k物料编号 = dgv_Main.Columns["商家编码"].Index;
            k品名 = dgv_Main.Columns["品名"].Index;
            // Each menu item carries its row in Tag so the click handler knows which row to
            // restore.
            foreach (DataGridViewRow dr in lst_回收项)
            {
                ToolStripMenuItem td = new ToolStripMenuItem(dr.Cells[k物料编号].Value.ToString() + " " + dr.Cells[k品名].Value.ToString());
                td.Click += new EventHandler(toolStripMenuItem_Click);
                td.Tag = dr;
                contextMenuStrip_回收站.Items.Add(td);
            }
            
            contextMenuStrip_回收站.Show(btn_回收站,new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts= (ToolStripMenuItem)sender;
            if (ts.Tag == null)
            {
                MessageBox.Show("还原失败", "消息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataGridViewRow dr=(DataGridViewRow)ts.Tag;
            fm_选择仓库_Show("还原", btn_回收站, dgv_Main, 0, 0, 0, 0);
            dgv_Main.Rows.Add(dr);
            // Clears the ID that was already added to deleted_帐, so the restored row no longer
            // carries it.
            dr.Cells["入库帐ID"].Value = "";
            set_刷新合计();
            lst_回收项.Remove(dr);

            // Once the bin is empty, the tooltip drops the restorable hint set on the first
            // deletion.
            if (lst_回收项.Count == 0)
            {
                btn_回收站.Image = new Bitmap(1, 1);
                btn_回收站.Tooltip = "回收站";
            }
        }
    }
}
