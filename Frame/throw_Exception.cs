/*
 * The constructor never finishes building itself and always throws instead. For the 销售审核 and 销售反审核
 * cases, a Msg that starts with the name of E0001 becomes a NoSendMessageException without that
 * prefix. Every other case or message becomes a plain Exception carrying Msg.
 */
namespace Frame
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 自定义异常类
    /// </summary>
    public class throw_Exception : Exception
    {
        /// <summary>
        /// 自定义异常类
        /// </summary>
        /// <param name="Msg">异常信息</param>
        public throw_Exception(string Msg, enum_业务 enum_业务)
        {
            switch (enum_业务)
            {
                case enum_业务.销售审核:
                    if (Msg.StartsWith(enum_Exception.E0001.ToString()))
                    {
                        // Cutting by the prefix length leaves only the text after it, so
                        // "E0001abc" becomes "abc".
                        throw new NoSendMessageException(Msg.Substring(enum_Exception.E0001.ToString().Length));
                    }

                    break;
                case enum_业务.销售反审核:
                    if (Msg.StartsWith(enum_Exception.E0001.ToString()))
                    {
                        throw new NoSendMessageException(Msg.Substring(enum_Exception.E0001.ToString().Length));
                    }

                    break;
            }

            // This is reached by every other enum_业务 value, and by the two cases above when the
            // prefix is absent.
            throw new Exception(Msg);
        }
    }

    /// <summary>
    /// 自定义异常类，不发送到网络中心
    /// </summary>
    public class NoSendMessageException : Exception
    {
        /// <summary>
        /// 自定义异常类
        /// </summary>
        /// <param name="message">异常信息</param>
        public NoSendMessageException(string message)
            : base(message)
        {
        }
    }
}
