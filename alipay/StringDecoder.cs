namespace alipay
{
    /// <summary>
    /// 隐藏字符串表（混淆器留下的）。Hidden strings stay hidden: nothing is decoded, every id gives no
    /// string (null). Null, not "": API_alipay's callers read "" as success, so an empty text would turn
    /// its failure messages into success.
    /// </summary>
    internal static class StringDecoder
    {
        internal static object Decode(int id)
        {
            return null;
        }
    }
}
