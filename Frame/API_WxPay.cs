/*
 * Wraps the WeChat Pay SDK for payment-code charges and refunds. The constructor writes the
 * credentials into WxPayConfig's static settings, so all instances share them and the last one
 * constructed wins. Run and refund only forward to MicroPay.
 */
using WeiXinZhiFu;
using WxPayAPI;

namespace Frame
{
    /// <summary>
    /// 微信付款码支付和退款的接口：用开发者AppID、商户号、支付秘钥和子商户号设置微信支付SDK，再交给 MicroPay。
    /// </summary>
    public class API_WxPay
    {
        public API_WxPay(string appID, string mchID, string key, string subMchID)
        {
            WxPayConfig.APPID = appID;
            WxPayConfig.MCHID = mchID;
            WxPayConfig.KEY = key;
            WxPayConfig.SUBMCHID = subMchID;
        }

        /// <summary>
        /// 付款码支付。MicroPay 以 "Success," 报告已付款，这里换成调用方（biz_移动支付）认得的“支付成功”；其余原样返回。
        /// </summary>
        public string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body, ref string transaction_id)
        {
            string msg = MicroPay.Run(payMoney, auth_code, outTradeNo, str_body, ref transaction_id);
            // Only this exact reply is mapped; any other text, errors included, reaches the caller
            // unchanged.
            if (msg == "Success,")
            {
                return "支付成功";
            }
            return msg;
        }

        public bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额, int dec_申请退款金额, ref string msg)
        {
            return MicroPay.refund(str_微信订单号, str_商户订单号, str_商户退款单号, dec_订单金额, dec_申请退款金额, ref msg);
        }
    }
}
