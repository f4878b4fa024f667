/*
 * Writes a whole sales order ticket through a new db_Piao_Out_Order's Update.
 */
namespace Parameters
{
    public partial class biz_Piao_Out_Order
    {
        /// <summary>修改订单票（整票）</summary>
        public static bool Modify(o_Piao_Out_Order obj1)
        {
            return new db_Piao_Out_Order().Update(obj1);
        }
    }
}
