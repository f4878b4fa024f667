/*
 * Lets other code show or hide the status-bar task notice, which the designer starts as hidden.
 */
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class MainForm : Office2007Form
    {
        /// <summary>
        /// 状态栏上当前任务(如盘点)的提示显示或隐藏
        /// </summary>
        public void Set_Mod_TaskVisiable(bool visible)
        {
            labelItem_提示信息.Visible = visible;
        }
    }
}
