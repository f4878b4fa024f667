using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Frame.Database
{
    partial class Frm_MdbManage
    {
        /// <summary>
        /// 帐套文件在程序目录下; 备份目录取全局设置, 不存在时建立, 建不了时改用备用目录
        /// </summary>
        public Frm_MdbManage()
        {
            InitializeComponent();
            SetCheckForIllegalCrossThreadCalls(false);
            _DBPath = global_Set.AppStartPath + "\\";
            _list_U盘列表 = new List<string>();
            _BackUpPath = (string)GetBackupPath();
            if (!DirectoryExists(_BackUpPath) && !CreateDirectory(_BackUpPath))
                do_设置新备份路径();
            lb_DB_BakPath.Text = _BackUpPath;
        }

        /// <summary>
        /// 设计器代码: 只含代码用到的控件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_数据库管理 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new TabControlPanel();
            this.tabControlPanel2 = new TabControlPanel();
            this.Panel_备份到U盘 = new TabControlPanel();
            this.tabControlPanel3 = new TabControlPanel();
            this.tabItem_数据库备份还原 = new TabItem(this.components);
            this.tabItem_数据库管理 = new TabItem(this.components);
            this.tabItem_U盘一键备份还原 = new TabItem(this.components);
            this.tabItem_备份到云 = new TabItem(this.components);
            this.dgv_帐套 = new DataGridViewX();
            this.帐套名称 = new DataGridViewTextBoxColumn();
            this.创建时间 = new DataGridViewTextBoxColumn();
            this.当前帐套 = new DataGridViewTextBoxColumn();
            this.dgv_所有备份 = new DataGridViewX();
            this.文件名 = new DataGridViewTextBoxColumn();
            this.日期 = new DataGridViewTextBoxColumn();
            this.dgv_备份到云 = new DataGridViewX();
            this.ID = new DataGridViewTextBoxColumn();
            this.Subject = new DataGridViewTextBoxColumn();
            this.size = new DataGridViewTextBoxColumn();
            this.Date = new DataGridViewTextBoxColumn();
            this.cb_数据库_备份还原 = new ComboBoxEx();
            this.cb_数据库_U盘备份还原 = new ComboBoxEx();
            this.cb_U盘列表 = new ComboBoxEx();
            this.cb_数据库_备份到云 = new ComboBoxEx();
            this.lb_DB_BakPath = new Label();
            this.image_U盘 = new PictureBox();
            this.btn_新建数据库 = new ButtonX();
            this.btn_删除数据库 = new ButtonX();
            this.btn_压缩数据库 = new ButtonX();
            this.btn_设为当前帐套 = new ButtonX();
            this.btn_备份帐套 = new ButtonX();
            this.btn_还原帐套 = new ButtonX();
            this.btn_删除备份 = new ButtonX();
            this.btn_打开备份目录 = new ButtonX();
            this.btn_刷新U盘列表 = new ButtonX();
            this.btn_一键备份 = new ButtonX();
            this.btn_一键还原 = new ButtonX();
            this.btn_手工还原_备份到U盘 = new ButtonX();
            this.btn_刷新 = new ButtonX();
            this.btn_备份到云 = new ButtonX();
            this.btn_从云还原 = new ButtonX();
            this.btn_删除云备份 = new ButtonX();
            this.backgroundWorker_U盘备份 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_U盘还原 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_备份到云 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_从云还原 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_刷新云备份 = new System.ComponentModel.BackgroundWorker();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            this.dgv_帐套.Name = "dgv_帐套";
            this.dgv_所有备份.Name = "dgv_所有备份";
            this.dgv_备份到云.Name = "dgv_备份到云";
            this.cb_数据库_备份还原.Name = "cb_数据库_备份还原";
            this.cb_数据库_U盘备份还原.Name = "cb_数据库_U盘备份还原";
            this.cb_U盘列表.Name = "cb_U盘列表";
            this.cb_数据库_备份到云.Name = "cb_数据库_备份到云";
            this.lb_DB_BakPath.Name = "lb_DB_BakPath";
            this.image_U盘.Name = "image_U盘";
            this.tab_数据库管理.Name = "tab_数据库管理";

            // 表格
            SetupGrid(this.dgv_帐套, new DataGridViewColumn[] { this.帐套名称, this.创建时间, this.当前帐套 }, new string[] { "帐套名称", "创建时间", "当前帐套" });
            SetupGrid(this.dgv_所有备份, new DataGridViewColumn[] { this.文件名, this.日期 }, new string[] { "文件名", "日期" });
            SetupGrid(this.dgv_备份到云, new DataGridViewColumn[] { this.ID, this.Subject, this.size, this.Date }, new string[] { "ID", "Subject", "size", "Date" });
            this.dgv_备份到云.AutoGenerateColumns = false;

            // 数据库管理
            this.dgv_帐套.SetBounds(10, 10, 420, 300);
            Place(this.btn_新建数据库, "btn_新建数据库", "新建帐套", 440, 10, new EventHandler(this.btn_新建帐套_Click));
            Place(this.btn_删除数据库, "btn_删除数据库", "删除帐套", 440, 45, new EventHandler(this.btn_删除帐套_Click));
            Place(this.btn_压缩数据库, "btn_压缩数据库", "压缩帐套", 440, 80, new EventHandler(this.btn_压缩帐套_Click));
            Place(this.btn_设为当前帐套, "btn_设为当前帐套", "设为当前帐套", 440, 115, new EventHandler(this.btn_设为当前帐套_Click));
            this.tabControlPanel2.Controls.AddRange(new Control[] { this.dgv_帐套, this.btn_新建数据库, this.btn_删除数据库, this.btn_压缩数据库, this.btn_设为当前帐套 });

            // 备份还原
            this.cb_数据库_备份还原.SetBounds(10, 10, 200, 23);
            this.cb_数据库_备份还原.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_数据库_备份还原.SelectedIndexChanged += new EventHandler(this.cb_数据库_SelectedIndexChanged);
            this.lb_DB_BakPath.SetBounds(220, 10, 300, 23);
            this.dgv_所有备份.SetBounds(10, 40, 420, 270);
            Place(this.btn_备份帐套, "btn_备份帐套", "备份帐套", 440, 40, new EventHandler(this.btn_备份帐套_Click));
            Place(this.btn_还原帐套, "btn_还原帐套", "还原帐套", 440, 75, new EventHandler(this.btn_还原帐套_Click));
            Place(this.btn_删除备份, "btn_删除备份", "删除备份", 440, 110, new EventHandler(this.btn_删除备份_Click));
            Place(this.btn_打开备份目录, "btn_打开备份目录", "打开备份目录", 440, 145, new EventHandler(this.btn_打开备份目录_Click));
            this.tabControlPanel1.Controls.AddRange(new Control[] { this.cb_数据库_备份还原, this.lb_DB_BakPath, this.dgv_所有备份, this.btn_备份帐套, this.btn_还原帐套, this.btn_删除备份, this.btn_打开备份目录 });

            // U盘一键备份还原
            this.cb_数据库_U盘备份还原.SetBounds(10, 10, 200, 23);
            this.cb_数据库_U盘备份还原.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_U盘列表.SetBounds(10, 45, 200, 23);
            this.cb_U盘列表.DropDownStyle = ComboBoxStyle.DropDownList;
            this.image_U盘.SetBounds(220, 40, 32, 32);
            Place(this.btn_刷新U盘列表, "btn_刷新U盘列表", "刷新U盘列表", 270, 45, new EventHandler(this.btn_刷新U盘列表_Click));
            Place(this.btn_一键备份, "btn_一键备份", "一键备份", 10, 90, new EventHandler(this.btn_一键备份_Click));
            Place(this.btn_一键还原, "btn_一键还原", "一键还原", 130, 90, new EventHandler(this.btn_一键还原_Click));
            Place(this.btn_手工还原_备份到U盘, "btn_手工还原_备份到U盘", "手工还原", 250, 90, new EventHandler(this.btn_手工还原_U盘_Click));
            this.Panel_备份到U盘.Controls.AddRange(new Control[] { this.cb_数据库_U盘备份还原, this.cb_U盘列表, this.image_U盘, this.btn_刷新U盘列表, this.btn_一键备份, this.btn_一键还原, this.btn_手工还原_备份到U盘 });

            // 备份到云
            this.cb_数据库_备份到云.SetBounds(10, 10, 200, 23);
            this.cb_数据库_备份到云.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dgv_备份到云.SetBounds(10, 40, 420, 270);
            Place(this.btn_刷新, "btn_刷新", "刷新", 440, 40, new EventHandler(this.btn_刷新_Click));
            Place(this.btn_备份到云, "btn_备份到云", "备份到云", 440, 75, new EventHandler(this.btn_备份到云_Click));
            Place(this.btn_从云还原, "btn_从云还原", "从云还原", 440, 110, new EventHandler(this.btn_从云还原_Click));
            Place(this.btn_删除云备份, "btn_删除云备份", "删除云备份", 440, 145, new EventHandler(this.btn_删除云备份_Click));
            this.tabControlPanel3.Controls.AddRange(new Control[] { this.cb_数据库_备份到云, this.dgv_备份到云, this.btn_刷新, this.btn_备份到云, this.btn_从云还原, this.btn_删除云备份 });

            this.backgroundWorker_U盘备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_备份_DoWork);
            this.backgroundWorker_U盘还原.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_还原_DoWork);
            this.backgroundWorker_备份到云.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_备份到云_DoWork);
            this.backgroundWorker_从云还原.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_从云还原_DoWork);
            this.backgroundWorker_刷新云备份.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_刷新云备份_DoWork);

            // 选项卡
            AddTab(this.tabItem_数据库备份还原, this.tabControlPanel1, "数据库备份还原");
            AddTab(this.tabItem_U盘一键备份还原, this.Panel_备份到U盘, "U盘一键备份还原");
            AddTab(this.tabItem_备份到云, this.tabControlPanel3, "备份到云");
            AddTab(this.tabItem_数据库管理, this.tabControlPanel2, "数据库管理");
            this.tab_数据库管理.Dock = DockStyle.Fill;
            this.panel_Main.Controls.Add(this.tab_数据库管理);

            this.ClientSize = new Size(600, 420);
            this.Name = "Frm_MdbManage";
            this.Load += new EventHandler(this.Frm_MdbManage_Load);
            this.Shown += new EventHandler(this.Frm_MdbManage_Shown);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void AddTab(TabItem item, TabControlPanel panel, string text)
        {
            item.Text = text;
            item.AttachedControl = panel;
            panel.TabItem = item;
            panel.Dock = DockStyle.Fill;
            this.tab_数据库管理.Controls.Add(panel);
            this.tab_数据库管理.Tabs.Add(item);
        }

        private static void SetupGrid(DataGridView dgv, DataGridViewColumn[] columns, string[] names)
        {
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i].Name = names[i];
                columns[i].HeaderText = names[i];
                columns[i].DataPropertyName = names[i];
            }
            dgv.Columns.AddRange(columns);
            dgv.AllowUserToAddRows = false;
            dgv.ReadOnly = true;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private static void Place(ButtonX btn, string name, string text, int x, int y, EventHandler click)
        {
            btn.Name = name;
            btn.Text = text;
            btn.SetBounds(x, y, 110, 28);
            btn.Click += click;
        }
    }
}
