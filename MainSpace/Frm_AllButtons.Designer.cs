using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace MainSpace
{
    partial class Frm_AllButtons
    {
        /// <summary>
        /// 设计器代码(原文件缺失): 只含代码用到的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new Panel();
            this.panel_Fill = new Panel();
            this.panel_Left = new PanelEx();
            this.panel_Nav = new PanelEx();
            this.panel_Intr = new PanelEx();
            this.panel_Right = new PanelEx();
            this.panel_Main = new Panel();
            this.panel_期初建账 = new Panel();
            this.pic_流程图 = new PictureBox();
            this.pic_Lines = new PictureBox();
            this.labelX5 = new LabelX();
            this.labelX6 = new LabelX();
            this.txt_查询商品信息 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_计算器 = new ButtonX();
            this.btn_注册 = new ButtonX();
            this.btn_在线客服 = new ButtonX();
            this.btn_Help = new ButtonX();
            this.btn_提醒 = new ButtonX();
            this.lab_关联功能 = new Label();
            this.balloon_Help = new BalloonTip();
            this.bw_Main = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // panel_Top: 商品速查与工具按钮
            // 
            this.labelX5.Text = "商品速查";
            this.labelX5.Location = new System.Drawing.Point(8, 8);
            this.labelX5.Size = new System.Drawing.Size(64, 23);
            this.txt_查询商品信息.Location = new System.Drawing.Point(76, 8);
            this.txt_查询商品信息.Size = new System.Drawing.Size(180, 23);
            this.txt_查询商品信息.TextChanged += new System.EventHandler(this.txt_查询商品信息_TextChanged);
            this.txt_查询商品信息.KeyDown += new KeyEventHandler(this.txt_查询商品信息_KeyDown);
            this.txt_查询商品信息.MouseEnter += new System.EventHandler(this.txt_查询商品信息_MouseEnter);
            this.txt_查询商品信息.MouseLeave += new System.EventHandler(this.txt_查询商品信息_MouseLeave);
            // btn_提醒_Click opens the window its Name names (the reminders); Ini_初始预警 enables it when alerts are due
            this.btn_提醒.Name = "DataQuery.Frm_近效期商品查询";
            this.btn_提醒.Text = "催办通知";
            this.btn_提醒.Enabled = false;
            this.btn_提醒.Click += new System.EventHandler(this.btn_提醒_Click);
            this.btn_计算器.Text = "计算器";
            this.btn_计算器.Click += new System.EventHandler(this.btn_计算器_Click);
            this.btn_注册.Text = "注册";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            this.btn_在线客服.Text = "在线客服";
            this.btn_在线客服.Click += new System.EventHandler(this.btn_在线客服_LinkClicked);
            this.btn_在线客服.MouseEnter += new System.EventHandler(this.btn_在线客服_MouseEnter);
            this.btn_在线客服.MouseLeave += new System.EventHandler(this.btn_在线客服_MouseLeave);
            this.btn_Help.Text = "帮助";
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            ButtonX[] tools = { this.btn_提醒, this.btn_计算器, this.btn_注册, this.btn_在线客服, this.btn_Help };
            for (int i = 0; i < tools.Length; i++)
            {
                tools[i].Location = new System.Drawing.Point(270 + i * 92, 6);
                tools[i].Size = new System.Drawing.Size(88, 26);
                this.panel_Top.Controls.Add(tools[i]);
            }
            this.panel_Top.Controls.Add(this.labelX5);
            this.panel_Top.Controls.Add(this.txt_查询商品信息);
            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Height = 38;
            // 
            // panel_Left: 导航(各组功能)
            // 
            this.labelX6.Text = "功能导航";
            this.labelX6.Dock = DockStyle.Top;
            this.panel_Nav.Dock = DockStyle.Fill;
            this.panel_Left.Controls.Add(this.panel_Nav);
            this.panel_Left.Controls.Add(this.labelX6);
            this.panel_Left.Dock = DockStyle.Left;
            this.panel_Left.Width = 192;
            this.panel_Intr.Dock = DockStyle.Bottom;
            this.panel_Intr.Height = 40;
            this.panel_Intr.MouseDoubleClick += new MouseEventHandler(this.panel_Intr_MouseDoubleClick);
            this.panel_Right.Dock = DockStyle.Right;
            this.panel_Right.Width = 8;
            // 
            // panel_Main: 功能按钮
            // 
            this.pic_流程图.Dock = DockStyle.Fill;
            this.pic_流程图.BackgroundImageLayout = ImageLayout.Center;
            this.pic_流程图.Visible = false;
            this.pic_Lines.BorderStyle = BorderStyle.FixedSingle;
            this.pic_Lines.Visible = false;
            this.pic_Lines.MouseMove += new MouseEventHandler(this.pic_Lines_MouseMove);
            this.panel_期初建账.Dock = DockStyle.Fill;
            this.panel_期初建账.Visible = false;
            this.lab_关联功能.Text = "关联功能";
            this.lab_关联功能.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.lab_关联功能.Visible = false;
            this.panel_Main.Controls.Add(this.lab_关联功能);
            this.panel_Main.Controls.Add(this.pic_Lines);
            this.panel_Main.Controls.Add(this.pic_流程图);
            this.panel_Main.Controls.Add(this.panel_期初建账);
            this.panel_Main.Dock = DockStyle.Fill;
            this.panel_Main.AutoScroll = true;
            this.panel_Main.MouseDown += new MouseEventHandler(this.panel_Main_MouseDown);
            this.panel_Main.MouseUp += new MouseEventHandler(this.panel_Main_MouseUp);
            this.panel_Main.MouseMove += new MouseEventHandler(this.panel_Main_MouseMove);
            this.panel_Fill.Controls.Add(this.panel_Main);
            this.panel_Fill.Controls.Add(this.panel_Intr);
            this.panel_Fill.Dock = DockStyle.Fill;
            // 
            // bw_Main: 后台下载在线客服列表
            // 
            this.bw_Main.WorkerReportsProgress = true;
            this.bw_Main.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_Main_DoWork);
            this.bw_Main.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_Main_ProgressChanged);
            this.bw_Main.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_Main_RunWorkerCompleted);
            // 
            // Frm_AllButtons
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.panel_Fill);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Left);
            this.Controls.Add(this.panel_Top);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Frm_AllButtons";
            this.ShowInTaskbar = false;
            this.Text = "主页";
            this.Load += new System.EventHandler(this.Frm_AllButtons_Load);
            this.ResumeLayout(false);
        }
    }
}
