/*
 * Wraps MessageBox.Show so that every prompt has only an OK button. Information boxes are titled
 * 提示 by default, and error boxes are titled 错误 and use the error icon.
 */
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 统一的提示框
    /// </summary>
    public static class MyMessageBox
    {
        /// <summary>
        /// 提示信息
        /// </summary>
        public static DialogResult Show(string str_信息)
        {
            return MessageBox.Show(str_信息, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 带标题的提示信息(标题为空时用"提示")
        /// </summary>
        public static DialogResult Show(string str_标题, string str_信息)
        {
            // Only an empty title falls back to 提示; a null title is passed through unchanged.
            return MessageBox.Show(str_信息, str_标题 == "" ? "提示" : str_标题, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public static DialogResult ShowError(string str_信息)
        {
            return MessageBox.Show(str_信息, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
