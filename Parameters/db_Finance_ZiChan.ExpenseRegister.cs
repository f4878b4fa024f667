using System.Data;

namespace Parameters
{
    /// <summary>
    /// The accounts of one kind (资产类别) as the expense register's asset tree reads them (FrmQ_费用登记查询): the groups
    /// of that tree (滞销积压, 折旧, 使用管理) are account kinds; only the accounts in use (停用 = 0) count.
    /// </summary>
    public partial class db_Finance_ZiChan
    {
        static string 类别条件(string str_资产类别)
        {
            return "停用 = 0 and 资产类别 = '" + (str_资产类别 ?? "").Replace("'", "''") + "'";
        }

        /// <summary>The first account of the kind (o_Finance_ZiChan), null when there is none.</summary>
        public static object SelectFirstByKind(string str_资产类别)
        {
            os_Finance_ZiChan objs = SelectAllByKind(str_资产类别) as os_Finance_ZiChan;
            return objs != null && objs.objs != null && objs.objs.Length > 0 ? objs.objs[0] : null;
        }

        /// <summary>The kind's total: one row, column 金额 the sum of its accounts' balances.</summary>
        public object SelectSumByKind(string str_资产类别)
        {
            return dbFunction.GetDataSet("select ifnull(sum(金额), 0) as 金额 from Finance_ZiChan where " + 类别条件(str_资产类别));
        }

        /// <summary>The accounts of the kind (os_Finance_ZiChan) in the order of their IDs; null when there is none.</summary>
        public static object SelectAllByKind(string str_资产类别)
        {
            os_Finance_ZiChan objs = new os_Finance_ZiChan();
            return objs.Mapping(dbFunction.GetDataSet("select * from Finance_ZiChan where " + 类别条件(str_资产类别) + " order by 资产分类ID")) ? objs : null;
        }
    }
}
