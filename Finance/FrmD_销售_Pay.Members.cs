/*
 * Warns about bad input in a modal exclamation message box owned by this dialog, titled
 * FrmBaseFrame.CommonMsgCaption.
 */
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_销售_Pay
    {
        /// <summary>
        /// 在对话框上方给出提示（输入不对时）
        /// </summary>
        private void M_ShowTopInfo(string str_提示)
        {
            MessageBox.Show(this, str_提示, FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
