// Stand-in for the Alipay face-to-face payment SDK (F2FPay: Com.Alipay, Com.Alipay.Business, Com.Alipay.Domain,
// Com.Alipay.Model). Nothing is sent anywhere: every charge and refund answers as the SDK does when the Alipay
// gateway cannot be reached (its catch path: a response with the FAIL code and the connection error), so it
// always ends unpaid; open-platform requests answer with the gateway's "service unavailable" error.
using System.Collections.Generic;
using Aop.Api;
using Com.Alipay.Business;
using Com.Alipay.Domain;
using Com.Alipay.Model;

namespace Com.Alipay
{
    public class F2FBiz
    {
        public static IAlipayTradeService CreateClientInstance(string serverUrl, string appId, string merchant_private_key, string version,
            string sign_type, string alipay_public_key, string charset)
        {
            return new AlipayTradeImpl();
        }
    }

    /// <summary>Result codes of the Alipay gateway.</summary>
    public class ResultCode
    {
        public const string SUCCESS = "10000";
        public const string ERROR = "20000";
        public const string FAIL = "40004";
    }

    internal class AlipayTradeImpl : IAlipayTradeService
    {
        /// <summary>What a call that cannot reach the gateway reports.</summary>
        internal const string Unreachable = "无法连接到远程服务器";

        public AlipayF2FPayResult tradePay(AlipayTradePayContentBuilder builder, string appAuthToken)
        {
            AlipayF2FPayResult result = new AlipayF2FPayResult();
            result.response = FailResponse<AopResponse>();
            return result;
        }

        public AlipayF2FRefundResult tradeRefund(AlipayTradeRefundContentBuilder builder, string appAuthToken)
        {
            AlipayF2FRefundResult result = new AlipayF2FRefundResult();
            result.response = FailResponse<AopResponse>();
            return result;
        }

        public T Execute<T>(IAopRequest<T> request, string session, string appAuthToken) where T : AopResponse, new()
        {
            T response = new T();
            response.Code = ResultCode.ERROR;
            response.Msg = "Service Currently Unavailable";
            response.SubCode = "isp.unknow-error";
            response.SubMsg = Unreachable;
            return response;
        }

        private static T FailResponse<T>() where T : AopResponse, new()
        {
            T response = new T();
            response.Code = ResultCode.FAIL;
            response.Msg = "Business Failed";
            response.SubMsg = Unreachable;
            response.Body = Unreachable;
            return response;
        }
    }
}

namespace Com.Alipay.Business
{
    public interface IAlipayTradeService
    {
        AlipayF2FPayResult tradePay(AlipayTradePayContentBuilder builder, string appAuthToken);
        AlipayF2FRefundResult tradeRefund(AlipayTradeRefundContentBuilder builder, string appAuthToken);
        T Execute<T>(IAopRequest<T> request, string session, string appAuthToken) where T : AopResponse, new();
    }
}

namespace Com.Alipay.Domain
{
    public class AlipayTradePayContentBuilder
    {
        public string out_trade_no;
        public string seller_id;
        public string scene;
        public string auth_code;
        public string total_amount;
        public string subject;
        public string timeout_express;
        public string body;
        public string store_id;
        public string operator_id;
        public List<GoodsInfo> goods_detail;
        public ExtendParams extend_params;
    }

    public class AlipayTradeRefundContentBuilder
    {
        public string out_trade_no;
        public string out_request_no;
        public string refund_reason;
        public string refund_amount;
    }

    public class GoodsInfo
    {
        public string goods_id;
        public string goods_name;
        public string price;
        public string quantity;
    }

    public class ExtendParams
    {
        public string sys_service_provider_id;
    }
}

namespace Com.Alipay.Model
{
    public enum ResultEnum { SUCCESS, FAILED, UNKNOWN }

    /// <summary>As in the SDK: the status follows the response code; no response means the outcome is unknown.</summary>
    public class AlipayF2FPayResult
    {
        public AopResponse response;

        public ResultEnum Status
        {
            get { return F2FStatus.Of(response); }
        }
    }

    public class AlipayF2FRefundResult
    {
        public AopResponse response;

        public ResultEnum Status
        {
            get { return F2FStatus.Of(response); }
        }
    }

    internal static class F2FStatus
    {
        internal static ResultEnum Of(AopResponse response)
        {
            if (response == null || response.Code == Com.Alipay.ResultCode.ERROR)
            {
                return ResultEnum.UNKNOWN;
            }
            return response.Code == Com.Alipay.ResultCode.SUCCESS ? ResultEnum.SUCCESS : ResultEnum.FAILED;
        }
    }
}
