/*
 * Writes a business log entry to the application log as the category, one space, then the content.
 */
namespace Common
{
    /// <summary>
    /// 业务日志：写进程序日志（Frame.SaveLog）
    /// </summary>
    public static class LogHelper
    {
        public static void WriteLog(string str_类别, string str_内容)
        {
            Frame.SaveLog.Write_App(str_类别 + " " + str_内容);
        }
    }
}
