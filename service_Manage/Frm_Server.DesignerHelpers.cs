/*
 * Static helpers that take arguments typed as object, cast them to the Windows Forms, string or
 * interface type the operation needs, and make one property set, event subscription, layout call
 * or library call. An argument of the wrong type fails at the cast with InvalidCastException, and
 * a null passes a reference cast unchanged. The remaining helpers forward to CommonX and Common
 * and return those results as object, or wrap Thread.Sleep and Color.Black.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        /// <summary>
        /// The cast to ContainerControl means a plain Control that is not a container throws here.
        /// </summary>
        internal static void SetAutoScaleMode(object e, AutoScaleMode i)
        {
            ((ContainerControl)e).AutoScaleMode = i;
        }
        internal static void SetClientSize(object e, Size i)
        {
            ((Form)e).ClientSize = i;
        }
        /// <summary>
        /// Returns the live ControlCollection as object, so callers cast it back before adding
        /// children.
        /// </summary>
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }
        internal static void SetIcon(object e, object i)
        {
            ((Form)e).Icon = (Icon)i;
        }
        internal static void SetMainMenuStrip(object e, object i)
        {
            ((Form)e).MainMenuStrip = (MenuStrip)i;
        }
        internal static void SetName(object e, object i)
        {
            ((Control)e).Name = (string)i;
        }
        internal static void SetStartPosition(object e, FormStartPosition i)
        {
            ((Form)e).StartPosition = i;
        }
        internal static void AddFormClosing(object e, object i)
        {
            ((Form)e).FormClosing += (FormClosingEventHandler)i;
        }
        internal static void AddLoad(object e, object i)
        {
            ((Form)e).Load += (EventHandler)i;
        }
        internal static void AddShown(object e, object i)
        {
            ((Form)e).Shown += (EventHandler)i;
        }
        /// <summary>
        /// Passing true applies any layout requests that queued up while layout was suspended.
        /// </summary>
        internal static void CallResumeLayout(object e, bool i)
        {
            ((Control)e).ResumeLayout(i);
        }
        internal static void CallPerformLayout(object e)
        {
            ((Control)e).PerformLayout();
        }
        /// <summary>
        /// Pairs with an earlier BeginInit on the same component and accepts only objects that
        /// implement ISupportInitialize.
        /// </summary>
        internal static void CallEndInit(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }
        /// <summary>
        /// Same body as CallResumeLayout.
        /// </summary>
        internal static void CallResumeLayoutForm(object e, bool i)
        {
            ((Control)e).ResumeLayout(i);
        }
        internal static void CallPerformLayoutForm(object e)
        {
            ((Control)e).PerformLayout();
        }
        internal static void WriteMessage(object e, object i)
        {
            CommonX.Write_显示信息((Control)e, (string)i);
        }
        internal static Color GetBlack()
        {
            return Color.Black;
        }
        internal static void SetControlVisible(object e, bool isShow)
        {
            CommonX.Set_控件显示((Control)e, isShow);
        }
        internal static bool StringContains(object e, object i)
        {
            // string.Contains compares ordinally and throws ArgumentNullException when i is null.
            return ((string)e).Contains((string)i);
        }
        internal static bool ControlContains(object e, object i)
        {
            return ((Control)e).Contains((Control)i);
        }
        /// <summary>
        /// e must be a TabControl's TabPages collection.
        /// </summary>
        internal static void AddTabPage(object e, object i)
        {
            ((TabControl.TabPageCollection)e).Add((TabPage)i);
        }
        /// <summary>
        /// The external-IP getters differ only in which CommonX method they call, and CheckIP can
        /// test their results.
        /// </summary>
        internal static object GetExternalIP2()
        {
            return CommonX.return_本机外网IP_获取方式2();
        }
        internal static bool CheckIP(object e)
        {
            return CommonX.IsIP((string)e);
        }
        internal static object GetExternalIP3()
        {
            return CommonX.return_本机外网IP_获取方式3();
        }
        internal static object GetExternalIP4()
        {
            return CommonX.return_本机外网IP_获取方式4();
        }
        internal static object SetAccountIP(object e, object i)
        {
            return Common.SetIP_新海账号((string)e, (string)i);
        }
        internal static object SendIP(object e, object i, object m)
        {
            // A non-string argument throws at the cast.
            return Common.SetIP_SendIP((string)e, (string)i, (string)m);
        }
        internal static void SleepFor(int e)
        {
            // Blocks the calling thread for e milliseconds, so on the UI thread the form stops
            // repainting while it waits.
            Thread.Sleep(e);
        }
        /// <summary>
        /// Values start at 1, so default(enum_State), which is 0, matches neither member.
        /// </summary>
        private enum enum_State
        {
            启动 = 1,
            停止 = 2
        }
    }
}
