namespace Parameters
{
    public partial class o_Piao_Out_Order
    {
        /// <summary>出票类型：销售订单编辑窗口按它决定售价、金额可否直接改（零售单可以）；订单票表里没有这一列，不保存</summary>
        public string 出票类型 { get; set; }
    }
}
