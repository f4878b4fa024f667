/*
 * Static helpers that take untyped object arguments, cast them to Windows Forms types or the
 * product image form, and do one thing each: read a grid's current row, show a product image by
 * code, bring a form to the front, or read visibility; a wrongly typed argument throws
 * InvalidCastException.
 */
using Common;
using DataQuery;
using System.Data.SqlClient;
using System.Windows.Forms;
using RightManage;
using Frame;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// The runtime never inlines these helpers, so each call stays a separate frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            // CurrentRow is null when the grid has no current cell.
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// productCode must be a string or null; any other type fails the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowProductImage(object imageForm, object productCode)
        {
            ((FrmD_商品图片)imageForm).Show_图片((string)productCode);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ActivateForm(object form)
        {
            ((Form)form).Activate();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsControlVisible(object control)
        {
            // Visible reads false whenever a parent is hidden, regardless of this control's own
            // setting.
            return ((Control)control).Visible;
        }
    }
}
