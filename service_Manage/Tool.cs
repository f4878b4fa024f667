/*
 * Collects small helpers for the service manager: log box sizing and scrolling, message boxes,
 * exception text, database display text, and Rar.EXE wrappers that compress, test and extract
 * password-protected archives. Resource lookups return a new blank 16×16 icon for any name, and a
 * string lookup returns the same result for every id. FrmD_InputPath is the one-field prompt
 * behind Frm_Server's Input_值.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace service_Manage
{
    /// <summary>
    /// 界面小工具
    /// </summary>
    public static class Tool
    {
        /// <summary> 日志框的最大行数 </summary>
        public const int TxtMaxLines = 1000;

        public static int GetTxtMaxLen(string text)
        {
            // Lines are counted by '\n', so text with no newline counts as one line and a trailing
            // newline adds an empty last line.
            return text.Split('\n').Length;
        }

        public static void TxtEdit_定位文本框滚动界面(TextBox txt)
        {
            // Moving the caret to the end before ScrollToCaret scrolls the box to its last line.
            txt.SelectionStart = txt.Text.Length;
            txt.ScrollToCaret();
        }

        public static void Show_窗口信息(string msg)
        {
            MessageBox.Show(msg);
        }

        public static string GetExecptionString(Exception ex)
        {
            // Only one level of InnerException is added; deeper causes are left out.
            return ex.InnerException == null ? ex.Message : ex.Message + " " + ex.InnerException.Message;
        }
    }

    /// <summary>
    /// 备份列表的日期条件
    /// </summary>
    public enum enum_日期条件
    {
        最近7天,
        最近15天,
        最近30天,
        全部
    }

    public static class MyFrm
    {
        public static class DVMessageBox
        {
            public static DialogResult ShowBox(string text)
            {
                return MessageBox.Show(text);
            }

            public static DialogResult ShowBox(string text, string caption, MessageBoxButtons buttons)
            {
                return MessageBox.Show(text, caption, buttons);
            }
        }
    }

    /// <summary>
    /// 数据库连接的显示文字
    /// </summary>
    public static class global_XmlParam
    {
        public static string String_数据库(params string[] parts)
        {
            // Null or empty parts are dropped before joining, so ("srv", "", "db") gives 数据库:srv /
            // db.
            return "数据库:" + string.Join(" / ", Array.FindAll(parts, p => !string.IsNullOrEmpty(p)));
        }
    }

    public static class ConstDefine
    {
        /// <summary> 显示时代替数据库密码 </summary>
        public const string CONST_INI_数据库密码 = "******";
    }

    public static class PF
    {
        /// <summary> 便携版的数据库名标记 </summary>
        public const string ml_便携版ConstStr = "便携版";
    }

    /// <summary>
    /// 调用程序目录下的 Rar.EXE 压缩、校验、解压；没有 Rar.EXE 或执行失败时返回 false
    /// </summary>
    public static class myRar
    {
        private static bool Run(string args)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(Path.Combine(Application.StartupPath, "Rar.EXE"), args);
                // UseShellExecute must be false for CreateNoWindow to take effect; WaitForExit
                // blocks the caller until rar finishes.
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                using (Process p = Process.Start(info))
                {
                    p.WaitForExit();
                    // Only exit code 0 counts as success; a failed start throws, is logged and
                    // returns false.
                    return p.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                SaveLog.Write_App("Rar.EXE:" + ex.Message, false);
                return false;
            }
        }

        public static bool RAR(string str_源文件, string str_存放目录, string str_文件名称, string str_密码)
        {
            // -ep stores the file without its folder path, -hp encrypts both data and headers with
            // the password, and -y answers yes to every prompt.
            return Run("a -ep -y -hp\"" + str_密码 + "\" \"" + Path.Combine(str_存放目录, str_文件名称) + "\" \"" + str_源文件 + "\"");
        }

        public static bool TestRAR(string str_压缩文件, string str_密码)
        {
            return Run("t -y -p\"" + str_密码 + "\" \"" + str_压缩文件 + "\"");
        }

        public static bool UnRAR(string str_解压目录, string str_压缩文件, string str_密码)
        {
            // -o+ overwrites existing files in the target folder without asking.
            return Run("x -o+ -y -p\"" + str_密码 + "\" \"" + str_压缩文件 + "\" \"" + str_解压目录 + "\"");
        }
    }

    /// <summary>
    /// 被混淆的字符串表：不解码，返回空字符串
    /// </summary>
    internal static class EncryptedStrings
    {
        internal static object Get(int id)
        {
            return "";
        }
    }

    /// <summary>
    /// 图标资源：资源文件不在源代码中，任何名称都返回空白图标
    /// </summary>
    internal static class Resource
    {
        internal static readonly BlankResources ResourceManager = new BlankResources();

        internal class BlankResources
        {
            internal object GetObject(string sName)
            {
                using (Bitmap bmp = new Bitmap(16, 16))
                {
                    // GetHicon creates a separate icon handle, so disposing the bitmap afterwards
                    // leaves the icon usable.
                    return Icon.FromHandle(bmp.GetHicon());
                }
            }
        }
    }

    public partial class FrmD_服务器
    {
        /// <summary> 混淆器留下的初始化钩子：不做任何事 </summary>
        private static void InitializeBase(Form frm)
        {
        }
    }

    /// <summary>
    /// 输入一个值（路径、密码等）的对话框
    /// </summary>
    public class FrmD_InputPath : Form
    {
        public string _InputType = "";
        public string _retrun_Value = "";
        private readonly TextBox txt_值 = new TextBox();

        public FrmD_InputPath()
        {
            Label lb = new Label { Left = 12, Top = 15, Width = 110 };
            txt_值.SetBounds(125, 12, 200, 23);
            Button btn_确定 = new Button { Text = "确定", Left = 170, Top = 45, DialogResult = DialogResult.OK };
            Button btn_取消 = new Button { Text = "取消", Left = 250, Top = 45, DialogResult = DialogResult.Cancel };
            // The text is copied into _retrun_Value only on OK, so a cancel keeps the preset
            // value.
            btn_确定.Click += (s, e) => _retrun_Value = txt_值.Text;
            Controls.AddRange(new Control[] { lb, txt_值, btn_确定, btn_取消 });
            AcceptButton = btn_确定;
            CancelButton = btn_取消;
            ClientSize = new Size(340, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Caption, label and starting text are set in Load because callers assign _InputType
            // and _retrun_Value after construction but before ShowDialog.
            Load += (s, e) => { Text = lb.Text = _InputType; txt_值.Text = _retrun_Value; };
        }
    }
}
