namespace Parameters
{
    public partial class o_Zhang_Out
    {
        /// <summary>
        /// 货号：销售出库商品导入从 Excel 带给销售单的一行，销售帐表里没有这一列，不保存
        /// </summary>
        public string gsp_HuoHao { get; set; }
    }
}
