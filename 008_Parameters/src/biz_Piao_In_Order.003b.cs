namespace Parameters
{
    public partial class biz_Piao_In_Order
    {
        /// <summary>
        /// 按条件取第一张采购订单，没有时返回null
        /// </summary>
        public static o_Piao_In_Order Query_oByCond(string cond)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            os_Piao_In_Order os = new os_Piao_In_Order();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os.objs[0];
        }
    }
}
