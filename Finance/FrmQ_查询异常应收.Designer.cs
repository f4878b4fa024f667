namespace Finance
{
    partial class FrmQ_查询异常应收
    {
        private System.ComponentModel.IContainer components = null;

        // the scan's state: the customers' receivables, the ones that differ, the row reached, run or paused
        private System.Data.DataTable _dt_顾客应收;
        private System.Data.DataTable _dt_应收差异;
        private System.Data.DataTable _dt_顾客应收2;
        private System.Data.DataTable _dt_应收差异2;
        private int _当前数组下标;
        private bool _bl_执行 = true;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_顾客ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.dgv_应收差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pl_进度条2 = new DevComponents.DotNetBar.PanelEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_顾客ID2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar2 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.dgv_应收差异2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dgv_往来2 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.customer_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.source_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deal_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hj_sr_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hj_sr_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_deal_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_source_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_hj_sr_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_hj_sr_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_hj_sw_s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_hj_sw_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customer_id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.source_num2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deal_time2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hj_sr_s2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hj_sr_num2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_deal_time2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_source_num2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_hj_sr_s2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_hj_sr_num2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_hj_sw_s2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_hj_sw_num2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.往来_balance2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.pl_进度条.SuspendLayout();
            this.pl_进度条2.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_进度条
            // 
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_顾客ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(760, 36);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "起始顾客ID";
            // 
            // txt_顾客ID
            // 
            this.txt_顾客ID.Location = new System.Drawing.Point(80, 7);
            this.txt_顾客ID.Name = "txt_顾客ID";
            this.txt_顾客ID.Size = new System.Drawing.Size(90, 21);
            this.txt_顾客ID.WatermarkText = "输入起始顾客ID";
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(180, 6);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(110, 23);
            this.btn_控制进度条.Text = "开始检索";
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(300, 8);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(240, 20);
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Location = new System.Drawing.Point(550, 8);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(200, 20);
            this.lb_检索位置.Text = "";
            // 
            // pl_进度条2
            // 
            this.pl_进度条2.Controls.Add(this.label2);
            this.pl_进度条2.Controls.Add(this.txt_顾客ID2);
            this.pl_进度条2.Controls.Add(this.progressBar2);
            this.pl_进度条2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_进度条2.Name = "pl_进度条2";
            this.pl_进度条2.Size = new System.Drawing.Size(760, 36);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 11);
            this.label2.Name = "label2";
            this.label2.Text = "起始顾客ID";
            // 
            // txt_顾客ID2
            // 
            this.txt_顾客ID2.Location = new System.Drawing.Point(80, 7);
            this.txt_顾客ID2.Name = "txt_顾客ID2";
            this.txt_顾客ID2.Size = new System.Drawing.Size(90, 21);
            this.txt_顾客ID2.WatermarkText = "输入起始顾客ID";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(300, 8);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(240, 20);
            // 
            // dgv_应收差异
            // 
            this.dgv_应收差异.AllowUserToAddRows = false;
            this.dgv_应收差异.AllowUserToDeleteRows = false;
            this.dgv_应收差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.customer_id, this.source_num, this.deal_time, this.hj_sr_s, this.hj_sr_num });
            this.dgv_应收差异.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_应收差异.Height = 180;
            this.dgv_应收差异.MultiSelect = false;
            this.dgv_应收差异.Name = "dgv_应收差异";
            this.dgv_应收差异.ReadOnly = true;
            this.dgv_应收差异.RowHeadersVisible = false;
            this.dgv_应收差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_应收差异.SelectionChanged += new System.EventHandler(this.dgv_应收差异_SelectionChanged);
            // 
            // customer_id
            // 
            this.customer_id.DataPropertyName = "customer_id";
            this.customer_id.HeaderText = "顾客ID";
            this.customer_id.Name = "customer_id";
            this.customer_id.ReadOnly = true;
            // 
            // source_num
            // 
            this.source_num.DataPropertyName = "source_num";
            this.source_num.HeaderText = "顾客名称";
            this.source_num.Name = "source_num";
            this.source_num.ReadOnly = true;
            // 
            // deal_time
            // 
            this.deal_time.DataPropertyName = "deal_time";
            this.deal_time.HeaderText = "开户日期";
            this.deal_time.Name = "deal_time";
            this.deal_time.ReadOnly = true;
            // 
            // hj_sr_s
            // 
            this.hj_sr_s.DataPropertyName = "hj_sr_s";
            this.hj_sr_s.HeaderText = "应收额";
            this.hj_sr_s.Name = "hj_sr_s";
            this.hj_sr_s.ReadOnly = true;
            // 
            // hj_sr_num
            // 
            this.hj_sr_num.DataPropertyName = "hj_sr_num";
            this.hj_sr_num.HeaderText = "统计应收额";
            this.hj_sr_num.Name = "hj_sr_num";
            this.hj_sr_num.ReadOnly = true;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.往来_deal_time, this.往来_source_num, this.往来_hj_sr_s, this.往来_hj_sr_num, this.往来_hj_sw_s, this.往来_hj_sw_num, this.往来_balance });
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersVisible = false;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // 往来_deal_time
            // 
            this.往来_deal_time.DataPropertyName = "deal_time";
            this.往来_deal_time.HeaderText = "日期";
            this.往来_deal_time.Name = "往来_deal_time";
            this.往来_deal_time.ReadOnly = true;
            // 
            // 往来_source_num
            // 
            this.往来_source_num.DataPropertyName = "source_num";
            this.往来_source_num.HeaderText = "摘要";
            this.往来_source_num.Name = "往来_source_num";
            this.往来_source_num.ReadOnly = true;
            // 
            // 往来_hj_sr_s
            // 
            this.往来_hj_sr_s.DataPropertyName = "hj_sr_s";
            this.往来_hj_sr_s.HeaderText = "期初应收";
            this.往来_hj_sr_s.Name = "往来_hj_sr_s";
            this.往来_hj_sr_s.ReadOnly = true;
            // 
            // 往来_hj_sr_num
            // 
            this.往来_hj_sr_num.DataPropertyName = "hj_sr_num";
            this.往来_hj_sr_num.HeaderText = "销售欠款";
            this.往来_hj_sr_num.Name = "往来_hj_sr_num";
            this.往来_hj_sr_num.ReadOnly = true;
            // 
            // 往来_hj_sw_s
            // 
            this.往来_hj_sw_s.DataPropertyName = "hj_sw_s";
            this.往来_hj_sw_s.HeaderText = "收款";
            this.往来_hj_sw_s.Name = "往来_hj_sw_s";
            this.往来_hj_sw_s.ReadOnly = true;
            // 
            // 往来_hj_sw_num
            // 
            this.往来_hj_sw_num.DataPropertyName = "hj_sw_num";
            this.往来_hj_sw_num.HeaderText = "优惠";
            this.往来_hj_sw_num.Name = "往来_hj_sw_num";
            this.往来_hj_sw_num.ReadOnly = true;
            // 
            // 往来_balance
            // 
            this.往来_balance.DataPropertyName = "balance";
            this.往来_balance.HeaderText = "余额";
            this.往来_balance.Name = "往来_balance";
            this.往来_balance.ReadOnly = true;
            // 
            // dgv_应收差异2
            // 
            this.dgv_应收差异2.AllowUserToAddRows = false;
            this.dgv_应收差异2.AllowUserToDeleteRows = false;
            this.dgv_应收差异2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.customer_id2, this.source_num2, this.deal_time2, this.hj_sr_s2, this.hj_sr_num2 });
            this.dgv_应收差异2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_应收差异2.Height = 180;
            this.dgv_应收差异2.MultiSelect = false;
            this.dgv_应收差异2.Name = "dgv_应收差异2";
            this.dgv_应收差异2.ReadOnly = true;
            this.dgv_应收差异2.RowHeadersVisible = false;
            this.dgv_应收差异2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // customer_id2
            // 
            this.customer_id2.DataPropertyName = "customer_id";
            this.customer_id2.HeaderText = "顾客ID";
            this.customer_id2.Name = "customer_id2";
            this.customer_id2.ReadOnly = true;
            // 
            // source_num2
            // 
            this.source_num2.DataPropertyName = "source_num";
            this.source_num2.HeaderText = "顾客名称";
            this.source_num2.Name = "source_num2";
            this.source_num2.ReadOnly = true;
            // 
            // deal_time2
            // 
            this.deal_time2.DataPropertyName = "deal_time";
            this.deal_time2.HeaderText = "开户日期";
            this.deal_time2.Name = "deal_time2";
            this.deal_time2.ReadOnly = true;
            // 
            // hj_sr_s2
            // 
            this.hj_sr_s2.DataPropertyName = "hj_sr_s";
            this.hj_sr_s2.HeaderText = "应收额";
            this.hj_sr_s2.Name = "hj_sr_s2";
            this.hj_sr_s2.ReadOnly = true;
            // 
            // hj_sr_num2
            // 
            this.hj_sr_num2.DataPropertyName = "hj_sr_num";
            this.hj_sr_num2.HeaderText = "统计应收额";
            this.hj_sr_num2.Name = "hj_sr_num2";
            this.hj_sr_num2.ReadOnly = true;
            // 
            // dgv_往来2
            // 
            this.dgv_往来2.AllowUserToAddRows = false;
            this.dgv_往来2.AllowUserToDeleteRows = false;
            this.dgv_往来2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.往来_deal_time2, this.往来_source_num2, this.往来_hj_sr_s2, this.往来_hj_sr_num2, this.往来_hj_sw_s2, this.往来_hj_sw_num2, this.往来_balance2 });
            this.dgv_往来2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来2.MultiSelect = false;
            this.dgv_往来2.Name = "dgv_往来2";
            this.dgv_往来2.ReadOnly = true;
            this.dgv_往来2.RowHeadersVisible = false;
            this.dgv_往来2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // 往来_deal_time2
            // 
            this.往来_deal_time2.DataPropertyName = "deal_time";
            this.往来_deal_time2.HeaderText = "日期";
            this.往来_deal_time2.Name = "往来_deal_time2";
            this.往来_deal_time2.ReadOnly = true;
            // 
            // 往来_source_num2
            // 
            this.往来_source_num2.DataPropertyName = "source_num";
            this.往来_source_num2.HeaderText = "摘要";
            this.往来_source_num2.Name = "往来_source_num2";
            this.往来_source_num2.ReadOnly = true;
            // 
            // 往来_hj_sr_s2
            // 
            this.往来_hj_sr_s2.DataPropertyName = "hj_sr_s";
            this.往来_hj_sr_s2.HeaderText = "期初应收";
            this.往来_hj_sr_s2.Name = "往来_hj_sr_s2";
            this.往来_hj_sr_s2.ReadOnly = true;
            // 
            // 往来_hj_sr_num2
            // 
            this.往来_hj_sr_num2.DataPropertyName = "hj_sr_num";
            this.往来_hj_sr_num2.HeaderText = "销售欠款";
            this.往来_hj_sr_num2.Name = "往来_hj_sr_num2";
            this.往来_hj_sr_num2.ReadOnly = true;
            // 
            // 往来_hj_sw_s2
            // 
            this.往来_hj_sw_s2.DataPropertyName = "hj_sw_s";
            this.往来_hj_sw_s2.HeaderText = "收款";
            this.往来_hj_sw_s2.Name = "往来_hj_sw_s2";
            this.往来_hj_sw_s2.ReadOnly = true;
            // 
            // 往来_hj_sw_num2
            // 
            this.往来_hj_sw_num2.DataPropertyName = "hj_sw_num";
            this.往来_hj_sw_num2.HeaderText = "优惠";
            this.往来_hj_sw_num2.Name = "往来_hj_sw_num2";
            this.往来_hj_sw_num2.ReadOnly = true;
            // 
            // 往来_balance2
            // 
            this.往来_balance2.DataPropertyName = "balance";
            this.往来_balance2.HeaderText = "余额";
            this.往来_balance2.Name = "往来_balance2";
            this.往来_balance2.ReadOnly = true;
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_往来);
            this.tabControlPanel1.Controls.Add(this.dgv_应收差异);
            this.tabControlPanel1.Controls.Add(this.pl_进度条);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "异常应收";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_往来2);
            this.tabControlPanel2.Controls.Add(this.dgv_应收差异2);
            this.tabControlPanel2.Controls.Add(this.pl_进度条2);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "预存异常应收";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "查询异常应收";
            // 
            // FrmQ_查询异常应收
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "FrmQ_查询异常应收";
            this.Text = "查询异常应收";
            this.Load += new System.EventHandler(this.FrmQ_查询异常应收_Load);
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            this.pl_进度条2.ResumeLayout(false);
            this.pl_进度条2.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.PanelEx pl_进度条;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID;
        private System.Windows.Forms.Button btn_控制进度条;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private DevComponents.DotNetBar.LabelX lb_检索位置;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应收差异;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        private DevComponents.DotNetBar.PanelEx pl_进度条2;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID2;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_应收差异2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来2;
        private System.Windows.Forms.DataGridViewTextBoxColumn customer_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn source_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn deal_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn hj_sr_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn hj_sr_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_deal_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_source_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_hj_sr_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_hj_sr_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_hj_sw_s;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_hj_sw_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn customer_id2;
        private System.Windows.Forms.DataGridViewTextBoxColumn source_num2;
        private System.Windows.Forms.DataGridViewTextBoxColumn deal_time2;
        private System.Windows.Forms.DataGridViewTextBoxColumn hj_sr_s2;
        private System.Windows.Forms.DataGridViewTextBoxColumn hj_sr_num2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_deal_time2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_source_num2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_hj_sr_s2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_hj_sr_num2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_hj_sw_s2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_hj_sw_num2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 往来_balance2;
    }
}
