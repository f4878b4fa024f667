using System.Data;

namespace Parameters
{
    public partial class db_Finance_ZiChan
    {
        /// <summary>
        /// A total of the accounts in use as the cash book's summary shows it (Frm_FinanceRecord): "库存" the accounts
        /// outside the cash flow (fixed assets), any other the cash accounts (小金库). null when there is no such account.
        /// </summary>
        public static object GetLastNumberCell(string str_栏目)
        {
            string cond = str_栏目 == "库存" ? "是否为现金流 = 0" : "是否为现金流 <> 0 and 资产类别 = '小金库'";
            DataSet ds = dbFunction.GetDataSet("select ifnull(sum(金额), 0) as 金额, count(*) as 笔数 from Finance_ZiChan where 停用 = 0 and " + cond);
            if (ds == null || ds.Tables[0].Rows.Count == 0 || System.Convert.ToInt32(ds.Tables[0].Rows[0]["笔数"]) == 0)
            {
                return null;
            }
            o_Finance_ZiChan o = new o_Finance_ZiChan();
            o.Mapping(ds.Tables[0].Rows[0]);
            o.名称 = str_栏目;
            return o;
        }

        /// <summary>
        /// The total of the other cash-flow accounts in use (bank, WeChat, Alipay ...: all but 小金库), as the summary's
        /// bank figure.
        /// </summary>
        public decimal GetLastNumberCellSource(string str_栏目)
        {
            return dbFunction.GetDecimalValue("select ifnull(sum(金额), 0) from Finance_ZiChan where 停用 = 0 and 是否为现金流 <> 0 and 资产类别 <> '小金库'");
        }
    }
}
