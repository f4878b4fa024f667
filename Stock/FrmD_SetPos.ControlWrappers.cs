/*
 * Static helpers that take an untyped object, cast it to a WinForms Control or Form, and return
 * one member's result; NoInlining keeps each a separate, non-inlined call.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using DevComponents.DotNetBar;
using Frame;
using System.Data.OleDb;
using System.Data.SqlClient;


namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlName(object control)
        {
            // A non-Control argument throws InvalidCastException; null throws
            // NullReferenceException.
            return ((Control)control).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsControlFocused(object control)
        {
            return ((Control)control).Focused;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // Blocks until the form closes, then returns its DialogResult.
            return ((Form)form).ShowDialog();
        }
    }
}
