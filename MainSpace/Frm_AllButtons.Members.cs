/*
 * Members of the home button panel that place and enable its buttons according to the current
 * operator's rights. FrmM reads and writes MdiParent, so assigning a main form makes the panel
 * that form's MDI child. BT_btnNoLimit only stores a flag, and DisplayButtons_Rights reads that
 * flag, so call BT_btnNoLimit first. DisplayButtons_Rights takes each button's menu item and uses
 * that item's Tag as a right ID to look up a position and an enabled state. The other parts route
 * messages to the application log, fetch images by name, build a Base64 query code and name the
 * Config.ini keys that the home warnings read.
 */
using System.Windows.Forms;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 主页按钮面板缺失的成员 (原代码缺失): 所属主界面、按钮限制、按权限排列按钮
    /// </summary>
    public partial class Frm_AllButtons : Form
    {
        /// <summary>当前打开的标签数</summary>
        public int tabc;

        /// <summary>按钮是否不受权限限制(老板)</summary>
        private bool _isNoLimit;

        /// <summary>主页所在的主界面: 主页作为它的 MDI 子窗口显示</summary>
        public Form FrmM
        {
            get { return this.MdiParent; }
            set { this.MdiParent = value; }
        }

        /// <summary>按钮是否不受权限限制</summary>
        public void BT_btnNoLimit(bool isNoLimit)
        {
            // Nothing changes on screen here; the flag counts only the next time
            // DisplayButtons_Rights runs.
            _isNoLimit = isNoLimit;
        }

        /// <summary>
        /// 把权限加载到各按键上: 按钮放到权限记下的位置; 操作员没有的权限, 除非不受限制, 按钮不可用
        /// </summary>
        public void DisplayButtons_Rights()
        {
            // When no rights are loaded this is null. Every index is then -1, so buttons keep
            // their designer positions and are enabled only if _isNoLimit is set.
            os_Right rights = biz_Right.os_NowOperatorRights;
            foreach (Control c in this.panel_Main.Controls)
            {
                MyButton btn = c as MyButton;
                ToolStripMenuItem item = btn == null ? null : btn.Tag as ToolStripMenuItem;
                // Controls that are not a MyButton, or whose Tag is not a ToolStripMenuItem, are
                // skipped and keep their current location and Enabled state.
                if (item == null)
                {
                    continue;
                }
                // The menu item's Tag holds the right ID. A null Tag converts to 0, and a
                // non-numeric Tag makes Convert.ToInt32 throw.
                int index = rights == null ? -1 : rights.GetIndex(System.Convert.ToInt32(item.Tag));
                if (index >= 0)
                {
                    btn.Location = new System.Drawing.Point(rights.objs[index].按钮坐标_X, rights.objs[index].按钮坐标_Y);
                }
                // For example, index -1 with _isNoLimit false disables the button; with _isNoLimit
                // true the button stays enabled at its old position.
                btn.Enabled = _isNoLimit || index >= 0;
            }
        }
    }
}

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>在线客服是否不用(商业版不用, 主页载入时隐藏了按钮)</summary>
        private bool IsOnlineServiceDisabled()
        {
            return Frame.global_Set.en_版本名称 == Frame.en_软件版本.商业版;
        }

        /// <summary>主页的提示记入程序日志</summary>
        private void ShowMessage(string sMsg)
        {
            ShowMessage(sMsg, false);
        }

        private void ShowMessage(string sMsg, bool isError)
        {
            SaveLog.Write_App(sMsg, isError);
        }

        /// <summary>按名称取图片资源</summary>
        private static object GetImage(string sName)
        {
            return GetImageResource(sName);
        }

        /// <summary>在线客服列表的查询码: 三段拼接后按 Base64 编码</summary>
        private static string mySolveDataByBase64(string sKey, string sID, string sSalt)
        {
            // The three parts are joined with no separator, so ("ab","1","c") and ("a","b1","c")
            // give the same code. Both become "ab1c", which encodes to YWIxYw==.
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(sKey + sID + sSalt));
        }
    }
}

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        // 主页预警(Ini_初始预警)读的设置: Config.ini 的节与键; 保修预警查的表
        const string ProjectSection = "主页预警";
        const string Node13_出货预警时间 = "出货预警时间";
        const string Node13_出货预警 = "出货预警";
        const string Node13_出货预警上次时间 = "出货预警上次时间";
        const string Node13_出库预警类型 = "出库预警类型";
        const string Node13_出库天数 = "出库天数";
        const string Node13_入库预警类型 = "入库预警类型";
        const string Node13_入库天数 = "入库天数";
        const string Node13_BaoXiuControl = "BaoXiuControl";
        const string Node13_BaoXiu = "BaoXiu";
        const string NowName_sql = "保修预警";
    }
}
