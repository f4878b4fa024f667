using System.Data;

namespace Parameters
{
    public partial class db_Supplier
    {
        /// <summary>The suppliers' payable (应付款) and prepaid (预付款) totals; cond ("" for all) picks the suppliers.</summary>
        public DataSet SelectAccountSumByCond(string cond)
        {
            return dbFunction.GetDataSet("select ifnull(sum(应付额), 0) as 应付款, ifnull(sum(预付款), 0) as 预付款 from [供应商资料]"
                + (cond == "" ? "" : " where " + cond));
        }
    }
}
