/*
 * Static helpers take object-typed arguments, cast them to Windows Forms types, and then set a
 * property, attach an event handler or run a layout call, so form-building code can do these steps
 * without typed references. NoInlining keeps each helper a separate call. A nested enum lists the
 * ticket states of the window with explicit values.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame;
using DataQuery;
using System.Data.SqlClient;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        /// <summary>
        /// A wrong argument type throws InvalidCastException at the cast, and the handler must be
        /// an EventHandler delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClick(object item, object handler)
        {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        /// <summary>
        /// The collection comes back as object; pass it unchanged to SetControlChildIndex, which
        /// casts it back to Control.ControlCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlCollection(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormStartPosition(object form, FormStartPosition position)
        {
            ((Form)form).StartPosition = position;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosing(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormShown(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        /// <summary>
        /// The child index sets the z-order within the parent, which decides the order in which
        /// docked children claim space.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlChildIndex(object controls, object child, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)child, index);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// This throws InvalidCastException if the component does not implement ISupportInitialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndControlInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// It has the same body as ResumeControlLayout and accepts any Control, not only a Form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        // 窗口票状态
        enum State_窗口票状态
        {
            /// <summary>
            /// Zero is the enum default, so an uninitialized state field reads as this member.
            /// </summary>
            未设置=0,

            新增票 = 1, 
            修改票 = 2,
            只读票 = 3,
            新增整单退货票 = 4,
            复制销售票 = 5,
        }
    }
}
