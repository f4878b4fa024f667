/*
 * Sends test-form actions to SaveLog.Write_App, either as plain text, with a category prefix, or
 * as a batch.
 */
using Frame;

namespace ItemsSetting
{
    public partial class Frm_TestAction
    {
        /// <summary>
        /// 试验的业务动作记入程序日志
        /// </summary>
        private void B_CS_SaveLogFile(string str_动作)
        {
            SaveLog.Write_App(str_动作);
        }

        /// <summary>
        /// 试验的财务动作(str_类别 如 财务_动画)记入程序日志
        /// </summary>
        private void B_CS_SaveFinanceLog(string str_动作, string str_类别)
        {
            // Example: action 保存 with category 财务_动画 is written as 财务_动画:保存.
            SaveLog.Write_App(str_类别 + ":" + str_动作);
        }

        /// <summary>
        /// 依次记下各动作(空的跳过)
        /// </summary>
        private void task_B_CS_SaveLogFile(params string[] str_动作)
        {
            // Entries are logged in argument order.
            foreach (string s in str_动作)
            {
                // Only the empty string is skipped; a null element is still passed to Write_App.
                if (s != "")
                {
                    B_CS_SaveLogFile(s);
                }
            }
        }
    }
}
