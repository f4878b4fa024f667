// The cash book of 004 (Frm_FinanceRecord with FrmD_Finance_收入支出 / FrmD_Finance_流转): income, expense,
// transfer and void through Biz_Finance as those dialogs call it, on a fresh account set made from the schema.
// Account balance (Finance_ZiChan.金额) and the running balance (FinanceRecord.余额) must agree after each.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests.Finance004
{
    /// <summary>
    /// Shares the "Database" collection, so xUnit never runs it alongside the other tests that
    /// repoint the same connection.
    /// </summary>
    [Collection("Database")]
    public class CashBookTests
    {
        /// <summary>
        /// Walks up from the test binaries' folder until an ancestor holds the schema script. If
        /// none does, root ends up null and Path.Combine throws.
        /// </summary>
        internal static void NewAccountSet()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Frame/Database/Schema.sql"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // A new GUID folder on every call gives each test an empty database. The "N" format is
            // 32 hex digits without hyphens.
            string dir = Path.Combine(Path.GetTempPath(), "finance_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            // With Multiline, ^ and $ match at each line, so the script is split on lines holding
            // only GO. \s* also swallows the \r of Windows line ends. Empty batches are skipped,
            // and each failing batch is reported with its own SQL.
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        internal static int NewAccount(string kind, string name)
        {
            int id = 0;
            // Add fills the new key through the ref argument, and that key is what callers use as
            // the account ID.
            Assert.True(biz_Finance_ZiChan.Add(new o_Finance_ZiChan { 资产类别 = kind, 名称 = name }, ref id));
            return id;
        }

        internal static decimal Balance(int accountID)
        {
            // Reads the account's stored 金额, the total that the save methods keep up to date.
            return biz_Finance_ZiChan.Query_oByID(accountID.ToString()).金额;
        }

        // The record FrmD_Finance_收入支出.btn_Ok_Click builds (an expense carries a negative amount).
        static o_FinanceRecord Entry(int accountID, string kind, decimal amount, DateTime day)
        {
            // The business category is always 1, and the caller supplies the sign (an expense is
            // passed negative). 余额 is left at 0: the asserts on RunningBalanceOfLast show the save
            // works out the real running balance.
            return new o_FinanceRecord { 经营分类ID = 1, 资产分类ID = accountID, 日期 = day, 收入或支出 = kind, 金额 = amount, 余额 = 0, 经办人 = "", 操作员 = "管理员", 备注 = "" };
        }

        static decimal RunningBalanceOfLast(int accountID)
        {
            // The order-by rides in the condition string. Records on the same date fall back to
            // the higher ID, so the last one saved that day is the one read. Voided records are
            // excluded.
            return biz_FinanceRecord.Query_oByCond("资产分类ID = " + accountID + " and 已作废 = 0 order by 日期 desc, 费用记录ID desc").余额;
        }

        [Fact]
        public void IncomeAndExpense_MoveTheAccount_ABackDatedEntryShiftsTheLaterRunningBalances()
        {
            NewAccountSet();
            int cash = NewAccount("小金库", "现金柜");

            // Trace: +100 two days back, then -30 today, gives balance 70, and the last (today's)
            // running balance is 70.
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(cash, "收入", 100, DateTime.Today.AddDays(-2))));
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(cash, "支出", -30, DateTime.Today)));
            Assert.Equal(70, Balance(cash));
            Assert.Equal(70, RunningBalanceOfLast(cash));

            // This +10 is dated before both earlier records. Today's record must move from 70 to
            // 80, so the save adds 10 to every later running balance, not only the account total.
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(cash, "收入", 10, DateTime.Today.AddDays(-3))));
            Assert.Equal(80, Balance(cash));
            Assert.Equal(80, RunningBalanceOfLast(cash));
        }

        [Fact]
        public void Void_TakesTheAmountBackFromTheAccountAndFromTheLaterRunningBalances()
        {
            NewAccountSet();
            int cash = NewAccount("小金库", "现金柜");
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(cash, "收入", 100, DateTime.Today.AddDays(-1))));
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_收支(Entry(cash, "支出", -30, DateTime.Today)));

            // The amount 100 is unique among the two records, so it finds the income.
            o_FinanceRecord income = biz_FinanceRecord.Query_oByCond("资产分类ID = " + cash + " and 金额 = 100");
            Assert.Equal("", Biz_Finance.Kill_FinanceRecord(income));

            // 100 - 30 = 70 before the void. Taking back the voided 100 leaves -30 on the account
            // and on today's record.
            Assert.Equal(-30, Balance(cash));
            Assert.Equal(-30, RunningBalanceOfLast(cash));
            // The voided record is kept and flagged 已作废 = 1, not deleted.
            Assert.Equal(1, biz_FinanceRecord.Query_oByCond("费用记录ID = " + income.费用记录ID).已作废);
        }

        // FrmD_Finance_流转 books the amount off the source account and onto the target in one call.
        [Fact]
        public void Transfer_MovesTheAmountBetweenAccounts_ANonCashTargetWritesNothing()
        {
            NewAccountSet();
            int cash = NewAccount("小金库", "现金柜");
            int bank = NewAccount("银行账户", "工行");
            int other = NewAccount("固定资产", "货车");

            // Both legs come from Entry. The source leg is passed negative and the target leg
            // positive, with the same amount.
            Assert.Equal("", Biz_Finance.Save_FinanceRecord_流转(Entry(cash, "收", -40, DateTime.Today), Entry(bank, "收", 40, DateTime.Today)));
            Assert.Equal(-40, Balance(cash));
            Assert.Equal(40, Balance(bank));

            // The target is a 固定资产 account, so the call is refused with a message. Cash stays at
            // -40, the target stays at 0, and the row count of 2 (the first transfer's two legs)
            // shows that neither leg of the refused call was written.
            Assert.NotEqual("", Biz_Finance.Save_FinanceRecord_流转(Entry(cash, "收", -5, DateTime.Today), Entry(other, "收", 5, DateTime.Today)));
            Assert.Equal(-40, Balance(cash));
            Assert.Equal(0, Balance(other));
            Assert.Equal(2, base_db.dbFunction.GetDecimalValue("select count(*) from FinanceRecord"));
        }
    }
}
