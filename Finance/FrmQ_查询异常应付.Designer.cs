namespace Finance
{
    partial class FrmQ_查询异常应付
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_供应商ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tab_分页 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.dgv_应付差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem();
            this.dgv_往来2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_应付差异2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置2 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_供应商ID2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar2 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_票检查 = new System.Windows.Forms.Button();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款金额_贷 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_分页.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.pl_进度条.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_进度条
            // 
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_供应商ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(760, 36);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "起始供应商ID";
            // 
            // txt_供应商ID
            // 
            this.txt_供应商ID.Location = new System.Drawing.Point(90, 7);
            this.txt_供应商ID.Name = "txt_供应商ID";
            this.txt_供应商ID.Size = new System.Drawing.Size(90, 21);
            this.txt_供应商ID.WatermarkText = "输入起始供应商ID";
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(190, 6);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(80, 23);
            this.btn_控制进度条.Text = "查询";
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(280, 8);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(260, 20);
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Location = new System.Drawing.Point(550, 8);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(200, 20);
            this.lb_检索位置.Text = "";
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.lb_检索位置2);
            this.panelEx1.Controls.Add(this.btn_控制进度条2);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.txt_供应商ID2);
            this.panelEx1.Controls.Add(this.progressBar2);
            this.panelEx1.Controls.Add(this.btn_票检查);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(760, 36);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 11);
            this.label2.Name = "label2";
            this.label2.Text = "起始供应商ID";
            // 
            // txt_供应商ID2
            // 
            this.txt_供应商ID2.Location = new System.Drawing.Point(90, 7);
            this.txt_供应商ID2.Name = "txt_供应商ID2";
            this.txt_供应商ID2.Size = new System.Drawing.Size(90, 21);
            this.txt_供应商ID2.WatermarkText = "输入起始供应商ID";
            // 
            // btn_控制进度条2
            // 
            this.btn_控制进度条2.Location = new System.Drawing.Point(190, 6);
            this.btn_控制进度条2.Name = "btn_控制进度条2";
            this.btn_控制进度条2.Size = new System.Drawing.Size(80, 23);
            this.btn_控制进度条2.Text = "查询";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(280, 8);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(260, 20);
            // 
            // lb_检索位置2
            // 
            this.lb_检索位置2.Location = new System.Drawing.Point(550, 8);
            this.lb_检索位置2.Name = "lb_检索位置2";
            this.lb_检索位置2.Size = new System.Drawing.Size(200, 20);
            this.lb_检索位置2.Text = "";
            // 
            // btn_票检查
            // 
            this.btn_票检查.Location = new System.Drawing.Point(760, 6);
            this.btn_票检查.Name = "btn_票检查";
            this.btn_票检查.Size = new System.Drawing.Size(80, 23);
            this.btn_票检查.Text = "票检查";
            // 
            // dgv_应付差异
            // 
            this.dgv_应付差异.AllowUserToAddRows = false;
            this.dgv_应付差异.AllowUserToDeleteRows = false;
            this.dgv_应付差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.供应商ID, this.供应商名称, this.应付额, this.统计应付额 });
            this.dgv_应付差异.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_应付差异.Height = 180;
            this.dgv_应付差异.MultiSelect = false;
            this.dgv_应付差异.Name = "dgv_应付差异";
            this.dgv_应付差异.ReadOnly = true;
            this.dgv_应付差异.RowHeadersVisible = false;
            this.dgv_应付差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_应付差异.SelectionChanged += new System.EventHandler(this.dgv_应收差异_SelectionChanged);
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "供应商名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.ReadOnly = true;
            // 
            // 应付额
            // 
            this.应付额.DataPropertyName = "结余金额";
            this.应付额.HeaderText = "应付额";
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            // 
            // 统计应付额
            // 
            this.统计应付额.DataPropertyName = "统计应付额";
            this.统计应付额.HeaderText = "统计应付额";
            this.统计应付额.Name = "统计应付额";
            this.统计应付额.ReadOnly = true;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.来往单位ID, this.日期_往来记录, this.原因, this.期初金额, this.入库金额, this.付款方式_往来记录, this.付款金额_贷, this.优惠, this.结余金额 });
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersVisible = false;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "来往单位ID";
            this.来往单位ID.HeaderText = "单位ID";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "日期";
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            // 
            // 原因
            // 
            this.原因.DataPropertyName = "原因";
            this.原因.HeaderText = "原因";
            this.原因.Name = "原因";
            this.原因.ReadOnly = true;
            // 
            // 期初金额
            // 
            this.期初金额.DataPropertyName = "期初金额";
            this.期初金额.HeaderText = "期初金额";
            this.期初金额.Name = "期初金额";
            this.期初金额.ReadOnly = true;
            // 
            // 入库金额
            // 
            this.入库金额.DataPropertyName = "入库金额";
            this.入库金额.HeaderText = "入库金额";
            this.入库金额.Name = "入库金额";
            this.入库金额.ReadOnly = true;
            // 
            // 付款方式_往来记录
            // 
            this.付款方式_往来记录.DataPropertyName = "付款方式";
            this.付款方式_往来记录.HeaderText = "付款方式";
            this.付款方式_往来记录.Name = "付款方式_往来记录";
            this.付款方式_往来记录.ReadOnly = true;
            // 
            // 付款金额_贷
            // 
            this.付款金额_贷.DataPropertyName = "付款";
            this.付款金额_贷.HeaderText = "付款";
            this.付款金额_贷.Name = "付款金额_贷";
            this.付款金额_贷.ReadOnly = true;
            // 
            // 优惠
            // 
            this.优惠.DataPropertyName = "结欠优惠";
            this.优惠.HeaderText = "优惠";
            this.优惠.Name = "优惠";
            this.优惠.ReadOnly = true;
            // 
            // 结余金额
            // 
            this.结余金额.DataPropertyName = "余额";
            this.结余金额.HeaderText = "余额";
            this.结余金额.Name = "结余金额";
            this.结余金额.ReadOnly = true;
            // 
            // dgv_应付差异2
            // 
            this.dgv_应付差异2.AllowUserToAddRows = false;
            this.dgv_应付差异2.AllowUserToDeleteRows = false;
            this.dgv_应付差异2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.供应商ID2, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3, this.dataGridViewTextBoxColumn4 });
            this.dgv_应付差异2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_应付差异2.Height = 180;
            this.dgv_应付差异2.MultiSelect = false;
            this.dgv_应付差异2.Name = "dgv_应付差异2";
            this.dgv_应付差异2.ReadOnly = true;
            this.dgv_应付差异2.RowHeadersVisible = false;
            this.dgv_应付差异2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // 供应商ID2
            // 
            this.供应商ID2.DataPropertyName = "供应商ID";
            this.供应商ID2.HeaderText = "供应商ID";
            this.供应商ID2.Name = "供应商ID2";
            this.供应商ID2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "供应商名称";
            this.dataGridViewTextBoxColumn2.HeaderText = "供应商名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "结余金额";
            this.dataGridViewTextBoxColumn3.HeaderText = "应付额";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "统计应付额";
            this.dataGridViewTextBoxColumn4.HeaderText = "统计应付额";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dgv_往来2
            // 
            this.dgv_往来2.AllowUserToAddRows = false;
            this.dgv_往来2.AllowUserToDeleteRows = false;
            this.dgv_往来2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn5, this.dataGridViewTextBoxColumn6, this.dataGridViewTextBoxColumn7, this.dataGridViewTextBoxColumn8 });
            this.dgv_往来2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来2.MultiSelect = false;
            this.dgv_往来2.Name = "dgv_往来2";
            this.dgv_往来2.ReadOnly = true;
            this.dgv_往来2.RowHeadersVisible = false;
            this.dgv_往来2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "日期";
            this.dataGridViewTextBoxColumn5.HeaderText = "日期";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "原因";
            this.dataGridViewTextBoxColumn6.HeaderText = "原因";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "入库金额";
            this.dataGridViewTextBoxColumn7.HeaderText = "入库金额";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "付款";
            this.dataGridViewTextBoxColumn8.HeaderText = "付款";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_往来);
            this.tabControlPanel1.Controls.Add(this.dgv_应付差异);
            this.tabControlPanel1.Controls.Add(this.pl_进度条);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "按付款记录";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_往来2);
            this.tabControlPanel2.Controls.Add(this.dgv_应付差异2);
            this.tabControlPanel2.Controls.Add(this.panelEx1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "按票";
            // 
            // tab_分页
            // 
            this.tab_分页.Controls.Add(this.tabControlPanel1);
            this.tab_分页.Controls.Add(this.tabControlPanel2);
            this.tab_分页.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_分页.Name = "tab_分页";
            this.tab_分页.SelectedTabIndex = 0;
            this.tab_分页.Tabs.Add(this.tabItem1);
            this.tab_分页.Tabs.Add(this.tabItem2);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_分页);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "查询异常应付";
            // 
            // FrmQ_查询异常应付
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "FrmQ_查询异常应付";
            this.Text = "查询异常应付";
            this.Load += new System.EventHandler(this.FrmQ_查询异常应付_Load);
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tab_分页.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
