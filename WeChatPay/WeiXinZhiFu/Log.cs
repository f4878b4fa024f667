/*
 * Sends WeChat payment error messages to whatever method is assigned to the static write delegate,
 * prefixed with ERROR and the class name.
 */
namespace WeiXinZhiFu
{
    /// <summary>
    /// 微信支付的日志出口：调用方（Frame.biz_移动支付）把 write 指向自己的日志写入方法；未指向时不记。
    /// </summary>
    public class Log
    {
        public delegate void Write_Log(string msg);

        public static Write_Log write;

        public static void Error(string className, string content)
        {
            if (write != null)
            {
                write("ERROR " + className + ": " + content);
            }
        }
    }
}
