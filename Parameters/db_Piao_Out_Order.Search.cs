using System.Data;

namespace Parameters
{
    public partial class db_Piao_Out_Order
    {
        /// <summary>
        /// 销售订单(视图 销售订单查询)中符合条件 cond(" and ..." 的条件串)的订单
        /// </summary>
        public DataSet QueryPiao(string cond)
        {
            return dbFunction.GetDataSet("select * from 销售订单查询 where 1=1 " + cond + " order by 录入日期, 订单票ID");
        }

        /// <summary>
        /// 销售订单明细(视图 销售订单明细查询)中符合条件 cond 的明细;topCount 大于 0 时只取前 topCount 行
        /// </summary>
        public DataSet QueryMingXi(string cond, int topCount)
        {
            return dbFunction.GetDataSet("select * from 销售订单明细查询 where 1=1 " + cond + " order by 录入日期, 订单票ID, 订单帐ID"
                + (topCount > 0 ? " limit " + topCount : ""));
        }
    }
}
