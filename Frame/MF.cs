namespace Frame
{
    /// <summary>
    /// 隐藏的字符串: 按序号从字符串表取得 (与 global_Set.DecodeString 同一张表)
    /// </summary>
    internal static class MF
    {
        internal static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
