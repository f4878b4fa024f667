namespace Frame
{
    /// <summary>
    /// 公用的提示文字(简易盘点的消息框用到的两条)
    /// </summary>
    public static class CommRes
    {
        /// <summary>消息框标题</summary>
        public const string 系统信息 = "系统信息";
        /// <summary>读不到要打开的记录时的提示</summary>
        public const string 获取信息失败 = "获取信息失败！";
    }
}
