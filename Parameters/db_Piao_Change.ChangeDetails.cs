/*
 * Returns up to top rows of vw_Zhang_转换明细 matching cond. top is text, so "50" gives select top 50.
 */
namespace Parameters
{
    public partial class db_Piao_Change
    {
        /// <summary>
        /// 转换票的明细：每张票转换前(changetype=1)、转换后(changetype=2)的商品行
        /// </summary>
        public System.Data.DataSet SelectZhang_转换明细(string cond, string top)
        {
            string sql = "select top " + top + " * from vw_Zhang_转换明细 where " + cond;
            return dbFunction.GetDataSet(sql);
        }
    }
}
