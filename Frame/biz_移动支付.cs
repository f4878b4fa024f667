/*
 * Charges a scanned customer payment code for an order amount through either the alipay or the
 * WxPay client, and returns an empty string on success or a message otherwise. The gateway's
 * transaction number comes back through the ref argument. Each call builds a new client from
 * global_Set.payment, decrypting the stored secrets first.
 */
using alipay;
using System;

namespace Frame
{
	public class biz_移动支付
	{
		public static string do_支付宝支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_支付宝付钱条码, ref string string_支付宝返回单号)
		{
			// A null code throws on Trim. A blank code returns a prompt before any client is
			// built.
			if (str_支付宝付钱条码.Trim() == "")
			{
				return "请扫用户付款码，暂时不能支付";
			}
			API_alipay get_支付宝API实例化 = biz_移动支付.get_支付宝API实例化();
			Parameter_Order_支付 parameter_Order_支付 = new Parameter_Order_支付();
			parameter_Order_支付.string_订单编号 = str_进销存订单唯一编号;
			parameter_Order_支付.decimal_订单金额 = decimal_支付金额;
			parameter_Order_支付.string_手机授权码 = str_支付宝付钱条码;
			parameter_Order_支付.string_订单名 = "POS支付";
			alipay.Log.write = new alipay.Log.Write_Log(SaveLog.Write_不发送日志);
			string text = get_支付宝API实例化.AlipayTradePay(parameter_Order_支付, ref string_支付宝返回单号);
			// The alipay client returns an empty string on success, so any text it returns is the
			// error.
			if (text != "")
			{
				return text;
			}
			return "";
		}

		public static string do_微信支付(string str_进销存订单唯一编号, decimal decimal_支付金额, string str_微信付钱条码, ref string string_微信返回单号)
		{
			if (str_微信付钱条码.Trim() == "")
			{
				return "请扫用户付款码，暂时不能支付";
			}
			API_WxPay get_微信API实例化 = biz_移动支付.get_微信API实例化();
			WeiXinZhiFu.Log.write = new WeiXinZhiFu.Log.Write_Log(SaveLog.Write_不发送日志);
			string text = get_微信API实例化.Run(decimal_支付金额, str_微信付钱条码, str_进销存订单唯一编号, "进销存的订单号" + str_进销存订单唯一编号, ref string_微信返回单号);
			// The WxPay client reports success in its message text, so that is mapped to the
			// empty-string convention.
			if (text.Contains("成功"))
			{
				return "";
			}
			return text;
		}

		private static API_WxPay get_微信API实例化()
		{
			string text = new SymmetryCrypt().DecryptString(global_Set.payment.wx_开发者支付秘钥);
			return new API_WxPay(global_Set.payment.wx_开发者AppID, global_Set.payment.wx_开发者商户号, text, global_Set.payment.wx_子商户商户号);
		}

		private static API_alipay get_支付宝API实例化()
		{
			// The token and keys are decrypted, while the AppID and PIDs are passed in as stored.
			string text = new SymmetryCrypt().DecryptString(global_Set.payment.ali_应用授权令牌);
			string text2 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_支付宝公钥);
			string text3 = new SymmetryCrypt().DecryptString(global_Set.payment.ali_开发者私钥);
			Parameter_SysInfo paramSysInfo = new Parameter_SysInfo(text2);
			Parameter_IsvInfo paramIsvInfo = new Parameter_IsvInfo(global_Set.payment.ali_开发者AppID, text3, global_Set.payment.ali_开发者PID, global_Set.payment.ali_子商户PID, text);
			return new API_alipay(paramSysInfo, paramIsvInfo);
		}
	}
}
