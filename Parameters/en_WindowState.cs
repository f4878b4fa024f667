/*
 * Names the three states of a bill window and the text values a list uses to open a bill.
 */
namespace Parameters
{
    /// <summary>
    /// 单据窗口的状态:增加(新票)、修改(已存的票)、浏览(只读)
    /// </summary>
    public enum en_WindowState
    {
        /// <summary>
        /// No explicit values are given, so 增加 is 0, 修改 is 1 and 浏览 is 2.
        /// </summary>
        增加,
        修改,
        浏览,
    }

    /// <summary>
    /// 单据列表打开单据的方式
    /// </summary>
    public static class strBillStatus
    {
        public const string 新增 = "新增";
        public const string 修改 = "修改";
        public const string 查看 = "查看";
    }
}
