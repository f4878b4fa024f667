/*
 * Collects static lookups the main window uses: the year of global_Set.CurrentDate, a warehouse by
 * ID, Config.ini values, the registered card number with a hardware-based substitute, and WinForms
 * types by name. myIni wraps the ini read with an empty default.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 主界面用的小工具 (原类缺失): 帐套年份与仓库、程序配置文件、会员卡号、窗体控件类型
    /// </summary>
    public static class UseFul
    {
        /// <summary>当前帐套的年份(取程序启动当天)</summary>
        public static int GetCurrentYear()
        {
            return global_Set.CurrentDate.Year;
        }

        /// <summary>按编号取仓库</summary>
        public static object GetLib(string sLibID)
        {
            return Parameters.biz_Lib.Query_oByID(sLibID);
        }

        /// <summary>读程序配置文件(Config.ini)的一项</summary>
        public static string ReadIniValue(string sSection, string sKey, string sDefault)
        {
            return global_Set.Frame_iniFile.ReadString(sSection, sKey, sDefault);
        }

        /// <summary>本机登记的卡号(程序配置文件"系统/卡号")</summary>
        public static string GetCardNumber()
        {
            // This returns an empty string when the "系统" section has no "卡号" key, and a caller can
            // test for that to use GetLocalCardNumber instead.
            return ReadIniValue("系统", "卡号", "");
        }

        /// <summary>没有登记卡号时以本机硬盘号代替</summary>
        public static string GetLocalCardNumber()
        {
            return kankan_Code.GetNewHardNum();
        }

        /// <summary>按类名取 WinForms 控件类型, 如 "ToolStripMenuItem"</summary>
        public static Type GetClassType(string sClassName)
        {
            // The search covers only the assembly that defines Control, under
            // System.Windows.Forms. A name that is not found there yields null rather than an
            // exception.
            return typeof(Control).Assembly.GetType("System.Windows.Forms." + sClassName);
        }
    }

    /// <summary>
    /// 程序配置文件(Config.ini)的读取 (原类缺失)
    /// </summary>
    public static class myIni
    {
        public static string ReadIni(string sSection, string sKey)
        {
            return UseFul.ReadIniValue(sSection, sKey, "");
        }
    }
}
