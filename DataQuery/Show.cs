/*
 * Shows an information message box with a single OK button under a fixed caption.
 */
using System.Windows.Forms;

namespace DataQuery
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class Show
    {
        public static void msg(string str_信息)
        {
            MessageBox.Show(str_信息, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
