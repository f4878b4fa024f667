/*
 * Wraps MessageBox so every notice uses the frame's shared caption, with the icon and buttons
 * chosen by the kind of message.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public static partial class FrmMsgBox
    {
        /// <summary>提示信息</summary>
        public static void Show(string str_信息)
        {
            MessageBox.Show(str_信息, FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>操作提醒</summary>
        public static void ShowOperateRemind(string str_信息)
        {
            MessageBox.Show(str_信息, FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>异常信息(写进日志并提示)</summary>
        public static void ShowException(Exception err)
        {
            // The full text with stack trace goes to the log first; the user sees only Message.
            SaveLog.Write_App(err.ToString());
            MessageBox.Show(err.Message, FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>询问是否</summary>
        public static DialogResult ShowAskWhether(string str_信息)
        {
            // Callers compare the result with DialogResult.Yes.
            return MessageBox.Show(str_信息, FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
