/*
 * Raises a form and its visible owned forms to the front.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 窗体公用操作
    /// </summary>
    public static class PublicFrm
    {
        /// <summary>
        /// 把窗体和它拥有的窗体(如图片浮窗)提到最前
        /// </summary>
        public static void allForgrondWindow(Form frm)
        {
            frm.BringToFront();
            // Owned forms are raised after their owner so they end up above it; hidden owned forms
            // are skipped.
            foreach (Form owned in frm.OwnedForms)
            {
                if (owned.Visible)
                {
                    owned.BringToFront();
                }
            }
        }
    }
}
