namespace Parameters
{
    /// <summary>
    /// 商品资料的数据转换
    /// </summary>
    public class db_DataInfo
    {
        /// <summary>
        /// 启用多条码时要转换的商品条码: 商品条码栏里的条码(多个以逗号分开)
        /// </summary>
        public object Get_转换商品条码(o_Goods oGoods)
        {
            return oGoods.条码;
        }
    }
}
