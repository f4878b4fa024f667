/*
 * Gets purchase-order lines by handing an ID condition to db_Piao_In_Order.DoSearch明细.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Zhang_In_Order
    {
        /// <summary>
        /// 一张采购订单的明细
        /// </summary>
        public DataSet DoSearch(string str_订单票ID)
        {
            // int.Parse throws on text that is not a number, so no query runs.
            return new db_Piao_In_Order().DoSearch明细("订单票ID=" + int.Parse(str_订单票ID));
        }
    }
}
