namespace DataQuery
{
    partial class FrmQ_费用登记查询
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
            this.tabControlPanel_资产 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_资产 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tree_资产 = new System.Windows.Forms.TreeView();
            this.panel_条件资产 = new System.Windows.Forms.Panel();
            this.date_日期资产 = new Common.DateInterval();
            this.chk_显示作废项资产 = new System.Windows.Forms.CheckBox();
            this.Query_资产分类 = new Common.MagicQuery();
            this.dgv_资产 = new Frame.DataGridViewEx();
            this.txt_资产合计 = new System.Windows.Forms.TextBox();
            this.col资产_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_费用类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_资产编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_原表索引 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_数量增减 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_填充字段 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_DarkGray原表行号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col资产_材料领用原表行号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPanel_经营 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_经营 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tree_经营 = new System.Windows.Forms.TreeView();
            this.panel_条件经营 = new System.Windows.Forms.Panel();
            this.date_日期经营 = new Common.DateInterval();
            this.chk_显示作废项经营 = new System.Windows.Forms.CheckBox();
            this.query_经营分类 = new Common.MagicQuery();
            this.dgv_经营 = new Frame.DataGridViewEx();
            this.txt_经营合计 = new System.Windows.Forms.TextBox();
            this.col经营_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_资产分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_经营分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_费用类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_资产编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_原表索引 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_数量增减 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_填充字段 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_Cornsilk原表行号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col经营_资产编码原表行号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // col资产_日期
            // 
            this.col资产_日期.DataPropertyName = "日期";
            this.col资产_日期.HeaderText = "日期";
            this.col资产_日期.Name = "日期";
            this.col资产_日期.Width = 90;
            // 
            // col资产_资产分类
            // 
            this.col资产_资产分类.DataPropertyName = "资产分类";
            this.col资产_资产分类.HeaderText = "账户";
            this.col资产_资产分类.Name = "资产分类";
            this.col资产_资产分类.Width = 100;
            // 
            // col资产_经营分类
            // 
            this.col资产_经营分类.DataPropertyName = "经营分类";
            this.col资产_经营分类.HeaderText = "经营分类";
            this.col资产_经营分类.Name = "经营分类";
            this.col资产_经营分类.Width = 100;
            // 
            // col资产_费用类型
            // 
            this.col资产_费用类型.DataPropertyName = "费用类型";
            this.col资产_费用类型.HeaderText = "类型";
            this.col资产_费用类型.Name = "费用类型";
            this.col资产_费用类型.Width = 60;
            // 
            // col资产_金额
            // 
            this.col资产_金额.DataPropertyName = "金额";
            this.col资产_金额.HeaderText = "金额";
            this.col资产_金额.Name = "金额";
            this.col资产_金额.Width = 90;
            this.col资产_金额.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "#,0.00", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // col资产_余额
            // 
            this.col资产_余额.DataPropertyName = "余额";
            this.col资产_余额.HeaderText = "余额";
            this.col资产_余额.Name = "余额";
            this.col资产_余额.Width = 90;
            this.col资产_余额.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "#,0.00", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // col资产_经办人
            // 
            this.col资产_经办人.DataPropertyName = "经办人";
            this.col资产_经办人.HeaderText = "经办人";
            this.col资产_经办人.Name = "经办人";
            this.col资产_经办人.Width = 70;
            // 
            // col资产_操作员
            // 
            this.col资产_操作员.DataPropertyName = "操作员";
            this.col资产_操作员.HeaderText = "操作员";
            this.col资产_操作员.Name = "操作员";
            this.col资产_操作员.Width = 70;
            // 
            // col资产_备注
            // 
            this.col资产_备注.DataPropertyName = "备注";
            this.col资产_备注.HeaderText = "备注";
            this.col资产_备注.Name = "备注";
            this.col资产_备注.Width = 150;
            // 
            // col资产_资产编码
            // 
            this.col资产_资产编码.DataPropertyName = "资产编码";
            this.col资产_资产编码.HeaderText = "资产编码";
            this.col资产_资产编码.Name = "资产编码";
            this.col资产_资产编码.Width = 80;
            this.col资产_资产编码.Visible = false;
            // 
            // col资产_原表索引
            // 
            this.col资产_原表索引.DataPropertyName = "原表索引";
            this.col资产_原表索引.HeaderText = "原表索引";
            this.col资产_原表索引.Name = "原表索引";
            this.col资产_原表索引.Width = 60;
            this.col资产_原表索引.Visible = false;
            // 
            // col资产_数量增减
            // 
            this.col资产_数量增减.DataPropertyName = "数量增减";
            this.col资产_数量增减.HeaderText = "数量增减";
            this.col资产_数量增减.Name = "数量增减";
            this.col资产_数量增减.Width = 60;
            this.col资产_数量增减.Visible = false;
            // 
            // col资产_填充字段
            // 
            this.col资产_填充字段.HeaderText = "流转";
            this.col资产_填充字段.Name = "填充字段";
            this.col资产_填充字段.Width = 120;
            // 
            // col资产_DarkGray原表行号
            // 
            this.col资产_DarkGray原表行号.HeaderText = "DarkGray原表行号";
            this.col资产_DarkGray原表行号.Name = "DarkGray原表行号";
            this.col资产_DarkGray原表行号.Width = 60;
            this.col资产_DarkGray原表行号.Visible = false;
            // 
            // col资产_材料领用原表行号
            // 
            this.col资产_材料领用原表行号.HeaderText = "材料领用原表行号";
            this.col资产_材料领用原表行号.Name = "材料领用原表行号";
            this.col资产_材料领用原表行号.Width = 60;
            this.col资产_材料领用原表行号.Visible = false;
            // 
            // tabItem_资产
            // 
            this.tabItem_资产.AttachedControl = this.tabControlPanel_资产;
            this.tabItem_资产.Name = "tabItem_资产";
            this.tabItem_资产.Text = "资产";
            // 
            // tabControlPanel_资产
            // 
            this.tabControlPanel_资产.Controls.Add(this.dgv_资产);
            this.tabControlPanel_资产.Controls.Add(this.txt_资产合计);
            this.tabControlPanel_资产.Controls.Add(this.Query_资产分类);
            this.tabControlPanel_资产.Controls.Add(this.panel_条件资产);
            this.tabControlPanel_资产.Controls.Add(this.tree_资产);
            this.tabControlPanel_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_资产.Name = "tabControlPanel_资产";
            this.tabControlPanel_资产.TabItem = this.tabItem_资产;
            // 
            // tree_资产
            // 
            this.tree_资产.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_资产.HideSelection = false;
            this.tree_资产.Name = "tree_资产";
            this.tree_资产.ShowNodeToolTips = true;
            this.tree_资产.Size = new System.Drawing.Size(220, 500);
            this.tree_资产.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_资产_AfterSelect);
            // 
            // panel_条件资产
            // 
            this.panel_条件资产.Controls.Add(this.date_日期资产);
            this.panel_条件资产.Controls.Add(this.chk_显示作废项资产);
            this.panel_条件资产.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件资产.Name = "panel_条件资产";
            this.panel_条件资产.Size = new System.Drawing.Size(700, 30);
            // 
            // date_日期资产
            // 
            this.date_日期资产.Location = new System.Drawing.Point(110, 4);
            this.date_日期资产.Name = "date_日期资产";
            this.date_日期资产._IsHorizontal = true;
            // 
            // chk_显示作废项资产
            // 
            this.chk_显示作废项资产.AutoSize = true;
            this.chk_显示作废项资产.Location = new System.Drawing.Point(6, 7);
            this.chk_显示作废项资产.Name = "chk_显示作废项资产";
            this.chk_显示作废项资产.Text = "显示作废项";
            this.chk_显示作废项资产.CheckedChanged += new System.EventHandler(this.chk_显示作废项资产_CheckedChanged);
            // 
            // Query_资产分类
            // 
            this.Query_资产分类.dgv_Using = this.dgv_资产;
            this.Query_资产分类.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_资产分类.Name = "Query_资产分类";
            this.Query_资产分类.Size = new System.Drawing.Size(700, 28);
            this.Query_资产分类.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_资产分类_MagicQuery查询事件);
            // 
            // dgv_资产
            // 
            this.dgv_资产.AllowUserToAddRows = false;
            this.dgv_资产.AllowUserToDeleteRows = false;
            this.dgv_资产.AutoGenerateColumns = false;
            this.dgv_资产.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.col资产_日期,
            this.col资产_资产分类,
            this.col资产_经营分类,
            this.col资产_费用类型,
            this.col资产_金额,
            this.col资产_余额,
            this.col资产_经办人,
            this.col资产_操作员,
            this.col资产_备注,
            this.col资产_资产编码,
            this.col资产_原表索引,
            this.col资产_数量增减,
            this.col资产_填充字段,
            this.col资产_DarkGray原表行号,
            this.col资产_材料领用原表行号});
            this.dgv_资产.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_资产.Name = "dgv_资产";
            this.dgv_资产.ReadOnly = true;
            this.dgv_资产.RowHeadersWidth = 30;
            this.dgv_资产.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_资产.VisibleChanged += new System.EventHandler(this.dgv_资产_VisibleChanged);
            // 
            // txt_资产合计
            // 
            this.txt_资产合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_资产合计.Name = "txt_资产合计";
            this.txt_资产合计.ReadOnly = true;
            // 
            // col经营_日期
            // 
            this.col经营_日期.DataPropertyName = "日期";
            this.col经营_日期.HeaderText = "日期";
            this.col经营_日期.Name = "日期";
            this.col经营_日期.Width = 90;
            // 
            // col经营_资产分类
            // 
            this.col经营_资产分类.DataPropertyName = "资产分类";
            this.col经营_资产分类.HeaderText = "账户";
            this.col经营_资产分类.Name = "资产分类";
            this.col经营_资产分类.Width = 100;
            // 
            // col经营_经营分类
            // 
            this.col经营_经营分类.DataPropertyName = "经营分类";
            this.col经营_经营分类.HeaderText = "经营分类";
            this.col经营_经营分类.Name = "经营分类";
            this.col经营_经营分类.Width = 100;
            // 
            // col经营_费用类型
            // 
            this.col经营_费用类型.DataPropertyName = "费用类型";
            this.col经营_费用类型.HeaderText = "类型";
            this.col经营_费用类型.Name = "费用类型";
            this.col经营_费用类型.Width = 60;
            // 
            // col经营_金额
            // 
            this.col经营_金额.DataPropertyName = "金额";
            this.col经营_金额.HeaderText = "金额";
            this.col经营_金额.Name = "金额";
            this.col经营_金额.Width = 90;
            this.col经营_金额.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "#,0.00", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // col经营_余额
            // 
            this.col经营_余额.DataPropertyName = "余额";
            this.col经营_余额.HeaderText = "余额";
            this.col经营_余额.Name = "余额";
            this.col经营_余额.Width = 90;
            this.col经营_余额.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle { Format = "#,0.00", Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight };
            // 
            // col经营_经办人
            // 
            this.col经营_经办人.DataPropertyName = "经办人";
            this.col经营_经办人.HeaderText = "经办人";
            this.col经营_经办人.Name = "经办人";
            this.col经营_经办人.Width = 70;
            // 
            // col经营_操作员
            // 
            this.col经营_操作员.DataPropertyName = "操作员";
            this.col经营_操作员.HeaderText = "操作员";
            this.col经营_操作员.Name = "操作员";
            this.col经营_操作员.Width = 70;
            // 
            // col经营_备注
            // 
            this.col经营_备注.DataPropertyName = "备注";
            this.col经营_备注.HeaderText = "备注";
            this.col经营_备注.Name = "备注";
            this.col经营_备注.Width = 150;
            // 
            // col经营_资产编码
            // 
            this.col经营_资产编码.DataPropertyName = "资产编码";
            this.col经营_资产编码.HeaderText = "资产编码";
            this.col经营_资产编码.Name = "资产编码";
            this.col经营_资产编码.Width = 80;
            this.col经营_资产编码.Visible = false;
            // 
            // col经营_原表索引
            // 
            this.col经营_原表索引.DataPropertyName = "原表索引";
            this.col经营_原表索引.HeaderText = "原表索引";
            this.col经营_原表索引.Name = "原表索引";
            this.col经营_原表索引.Width = 60;
            this.col经营_原表索引.Visible = false;
            // 
            // col经营_数量增减
            // 
            this.col经营_数量增减.DataPropertyName = "数量增减";
            this.col经营_数量增减.HeaderText = "数量增减";
            this.col经营_数量增减.Name = "数量增减";
            this.col经营_数量增减.Width = 60;
            this.col经营_数量增减.Visible = false;
            // 
            // col经营_填充字段
            // 
            this.col经营_填充字段.HeaderText = "流转";
            this.col经营_填充字段.Name = "填充字段";
            this.col经营_填充字段.Width = 120;
            // 
            // col经营_Cornsilk原表行号
            // 
            this.col经营_Cornsilk原表行号.HeaderText = "Cornsilk原表行号";
            this.col经营_Cornsilk原表行号.Name = "Cornsilk原表行号";
            this.col经营_Cornsilk原表行号.Width = 60;
            this.col经营_Cornsilk原表行号.Visible = false;
            // 
            // col经营_资产编码原表行号
            // 
            this.col经营_资产编码原表行号.HeaderText = "资产编码原表行号";
            this.col经营_资产编码原表行号.Name = "资产编码原表行号";
            this.col经营_资产编码原表行号.Width = 60;
            this.col经营_资产编码原表行号.Visible = false;
            // 
            // tabItem_经营
            // 
            this.tabItem_经营.AttachedControl = this.tabControlPanel_经营;
            this.tabItem_经营.Name = "tabItem_经营";
            this.tabItem_经营.Text = "经营";
            // 
            // tabControlPanel_经营
            // 
            this.tabControlPanel_经营.Controls.Add(this.dgv_经营);
            this.tabControlPanel_经营.Controls.Add(this.txt_经营合计);
            this.tabControlPanel_经营.Controls.Add(this.query_经营分类);
            this.tabControlPanel_经营.Controls.Add(this.panel_条件经营);
            this.tabControlPanel_经营.Controls.Add(this.tree_经营);
            this.tabControlPanel_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_经营.Name = "tabControlPanel_经营";
            this.tabControlPanel_经营.TabItem = this.tabItem_经营;
            // 
            // tree_经营
            // 
            this.tree_经营.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_经营.HideSelection = false;
            this.tree_经营.Name = "tree_经营";
            this.tree_经营.ShowNodeToolTips = true;
            this.tree_经营.Size = new System.Drawing.Size(220, 500);
            this.tree_经营.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_经营_AfterSelect);
            // 
            // panel_条件经营
            // 
            this.panel_条件经营.Controls.Add(this.date_日期经营);
            this.panel_条件经营.Controls.Add(this.chk_显示作废项经营);
            this.panel_条件经营.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件经营.Name = "panel_条件经营";
            this.panel_条件经营.Size = new System.Drawing.Size(700, 30);
            // 
            // date_日期经营
            // 
            this.date_日期经营.Location = new System.Drawing.Point(110, 4);
            this.date_日期经营.Name = "date_日期经营";
            this.date_日期经营._IsHorizontal = true;
            // 
            // chk_显示作废项经营
            // 
            this.chk_显示作废项经营.AutoSize = true;
            this.chk_显示作废项经营.Location = new System.Drawing.Point(6, 7);
            this.chk_显示作废项经营.Name = "chk_显示作废项经营";
            this.chk_显示作废项经营.Text = "显示作废项";
            this.chk_显示作废项经营.CheckedChanged += new System.EventHandler(this.chk_显示作废项经营_CheckedChanged);
            // 
            // query_经营分类
            // 
            this.query_经营分类.dgv_Using = this.dgv_经营;
            this.query_经营分类.Dock = System.Windows.Forms.DockStyle.Top;
            this.query_经营分类.Name = "query_经营分类";
            this.query_经营分类.Size = new System.Drawing.Size(700, 28);
            this.query_经营分类.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.query_经营分类_MagicQuery查询事件);
            // 
            // dgv_经营
            // 
            this.dgv_经营.AllowUserToAddRows = false;
            this.dgv_经营.AllowUserToDeleteRows = false;
            this.dgv_经营.AutoGenerateColumns = false;
            this.dgv_经营.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.col经营_日期,
            this.col经营_资产分类,
            this.col经营_经营分类,
            this.col经营_费用类型,
            this.col经营_金额,
            this.col经营_余额,
            this.col经营_经办人,
            this.col经营_操作员,
            this.col经营_备注,
            this.col经营_资产编码,
            this.col经营_原表索引,
            this.col经营_数量增减,
            this.col经营_填充字段,
            this.col经营_Cornsilk原表行号,
            this.col经营_资产编码原表行号});
            this.dgv_经营.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_经营.Name = "dgv_经营";
            this.dgv_经营.ReadOnly = true;
            this.dgv_经营.RowHeadersWidth = 30;
            this.dgv_经营.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_经营.VisibleChanged += new System.EventHandler(this.dgv_经营_VisibleChanged);
            // 
            // txt_经营合计
            // 
            this.txt_经营合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_经营合计.Name = "txt_经营合计";
            this.txt_经营合计.ReadOnly = true;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabControlPanel_资产);
            this.tabControl_Main.Controls.Add(this.tabControlPanel_经营);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.Tabs.Add(this.tabItem_资产);
            this.tabControl_Main.Tabs.Add(this.tabItem_经营);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl_Main);
            // 
            // FrmQ_费用登记查询
            // 
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Name = "FrmQ_费用登记查询";
            this.Text = "费用登记查询";
            this.Load += new System.EventHandler(this.FrmQ_费用登记查询_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_资产;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private System.Windows.Forms.TreeView tree_资产;
        private System.Windows.Forms.Panel panel_条件资产;
        private Common.DateInterval date_日期资产;
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private Common.MagicQuery Query_资产分类;
        private Frame.DataGridViewEx dgv_资产;
        private System.Windows.Forms.TextBox txt_资产合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_费用类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_资产编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_原表索引;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_数量增减;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_填充字段;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_DarkGray原表行号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col资产_材料领用原表行号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_经营;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        private System.Windows.Forms.TreeView tree_经营;
        private System.Windows.Forms.Panel panel_条件经营;
        private Common.DateInterval date_日期经营;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        private Common.MagicQuery query_经营分类;
        private Frame.DataGridViewEx dgv_经营;
        private System.Windows.Forms.TextBox txt_经营合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_费用类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_资产编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_原表索引;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_数量增减;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_填充字段;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_Cornsilk原表行号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col经营_资产编码原表行号;
    }
}
