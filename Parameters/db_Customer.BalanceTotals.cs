using System.Data;

namespace Parameters
{
    public partial class db_Customer
    {
        /// <summary>The customers' receivable (应收款) and received-in-advance (预收款) totals; cond ("" for all) picks the customers.</summary>
        public DataSet SelectAccountSumByCond(string cond)
        {
            return dbFunction.GetDataSet("select ifnull(sum(应收额), 0) as 应收款, ifnull(sum(预收款), 0) as 预收款 from [Customer（顾客资料表）]"
                + (cond == "" ? "" : " where " + cond));
        }
    }
}
