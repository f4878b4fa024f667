/*
 * Wraps one shared face-to-face payment client for three jobs: charging a customer's auth code,
 * refunding a paid order, and getting or querying app auth tokens. The constructor builds the
 * client from the system and ISV parameters. The pay and refund methods fill a content builder,
 * send it with the ISV's app auth token, and turn the result status into a message string, where
 * an empty string means success. The token methods return the raw response unchanged. Every fixed
 * field value and message text comes from GetString by numeric id.
 */
using Aop.Api.Request;
using Aop.Api.Response;
using Com.Alipay;
using Com.Alipay.Business;
using Com.Alipay.Domain;
using Com.Alipay.Model;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace alipay
{
    public class API_alipay
    {
        /// <summary>
        /// Created once in the constructor and reused by every request method, so all calls share
        /// one server URL, key pair and sign setting.
        /// </summary>
        private IAlipayTradeService _serviceClient;
        private Parameter_SysInfo _sysInfo;
        private Parameter_IsvInfo _isvInfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public API_alipay(Parameter_SysInfo sysInfo, Parameter_IsvInfo IsvInfo)
        {
            this._sysInfo = sysInfo;
            this._isvInfo = IsvInfo;
            // Server URL, version, sign type, public key and charset come from sysInfo; app ID and
            // private key come from IsvInfo. Neither argument may be null.
            this._serviceClient = F2FBiz.CreateClientInstance(this._sysInfo.serverUrl, this._isvInfo.AppID, this._isvInfo.PrivateKey, this._sysInfo.version, this._sysInfo.sign_type, this._sysInfo.AlipayPublicKey, this._sysInfo.charset);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string AlipayTradePay(Parameter_Order_支付 orderInfo, ref string str_支付宝订单编号)
        {
            AlipayTradePayContentBuilder builder = this.Build_支付(this._isvInfo, orderInfo);
            str_支付宝订单编号 = builder.out_trade_no;
            AlipayF2FPayResult result = this._serviceClient.tradePay(builder, this._isvInfo.AppAuthToken);
            // FAILED appends the response SubMsg, which assumes a response came back. Any status
            // not listed falls through to a generic message that ends with the status name.
            switch (result.Status)
            {
                case ResultEnum.SUCCESS:
                    return "";
                case ResultEnum.FAILED:
                    return GetString(46424) + result.response.SubMsg;
                case ResultEnum.UNKNOWN:
                    return GetString(46468);
            }
            return GetString(46518) + result.Status.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private AlipayTradePayContentBuilder Build_支付(Parameter_IsvInfo isvInfo, Parameter_Order_支付 orderInfo)
        {
            string outTradeNo = "";
            // A null, empty or blank order number falls back to a generated one.
            if (!string.IsNullOrWhiteSpace(orderInfo.string_订单编号))
            {
                outTradeNo = orderInfo.string_订单编号.Trim();
            }
            else
            {
                DateTime time = DateTime.Now;
                // Random.Next excludes its upper bound, so the suffix runs from 1 to 9999. A new
                // Random is created on each call.
                outTradeNo = time.ToString(GetString(5738)) + GetString(5770) + new Random().Next(1, 0x2710).ToString();
            }
            AlipayTradePayContentBuilder builder = new AlipayTradePayContentBuilder();
            builder.seller_id = isvInfo.PID;
            builder.out_trade_no = outTradeNo;
            builder.scene = GetString(21580);
            // string_手机授权码 must be non-null because Trim is called on it.
            builder.auth_code = orderInfo.string_手机授权码.Trim();
            // The same format id is used for the goods price and the refund amount, so all amounts
            // are formatted the same way.
            builder.total_amount = orderInfo.decimal_订单金额.ToString(GetString(46532));
            builder.subject = orderInfo.string_订单名;
            builder.timeout_express = GetString(46544);
            builder.body = "";
            builder.store_id = GetString(46552);
            builder.operator_id = GetString(46582);
            List<GoodsInfo> list = new List<GoodsInfo>();
            GoodsInfo info = new GoodsInfo();
            info.goods_id = GetString(46594);
            info.goods_name = GetString(46604);
            info.price = orderInfo.decimal_订单金额.ToString(GetString(46532));
            // Quantity is a fixed string, so the single goods line always equals the order total.
            info.quantity = GetString(46620);
            list.Add(info);
            builder.goods_detail = list;
            ExtendParams @params = new ExtendParams();
            @params.sys_service_provider_id = isvInfo.ISV_PID;
            builder.extend_params = @params;
            return builder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string AlipayTradeRefund(Parameter_Order_退款 orderInfo)
        {
            AlipayTradeRefundContentBuilder builder = this.Build_退款(orderInfo);
            AlipayF2FRefundResult result = this._serviceClient.tradeRefund(builder, this._isvInfo.AppAuthToken);
            switch (result.Status)
            {
                case ResultEnum.SUCCESS:
                    return "";
                case ResultEnum.FAILED:
                    return GetString(46626);
                case ResultEnum.UNKNOWN:
                    if (result.response != null)
                    {
                        return GetString(46664);
                    }
                    return GetString(46638);
            }
            return GetString(46518) + result.Status.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private AlipayTradeRefundContentBuilder Build_退款(Parameter_Order_退款 orderInfo)
        {
            AlipayTradeRefundContentBuilder builder = new AlipayTradeRefundContentBuilder();
            // The payment number must match the out_trade_no used when paying. Both numbers must
            // be non-null before they are trimmed.
            builder.out_trade_no = orderInfo.string_支付订单编号.Trim();
            builder.out_request_no = orderInfo.string_退款订单编号.Trim();
            builder.refund_reason = orderInfo.string_退款原因;
            builder.refund_amount = orderInfo.decimal_退款金额.ToString(GetString(46532)).Trim();
            return builder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlipayOpenAuthTokenAppQueryResponse Query_AlipayOpenAuthTokenAppQuery(string appAuthToken)
        {
            AlipayOpenAuthTokenAppQueryRequest request = new AlipayOpenAuthTokenAppQueryRequest();
            // The token is placed as-is between two fixed fragments to form the JSON-style
            // BizContent.
            request.BizContent = GetString(46694) + appAuthToken + GetString(46736);
            // No status mapping happens here, so the caller must inspect the returned response
            // itself.
            return this._serviceClient.Execute<AlipayOpenAuthTokenAppQueryResponse>(request, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlipayOpenAuthTokenAppResponse Query_AlipayOpenAuthTokenApp_Bycode(string code)
        {
            AlipayOpenAuthTokenAppRequest request = new AlipayOpenAuthTokenAppRequest();
            // Same pattern as the refresh-token call: only the opening fragment differs, and the
            // closing fragment is shared.
            request.BizContent = GetString(46748) + code + GetString(46736);
            return this._serviceClient.Execute<AlipayOpenAuthTokenAppResponse>(request, null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AlipayOpenAuthTokenAppResponse Query_AlipayOpenAuthTokenApp_ByRefreshToken(string refresh_token)
        {
            AlipayOpenAuthTokenAppRequest request = new AlipayOpenAuthTokenAppRequest();
            request.BizContent = GetString(46838) + refresh_token + GetString(46736);
            return this._serviceClient.Execute<AlipayOpenAuthTokenAppResponse>(request, null, null);
        }

        private static string GetString(int id)
        {
            return (string)StringDecoder.Decode(id);
        }
    }
}
