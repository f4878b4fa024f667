/*
 * Holds fixed captions, column names and option texts for the report forms, the short date format,
 * and the print confirmation prompt.
 */
namespace DataQuery
{
    /// <summary>
    /// 报表窗体用的文字(列名、选项、标题)与日期格式
    /// </summary>
    public static partial class ReportTexts
    {
        public const string t_商品销售统计 = "商品销售统计";
        public const string t_考虑优惠额 = "考虑优惠额";
        public const string t_滞销商品查询结果 = "滞销商品查询结果:";
        /// <summary>
        /// Gives ten-character dates with a two-digit month and day.
        /// </summary>
        public const string fmtShortDate = "yyyy-MM-dd";
        public const string t_毛利 = "毛利";
        public const string t_优惠小计 = "优惠小计";
    }

    /// <summary>
    /// 操作提示的文字
    /// </summary>
    public static partial class t_OpTask
    {
        public const string t_打印 = "确定要打印吗?";
    }
}
