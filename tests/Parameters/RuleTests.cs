// The rule classes of 008 (the back ends of the jobs), each through the call its form makes,
// on a fresh account set made from the schema (same start as Tests.Schema).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using Parameters;
using Parameters.CaiGou;
using Parameters.CaiWu;
using Parameters.KuCun;
using Parameters.My_System;
using Parameters.XiaoShou;
using Xunit;

namespace Tests.Parameters008
{
    /// <summary>
    /// Shares the Database collection with the other database tests, so static settings and the
    /// shared connection are never used by two tests at once.
    /// </summary>
    [Collection("Database")]
    public class RuleTests
    {
        /// <summary>
        /// Same setup as the other account-set tests: a new directory, a connection, and every GO
        /// batch of the schema script run in turn.
        /// </summary>
        static void NewAccountSet()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Frame", "Database"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            string dir = Path.Combine(Path.GetTempPath(), "rules_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        /// <summary>
        /// Reads the stock row for the goods in that warehouse, and counts a missing row as 0.
        /// </summary>
        static decimal Stock(int goodsID, int libID)
        {
            o_NowLib o = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = libID });
            return o == null ? 0 : o.数量;
        }

        // A draft transfer of 4 of one goods (10 in stock at warehouse 1, cost 2) to warehouse 2.
        static int NewTransfer(out int goodsID)
        {
            goodsID = 0;
            int piaoID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            // The flag lets SaveNowLib create the stock row, since none exists yet for the new
            // goods.
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            // 调库金额 is 4 × 2 = 8, matching the single line below.
            Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = 1, 到仓库ID = 2, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = "管理员", 品种数 = 1, 调库金额 = 8, 票状态 = "草稿" }, ref piaoID));
            Assert.True(biz_Zhang_To.Add(new o_Zhang_To { 调库票ID = piaoID, 商品ID = goodsID, 数量 = 4, 进价 = 2, 金额 = 8, 时间 = DateTime.Now }));
            return piaoID;
        }

        [Fact]
        public void TransferAudit_MovesTheStockAndMarksTheBillAudited()
        {
            NewAccountSet();
            int goodsID;
            int piaoID = NewTransfer(out goodsID);

            // Passing both steps in one string books the goods out of warehouse 1 and into
            // warehouse 2 in a single call.
            Assert.Equal("", 调库管理.AuditingPiaoTo(piaoID.ToString(), "调帐,直接增减库存"));

            // 10 in stock minus the 4 transferred.
            Assert.Equal(6, Stock(goodsID, 1));
            Assert.Equal(4, Stock(goodsID, 2));
            Assert.Equal("已审核", biz_Piao_To.Query_oByID(piaoID.ToString()).票状态);
        }

        [Fact]
        public void TransferAudit_RefusesAnAuditedBillAndABillWithoutLines()
        {
            NewAccountSet();
            int goodsID;
            int piaoID = NewTransfer(out goodsID);
            Assert.Equal("", 调库管理.AuditingPiaoTo(piaoID.ToString(), "调帐,直接增减库存"));
            // Auditing the same bill again is refused, and warehouse 1 keeps 6 rather than
            // dropping to 2.
            Assert.NotEqual("", 调库管理.AuditingPiaoTo(piaoID.ToString(), "调帐,直接增减库存"));
            Assert.Equal(6, Stock(goodsID, 1));   // audited once only

            int emptyID = 0;
            Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = 1, 到仓库ID = 2, 日期 = DateTime.Today, 时间 = DateTime.Now, 票状态 = "草稿" }, ref emptyID));
            // A bill with no lines is refused with its own message.
            Assert.Equal("调库票没帐", 调库管理.AuditingPiaoTo(emptyID.ToString(), "调帐,直接增减库存"));
        }

        [Fact]
        public void TransferAudit_InTwoSteps_BooksTheSourceOutOnce()
        {
            NewAccountSet();
            int goodsID;
            int piaoID = NewTransfer(out goodsID);
            // "调帐" alone only books the goods out. The bill is left in the in-between status, and
            // warehouse 2 is not credited yet.
            Assert.Equal("", 调库管理.AuditingPiaoTo(piaoID.ToString(), "调帐"));              // booked out, on its way
            Assert.Equal("审核未通过", biz_Piao_To.Query_oByID(piaoID.ToString()).票状态);
            Assert.Equal(6, Stock(goodsID, 1));

            // The two step names joined without a comma are not taken as both steps. The call
            // returns a prompt and leaves the stock unchanged.
            Assert.Equal("请点击按钮[直接增减库存调帐]", 调库管理.AuditingPiaoTo(piaoID.ToString(), "调帐直接增减库存"));
            Assert.Equal(6, Stock(goodsID, 1));
            // The second step books the goods into warehouse 2. Warehouse 1 stays at 6, so the
            // source is not booked out a second time.
            Assert.Equal("", 调库管理.AuditingPiaoTo(piaoID.ToString(), "直接增减库存"));        // booked in
            Assert.Equal(6, Stock(goodsID, 1));
            Assert.Equal(4, Stock(goodsID, 2));
            Assert.Equal("已审核", biz_Piao_To.Query_oByID(piaoID.ToString()).票状态);
        }

        [Fact]
        public void StockRows_ABlankBatchFindsANullBatch_AndSortsBesideABatch()
        {
            NewAccountSet();
            // The costing setting is static, so it is saved and restored in finally, even if an
            // assertion fails.
            string costing = global_Set.str_成本核算;
            global_Set.str_成本核算 = "";
            try
            {
                int goodsID = 0;
                Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
                Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
                // Set through raw SQL, so the stored batch really is null rather than an empty
                // string.
                Assert.True(base_db.dbFunction.ExecuteSQL("update 商品库存表 set 批号 = null where 商品ID = " + goodsID));
                // A query whose 批号 is null finds the row whose batch was nulled, with its 10
                // units.
                o_NowLib row = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 批号 = null });
                Assert.NotNull(row);
                Assert.Equal(10, row.数量);

                // One line has batch B1 at cost 2 and the other a null batch at cost 3. They stay
                // two entries and are not merged into one.
                List<o_NowLib> merged = 库存管理.Do_处理进价相同的变更库存(new List<o_NowLib> {
                    new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 批号 = "B1", 数量 = 1, 进价 = 2 },
                    new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 批号 = null, 数量 = 2, 进价 = 3 } });
                Assert.Equal(2, merged.Count);
            }
            finally { global_Set.str_成本核算 = costing; }
        }

        [Fact]
        public void SalePrice_ACustomerTypeWithoutDiscountLeavesTheRetailPrice()
        {
            NewAccountSet();
            // The test takes these two types to be 顾客类型ID 1 and 2, which the customers below refer
            // to.
            Assert.True(biz_CustomerType.Add(new o_CustomerType { 类型名称 = "普通", 折扣 = 0 }));
            Assert.True(biz_CustomerType.Add(new o_CustomerType { 类型名称 = "会员", 折扣 = 0.8m }));
            o_Goods goods = new o_Goods { 品名 = "A", 零售价 = 10 };
            o_Customer plain = new o_Customer { 顾客ID = 5, 顾客类型ID = 1 };
            o_Customer member = new o_Customer { 顾客ID = 6, 顾客类型ID = 2 };
            // Type 1 has 折扣 0, and under both modes the retail price of 10 stays as it is.
            Assert.Equal(10, global::Parameters.ShangPin.售价.Compute_售价("单一零售价", "优先顾客类型折扣", goods, plain));
            Assert.Equal(10, global::Parameters.ShangPin.售价.Compute_售价("单一零售价", "考虑客户折扣", goods, plain));
            // Type 2 has 折扣 0.8, so 10 × 0.8 = 8.
            Assert.Equal(8, global::Parameters.ShangPin.售价.Compute_售价("单一零售价", "优先顾客类型折扣", goods, member));
        }

        [Fact]
        public void BusyState_ABillOpenOnAnotherMachineIsBusy_OwnMachineIsNot()
        {
            NewAccountSet();
            global_Set.ComputerNum = 2;
            Assert.True(忙状态控制.SetBusy_票(BusyState_功能.采购入库, 7));
            // The machine that set the flag does not see its own bill as busy.
            Assert.False(忙状态控制.TestBusy_票(BusyState_功能.采购入库, 7));   // this machine holds it

            global_Set.ComputerNum = 3;
            int holder = 0;
            // Machine 3 sees bill 7 as busy, and the ref argument receives the holder's number, 2.
            Assert.True(忙状态控制.TestBusy_票(BusyState_功能.采购入库, 7, ref holder));
            Assert.Equal(2, holder);

            global_Set.ComputerNum = 2;
            // Only the holding machine releases, and after that machine 3 sees the bill as free.
            Assert.True(忙状态控制.ReleaseBusy_票(BusyState_功能.采购入库));
            global_Set.ComputerNum = 3;
            Assert.False(忙状态控制.TestBusy_票(BusyState_功能.采购入库, 7));
        }

        // A draft stock-in bill of 5 of one goods at cost 3 into warehouse 1, supplier 1.
        static int NewStockIn(int goodsID, decimal qty, decimal cost)
        {
            int piaoID = 0;
            // 入库金额 is qty × cost. The bill names supplier 1, which the test takes to be present
            // from the schema.
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = 1, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = "管理员", 品种数 = 1, 入库金额 = qty * cost }, ref piaoID));
            Assert.True(biz_Zhang_In.Add(new o_Zhang_In { 入库票ID = piaoID, 商品ID = goodsID, 数量 = qty, 进价 = cost, 金额 = qty * cost, 时间 = DateTime.Now, 帐供应商ID = 1 }));
            return piaoID;
        }

        // A cash account (资产类别 小金库) to pay from.
        static int NewCashAccount()
        {
            int id = 0;
            // Each call adds another account, and the returned ID is what payments draw on.
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = "小金库", 名称 = "现金" }, ref id));
            return id;
        }

        // Paid in full from a cash account, so the bill leaves no debt.
        static stru_付款参数集 PayInFull(decimal amount, int cashID)
        {
            // An empty 票付款明细 array means the payment is tied to no particular bill.
            return new stru_付款参数集 { 顾客或供应商ID = 1, 资产分类ID = cashID, 付款方式 = "现金", 金额 = amount, 日期 = DateTime.Today, 财务记录类型 = enumFinanceRec.供应商_采购, 票付款明细 = new stru_单票付款信息[0] };
        }

        [Fact]
        public void StockInAudit_AddsStockAtTheBillCost_UnauditTakesItBack()
        {
            NewAccountSet();
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            int piaoID = NewStockIn(goodsID, 5, 3);

            // 5 at cost 3 is 15, paid in full, so the audit brings the stock row to 5 at cost 3.
            stru_付款返回 ret = 采购入库.Auditing_采购入库_采购退货(piaoID.ToString(), PayInFull(15, NewCashAccount()), Enum_库存初始化方式.无);
            Assert.Equal("", ret.strMsg);
            o_NowLib lib = 库存管理.Select_NowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1 });
            Assert.Equal(5, lib.数量);
            Assert.Equal(3, lib.进价);
            Assert.True(ret.Int_付款记录ID > 0);   // the payment went on record

            // Unauditing removes the 5 again, leaving 0 in warehouse 1.
            Assert.Equal("", 采购入库.UnAuditing_采购入库_采购退货(piaoID.ToString()));
            Assert.Equal(0, Stock(goodsID, 1));
        }

        // A draft sale (to the default customer unless one is named) of qty of one goods at price, from warehouse 1, with the
        // cost and profit the sales form writes (stock cost 2).
        static int NewSale(int goodsID, decimal qty, decimal price, int customerID = 1)
        {
            int piaoID = 0;
            // Cost is fixed at 2 per unit. For 3 units at 5, that gives sales 15, cost 6 and
            // profit 3 × (5 − 2) = 9.
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = customerID, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = "管理员", 票状态 = "草稿", 销售方式 = "现场零售", 品种数 = 1, 销售金额 = qty * price, 成本金额 = qty * 2, 利润 = qty * (price - 2) }, ref piaoID));
            Assert.True(biz_Zhang_Out.Add(new o_Zhang_Out { 销售票ID = piaoID, 商品ID = goodsID, 仓库ID = 1, 数量 = qty, 卖价 = price, 进价 = 2, 销售金额 = qty * price, 成本金额 = qty * 2, 利润 = qty * (price - 2), 时间 = DateTime.Now }));
            return piaoID;
        }

        static stru_销售收款参数集 CashReceipt(int piaoID, decimal amount, int cashID, int customerID = 1)
        {
            // A single cash line for the whole amount, with 收款额 and 收银 both set to it.
            stru_销售收款参数集 pay = new stru_销售收款参数集();
            pay.Int_票ID = piaoID;
            pay.顾客ID = customerID;
            pay.日期 = DateTime.Today;
            pay.财务记录类型 = enumFinanceRec.顾客_销售;
            pay.deci_收款额 = amount;
            pay.deci_收银 = amount;
            pay.stru_收款方式 = new[] { new stru_销售一种收款信息 { 付款方式 = "现金", 资产分类ID = cashID, 金额 = amount } };
            return pay;
        }

        [Fact]
        public void SalesAudit_TakesStockAtItsCost_UnauditPutsItBack()
        {
            NewAccountSet();
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            int piaoID = NewSale(goodsID, 3, 5);

            // 10 in stock minus the 3 sold leaves 7.
            Assert.Equal("", 销售出库.Auditing_Trans_销售审核(CashReceipt(piaoID, 15, NewCashAccount())));
            Assert.Equal(7, Stock(goodsID, 1));
            o_Piao_Out piao = biz_Piao_Out.Query_oByID(piaoID.ToString());
            Assert.Equal("已审核", piao.票状态);
            Assert.Equal(6, piao.成本金额);     // 3 at cost 2
            // Sales 15 minus cost 6.
            Assert.Equal(9, piao.利润);

            Assert.Equal("", 销售出库.Auditing_Trans_销售反审核(piaoID.ToString()));
            // Unauditing returns the 3 units to stock and sets the bill back to 草稿.
            Assert.Equal(10, Stock(goodsID, 1));
            Assert.Equal("草稿", biz_Piao_Out.Query_oByID(piaoID.ToString()).票状态);
        }

        [Fact]
        public void SalesUnaudit_OfADraft_IsRefusedAndLeavesNoTransactionOpen()
        {
            NewAccountSet();
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            int piaoID = NewSale(goodsID, 3, 5);

            // Only an audited bill can be unaudited. A successful audit right after shows that the
            // refused call left nothing behind that blocks the next one.
            Assert.Equal("要反审的销售票不是[审核]状态,不能反审.", 销售出库.Auditing_Trans_销售反审核(piaoID.ToString()));
            Assert.Equal("", 销售出库.Auditing_Trans_销售审核(CashReceipt(piaoID, 15, NewCashAccount())));
            Assert.Equal(7, Stock(goodsID, 1));
        }

        [Fact]
        public void SalesAudit_RefusesAnAuditedBillAndShortStock()
        {
            NewAccountSet();
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 2, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            int cash = NewCashAccount();
            // The negative-stock setting is static, so the old value is kept and put back in
            // finally.
            bool allowShort = global_Set.Allow产生负库存;
            global_Set.Allow产生负库存 = false;   // the setting that forbids selling short
            try
            {
                int shortID = NewSale(goodsID, 3, 5);
                // Selling 3 with 2 in stock is refused while negative stock is off, and the stock
                // stays at 2.
                Assert.NotEqual("", 销售出库.Auditing_Trans_销售审核(CashReceipt(shortID, 15, cash)));
                Assert.Equal(2, Stock(goodsID, 1));   // rolled back
            }
            finally
            {
                global_Set.Allow产生负库存 = allowShort;
            }

            int okID = NewSale(goodsID, 1, 5);
            Assert.Equal("", 销售出库.Auditing_Trans_销售审核(CashReceipt(okID, 5, cash)));
            // The bill is no longer 草稿 after its audit, so a second audit is refused and only 1
            // unit leaves stock.
            Assert.Equal("销售票不是[草稿]状态,不能审核.", 销售出库.Auditing_Trans_销售审核(CashReceipt(okID, 5, cash)));
            Assert.Equal(1, Stock(goodsID, 1));
        }

        static stru_付款参数集 Prepayment(int customerID, decimal amount, int cashID)
        {
            // Uses the 顾客_预收 record type and leaves 票付款明细 unset.
            return new stru_付款参数集 { 顾客或供应商ID = customerID, 资产分类ID = cashID, 付款方式 = "现金", 金额 = amount, 日期 = DateTime.Today, 财务记录类型 = enumFinanceRec.顾客_预收 };
        }

        [Fact]
        public void CustomerPrepayment_RaisesTheBalanceAndTheCashAccount_OverdrawingIsRefused()
        {
            NewAccountSet();
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));
            int cash = NewCashAccount();

            // A prepayment of 100 raises the customer's 预收款 and the cash account by the same
            // amount, and writes a ledger record.
            stru_付款返回 ret = 预收预付.Save_Transact_顾客_预收款(Prepayment(customerID, 100, cash));
            Assert.Equal("", ret.strMsg);
            Assert.Equal(100, biz_Customer.Query_oByID(customerID.ToString()).预收款);
            Assert.Equal(100, biz_Finance_ZiChan.Query_oByID(cash.ToString()).金额);
            Assert.Equal(100, biz_YingSF_rec.Query_oByID(ret.Int_付款记录ID.ToString()).金额);   // on the ledger

            // −150 would take the balance of 100 down to −50, so it is refused and neither balance
            // moves.
            ret = 预收预付.Save_Transact_顾客_预收款(Prepayment(customerID, -150, cash));
            Assert.Equal("此顾客的预收款不足使用！", ret.strMsg);
            Assert.Equal(100, biz_Customer.Query_oByID(customerID.ToString()).预收款);
            Assert.Equal(100, biz_Finance_ZiChan.Query_oByID(cash.ToString()).金额);
        }

        [Fact]
        public void VoidingAPrepayment_TakesItBackOnce()
        {
            NewAccountSet();
            int customerID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "张三" }, ref customerID));
            int cash = NewCashAccount();
            stru_付款返回 ret = 预收预付.Save_Transact_顾客_预收款(Prepayment(customerID, 100, cash));
            o_YingSF_rec rec = biz_YingSF_rec.Query_oByID(ret.Int_付款记录ID.ToString());

            // An empty result means the record may still be voided.
            Assert.Equal("", 付款记录.isKillRecord(rec));
            // Voiding takes the 100 back out of both the customer's 预收款 and the cash account.
            Assert.Equal("", 付款记录.KillRecord_收款_预收预付(rec));
            Assert.Equal(0, biz_Customer.Query_oByID(customerID.ToString()).预收款);
            Assert.Equal(0, biz_Finance_ZiChan.Query_oByID(cash.ToString()).金额);

            // Read again, because the voided state lives in the stored record, not in the copy
            // read earlier.
            rec = biz_YingSF_rec.Query_oByID(ret.Int_付款记录ID.ToString());
            Assert.Equal("该记录已作废，无法继续操作.", 付款记录.isKillRecord(rec));
            Assert.Equal("该记录已作废，无法继续操作.", 付款记录.KillRecord_收款_预收预付(rec));
            // the cash-book record of a voided payment is not voided again
            Assert.Equal("作废数据 时找不到 对应的资金记录", Biz_Finance.Kill_FinanceRecord(rec.付款记录ID, rec.金额));
            // The refused calls above leave the cash account at 0.
            Assert.Equal(0, biz_Finance_ZiChan.Query_oByID(cash.ToString()).金额);
        }

        [Fact]
        public void SupplierPayment_LowersTheBillDebtAndPaysFromTheCashAccount()
        {
            NewAccountSet();
            int supplierID = 0, piaoID = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商A" }, ref supplierID));
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = supplierID, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 票状态 = "已审核", 入库金额 = 100, 欠款额 = 100 }, ref piaoID));
            int cash = NewCashAccount();

            stru_付款参数集 pay = new stru_付款参数集 { 顾客或供应商ID = supplierID, 资产分类ID = cash, 付款方式 = "现金", 金额 = 60, 日期 = DateTime.Today, 财务记录类型 = enumFinanceRec.供应商_采购,
                票付款明细 = new[] { new stru_单票付款信息 { 票ID = piaoID, 付款额 = 60 } } };
            // A payment of 60 against a bill owing 100.
            stru_付款返回 ret = 采购付款.Save_Transact_供应商_对采购票收款(pay);

            Assert.Equal("", ret.strMsg);
            o_Piao_In piao = biz_Piao_In.Query_oByID(piaoID.ToString());
            // 付款额 rises to 60 and 欠款额 falls to 100 − 60 = 40.
            Assert.Equal(60, piao.付款额);
            Assert.Equal(40, piao.欠款额);
            // The account started at 0, and paying a supplier lowers it to −60.
            Assert.Equal(-60, biz_Finance_ZiChan.Query_oByID(cash.ToString()).金额);
            Assert.True(biz_YingSF_rec.Check_票已经在应收应付收付款(piaoID.ToString()));
        }

        [Fact]
        public void SupplierPayment_RefusesADraftBillAndAnotherSuppliersBill()
        {
            NewAccountSet();
            int supplierID = 0, otherID = 0, draftID = 0, otherBillID = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商A" }, ref supplierID));
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = "供应商B" }, ref otherID));
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = supplierID, 票号 = "D1", 票状态 = "草稿", 入库金额 = 100, 欠款额 = 100 }, ref draftID));
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = otherID, 票号 = "B1", 票状态 = "已审核", 入库金额 = 100, 欠款额 = 100 }, ref otherBillID));
            int cash = NewCashAccount();

            // A draft bill and a bill of another supplier must both be refused when paid as
            // supplierID.
            foreach (int bill in new[] { draftID, otherBillID })
            {
                stru_付款参数集 pay = new stru_付款参数集 { 顾客或供应商ID = supplierID, 资产分类ID = cash, 付款方式 = "现金", 金额 = 10, 日期 = DateTime.Today, 财务记录类型 = enumFinanceRec.供应商_采购,
                    票付款明细 = new[] { new stru_单票付款信息 { 票ID = bill, 付款额 = 10 } } };
                Assert.NotEqual("", 采购付款.Save_Transact_供应商_对采购票收款(pay).strMsg);
                // A refused payment leaves the bill's debt at 100 and the cash account at 0.
                Assert.Equal(100, biz_Piao_In.Query_oByID(bill.ToString()).欠款额);
            }
            Assert.Equal(0, biz_Finance_ZiChan.Query_oByID(cash.ToString()).金额);
        }

        // A box (cost 24) that splits into 12 pieces, 5 boxes in stock in warehouse 1.
        static void BoxOfTwelve(out int boxID, out int pieceID)
        {
            boxID = 0; pieceID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "整箱" }, ref boxID));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "单瓶" }, ref pieceID));
            // One 上级ID unit splits into 12 下级ID units.
            Assert.True(biz_GoodsBili.Add(new o_GoodsBili { 上级ID = boxID, 下级ID = pieceID, 拆分比例 = 12 }));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = boxID, 仓库ID = 1, 数量 = 5, 进价 = 24 }, 库存管理.Enum是否允许新增库存.允许新增库存));
        }

        [Fact]
        public void Split_TurnsBoxesIntoPiecesAtAShareOfTheCost_MergeTurnsThemBack()
        {
            NewAccountSet();
            int boxID, pieceID;
            BoxOfTwelve(out boxID, out pieceID);

            // Splitting 2 boxes leaves 5 − 2 = 3. It gives 2 × 12 = 24 pieces, each at 24 / 12 =
            // 2.
            Assert.Equal("", 拆分合并加工.Do_商品拆分(1, boxID, 2, 0));
            Assert.Equal(3, Stock(boxID, 1));
            o_NowLib pieces = 库存管理.Select_NowLib(new o_NowLib { 商品ID = pieceID, 仓库ID = 1 });
            Assert.Equal(24, pieces.数量);
            Assert.Equal(2, pieces.进价);

            // Merging 12 pieces makes 1 box, so there are 4 boxes and 24 − 12 = 12 pieces.
            Assert.Equal("", 拆分合并加工.Do_商品合并(1, pieceID, 12, 0));
            Assert.Equal(4, Stock(boxID, 1));
            Assert.Equal(12, Stock(pieceID, 1));
        }

        [Fact]
        public void Split_RefusesMoreThanTheStockAndGoodsWithoutASplitRatio()
        {
            NewAccountSet();
            int boxID, pieceID;
            BoxOfTwelve(out boxID, out pieceID);

            // Splitting 6 boxes with 5 in stock is refused with a message beginning 库存不足.
            Assert.StartsWith("库存不足", 拆分合并加工.Do_商品拆分(1, boxID, 6, 0));
            // The piece has no split ratio of its own, so it cannot be split.
            Assert.Equal("没有下级商品！", 拆分合并加工.Do_商品拆分(1, pieceID, 1, 0));
            Assert.Equal(5, Stock(boxID, 1));
        }

        [Fact]
        public void SalesAuditWithPoints_CashesPointsAndEarnsPointsOnThePaidPart()
        {
            NewAccountSet();
            global_Set.JiFen_ZheXian = 10;   // 10 points cash 1 yuan
            global_Set.JiFen_JinE = 10;      // 10 yuan paid earn 1 point
            int goodsID = 0, memberID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "会员", 积分 = 100 }, ref memberID));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = goodsID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            int piaoID = NewSale(goodsID, 3, 5, memberID);

            stru_销售收款参数集 pay = CashReceipt(piaoID, 10, NewCashAccount(), memberID);
            int pointsAccount = 0;
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = "小金库", 名称 = "积分折现" }, ref pointsAccount));
            // The bill totals 15: 10 in cash and 5 through the points account.
            pay.stru_收款方式 = new[] { pay.stru_收款方式[0], new stru_销售一种收款信息 { 付款方式 = "积分折现", 资产分类ID = pointsAccount, 金额 = 5 } };
            Assert.Equal("", 销售出库.Auditing_Trans_销售审核(pay));

            o_Customer member = biz_Customer.Query_oByID(memberID.ToString());
            // Cashing 5 yuan costs 5 × 10 = 50 points. The 10 paid in cash earns 10 / 10 = 1
            // point, and the part paid by points earns none, so 100 − 50 + 1 = 51.
            Assert.Equal(51, member.积分);   // 100 - 5 yuan x 10 + 10 yuan paid / 10
            // The points spent are recorded against this bill as a negative 消耗积分 of −50.
            Assert.NotNull(biz_JiFen_DuiXian.Query_oByCond(" where 销售票ID = " + piaoID + " and 消耗积分 = -50"));
        }

        [Fact]
        public void PointsRedemption_NeedsACustomerAndEnoughPoints()
        {
            NewAccountSet();
            int memberID = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "会员", 积分 = 30 }, ref memberID));
            // An empty customer ID is refused before any points are checked.
            Assert.Equal("没有选购物主", 积分.SaveJiFenDuiHuan("", "杯子", 10, "", "积分兑现"));
            // Asking for 50 points with only 30 is refused, and the customer keeps 30.
            Assert.Equal("没有足额的积分你可以要尝试积分吗？", 积分.SaveJiFenDuiHuan(memberID.ToString(), "杯子", 50, "", "积分兑现"));
            Assert.Equal(30, biz_Customer.Query_oByID(memberID.ToString()).积分);
        }

        [Fact]
        public void StockCount_CorrectsTheStockToTheCountedQuantities()
        {
            NewAccountSet();
            int aID = 0, bID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A" }, ref aID));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "B" }, ref bID));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = aID, 仓库ID = 1, 数量 = 10, 进价 = 2 }, 库存管理.Enum是否允许新增库存.允许新增库存));
            Assert.Equal("", 库存管理.SaveNowLib(new o_NowLib { 商品ID = bID, 仓库ID = 1, 数量 = 5, 进价 = 3 }, 库存管理.Enum是否允许新增库存.允许新增库存));

            o_PanDianPi pi = new o_PanDianPi { 仓库ID = 1, 批名称 = "第1批", 开始时间 = DateTime.Now };
            // Creating the batch fills in pi.盘点批ID and, as the count of 2 shows, a detail row for
            // each goods stocked in warehouse 1.
            Assert.Equal("", 盘点.NewPanDian_Pi(pi, ""));
            os_PanDianDetail details = new os_PanDianDetail();
            Assert.True(details.Mapping(new db_PanDianDetail().SelectByCond("盘点批ID=" + pi.盘点批ID)));
            Assert.Equal(2, details.objs.Length);
            // A batch with nothing counted does not pass the check.
            Assert.NotEqual("", 盘点.CheckPanDianPi(pi.盘点批ID));   // nothing counted yet

            List<o_PanDianDetail> counted = new List<o_PanDianDetail>();
            foreach (o_PanDianDetail d in details.objs)
            {
                // A is counted at 8 (10 in stock), B at 7 (5 in stock).
                d.盘点数量 = d.商品ID == aID ? 8 : 7;
                d.操作员 = "管理员";
                counted.Add(d);
            }
            Assert.Equal("", 盘点.SavePanDian_Pi(pi, counted, "保存", null));
            Assert.Equal("", 盘点.CheckPanDianPi(pi.盘点批ID));

            // The count form turns each difference into a line of the overflow or the loss bill.
            List<o_Zhang_In> ying = new List<o_Zhang_In>(), kui = new List<o_Zhang_In>();
            foreach (o_PanDianDetail d in counted)
            {
                decimal cost = d.商品ID == aID ? 2 : 3;
                // The difference is counted minus stock: A gives −2 (金额 −4) for the loss bill, and
                // B gives +2 (金额 6) for the overflow bill.
                o_Zhang_In line = new o_Zhang_In { 商品ID = d.商品ID, 数量 = d.盘点数量 - d.库存数量, 进价 = cost, 金额 = (d.盘点数量 - d.库存数量) * cost, 时间 = DateTime.Now };
                (line.数量 > 0 ? ying : kui).Add(line);
            }
            o_Piao_In yingPiao = new o_Piao_In { 仓库ID = 1, 入库方式 = "盘盈", 日期 = DateTime.Today, 时间 = DateTime.Now, 品种数 = ying.Count };
            o_Piao_In kuiPiao = new o_Piao_In { 仓库ID = 1, 入库方式 = "盘亏", 日期 = DateTime.Today, 时间 = DateTime.Now, 品种数 = kui.Count };
            // Saving and auditing both bills brings the stock to the counted quantities.
            Assert.Equal("", 盘点.PanDian_SaveAndAuditing(yingPiao, ying, kuiPiao, kui, null));

            Assert.Equal(8, Stock(aID, 1));
            Assert.Equal(7, Stock(bID, 1));
        }

        [Fact]
        public void PurchaseReturn_CopiesTheBillNegated_AndItsAuditTakesTheStockOut()
        {
            NewAccountSet();
            int goodsID = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "A", 零售价 = 5 }, ref goodsID));
            int cash = NewCashAccount();
            int piaoID = NewStockIn(goodsID, 5, 3);
            // The stock-in of 5 at cost 3 is audited first, so there is stock to return.
            Assert.Equal("", 采购入库.Auditing_采购入库_采购退货(piaoID.ToString(), PayInFull(15, cash), Enum_库存初始化方式.无).strMsg);

            o_Piao_In back = new o_Piao_In { 供应商ID = 1, 仓库ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 品种数 = 1, 入库金额 = -15 };
            // Copies the audited bill's lines into back, filling in back.入库票ID.
            Assert.Equal("", 采购入库.New_采购整单退货(biz_Piao_In.Query_oByID(piaoID.ToString()), back));
            os_Zhang_In lines = biz_Zhang_In.Query_osByCond("入库票ID=" + back.入库票ID);
            Assert.Single(lines.objs);
            // The copied line has its quantity and amount negated: −5 and −15.
            Assert.Equal(-5, lines.objs[0].数量);
            Assert.Equal(-15, lines.objs[0].金额);

            // Auditing the return with a payment of −15 takes the 5 units out, leaving 0.
            Assert.Equal("", 采购入库.Auditing_采购入库_采购退货(back.入库票ID.ToString(), PayInFull(-15, cash), Enum_库存初始化方式.无).strMsg);
            Assert.Equal(0, Stock(goodsID, 1));
        }
    }
}
