/*
 * Holds shared helpers for the main program. One writes messages to the application log only while
 * global_Set.int_SQL执行标记 is 1. Others read and write Config.ini through global_Set.Frame_iniFile,
 * and another writes login lines to the log.
 */
using Frame;

namespace PublicFunc
{
    /// <summary>
    /// 主界面的公共功能 (原类缺失): 日志显示工具的消息、程序配置文件(Config.ini)的读写
    /// </summary>
    public static class PublicFunc
    {
        /// <summary>日志显示工具打开时(Ctrl+H, int_SQL执行标记=1)把消息记入程序日志</summary>
        public static void ShowUdpMsg(string sMsg)
        {
            if (global_Set.int_SQL执行标记 == 1)
            {
                SaveLog.Write_App(sMsg);
            }
        }

        /// <summary>读一项配置; sConfig 为配置的类别, 其下按节、键存放</summary>
        public static string ReadSystemConfig(string sConfig, string sSection, string sKey, string sDefault)
        {
            // The category and section are joined with a dot into one ini section. For example,
            // category "X" and section "Y" are read from section "X.Y" under sKey.
            return global_Set.Frame_iniFile.ReadString(sConfig + "." + sSection, sKey, sDefault);
        }

        /// <summary>写一项配置</summary>
        public static bool WriteSystemConfig(string sConfig, string sSection, string sKey, string sValue)
        {
            return global_Set.Frame_iniFile.WriteString(sConfig + "." + sSection, sKey, sValue);
        }
    }
}

namespace RightManage
{
    /// <summary>
    /// 操作员登录日志 (原类缺失): 记入程序日志
    /// </summary>
    public static class Logs
    {
        public static void LoginLog(string sAction, bool isSystem)
        {
            // The line is the log name, operator name and action separated by single spaces, and
            // isSystem is passed through unchanged.
            SaveLog.Write_App(global_Set.str_LogName + " " + global_Set.sNowOperatorName + " " + sAction, isSystem);
        }
    }
}
