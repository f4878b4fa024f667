// The bills the report tests enter, through the program's own rule classes (as the bill forms save and audit
// them), on a fresh account set made from Schema.sql.
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using Parameters;
using Parameters.CaiGou;
using Parameters.CaiWu;
using Parameters.XiaoShou;
using Xunit;

namespace Tests.Query_
{
    static class QueryBills
    {
        internal static void NewAccountSet()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Frame/Database/Schema.sql"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            string dir = Path.Combine(Path.GetTempPath(), "query_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            global_Set.ReportPath = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
            biz_Right.os_NowOperatorRights = new os_Right();
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工("仓库");
        }

        internal static int Goods(string name, decimal price)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 零售价 = price }, ref id));
            return id;
        }

        internal static int Supplier(string name)
        {
            int id = 0;
            Assert.True(biz_Supplier.Add(new o_Supplier { 名称 = name }, ref id));
            return id;
        }

        // the cash account a new account set starts with
        static int Cash()
        {
            return 1;
        }

        // An audited stock-in bill of qty of one goods at cost into a warehouse from a supplier, paid in full.
        internal static int StockIn(int goodsID, decimal qty, decimal cost, int supplierID = 1, int libID = 1, DateTime? date = null)
        {
            DateTime d = date ?? DateTime.Today;
            int piaoID = 0;
            Assert.True(biz_Piao_In.Add(new o_Piao_In { 供应商ID = supplierID, 仓库ID = libID, 日期 = d, 时间 = d, 操作员 = "管理员", 品种数 = 1, 入库金额 = qty * cost }, ref piaoID));
            Assert.True(biz_Zhang_In.Add(new o_Zhang_In { 入库票ID = piaoID, 商品ID = goodsID, 数量 = qty, 进价 = cost, 金额 = qty * cost, 时间 = d, 帐供应商ID = supplierID, 批号 = "" }));
            var pay = new stru_付款参数集 { 顾客或供应商ID = supplierID, 资产分类ID = Cash(), 付款方式 = "现金", 金额 = qty * cost, 日期 = d, 财务记录类型 = enumFinanceRec.供应商_采购, 票付款明细 = new stru_单票付款信息[0] };
            Assert.Equal("", 采购入库.Auditing_采购入库_采购退货(piaoID.ToString(), pay, Enum_库存初始化方式.无).strMsg);
            return piaoID;
        }

        // An audited sale of qty of one goods at price from warehouse 1, paid in cash, with the cost and profit the sales
        // form writes (the stock's cost); the audit takes the stock.
        internal static int Sale(int goodsID, decimal qty, decimal price, decimal cost, int customerID = 1, DateTime? date = null, string 销售方式 = "现场零售", string 票号 = "")
        {
            DateTime d = date ?? DateTime.Today;
            int piaoID = 0;
            Assert.True(biz_Piao_Out.Add(new o_Piao_Out { 顾客ID = customerID, 仓库ID = 1, 日期 = d, 时间 = d, 操作员 = "管理员", 票状态 = "草稿", 销售方式 = 销售方式, 票号 = 票号, 品种数 = 1, 销售金额 = qty * price, 成本金额 = qty * cost, 利润 = qty * (price - cost) }, ref piaoID));
            Assert.True(biz_Zhang_Out.Add(new o_Zhang_Out { 销售票ID = piaoID, 商品ID = goodsID, 仓库ID = 1, 数量 = qty, 卖价 = price, 进价 = cost, 销售金额 = qty * price, 成本金额 = qty * cost, 利润 = qty * (price - cost), 时间 = d, 批号 = "" }));
            stru_销售收款参数集 pay = new stru_销售收款参数集();
            pay.Int_票ID = piaoID;
            pay.顾客ID = customerID;
            pay.日期 = d;
            pay.财务记录类型 = enumFinanceRec.顾客_销售;
            pay.deci_收款额 = qty * price;
            pay.deci_收银 = qty * price;
            pay.stru_收款方式 = new[] { new stru_销售一种收款信息 { 付款方式 = "现金", 资产分类ID = Cash(), 金额 = qty * price } };
            Assert.Equal("", 销售出库.Auditing_Trans_销售审核(pay));
            return piaoID;
        }

        // Another warehouse (a new account set starts with warehouse 1).
        internal static int Warehouse(string name)
        {
            int id = 0;
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = name }, ref id));
            Common.ComRefresh_小资料仓库.Refresh_小资料仓库员工("仓库");     // as the warehouse dialog does after saving
            return id;
        }

        // A transfer of qty of one goods at cost from one warehouse to another, audited unless draft is asked for.
        internal static int Transfer(int goodsID, decimal qty, decimal cost, int fromID, int toID, bool audit = true)
        {
            int piaoID = 0;
            Assert.True(biz_Piao_To.Add(new o_Piao_To { 从仓库ID = fromID, 到仓库ID = toID, 日期 = DateTime.Today, 时间 = DateTime.Now, 操作员 = "管理员", 品种数 = 1, 调库金额 = qty * cost, 票状态 = "草稿" }, ref piaoID));
            Assert.True(biz_Zhang_To.Add(new o_Zhang_To { 调库票ID = piaoID, 商品ID = goodsID, 数量 = qty, 进价 = cost, 金额 = qty * cost, 时间 = DateTime.Now, 批号 = "" }));
            if (audit) Assert.Equal("", Parameters.KuCun.调库管理.AuditingPiaoTo(piaoID.ToString(), "调帐,直接增减库存"));
            return piaoID;
        }

        // The logged-in operator's rights cache holds these business rights (权限类别, 业务权限名称).
        internal static void Rights(params string[] groupAndName)
        {
            var os = new os_Right { objs = new o_Right[groupAndName.Length / 2] };
            for (int i = 0; i < os.objs.Length; i++)
                os.objs[i] = new o_Right { 权限类别 = groupAndName[2 * i], 业务权限名称 = groupAndName[2 * i + 1] };
            biz_Right.os_NowOperatorRights = os;
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        internal static void Field<TForm, T>(TForm form, string name, T value)
        {
            typeof(TForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, value);
        }

        internal static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }
    }
}
