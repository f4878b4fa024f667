/*
 * Two static helpers take an untyped object, cast it to a WinForms Control and run its layout
 * calls; NoInlining keeps each as a separate call.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using System.Data.SqlClient;
using Parameters;
using RightManage;
using Frame;


namespace DataQuery
{
    public partial class FrmQ_采购订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// A non-Control argument throws InvalidCastException; null throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Pairs with an earlier SuspendLayout; true also runs any pending layout at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
