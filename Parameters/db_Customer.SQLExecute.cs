/*
 * Runs the caller's SQL text unchanged through dbFunction and returns the resulting DataSet.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Customer
    {
        /// <summary>
        /// 执行查询语句(生日提醒读 v_customer)
        /// </summary>
        public DataSet SQLExecute(string sql)
        {
            return dbFunction.GetDataSet(sql);
        }
    }
}
