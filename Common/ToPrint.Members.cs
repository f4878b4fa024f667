/*
 * Shared printing helpers for ToPrint: report name constants, a table-existence probe, and steps
 * that fill an Frm_PrintBase with SetPara values before it is shown. print_收入支出打印 shows the order
 * of steps: load the record, resolve the account and category names, set the fields, add the
 * footer, then open the dialog. SQLString, ParaTitle and my supply a query helper, report
 * parameter names, and operator details looked up by name.
 */
using System.Data;
using System.IO;
using Frame;
using Frame.Database;
using Parameters;

namespace Common
{
    /// <summary>
    /// 打印公用：报表名称、占位符、页脚、背景，入库单参数，收入支出单
    /// </summary>
    public static partial class ToPrint
    {
        /// <summary>采购订单的报表名称</summary>
        const string PJD采购订单 = "采购订单";
        /// <summary>销售订单的报表名称</summary>
        const string PJD销售订单 = "销售订单";
        /// <summary>调库单的报表名称</summary>
        const string PJD库存调整单 = "库存调整单";

        /// <summary>
        /// SQL中单据ID列表的占位符
        /// </summary>
        public const string strInition = "@单据ID列表";

        /// <summary>
        /// 表或视图是否存在
        /// </summary>
        public static bool is_ExitTable(string str_表名)
        {
            try
            {
                // where 1=0 returns no rows but still fails for an unknown name, and any exception
                // is treated as not found.
                return base_db.dbFunction.GetDataSet("select * from " + str_表名 + " where 1=0", "", false) != null;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 入库单的付款、仓库、票号、备注等参数
        /// </summary>
        static void SetPara_AnalyseTu_Piao_In(Frm_PrintBase pb, o_Piao_In p)
        {
            // A missing warehouse prints as an empty name instead of failing.
            o_Lib lib = biz_Lib.Query_oByID(p.仓库ID.ToString());
            pb.SetPara("仓库", lib == null ? "" : lib.仓库名称);
            pb.SetPara("票号", p.票号);
            pb.SetPara("单据号", p.单据号);
            pb.SetPara("采购员", p.采购员);
            pb.SetPara("付款方式", p.付款方式);
            // Money values are printed with two decimals, so 50 prints as 50.00.
            pb.SetPara("付款额", p.付款额.ToString("0.00"));
            pb.SetPara("欠款额", p.欠款额.ToString("0.00"));
            pb.SetPara("优惠额", p.优惠额.ToString("0.00"));
            pb.SetPara("票状态", p.票状态);
            pb.SetPara("备注", p.备注);
        }

        /// <summary>
        /// 页脚：单位名称和两行脚注
        /// </summary>
        static void SetReportFooterAuto(Frm_PrintBase fm)
        {
            fm.SetPara("单位名称", global_Set.sReportCompanyName);
            fm.SetPara("脚注1", global_Set.sReportFootnote1);
            fm.SetPara("脚注2", global_Set.sReportFootnote2);
        }

        /// <summary>
        /// 打印背景图：报表目录下与报表同名的 .jpg
        /// </summary>
        static void setToPrintBackgroundImage(Frm_PrintBase fm)
        {
            // A null ReportPath becomes "", so the image is then looked for relative to the
            // working directory. If no file exists, no background parameter is set.
            string file = Path.Combine(global_Set.ReportPath ?? "", fm.Text + ".jpg");
            if (File.Exists(file))
            {
                fm.SetPara("背景图片", file);
            }
        }

        /// <summary>
        /// 打印收入支出单
        /// </summary>
        public static void print_收入支出打印(string str_费用记录ID)
        {
            // The ID string is turned into an int before it goes into the condition. If no record
            // matches, nothing is printed and no message is shown.
            o_FinanceRecord o = biz_FinanceRecord.Query_oByCond("费用记录ID = " + DataType.int_from_obj(str_费用记录ID).ToString());
            if (o == null)
            {
                return;
            }
            o_Finance_ZiChan zc = biz_Finance_ZiChan.Query_oByID(o.资产分类ID.ToString());
            o_Finance_JingYing jy = biz_Finance_JingYing.Query_oByID(o.经营分类ID.ToString());
            Frm_PrintBase fm = new Frm_PrintBase("收入支出单", "", printType.prType_预览_打印);
            fm.SetPara("单号", o.费用记录ID);
            fm.SetPara("收入或支出", o.收入或支出);
            // The account and category names fall back to empty text when their lookup finds
            // nothing.
            fm.SetPara("账户", zc == null ? "" : zc.名称);
            fm.SetPara("经营分类", jy == null ? "" : jy.名称);
            fm.SetPara("金额", o.金额.ToString("N2"));
            // The same amount appears twice. In a comma-grouping culture, 1234.5 shows as 1,234.50
            // and as 壹仟贰佰叁拾肆元伍角整.
            fm.SetPara("金额大写", PrintString.funFormartMoney(o.金额, false));
            fm.SetPara("经办人", o.经办人);
            fm.SetPara("操作员", o.操作员);
            fm.SetPara("备注", o.备注);
            fm.SetPara("制表人", global_Set.sNowOperatorName);
            SetReportFooterAuto(fm);
            // The footer is set last and the dialog is modal, so this call returns only when the
            // form closes.
            fm.ShowDialog();
        }
    }

    /// <summary>
    /// 取数据表
    /// </summary>
    public static class SQLString
    {
        /// <summary>
        /// SQL的结果表(出错时为空表)；参数暂不用
        /// </summary>
        public static DataTable GetDataTable(string SQL, object paras)
        {
            DataSet ds = base_db.dbFunction.GetDataSet(SQL, "", false);
            // A null result, or one without tables, gives an empty table, so callers can read Rows
            // without null checks.
            return ds == null || ds.Tables.Count == 0 ? new DataTable() : ds.Tables[0];
        }
    }

    /// <summary>
    /// 报表参数名
    /// </summary>
    public static class ParaTitle
    {
        public const string S制单人性别 = "制单人性别";
        public const string S制单人亲昵称呼 = "制单人亲昵称呼";
    }

    /// <summary>
    /// 当前操作员(按姓名对应员工资料)
    /// </summary>
    public static class my
    {
        /// <summary>
        /// 当前操作员是女性
        /// </summary>
        public static bool isMe女性()
        {
            o_Employee e = biz_Employee.Query_oBy姓名(global_Set.sNowOperatorName);
            // The employee is matched by name. No match, or any value other than 女, counts as not
            // female.
            return e != null && e.性别 == "女";
        }

        /// <summary>
        /// 当前操作员的亲昵称呼，如"张女士"、"李先生"
        /// </summary>
        public static string g_UserAjunctName
        {
            get
            {
                string name = global_Set.sNowOperatorName ?? "";
                // Takes the first character of the name and adds 女士 or 先生; an empty name gives the
                // title alone.
                return (name == "" ? "" : name.Substring(0, 1)) + (isMe女性() ? "女士" : "先生");
            }
        }
    }
}
