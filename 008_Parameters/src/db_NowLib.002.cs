using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>
        /// 当前库存(视图 NowStockView,一行一个库存批次),cond 为 where 子句
        /// </summary>
        public DataSet Query(string cond)
        {
            return (DataSet)((DBConnect)dbFunction).GetDataSet("select * from NowStockView " + cond);
        }

        /// <summary>
        /// 执行一条查询语句
        /// </summary>
        public DataSet QuerySQL(string strSQL)
        {
            return (DataSet)((DBConnect)dbFunction).GetDataSet(strSQL);
        }
    }
}
