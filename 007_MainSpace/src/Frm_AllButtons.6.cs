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
            _isNoLimit = isNoLimit;
        }

        /// <summary>
        /// 把权限加载到各按键上: 按钮放到权限记下的位置; 操作员没有的权限, 除非不受限制, 按钮不可用
        /// </summary>
        public void DisplayButtons_Rights()
        {
            os_Right rights = biz_Right.os_NowOperatorRights;
            foreach (Control c in this.panel_Main.Controls)
            {
                MyButton btn = c as MyButton;
                ToolStripMenuItem item = btn == null ? null : btn.Tag as ToolStripMenuItem;
                if (item == null)
                {
                    continue;
                }
                int index = rights == null ? -1 : rights.GetIndex(System.Convert.ToInt32(item.Tag));
                if (index >= 0)
                {
                    btn.Location = new System.Drawing.Point(rights.objs[index].按钮坐标_X, rights.objs[index].按钮坐标_Y);
                }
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
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(sKey + sID + sSalt));
        }
    }
}

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        // frm_AllButtons.3.cs stays out of the build (its alert counts and record counters query
        // another product's tables); these members of it, which the button panel and the tool
        // window use, are the one copy built.

        /// <summary>
        /// Drags the guide line while the left button is held in edit mode. old_x and old_y are the
        /// grab offset inside pic_Lines, so the line keeps the same point under the cursor.
        /// </summary>
        private void panel_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (isEditMode)
            {
                if (e.Button == MouseButtons.Left)
                {
                    pic_Lines.Left = e.X - old_x;
                    pic_Lines.Top = e.Y - old_y;
                }
            }
        }

        private void pic_Lines_MouseMove(object sender, MouseEventArgs e)
        {
            if (isEditMode)
            {
                // Adding the line's Left and Top turns its own coordinates into panel coordinates.
                MouseEventArgs pE = new MouseEventArgs(e.Button, 1, e.X + pic_Lines.Left, e.Y + pic_Lines.Top, 1);
                panel_Main_MouseMove(panel_Main, pE);
            }
        }

        public int GetStartX()
        {
            int SouceWidth = 0;
            return SouceWidth;
        }

        public int GetStartY()
        {
            int SouceHeight = 0;
            return SouceHeight;
        }
    }
}
