/*
 * Adds to the dialog a static helper that casts any object to a WinForms Control and resumes its
 * suspended layout.
 */
using System.Windows.Forms;

using Frame;
using Common;
using DevComponents.DotNetBar;
using DataQuery;
namespace Stock {
    public partial class FrmD_工艺模板编辑 : Frame.FrmBaseDialog {

        /// <summary>
        /// NoInlining keeps this a separate call; a non-Control argument throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }

    }


}
