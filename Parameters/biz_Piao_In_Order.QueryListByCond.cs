/*
 * Loads every purchase order matching cond through db_Piao_In_Order.SelectByCond and maps them
 * into one os_Piao_In_Order, which is null when mapping fails.
 */
namespace Parameters
{
    public partial class biz_Piao_In_Order
    {
        /// <summary>
        /// 按条件(可带 order by)取采购订单，没有时返回null
        /// </summary>
        public static os_Piao_In_Order Query_osByCond(string cond)
        {
            os_Piao_In_Order os = new os_Piao_In_Order();
            if (!os.Mapping(new db_Piao_In_Order().SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }
    }
}
