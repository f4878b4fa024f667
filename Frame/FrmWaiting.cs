/*
 * Marks slow work with the busy cursor; callers pair ShowWaitingForm with CloseWaitingForm around
 * the work.
 */
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 较慢的操作进行时显示等待(忙光标)
    /// </summary>
    public static class FrmWaiting
    {
        public static void ShowWaitingForm()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void CloseWaitingForm()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
