namespace MainSpace
{
    partial class MainForm
    {
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;

        /// <summary>
        /// 设计器代码(原文件缺失): 只含代码用到的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_MainMenu = new System.Windows.Forms.MenuStrip();
            this.menu_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Windows3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Calculator = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Register = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tim_Action = new System.Windows.Forms.Timer(this.components);
            this.tim_TestDog = new System.Windows.Forms.Timer(this.components);
            this.timer_定时执行云备份 = new System.Windows.Forms.Timer(this.components);
            this.tabPanel_ToolBar = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panel_TabBg = new DevComponents.DotNetBar.PanelEx();
            this.btn_库存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_资金 = new DevComponents.DotNetBar.ButtonX();
            this.btn_应收 = new DevComponents.DotNetBar.ButtonX();
            this.btn_应付 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lb_About = new DevComponents.DotNetBar.LabelX();
            this.tabStrip_Nav = new DevComponents.DotNetBar.TabStrip();
            this.bar_Status = new DevComponents.DotNetBar.Bar();
            this.labelItem_日期 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_操作员 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_数据库 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_公司 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem_提示信息 = new DevComponents.DotNetBar.LabelItem();
            this.styleManagerMain = new DevComponents.DotNetBar.StyleManager();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.menu_导航 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker_云服务 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_宣传 = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // m_MainMenu: 帮助、窗口两组固定菜单; 其余由 Load_menu 按权限加入
            // 
            this.menu_Windows1.Text = "层叠";
            this.menu_Windows1.Click += new System.EventHandler(this.menu_Windows1_Click);
            this.menu_Windows2.Text = "垂直平铺";
            this.menu_Windows2.Click += new System.EventHandler(this.menu_Windows2_Click);
            this.menu_Windows3.Text = "水平平铺";
            this.menu_Windows3.Click += new System.EventHandler(this.menu_Windows3_Click);
            this.menu_Windows.Text = "窗口(&W)";
            this.menu_Windows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_Windows1, this.menu_Windows2, this.menu_Windows3 });
            this.menu_Calculator.Text = "计算器";
            this.menu_Calculator.Click += new System.EventHandler(this.menu_Calculator_Click);
            this.menu_Register.Text = "注册";
            this.menu_Register.Click += new System.EventHandler(this.menu_Register_Click);
            this.menu_About.Text = "关于";
            this.menu_About.Click += new System.EventHandler(this.menu_About_Click);
            this.menu_Help.Text = "帮助(&H)";
            this.menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_Calculator, this.toolStripSeparator1, this.menu_Register, this.toolStripSeparator3, this.menu_About });
            this.m_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menu_Windows, this.menu_Help });
            this.m_MainMenu.MdiWindowListItem = this.menu_Windows;
            this.m_MainMenu.Name = "m_MainMenu";
            this.m_MainMenu.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // timers
            // 
            this.tim_Action.Interval = 1000;
            this.tim_Action.Tick += new System.EventHandler(this.tim_Action_Tick);
            this.tim_TestDog.Tick += new System.EventHandler(this.tim_TestDog_Tick);
            // 
            // tabPanel_ToolBar: 四个大按钮(库存/资金/应收/应付: Tag 为所开功能按钮的容器名称)和导航标签
            // 
            this.btn_库存.Name = "btn_库存";
            this.btn_库存.Text = "库存";
            this.btn_库存.Tag = "DataQuery.FrmQ_NowLib";
            this.btn_库存.Location = new System.Drawing.Point(4, 4);
            this.btn_资金.Name = "btn_资金";
            this.btn_资金.Text = "资金";
            this.btn_资金.Tag = "ItemsSetting.Frm_ZiChan";
            this.btn_资金.Location = new System.Drawing.Point(88, 4);
            this.btn_应收.Name = "btn_应收";
            this.btn_应收.Text = "应收";
            this.btn_应收.Tag = "Finance.FrmQ_往来记录_应收";
            this.btn_应收.Location = new System.Drawing.Point(172, 4);
            this.btn_应付.Name = "btn_应付";
            this.btn_应付.Text = "应付";
            this.btn_应付.Tag = "Finance.FrmQ_往来记录_应付";
            this.btn_应付.Location = new System.Drawing.Point(256, 4);
            foreach (DevComponents.DotNetBar.ButtonX b in new DevComponents.DotNetBar.ButtonX[] { this.btn_库存, this.btn_资金, this.btn_应收, this.btn_应付 })
            {
                b.Size = new System.Drawing.Size(80, 50);
                b.Click += new System.EventHandler(this.btn_四个按钮_Click);
                b.MouseEnter += new System.EventHandler(this.btn_四个按钮_MouseEnter);
                b.MouseLeave += new System.EventHandler(this.btn_四个按钮_MouseLeave);
                this.panelEx1.Controls.Add(b);
            }
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Width = 340;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lb_About.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.Controls.Add(this.lb_About);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Width = 120;
            this.tabStrip_Nav.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabStrip_Nav.Height = 26;
            this.tabStrip_Nav.CloseButtonOnTabsVisible = true;
            this.tabStrip_Nav.ContextMenuStrip = this.menu_导航;
            this.panel_TabBg.Controls.Add(this.tabStrip_Nav);
            this.panel_TabBg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_ToolBar.Controls.Add(this.panel_TabBg);
            this.tabPanel_ToolBar.Controls.Add(this.panelEx2);
            this.tabPanel_ToolBar.Controls.Add(this.panelEx1);
            this.tabPanel_ToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabPanel_ToolBar.Height = 86;
            this.tabPanel_ToolBar.Name = "tabPanel_ToolBar";
            // 
            // menu_导航: 导航标签的右键菜单
            // 
            this.MenuItem_Close.Text = "关闭";
            this.MenuItem_Close.Click += new System.EventHandler(this.MenuItem_Close_Click);
            this.toolStripMenuItem1.Text = "重新读取权限";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.menu_导航.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuItem_Close, this.toolStripSeparator2, this.toolStripMenuItem1 });
            // 
            // bar_Status: 状态栏
            // 
            this.labelItem_提示信息.Visible = false;
            this.labelItem_公司.Text = "联系我们";
            this.labelItem_公司.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelItem_公司.Click += new System.EventHandler(this.labelItem_公司_Click);
            this.labelItem_数据库.Stretch = true;
            this.bar_Status.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.labelItem_日期, this.labelItem_操作员, this.labelItem_数据库, this.labelItem_提示信息, this.labelItem_公司 });
            this.bar_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar_Status.Name = "bar_Status";
            // 
            // background workers
            // 
            this.backgroundWorker_云服务.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_云服务_DoWork);
            this.backgroundWorker_云服务.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_云服务_RunWorkerCompleted);
            this.backgroundWorker_宣传.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_宣传_DoWork);
            this.backgroundWorker_宣传.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_宣传_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.tabPanel_ToolBar);
            this.Controls.Add(this.m_MainMenu);
            this.Controls.Add(this.bar_Status);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.m_MainMenu;
            this.Name = "MainForm";
            this.Text = "进销存管理系统";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.LocationChanged += new System.EventHandler(this.MainForm_LocationChanged);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
