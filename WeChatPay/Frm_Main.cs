/*
 * Each property reads Frame.global_Set.payment again on every get, so nothing is cached and a
 * changed setting shows on the next read.
 */
namespace WeChatPay
{
    /// <summary>
    /// 微信支付测试窗体读取的开发者资料：取自系统的移动支付设置（支付秘钥加密保存，读时解密）。
    /// </summary>
    public static class Frm_Main
    {
        public static string _AppID
        {
            get { return Frame.global_Set.payment.wx_开发者AppID; }
        }

        public static string _MCHID
        {
            get { return Frame.global_Set.payment.wx_开发者商户号; }
        }

        public static string _KEY
        {
            // Every read builds a new SymmetryCrypt and decrypts the stored key again.
            get { return new Frame.SymmetryCrypt().DecryptString(Frame.global_Set.payment.wx_开发者支付秘钥); }
        }

        public static string _SUBMCHID
        {
            get { return Frame.global_Set.payment.wx_子商户商户号; }
        }
    }
}
