/*
 * Counts for the home page. SelectRec counts rows of 出库预警 for a clause that must include its own
 * where keyword. SelectDate counts rows of 采购订单预警 and appends a condition that starts with " and".
 * The db_Customer counters pass a fixed table name and a bare condition to a shared helper, which
 * adds where only when a condition is given.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Piao_Out
    {
        /// <summary>
        /// 主页出库、入库预警: [出库预警] 中满足条件(where 开头)的已审核销售票张数
        /// </summary>
        public static DataSet SelectRec(string strWhere)
        {
            // An empty strWhere counts every row of the view.
            return dbFunction.GetDataSet("select count(*) from [出库预警] " + strWhere);
        }
    }

    public partial class db_Piao_In_Order
    {
        /// <summary>
        /// 主页到期采购订单预警: [采购订单预警] 中满足条件(and 开头)的订单数
        /// </summary>
        public DataSet SelectDate(string cond)
        {
            // Because the query already has where 1=1, an empty cond counts all orders.
            return dbFunction.GetDataSet("select count(*) from [采购订单预警] where 1=1 " + cond);
        }
    }

    public partial class db_Customer
    {
        // 主页各资料按钮上的记录数(cond 为空时全部)
        public int Customer_Num(string cond) { return Num("[Customer（顾客资料表）]", cond); }
        public int Supply_Num(string cond) { return Num("[供应商资料]", cond); }
        public int PartPrice_Num(string cond) { return Num("[商品基础档案]", cond); }
        public int PartOut_Num(string cond) { return Num("[piao_out]", cond); }
        public int Device_Num(string cond) { return Num("[ComputerLogin]", cond); }
        public int AddressBook_Num(string cond) { return Num("[员工]", cond); }

        /// <summary>
        /// An empty cond passes "" to SelectAllCount, so the whole table is counted; any other cond
        /// becomes "where " followed by cond.
        /// </summary>
        private int Num(string tableName, string cond)
        {
            return SelectAllCount(tableName, cond == "" ? "" : "where " + cond);
        }
    }
}
