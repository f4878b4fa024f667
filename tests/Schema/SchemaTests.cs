// The schema (Frame/Database/Schema.sql): a new account set made from it as Frm_MdbManage makes one,
// and one call of each stored procedure that a job reaches, through the program's data-layer classes.
using System;
using System.IO;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests.Schema
{
    [Collection("Database")]
    public class SchemaTests
    {
        // A new account set in a temp folder, made from the schema's GO-separated commands as Frm_MdbManage
        // makes one, through the connection the client opens in single-machine mode.
        static void NewAccountSet()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Frame", "Database"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            string dir = Path.Combine(Path.GetTempPath(), "schema_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            global_Set.save_log_Path = dir + Path.DirectorySeparatorChar;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        // An audited sales ticket of two goods: A (10 each, no fixed points) x2 and B (5, 2 fixed points) x1.
        static int NewSale()
        {
            int idA = 0, idB = 0, idPiao = 0;
            new db_Goods().Insert(new o_Goods { 品名 = "A", 零售价 = 10 }, ref idA);
            new db_Goods().Insert(new o_Goods { 品名 = "B", 零售价 = 5, 积分金额 = 2 }, ref idB);
            Assert.True(new db_Piao_Out().Insert(new o_Piao_Out { 票状态 = "已审核", 顾客ID = 1, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = "管理员", 付款方式 = "现金", 品种数 = 2, 销售金额 = 25, 成本金额 = 13, 收款额 = 25, 利润 = 12 }, ref idPiao));
            Assert.True(new db_Zhang_Out().Insert(new o_Zhang_Out { 销售票ID = idPiao, 商品ID = idA, 数量 = 2, 卖价 = 10, 销售金额 = 20, 成本金额 = 10, 利润 = 10 }));
            Assert.True(new db_Zhang_Out().Insert(new o_Zhang_Out { 销售票ID = idPiao, 商品ID = idB, 数量 = 1, 卖价 = 5, 销售金额 = 5, 成本金额 = 3, 利润 = 2 }));
            return idPiao;
        }

        [Fact]
        public void NewAccountSet_StartsWithTheAdministratorDefaultCustomerAndServerSettings()
        {
            NewAccountSet();
            // o_Operator reads its columns through the hidden string table, so the row is read here directly.
            Assert.Equal(SymmetryCrypt.MD5_Encrypt(""), base_db.dbFunction.GetDataSet("select * from YPI_Operator").Tables[0].Rows[0]["密码"]);   // the password rule of Frm_屏幕锁定: empty at first
            Assert.Equal("零售顾客", biz_Customer.GetDefaultCustomer().顾客名称);
            Assert.True(global_Set.LoadAll_ServerSetting());                      // Frm_帐套 accepts the set only then
        }

        [Fact]
        public void SalesAudit_Procedures_PointsAmountsAndConsistency()
        {
            NewAccountSet();
            int id = NewSale();
            var db = new db_Piao_Out();
            Assert.Equal(20m, db.get_销售票总金额(id.ToString(), false, true, 1m));     // goods with fixed points left out
            Assert.Equal(25m, db.get_销售票总金额(id.ToString(), false, false, 1m));
            Assert.Equal(2m, db.get_商品固定积分_销售票(id.ToString(), false, 1m));
            Assert.Equal("", db.Check_票帐数据一致性(id));                                  // also runs sp_Query_票_POS_计算利润
        }

        [Fact]
        public void ShiftHandover_PutsTheOpenTicketsInTheNewShift()
        {
            NewAccountSet();
            int id = NewSale();
            Assert.Equal("", biz_ChangeGroup.EndWork("管理员", 25m, "", 25m));                 // p_SetChangeGroup
            Assert.NotEqual(0, biz_Piao_Out.Query_oByID(id.ToString()).班组ID);
        }

        [Fact]
        public void CashierReport_TakingsOfTheDayByCashier()
        {
            NewAccountSet();
            NewSale();
            var ds = new db_YingSF_rec().Select_收银报表(DateTime.Today);               // sp_xianjin_Statistics_newly_usr_new
            Assert.Equal("管理员", ds.Tables[0].Rows[0]["操作员"].ToString());
            Assert.Equal(25m, Convert.ToDecimal(ds.Tables[0].Rows[0]["收款额"]));
        }
    }
}
