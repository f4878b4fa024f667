/*
 * Gets sales-order lines through db_Piao_Out_Order.QueryMingXi.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Zhang_Out_Order
    {
        /// <summary>
        /// 一张销售订单的明细
        /// </summary>
        public DataSet QueryMingXi(string str_订单票ID)
        {
            // The condition starts with " and"; int.Parse throws on an ID that is not a number.
            return new db_Piao_Out_Order().QueryMingXi(" and 订单票ID=" + int.Parse(str_订单票ID), 0);
        }
    }
}
