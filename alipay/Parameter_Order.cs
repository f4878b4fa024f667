/*
 * Carries the inputs of a barcode payment and of a refund as plain public fields. A refund points
 * back to its payment by that payment's order number and has its own request number.
 */
namespace alipay
{
    /// <summary>
    /// 条码支付的订单：订单编号（空则按时间生成）、订单名、金额和顾客手机上的付款授权码。
    /// </summary>
    public class Parameter_Order_支付
    {
        public string string_订单编号;
        public string string_订单名;
        public decimal decimal_订单金额;
        public string string_手机授权码;
    }

    /// <summary>
    /// 退款申请：原支付订单编号、本次退款请求编号、退款原因和退款金额。
    /// </summary>
    public class Parameter_Order_退款
    {
        public string string_支付订单编号;
        public string string_退款订单编号;
        public string string_退款原因;
        public decimal decimal_退款金额;
    }
}
