/*
 * Static setters that take each target as object, cast it to a specific Windows Forms grid, cell
 * style, form, control or DotNetBar type, and apply one property assignment, event subscription or
 * layout call. Each is marked NoInlining, so every call stays a distinct method call at runtime
 * instead of being folded into its caller. A target or value of the wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException. The methods share no
 * state, and any call order comes from the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using System.Runtime.CompilerServices;

namespace ItemsSetting
{
    /// <summary>
    /// 售价管理
    /// </summary>
    public partial class Frm_售价管理 : FrmBaseFrame
    {

        /// <summary>
        /// Works on rows and columns alike, because the cast is to their shared DataGridViewBand
        /// base.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object target, bool value)
        {
            ((DataGridViewBand)target).ReadOnly = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnToolTipText(object target, object value)
        {
            ((DataGridViewColumn)target).ToolTipText = (string)value;
        }

        /// <summary>
        /// The value is assigned uncast, so any object is accepted, including a boxed number, a
        /// string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckBoxColumnTrueValue(object target, object value)
        {
            ((DataGridViewCheckBoxColumn)target).TrueValue = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object target, int value)
        {
            ((DataGridViewColumn)target).Width = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnDataPropertyName(object target, object value)
        {
            ((DataGridViewColumn)target).DataPropertyName = (string)value;
        }

        /// <summary>
        /// Replaces the band's whole style object rather than editing fields of the one already
        /// there; a null value casts without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBandDefaultCellStyle(object target, object value)
        {
            ((DataGridViewBand)target).DefaultCellStyle = (DataGridViewCellStyle)value;
        }

        /// <summary>
        /// Sets the format string used when cell values are displayed; a null value casts without
        /// error.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleFormat(object target, object value)
        {
            ((DataGridViewCellStyle)target).Format = (string)value;
        }

        /// <summary>
        /// The cast is to DataGridViewTextBoxColumn, so passing a check box or other column type
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnMaxInputLength(object target, int value)
        {
            ((DataGridViewTextBoxColumn)target).MaxInputLength = value;
        }

        /// <summary>
        /// As with the previous setter, only text box columns are accepted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxColumnSortMode(object target, DataGridViewColumnSortMode value)
        {
            ((DataGridViewTextBoxColumn)target).SortMode = value;
        }

        /// <summary>
        /// Sets the value that cells show when their value is null or DBNull.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellStyleNullValue(object target, object value)
        {
            ((DataGridViewCellStyle)target).NullValue = value;
        }

        /// <summary>
        /// The value must implement IButtonControl or be null; that button is clicked when Escape
        /// is pressed on the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormCancelButton(object target, object value)
        {
            ((Form)target).CancelButton = (IButtonControl)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        /// <summary>
        /// Subscribes with +=, so passing the same delegate twice makes the handler run twice for
        /// each event.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object target, object value)
        {
            ((Form)target).FormClosing += (FormClosingEventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoadHandler(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShownHandler(object target, object value)
        {
            ((Form)target).Shown += (EventHandler)value;
        }

        /// <summary>
        /// Ends an earlier SuspendLayout on the same control; the bool says whether pending layout
        /// runs at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Casts to the DotNetBar TabControl type instead of Control before resuming its layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }

        /// <summary>
        /// Forces an immediate layout pass, which is needed when layout was resumed with false and
        /// pending layout was left undone.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        /// <summary>
        /// Has the same body as ResumeControlLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
    }
}
