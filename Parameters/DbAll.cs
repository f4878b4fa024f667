/*
 * Counts sales orders by delivery date for home-page alerts and counts rows in a caller-named
 * table. Each result is a DataSet holding one count cell.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 主页预警: 按交货日期数销售订单
    /// </summary>
    public static class DbAll
    {
        /// <summary>
        /// i_类型 0: 还有商品未出库(销售订单明细查询的未出库 > 0, 同生成销售单)且交货日期不晚于 dt 的订单数;
        /// 其它: 交货日期不早于 dt、已出货的订单数
        /// </summary>
        public static DataSet GetPiaoData(int i_类型, DateTime dt)
        {
            // Type 0 counts orders with any detail where 未出库 > 0 that are due on or before dt. Any
            // other value counts orders present in piao_out that are due on or after dt.
            string sql = "select count(*) from [订单票表] o where " + (i_类型 == 0
                ? "exists (select 1 from [销售订单明细查询] z where z.[订单票ID] = o.[订单票ID] and z.[未出库] > 0) and o.[交货日期] <= @p0"
                : "exists (select 1 from [piao_out] p where p.[订单票ID] = o.[订单票ID]) and o.[交货日期] >= @p0");
            // dt is passed as @p0 in "yyyy-MM-dd HH:mm:ss" form, so the time of day takes part in
            // the comparison.
            return ParamQuery.Table(sql, dt.ToString("yyyy-MM-dd HH:mm:ss")).DataSet;
        }
    }

    /// <summary>
    /// 主页保修预警查的库存表(表名由调用者给)
    /// </summary>
    public class NowLib : Frame.Database.base_db
    {
        /// <summary>表的记录数(查得到表时不为 null); 第二个参数不用</summary>
        public DataSet Select(string tableName, int i_条件)
        {
            return dbFunction.GetDataSet("select count(*) from [" + tableName + "]");
        }

        /// <summary>表中满足条件(where 开头)的记录数</summary>
        public DataSet SelectBase_Table(string strWhere, string tableName)
        {
            // An empty strWhere counts every row; otherwise it is appended verbatim after the
            // bracketed table name.
            return dbFunction.GetDataSet("select count(*) from [" + tableName + "] " + strWhere);
        }
    }
}
