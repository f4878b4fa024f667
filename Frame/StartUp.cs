/*
 * Names the report kinds as string constants whose values equal their names.
 */
namespace Frame
{
    /// <summary>
    /// 启动时定下的程序参数
    /// </summary>
    public static partial class StartUp
    {
        /// <summary>
        /// 报表种类(营业报表窗口的当前报表)
        /// </summary>
        public static partial class Reports
        {
            public const string 日报表 = "日报表";
            public const string 月报表 = "月报表";
        }
    }
}
