/*
 * Builds SQL condition text by joining pieces, and names the view columns those conditions refer
 * to.
 */
namespace DataQuery
{
    /// <summary>
    /// 查询条件的拼接:各段条件以 and(或给定的连接词)连起来,空段略去
    /// </summary>
    public static partial class CommBase
    {
        /// <summary>两段条件以 and 连接</summary>
        public static string JoinComm(string comm, string comm2)
        {
            // Empty pieces are dropped: ("a=1", "") gives "a=1", ("", "b=2") gives "b=2", and both
            // together give "a=1 and b=2".
            if (string.IsNullOrEmpty(comm2)) return comm;
            if (string.IsNullOrEmpty(comm)) return comm2;
            return comm + " and " + comm2;
        }

        /// <summary>在 comm 后接上一条 前缀+字段+运算符+值 的条件,以 joiner 连接</summary>
        public static string JoinComm(string comm, string prefix, string field, string op, object value, string joiner = "and")
        {
            // A null value leaves nothing after the operator, so ("", "g.", "品名", "=", null) gives
            // "g.品名=". Values are inserted as they are, with no quoting.
            string cond = prefix + field + op + (value == null ? "" : value.ToString());
            if (string.IsNullOrEmpty(comm)) return cond;
            return comm + " " + joiner + " " + cond;
        }

        /// <summary>各段文字连成一串(标题等)</summary>
        public static string JoinComm(string[] parts)
        {
            // String.Concat treats null elements as empty text.
            return string.Concat(parts);
        }
    }

    /// <summary>
    /// 查询条件里的字段名(视图 销售排行 与商品视图 Goods 的列)
    /// </summary>
    public static partial class DB_FIELD
    {
        public const string _idGoodsType = "分类ID";
        public const string _sGoodsName = "品名";
        public const string _tMakeOrderDate = "单据日期";
    }
}
