/*
 * Saves settings held in static fields of global_Set, and in its payment object, to an INI store
 * through ConfigOpration.WriteIni, one section and key per call. SaveAll_PayMent and
 * SaveAll_ServerSetting each write a whole group of keys. The three smaller Save methods rewrite
 * only a few Server keys that SaveAll_ServerSetting also writes, from the same fields, so the
 * stored text is the same either way. Each method reads the fields when it runs, so callers must
 * set them first. Booleans are stored as "1" or "0", and other non-string values through
 * ToString().
 */
namespace Frame
{
    using System.Runtime.CompilerServices;

    public partial class global_Set
    {
        /// <summary>
        /// Writes twelve Payment keys from the payment object in a fixed order. When a write
        /// returns false, the method returns false and skips every later key. Keys already written
        /// are not undone here. Because payment is read on the first write, it must not be null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveAll_PayMent()
        {
            // Key names differ from the property names: for example, WxAppId is saved as WxApp_ID
            // and P12File as APP_PRIVATE_KEY. Code that reads these values must use the key
            // strings shown here.
            if (!ConfigOpration.WriteIni("Payment", "WxApp_ID", payment.WxAppId))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "APP_SIGN_TYPE", payment.SignType))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "APP_PRIVATE_KEY", payment.P12File))
            {
                return false;
            }
            // A BtPlayMp3 of true is stored as "1" and false as "0". OrderAPI below uses the same
            // encoding.
            if (!ConfigOpration.WriteIni("Payment", "播放语音", ((payment.BtPlayMp3 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "PayMoney", payment.PayMoney))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "RecivePayMoney", payment.RecivePayMoney))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "WxMach_ID", payment.WxMchId))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "WxApiKey", payment.WxApiKey))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "APP_PUBLIC_KEY", payment.AlipayPublicKey))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "SERVER_URL", payment.ServerUrl))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "OrderAPI", ((payment.OrderAPI ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Payment", "APP_ID", payment.AppId))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the logging, server, tablet, web shop and rounding settings in one pass across
        /// the 平板, Common, Server, 网店 and 结算抹零 sections. The first checked write that fails makes
        /// the method return false and leaves every later key unwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveAll_ServerSetting()
        {
            // This is the only key in the 平板 section, and it is written first. If it fails,
            // nothing else is written.
            if (!ConfigOpration.WriteIni("平板", "允许DB编辑", str_允许DB编辑))
            {
                return false;
            }
            // Non-string fields are stored in their ToString() form; an integer value of 3, for
            // example, is saved as "3".
            if (!ConfigOpration.WriteIni("Common", "日志级别", (n_日志级别).ToString()))
            {
                return false;
            }
            // The bool returned by this write is discarded, so a failure here does not stop the
            // method or change its result.
            ConfigOpration.WriteIni("Common", "日志保留天数", (n_日志保留天数).ToString());
            if (!ConfigOpration.WriteIni("Common", "日志大小", (n_日志大小).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Common", "MinLogTime", ((is_MinLogTime ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用服务", ((is_启用服务 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "ServerPort", (n_ServerPort).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用自动启动", ((is_自动启动 ? 1 : 0)).ToString()))
            {
                return false;
            }
            // String fields such as this one are written as held, with no parsing or range check.
            if (!ConfigOpration.WriteIni("Server", "EmlConnectTimeOut", str_EmlConnectTimeOut))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用邮件", ((is_启用邮件 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用短信", ((is_启用短信 ? 1 : 0)).ToString()))
            {
                return false;
            }
            // EmlSendInterval and IdleTimeOut are held as booleans here, so they are saved as "1"
            // or "0" rather than as time values.
            if (!ConfigOpration.WriteIni("Server", "EmlSendInterval", ((is_EmlSendInterval ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "已处理日期", str_已处理日期))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "发送间隔", (n_发送间隔).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "重试次数", (n_重试次数).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "发送文本去空格", ((is_发送文本去空格 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "IdleTimeOut", ((is_IdleTimeOut ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "EmlServer", str_EmlServer))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "EmlLocalAddress", ((is_EmlLocalAddress ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "nSocketTimeOut", str_nSocketTimeOut))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "密钥", str_密钥))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "首次运行安装码", str_首次运行安装码))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "显示安装码", ((is_显示安装码 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "已妥善保存安装码", ((is_已妥善保存安装码 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "上传模块使用情况Response", str_上传模块使用情况Response))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "上传模块使用情况", str_上传模块使用情况))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "WebIP", str_WebIP))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "DNS", str_DNS))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用抓包", ((is_启用抓包 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用平板", ((is_启用平板 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "ServerPort", (n_ServerPort).ToString()))
            {
                return false;
            }
            // These two keys go to the 网店 section. The writes after them return to the Server
            // section.
            if (!ConfigOpration.WriteIni("网店", "店铺地址", str_网店地址))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("网店", "店铺密钥", str_网店密钥))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "抓包间隔", (n_抓包间隔).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用语音", ((is_启用语音 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用上传", ((is_启用上传 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "启用网店功能", ((is_启用网店功能 ? 1 : 0)).ToString()))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "最后抓包时间", dt_最后抓包时间.ToString()))
            {
                return false;
            }
            // In the 结算抹零 section, only the 方式 key is written, with str_抹零方式 as given.
            if (!ConfigOpration.WriteIni("结算抹零", "方式", str_抹零方式))
            {
                return false;
            }
            // The results of these last two writes are not checked. Once the 方式 write succeeds,
            // the method returns true whatever these two return.
            ConfigOpration.WriteIni("Server", "SocketPort", str_SocketPort);
            ConfigOpration.WriteIni("Server", "距离", str_距离);
            return true;
        }

        /// <summary>
        /// Rewrites only the 首次运行安装码 and 已妥善保存安装码 keys, with the same fields and encoding as
        /// SaveAll_ServerSetting, and leaves every other key alone. If the first write fails, the
        /// second is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Save_首次运行设置()
        {
            if (!ConfigOpration.WriteIni("Server", "首次运行安装码", str_首次运行安装码))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "已妥善保存安装码", ((is_已妥善保存安装码 ? 1 : 0)).ToString()))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves the single 已处理日期 key. The result is true only when that write succeeds, so it
        /// amounts to the WriteIni result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Save_已处理日期()
        {
            if (!ConfigOpration.WriteIni("Server", "已处理日期", str_已处理日期))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes 上传模块使用情况 before 上传模块使用情况Response, which is the reverse of their order in
        /// SaveAll_ServerSetting. If the first write fails, the Response key keeps its earlier
        /// stored value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Save_上传模块使用情况()
        {
            if (!ConfigOpration.WriteIni("Server", "上传模块使用情况", str_上传模块使用情况))
            {
                return false;
            }
            if (!ConfigOpration.WriteIni("Server", "上传模块使用情况Response", str_上传模块使用情况Response))
            {
                return false;
            }
            return true;
        }
    }
}
