/*
 * Holds the constant message texts and grid column names that the stock screens refer to by
 * numbered names instead of literals. The column prefixes get 原料 or 产品 appended, so 数量 becomes
 * 数量原料.
 */
namespace Stock
{
    /// <summary>
    /// 库存部分的提示文字和表格列名(工艺模板编辑用到的几条;原表不在,文字按各处调用写)
    /// </summary>
    public static class StockMes
    {
        /// <summary>列名前缀:商品ID(商品ID原料、商品ID产品)</summary>
        public const string mes2860 = "商品ID";
        /// <summary>列名前缀:品名(品名原料、品名产品)</summary>
        public const string mes2886 = "品名";
        /// <summary>列名前缀:数量(数量原料、数量产品)</summary>
        public const string mes2958 = "数量";
        /// <summary>原料的仓库ID列</summary>
        public const string mes2976 = "仓库ID";
        /// <summary>原料的仓库(名称)列</summary>
        public const string mes2988 = "仓库";
        public const string mes3034 = "输入的数据格式不正确！";
        public const string mes3064 = "请输入工艺名称！";
        public const string mes3086 = "请增加原料！";
        public const string mes3106 = "请增加产品！";
        /// <summary>
        /// mes3126 and mes3132 or mes3148 bracket an item name: mes3126 + 面粉 + mes3132 gives
        /// “面粉”的数量必须大于0！, and using mes3148 instead gives the no-warehouse message.
        /// </summary>
        public const string mes3126 = "“";
        public const string mes3132 = "”的数量必须大于0！";
        public const string mes3148 = "”没有设置仓库！";
        public const string mes3170 = "工艺失败！";
        public const string mes3182 = "修改工艺失败！";
        public const string mes3224 = "删除原有明细失败！";
        public const string mes3242 = "失败！";
    }
}
