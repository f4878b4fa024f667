namespace Parameters
{
    public partial class db_FinanceRecord
    {
        /// <summary>
        /// The expense register's records (FrmQ_费用登记查询, view V_费用登记) that cond picks; topCount 0 reads all.
        /// </summary>
        public object SelectTopByCond(string cond, int topCount)
        {
            return dbFunction.GetDataSet("select " + (topCount == 0 ? "" : " top " + topCount.ToString()) + " * from V_费用登记 where " + cond + " order by 年月, 费用记录ID");
        }
    }
}
