using System.Data;

namespace Parameters
{
    public partial class db_FinanceRecord
    {
        /// <summary>
        /// The cash book's list (Frm_FinanceRecord): the records with their account, business category and state
        /// (view V_FinanceRecord) that cond picks; cond may end in GROUP BY / ORDER BY. topCount 0 reads all.
        /// </summary>
        public DataSet Query(string cond, int topCount)
        {
            string sql = "select " + (topCount == 0 ? "" : " top " + topCount.ToString()) + " * from V_FinanceRecord where " + cond;
            return dbFunction.GetDataSet(sql);
        }
    }
}
