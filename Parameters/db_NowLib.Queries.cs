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
            return dbFunction.GetDataSet("select * from NowStockView " + cond);
        }

        /// <summary>
        /// 执行一条查询语句
        /// </summary>
        public DataSet QuerySQL(string strSQL)
        {
            return dbFunction.GetDataSet(strSQL);
        }
    

        /// <summary>
        /// 执行一条取单个数值的查询(如 Select Sum(库存数量) from Storage ...);没有值时为0
        /// </summary>
        public decimal GetDataTable_Sql(string strSQL)
        {
            DataSet ds = QuerySQL(strSQL);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            return Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
        }
    }
}
