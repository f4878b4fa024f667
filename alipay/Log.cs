namespace alipay
{
    /// <summary>
    /// 支付宝接口的日志出口：调用方（Frame.biz_移动支付）把 write 指向自己的日志写入方法。
    /// </summary>
    public class Log
    {
        public delegate void Write_Log(string msg);

        public static Write_Log write;
    }
}
