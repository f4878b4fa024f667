/*
 * Handles the supplier payment dialog's payment-method controls and spreads a payment amount over
 * the grid's rows. The bank-settings button opens an asset settings form, then reloads the method
 * list and reselects the earlier text. Choosing the prepayment method shows the supplier's
 * prepayment balance. The auto-fill button asks a separate dialog for an amount and a mode and
 * rejects amounts above the amount box. It stores both in _payType and _payMoney, and set_自动填充金额
 * then spreads the amount over a filtered, possibly date-sorted copy of the grid's DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        #region 付款方式
        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            // The text is saved first so that the same method can be selected again after
            // refresh_data reloads the list.
            string str = cb_付款方式.Text;
            if (cb_付款方式.CanSwitch((string)cb_付款方式.SelectedItem, "银行账户", "现代银账户"))
            {
                ItemsSetting.Frm_ZiChan f = new ItemsSetting.Frm_ZiChan();
                f.ShowDialog();
                cb_付款方式.refresh_data();
                cb_付款方式.Text = str;
            }
            else
            {
                MessageBox.Show("请先选择【银行账户】绑定付款方式！");
            }
        }
        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            //判断显示
            if (Is_用预付款(cb_付款方式.Text))
            {
                txt_显示预付款.Visible = lb_显示预付款.Visible = true;
                // With no supplier loaded the box is still shown, but it keeps whatever text it
                // already had.
                if (this._oSupplier != null)
                    txt_显示预付款.Text = this._oSupplier.预付款.ToString("F2");
            }
            else { txt_显示预付款.Visible = lb_显示预付款.Visible = false; txt_显示预付款.Text = ""; }
        }
        private bool Is_用预付款(string str_付款方式)
        {
            if (str_付款方式 == "预付款")
                return true;
            else
                return false;
        }
        #endregion

        #region 自动填充金额
        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            #region 判断
            FrmD_自动填金额 f = new FrmD_自动填金额();
            f._payMoney = 0;
            f._payType = _payType;
            if (f.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            // On cancel or on this rejection, _payType and _payMoney keep their previous values
            // and the grid is left unchanged.
            if (f._payMoney > txt_金额.Text.ToDecimal()) //若填充金额大于界面上的金额则提示
            {
                MessageBox.Show("已超出欠款金额！");
                return;
            }
            //将数据返回填充金额框
            _payType = f._payType;
            _payMoney = f._payMoney;
            #endregion
            //填充金额
            set_自动填充金额();
        }

        private void set_自动填充金额()
        {
            #region 初始化
            if (dgv_Main == null || dgv_Main.Rows.Count <= 0)
                return;
            DataTable dt = dgv_Main.DataSource as DataTable;
            string strFilter = "";
            switch (_payType)
            {
                case 0:
                    strFilter = "欠款";
                    break;
                default:
                    strFilter = "欠款"; //优先付新票据
                    // Any _payType other than 0 sorts by date, then ID, descending; with 0 the
                    // view keeps its current order.
                    dt.DefaultView.Sort = "日期 DESC, ID DESC";
                    break;
            }
            // This filter only keeps the "欠款" rows for this pass, newest first when so chosen. Filter
            // and order are cleared after the loop so the grid shows every row again as before.
            dt.DefaultView.RowFilter = strFilter;
            DataTable dtFilter = dt.DefaultView.ToTable();
            decimal filledMoney = 0; //已经填充的欠款
            #endregion

            #region 遍历填充
            if (dtFilter != null && dtFilter.Rows.Count > 0)
            {
                for (int i = 0; i < dtFilter.Rows.Count; i++)
                {
                    DataRow row = dtFilter.Rows[i];
                    if (row["应付金额"] == null || row["应付金额"].ToString() == "")
                        continue;

                    decimal paid = 0;
                    if (row["已付金额"] != null && row["已付金额"].ToString() != "")
                        paid = row["已付金额"].ToString().ToDecimal();

                    decimal money = row["应付金额"].ToString().ToDecimal() - paid;
                    if (money < 0)
                    {
                        // A negative balance is only written while some amount is left, and
                        // _payMoney then grows by its magnitude so later rows can take more. For
                        // example, with _payMoney 100 and a balance of -20, the row gets -20 and
                        // _payMoney becomes 120.
                        if (_payMoney - filledMoney > money && _payMoney - filledMoney > 0)
                        {
                            row["付款额"] = money;
                            _payMoney += Math.Abs(money);
                        }
                        else
                            row["付款额"] = 0;
                        continue;
                    }

                    // Example: with _payMoney 150 and balances 100 then 80, the first row gets 100
                    // and the second gets 50. Any rows after that get 0.
                    if (_payMoney - filledMoney >= money)
                        row["付款额"] = money; //填充
                    else if (_payMoney > filledMoney)
                        row["付款额"] = _payMoney - filledMoney;
                    else
                        row["付款额"] = 0;
                    // The full balance is added here, not the amount written to the row, so after
                    // a partly filled row every later row gets 0.
                    filledMoney += money;
                }
            }
            dt.DefaultView.RowFilter = "";
            dt.DefaultView.Sort = "";

            // Copy the amounts back by matching ID, because dtFilter is a detached copy made by
            // ToTable and writing to it does not change dt or the grid.
            for (int i = 0; i < dtFilter.Rows.Count; i++)
            {
                for (int j = 0; j < dgv_Main.Rows.Count; j++)
                {
                    // This compares every copied row with every grid row by ID text, so each grid
                    // row needs a non-null ID cell value or ToString throws.
                    if (dtFilter.Rows[i]["ID"].ToString() == dgv_Main.Rows[j].Cells["ID"].Value.ToString())
                        dgv_Main.Rows[j].Cells["付款额"].Value = dtFilter.Rows[i]["付款额"];
                }
            }
            #endregion
        }

        #endregion
    }
}
