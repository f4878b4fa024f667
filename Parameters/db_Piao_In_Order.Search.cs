using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_In_Order
    {
        /// <summary>
        /// 采购订单(视图 采购订单查询)中符合条件 cond 的订单;日期可写成 Access 的 #yyyy-MM#(录入日期为年月)
        /// </summary>
        public DataSet DoSearch(string cond)
        {
            return dbFunction.GetDataSet("select * from 采购订单查询 where " + cond.Replace("#", "'") + " order by 录入日期, 订单票ID");
        }

        /// <summary>
        /// 采购订单明细(视图 采购订单明细查询)中符合条件 cond 的明细
        /// </summary>
        public DataSet DoSearch明细(string cond)
        {
            return dbFunction.GetDataSet("select * from 采购订单明细查询 where " + cond.Replace("#", "'") + " order by 录入日期, 订单票ID, 订单帐ID");
        }
    }
}
