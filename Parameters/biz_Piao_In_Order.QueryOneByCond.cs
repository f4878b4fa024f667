/*
 * Reads purchase orders with a select on t_Piao_In_Order through the shared base_db.dbFunction
 * rather than a db_Piao_In_Order object, and returns the first mapped order.
 */
using Frame.Database;

namespace Parameters
{
    public partial class biz_Piao_In_Order
    {
        /// <summary>
        /// 按条件取第一张采购订单，没有时返回null
        /// </summary>
        public static o_Piao_In_Order Query_oByCond(string cond)
        {
            os_Piao_In_Order os = new os_Piao_In_Order();
            if (!os.Mapping(base_db.dbFunction.GetDataSet("select * from t_Piao_In_Order where " + cond)))
            {
                return null;
            }
            return os.objs[0];
        }
    }
}
