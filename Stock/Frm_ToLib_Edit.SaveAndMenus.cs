/*
 * Edits a warehouse-to-warehouse transfer ticket: keeps the total fields in step with the grid,
 * checks the grid rows, saves the ticket, locks the form for viewing, and runs the row menu for
 * serial numbers and product pictures. The fields `_WindowState`, `_PiaoToID` and `_oPiaoTo` are
 * shared state. `SaveNowPiao` fills `_oPiaoTo` from the form and grid and saves it. After a
 * successful save it moves the state from 增加 to 修改 and reloads the form through `InitPiaoState`.
 * Right-clicking a grid row first makes that row current, so the menu handlers act on it through
 * `CurrentRow`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;
using Frame;
using Frame.MyControls;
using Common;using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Holds an enum name as text; it starts as 增加, `SaveNowPiao` changes it to 修改 after the
        /// first successful save, and 浏览 blocks the product menu.
        /// </summary>
        public string _WindowState = en_WindowState.增加.ToString();
        /// <summary>
        /// Stays "0" until a save copies back the saved ticket's 调库票ID.
        /// </summary>
        public string _PiaoToID = "0";
        /// <summary>
        /// Its 仓库ID is saved as 从仓库ID and also scopes the serial-number dialog.
        /// </summary>
        public o_Lib _oLibFrom;
        public o_Lib _oLibTo;
        /// <summary>
        /// Must be set before `SaveNowPiao` or the product-menu button is used, since both read it
        /// without a null check.
        /// </summary>
        o_Piao_To _oPiaoTo;
        List<DataGridViewRow> lst_回收项;

        /// <summary>
        /// 刷新合计数字
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void set_刷新合计()
        {
            // A RowCount of 1 or less is treated as no data rows, so the totals are blanked rather
            // than shown as zero.
            if (dgv_Main.RowCount <= 1)
            {
                txt_数量.Text = "";
                txt_品种.Text = "";
                txt_调库金额.Text = "";
            }
            else
            {
                // Subtracts the placeholder new row, e.g. 4 rows including the new row show 3.
                txt_品种.Text = (dgv_Main.RowCount - 1).ToString();
                // The format "#0.####" keeps up to four decimals and drops trailing zeros, e.g.
                // 12.5000 shows as "12.5".
                txt_数量.Text = GetTotal(dgv_Main, "数量", "").ToString(("#0.####"));
                txt_调库金额.Text = GetTotal(dgv_Main, "金额", "").ToString(("#0.####"));
               
            }
            
        }

        /// <summary>
        /// 检查表格行数据是否有商品、数量、进价为空的
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string check_ZhangInfo()
        {
            #region 检查数据行
            // Counts incomplete rows (any of the four cells empty) separately from complete rows,
            // so the result can tell which problem to report.
            int badRowCount = 0;
            int count = 0;
            foreach (DataGridViewRow dr in dgv_Main.Rows)
            {
                if (dr.IsNewRow) continue;
                if (getCellText(dr.Cells["商品ID"]) == ""
                    || getCellText(dr.Cells["数量"]) == ""
                    || getCellText(dr.Cells["进价"]) == ""
                    || getCellText(dr.Cells["品名"]) == "")
                {
                    badRowCount++;
                    continue;
                }
                count++;
            }
            if (badRowCount == 0 && count > 0)
            {
                return "";
            }
            // Some complete rows plus at least one incomplete row gives the empty-field message;
            // if no row is complete, e.g. 2 incomplete rows and 0 complete, it reports that the
            // ticket has no goods.
            if (count != 0)
            {
                return "进价或者数量不能为空的";
            }
            return "该帐没商品";
            #endregion
        }

        /// <summary>
        /// 获取帐品种数
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        int get_帐品种数()
        {
            // Counts only real rows, skipping the new-row placeholder wherever it sits.
            int r = 0;
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                if (!dgv_Main.Rows[i].IsNewRow)
                {
                    r++;
                }
            }
            return r;
        }

        /// <summary>
        /// 保存调库单据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string SaveNowPiao()
        {
            // An empty string means success; any other value is the save's error message, passed
            // back unchanged.
            string retMsg = "";
            _oPiaoTo.从仓库ID = _oLibFrom.仓库ID;
            _oPiaoTo.到仓库ID = _oLibTo.仓库ID;
            _oPiaoTo.操作员 = Frame.global_Set.sNowOperatorName;
            // 时间 takes the full current clock time, while 日期 below keeps only the date part of the
            // picker.
            _oPiaoTo.时间 = DateTime.Now;

            _oPiaoTo.票号 = txt_票号.Text;
            _oPiaoTo.调库金额 = GetTotal(dgv_Main, "金额", "");
            _oPiaoTo.日期 = dtp_日期.Value.Date;
            _oPiaoTo.备注 = cb_备注.Text;
            _oPiaoTo.品种数 = get_帐品种数();

            // On failure it returns here, before the ID and state change, so a failed new ticket
            // is still treated as new on the next try.
            retMsg = Save_PiaoZhang_调库(_oPiaoTo, _WindowState);
            if (retMsg != "")
            {
                return retMsg;
            }
            _PiaoToID = _oPiaoTo.调库票ID.ToString();
            // After the first save, later saves run as updates of the same ticket instead of
            // adding another one.
            if (_WindowState == en_WindowState.增加.ToString())
            {
                _WindowState = en_WindowState.修改.ToString();
            }
            // Reloads the form with the new state and ticket ID.
            InitPiaoState(_WindowState, _PiaoToID);
            return "";
        }

        /// <summary>
        /// 调用时界面状态处理
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void setPiaoReadOnly()
        {
            lst_回收项.Clear();//清空
            splitC_Main.IsSplitterFixed = true;
            btn_回收站.Enabled = false;
            dgv_Main.ReadOnly = true;
            dgv_Main.AllowUserToAddRows = false;
            // The date picker and remark box are hidden below, so their current text is copied
            // into labels first.
            lb_日期.Text = dtp_日期.Text;

            txt_备注.Text = cb_备注.Text;

            cb_备注.Visible = false;

            dtp_日期.Visible = false;

            btn_回收站.set_Rec_num(int.Parse("0"));

            btn_删除单据.Enabled = false;
            btn_审核.Enabled = false;

            btn_选择商品.Visible = false;
            btn_小资料.Visible = false;
            dgv_Main.Columns["商品ID"].Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_商品菜单_Click(object sender, EventArgs e)
        {
            // The menu only opens for a real current row and outside browse state.
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.CurrentRow == null) return;
            if (dgv_Main.CurrentRow.IsNewRow) return;
            if (_WindowState == en_WindowState.浏览.ToString()) return;
            if (string.Equals(_oPiaoTo.票状态, "商品ID")) return;

            // The negative offsets place the menu above the button with their right edges aligned:
            // a 150-wide menu over a 40-wide button is shown at x = -110.
            contextMenuStrip_商品菜单.Show(btn_商品菜单, -(contextMenuStrip_商品菜单.Width - btn_商品菜单.Width), -contextMenuStrip_商品菜单.Height);
        }

        private void contextMenuStrip_设置序列号_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling stops the menu when there is no real current row or the row's product ID
            // is below 1; a null cell converts to 0.
            if (dgv_Main.RowCount < 1
                || dgv_Main.CurrentRow == null
                || dgv_Main.CurrentRow.IsNewRow
                || Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) < 1)
            {
                e.Cancel = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToolStripMenuItem_序列号_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // `Convert` turns null cells into 0 or an empty string, so a row without a product
            // returns at the ID check below.
            int iGoodsID = Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value);
            decimal dGoodsCount = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["数量"].Value);
            decimal dPrice = Convert.ToDecimal(dgv_Main.CurrentRow.Cells["进价"].Value);
            string sStr = Convert.ToString(dgv_Main.CurrentRow.Cells["序列号"].Value);
            if (iGoodsID <1)
            {
                return;
            }

            o_Goods oGoods = biz_Goods.Query_oByID(iGoodsID.ToString());
            if (oGoods == null)
            {
                MessageBox.Show("找不到商品: " + iGoodsID + " !");
                return;
            }
            // Products with 启用序列号 equal to 0 cannot take serial numbers, so the dialog is not
            // opened.
            if (oGoods.启用序列号 == 0)
            {
                MessageBox.Show("序列号功能需从显示界面选中一个商品才可用!");
                return;
            }

            // The dialog receives the source warehouse, product, quantity, price and current
            // serials; only an OK result writes its serial text back into the row.
            Common.FrmD_SelectSerial _FrmD_SelectSerial = new Common.FrmD_SelectSerial();
            _FrmD_SelectSerial._int_仓库ID = this._oLibFrom.仓库ID;
            _FrmD_SelectSerial._int_商品ID = iGoodsID;
            _FrmD_SelectSerial._deci_商品数量 = dGoodsCount;
            _FrmD_SelectSerial._deci_进价 = dPrice;
            _FrmD_SelectSerial._str_序列号s = sStr;

            if (_FrmD_SelectSerial.ShowDialog() == DialogResult.OK)
            {
                dgv_Main.CurrentRow.Cells["序列号"].Value = _FrmD_SelectSerial._str_序列号s;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgv_Main_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Right-click makes the clicked cell current so the context menu acts on that row;
            // header rows (index -1) are skipped.
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    try
                    {
                        DataGridViewCell sltCell = dgv_Main.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // Only visible cells are made current; any exception from an out-of-range
                        // column index is caught and ignored.
                        if (sltCell.Visible)
                        {
                            dgv_Main.CurrentCell = sltCell;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

        }

        DevComponents.DotNetBar.ButtonX btn_删除单据;
        DevComponents.DotNetBar.ButtonX btn_审核;
        Frame.MyControls.LableLine txt_调库金额;
        Frame.MyControls.LableLine txt_数量;
        Frame.MyControls.LableLine txt_品种;
        DevComponents.DotNetBar.ButtonX btn_选择商品;
        DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        Frame.MyControls.LableLine txt_票号;
        DevComponents.DotNetBar.ButtonX btn_回收站;
        Common.MyComboBox cb_备注;
        Frame.MyControls.LableLine txt_备注;
        Frame.MyControls.LableLine lb_日期;
        SplitContainer splitC_Main;
        private Common.btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        internal DataGridView dgv_Main;
        /// <summary>
        /// Created on first use and then reused; being owned by this form keeps it tied to it.
        /// </summary>
        FrmD_商品图片 _FrmD_商品图片;

        private void ToolStripMenuItem_显示图片_Click(object sender, EventArgs e)
        {
            Show_图片();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Show_图片()
        {
            // Rows without a product ID show no picture.
            if (Convert.ToInt32(dgv_Main.CurrentRow.Cells["商品ID"].Value) == 0) return;

            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                // The picture window is grouped under this form's full type name.
                _FrmD_商品图片._groupName = FindForm().GetType().FullName;
                AddOwnedForm(_FrmD_商品图片);
            }

            _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ?
                    "0" : getCellText(dgv_Main.CurrentRow.Cells["商品ID"]));

            _FrmD_商品图片.Visible = true;
            // Takes focus back so the user can keep editing the grid while the picture stays
            // visible.
            Activate();
        }


    }
}
