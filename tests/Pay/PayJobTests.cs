using alipay;
using Frame;
using WxPayAPI;
using Xunit;

namespace Tests.Pay
{
    // A sale paid by a scanned Alipay or WeChat code goes through Frame.biz_移动支付 to API_alipay / API_WxPay
    // (MicroPay) and the SDK stand-ins, which can't reach the payment services: the payment ends unpaid, with a
    // message for the cashier and no trade number.
    [Collection("PaySdk")]
    public class PayJobTests
    {
        // An earlier test may have pointed the logs at a folder it has since deleted.
        public PayJobTests()
        {
            Frame.global_Set.save_log_Path = System.IO.Path.GetTempPath();
        }

        [Fact]
        public void AlipayScanPaymentEndsUnpaid()
        {
            string tradeNo = "";
            string msg = biz_移动支付.do_支付宝支付("P201", 12.5m, "281234567890123456", ref tradeNo);
            Assert.False(string.IsNullOrEmpty(msg));
            // The order number is handed back before the charge, so the caller can still query it.
            Assert.Equal("P201", tradeNo);
        }

        [Fact]
        public void AlipayPaymentWithoutAnOrderNumberGetsAGeneratedOne()
        {
            API_alipay api = new API_alipay(new Parameter_SysInfo(""), new Parameter_IsvInfo("app", "key", "isv", "pid", ""));
            Parameter_Order_支付 order = new Parameter_Order_支付();
            order.decimal_订单金额 = 12.5m;
            order.string_手机授权码 = "281234567890123456";
            string tradeNo = "";
            Assert.NotEqual("", api.AlipayTradePay(order, ref tradeNo));
            Assert.NotEqual("", tradeNo);
        }

        [Fact]
        public void WeChatScanPaymentEndsUnpaid()
        {
            string tradeNo = "";
            string msg = biz_移动支付.do_微信支付("P202", 12.5m, "134567890123456789", ref tradeNo);
            Assert.StartsWith("生成支付错误,", msg);
            Assert.Equal("", tradeNo);
        }

        [Fact]
        public void AlipayRefundAndTokenQueryEndInTheirErrorPaths()
        {
            API_alipay api = new API_alipay(new Parameter_SysInfo(""), new Parameter_IsvInfo("app", "key", "isv", "pid", ""));
            Parameter_Order_退款 refund = new Parameter_Order_退款();
            refund.string_支付订单编号 = "P201";
            refund.string_退款订单编号 = "R201";
            refund.decimal_退款金额 = 1m;
            Assert.NotEqual("", api.AlipayTradeRefund(refund));
            Assert.True(api.Query_AlipayOpenAuthTokenAppQuery("token").IsError);
            Assert.True(api.Query_AlipayOpenAuthTokenApp_Bycode("code").IsError);
            Assert.True(api.Query_AlipayOpenAuthTokenApp_ByRefreshToken("refresh").IsError);
        }

        [Fact]
        public void WeChatRefundEndsUnrefunded()
        {
            string msg = "";
            Assert.False(new API_WxPay("app", "mch", "key", "sub").refund("", "P202", "R202", 1250, 1250, ref msg));
        }
    }
}
