/*
 * Handles the closing of the outbound order editing form, the customer info balloon, and a recycle
 * list for detail rows that were deleted from the grid. On close, a chain of guards decides
 * whether anything happens. If it goes ahead, it commits any pending grid edit, drops empty rows,
 * checks how complete the detail rows are, and then saves, asks before pruning incomplete rows and
 * saving, or asks before deleting an order with no rows. Clicking a row's delete cell moves the
 * row into _lst_回收项 and records its ID in deleted_帐. The recycle button builds a menu from that
 * same list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DataQuery;
using RightManage;
using DevComponents.DotNetBar;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        #region 窗体关闭

        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close goes through with no saving or prompting if there is no loaded order,
            // loading failed, the order is not in the editing state, the window is in the 编辑销售
            // state, or the order was already deleted.
            if (_oPiaoOutOrder == null)
            {
                return;
            }

            if (_Is加载票时发生异常 == true)
            {
                return;
            }

            if (_oPiaoOutOrder.状态 != PublicMet.票状态_编辑中)
            {
                return;
            }

            if (_WindowState == PublicMet.当前窗口_编辑销售)
            {
                return;
            }

            if (_isDel == true)
            {
                return;
            }

            if (dgv_Main.IsCurrentCellInEditMode)
            {
                // Ending the edit commits the half-typed cell value into the row, so the
                // completeness check and the save both see it.
                dgv_Main.EndEdit();
                this.btn_Close.Focus();
            }

            DeleteNullRows();
            //检查部分是否录入完整
            string str = check_ZhangInfo();
            // The check result is compared against three values, and any other value lets the form
            // close with no further action.
            if (str == PublicMet.帐检查_完整)
            {
                String saveError = SavePiaoZhangData();
                // A non-empty string means the save failed. Setting e.Cancel keeps the form open
                // so the data is not lost.
                if (saveError != "")
                {
                    MessageBox.Show(saveError);
                    e.Cancel = true;
                }
            }

            if (str == PublicMet.帐检查_未完整)
            {
                FrmD_提示选择 frm = new FrmD_提示选择();
                frm._strInfo = "此单还有未录入完整的帐，\r\n是否要保留已录入的帐？";
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else
                {
                    // Rows missing any description cell are removed first, so only complete rows
                    // are saved.
                    DeleteDgvErrorRows();
                    String saveError = SavePiaoZhangData();
                    if (saveError != "")
                    {
                        MessageBox.Show(saveError);
                        e.Cancel = true;
                    }
                }
            }

            if (str == PublicMet.帐检查_无帐)
            {
                // In the 订单录入 state, an order with no rows closes without a prompt and is not
                // deleted.
                if (_WindowState == PublicMet.当前窗口_订单录入)
                {
                    return;
                }

                FrmD_提示选择 frm = new FrmD_提示选择();
                frm._strInfo = "此单还没有任何列数，\r\n还不能保存！";
                frm.ShowDialog();
                if (frm.DialogResult != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }

                int n = _oPiaoOutOrder.订单票ID;
                string deleteError = PublicMet.DelPiaoOutOrder(n.ToString());
                // A delete error is shown, but the close is not cancelled, and the reference is
                // cleared either way.
                if (deleteError != "")
                {
                    MessageBox.Show(deleteError);
                }
                _oPiaoOutOrder = null;
            }
        }

        private void Frm_OutLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_表格设置.SaveSetting_用户自定义列宽度();

            if (this.Owner != null)
            {
                // The owner form is hidden rather than closed.
                this.Owner.Visible = false;
            }
        }

        /// <summary>
        /// 删除明细表中发生错误的行
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            //删除明细表中发生错误的行
            for (int i = dgv_Main.RowCount - 1; i >= 0; )
            {
                // The loop walks from the last row to the first, so removing a row never shifts a
                // row that is still to be visited. For example, with RowCount 3, removing row 2
                // leaves rows 0 and 1 at the same indexes, and i moves on to 1. The index drops on
                // both the new-row path and the normal path.
                DataGridViewRow row = dgv_Main.Rows[i];
                if (row.IsNewRow)
                {
                    i--;
                    continue;
                }

                // A row is removed when any one of its three description cells holds an empty
                // string.
                if (row.Cells[dgv_Main_列描述.Name].Value.ToString() == "" || row.Cells[dgv_Main_列描述_1.Name].Value.ToString() == "" || row.Cells[dgv_Main_列描述_2.Name].Value.ToString() == "")
                {
                    dgv_Main.Rows.Remove(row);
                }
                i--;
            }
        }
        #endregion

        #region 顾客

        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {

            if (_WindowState != PublicMet.当前窗口_编辑销售)
            {
                btn_顾客.Visible = true;
            }

            // The balloon appears only for a customer with an ID of at least 1. The choose button
            // is shown before this check, so it appears even when there is no customer.
            if (_oCustomer.顾客ID < 1)
            {
                return;
            }

            this.balloonTip_顾客.SetBalloonCaption(txt_顾客, "顾客信息");
            this.balloonTip_顾客.SetBalloonText(txt_顾客, GetCustomerInfo());
            this.balloonTip_顾客.ShowBalloon(txt_顾客);
        }

        private string GetCustomerInfo()
        {
            string str = "";

            if (this._oCustomer == null)
            {
                str = "";
                return str;
            }

            str = str + "名称：" + _oCustomer.顾客名称 + "\r\n";
            if (_oCustomerType == null)
            {
                str = str + "信誉等级：\r\n";
            }
            else
            {
                str = str + "信誉等级：" + _oCustomerType.类型名称 + "\r\n";
            }
            str = str + "现欠款：" + _oCustomer.应收额.ToString() + "\r\n";
            str = str + "信誉度：" + _oCustomer.积分.ToString() + "\r\n";
            str = str + "欠款上限：" + _oCustomer.欠款限额.ToString(PublicMet.金额格式) + "\r\n";
            str = str + "制表人：" + _oCustomer.顾客备注 + "\r\n";
            // The ID is zero-padded to six digits, so 42 becomes "000042".
            str = str + "编码：" + _oCustomer.顾客ID.ToString("000000") + "\r\n";
            str = str + "联系人：" + _oCustomer.联系人 + "\r\n";
            str = str + "地址：" + _oCustomer.顾客地址 + "\r\n";
            str = str + "法人：" + _oCustomer.联系人 + "\r\n";
            str = str + "传真：" + _oCustomer.传真号 + "\r\n";
            return str;
        }


        #endregion

        #region 回收
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only clicks on the 列删除_ column of a real data row go on to delete anything.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex < 0)
            {
                return;
            }

            if (dgv_Main.Columns[e.ColumnIndex].Name != dgv_Main_列删除_.Name)
            {
                return;
            }

            if (dgv_Main.Rows[e.RowIndex].IsNewRow)
            {
                return;
            }

            // The edit is committed before any cell is read, so the row's text is current.
            dgv_Main.EndEdit();
            this.btn_Close.Focus();

            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[dgv_Main_列描述.Name]) != "")
            {
                // When the first item is added, the recycle button's icon and tooltip change to
                // show that it now holds items.
                if (_lst_回收项.Count == 0)
                {
                    btn_回收站.Image = ControlsMet.GetImage(PublicMet.图标_回收站);
                    btn_回收站.Tooltip = PublicMet.提示_回收站;
                }
                _lst_回收项.Add(dgv_Main.Rows[e.RowIndex]);
                ControlsMet.ShowFlyInfo(PublicMet.提示_已移入回收站, null, btn_回收站, Cursor.Position.X - 120, Cursor.Position.Y, 0d, 0d);
            }

            // Only rows that carry an ID are recorded in deleted_帐. Rows without an ID are simply
            // dropped.
            if (getCellText(dgv_Main.Rows[e.RowIndex].Cells[dgv_Main_列ID.Name]) != "")
            {
                this.deleted_帐.Add(getCellText(dgv_Main.Rows[e.RowIndex].Cells[dgv_Main_列ID.Name]));
            }

            // The row leaves the grid but stays referenced in _lst_回收项, so it can be offered again
            // from the recycle menu.
            dgv_Main.Rows.RemoveAt(e.RowIndex);

            // The totals are recomputed because the removed row no longer counts.
            set_刷新合计();

            this.ReSet_btn_选择商品_position();
            dgv_Main.Focus();
            ControlsMet.SetModified(PublicMet.窗体标识_出库单, true);
        }

        private void btn_回收站_Click(object sender, EventArgs e)
        {
            if (_lst_回收项.Count <= 0)
            {
                return;
            }

            contextMenuStrip_回收站.Items.Clear();

            int 列备注 = dgv_Main.Columns[dgv_Main_列备注.Name].Index;

            int 列颜色 = dgv_Main.Columns[dgv_Main_列颜色.Name].Index;

            foreach (DataGridViewRow r in _lst_回收项)
            {
                // Each menu entry shows the row's 列备注 and 列颜色 text, and its Tag carries the row
                // object itself for the click handler.
                ToolStripMenuItem lb_item = new ToolStripMenuItem(r.Cells[列备注].Value.ToString() + "  " + r.Cells[列颜色].Value.ToString());
                lb_item.Tag = r;
                contextMenuStrip_回收站.Items.Add(lb_item);
                lb_item.Click += new EventHandler(this.toolStripMenuItem_Click);
            }

            // The menu opens upward and to the left, anchored at the button's right edge.
            this.contextMenuStrip_回收站.Show(this.btn_回收站, new Point(btn_回收站.Width, 0), ToolStripDropDownDirection.AboveLeft);
        }


        #endregion
    }
}
