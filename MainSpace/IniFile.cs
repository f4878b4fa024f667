/*
 * Helpers for the home warnings. One reads Config.ini through global_Set.Frame_iniFile and parses
 * integers, falling back to defaults. Another builds a count query for 网店销售单, and a third starts
 * external programs and reports failures in a message box.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 主页预警的设置: 读程序目录下 Config.ini (global_Set.Frame_iniFile) 的值, 没有时用缺省值
    /// </summary>
    static class IniFile
    {
        public static string ReadValue(string section, string key, string sDefault)
        {
            return global_Set.Frame_iniFile.ReadString(section, key, sDefault);
        }

        public static int ReadInt(string section, string key, int iDefault)
        {
            int i;
            // A missing key returns the default's own text, which parses back to iDefault. A
            // stored "abc" or blank value fails TryParse and also gives iDefault.
            return int.TryParse(ReadValue(section, key, iDefault.ToString()), out i) ? i : iDefault;
        }
    }

    /// <summary>
    /// 主页预警的计数 SQL
    /// </summary>
    static class Sql_ListAll
    {
        /// <summary>网店销售单的张数: 状态 0 为未审核的, 其它为已审核的</summary>
        public static string All_NetOrder_Count(int i_状态)
        {
            // A status of 0 counts rows whose 状态 is not '已审核'; any other value counts the reviewed
            // ones. Rows with a NULL 状态 fall into neither count, because SQL comparisons with NULL
            // are not true.
            return "select count(*) from [网店销售单] where [状态] " + (i_状态 == 0 ? "<>" : "=") + " '已审核'";
        }
    }

    /// <summary>
    /// 启动外部程序(如计算器); 启动不了时告诉操作员
    /// </summary>
    static class ProcessSpace
    {
        public static void RunProc(string fileName)
        {
            try
            {
                // Any start failure, such as a missing file, is caught and shown to the operator
                // instead of being thrown.
                System.Diagnostics.Process.Start(fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法启动 " + fileName + ": " + ex.Message);
            }
        }
    }
}
