// Stand-in for the WeChat Pay SDK (namespace WxPayAPI: WxPayApi, WxPayData, WxPayConfig). Nothing is sent
// anywhere: each call answers as a call that cannot reach the WeChat Pay service does, with return_code FAIL
// and the connection error, so a payment always ends unpaid. Only a test's own call may set Service to give
// other answers.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace WxPayAPI
{
    public class WxPayConfig
    {
        public static string APPID = "";
        public static string MCHID = "";
        public static string KEY = "";
        public static string SUBMCHID = "";
    }

    public class WxPayException : Exception
    {
        public WxPayException(string msg) : base(msg)
        {
        }
    }

    /// <summary>The request and answer parameters, sorted by name as the SDK keeps them.</summary>
    public class WxPayData
    {
        private readonly SortedDictionary<string, object> m_values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public void SetValue(string key, object value)
        {
            m_values[key] = value;
        }

        public object GetValue(string key)
        {
            object o;
            m_values.TryGetValue(key, out o);
            return o;
        }

        public bool IsSet(string key)
        {
            object o;
            m_values.TryGetValue(key, out o);
            return o != null;
        }

        public string ToPrintStr()
        {
            StringBuilder str = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                str.AppendFormat("{0}={1}\n", pair.Key, pair.Value);
            }
            return str.ToString();
        }

        /// <summary>The SDK's MD5 signature: sorted non-empty key=value pairs joined by &amp;, then &amp;key=KEY.</summary>
        public string MakeSign()
        {
            StringBuilder str = new StringBuilder();
            foreach (KeyValuePair<string, object> pair in m_values)
            {
                if (pair.Key != "sign" && pair.Value != null && pair.Value.ToString() != "")
                {
                    str.Append(pair.Key).Append('=').Append(pair.Value).Append('&');
                }
            }
            str.Append("key=").Append(WxPayConfig.KEY);
            using (MD5 md5 = MD5.Create())
            {
                byte[] bs = md5.ComputeHash(Encoding.UTF8.GetBytes(str.ToString()));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in bs)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString().ToUpper();
            }
        }

        /// <summary>As the SDK: throws WxPayException when the answer carries no valid signature.</summary>
        public bool CheckSign()
        {
            if (!IsSet("sign") || GetValue("sign").ToString() == "")
            {
                throw new WxPayException("WxPayData签名存在但不合法!");
            }
            if (GetValue("sign").ToString() != MakeSign())
            {
                throw new WxPayException("WxPayData签名验证错误!");
            }
            return true;
        }
    }

    public class WxPayApi
    {
        /// <summary>
        /// The payment service the calls reach: given the API name (micropay, orderquery, refund, refundquery,
        /// reverse) and the request, it gives the answer. Null (always, outside tests) means unreachable.
        /// </summary>
        public static Func<string, WxPayData, WxPayData> Service;

        public static WxPayData Micropay(WxPayData inputObj, int timeOut = 10)
        {
            return Call("micropay", inputObj);
        }

        public static WxPayData OrderQuery(WxPayData inputObj, int timeOut = 6)
        {
            return Call("orderquery", inputObj);
        }

        public static WxPayData Refund(WxPayData inputObj, int timeOut = 6)
        {
            return Call("refund", inputObj);
        }

        public static WxPayData RefundQuery(WxPayData inputObj, int timeOut = 6)
        {
            return Call("refundquery", inputObj);
        }

        public static WxPayData Reverse(WxPayData inputObj, int timeOut = 6)
        {
            return Call("reverse", inputObj);
        }

        private static WxPayData Call(string api, WxPayData inputObj)
        {
            inputObj.SetValue("appid", WxPayConfig.APPID);
            inputObj.SetValue("mch_id", WxPayConfig.MCHID);
            inputObj.SetValue("sub_mch_id", WxPayConfig.SUBMCHID);
            inputObj.SetValue("sign", inputObj.MakeSign());
            if (Service == null)
            {
                WxPayData result = new WxPayData();
                result.SetValue("return_code", "FAIL");
                result.SetValue("return_msg", "无法连接到远程服务器");
                return result;
            }
            WxPayData answer = Service(api, inputObj);
            answer.SetValue("sign", answer.MakeSign());
            return answer;
        }
    }
}
