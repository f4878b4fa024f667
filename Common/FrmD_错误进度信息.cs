using System.Windows.Forms;
using Frame;

namespace Common
{
    // What a check that runs under a progress window (Frm_进度条) reports: 1 while such a window is open (the errors are
    // shown together once it ends, so each is told short), 0 otherwise. The new-goods stock-in bill's barcode check
    // (Frm_InLib_EditNew.check_条码重复) asks it.
    public static class FrmD_错误进度信息
    {
        public static int ShowEndInfo()
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is Frm_进度条 && f.Visible) return 1;
            }
            return 0;
        }
    }
}
