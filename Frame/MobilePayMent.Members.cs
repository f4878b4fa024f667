/*
 * Adds English-named properties to the payment class for the [Payment] section. Each property
 * reads and writes an underlying field, so both names share one value. It also holds plain fields
 * for server-side payment settings and a reflection-based dump of property values. ShowPorpreties
 * changes only when Show_ShowPorpreties runs.
 */
using System;
using System.Reflection;
using System.Text;

namespace Frame
{
    /// <summary>
    /// 支付类: 配置文件 [Payment] 节所用的名称, 以及服务器设置中的支付参数
    /// </summary>
    public partial class MobilePayMent
    {
        #region [Payment] 节 (global_Set.SaveAll_PayMent)
        public string WxAppId
        {
            get { return wx_开发者AppID; }
            set { wx_开发者AppID = value; }
        }
        public string WxMchId
        {
            get { return wx_开发者商户号; }
            set { wx_开发者商户号 = value; }
        }
        public string WxApiKey
        {
            get { return wx_开发者支付秘钥; }
            set { wx_开发者支付秘钥 = value; }
        }
        public string AppId
        {
            get { return ali_开发者AppID; }
            set { ali_开发者AppID = value; }
        }
        public string AlipayPublicKey
        {
            get { return ali_支付宝公钥; }
            set { ali_支付宝公钥 = value; }
        }
        /// <summary>应用私钥 (存为 APP_PRIVATE_KEY)</summary>
        public string P12File
        {
            get { return ali_开发者私钥; }
            set { ali_开发者私钥 = value; }
        }
        public string SignType = "RSA2";
        public bool BtPlayMp3;
        public string PayMoney = "";
        public string RecivePayMoney = "";
        public string ServerUrl = "";
        public bool OrderAPI;
        #endregion

        #region 服务器设置 (global_Set.LoadAll_PayMent)
        public bool IsTestMode;
        public string 支付宝APPIDHT = "";
        public string 支付宝APPIDTZ = "";
        public string sgbh = "";
        public string 微信MCH_IDHT = "";
        public string 微信APPIDTZ = "";
        public string 微信MCH_IDTZ = "";
        public string 微信APPIDHT = "";
        public string 微信SECRET商户密钥HT = "";
        public string 微信SECRET商户密钥TZ = "";
        #endregion

        /// <summary>
        /// 各属性当前的值 (调试信息)
        /// </summary>
        public string ShowPorpreties = "";

        private void Show_ShowPorpreties()
        {
            StringBuilder sb = new StringBuilder();
            // GetType().GetProperties() returns public properties only, so public fields such as
            // SignType, PayMoney or the 微信 settings never appear in the dump. The runtime type is
            // used, so properties declared in other parts of the class are listed too.
            foreach (PropertyInfo p in GetType().GetProperties())
            {
                // 密钥类的值不显示
                if (p.Name.Contains("秘钥") || p.Name.Contains("私钥") || p.Name.Contains("Key") || p.Name == "P12File") continue;
                // Each property becomes Name=value; for example, WxAppId holding wx123 gives
                // WxAppId=wx123;. WxApiKey, AlipayPublicKey and P12File are skipped by the filter
                // above, and a null value prints as empty.
                sb.Append(p.Name).Append('=').Append(Convert.ToString(p.GetValue(this, null))).Append(';');
            }
            ShowPorpreties = sb.ToString();
        }
    }
}
