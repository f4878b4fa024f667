/*
 * Partial form logic for editing a stock transfer ticket, covering printing, picking goods into
 * the grid, auditing, stock checks and grid keyboard navigation. Printing and auditing both call
 * SaveNowPiao first, and treat a non-empty returned string as an error to show. After that,
 * _oPiaoTo is re-read from the database by its 调库票ID. Goods picking goes through SelectGoods, from
 * the button or from Enter in the 拼音码 column. A successful audit switches _WindowState to 浏览 and
 * locks the ticket read-only.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RightManage;
using Parameters;
using DataQuery;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Finance;
using Common;
using Frame;

namespace Stock
{
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        private void btn_打印调库单_Click(object sender, EventArgs e)
        {
            // When custom transfer printing is on, printing is refused unless the form is in
            // browse state, so only an already stored ticket is printed.
            if (Frame.global_Set.is_启用调库打印自定义 && (_WindowState != Parameters.en_WindowState.浏览.ToString()))
            {
                MsgBox.ShowDialog("请先保存当前票！");
                return;
            }

            string s保存当前票 = SaveNowPiao();

            if (s保存当前票 != "")
            {
                MsgBox.ShowDialog(s保存当前票);
                return;
            }

            // Re-query the saved ticket so the printed copy matches the database rather than the
            // in-memory object.
            o_Piao_To outo = biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());
            if (outo == null)
            {
                MsgBox.ShowDialog("打印失败！请检查打印设置中是否启用了自定义调库库存打印！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Keep both the object and its ID string in step, because other form methods read
            // either one.
            _oPiaoTo = outo;
            _PiaoToID = outo.调库票ID.ToString();

            if (_PiaoToID == "" || _PiaoToID == null)
            {
                MsgBox.ShowDialog("请保存当前票！");
                return;
            }
            // The ID string comes from an int, so Convert.ToInt32 gets back the same number.
            Common.ToPrint.print_调库单(Convert.ToInt32(_PiaoToID), Common.printType.prType_预览_打印);
        }

        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            // The current row's barcode, or an empty string, becomes the search text the selection
            // dialog starts with.
            string strCode = "";
            if ((dgv_Main.CurrentRow != null) && (dgv_Main.CurrentRow.Cells["条码"].Value != null))
            {
                strCode = dgv_Main.CurrentRow.Cells["条码"].Value.ToString();
            }
            SelectGoods(strCode);
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        private void SelectGoods(string strCode)
        {
            // SelectGoods later reads and moves the current cell, so it does nothing when the grid
            // has no current row.
            if (this.dgv_Main.CurrentRow == null)
            {
                return;
            }

            FrmD_SelectGoodsX f = new FrmD_SelectGoodsX();
            f._IniCode = strCode;
            // The grid is passed by reference with this form's name so the dialog can add several
            // rows into it directly.
            f.set_批量添加(ref this.dgv_Main, "Frm_ToLib_Edit");
            f.set_窗口功能类型(Common.enum_选择商品类型.调库);
            // Goods and stock are offered from the source warehouse (_oLibFrom) of the transfer.
            f.set_仓库ID(this._oLibFrom.仓库ID);

            if (f.ShowDialog() == DialogResult.OK)
            {
                o_Goods oGoods = f._oGoods;
                o_NowLib oNowLib = f._oNowLib;

                // A disabled item (已停用 == 1) is rejected before any row is added, and the totals
                // are left unrefreshed.
                if (oGoods.已停用 == 1)
                {
                    MsgBox.ShowDialog("该商品已停用！");
                    return;
                }

                this.Add_一行商品(oGoods, oNowLib);

                // After adding, focus jumps to the purchase price cell if shown; on cancel it
                // returns to the barcode cell.
                if (this.dgv_Main.CurrentRow.Cells[this.进价.Name].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells[this.进价.Name];
                }
            }
            else
            {
                if (this.dgv_Main.CurrentRow.Cells["条码"].Visible)
                {
                    this.dgv_Main.CurrentCell = this.dgv_Main.CurrentRow.Cells["条码"];
                }
            }

            // Editing is reopened and totals recalculated whether the dialog was confirmed or
            // cancelled.
            this.dgv_Main.BeginEdit(true);
            this.set_刷新合计();
        }

        private void btn_审核_Click(object sender, EventArgs e)
        {
            // Auditing does nothing once the ticket is in browse state.
            if (_WindowState == Parameters.en_WindowState.浏览.ToString())
            {
                return;
            }
            // The mode is chosen in order. Without stock-view rights, or with an audit level of 0
            // or less, it is 删. A missing ticket or one not yet signed for gives 增, and a signed
            // one gives 改. Any other sign status leaves the click with no effect.
            if (!global_Set.is_查看库存权限 || global_Set.int_调库审核级别 <= 0)
            {
                CheckPiaoTo(global_Set.type_调库方式_删);
                return;
            }
            if (_oPiaoTo == null)
            {
                CheckPiaoTo(global_Set.type_调库方式_增);
                return;
            }
            if (_oPiaoTo.s签收状态 == ((int)Type_签收状态.未签收).ToString())
            {
                CheckPiaoTo(global_Set.type_调库方式_增);
                return;
            }
            if (_oPiaoTo.s签收状态 == ((int)Type_签收状态.已签收).ToString())
            {
                CheckPiaoTo(global_Set.type_调库方式_改);
            }
        }

        private void CheckPiaoTo(string s调库方式)
        {
            string str_提示 = "";
            int int_PiaoID = 0;
            // Adding and the one-step mode (删) run date, account, stock and item checks and save
            // first; modify goes straight to confirmation.
            if (s调库方式 == global_Set.type_调库方式_增 || s调库方式 == global_Set.type_调库方式_删)
            {
                if (!fun_日期.Check_单据日期(dtp_日期.Value))
                {
                    return;
                }

                string str_账目 = check_ZhangInfo();
                if (str_账目 != "")
                {
                    MsgBox.ShowDialog("账目检查未通过！");
                    dgv_Main.Focus();
                    return;
                }

                string s保存当前票 = SaveNowPiao();
                if (s保存当前票 != "")
                {
                    MsgBox.ShowDialog(s保存当前票);
                    return;
                }

                int_PiaoID = _oPiaoTo.调库票ID;
                if (!Check_调库数量超出库存(int_PiaoID.ToString()))
                {
                    return;
                }

                str_提示 = fun_检查账目.check_StockItem(_oPiaoTo.调库票ID, s调库方式, _oPiaoTo.从仓库ID);
                if (str_提示 != "")
                {
                    MyMessageBox.Show(str_提示);
                    dgv_Main.Focus();
                    return;
                }
            }

            // The prompt shows the sum of the 金额 column with two decimals, e.g. 12.5 and 7.25 give
            // "合计：19.75".
            string str_确认 = "确定要" + s调库方式 + "当前调库单吗？合计：" + GetTotal(dgv_Main, this.金额.Name, "").ToString("0.00");
            if (MsgBox.ShowDialog(str_确认, "确定要覆盖当前账目吗？", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            #region 同步窗口
            // Re-read after the saving branch, because SaveNowPiao may have replaced _oPiaoTo; for
            // modify this assumes _oPiaoTo is already set.
            int_PiaoID = _oPiaoTo.调库票ID;

            // A non-empty result from the store transfer check stops the audit after confirmation,
            // leaving the window state unchanged.
            string str_提示1 = Check_是否门店调库(int_PiaoID.ToString(), s调库方式);
            if (str_提示1 != "")
            {
                MsgBox.ShowDialog(str_提示1, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // For 增 with background weighted costing, the grid is rebuilt from the stored ledger
            // rows and totals are recomputed.
            if ((s调库方式 == global_Set.type_调库方式_增) && (global_Set.type_成本核算 == Frame.Type_成本核算.后台加权.ToString()))
            {
                dgv_Main.Rows.Clear();
                Read_Zhang_To_Dgv(_oPiaoTo.调库票ID);
                set_刷新合计();
            }
            #endregion

            _WindowState = Parameters.en_WindowState.浏览.ToString();
            // Releases the joint-operation lock under this form's name, then reloads the ticket
            // and makes the form read-only.
            JointOperation.Release("Frm_ToLib_Edit");
            _oPiaoTo = biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());
            setPiaoReadOnly();
            WidowsLoadData.CheckJLLD(this);
        }

        /// <summary>
        /// Collects an over-stock message per item row, skipping rows with no goods. Results are
        /// joined by CRLF, and a final CRLF is added when any text was produced, so rows giving "A"
        /// and "B" return "A\r\nB\r\n".
        /// </summary>
        private string Check_数量是否超出库存()
        {
            string strError = "";
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (IsNotHaveItem(row))
                {
                    continue;
                }
                if (strError != "")
                {
                    strError += "\r\n";
                }
                strError += fun_检查账目.Get_超出库存提示(row.Cells[this.条码.Name].Value.ToString(), row.Cells[this.品名.Name].Value.ToString(), row.Cells[this.规格.Name].Value.ToString(), row.Cells[this.批号.Name].Value.ToString(), Convert.ToDecimal(row.Cells[this.数量.Name].Value.ToString()), Convert.ToDecimal(row.Cells[this.进价.Name].Value.ToString()));
            }
            if (strError != "")
            {
                strError += "\r\n";
            }
            return strError;
        }

        /// <summary>
        /// 调库检验调库票的　库存是否大于全部账目库存
        /// </summary>
        /// <param name="str_票ID">票ID</param>
        /// <returns>true表示合法，false不合法</returns>
        public static bool Check_调库数量超出库存(string str_票ID)
        {
            // The data layer returns null when no transfer line exceeds the original ledger
            // quantity. A non-null set is shown in an information-only dialog from its first
            // table, and the check fails.
            DataSet ds_账完 = new db_Piao_To().Get_GudBaoPiao(str_票ID);

            if (ds_账完 != null)
            {
                Common.FrmD_整单提示 f = new FrmD_整单提示();
                f._is_询问 = false;
                f._dt = ds_账完.Tables[0];
                f._str_提示 = "调库账目的数量超出原发票账目的数量。";
                f.ShowDialog();
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Left and Right move between cells by -1 or +1 only while the grid is focused or
            // editing, and the key is consumed.
            if (keyData == Keys.Left)
            {
                if (this.dgv_Main.IsCurrentCellInEditMode || this.dgv_Main.Focused)
                {
                    EX_DataGridView.DataGridViewF1((DataGridView)this.dgv_Main, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (this.dgv_Main.IsCurrentCellInEditMode || this.dgv_Main.Focused)
                {
                    EX_DataGridView.DataGridViewF1((DataGridView)this.dgv_Main, 1, false);
                    return true;
                }
            }
            // Escape is swallowed during cell editing so the edit is not cancelled.
            if (this.dgv_Main.IsCurrentCellInEditMode && (keyData == Keys.Escape))
            {
                return true;
            }
            // Returning false lets keys other than Enter, and Enter outside an active grid, go
            // through normal handling.
            if (keyData != Keys.Return)
            {
                return false;
            }
            if (dgv_Main.CurrentCell == null)
            {
                return false;
            }
            if (!this.dgv_Main.IsCurrentCellInEditMode && !this.dgv_Main.Focused)
            {
                return false;
            }
            // Enter in the 拼音码 column sets the global goods-selection mode to by-code, which also
            // affects later selections. It then opens selection with the trimmed cell text.
            if (dgv_Main.CurrentCell.OwningColumn.Name == 拼音码.Name)
            {
                Frame.global_Set.type_商品选择模式 = Common.Type_商品选择方式.按编码.ToString();
                SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value).Trim());
                return true;
            }
            // Any other Enter in the grid advances to the next cell.
            EX_DataGridView.DataGridViewF1((DataGridView)this.dgv_Main, 1, true);
            return true;
        }
    }
}
