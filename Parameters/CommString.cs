namespace Parameters
{
    /// <summary>
    /// 票状态的文字
    /// </summary>
    public static class CommString
    {
        public const string PiaoState_草稿 = "草稿";
        public const string PiaoState_审核 = "已审核";
    }

    /// <summary>
    /// 序列号的入库方式
    /// </summary>
    public enum Enum_销售方式
    {
        赊入,
        赊出,
        退库
    }

    /// <summary>
    /// 序列号的调库方式
    /// </summary>
    public enum Enum_调库方式
    {
        转库,
        盘点
    }
}
