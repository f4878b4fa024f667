namespace Common
{
    /// <summary>
    /// MyComboBox 下拉内容类型
    /// </summary>
    public enum EnumContentType
    {
        /// <summary>
        /// 不自动加载
        /// </summary>
        none,
        /// <summary>
        /// 仓库
        /// </summary>
        仓库,
        /// <summary>
        /// 小资料(option=类别)
        /// </summary>
        小资料,
        /// <summary>
        /// 员工
        /// </summary>
        员工,
        /// <summary>
        /// 付款方式(资金帐户)
        /// </summary>
        付款方式
    }

    /// <summary>
    /// 小资料类别
    /// </summary>
    public enum Small_Class
    {
        单位,
        商品品牌,
        备注,
        付款方式,
        客户分类,
        供应商分类,
        所属区域,
        入库类别,
        摘要_财务,
        摘要_采购,
        摘要_盘点,
        摘要_调库,
        摘要_加工,
        摘要_损溢,
        摘要_销售
    }

    /// <summary>
    /// 选择商品窗口的功能类型
    /// </summary>
    public enum enum_选择商品类型
    {
        商品档案,
        单选,
        采购,
        进库,
        出库,
        销售出库,
        零售,
        批发,
        调库
    }

    /// <summary>
    /// 浮窗显示的票账类型
    /// </summary>
    public enum enum_浮窗显示票账类型
    {
        采购票,
        采购退货票,
        销售票,
        销售订单,
        出库订单
    }

    /// <summary>
    /// 打印方式
    /// </summary>
    public enum printType
    {
        /// <summary>
        /// 预览后打印
        /// </summary>
        prType_预览_打印,
        /// <summary>
        /// 不预览直接打印
        /// </summary>
        直接打印
    }
}
