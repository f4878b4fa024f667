/*
 * Enables or disables controls once, when AllControl is assigned, if the admin flag is set or
 * RightCheck.IsHaveRight grants the form's title.
 */
using System.Windows.Forms;
using Frame;

namespace RightManage
{
    /// <summary>
    /// 窗体按钮的权限控制:操作员有窗体所属菜单的权限(或是管理员)时按钮可用
    /// </summary>
    public class FormRightManage
    {
        /// <summary>窗体所属的功能(接口名)</summary>
        public string BelongAPI;
        /// <summary>受控的窗体(标题即菜单标题)</summary>
        public Form frmMode;
        public Form frmParentMode;
        /// <summary>放按钮的面板</summary>
        public Control frmButtPan;

        /// <summary>
        /// Starts as an empty array, so the getter never returns null.
        /// </summary>
        private Control[] _AllControl = new Control[0];

        /// <summary>受控的按钮:设定时按权限启用或停用</summary>
        public Control[] AllControl
        {
            get { return _AllControl; }
            set
            {
                _AllControl = value ?? new Control[0];
                // Set frmMode before assigning AllControl; if frmMode is null and the user is not
                // an admin, every control is disabled.
                bool isHave = global_Set.is_管理员 || (frmMode != null && RightCheck.IsHaveRight("", frmMode.Text));
                foreach (Control c in _AllControl)
                {
                    c.Enabled = isHave;
                }
            }
        }
    }
}
