/*
 * Event handlers for a payment dialog. The payment-method list is loaded from cash-flow asset
 * categories, filtered by whether the counterparty is a supplier or a customer, and a credit entry
 * is added at the end. Picking a method shows the prepaid or advance-received balance, or locks
 * the amount at zero for credit. Arrow and Enter keys move focus between fields. The bank setup
 * button reloads the list and keeps the current choice.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Parameters;
using ItemsSetting;

namespace Finance
{
    /// <summary>
    /// 对话框形式：公共付款模块
    /// </summary>
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 按付款方式显示预付款余额，欠款方式时锁定实付金额
        /// </summary>
        private void cb_付款方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((cb_付款方式.Text == "应  收") || (cb_付款方式.Text == "预  付"))
            {
                lb_显示预付款.Visible = true;
                txt_显示预付款.Visible = true;

                // If both a customer and a supplier are set, the supplier's prepaid amount wins
                // because it is assigned second.
                if (_oCustomer != null)
                {
                    txt_显示预付款.Text = _oCustomer.预收款.ToString("N2");
                }
                if (_oSupplier != null)
                {
                    txt_显示预付款.Text = _oSupplier.预付款.ToString("N2");
                }
            }
            else
            {
                lb_显示预付款.Visible = false;
                txt_显示预付款.Visible = false;
                txt_显示预付款.Text = "";
            }

            if (cb_付款方式.Text == "欠  款")
            {
                // Credit means nothing is paid now, so the amount is forced to 0 and cannot be
                // edited.
                txt_实际收付金额.Text = "0";
                lb_欠款金额.Text = "欠款金额：";
                txt_实际收付金额.Enabled = false;
            }
            else
            {
                txt_实际收付金额.Enabled = true;
            }
        }

        private void btn_银行设置_Click(object sender, EventArgs e)
        {
            // The bank setup form opens only if the operator has the bank-setting right under
            // basic settings.
            if (!biz_Right.os_NowOperatorRights.HaveRight("基础设置", "银行设置"))
            {
                DevComponents.DotNetBar.MessageBoxEx.Show("您没有银行设置的权限！");
                return;
            }
            string new银行 = cb_付款方式.Text;
            ItemsSetting.Frm_ZiChan frm = new ItemsSetting.Frm_ZiChan();
            frm.ShowDialog();

            //重新调入银行帐户
            Refresh_cb付款方式_and_欠款额();
            cb_付款方式.Text = new银行;
        }

        /// <summary>
        ///  格式化付款方式下拉列表，并显示收付款对象及以往欠款额
        /// </summary>
        private void Refresh_cb付款方式_and_欠款额()
        {
            // Builds the filter passed to SelectByCond. A supplier in any record type other than
            // supplier reconciliation gives "(是否为现金流 = 1) and (供应商可用 = 1)".
            string str = "(是否为现金流 = 1)";

            if (_oSupplier != null)
            {
                txt_收付款对象.Text = _oSupplier.名称;
                if (_oSupplier.应付额 != 0)
                {
                    lb_以往欠款额.Text = "以往欠款：" + _oSupplier.应付额.ToString("N2") + "  元";
                }
                else
                {
                    // The earlier-debt label is hidden when the balance is zero and is not shown
                    // again here.
                    lb_以往欠款额.Visible = false;
                }

                if (_recType != enumFinanceRec.enum_供应商往来核销)
                    str = str + " and (供应商可用 = 1)";
            }

            if (_oCustomer != null)
            {
                txt_收付款对象.Text = _oCustomer.顾客名称;
                if (_oCustomer.应收额 != 0)
                {
                    lb_以往欠款额.Text = "以往欠款：" + _oCustomer.应收额.ToString("N2") + "  元";
                }
                else
                {
                    lb_以往欠款额.Visible = false;
                }

                if (_recType != enumFinanceRec.enum_客户往来核销)
                    str = str + " and (客户可用 = 1)";
            }

            DataSet ds = new db_Finance_ZiChan().SelectByCond(str);

            // The credit option is added at the end of the list, before binding.
            ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
            // After the add, the row at index Count - 1 is the new one. ID 0 becomes the credit
            // entry's value.
            ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["名称"] = "欠  款";
            ds.Tables[0].Rows[ds.Tables[0].Rows.Count - 1]["资产分类ID"] = 0;
            cb_付款方式.DisplayMember = "名称";
            cb_付款方式.ValueMember = "资产分类ID";
            // The display and value members are set before the data source so the binding uses
            // them.
            cb_付款方式.DataSource = ds.Tables[0];
            // Setting the text selects the cash entry, which runs the selection handler so the
            // prepaid and amount fields match it.
            cb_付款方式.Text = "现  金";
        }

        private void cb_付款方式_KeyDown(object sender, KeyEventArgs e)
        {
            // Only in credit mode, where the amount box is disabled, do Enter and Down skip
            // straight to the payer field.
            if (cb_付款方式.Text != "欠  款")
                return;

            if ((e.KeyValue == 13) || (e.KeyValue == 40)) //Enter 或 下
            {
                txt_付款人.Select();
                txt_付款人.SelectAll();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) //Enter
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void txt_实际收付金额_KeyDown(object sender, KeyEventArgs e)
        {
            //有优惠框时不处理
            if (txt_输入优惠额.Visible == true)
                return;

            if ((e.KeyValue == 13) || (e.KeyValue == 40))  //Enter 或 下
            {
                txt_付款人.Select();
            }
        }

        private void txt_付款人_KeyDown(object sender, KeyEventArgs e)
        {
            //上 返回付款方式
            if ((cb_付款方式.Text == "欠  款") && (e.KeyValue == 38))
            {
                cb_付款方式.Select();
                return;
            }

            //上 返回支出金额数字输入框
            if ((txt_输入优惠额.Visible == false) && (e.KeyValue == 38))
            {
                txt_实际收付金额.Select();
            }
        }

        private void FrmD_公共付款对话框_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 (116) clicks the discount button only while it is visible.
            if ((e.KeyValue == 116) && btn_优惠.Visible) //F5
            {
                btn_优惠.PerformClick();
            }
        }

        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            // Copies the picked date into the text box as yyyy-MM-dd.
            txt_收付款日期.Text = dtp_日期.Value.ToString("yyyy-MM-dd");
        }
    }
}
