/*
 * The main window of the application, built on a DotNetBar Office2007 form that also implements
 * IInterAction. The constructor creates the designer controls and leaves the form hidden.
 * Reload_整个界面 builds the screen from a rights file. It loads list settings, then checks the
 * operator's system-management group. Only then does it refill and format the main menu, hook the
 * MDI client's child events, link FrmButtons back to this form, apply rights to the buttons, and
 * add a hidden navigation tab if it is not already present.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Data.SqlClient;

using Frame;
using Common;

using DevComponents.DotNetBar;
using System.Collections.Generic;


using System.Drawing.Drawing2D;
using System.Web.Services;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        #region 属性变量

        /// <summary>
        /// 用于检查是否已登记过
        /// </summary>
        public Frm_UseReg FrmReg;

        private Common.FrmD_SelectGoodsX _frmD_SelectGoodsX;

        /// <summary>
        /// 关于本系统
        /// </summary>
        private Frm_About FrmAbout = new Frm_About();

        /// <summary>
        /// 系统功能菜单
        /// </summary>
        private Frm_AllButtons FrmButtons = new Frm_AllButtons();

        private bool _play;

        /// <summary>
        /// 权限设置文件
        /// </summary>
        private Parameters.db_Right dbright = new Parameters.db_Right();

        /// <summary>
        /// 弹出菜单集合;
        /// </summary>
        private Dictionary<string, ContextMenuStrip> menuDictionary = new Dictionary<string, ContextMenuStrip>();

        bool isRelative;

        private bool _is_提示退出 = true;

        private string str_标题 = "";

        /// <summary>
        /// 当前界面的网址
        /// </summary>
        private string str_网址 = "";

        /// <summary>
        /// 宣传日期
        /// </summary>
        private DateTime dt_宣传日期 = DateTime.MinValue;

        private Frame.ServerRent.Web1.o_Service _RentInfo;

        #endregion

        #region 界面控件

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows1;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows2;
        private System.Windows.Forms.ToolStripMenuItem menu_Windows3;
        private System.Windows.Forms.ToolStripMenuItem menu_Help;
        private System.Windows.Forms.ToolStripMenuItem menu_Calculator;
        private System.Windows.Forms.ToolStripMenuItem menu_Register;
        private System.Windows.Forms.ToolStripMenuItem menu_About;
        private System.Windows.Forms.Timer tim_Action;
        private System.Windows.Forms.MenuStrip m_MainMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevComponents.DotNetBar.ButtonX btn_库存;
        private DevComponents.DotNetBar.ButtonX btn_应付;
        private DevComponents.DotNetBar.ButtonX btn_应收;
        private DevComponents.DotNetBar.ButtonX btn_资金;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Bar bar_Status;
        private DevComponents.DotNetBar.LabelItem labelItem_日期;
        private DevComponents.DotNetBar.LabelItem labelItem_操作员;
        private DevComponents.DotNetBar.LabelItem labelItem_数据库;
        private DevComponents.DotNetBar.LabelItem labelItem_提示信息;
        private DevComponents.DotNetBar.StyleManager styleManagerMain;
        private DevComponents.DotNetBar.PanelEx tabPanel_ToolBar;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Timer tim_TestDog;
        private DevComponents.DotNetBar.LabelItem labelItem_公司;
        private System.Windows.Forms.ContextMenuStrip menu_导航;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panel_TabBg;
        private DevComponents.DotNetBar.TabStrip tabStrip_Nav;
        private DevComponents.DotNetBar.LabelX lb_About;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_云服务;
        private System.Windows.Forms.Timer timer_定时执行云备份;
        private System.ComponentModel.BackgroundWorker backgroundWorker_宣传;

        #endregion

        public MainForm()
        {
            InitializeComponent();
            // Turns off the runtime check that throws InvalidOperationException when a control is
            // used from a thread other than the one that created it. The setting is static, so it
            // applies to every control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Nothing in the constructor shows the form, so it stays hidden until other code makes
            // it visible.
            this.Visible = false;
        }

        #region 程序设置

        /// <summary>
        /// 读入所有用户的权限设置,并形成窗口按钮;
        /// </summary>
        public void Reload_整个界面(string rightFileName)
        {
            // A null file name shows a resource message and returns before anything else runs, so
            // the current menu and buttons are left untouched.
            if (rightFileName == null)
            {
                MessageBox.Show(global::Frame.NetRes.GetName(3464));
                return;
            }
            Method_LoadListSetting(rightFileName);

            // This local instance hides the dbright field of the same name. The permission checks
            // just below use this local object, while BT_btnNoLimit and the tab tooltip further
            // down go through this.dbright, the field.
            Parameters.db_Right dbright = new Parameters.db_Right();
            dbright.LockOperatorInterests_Get("系统管理(&A)");
            string menugroup = dbright.OperatorInterests_Set("系统管理(&A)", 0);
            // An empty group string aborts before the menu is cleared. Because menugroup is empty
            // here, the message is just resource 3484 with nothing appended.
            if (menugroup.Equals(""))
            {
                MessageBox.Show(global::Frame.NetRes.GetName(3484) + menugroup);
                return;
            }

            // Making m_MainMenu the form's MainMenuStrip is what WinForms uses when merging menus
            // of MDI child windows.
            this.MainMenuStrip = m_MainMenu;
            // Clearing first means a repeated reload replaces the menu items instead of adding a
            // second copy of them.
            m_MainMenu.Items.Clear();
            FrmButtons.BT_btnNoLimit(this.dbright.检查老板(global_Set.sNowOperatorID));

            //加入菜单，根据操作员
            Load_menu(m_MainMenu, global_Set.sNowOperatorID, "");
            // Only top-level items are passed to FormatMenu. The cast requires every top-level
            // item to be a ToolStripMenuItem; a separator or other item type at that level would
            // throw InvalidCastException.
            int k;
            for (k = 0; k <= m_MainMenu.Items.Count - 1; k++)
                FormatMenu((ToolStripMenuItem)m_MainMenu.Items[k]);

            // The MdiClient control holds the MDI child windows. Handlers are attached on every
            // call, so after two reloads each child added or removed raises both handlers twice.
            foreach (Control control in this.Controls)
            {
                if (control.GetType().Equals(typeof(MdiClient)))
                {
                    control.ControlAdded += new ControlEventHandler(MDIClient_ControlAdded);
                    control.ControlRemoved += new ControlEventHandler(MDIClient_ControlRemoved);
                }

            }

            // Both FrmButtons properties receive this form, so the buttons form can reach back to
            // the main window.
            FrmButtons.FrmM = this;
            FrmButtons.FrmMain = this;
            FrmButtons.tabc = 0;
            FrmButtons.tabc = 0;

            // Calls the resize handler directly with null sender and args so layout is applied
            // now, which means that handler must not dereference its arguments.
            this.MainForm_SizeChanged(null, null);

            //加载权限到各按键上
            FrmButtons.DisplayButtons_Rights();

            //导航控制栏
            DevComponents.DotNetBar.TabItem _t;
            // The lookup key is the string of resource 3540, which becomes the new tab's Text,
            // while its Name comes from resource 3574. A tab is created only when the lookup
            // returns null.
            if (tabStrip_Nav.Tabs[global::Frame.NetRes.GetName(3540)] == null)
            {
                _t = new DevComponents.DotNetBar.TabItem();
                _t.Text = global::Frame.NetRes.GetName(3540);
                _t.Name = global::Frame.NetRes.GetName(3574);
                _t.Tooltip = this.dbright.OperatorInterests_GetName(global::Frame.NetRes.GetName(3590), 0);
                // The tab starts hidden, but its MouseDown handler is wired now, so it responds as
                // soon as other code makes it visible.
                _t.Visible = false;
                _t.Tag = global::Frame.NetRes.GetName(3598);
                _t.MouseDown += new System.Windows.Forms.MouseEventHandler(tabItem_MouseDown);
                tabStrip_Nav.Tabs.Add(_t);
            }
        }

        #endregion
    }
}
