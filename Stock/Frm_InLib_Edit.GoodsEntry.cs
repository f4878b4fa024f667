/*
 * Handles goods entry on the bill grid dgv_Main: choosing goods through a selection dialog,
 * keyboard shortcuts, and recalculating a row after a cell is validated. Pressing Enter in the 品名
 * column sends the typed text to SelectGoods as the dialog's initial code, and any other Enter
 * press moves to the next cell. _PiaoType decides whether the dialog works in inbound or outbound
 * mode and which sign quantities get. After a quantity or price edit, CellValidated fixes the
 * sign, converts between 数量 and 副数量, and sets 金额.
 */
using System;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using Common;
using Frame;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Opens the goods dialog for the current row and adds the chosen goods through Add_一行商品.
        /// It does nothing when the grid has no current row.
        /// </summary>
        private void SelectGoods(string strCode)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            // Commits the edit in the current cell before the dialog opens.
            dgv_Main.EndEdit();

            FrmD_SelectGoodsX FrmD_SelectGoodsVerTwo_1 = new FrmD_SelectGoodsX();
            FrmD_SelectGoodsVerTwo_1.set_批量添加(ref dgv_Main, _PiaoType);

            o_Goods oSG = null;
            o_NowLib oNowlib = null;
            int o_CangKu_ID = 0;

            ////设置初始化时展开相应列表
            FrmD_SelectGoodsVerTwo_1._IniCode = strCode;

            // The discount starts at 0 and is replaced by the supplier's purchase discount only
            // when a supplier is set.
            FrmD_SelectGoodsVerTwo_1.dec_折扣 = 0;
            if (_oSupplier != null)
            {
                FrmD_SelectGoodsVerTwo_1.dec_折扣 = _oSupplier.采购折扣;//如果非空，需要在选择商品界面计算完价钱时进行折扣  
            }

            if (_PiaoType == "销售退货单" || _PiaoType == K_str.PiaoType_采购入库 || _PiaoType == K_str.PiaoType_报溢入库)
            {
                FrmD_SelectGoodsVerTwo_1.set_窗口功能类型(Common.enum_选择商品类型.进库);
            }
            // Outbound bills also pass the warehouse picked in cb_仓库, and a null SelectedValue
            // converts to 0.
            if (_PiaoType == "销售单" || _PiaoType == K_str.PiaoType_采购退货 || _PiaoType == Str_Piao.In_报损)
            {
                o_CangKu_ID = Convert.ToInt32(cb_仓库.SelectedValue);
                FrmD_SelectGoodsVerTwo_1.set_窗口功能类型(Common.enum_选择商品类型.出库);
                FrmD_SelectGoodsVerTwo_1.set_仓库ID(o_CangKu_ID);
            }

            if (FrmD_SelectGoodsVerTwo_1.ShowDialog() == DialogResult.OK)
            {
                oSG = FrmD_SelectGoodsVerTwo_1._oGoods;

                // Goods flagged 不计算库存 = 1 are refused for purchase receipts and purchase returns.
                // The return also skips BeginEdit and the totals refresh.
                if ((_PiaoType == K_str.PiaoType_采购退货 || _PiaoType == K_str.PiaoType_采购入库) && oSG.不计算库存 == 1)
                {
                    MessageBoxEx.Show("所选商品不能用于" + _PiaoType);
                    return;
                }

                oNowlib = FrmD_SelectGoodsVerTwo_1._oNowLib; //目前只是选的那几个商品 的当前库存 

                // A purchase receipt for goods with no current stock record needs the
                // purchase-price permission.
                if (oNowlib == null && _PiaoType == K_str.PiaoType_采购入库 && !_IsHave_进价利润查看权)
                {
                    MessageBoxEx.Show("没有进价查看权限，不能添加无库存记录的商品");
                    return;
                }

                Add_一行商品(oSG, oNowlib); //一次添加多行

                // After adding, focus moves to 数量 if that column is shown. On cancel it goes back
                // to 条码 instead.
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
                }
            }
            else if (dgv_Main.CurrentRow.Cells["条码"].Visible)
            {
                dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["条码"];
            }

            // Runs after both an accepted and a cancelled dialog, so the totals are recalculated
            // either way.
            dgv_Main.BeginEdit(true);
            set_刷新合计();
        }

        /// <summary>
        /// Returning true marks a key as handled. F7 to F10 click the matching buttons or menu
        /// item.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F8:
                    btn_新单.PerformClick();
                    return true;

                case Keys.F9:
                    btn_调单.PerformClick();
                    return true;

                case Keys.F7:
                    btn_保存.PerformClick();
                    return true;

                case Keys.F10:
                    ToolStripMenuItem_按金额计算单价.PerformClick();
                    return true;

                // Left and Right move between cells only while the grid has focus or a cell is
                // being edited. Otherwise the key falls through and false is returned.
                case Keys.Left:
                    if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                    {
                        Dgv_移动单元格(dgv_Main, -1, false);
                        return true;
                    }
                    break;

                case Keys.Right:
                    if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                    {
                        Dgv_移动单元格(dgv_Main, 1, false);
                        return true;
                    }
                    break;

                // Escape is swallowed only while the grid itself has focus.
                case Keys.Escape:
                    if (dgv_Main.Focused)
                    {
                        return true;
                    }
                    break;

                case Keys.Enter:
                    if (dgv_Main.CurrentCell == null)
                    {
                        return false;
                    }
                    if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                    {
                        return false;
                    }
                    if (dgv_Main.CurrentCell.OwningColumn.Name == "品名")
                    {
                        // Sets the global selection mode to by-code before the dialog opens.
                        global_Set.type_商品选择模式 = Common.Type_商品选择方式.按编码.ToString();
                        SelectGoods(dgv_Main.CurrentCell.EditedFormattedValue.ToString().Trim());
                        return true;
                    }
                    Dgv_移动单元格(dgv_Main, 1, true);
                    return true;
            }
            return false;//这个base.ProcessCmdKey(ref msg, keyData)会导致F2快捷键失效；  
        }

        /// <summary>
        /// Reacts only to edits of 数量, 副数量 or 进价.
        /// </summary>
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal decNumber = 0;
            decimal decCount = 0;
            decimal decPrice = 0;
            o_Goods oGoodsCurrentRow = null;

            string strColumnName = dgv_Main.Columns[e.ColumnIndex].Name;
            if (strColumnName != "数量" && strColumnName != "副数量" && strColumnName != "进价") return;

            DataGridViewRow dgvRow = dgv_Main.Rows[e.RowIndex];

            decNumber = Convert.ToDecimal(dgvRow.Cells["数量"].Value);
            decCount = Convert.ToDecimal(dgvRow.Cells["副数量"].Value);
            decPrice = Convert.ToDecimal(dgvRow.Cells["进价"].Value);

            // Sign rule for each bill type: sales, purchase returns and losses keep quantity and packages
            // negative, while sales returns and purchase receipts keep them positive. Zero is left
            // as is.
            if (_PiaoType == "销售退货单")
            {
                if (decNumber < 0) { dgvRow.Cells["数量"].Value = -decNumber; }
                if (decCount < 0) { dgvRow.Cells["副数量"].Value = -decCount; }
            }
            if (_PiaoType == "销售单")
            {
                if (decNumber > 0) { dgvRow.Cells["数量"].Value = -decNumber; }
                if (decCount > 0) { dgvRow.Cells["副数量"].Value = -decCount; }
            }
            if (_PiaoType == K_str.PiaoType_采购退货 || _PiaoType == Str_Piao.In_报损)
            {
                if (decNumber > 0) { dgvRow.Cells["数量"].Value = -decNumber; }
                if (decCount > 0) { dgvRow.Cells["副数量"].Value = -decCount; }
            }
            if (_PiaoType == K_str.PiaoType_采购入库)
            {
                if (decNumber < 0) { dgvRow.Cells["数量"].Value = -decNumber; }
                if (decCount < 0) { dgvRow.Cells["副数量"].Value = -decCount; }
            }

            // Reads 数量 again after the sign rule. For example, 5 typed on a 销售单 is now -5.
            decNumber = Convert.ToDecimal(dgvRow.Cells["数量"].Value);

            // In piece-entry mode, an edited 数量 is turned into 副数量 by Get_件数 for the row's goods.
            if (Get_数量录入方式() == "按件录入" && strColumnName == "数量"
                && dgvRow.Cells["商品ID"].Value != null && Convert.ToString(dgvRow.Cells["商品ID"].Value) != "")
            {
                dgvRow.Cells["副数量"].Value = Get_件数(Convert.ToInt32(dgvRow.Cells["商品ID"].Value), decNumber);
            }

            // An edited 副数量 gives 数量 = 副数量 × 副单位比率, rounded to two decimals by the "0.00" format.
            // For example, 3 × 12.5 gives 37.50. A ratio of 0 leaves 数量 unchanged.
            if (Get_数量录入方式() == "按件录入" && strColumnName == "副数量"
                && dgvRow.Cells["商品ID"].Value != null && Convert.ToString(dgvRow.Cells["商品ID"].Value) != ""
                && Is_启用件数换算())
            {
                oGoodsCurrentRow = biz_Goods.Query_oByID(dgvRow.Cells["商品ID"].Value.ToString());
                if (oGoodsCurrentRow != null && oGoodsCurrentRow.副单位比率 != 0)
                {
                    decNumber = decCount * oGoodsCurrentRow.副单位比率;
                    decNumber = Convert.ToDecimal(decNumber.ToString("0.00"));
                    dgvRow.Cells["数量"].Value = decNumber;
                }
            }

            // The check uses the grid's current row, not the validated row, so no amount is
            // written while the current row is the new-row placeholder.
            if (dgv_Main.CurrentRow.IsNewRow) return;

            // Math.Round uses banker's rounding by default. For example, -5 × 2.345 = -11.725
            // gives -11.72.
            dgvRow.Cells["金额"].Value = Math.Round(decNumber * decPrice, 2);
        }
    }
}
