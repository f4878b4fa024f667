/*
 * Handles goods selection for the sales slip grid and the checks run before payment. SelectGoods
 * needs a customer and a finished previous row, then opens a goods-selection dialog set up for
 * retail or wholesale. It then either updates the current row or adds one through mod_销售明细, moves
 * focus to the quantity cell and refreshes totals. isOk_收款前检查 runs its gates in a fixed order and
 * returns false at the first one that fails, using check_ZhangInfo for row completeness.
 */
using System;
using System.Windows.Forms;
using Stock.OutLib;
using System.Data;
using Parameters;
using Common;
using RightManage;
using Frame;
using DataQuery;

namespace Stock
{
    public partial class Frm_OutLib_EditX : FrmBaseSizeFrame
    {
        /// <summary>
        /// is需要新增行 is forced to true when the current row is the grid's new-row placeholder, so the
        /// caller's value only matters for existing rows.
        /// </summary>
        private void SelectGoods(string strCode, bool is需要新增行)
        {
            int Cell_begin_index = 0;
            FrmD_SelectGoodsX frm = null;
            int Cangku_p = -1;
            o_Goods gg = null;
            o_NowLib kuc = null;
            int is编辑列 = 0;
            string r_s = "";
            string r = "";
            Row_Data r_data = null;
            DataGridViewRow row = null;

            if (_o数据层.oCustomer == null || _o数据层.oCustomer.顾客ID < 1)
            {
                MyMessageBox.ShowError("请先选择客户");
                txt_顾客IME.Focus();
                return;
            }

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // This is the row above the current one. For row 0 it is -1 and the check is skipped;
            // when editing row 3, a 商品ID below 1 in row 2 blocks selection.
            Cell_begin_index = dgv_Main.CurrentRow.Index - 1;
            if (Cell_begin_index >= 0 && Convert.ToInt32(dgv_Main.Rows[Cell_begin_index].Cells["商品ID"].Value) < 1)
            {
                MyMessageBox.ShowError("请先完成上一行商品的输入");
                return;
            }

            // Commits any pending cell edit before the dialog and mod_销售明细 work on the grid.
            dgv_Main.EndEdit();
            strCode = strCode.Trim();
            if (dgv_Main.CurrentRow.IsNewRow)
            {
                is需要新增行 = true;
            }

            frm = new FrmD_SelectGoodsX();
            // The dialog receives the grid by reference and a batch-add callback, so it can add
            // several rows itself.
            frm.set_批量添加(ref dgv_Main, _type_销售方式);
            frm.do_de_销售批量添加 = new de_销售批量添加(mod_销售明细.do_新增一行商品_商品选择窗口批量加);
            frm._IniCode = strCode;

            //批量销售
            if (_type_销售方式 == Data_Src_Description.销售.销售61_零售)
            {
                frm.set_窗口功能类型(enum_选择商品类型.零售);
                frm._int_顾客ID = _o数据层.oCustomer.顾客ID;
                // Only retail passes a warehouse, and only when the selected value is positive.
                // Wholesale passes only the customer, and other sale types set neither.
                Cangku_p = Convert.ToInt32(cb_仓库.SelectedValue);
                if (Cangku_p > 0)
                {
                    frm._int_仓库ID = Cangku_p;
                }
            }
            else if (_type_销售方式 == Data_Src_Description.销售.销售62_批发)
            {
                frm.set_窗口功能类型(enum_选择商品类型.批发);
                frm._int_顾客ID = _o数据层.oCustomer.顾客ID;
            }

            // On cancel, focus goes back to 编号 if it is visible, editing resumes and totals
            // refresh, so the grid stays editable.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                if (dgv_Main.CurrentRow.Cells["编号"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["编号"];
                }
                dgv_Main.BeginEdit(true);
                do_刷新合计();
                return;
            }

            gg = frm._oGoods;
            kuc = frm._oNowLib;
            is编辑列 = 0;
            r_s = gg.商家编码;
            r = "";

            // A row with a Row_Data tag is modified in place. An untagged row takes the add path,
            // which may append a row.
            r_data = (Row_Data)dgv_Main.CurrentRow.Tag;
            if (r_data != null)
            {
                r = mod_销售明细.do_修改一行商品_商品选择窗口(dgv_Main.CurrentRow.Index, gg, kuc);
            }
            else
            {
                r = mod_销售明细.do_新增一行商品_商品选择窗口(gg, kuc, r_s, is需要新增行, ref is编辑列);
            }

            // A non-empty string from mod_销售明细 is an error message to show; an empty string means
            // success.
            if (r != "")
            {
                MyMessageBox.ShowError(r);
            }
            else
            {
                row = dgv_Main.CurrentRow;
                // When goods were added from the new-row placeholder they land in the row above
                // it, so focus moves there to edit 数量.
                if (row.IsNewRow && row.Index > 0)
                {
                    row = dgv_Main.Rows[row.Index - 1];
                }
                if (row.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = row.Cells["数量"];
                }
            }

            // Both the success and the error path end in edit mode with totals refreshed.
            dgv_Main.BeginEdit(true);
            do_刷新合计();
        }

        bool isOk_收款前检查()
        {
            string r1 = "";
            DataTable dt_低于进价 = null;
            DataTable dt_负数量_必为退货 = null;

            // A slip that is already audited never passes.
            if (_state.State == Enum_State.已审核)
            {
                return false;
            }

            if (do_验证销售时间(dtp_日期.Value) == false)
            {
                return false;
            }

            // Any non-empty result blocks, whether it is "没有数据" or "数据不完整", and both show the same
            // message.
            r1 = check_ZhangInfo();
            if (r1 != "")
            {
                MyMessageBox.Show("", "销售单数据检查未通过,请检查后再保存");
                return false;
            }

            try
            {
                // Any exception from this call is shown as an error and stops the check.
                if (s != null)
                {
                    s(this, "");
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.ShowError(ex.Message);
                return false;
            }

            // Any rows returned here block saving outright: the dialog only lists them and does
            // not ask.
            dt_负数量_必为退货 = check_低价销售_退货必须负数量();
            if (dt_负数量_必为退货.Rows.Count > 0)
            {
                FrmD_整单提示 f = new FrmD_整单提示();
                f._dt = dt_负数量_必为退货;
                f._str_提示 = "系统检测到客户的价格低于 其进价"
                          + "的详细数据在" + _o数据层.oPiao.ToString()
                          + "中已经列出"
                          + "请返回检查相关数据正确性 才能进行保存";
                f._is_询问 = false;
                f.ShowDialog();
                return false;
            }

            dt_低于进价 = null;
            // This dialog asks the user, and only Cancel blocks. Any other result lets the check
            // return true.
            dt_低于进价 = check_有低价销售权_检查是否低于进价();
            if (dt_低于进价.Rows.Count > 0)
            {
                FrmD_整单提示 frm = new FrmD_整单提示();
                frm._dt = dt_低于进价;
                frm._str_提示 = "系统检测到该用户拥有低价销售权限 本次"
                          + "错价格等于进价的详细数据在" + _o数据层.oPiao.ToString()
                          + "中已经列出"
                          + "请仔细检查此类数据是否存在";
                frm._is_询问 = true;
                if (frm.ShowDialog() == DialogResult.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns "" when every line is complete, "没有数据" without goods lines, otherwise "数据不完整" (the codes do_save_data reads). Rows with an empty goods
        /// ID, a "合 计" total row, or an empty quantity or 带色数 count as incomplete. Any such row
        /// fails the whole slip, even when valid rows exist.
        /// </summary>
        string check_ZhangInfo()
        {
            //至少要有一行数据 
            int EmptyNullRowCount = 0;
            int goods_true_count = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }

                if (getCellText(row.Cells["商品ID"]) == "")
                {
                    EmptyNullRowCount++;
                    continue;
                }

                if (getCellText(row.Cells["商品ID"]) == "合 计")
                {
                    EmptyNullRowCount++;
                    continue;
                }

                if (getCellText(row.Cells["数量"]) == "")
                {
                    EmptyNullRowCount++;
                    continue;
                }

                if (getCellText(row.Cells["带色数"]) == "")
                {
                    EmptyNullRowCount++;
                    continue;
                }

                goods_true_count++;
            }

            // The no-goods test runs first, so a grid with only incomplete rows reports "没有数据".
            // With one valid row and one row missing 数量, the counts are 1 and 1, giving "数据不完整".
            if (goods_true_count <= 0)
            {
                return "没有数据";
            }

            if (EmptyNullRowCount != 0)
            {
                return "数据不完整";
            }
            return "";
        }
    }
}
