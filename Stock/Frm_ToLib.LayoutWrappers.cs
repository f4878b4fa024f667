/*
 * Static helpers cast an untyped object to Control or ISupportInitialize and forward
 * layout-resume, layout and end-of-initialization calls to it; a private enum holds a state with
 * four numbered values.
 */
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Data.SqlClient;

using Common;
using Frame;
using RightManage;
using Stock;
using DevComponents.DotNetBar;
namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {
        /// <summary>
        /// The cast throws InvalidCastException if the argument is not a Control.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void EndControlInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Has the same body as ResumeControlLayout, so either one gives the same result.
        /// </summary>
        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        private enum Type_票状态
        {
            /// <summary>
            /// Zero is the enum's default value, so an unassigned field of this type holds this
            /// member.
            /// </summary>
            未设置 = 0,
            新增票 = 1,
            修改票 = 2,
            只读票 = 3,
        }
    }
}
