/*
 * Reads v_工艺明细 rows matching a caller-written condition, which must not include where itself,
 * ordered by 工艺明细ID.
 */
using System.Data;

namespace Parameters
{
    public partial class db_GongYi_Detail
    {
        /// <summary>
        /// 工艺明细及其商品、仓库(v_工艺明细),cond 不带 where
        /// </summary>
        public DataSet GetList(string cond)
        {
            return dbFunction.GetDataSet("select * from v_工艺明细 where " + cond + " order by 工艺明细ID");
        }
    }
}
