namespace Frame.XiaoShou
{
    /// <summary>
    /// 要通过第三方支付收款的销售方式
    /// </summary>
    public enum BillType
    {
        VIP店销售,
        连锁店销售
    }
}
