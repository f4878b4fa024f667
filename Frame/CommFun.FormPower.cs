/*
 * Restricts a form's import button by the operator's menu rights.
 */
using System.Windows.Forms;

namespace Frame
{
    public partial class CommFun
    {
        /// <summary>
        /// 窗口按当前操作员的菜单权限(菜单标题即窗口标题)：没有该菜单权限时，窗口的"导入数据"按钮不可用
        /// </summary>
        public static void GetFormPower(Form frm)
        {
            // With no rights loaded (null) everything stays enabled. Find with true searches
            // nested containers, so every btn_导入数据 at any depth is disabled.
            if (Parameters.biz_Right.os_NowOperatorRights == null || Parameters.biz_Right.os_NowOperatorRights.HaveRight("", frm.Text))
            {
                return;
            }
            foreach (Control c in frm.Controls.Find("btn_导入数据", true))
            {
                c.Enabled = false;
            }
        }
    }
}
