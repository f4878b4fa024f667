/*
 * A thin static facade over the data, rights, logging and printing helpers that returns lookups as
 * object, so the caller casts them itself. One CurrentUserInfo instance is shared through
 * CurrentUser. Its check asks RightManage.RightCheck. A receipt takes two steps: GetReport_客户收款凭条
 * reads the record by ID, then PrintPaperReport prints it only if it is an o_YingSF_rec.
 */
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 客户对票收款（Frm_CustomerPiaoPay）用的业务入口：提示、当前操作员的权限、顾客与销售票的读取、日志、收款凭条的打印
    /// </summary>
    public static class InternetLogic
    {
        /// <summary>
        /// 当前操作员
        /// </summary>
        public class CurrentUserInfo
        {
            /// <summary>当前操作员是否有某类别下的某项权限（登录时读入的权限）</summary>
            public bool B_HaveRight(string str_权限类别, string str_权限名称)
            {
                return RightManage.RightCheck.IsHaveRight(str_权限类别, str_权限名称);
            }
        }

        /// <summary>
        /// Created once for the type; every caller of CurrentUser gets this same instance, which
        /// holds no state of its own.
        /// </summary>
        static readonly CurrentUserInfo _CurrentUser = new CurrentUserInfo();

        public static CurrentUserInfo CurrentUser
        {
            get { return _CurrentUser; }
        }

        /// <summary>在窗口上提示一句话</summary>
        public static void ShowInForm(string str_信息)
        {
            MessageBox.Show(str_信息);
        }

        /// <summary>重新读出一个顾客（o_Customer），没有时为 null</summary>
        public static object GetCustomerInfo(string str_顾客ID)
        {
            return biz_Customer.Query_oByID(str_顾客ID);
        }

        /// <summary>按条件读出销售票（os_Piao_Out，条件用视图 销售票 的列，如 Fpiao_id）；没有票时为 null</summary>
        public static object GetPiaoCS(string str_条件)
        {
            // The caller's condition text goes straight after WHERE, so it must already be a full
            // condition on the view's columns.
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet("SELECT * FROM [销售票] WHERE " + str_条件);
            os_Piao_Out os = new os_Piao_Out();
            // When Mapping reports failure, null is returned rather than an unfilled os_Piao_Out.
            if (!os.Mapping(ds))
            {
                return null;
            }
            return os;
        }

        /// <summary>写操作日志</summary>
        public static void WriteLog(string str_类别, string str_内容)
        {
            Common.LogHelper.WriteLog(str_类别, str_内容);
        }

        /// <summary>客户收款凭条：一条收款记录（o_YingSF_rec）</summary>
        public static object GetReport_客户收款凭条(string str_付款记录ID)
        {
            return biz_YingSF_rec.Query_oByID(str_付款记录ID);
        }

        /// <summary>打印凭条</summary>
        public static void PrintPaperReport(object report, Common.printType printtype)
        {
            o_YingSF_rec oRec = report as o_YingSF_rec;
            // Anything other than an o_YingSF_rec, including null from a failed lookup, prints
            // nothing.
            if (oRec == null)
            {
                return;
            }
            Common.ToPrint.print_收付款(oRec, printtype);
        }

        public static int objToInt(string str)
        {
            return DataType.strToInt(str);
        }
    }
}
