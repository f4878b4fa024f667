/*
 * Holds the column names used by the price management grid, so cells are read and written by name,
 * never by index.
 */
namespace ItemsSetting
{
    /// <summary>
    /// 售价管理表格的列名(与商品基础档案的字段对应)
    /// </summary>
    public static class Goods_DId
    {
        /// <summary>
        /// The identifier and the column text can differ: int_零售价 gives "售价", while int_售价 gives
        /// "商品特价".
        /// </summary>
        public const string int_商品ID = "商品ID";
        public const string int_选择 = "选择";
        /// <summary>特价方式：是否特价商品(0 正常售价, 1 特价)</summary>
        public const string int_特价方式 = "是否特价商品";
        /// <summary>特价率：商品折扣</summary>
        public const string str_特价率 = "折扣";
        public const string int_进货价格 = "默认进价";
        /// <summary>零售价：售价列</summary>
        public const string int_零售价 = "售价";
        public const string int_最低售价 = "最低限价";
        public const string int_批发价1 = "参考售价1";
        public const string int_批发价2 = "参考售价2";
        public const string int_批发价3 = "参考售价3";
        /// <summary>售价：商品特价</summary>
        public const string int_售价 = "商品特价";
        public const string str_修改标志 = "是否修改";
    }
}
