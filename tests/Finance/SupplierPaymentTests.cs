// Supplier payment of 004: the payment dialog FrmD_SupplierPay as Frm_SuppliePiaoPay opens it on the chosen stock-in
// bills; each bill's line takes its unpaid amount, OK hands back the payment, and 008's 采购付款 books it: the bills
// owe less and the paying account goes down by as much.
using System;
using System.Linq;
using System.Windows.Forms;
using Finance;
using Parameters;
using Parameters.CaiWu;
using Xunit;

namespace Tests.Finance004
{
    /// <summary>
    /// The Database collection runs these tests one at a time, since each rebuilds the account set
    /// and adds its own suppliers and bills.
    /// </summary>
    [Collection("Database")]
    public class SupplierPaymentTests
    {
        /// <summary>
        /// Makes an audited stock-in bill whose whole amount is owed, numbered "R" plus the amount
        /// owed; a bill of 100 becomes R100, and the auto-fill test matches rows by these numbers.
        /// </summary>
        static int NewBill(int supplierID, decimal owed)
        {
            int id = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = supplierID, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票号 = "R" + owed, 票状态 = "已审核", 入库金额 = owed, 欠款额 = owed }, ref id));
            return id;
        }

        [Fact]
        public void PayDialog_PaysTheChosenBills_TheBillsOweLessAndTheAccountPays()
        {
            // Balances are read from account 1, which each supplier here uses as 默认资产分类ID, except
            // in the bank-account test.
            CashBookTests.NewAccountSet();
            int supplierID = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商A", 默认资产分类ID = 1 }, ref supplierID));
            int a = NewBill(supplierID, 100), b = NewBill(supplierID, 50);

            stru_付款参数集 pay;
            // The dialog is set up through public fields before Show: the bill IDs as a
            // comma-separated list and the total owed, 150 = 100 + 50.
            using (var frm = new FrmD_SupplierPay { _oSupplier = biz_Supplier.Query_oByID(supplierID.ToString()), _strPiaoIDs = a + "," + b, _JinE_总应付金额 = 150 })
            {
                frm.Show();
                // For a supplier whose default account is 1, the proposed payment method is 现金.
                Assert.Equal("现金", FormDriver.Field<ComboBox>(frm, "cb_付款方式").Text);
                DataGridView dgv = FormDriver.Field<DataGridView>(frm, "dgv_Main");
                Assert.Equal(2, dgv.Rows.Count);
                // Editing the cell recomputes the totals: paid 100 + 30 = 130, debt 150 − 130 =
                // 20.
                dgv.Rows[1].Cells["付款额"].Value = 30m;                   // the second bill only in part
                Assert.Equal(130m, decimal.Parse(FormDriver.Field<TextBox>(frm, "txt_实际付款").Text));
                Assert.Equal(20m, decimal.Parse(FormDriver.Field<TextBox>(frm, "txt_欠款额").Text));
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // The payment is read before the using block disposes the form.
                pay = frm.stru_付款信息;
            }
            Assert.Equal(130, pay.金额);
            // Both bills are listed in 票付款明细, one line for each.
            Assert.Equal(2, pay.票付款明细.Length);

            // Booking leaves bill a at 100 − 100 = 0 and bill b at 50 − 30 = 20, and account 1
            // ends at −130, the amount paid.
            Assert.Equal("", 采购付款.Save_Transact_供应商_对采购票收款(pay).strMsg);
            Assert.Equal(0, biz_Piao_In.Query_oByID(a.ToString()).欠款额);
            Assert.Equal(20, biz_Piao_In.Query_oByID(b.ToString()).欠款额);
            Assert.Equal(-130, CashBookTests.Balance(1));
        }

        // 自动填金额 spreads the amount typed over the bills: oldest first, or with 优先付新票据 newest first.
        [Fact]
        public void AutoFill_SpreadsTheAmountOverTheBills_OldestOrNewestFirst()
        {
            CashBookTests.NewAccountSet();
            int supplierID = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商A", 默认资产分类ID = 1 }, ref supplierID));
            int a = NewBill(supplierID, 100), b = NewBill(supplierID, 50);
            using (var frm = new FrmD_SupplierPay { _oSupplier = biz_Supplier.Query_oByID(supplierID.ToString()), _strPiaoIDs = a + "," + b, _JinE_总应付金额 = 150 })
            {
                frm.Show();
                DataGridView dgv = FormDriver.Field<DataGridView>(frm, "dgv_Main");
                // Auto-fill runs twice on the same grid, and each run replaces the 付款额 values of
                // the run before it.
                foreach (bool newest in new[] { false, true })
                {
                    // The click blocks until the modal FrmD_自动填金额 closes, so a timer fills it in;
                    // it stops on the first dialog it finds, so the dialog is answered once.
                    var t = new Timer { Interval = 200 };
                    t.Tick += (s, e) =>
                    {
                        var f = Application.OpenForms.OfType<FrmD_自动填金额>().FirstOrDefault(d => d.Modal);
                        if (f == null) return;
                        t.Stop();
                        // 120 spread oldest first gives 100 to R100 and 20 to R50; newest first
                        // gives 50 to R50 and the remaining 70 to R100.
                        FormDriver.Field<Control>(f, "txt_付款金额").Text = "120";
                        FormDriver.Field<RadioButton>(f, newest ? "rb_优先付新票据" : "rb_优先付旧票据").Checked = true;
                        FormDriver.OkButton(f).PerformClick();
                    };
                    t.Start();
                    // The button is fetched as a Control, which has no PerformClick, so the method
                    // is found and invoked by reflection.
                    try { FormDriver.Field<Control>(frm, "btn_自动填金额").GetType().GetMethod("PerformClick").Invoke(FormDriver.Field<Control>(frm, "btn_自动填金额"), null); }
                    finally { t.Stop(); t.Dispose(); }
                    Assert.Equal(newest ? new[] { 70m, 50m } : new[] { 100m, 20m }, dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["付款额"].Value)).ToArray());
                    // Rows keep the order R100, R50 under either priority; only the amounts
                    // change.
                    Assert.Equal(new[] { "R100", "R50" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["票号"].Value.ToString()).ToArray());
                }
            }
        }

        // An account made in 资金帐户 (Frm_ZiChan's 新增, FrmD_InputZiChan) takes a transfer from the cash account and pays
        // a supplier's bill.
        [Fact]
        public void AnAccountMadeInTheAccountList_TakesATransferAndPaysASupplier()
        {
            CashBookTests.NewAccountSet();
            using (var list = new ItemsSetting.Frm_ZiChan())
            {
                // Load fills the list; Answer then registers the reply for FrmD_InputZiChan before
                // 新增 opens it.
                Tests.ItemsSetting006.Items.Call(list, "Frm_ZiChan_Load", null, EventArgs.Empty);
                Tests.ItemsSetting006.Items.Answer("FrmD_InputZiChan", d => { d.Controls.Find("txt_名称", true)[0].Text = "工行卡"; Tests.ItemsSetting006.Items.Click(d, "btn_Ok"); });
                Tests.ItemsSetting006.Items.Call(list, "btn_新增_Click", null, EventArgs.Empty);
            }
            // The new account's ID is found by its name, because the dialog does not return it.
            int bank = biz_Finance_ZiChan.Query_osByCond("名称='工行卡'").objs[0].资产分类ID;
            Func<int, decimal, o_FinanceRecord> entry = (id, amount) => new o_FinanceRecord { 经营分类ID = -2, 资产分类ID = id, 日期 = DateTime.Today, 收入或支出 = "收", 金额 = amount, 操作员 = "管理员", 经办人 = "", 备注 = "" };
            // The transfer puts −100 on account 1 and +100 on the new account; an empty string
            // means it was saved.
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_流转(entry(1, -100), entry(bank, 100)));
            Assert.Equal(100, CashBookTests.Balance(bank));

            int supplierID = 0;
            // The supplier's default account is the new one, so the pay dialog proposes 工行卡.
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商A", 默认资产分类ID = bank }, ref supplierID));
            int a = NewBill(supplierID, 60);
            stru_付款参数集 pay;
            using (var frm = new FrmD_SupplierPay { _oSupplier = biz_Supplier.Query_oByID(supplierID.ToString()), _strPiaoIDs = a.ToString(), _JinE_总应付金额 = 60 })
            {
                frm.Show();
                Assert.Equal("工行卡", FormDriver.Field<ComboBox>(frm, "cb_付款方式").Text);
                // No amount is typed, so the line takes the bill's unpaid 60, and the account
                // falls to 100 − 60 = 40.
                FormDriver.AnswerOk(() => FormDriver.OkButton(frm).PerformClick());
                pay = frm.stru_付款信息;
            }
            Assert.Equal("", 采购付款.Save_Transact_供应商_对采购票收款(pay).strMsg);
            Assert.Equal(0, biz_Piao_In.Query_oByID(a.ToString()).欠款额);
            Assert.Equal(40, CashBookTests.Balance(bank));
        }
            [Fact]
        public void BillList_FromTheMenu_PaysTheChosenSuppliersTickedBillInFull_ItThenDropsFromTheOwedBills()
        {
            CashBookTests.NewAccountSet();
            int supplierID = 0, otherID = 0;
            // A second supplier with a bill of 70 exists, so seeing exactly two rows shows that
            // only 供应商A's bills were listed.
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商B", 默认资产分类ID = 1 }, ref otherID));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商A", 默认资产分类ID = 1 }, ref supplierID));
            int a = NewBill(supplierID, 100), b = NewBill(supplierID, 50);
            NewBill(otherID, 70);

            using (var frm = new Frm_SuppliePiaoPay())
            {
                // Opening from the menu shows the modal chooser, and Choose answers it; without it
                // Execute would wait for a click.
                FormDriver.Choose("供应商A", () => FormDriver.OpenFromMenu(frm));
                DataGridView dgv = FormDriver.Field<DataGridView>(frm, "dgv_PayFor");
                Assert.Equal(2, dgv.Rows.Count);
                var all = FormDriver.Field<CheckBox>(frm, "check_All1");               // 全选 ticks every bill, a second click none
                foreach (int v in new[] { 1, 0 })
                {
                    // CheckBox has no PerformClick, so the protected OnClick is invoked to raise
                    // Click as a user click would.
                    typeof(CheckBox).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(all, new object[] { EventArgs.Empty });
                    // Every row reads 1 after the first click and 0 after the second.
                    Assert.All(dgv.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(v, Convert.ToInt32(r.Cells["选中"].Value)));
                }
                // Only the bill of 50 is ticked for payment.
                dgv.Rows[1].Cells["选中"].Value = 1;                       // the bill of 50

                var said = new System.Collections.Generic.List<string>();           // the messages it shows
                // While 付款 runs, this timer answers the pay dialog and every message box that
                // follows.
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        var pay = f as FrmD_SupplierPay;
                        // Tag marks a dialog that has already been answered, so each one gets a
                        // single reply even though the timer ticks every 200 ms.
                        if (pay != null && pay.Visible && pay.Tag == null)
                        {
                            pay.Tag = "ok";
                            // BeginInvoke posts the OK click to run after the tick handler
                            // returns, instead of running it inside the handler.
                            pay.BeginInvoke(new Action(() => FormDriver.OkButton(pay).PerformClick()));
                        }
                        else if (f.Modal && !(f is FrmD_SupplierPay))
                        {
                            // The message text is read by reflection and recorded only the first
                            // time a box is seen; a form without msgbox_text adds an empty string.
                            if (f.Tag == null) said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(f)));
                            f.Tag = "ok";
                            // Setting DialogResult on a modal form closes it.
                            f.DialogResult = DialogResult.OK;
                        }
                    }
                };
                t.Start();
                try { FormDriver.Field<Button>(frm, "btn_付款").PerformClick(); }
                finally { t.Stop(); t.Dispose(); }

                Assert.True(FormDriver.Field<bool>(frm, "_Is_已经收款"));
                Assert.Equal("已经付款", said.Last());                        // no print was asked: no print error
                // The paid bill drops from the list, and only bill a is left.
                Assert.Equal(new[] { a.ToString() }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["票ID"].Value.ToString()).ToArray());
            }
            Assert.Equal(0, biz_Piao_In.Query_oByID(b.ToString()).欠款额);
            // The account falls by the single bill of 50 that was paid.
            Assert.Equal(-50, CashBookTests.Balance(1));
        }
    }
}
