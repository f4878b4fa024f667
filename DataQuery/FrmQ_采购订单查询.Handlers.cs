/*
 * Runs the purchase-order query form's event logic: it loads and totals the detail grid, lets the
 * user pick suppliers, uppercases pinyin filter text, prints the selected order and disposes the
 * form. The detail query takes its conditions from getMingXiCond, binds the resulting table to
 * dgv_全部明细, then builds totals from the bound rows for the summary box and the tool button's
 * header and footer text. Picked suppliers are kept in the fields _oSupplier_采购单 and
 * _oSupplier_采购明细. Changing the selected row in the order grid reloads that order's detail through
 * RefreshData_MingXi.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace DataQuery
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// 明细
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            // A null DataSet clears the grid and the summary text instead of binding.
            DataSet ds = new db_Piao_In_Order().DoSearch明细(getMingXiCond());
            if (ds != null)
            {
                dgv_全部明细.DataSource = ds.Tables[0];

                #region

                //合计
                decimal xiaoji = 0;
                // Adds 数量 × 单价 for each bound row; for example, rows 2×3.5 and 1×10 give 17.00.
                // The quantity total comes separately from GetSum.
                for (int i = 0; i < dgv_全部明细.RowCount; i++)
                {
                    decimal sl = Convert.ToDecimal(dgv_全部明细.Rows[i].Cells["数量"].Value.ToString());
                    decimal je = Convert.ToDecimal(dgv_全部明细.Rows[i].Cells["单价"].Value.ToString());
                    //小计
                    xiaoji += je*sl;
                }

                #endregion

                // Shows the row count, the summed quantity to four decimals and the
                // price-times-quantity total to two decimals.
                txt_明细合计.Text = "共 " + dgv_全部明细.RowCount + "张  合计" +
                                    dgv_全部明细.GetSum("数量", "").ToString("#,##0.0000") + "  "
                                    + xiaoji.ToString("#,##0.00") + "项";
            }
            else
            {
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }

            // Builds a date-range text from the picker's begin and end dates in yyyy-MM-dd form,
            // used as the tool button's header text.
            string conds = " and a.FileDate between '" + dtp_日期_采购明细._BeginDate.ToString("yyyy-MM-dd") + "' and '" +
                           dtp_日期_采购明细._EndDate.ToString("yyyy-MM-dd");

            dgvToolButton_采购明细.TheHeaderText = conds;

            dgvToolButton_采购明细.TheEndText = txt_票合计.Text;
        }


        /// <summary>
        /// 供应商选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_供应商_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier fm = new FrmD_ChooseSupplier();
            fm._Allow_添加供应商 = false;

            // ShowDialog blocks until the chooser closes; a null oSupplier means nothing was
            // picked, so the earlier supplier and text stay.
            fm.ShowDialog();

            if (fm.oSupplier == null) return;

            _oSupplier_采购单 = fm.oSupplier;

            txt_供应商.Text = _oSupplier_采购单.名称;
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }


        /// <summary>
        /// 采购明细供应商选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {
            FrmD_ChooseSupplier fm = new FrmD_ChooseSupplier();
            fm._Allow_添加供应商 = false;
            fm.ShowDialog();

            if (fm.oSupplier == null) return;

            _oSupplier_采购明细 = fm.oSupplier;

            txt_供应商_采购明细.Text = _oSupplier_采购明细.名称;
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Setting Text moves the caret, so its position is saved and restored around the
            // uppercasing.
            int pos = txt_拼音码.SelectionStart;
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            txt_拼音码.SelectionStart = pos;
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            int pos = txt_拼音码明细.SelectionStart;
            txt_拼音码明细.Text = txt_拼音码明细.Text.ToUpper();
            txt_拼音码明细.SelectionStart = pos;
        }

        private void Query_采购明细_MagicQuery查询事件()
        {
            RefreshData_AllMingXi();
        }

        private void Query_采购单_MagicQuery查询事件()
        {
            RefreshData_Piao();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            if (dgv_票.RowCount < 0) return;

            if (dgv_票.CurrentRow == null) return;

            // The current row's oid is the order id; values below 1 stop here.
            int oid_in_order = Convert.ToInt32(dgv_票.CurrentRow.Cells["oid"].Value);

            if (oid_in_order < 1) return;

            // Reloads the order by id, so printing runs only when it is found; otherwise a message
            // asks the user to choose an order.
            o_Piao_In_Order o = Parameters.biz_Piao_In_Order.Query_oByID(oid_in_order.ToString());

            if (o == null)
            {
                MessageBoxEx.Show("请选择一张采购单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            //打印
            ToPrint.print_采购订单打印(oid_in_order);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, and base cleanup runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
