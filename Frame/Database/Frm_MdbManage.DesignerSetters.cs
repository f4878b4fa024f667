/*
 * Static helpers that take loosely typed object arguments, cast each to a Windows Forms or
 * DotNetBar type, and then set one property, attach one event handler or finish layout or
 * initialization on it. Because arguments arrive as object, a wrong type fails at runtime with
 * InvalidCastException rather than at compile time.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Data.OleDb;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// The handler must itself be a DoWorkEventHandler, since it is cast before being added to
        /// DoWork.
        /// </summary>
        internal static void AddDoWorkHandler(object worker, object handler)
        {
            ((BackgroundWorker)worker).DoWork += (DoWorkEventHandler)handler;
        }

        /// <summary>
        /// This scale base works together with the mode set by SetAutoScaleMode when the form
        /// computes automatic scaling.
        /// </summary>
        internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF dimensions)
        {
            ((ContainerControl)control).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object control, AutoScaleMode mode)
        {
            ((ContainerControl)control).AutoScaleMode = mode;
        }

        internal static void SetClientSize(object form, System.Drawing.Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static void SetMinimizeBox(object form, bool value)
        {
            ((Form)form).MinimizeBox = value;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        internal static void AddShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        /// <summary>
        /// This closes a batch initialization, so it should follow a matching BeginInit on the same
        /// component.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// The cast here is to DevComponents.DotNetBar.TabControl, not Control, so a standard
        /// TabControl would fail the cast.
        /// </summary>
        internal static void ResumeTabControlLayout(object tabControl, bool performLayout)
        {
            ((DevComponents.DotNetBar.TabControl)tabControl).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Its body is the same as ResumeControlLayout's.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
