/*
 * Holds the shared caption text used on message boxes.
 */
namespace Parameters.My_System
{
    /// <summary>
    /// 全局：消息框的标题
    /// </summary>
    public static class GlobalManage
    {
        public const string Global_消息框标题 = "提示";
    }
}
