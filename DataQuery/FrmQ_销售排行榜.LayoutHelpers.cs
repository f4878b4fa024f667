/*
 * Helpers that cast an untyped object to a WinForms Control, ISupportInitialize or DotNetBar
 * TabControl and call its layout or initialization method; a wrong type throws
 * InvalidCastException.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Frame;
using Common;
using System.Data.SqlClient;

namespace DataQuery
{
    /// <summary>
    /// 销售排行榜统计报表
    /// </summary>
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Passing true also runs any pending layout at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Ends an ISupportInitialize batch started by BeginInit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialization(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Needs the DotNetBar TabControl; a WinForms TabControl fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        /// <summary>
        /// Runs layout now, for example after a resume with false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Same body as ResumeControlLayout, so the two behave alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeContainerLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
