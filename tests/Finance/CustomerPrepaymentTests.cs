// Customer prepayment of 004 as the menu opens it: Frm_顾客预收管理 lists the customers, 预收款 opens the payment
// dialog on the chosen one and saves through 008 CaiWu.预收预付; the customer's prepayment and the account rise alike.
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Parameters;
using Xunit;

namespace Tests.Finance004
{
    [Collection("Database")]
    public class CustomerPrepaymentTests
    {
        [Fact]
        public void Prepayment_FromTheCustomerList_RaisesThePrepaymentAndTheAccount()
        {
            CashBookTests.NewAccountSet();
            int cash = CashBookTests.NewAccount("小金库", "现金柜");
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));
            biz_Right.os_NowOperatorRights = new os_Right();

            using (var frm = new Frm_顾客预收管理())
            {
                frm.Show();
                Application.DoEvents();
                var dgv = FormDriver.Field<DataGridView>(frm, "dgv_Main");
                DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["顾客ID"].Value.ToString() == customerID.ToString());
                dgv.ClearSelection();
                row.Selected = true;

                // the payment dialog opens modally: fill it and press its OK (answering OK to its confirmation)
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        var pay = f as FrmD_公共付款对话框;
                        if (pay != null && pay.Visible && pay.DialogResult == DialogResult.None && pay.Tag == null)
                        {
                            pay.Tag = "filled";
                            var cb = FormDriver.Field<ComboBox>(pay, "cb_付款方式");
                            cb.SelectedIndex = cb.FindStringExact("现金柜");
                            FormDriver.Field<TextBox>(pay, "txt_实际收付金额").Text = "100";
                            pay.BeginInvoke(new Action(() => FormDriver.OkButton(pay).PerformClick()));
                        }
                        else if (f.Modal && !(f is FrmD_公共付款对话框)) f.DialogResult = DialogResult.OK;
                    }
                };
                t.Start();
                try { FormDriver.Field<Button>(frm, "btn_预收款").PerformClick(); } finally { t.Stop(); t.Dispose(); }
            }
            Assert.Equal(100, biz_Customer.Query_oByID(customerID.ToString()).预收款);
            Assert.Equal(100, CashBookTests.Balance(cash));
        }
    }
}
