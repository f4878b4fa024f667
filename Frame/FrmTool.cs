/*
 * Gives a form the standard dialog look; StartPosition only applies when the form is next shown,
 * so call this before showing.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>窗口外观的设置</summary>
    public static partial class FrmTool
    {
        /// <summary>对话框的样子：在父窗口中间，不进任务栏，不能最大化、最小化</summary>
        public static void SetFormLook_Dialog(Form frm)
        {
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowInTaskbar = false;
            frm.MaximizeBox = false;
            frm.MinimizeBox = false;
        }
    }
}
