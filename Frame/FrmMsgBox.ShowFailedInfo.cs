/*
 * Shows a failure notice with the frame's shared caption and an exclamation icon, the same look as
 * ShowOperateRemind.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static partial class FrmMsgBox
    {
        /// <summary>
        /// 操作失败的提示
        /// </summary>
        public static void ShowFailedInfo(string str_信息)
        {
            MessageBox.Show(str_信息, FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
