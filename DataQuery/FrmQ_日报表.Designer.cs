namespace DataQuery
{
    // 营业日报/月报: InitializeComponent with the controls the form's pieces use (FrmQ_日报表.cs declares them; the grid columns
    // the code shows or hides by name that it does not declare are declared here)
    partial class FrmQ_日报表
    {
        private System.Windows.Forms.Panel panel_收付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期末;
        private System.Windows.Forms.DataGridViewTextBoxColumn 店铺销售成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 额外成本;
        private System.Windows.Forms.DataGridViewTextBoxColumn 现金;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信用卡;
        private System.Windows.Forms.DataGridViewTextBoxColumn 借记卡;
        private System.Windows.Forms.DataGridViewTextBoxColumn 支付宝;
        private System.Windows.Forms.DataGridViewTextBoxColumn 微信;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel5 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_报表 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_月报表 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_详细统计 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_前台收款统计 = new DevComponents.DotNetBar.TabItem();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_净利润 = new DevComponents.DotNetBar.TabItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.dtp_报表日期 = new System.Windows.Forms.DateTimePicker();
            this.btn_打印预览日 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印日 = new DevComponents.DotNetBar.ButtonX();
            this.panel_日报表 = new DevComponents.DotNetBar.PanelEx();
            this.cb_报表年 = new Common.MyComboBox();
            this.cb_报表月 = new Common.MyComboBox();
            this.btn_打印预览月 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印月 = new DevComponents.DotNetBar.ButtonX();
            this.panel_月报表 = new DevComponents.DotNetBar.PanelEx();
            this.panel_进销存统计日或月 = new System.Windows.Forms.Panel();
            this.rb_按日进销存 = new System.Windows.Forms.RadioButton();
            this.rb_按月进销存 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rb_进销存汇总 = new System.Windows.Forms.RadioButton();
            this.rb_进销存分库 = new System.Windows.Forms.RadioButton();
            this.dtp_进销存统计 = new Common.DateInterval();
            this.panel_进销存月 = new System.Windows.Forms.Panel();
            this.cb_进销存起始年 = new Common.MyComboBox();
            this.cb_进销存起始月 = new Common.MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_进销存结束年 = new Common.MyComboBox();
            this.cb_进销存结束月 = new Common.MyComboBox();
            this.btn_进销存查询 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_进销存统计 = new Frame.MyControls.dgvToolButton();
            this.dgv_汇总统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_汇总统计 = new Frame.TextBoxLine();
            this.panel_收付款 = new System.Windows.Forms.Panel();
            this.rb_按日收付款 = new System.Windows.Forms.RadioButton();
            this.rb_按月收付款 = new System.Windows.Forms.RadioButton();
            this.dtp_收付款统计 = new Common.DateInterval();
            this.panel_收付款月 = new System.Windows.Forms.Panel();
            this.cb_收付款起始年 = new Common.MyComboBox();
            this.cb_收付款起始月 = new Common.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_收付款结束年 = new Common.MyComboBox();
            this.cb_收付款结束月 = new Common.MyComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_前后台 = new Common.MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.chk_显示优惠付款方式 = new System.Windows.Forms.CheckBox();
            this.btn_收付款查询 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.dgv_收付款统计 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_收付款统计 = new Frame.TextBoxLine();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cb_净利润起始年 = new Common.MyComboBox();
            this.cb_净利润起始月 = new Common.MyComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cb_净利润截止年 = new Common.MyComboBox();
            this.cb_净利润结束月 = new Common.MyComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cb_形状 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.bnt_净利润 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.panel_表格 = new System.Windows.Forms.Panel();
            this.dgv_净利润 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_净利润合计 = new Frame.TextBoxLine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购退货 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.报损报溢 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售退货 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.调整成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期末 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.店铺销售成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.额外成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.现金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信用卡 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.借记卡 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.支付宝 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.微信 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售毛利 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.其他费用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.报溢报损成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购不计库存成本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.净利润 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_汇总统计)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_收付款统计)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_净利润)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tabControlPanel5);
            this.tab_Main.Controls.Add(this.tabControlPanel2);
            this.tab_Main.Controls.Add(this.tabControlPanel1);
            this.tab_Main.Controls.Add(this.tabControlPanel3);
            this.tab_Main.Controls.Add(this.tabControlPanel4);
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Tabs.Add(this.tab_报表);
            this.tab_Main.Tabs.Add(this.tab_月报表);
            this.tab_Main.Tabs.Add(this.tab_详细统计);
            this.tab_Main.Tabs.Add(this.tab_前台收款统计);
            this.tab_Main.Tabs.Add(this.tab_净利润);
            // 
            // tab_报表
            // 
            this.tab_报表.AttachedControl = this.tabControlPanel5;
            this.tab_报表.Name = "tab_报表";
            this.tab_报表.Text = "日报表";
            // 
            // tabControlPanel5
            // 
            this.tabControlPanel5.Name = "tabControlPanel5";
            this.tabControlPanel5.TabItem = this.tab_报表;
            // 
            // tab_月报表
            // 
            this.tab_月报表.AttachedControl = this.tabControlPanel2;
            this.tab_月报表.Name = "tab_月报表";
            this.tab_月报表.Text = "月报表";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_月报表;
            // 
            // tab_详细统计
            // 
            this.tab_详细统计.AttachedControl = this.tabControlPanel1;
            this.tab_详细统计.Name = "tab_详细统计";
            this.tab_详细统计.Text = "进销存统计";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_详细统计;
            // 
            // tab_前台收款统计
            // 
            this.tab_前台收款统计.AttachedControl = this.tabControlPanel3;
            this.tab_前台收款统计.Name = "tab_前台收款统计";
            this.tab_前台收款统计.Text = "收付款统计";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.TabItem = this.tab_前台收款统计;
            // 
            // tab_净利润
            // 
            this.tab_净利润.AttachedControl = this.tabControlPanel4;
            this.tab_净利润.Name = "tab_净利润";
            this.tab_净利润.Text = "净利润";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.TabItem = this.tab_净利润;
            // 
            // 日报表
            // 
            this.tabControlPanel5.Controls.Add(this.panel_日报表);
            this.panel_日报表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_日报表.Name = "panel_日报表";
            this.tabControlPanel5.Controls.Add(this.panel5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Name = "panel5";
            this.panel5.Height = 36;
            this.panel5.Controls.Add(this.label9);
            this.label9.Location = new System.Drawing.Point(8, 10);
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.Name = "label9";
            this.label9.Text = "报表日期:";
            this.panel5.Controls.Add(this.dtp_报表日期);
            this.dtp_报表日期.Location = new System.Drawing.Point(70, 6);
            this.dtp_报表日期.Size = new System.Drawing.Size(130, 23);
            this.dtp_报表日期.Name = "dtp_报表日期";
            this.panel5.Controls.Add(this.cb_报表年);
            this.cb_报表年.Location = new System.Drawing.Point(210, 6);
            this.cb_报表年.Size = new System.Drawing.Size(80, 23);
            this.cb_报表年.Name = "cb_报表年";
            this.panel5.Controls.Add(this.cb_报表月);
            this.cb_报表月.Location = new System.Drawing.Point(295, 6);
            this.cb_报表月.Size = new System.Drawing.Size(60, 23);
            this.cb_报表月.Name = "cb_报表月";
            this.panel5.Controls.Add(this.btn_打印预览日);
            this.btn_打印预览日.Location = new System.Drawing.Point(365, 5);
            this.btn_打印预览日.Size = new System.Drawing.Size(80, 25);
            this.btn_打印预览日.Name = "btn_打印预览日";
            this.btn_打印预览日.Text = "打印预览";
            this.panel5.Controls.Add(this.btn_打印日);
            this.btn_打印日.Location = new System.Drawing.Point(450, 5);
            this.btn_打印日.Size = new System.Drawing.Size(80, 25);
            this.btn_打印日.Name = "btn_打印日";
            this.btn_打印日.Text = "打印";
            // 
            // 月报表
            // 
            this.tabControlPanel2.Controls.Add(this.panel_月报表);
            this.panel_月报表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_月报表.Name = "panel_月报表";
            this.tabControlPanel2.Controls.Add(this.btn_打印预览月);
            this.btn_打印预览月.Location = new System.Drawing.Point(8, 5);
            this.btn_打印预览月.Size = new System.Drawing.Size(80, 25);
            this.btn_打印预览月.Name = "btn_打印预览月";
            this.btn_打印预览月.Text = "打印预览";
            this.tabControlPanel2.Controls.Add(this.btn_打印月);
            this.btn_打印月.Location = new System.Drawing.Point(95, 5);
            this.btn_打印月.Size = new System.Drawing.Size(80, 25);
            this.btn_打印月.Name = "btn_打印月";
            this.btn_打印月.Text = "打印";
            this.panel_月报表.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_月报表.Height = 400;
            // 
            // 进销存统计
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_汇总统计);
            this.dgv_汇总统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_汇总统计.Name = "dgv_汇总统计";
            this.dgv_汇总统计.AllowUserToAddRows = false;
            this.dgv_汇总统计.ReadOnly = true;
            this.dgv_汇总统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.日期, this.仓库名称, this.采购金额, this.采购退货, this.报损报溢, this.调库金额, this.销售金额, this.销售退货, this.成本金额, this.利润, this.调整成本, this.期初, this.期末, this.店铺销售成本, this.额外成本 });
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            this.采购金额.DataPropertyName = "采购金额";
            this.采购金额.HeaderText = "采购金额";
            this.采购金额.Name = "采购金额";
            this.采购退货.DataPropertyName = "采购退货";
            this.采购退货.HeaderText = "采购退货";
            this.采购退货.Name = "采购退货";
            this.报损报溢.DataPropertyName = "报损报溢";
            this.报损报溢.HeaderText = "报损报溢";
            this.报损报溢.Name = "报损报溢";
            this.调库金额.DataPropertyName = "调库金额";
            this.调库金额.HeaderText = "调库金额";
            this.调库金额.Name = "调库金额";
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            this.销售退货.DataPropertyName = "销售退货";
            this.销售退货.HeaderText = "销售退货";
            this.销售退货.Name = "销售退货";
            this.成本金额.DataPropertyName = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Name = "成本金额";
            this.利润.DataPropertyName = "利润";
            this.利润.HeaderText = "利润";
            this.利润.Name = "利润";
            this.调整成本.DataPropertyName = "调整成本";
            this.调整成本.HeaderText = "调整成本";
            this.调整成本.Name = "调整成本";
            this.期初.DataPropertyName = "期初";
            this.期初.HeaderText = "期初";
            this.期初.Name = "期初";
            this.期末.DataPropertyName = "期末";
            this.期末.HeaderText = "期末";
            this.期末.Name = "期末";
            this.店铺销售成本.DataPropertyName = "店铺销售成本";
            this.店铺销售成本.HeaderText = "店铺销售成本";
            this.店铺销售成本.Name = "店铺销售成本";
            this.额外成本.DataPropertyName = "额外成本";
            this.额外成本.HeaderText = "额外成本";
            this.额外成本.Name = "额外成本";
            this.tabControlPanel1.Controls.Add(this.txt_汇总统计);
            this.txt_汇总统计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_汇总统计.Name = "txt_汇总统计";
            this.txt_汇总统计.ReadOnly = true;
            this.tabControlPanel1.Controls.Add(this.label1);
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Name = "label1";
            this.label1.Text = "合计:";
            this.label1.Height = 18;
            this.tabControlPanel1.Controls.Add(this.panel_进销存统计日或月);
            this.panel_进销存统计日或月.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_进销存统计日或月.Name = "panel_进销存统计日或月";
            this.panel_进销存统计日或月.Height = 64;
            this.panel_进销存统计日或月.Controls.Add(this.rb_按日进销存);
            this.rb_按日进销存.Location = new System.Drawing.Point(8, 6);
            this.rb_按日进销存.Size = new System.Drawing.Size(60, 20);
            this.rb_按日进销存.Name = "rb_按日进销存";
            this.rb_按日进销存.Text = "按日";
            this.panel_进销存统计日或月.Controls.Add(this.rb_按月进销存);
            this.rb_按月进销存.Location = new System.Drawing.Point(70, 6);
            this.rb_按月进销存.Size = new System.Drawing.Size(60, 20);
            this.rb_按月进销存.Name = "rb_按月进销存";
            this.rb_按月进销存.Text = "按月";
            this.rb_按日进销存.Checked = true;
            this.panel_进销存统计日或月.Controls.Add(this.panel2);
            this.panel2.Location = new System.Drawing.Point(140, 2);
            this.panel2.Size = new System.Drawing.Size(150, 28);
            this.panel2.Name = "panel2";
            this.panel2.Controls.Add(this.rb_进销存汇总);
            this.rb_进销存汇总.Location = new System.Drawing.Point(2, 4);
            this.rb_进销存汇总.Size = new System.Drawing.Size(60, 20);
            this.rb_进销存汇总.Name = "rb_进销存汇总";
            this.rb_进销存汇总.Text = "汇总";
            this.panel2.Controls.Add(this.rb_进销存分库);
            this.rb_进销存分库.Location = new System.Drawing.Point(66, 4);
            this.rb_进销存分库.Size = new System.Drawing.Size(60, 20);
            this.rb_进销存分库.Name = "rb_进销存分库";
            this.rb_进销存分库.Text = "分库";
            this.rb_进销存汇总.Checked = true;
            this.panel_进销存统计日或月.Controls.Add(this.dtp_进销存统计);
            this.dtp_进销存统计.Location = new System.Drawing.Point(300, 2);
            this.dtp_进销存统计.Size = new System.Drawing.Size(260, 28);
            this.dtp_进销存统计.Name = "dtp_进销存统计";
            this.panel_进销存统计日或月.Controls.Add(this.panel_进销存月);
            this.panel_进销存月.Location = new System.Drawing.Point(300, 2);
            this.panel_进销存月.Size = new System.Drawing.Size(300, 28);
            this.panel_进销存月.Name = "panel_进销存月";
            this.panel_进销存月.Visible = false;
            this.panel_进销存月.Controls.Add(this.cb_进销存起始年);
            this.cb_进销存起始年.Location = new System.Drawing.Point(0, 2);
            this.cb_进销存起始年.Size = new System.Drawing.Size(70, 23);
            this.cb_进销存起始年.Name = "cb_进销存起始年";
            this.panel_进销存月.Controls.Add(this.cb_进销存起始月);
            this.cb_进销存起始月.Location = new System.Drawing.Point(72, 2);
            this.cb_进销存起始月.Size = new System.Drawing.Size(55, 23);
            this.cb_进销存起始月.Name = "cb_进销存起始月";
            this.panel_进销存月.Controls.Add(this.label4);
            this.label4.Location = new System.Drawing.Point(130, 5);
            this.label4.Size = new System.Drawing.Size(20, 20);
            this.label4.Name = "label4";
            this.label4.Text = "至";
            this.panel_进销存月.Controls.Add(this.cb_进销存结束年);
            this.cb_进销存结束年.Location = new System.Drawing.Point(152, 2);
            this.cb_进销存结束年.Size = new System.Drawing.Size(70, 23);
            this.cb_进销存结束年.Name = "cb_进销存结束年";
            this.panel_进销存月.Controls.Add(this.cb_进销存结束月);
            this.cb_进销存结束月.Location = new System.Drawing.Point(224, 2);
            this.cb_进销存结束月.Size = new System.Drawing.Size(55, 23);
            this.cb_进销存结束月.Name = "cb_进销存结束月";
            this.panel_进销存统计日或月.Controls.Add(this.btn_进销存查询);
            this.btn_进销存查询.Location = new System.Drawing.Point(610, 2);
            this.btn_进销存查询.Size = new System.Drawing.Size(70, 25);
            this.btn_进销存查询.Name = "btn_进销存查询";
            this.btn_进销存查询.Text = "查询";
            this.panel_进销存统计日或月.Controls.Add(this.dgvToolButton_进销存统计);
            this.dgvToolButton_进销存统计.Location = new System.Drawing.Point(690, 2);
            this.dgvToolButton_进销存统计.Size = new System.Drawing.Size(70, 25);
            this.dgvToolButton_进销存统计.Name = "dgvToolButton_进销存统计";
            this.dgvToolButton_进销存统计.dgv_Using = this.dgv_汇总统计;
            // 
            // 收付款统计
            // 
            this.tabControlPanel3.Controls.Add(this.dgv_收付款统计);
            this.dgv_收付款统计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_收付款统计.Name = "dgv_收付款统计";
            this.dgv_收付款统计.AllowUserToAddRows = false;
            this.dgv_收付款统计.ReadOnly = true;
            this.dgv_收付款统计.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.现金, this.信用卡, this.借记卡, this.支付宝, this.微信 });
            this.现金.DataPropertyName = "现金";
            this.现金.HeaderText = "现金";
            this.现金.Name = "现金";
            this.信用卡.DataPropertyName = "信用卡";
            this.信用卡.HeaderText = "信用卡";
            this.信用卡.Name = "信用卡";
            this.借记卡.DataPropertyName = "借记卡";
            this.借记卡.HeaderText = "借记卡";
            this.借记卡.Name = "借记卡";
            this.支付宝.DataPropertyName = "支付宝";
            this.支付宝.HeaderText = "支付宝";
            this.支付宝.Name = "支付宝";
            this.微信.DataPropertyName = "微信";
            this.微信.HeaderText = "微信";
            this.微信.Name = "微信";
            this.tabControlPanel3.Controls.Add(this.txt_收付款统计);
            this.txt_收付款统计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_收付款统计.Name = "txt_收付款统计";
            this.txt_收付款统计.ReadOnly = true;
            this.tabControlPanel3.Controls.Add(this.label3);
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Name = "label3";
            this.label3.Text = "合计:";
            this.label3.Height = 18;
            this.tabControlPanel3.Controls.Add(this.panel_收付款);
            this.panel_收付款.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_收付款.Name = "panel_收付款";
            this.panel_收付款.Height = 64;
            this.panel_收付款.Controls.Add(this.rb_按日收付款);
            this.rb_按日收付款.Location = new System.Drawing.Point(8, 6);
            this.rb_按日收付款.Size = new System.Drawing.Size(60, 20);
            this.rb_按日收付款.Name = "rb_按日收付款";
            this.rb_按日收付款.Text = "按日";
            this.panel_收付款.Controls.Add(this.rb_按月收付款);
            this.rb_按月收付款.Location = new System.Drawing.Point(70, 6);
            this.rb_按月收付款.Size = new System.Drawing.Size(60, 20);
            this.rb_按月收付款.Name = "rb_按月收付款";
            this.rb_按月收付款.Text = "按月";
            this.rb_按日收付款.Checked = true;
            this.panel_收付款.Controls.Add(this.dtp_收付款统计);
            this.dtp_收付款统计.Location = new System.Drawing.Point(140, 2);
            this.dtp_收付款统计.Size = new System.Drawing.Size(260, 28);
            this.dtp_收付款统计.Name = "dtp_收付款统计";
            this.panel_收付款.Controls.Add(this.panel_收付款月);
            this.panel_收付款月.Location = new System.Drawing.Point(140, 2);
            this.panel_收付款月.Size = new System.Drawing.Size(300, 28);
            this.panel_收付款月.Name = "panel_收付款月";
            this.panel_收付款月.Visible = false;
            this.panel_收付款月.Controls.Add(this.cb_收付款起始年);
            this.cb_收付款起始年.Location = new System.Drawing.Point(0, 2);
            this.cb_收付款起始年.Size = new System.Drawing.Size(70, 23);
            this.cb_收付款起始年.Name = "cb_收付款起始年";
            this.panel_收付款月.Controls.Add(this.cb_收付款起始月);
            this.cb_收付款起始月.Location = new System.Drawing.Point(72, 2);
            this.cb_收付款起始月.Size = new System.Drawing.Size(55, 23);
            this.cb_收付款起始月.Name = "cb_收付款起始月";
            this.panel_收付款月.Controls.Add(this.label5);
            this.label5.Location = new System.Drawing.Point(130, 5);
            this.label5.Size = new System.Drawing.Size(20, 20);
            this.label5.Name = "label5";
            this.label5.Text = "至";
            this.panel_收付款月.Controls.Add(this.cb_收付款结束年);
            this.cb_收付款结束年.Location = new System.Drawing.Point(152, 2);
            this.cb_收付款结束年.Size = new System.Drawing.Size(70, 23);
            this.cb_收付款结束年.Name = "cb_收付款结束年";
            this.panel_收付款月.Controls.Add(this.cb_收付款结束月);
            this.cb_收付款结束月.Location = new System.Drawing.Point(224, 2);
            this.cb_收付款结束月.Size = new System.Drawing.Size(55, 23);
            this.cb_收付款结束月.Name = "cb_收付款结束月";
            this.panel_收付款.Controls.Add(this.label6);
            this.label6.Location = new System.Drawing.Point(450, 6);
            this.label6.Size = new System.Drawing.Size(40, 20);
            this.label6.Name = "label6";
            this.label6.Text = "方式:";
            this.panel_收付款.Controls.Add(this.cb_前后台);
            this.cb_前后台.Location = new System.Drawing.Point(492, 2);
            this.cb_前后台.Size = new System.Drawing.Size(90, 23);
            this.cb_前后台.Name = "cb_前后台";
            this.comboItem1.Text = "店铺POS";
            this.comboItem2.Text = "财务前台";
            this.comboItem3.Text = "网店";
            this.cb_前后台.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3 });
            this.cb_前后台.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel_收付款.Controls.Add(this.chk_显示优惠付款方式);
            this.chk_显示优惠付款方式.Location = new System.Drawing.Point(590, 4);
            this.chk_显示优惠付款方式.Size = new System.Drawing.Size(130, 20);
            this.chk_显示优惠付款方式.Name = "chk_显示优惠付款方式";
            this.chk_显示优惠付款方式.Text = "显示优惠付款方式";
            this.panel_收付款.Controls.Add(this.btn_收付款查询);
            this.btn_收付款查询.Location = new System.Drawing.Point(8, 34);
            this.btn_收付款查询.Size = new System.Drawing.Size(70, 25);
            this.btn_收付款查询.Name = "btn_收付款查询";
            this.btn_收付款查询.Text = "查询";
            this.panel_收付款.Controls.Add(this.dgvToolButton2);
            this.dgvToolButton2.Location = new System.Drawing.Point(85, 34);
            this.dgvToolButton2.Size = new System.Drawing.Size(70, 25);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.dgv_Using = this.dgv_收付款统计;
            // 
            // 净利润
            // 
            this.tabControlPanel4.Controls.Add(this.panel_表格);
            this.panel_表格.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_表格.Name = "panel_表格";
            this.panel_表格.Controls.Add(this.dgv_净利润);
            this.dgv_净利润.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_净利润.Name = "dgv_净利润";
            this.dgv_净利润.AllowUserToAddRows = false;
            this.dgv_净利润.ReadOnly = true;
            this.dgv_净利润.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.销售毛利, this.其他费用, this.报溢报损成本, this.采购不计库存成本, this.采购优惠, this.净利润 });
            this.dataGridViewTextBoxColumn1.DataPropertyName = "日期";
            this.dataGridViewTextBoxColumn1.HeaderText = "日期";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.销售毛利.DataPropertyName = "销售毛利";
            this.销售毛利.HeaderText = "销售毛利";
            this.销售毛利.Name = "销售毛利";
            this.其他费用.DataPropertyName = "其他费用";
            this.其他费用.HeaderText = "其他费用";
            this.其他费用.Name = "其他费用";
            this.报溢报损成本.DataPropertyName = "报溢报损成本";
            this.报溢报损成本.HeaderText = "报溢报损成本";
            this.报溢报损成本.Name = "报溢报损成本";
            this.采购不计库存成本.DataPropertyName = "采购不计库存成本";
            this.采购不计库存成本.HeaderText = "采购不计库存成本";
            this.采购不计库存成本.Name = "采购不计库存成本";
            this.采购优惠.DataPropertyName = "采购优惠";
            this.采购优惠.HeaderText = "采购优惠";
            this.采购优惠.Name = "采购优惠";
            this.净利润.DataPropertyName = "净利润";
            this.净利润.HeaderText = "净利润";
            this.净利润.Name = "净利润";
            this.panel_表格.Controls.Add(this.txt_净利润合计);
            this.txt_净利润合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_净利润合计.Name = "txt_净利润合计";
            this.txt_净利润合计.ReadOnly = true;
            this.panel_表格.Controls.Add(this.label10);
            this.label10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label10.Name = "label10";
            this.label10.Text = "合计:";
            this.label10.Height = 18;
            this.tabControlPanel4.Controls.Add(this.panel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.grid_view);
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Name = "grid_view";
            this.tabControlPanel4.Controls.Add(this.panel3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Height = 36;
            this.panel3.Controls.Add(this.cb_净利润起始年);
            this.cb_净利润起始年.Location = new System.Drawing.Point(8, 6);
            this.cb_净利润起始年.Size = new System.Drawing.Size(70, 23);
            this.cb_净利润起始年.Name = "cb_净利润起始年";
            this.panel3.Controls.Add(this.cb_净利润起始月);
            this.cb_净利润起始月.Location = new System.Drawing.Point(80, 6);
            this.cb_净利润起始月.Size = new System.Drawing.Size(55, 23);
            this.cb_净利润起始月.Name = "cb_净利润起始月";
            this.panel3.Controls.Add(this.label8);
            this.label8.Location = new System.Drawing.Point(138, 9);
            this.label8.Size = new System.Drawing.Size(20, 20);
            this.label8.Name = "label8";
            this.label8.Text = "至";
            this.panel3.Controls.Add(this.cb_净利润截止年);
            this.cb_净利润截止年.Location = new System.Drawing.Point(160, 6);
            this.cb_净利润截止年.Size = new System.Drawing.Size(70, 23);
            this.cb_净利润截止年.Name = "cb_净利润截止年";
            this.panel3.Controls.Add(this.cb_净利润结束月);
            this.cb_净利润结束月.Location = new System.Drawing.Point(232, 6);
            this.cb_净利润结束月.Size = new System.Drawing.Size(55, 23);
            this.cb_净利润结束月.Name = "cb_净利润结束月";
            this.panel3.Controls.Add(this.label7);
            this.label7.Location = new System.Drawing.Point(295, 9);
            this.label7.Size = new System.Drawing.Size(40, 20);
            this.label7.Name = "label7";
            this.label7.Text = "显示:";
            this.panel3.Controls.Add(this.cb_形状);
            this.cb_形状.Location = new System.Drawing.Point(337, 6);
            this.cb_形状.Size = new System.Drawing.Size(90, 23);
            this.cb_形状.Name = "cb_形状";
            this.cb_形状.Items.AddRange(new object[] { "表格", "图形统计" });
            this.cb_形状.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.panel3.Controls.Add(this.bnt_净利润);
            this.bnt_净利润.Location = new System.Drawing.Point(435, 5);
            this.bnt_净利润.Size = new System.Drawing.Size(70, 25);
            this.bnt_净利润.Name = "bnt_净利润";
            this.bnt_净利润.Text = "查询";
            this.panel3.Controls.Add(this.dgvToolButton1);
            this.dgvToolButton1.Location = new System.Drawing.Point(510, 5);
            this.dgvToolButton1.Size = new System.Drawing.Size(70, 25);
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.dgv_Using = this.dgv_净利润;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Main);
            // 
            // FrmQ_日报表
            // 
            this.ClientSize = new System.Drawing.Size(960, 620);
            this.Name = "FrmQ_日报表";
            this.Text = "营业报表";
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_汇总统计)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_收付款统计)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_净利润)).EndInit();
            this.Load += new System.EventHandler(this.FrmQ_日报表_Load);
            this.Shown += new System.EventHandler(this.FrmQ_日报表_Shown);
            this.tab_Main.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Main_SelectedTabChanged);
            this.btn_打印预览日.Click += new System.EventHandler(this.btn_打印预览_Click);
            this.btn_打印日.Click += new System.EventHandler(this.btn_打印_Click);
            this.btn_打印预览月.Click += new System.EventHandler(this.btn_打印预览月_Click);
            this.btn_打印月.Click += new System.EventHandler(this.btn_打印月_Click);
            this.rb_按日进销存.CheckedChanged += new System.EventHandler(this.rb_按日进销存_CheckedChanged);
            this.rb_进销存分库.CheckedChanged += new System.EventHandler(this.rb_进销存分库_CheckedChanged);
            this.btn_进销存查询.Click += new System.EventHandler(this.btn_进销存查询_Click);
            this.rb_按日收付款.CheckedChanged += new System.EventHandler(this.rb_按日收付款_CheckedChanged);
            this.cb_前后台.SelectedIndexChanged += new System.EventHandler(this.cb_前后台_SelectedIndexChanged);
            this.btn_收付款查询.Click += new System.EventHandler(this.btn_查询收付款_Click);
            this.bnt_净利润.Click += new System.EventHandler(this.bnt_净利润_Click);
            this.cb_形状.SelectedIndexChanged += new System.EventHandler(this.cb_形状_SelectedIndexChanged);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
