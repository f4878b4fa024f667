/*
 * Holds the fixed gateway settings and the service-provider credentials needed to call Alipay's
 * open API. Only the public key and the ISV values must be supplied, since the gateway settings
 * have defaults.
 */
namespace alipay
{
    /// <summary>
    /// 支付宝网关的系统参数：网关地址、接口版本、签名方式、字符集和支付宝公钥。
    /// </summary>
    public class Parameter_SysInfo
    {
        public string serverUrl = "https://openapi.alipay.com/gateway.do";
        public string version = "1.0";
        /// <summary>
        /// RSA2 is SHA256-with-RSA signing, so PrivateKey and AlipayPublicKey must be RSA keys.
        /// </summary>
        public string sign_type = "RSA2";
        public string charset = "utf-8";
        public string AlipayPublicKey;

        public Parameter_SysInfo(string alipayPublicKey)
        {
            this.AlipayPublicKey = alipayPublicKey;
        }
    }

    /// <summary>
    /// ISV（服务商）参数：应用AppID、开发者私钥、服务商PID、子商户PID（收款方）和子商户的应用授权令牌。
    /// </summary>
    public class Parameter_IsvInfo
    {
        public string AppID;
        public string PrivateKey;
        public string ISV_PID;
        public string PID;
        public string AppAuthToken;

        /// <summary>
        /// Arguments are stored exactly as passed, with no checks.
        /// </summary>
        public Parameter_IsvInfo(string appID, string privateKey, string isv_PID, string pID, string appAuthToken)
        {
            this.AppID = appID;
            this.PrivateKey = privateKey;
            this.ISV_PID = isv_PID;
            this.PID = pID;
            this.AppAuthToken = appAuthToken;
        }
    }
}
