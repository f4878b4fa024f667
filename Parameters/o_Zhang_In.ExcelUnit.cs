namespace Parameters
{
    public partial class o_Zhang_In
    {
        /// <summary>
        /// 单位：采购入库商品导入从 Excel 带给入库单的一行（入库帐按商品自己的单位记，这一列不保存）
        /// </summary>
        public string une_Goods_UnitID { get; set; }
    }
}
