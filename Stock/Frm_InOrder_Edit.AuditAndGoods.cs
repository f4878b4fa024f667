/*
 * Audits an inbound order and handles goods entry in the dgv_Main grid. The audit button checks
 * the header and lines, removes rows without a 商品ID, and saves the order and its lines. It then
 * reloads the order by 订单票ID and stops if get_重复商品 returns any rows. Otherwise, after
 * confirmation, it marks the order 已审核, persists it and locks the form. Goods are picked through a
 * selection dialog, opened from the button or by Return in the 条码 column, while ProcessCmdKey
 * turns arrow and Return keys into cell moves. _oPiaoInOrder and _WindowState carry the order and
 * window mode between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;
using Parameters;
using Common;
using Frame;
using RightManage;
using DataQuery;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            //相应的审核操作
            string str = "";
            string str_Result = "";
            o_Piao_In_Order oPiao = null;
            DataTable dtTemp = null;
            FrmD_整单提示 frmD_YuShu;
            int intIndex = -1;

            // Only an unaudited order can be audited, and nothing happens while the window is in
            // display mode.
            if (this._oPiaoInOrder.状态 != db_单据状态.未审核) return;
            if (_WindowState.Equals(Str_WindowState.具体单据显示)) return;

            // RowCount includes the new-row placeholder, so a count of 1 means no goods lines
            // exist.
            if (dgv_Main.RowCount <= 1)
            {
                MessageBoxEx.Show("请选择商品信息！");
                dgv_Main.Focus();
                return;
            }
            if (Check_日期(dtp_日期.Value) == false) return;

            // check_PiaoInfo returns an empty string on success. On failure the message text
            // decides the focus: mentioning 供应商 focuses the supplier box, and mentioning 经办人
            // re-enables and focuses the handler box.
            str = check_PiaoInfo();
            if (str != "")
            {
                MessageBoxEx.Show(str + "，请重新输入！");
                if (str.Contains("供应商")) txt_供应商IME.Focus();
                if (str.Contains("经办人"))
                {
                    cb_经办人.Enabled = true;
                    cb_经办人.Focus();
                }
                return;
            }

            // Blank rows are dropped before check_ZhangInfo and the save, so they are neither
            // checked nor stored.
            DeleteNullRows();
            str_Result = check_ZhangInfo();
            if (str_Result != "")
            {
                MessageBoxEx.Show("票帐检查失败");
                dgv_Main.Focus();
                return;
            }

            //保存整单信息与单品信息
            str = SavePiaoZhangData();
            if (str != "")
            {
                MessageBoxEx.Show(str);
                dgv_Main.Focus();
                return;
            }

            // Re-reading by ID gives the stored copy, whose 录入日期 is cut down to its date part.
            intIndex = _oPiaoInOrder.订单票ID;
            oPiao = biz_Piao_In_Order.Query_oByID(intIndex.ToString());
            oPiao.录入日期 = oPiao.录入日期.Date;
            if (oPiao == null)
            {
                MessageBoxEx.Show("读取单据信息失败！", "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Once saved, a new document is treated as an edited one.
            if (_WindowState.Equals(Str_WindowState.具体单据新增))
            {
                _WindowState = Str_WindowState.具体单据修改;
            }
            _oPiaoInOrder = oPiao;

            intIndex = _oPiaoInOrder.订单票ID;
            // If get_重复商品 returns any rows, they are shown in a non-asking dialog and the audit
            // ends with the order still unaudited.
            dtTemp = get_重复商品(intIndex);
            if (dtTemp != null)
            {
                if (dtTemp.Rows.Count > 0)
                {
                    frmD_YuShu = new FrmD_整单提示();
                    frmD_YuShu._dt = dtTemp;
                    frmD_YuShu._str_提示 = "预售登记了如下商品的退货信息！";
                    frmD_YuShu._is_询问 = false;
                    frmD_YuShu.ShowDialog();
                    return;
                }
            }

            if (MessageBoxEx.Show("确定要保存修改信息吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

            // The state is set before Modify and put back to 未审核 if Modify fails, so the in-memory
            // order matches storage.
            _oPiaoInOrder.状态 = db_单据状态.已审核;
            if (biz_Piao_In_Order.Modify(_oPiaoInOrder) == false)
            {
                MessageBoxEx.Show("审核入库失败！", "警告信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _oPiaoInOrder.状态 = db_单据状态.未审核;
                return;
            }

            // On success the order is read again, the window switches to display mode and controls
            // become read-only. A second click then returns at the first check.
            _oPiaoInOrder = biz_Piao_In_Order.Query_oByID(oPiao.订单票ID.ToString());
            _WindowState = Str_WindowState.具体单据显示;
            setControlsReadOnly();

            //刷新页面
            this.Refresh();
        }
        /// <summary>
        /// Sends the current row's 商品ID to the dialog as its initial code. It sends an empty string
        /// when there is no current row or the cell is null.
        /// </summary>
        private void btn_选择商品_Click(object sender, EventArgs e)
        {
            string str = "";
            if (dgv_Main.CurrentRow == null) str = "";
            else
            {
                if (dgv_Main.CurrentRow.Cells["商品ID"].Value == null)
                    str = "";
                else
                    str = dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();

            }
            SelectGoods(str);
        }
        /// <summary>
        /// A current row is required. EndEdit commits pending cell text before the dialog gets the
        /// grid by ref for batch adding.
        /// </summary>
        private void SelectGoods(string strCode)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            dgv_Main.EndEdit();
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_批量添加(ref dgv_Main, "");
            frm._IniCode = strCode;
            frm.set_窗口功能类型(Common.enum_选择商品类型.进库);
            decimal decValue = 0;
            DialogResult e = DialogResult.Cancel;
            o_Goods oGoods = null;
            e = frm.ShowDialog();
            if (e == DialogResult.OK)
            {
                oGoods = frm._oGoods;
                // On OK, get_货品数量 gives the goods' quantity for the selected warehouse, which is
                // passed to Add_一行商品, and focus moves to 数量 if that column is visible. On cancel,
                // focus returns to 商品ID.
                decValue = get_货品数量(oGoods.商品ID, Frame.DataType.int_from_obj(cb_仓库.SelectedValue));

                Add_一行商品(oGoods, decValue);
                if (dgv_Main.CurrentRow.Cells["数量"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["数量"];
                }
            }
            else
            {
                if (dgv_Main.CurrentRow.Cells["商品ID"].Visible)
                {
                    dgv_Main.CurrentCell = dgv_Main.CurrentRow.Cells["商品ID"];
                }
            }
            // Totals are refreshed and editing resumes whatever the dialog returned.
            set_刷新合计();
            dgv_Main.BeginEdit(true);
        }
        /// <summary>
        /// 判断是否已经存在商品
        /// </summary>
        /// <param name="str_商品ID"></param>
        /// <returns></returns>
        private bool Is_存在商品(string str_商品ID)
        {
            // Compares values as strings and skips the new row. Convert.ToString turns a null cell
            // into an empty string, so an empty argument matches a row with no 商品ID.
            bool bln = false;
            if (dgv_Main.Rows.Count < 1) return false;
            foreach (DataGridViewRow tmpDgvRow in dgv_Main.Rows)
            {
                if (tmpDgvRow.IsNewRow) continue;

                if (Convert.ToString(tmpDgvRow.Cells["商品ID"].Value) == str_商品ID)
                {
                    bln = true;
                    break;
                }
            }
            return bln;
        }
        /// <summary>
        /// 删除单品信息表中为空的信息
        /// </summary>
        private void DeleteNullRows()
        {
            DataGridViewRow tmprow = null;
            // Walking from the last index down keeps the remaining indices valid as rows are
            // removed. A row is removed when its 商品ID converts to 0.
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                tmprow = dgv_Main.Rows[i];
                if (tmprow.IsNewRow) continue;
                if (Frame.DataType.int_from_obj(tmprow.Cells["商品ID"].Value) == 0)
                {
                    dgv_Main.Rows.Remove(tmprow);
                    continue;
                }
            }

        }
        /// <summary>
        /// While the grid has focus or is editing, Left and Right move one cell and returning true
        /// consumes the key. Return in the 条码 column opens goods selection with the cell text as
        /// the initial code; in any other column it moves forward.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) //快捷键
        {
            if (keyData == Keys.Left)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Dgv_移动单元格(dgv_Main, -1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    Dgv_移动单元格(dgv_Main, 1, false);
                    return true;
                }
            }

            if (keyData == Keys.Return)
            {
                if (dgv_Main.CurrentCell == null) return false;
                if (!dgv_Main.Focused && !dgv_Main.IsCurrentCellInEditMode)
                {
                    return false;
                }
                if (dgv_Main.CurrentCell.OwningColumn.Name == "条码")//代码
                {
                    SelectGoods(Convert.ToString(dgv_Main.CurrentCell.Value));
                    return true;
                }
                else
                {
                    Dgv_移动单元格(dgv_Main, 1, true);
                    return true;

                }
            }
            //按下Esc键

            if (keyData == Keys.Escape && dgv_Main.Focused)
            {

                return true;
            }
            return false;
        }
        private void dgv_Main_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            decimal dcValue;
            decimal dcSpend;
            // Only edits to 数量 or 进价 recompute 金额. Math.Round rounds half to even, so 2.5 × 4.13 =
            // 10.325 is stored as 10.32.
            if (dgv_Main.Columns[e.ColumnIndex].Name == ("数量") || dgv_Main.Columns[e.ColumnIndex].Name == ("进价"))
            {
                dcValue = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells["数量"].Value);
                dcSpend = Frame.DataType.decimal_from_obj(dgv_Main.Rows[e.RowIndex].Cells["进价"].Value);
                if (!dgv_Main.CurrentRow.IsNewRow)
                {
                    dgv_Main.Rows[e.RowIndex].Cells["金额"].Value = Math.Round(dcValue * dcSpend, 2);
                }
            }
        }
    }
}
