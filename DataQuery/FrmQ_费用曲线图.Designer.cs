namespace DataQuery
{
    partial class FrmQ_费用曲线图
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_资金使用统计 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资金使用统计 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_条件资金使用统计 = new System.Windows.Forms.Panel();
            this.tabControlPanel_资金流动表 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资金流动表 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_条件资金流动表 = new System.Windows.Forms.Panel();
            this.tabControlPanel_曲线图 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_曲线图 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_条件曲线图 = new System.Windows.Forms.Panel();
            this.dtp_曲线图 = new Common.DateInterval();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择曲线 = new DevComponents.DotNetBar.ButtonX();
            this.cb_显示数据值 = new System.Windows.Forms.CheckBox();
            this.cb_金额显示 = new System.Windows.Forms.ComboBox();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.dtp_资金流动表 = new Common.DateInterval();
            this.btn_查询_资金流动表 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_资金流动表 = new Frame.DataGridViewEx();
            this.txt_Sum资金流动表 = new System.Windows.Forms.TextBox();
            this.dtp_资金使用统计 = new Common.DateInterval();
            this.cb_分类统计 = new System.Windows.Forms.ComboBox();
            this.btn_查询_资金使用统计 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择项目_资金使用统计 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_资金统计表 = new Frame.DataGridViewEx();
            this.txt_资金使用统计 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // dtp_曲线图
            // 
            this.dtp_曲线图.Location = new System.Drawing.Point(440, 4);
            this.dtp_曲线图._IsHorizontal = true;
            this.dtp_曲线图.Name = "dtp_曲线图";
            // 
            // btn_查询
            // 
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询.Location = new System.Drawing.Point(6, 4);
            this.btn_查询.Size = new System.Drawing.Size(80, 23);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_查询.Name = "btn_查询";
            // 
            // btn_选择曲线
            // 
            this.btn_选择曲线.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择曲线.Location = new System.Drawing.Point(92, 4);
            this.btn_选择曲线.Size = new System.Drawing.Size(80, 23);
            this.btn_选择曲线.Text = "选择曲线";
            this.btn_选择曲线.Click += new System.EventHandler(this.btn_选择曲线_Click);
            this.btn_选择曲线.Name = "btn_选择曲线";
            // 
            // cb_显示数据值
            // 
            this.cb_显示数据值.AutoSize = true;
            this.cb_显示数据值.Location = new System.Drawing.Point(180, 7);
            this.cb_显示数据值.Text = "显示数据值";
            this.cb_显示数据值.CheckedChanged += new System.EventHandler(this.cb_显示数据值_CheckedChanged_1);
            this.cb_显示数据值.Name = "cb_显示数据值";
            // 
            // cb_金额显示
            // 
            this.cb_金额显示.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_金额显示.Items.AddRange(new object[] { "元", "万元" });
            this.cb_金额显示.Location = new System.Drawing.Point(270, 5);
            this.cb_金额显示.Size = new System.Drawing.Size(70, 20);
            this.cb_金额显示.SelectedIndexChanged += new System.EventHandler(this.cb_金额显示_SelectedIndexChanged);
            this.cb_金额显示.Name = "cb_金额显示";
            // 
            // btn_打印
            // 
            this.btn_打印.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打印.Location = new System.Drawing.Point(350, 4);
            this.btn_打印.Size = new System.Drawing.Size(80, 23);
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            this.btn_打印.Name = "btn_打印";
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Name = "grid_view";
            // 
            // dtp_资金流动表
            // 
            this.dtp_资金流动表.Location = new System.Drawing.Point(92, 4);
            this.dtp_资金流动表._IsHorizontal = true;
            this.dtp_资金流动表.Name = "dtp_资金流动表";
            // 
            // btn_查询_资金流动表
            // 
            this.btn_查询_资金流动表.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询_资金流动表.Location = new System.Drawing.Point(6, 4);
            this.btn_查询_资金流动表.Size = new System.Drawing.Size(80, 23);
            this.btn_查询_资金流动表.Text = "查询";
            this.btn_查询_资金流动表.Click += new System.EventHandler(this.btn_查询_资金流动表_Click);
            this.btn_查询_资金流动表.Name = "btn_查询_资金流动表";
            // 
            // dgv_资金流动表
            // 
            this.dgv_资金流动表.AllowUserToAddRows = false;
            this.dgv_资金流动表.AllowUserToDeleteRows = false;
            this.dgv_资金流动表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资金流动表.ReadOnly = true;
            this.dgv_资金流动表.RowHeadersWidth = 30;
            this.dgv_资金流动表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资金流动表.Name = "dgv_资金流动表";
            // 
            // txt_Sum资金流动表
            // 
            this.txt_Sum资金流动表.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_Sum资金流动表.ReadOnly = true;
            this.txt_Sum资金流动表.Name = "txt_Sum资金流动表";
            // 
            // dtp_资金使用统计
            // 
            this.dtp_资金使用统计.Location = new System.Drawing.Point(300, 4);
            this.dtp_资金使用统计._IsHorizontal = true;
            this.dtp_资金使用统计.Name = "dtp_资金使用统计";
            // 
            // cb_分类统计
            // 
            this.cb_分类统计.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_分类统计.Items.AddRange(new object[] { "分月统计", "按经营分类统计" });
            this.cb_分类统计.Location = new System.Drawing.Point(6, 5);
            this.cb_分类统计.Size = new System.Drawing.Size(110, 20);
            this.cb_分类统计.SelectedIndexChanged += new System.EventHandler(this.cb_分类统计_SelectedIndexChanged);
            this.cb_分类统计.Name = "cb_分类统计";
            // 
            // btn_查询_资金使用统计
            // 
            this.btn_查询_资金使用统计.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询_资金使用统计.Location = new System.Drawing.Point(126, 4);
            this.btn_查询_资金使用统计.Size = new System.Drawing.Size(80, 23);
            this.btn_查询_资金使用统计.Text = "查询";
            this.btn_查询_资金使用统计.Click += new System.EventHandler(this.btn_查询_资金使用统计_Click);
            this.btn_查询_资金使用统计.Name = "btn_查询_资金使用统计";
            // 
            // btn_选择项目_资金使用统计
            // 
            this.btn_选择项目_资金使用统计.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_选择项目_资金使用统计.Location = new System.Drawing.Point(212, 4);
            this.btn_选择项目_资金使用统计.Size = new System.Drawing.Size(80, 23);
            this.btn_选择项目_资金使用统计.Text = "选择项目";
            this.btn_选择项目_资金使用统计.Click += new System.EventHandler(this.btn_选择项目_资金使用统计_Click);
            this.btn_选择项目_资金使用统计.Name = "btn_选择项目_资金使用统计";
            // 
            // dgv_资金统计表
            // 
            this.dgv_资金统计表.AllowUserToAddRows = false;
            this.dgv_资金统计表.AllowUserToDeleteRows = false;
            this.dgv_资金统计表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资金统计表.ReadOnly = true;
            this.dgv_资金统计表.RowHeadersWidth = 30;
            this.dgv_资金统计表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资金统计表.Name = "dgv_资金统计表";
            // 
            // txt_资金使用统计
            // 
            this.txt_资金使用统计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_资金使用统计.ReadOnly = true;
            this.txt_资金使用统计.Name = "txt_资金使用统计";
            // 
            // tabItem_曲线图
            // 
            this.tabItem_曲线图.AttachedControl = this.tabControlPanel_曲线图;
            this.tabItem_曲线图.Name = "tabItem_曲线图";
            this.tabItem_曲线图.Text = "曲线图";
            // 
            // tabControlPanel_曲线图
            // 
            this.tabControlPanel_曲线图.Controls.Add(this.grid_view);
            this.tabControlPanel_曲线图.Controls.Add(this.panel_条件曲线图);
            this.tabControlPanel_曲线图.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_曲线图.Name = "tabControlPanel_曲线图";
            this.tabControlPanel_曲线图.TabItem = this.tabItem_曲线图;
            // 
            // panel_条件曲线图
            // 
            this.panel_条件曲线图.Controls.Add(this.dtp_曲线图);
            this.panel_条件曲线图.Controls.Add(this.btn_查询);
            this.panel_条件曲线图.Controls.Add(this.btn_选择曲线);
            this.panel_条件曲线图.Controls.Add(this.cb_显示数据值);
            this.panel_条件曲线图.Controls.Add(this.cb_金额显示);
            this.panel_条件曲线图.Controls.Add(this.btn_打印);
            this.panel_条件曲线图.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件曲线图.Name = "panel_条件曲线图";
            this.panel_条件曲线图.Size = new System.Drawing.Size(900, 30);
            // 
            // tabItem_资金流动表
            // 
            this.tabItem_资金流动表.AttachedControl = this.tabControlPanel_资金流动表;
            this.tabItem_资金流动表.Name = "tabItem_资金流动表";
            this.tabItem_资金流动表.Text = "资金流动表";
            // 
            // tabControlPanel_资金流动表
            // 
            this.tabControlPanel_资金流动表.Controls.Add(this.dgv_资金流动表);
            this.tabControlPanel_资金流动表.Controls.Add(this.txt_Sum资金流动表);
            this.tabControlPanel_资金流动表.Controls.Add(this.panel_条件资金流动表);
            this.tabControlPanel_资金流动表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_资金流动表.Name = "tabControlPanel_资金流动表";
            this.tabControlPanel_资金流动表.TabItem = this.tabItem_资金流动表;
            // 
            // panel_条件资金流动表
            // 
            this.panel_条件资金流动表.Controls.Add(this.dtp_资金流动表);
            this.panel_条件资金流动表.Controls.Add(this.btn_查询_资金流动表);
            this.panel_条件资金流动表.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件资金流动表.Name = "panel_条件资金流动表";
            this.panel_条件资金流动表.Size = new System.Drawing.Size(900, 30);
            // 
            // tabItem_资金使用统计
            // 
            this.tabItem_资金使用统计.AttachedControl = this.tabControlPanel_资金使用统计;
            this.tabItem_资金使用统计.Name = "tabItem_资金使用统计";
            this.tabItem_资金使用统计.Text = "资金使用统计";
            // 
            // tabControlPanel_资金使用统计
            // 
            this.tabControlPanel_资金使用统计.Controls.Add(this.dgv_资金统计表);
            this.tabControlPanel_资金使用统计.Controls.Add(this.txt_资金使用统计);
            this.tabControlPanel_资金使用统计.Controls.Add(this.panel_条件资金使用统计);
            this.tabControlPanel_资金使用统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_资金使用统计.Name = "tabControlPanel_资金使用统计";
            this.tabControlPanel_资金使用统计.TabItem = this.tabItem_资金使用统计;
            // 
            // panel_条件资金使用统计
            // 
            this.panel_条件资金使用统计.Controls.Add(this.dtp_资金使用统计);
            this.panel_条件资金使用统计.Controls.Add(this.cb_分类统计);
            this.panel_条件资金使用统计.Controls.Add(this.btn_查询_资金使用统计);
            this.panel_条件资金使用统计.Controls.Add(this.btn_选择项目_资金使用统计);
            this.panel_条件资金使用统计.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件资金使用统计.Name = "panel_条件资金使用统计";
            this.panel_条件资金使用统计.Size = new System.Drawing.Size(900, 30);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabControlPanel_曲线图);
            this.tabControl_Main.Controls.Add(this.tabControlPanel_资金流动表);
            this.tabControl_Main.Controls.Add(this.tabControlPanel_资金使用统计);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Tabs.Add(this.tabItem_曲线图);
            this.tabControl_Main.Tabs.Add(this.tabItem_资金流动表);
            this.tabControl_Main.Tabs.Add(this.tabItem_资金使用统计);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // FrmQ_费用曲线图
            // 
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Name = "FrmQ_费用曲线图";
            this.Text = "费用曲线图";
            this.Load += new System.EventHandler(this.FrmQ_费用曲线图_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_资金使用统计;
        private DevComponents.DotNetBar.TabItem tabItem_资金使用统计;
        private System.Windows.Forms.Panel panel_条件资金使用统计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_资金流动表;
        private DevComponents.DotNetBar.TabItem tabItem_资金流动表;
        private System.Windows.Forms.Panel panel_条件资金流动表;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_曲线图;
        private DevComponents.DotNetBar.TabItem tabItem_曲线图;
        private System.Windows.Forms.Panel panel_条件曲线图;
        private Common.DateInterval dtp_曲线图;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_选择曲线;
        private System.Windows.Forms.CheckBox cb_显示数据值;
        private System.Windows.Forms.ComboBox cb_金额显示;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private Common.DateInterval dtp_资金流动表;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金流动表;
        private Frame.DataGridViewEx dgv_资金流动表;
        private System.Windows.Forms.TextBox txt_Sum资金流动表;
        private Common.DateInterval dtp_资金使用统计;
        private System.Windows.Forms.ComboBox cb_分类统计;
        private DevComponents.DotNetBar.ButtonX btn_查询_资金使用统计;
        private DevComponents.DotNetBar.ButtonX btn_选择项目_资金使用统计;
        private Frame.DataGridViewEx dgv_资金统计表;
        private System.Windows.Forms.TextBox txt_资金使用统计;
    }
}
