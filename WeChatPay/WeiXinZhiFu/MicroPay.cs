/*
 * Charges a customer's payment code through WeChat Pay micropay and follows the payment until it
 * succeeds, fails or is reversed, with order query, refund, refund query and reversal helpers. Run
 * sends the charge and, when the outcome is pending, polls Query and finally calls Cancel. Query
 * turns an order's trade_state into a numeric code: 1 for paid, 2 for keep waiting and 0 for
 * final. Cancel and refund each call refundquery first and report success without sending a new
 * request when a refund already shows as successful.
 */
using System;
using WxPayAPI;
using System.Threading;

namespace WeiXinZhiFu
{
    public class MicroPay
    {
        /// <summary>
        /// 返回交易账单
        /// </summary>
        /// <param name="payMoney">交易金额</param>
        /// <param name="auth_code">授权码</param>
        /// <param name="outTradeNo">订单号</param>
        /// <param name="str_body">交易描述</param>
        /// <param name="transaction_id">交易ID</param>
        /// <returns></returns>
        public static string Run(decimal payMoney, string auth_code, string outTradeNo, string str_body, ref string transaction_id)
        {
            // Amounts are in yuan; anything above 999999 is rejected before any request is made.
            if (payMoney > 999999) return "支付金额不能大于999999";
            // Converts yuan to fen, for example 12.34 gives 1234; "0" formatting rounds, so 12.345
            // becomes 1235.
            int total_fee = int.Parse((payMoney * 100).ToString("0"));
            // Rejects amounts with more than two decimal places: 1235 does not equal 1234.5, so
            // 12.345 stops here.
            if (total_fee != payMoney * 100) return "支付金额不能为0" + payMoney;

            WxPayData data = new WxPayData();
            data.SetValue("auth_code", auth_code);//授权码
            data.SetValue("body", str_body);//商品描述
            data.SetValue("total_fee", total_fee);//交易金额 单位 分
            data.SetValue("out_trade_no", outTradeNo);//商户订单号

            // The 10 is passed as the SDK call's timeout argument; the other API calls below pass
            // 6.
            WxPayData result = WxPayApi.Micropay(data, 10);
            // A missing or FAIL return_code means the request failed at the communication level,
            // so only return_msg is available.
            if (!result.IsSet("return_code") || result.GetValue("return_code").ToString() == "FAIL")
            {
                string msg = result.IsSet("return_msg") ? result.GetValue("return_msg").ToString() : "";
                Log.Error("Do Micropay Result", msg);
                return "生成支付错误," + msg;
            }

            result.CheckSign();

            // Both return_code and result_code must be SUCCESS for the charge to count as paid
            // immediately; the WeChat transaction id is then handed back through the ref
            // parameter.
            if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
            {
                transaction_id = result.GetValue("transaction_id").ToString();
                return "Success,";
            }

            // USERPAYING (the customer still has to confirm) and SYSTEMERROR both leave the
            // outcome unknown and fall through to polling; any other err_code is final.
            if (result.GetValue("err_code").ToString() != "USERPAYING" && result.GetValue("err_code").ToString() != "SYSTEMERROR")
            {
                string err_code = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error("Do Micropay Result", new RegexUntil().GetErr_Code_Des(result.ToPrintStr()) + ": " + err_code);
                return "生成支付错误," + err_code;
            }

            //等待用户支付
            string out_trade_no = data.GetValue("out_trade_no").ToString();

            // Up to 20 queries with a 2-second pause after each pending answer, so waiting lasts
            // roughly 40 seconds plus request time.
            int depth = 20;
            while (depth-- > 0)
            {
                int succCode = 0;
                WxPayData queryResult = Query(out_trade_no, out succCode);
                // Code 2 covers USERPAYING and any state Query cannot classify, so both keep the
                // loop going.
                if (succCode == 2)
                {
                    Thread.Sleep(2000);
                    continue;
                }
                else if (succCode == 1)
                {
                    transaction_id = queryResult.GetValue("transaction_id").ToString();
                    return "Success,";
                }
                else
                {
                    // The logged text comes from the original micropay response, while the message
                    // returned to the caller prefers the query's trade_state_desc when it is
                    // present.
                    string msg = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                    Log.Error("Do Micropay" + depth, new RegexUntil().GetErr_Code_Des(result.ToPrintStr()) + msg);
                    if (queryResult.IsSet("trade_state_desc"))
                    {
                        msg = queryResult.GetValue("trade_state_desc").ToString();
                    }
                    return "扫描失败，" + msg + ",请收取其他方式";
                }
            }

            string str_错误原因 = "";
            // If polling runs out, the order is reversed; "Failed" means the reversal succeeded,
            // and "撤销失败" means it did not.
            if (Cancel(out_trade_no, ref str_错误原因, 5))
            {
                return "Failed";
            }
            return "撤销失败";
        }


        /// <summary>
        /// 返回是否退款成功
        /// </summary>
        /// <param name="out_trade_no"></param>
        /// <param name="is退款成功"></param>
        /// <returns></returns>
        public static string refundquery(string out_trade_no, ref bool is退款成功)
        {
            // Returns an empty string unless the request failed or err_code_des is non-empty; the
            // outcome itself comes back through the ref flag.
            WxPayData data = new WxPayData();
            WxPayData result;

            data.SetValue("out_trade_no", out_trade_no);
            result = WxPayApi.RefundQuery(data, 6);
            if (!result.IsSet("return_code") || result.GetValue("return_code").ToString() == "FAIL")
            {
                string msg = result.IsSet("return_msg") ? result.GetValue("return_msg").ToString() : "";
                Log.Error("refundquery Faild", msg);
                return "退款查询失败,";
            }

            result.CheckSign();

            if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
            {
                // The flag is only ever set to true here, never reset, so callers must initialise
                // it to false.
                is退款成功 = true;
            }
            // A non-empty err_code_des yields the failure string even if the flag was already set
            // above.
            if (result.IsSet("err_code_des") && result.GetValue("err_code_des").ToString() != "")
            {
                Log.Error("refundquery Result", result.GetValue("return_msg").ToString());
                return "退款查询失败,";
            }
            return "";
        }

        /// <summary>
        /// 返回错误原因 Else Return Null
        /// </summary>
        /// <param name="str_piaoHao"></param>
        /// <returns></returns>
        public static string isKeFuKuan(string str_piaoHao)
        {
            // Returns an empty string when the order does not exist or no result comes back; any
            // existing order, paid or not, yields the order number followed by "支付失败".
            int succCode = 0;
            WxPayData result = Query(str_piaoHao, out succCode);

            if (result != null)
            {
                if (result.IsSet("err_code") && result.GetValue("err_code").ToString() == "ORDERNOTEXIST")
                {
                    return "";
                }
                else
                {
                    return str_piaoHao + "支付失败";
                }
            }
            return "";
        }

        /// <summary>
        /// 根据订单号查询交易状态 
        /// 参数：out_trade_no 商户订单号
        /// 返回：SystemError  Success   Faild
        /// </summary>
        /// <param name="out_trade_no"></param>
        /// <returns></returns>
        public static WxPayData Query(string out_trade_no, out int succCode)
        {
            // Any state outside the four handled below, including failed requests, ends as code 2,
            // so callers keep waiting rather than giving up.
            WxPayData data = new WxPayData();
            WxPayData result;

            data.SetValue("out_trade_no", out_trade_no);
            result = WxPayApi.OrderQuery(data, 6);

            // trade_state is only examined when both return_code and result_code are SUCCESS.
            if (result.GetValue("return_code").ToString() == "SUCCESS" && result.GetValue("result_code").ToString() == "SUCCESS")
            {
                if (result.GetValue("trade_state").ToString() == "SUCCESS")
                {
                    succCode = 1;
                    return result;
                }
                else if (result.GetValue("trade_state").ToString() == "USERPAYING")
                {
                    succCode = 2;
                    return result;
                }
                else if (result.GetValue("trade_state").ToString() == "CLOSED")
                {
                    succCode = 0;
                    return result;
                }
                else if (result.GetValue("trade_state").ToString() == "REVOKED")
                {
                    succCode = 0;
                    return result;
                }
            }

            // An order WeChat does not know is treated as final (code 0), the same as a closed or
            // revoked one.
            if (result.IsSet("err_code") && result.GetValue("err_code").ToString() == "ORDERNOTEXIST")
            {
                succCode = 0;
                return result;
            }

            succCode = 2;
            return result;
        }



        /// <summary>
        /// 退款 返回是否退款成功
        /// </summary>
        /// <param name="str_微信订单号"></param>
        /// <param name="str_商户订单号"></param>
        /// <param name="str_商户退款单号"></param>
        /// <param name="dec_订单金额"></param>
        /// <param name="dec_申请退款金额"></param>
        /// <param name="msg">失败原因</param>
        /// <returns></returns>
        public static bool refund(string str_微信订单号, string str_商户订单号, string str_商户退款单号, int dec_订单金额, int dec_申请退款金额, ref string msg)
        {
            // The merchant refund number is passed to refundquery, where it is sent as
            // out_trade_no; if that query shows a successful refund, true is returned and no
            // refund request is sent.
            bool isBln = false;
            refundquery(str_商户退款单号, ref isBln);
            if (isBln)
            {
                return true;
            }

            WxPayData data = new WxPayData();
            WxPayData result;

            data.SetValue("transaction_id", str_微信订单号);//可选 微信订单号 与下面out_trade_no二选一
            data.SetValue("out_trade_no", str_商户订单号);//商户订单号
            data.SetValue("out_refund_no", str_商户退款单号);//商户退款单号
            // total_fee and refund_fee are whole fen, as in Run's total_fee.
            data.SetValue("total_fee", dec_订单金额);//总金额
            data.SetValue("refund_fee", dec_申请退款金额);//退款金额
            data.SetValue("sub_mch_id", WxPayConfig.SUBMCHID);//微信支付分配的子商户号，
            result = WxPayApi.Refund(data, 6);
            // A return_code other than SUCCESS is a communication failure; msg is then set from
            // err_code_des, which may be empty.
            if (result.GetValue("return_code").ToString() != "SUCCESS")
            {
                msg = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error("refund Result", result.GetValue("return_msg").ToString());
                return false;
            }
            else if (result.GetValue("result_code").ToString() == "SUCCESS")
            {
                return true;
            }
            else
            {
                msg = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error("Try refund Faild", msg);
                return false;
            }

        }


        /// <summary>
        /// 撤销 返回是否撤销成功
        /// </summary>
        /// <param name="out_trade_no"></param>
        /// <param name="str_错误原因"></param>
        /// <returns></returns>
        public static bool Cancel(string out_trade_no, ref string str_错误原因, int depth = 5)
        {
            // Each recall retry raises depth by one; starting from the default 5, depth 5 through
            // 10 can each send a reversal, so there are at most six attempts before false is
            // returned.
            if (depth > 10)
                return false;

            bool is退款成功 = false;
            // If a refund already shows as successful for this order number, the order counts as
            // undone and no reversal is sent.
            refundquery(out_trade_no, ref is退款成功);
            if (is退款成功)
            {
                return true;
            }

            WxPayData data = new WxPayData();
            WxPayData result;

            data.SetValue("out_trade_no", out_trade_no);
            result = WxPayApi.Reverse(data, 6);
            if (result.GetValue("return_code").ToString() != "SUCCESS")
            {
                string t = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                str_错误原因 = t;
                Log.Error("refund Result", t);
                return false;
            }
            else if (result.GetValue("recall").ToString() == "Y")
            {
                return Cancel(out_trade_no, ref str_错误原因, depth + 1);
            }
            else if (result.GetValue("result_code").ToString() == "SUCCESS")
            {
                return true;
            }
            else
            {
                str_错误原因 = result.IsSet("err_code_des") ? result.GetValue("err_code_des").ToString() : "";
                Log.Error("Try refund Faild", str_错误原因);
                return false;
            }
        }
    }
}
