namespace Finance
{
    partial class FrmD_SupplierPay
    {
        private System.ComponentModel.IContainer components = null;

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
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已付金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fd_JinE_SmallChange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_日期 = new System.Windows.Forms.Label();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_金额 = new System.Windows.Forms.Label();
            this.txt_金额 = new Frame.TextNumBox();
            this.lb_实际付款 = new System.Windows.Forms.Label();
            this.txt_实际付款 = new Frame.TextNumBox();
            this.lb_优惠额 = new System.Windows.Forms.Label();
            this.txt_优惠额 = new Frame.TextNumBox();
            this.lb_欠款额 = new System.Windows.Forms.Label();
            this.txt_欠款额 = new Frame.TextNumBox();
            this.lb_付款方式 = new System.Windows.Forms.Label();
            this.cb_付款方式 = new Common.MyComboBox();
            this.btn_银行设置 = new DevComponents.DotNetBar.ButtonX();
            this.lb_显示预付款 = new System.Windows.Forms.Label();
            this.txt_显示预付款 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_付款人 = new System.Windows.Forms.Label();
            this.txt_付款人 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_收款人 = new System.Windows.Forms.Label();
            this.txt_收款人 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_自动填金额 = new DevComponents.DotNetBar.ButtonX();
            this.chk_收付款后打印 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ID, this.票号, this.日期, this.应付金额, this.已付金额, this.应付额, this.付款额, this.优惠额, this.fd_JinE_SmallChange });
            this.dgv_Main.Location = new System.Drawing.Point(10, 10);
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersVisible = false;
            this.dgv_Main.Size = new System.Drawing.Size(580, 150);
            this.dgv_Main.TabIndex = 0;
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_票_CellValidated);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_票_CellValueChanged);
            this.dgv_Main.Enter += new System.EventHandler(this.dgv_票_Enter);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            // 
            // 应付金额
            // 
            this.应付金额.DataPropertyName = "应付金额";
            this.应付金额.HeaderText = "票金额";
            this.应付金额.Name = "应付金额";
            this.应付金额.ReadOnly = true;
            // 
            // 已付金额
            // 
            this.已付金额.DataPropertyName = "已付金额";
            this.已付金额.HeaderText = "已付";
            this.已付金额.Name = "已付金额";
            this.已付金额.ReadOnly = true;
            // 
            // 应付额
            // 
            this.应付额.DataPropertyName = "应付额";
            this.应付额.HeaderText = "未付";
            this.应付额.Name = "应付额";
            this.应付额.ReadOnly = true;
            // 
            // 付款额
            // 
            this.付款额.DataPropertyName = "付款额";
            this.付款额.HeaderText = "付款额";
            this.付款额.Name = "付款额";
            // 
            // 优惠额
            // 
            this.优惠额.DataPropertyName = "优惠额";
            this.优惠额.HeaderText = "优惠额";
            this.优惠额.Name = "优惠额";
            // 
            // fd_JinE_SmallChange
            // 
            this.fd_JinE_SmallChange.DataPropertyName = "fd_JinE_SmallChange";
            this.fd_JinE_SmallChange.HeaderText = "已优惠";
            this.fd_JinE_SmallChange.Name = "fd_JinE_SmallChange";
            this.fd_JinE_SmallChange.ReadOnly = true;
            // 
            // lb_名称 / txt_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(10, 172);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(70, 20);
            this.lb_名称.Text = "供应商";
            this.txt_名称.Location = new System.Drawing.Point(85, 170);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.ReadOnly = true;
            this.txt_名称.Size = new System.Drawing.Size(200, 21);
            // 
            // lb_日期 / dtp_日期
            // 
            this.lb_日期.Location = new System.Drawing.Point(300, 172);
            this.lb_日期.Name = "lb_日期";
            this.lb_日期.Size = new System.Drawing.Size(60, 20);
            this.lb_日期.Text = "日期";
            this.dtp_日期.Location = new System.Drawing.Point(365, 170);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(150, 21);
            // 
            // lb_金额 / txt_金额
            // 
            this.lb_金额.Location = new System.Drawing.Point(10, 202);
            this.lb_金额.Name = "lb_金额";
            this.lb_金额.Size = new System.Drawing.Size(70, 20);
            this.lb_金额.Text = "应付金额";
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_金额.Location = new System.Drawing.Point(85, 200);
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.ReadOnly = true;
            this.txt_金额.Size = new System.Drawing.Size(120, 21);
            // 
            // lb_实际付款 / txt_实际付款
            // 
            this.lb_实际付款.Location = new System.Drawing.Point(220, 202);
            this.lb_实际付款.Name = "lb_实际付款";
            this.lb_实际付款.Size = new System.Drawing.Size(70, 20);
            this.lb_实际付款.Text = "实际付款";
            this.txt_实际付款.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_实际付款.Location = new System.Drawing.Point(295, 200);
            this.txt_实际付款.Name = "txt_实际付款";
            this.txt_实际付款.ReadOnly = true;
            this.txt_实际付款.Size = new System.Drawing.Size(120, 21);
            // 
            // lb_优惠额 / txt_优惠额
            // 
            this.lb_优惠额.Location = new System.Drawing.Point(10, 232);
            this.lb_优惠额.Name = "lb_优惠额";
            this.lb_优惠额.Size = new System.Drawing.Size(70, 20);
            this.lb_优惠额.Text = "优惠额";
            this.txt_优惠额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_优惠额.Location = new System.Drawing.Point(85, 230);
            this.txt_优惠额.Name = "txt_优惠额";
            this.txt_优惠额.ReadOnly = true;
            this.txt_优惠额.Size = new System.Drawing.Size(120, 21);
            // 
            // lb_欠款额 / txt_欠款额
            // 
            this.lb_欠款额.Location = new System.Drawing.Point(220, 232);
            this.lb_欠款额.Name = "lb_欠款额";
            this.lb_欠款额.Size = new System.Drawing.Size(70, 20);
            this.lb_欠款额.Text = "欠款额";
            this.txt_欠款额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_欠款额.Location = new System.Drawing.Point(295, 230);
            this.txt_欠款额.Name = "txt_欠款额";
            this.txt_欠款额.ReadOnly = true;
            this.txt_欠款额.Size = new System.Drawing.Size(120, 21);
            // 
            // lb_付款方式 / cb_付款方式 / btn_银行设置
            // 
            this.lb_付款方式.Location = new System.Drawing.Point(10, 262);
            this.lb_付款方式.Name = "lb_付款方式";
            this.lb_付款方式.Size = new System.Drawing.Size(70, 20);
            this.lb_付款方式.Text = "付款方式";
            this.cb_付款方式.ContentType = Common.EnumContentType.付款方式;
            this.cb_付款方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_付款方式.Location = new System.Drawing.Point(85, 260);
            this.cb_付款方式.Name = "cb_付款方式";
            this.cb_付款方式.Size = new System.Drawing.Size(120, 21);
            this.cb_付款方式.SelectedIndexChanged += new System.EventHandler(this.cb_付款方式_SelectedIndexChanged);
            this.btn_银行设置.Location = new System.Drawing.Point(210, 259);
            this.btn_银行设置.Name = "btn_银行设置";
            this.btn_银行设置.Size = new System.Drawing.Size(60, 23);
            this.btn_银行设置.Text = "银行设置";
            this.btn_银行设置.Click += new System.EventHandler(this.btn_银行设置_Click);
            // 
            // lb_显示预付款 / txt_显示预付款
            // 
            this.lb_显示预付款.Location = new System.Drawing.Point(280, 262);
            this.lb_显示预付款.Name = "lb_显示预付款";
            this.lb_显示预付款.Size = new System.Drawing.Size(60, 20);
            this.lb_显示预付款.Text = "预付款";
            this.lb_显示预付款.Visible = false;
            this.txt_显示预付款.Location = new System.Drawing.Point(345, 260);
            this.txt_显示预付款.Name = "txt_显示预付款";
            this.txt_显示预付款.ReadOnly = true;
            this.txt_显示预付款.Size = new System.Drawing.Size(100, 21);
            this.txt_显示预付款.Visible = false;
            // 
            // lb_付款人 / txt_付款人 / lb_收款人 / txt_收款人
            // 
            this.lb_付款人.Location = new System.Drawing.Point(10, 292);
            this.lb_付款人.Name = "lb_付款人";
            this.lb_付款人.Size = new System.Drawing.Size(70, 20);
            this.lb_付款人.Text = "付款人";
            this.txt_付款人.Location = new System.Drawing.Point(85, 290);
            this.txt_付款人.Name = "txt_付款人";
            this.txt_付款人.Size = new System.Drawing.Size(120, 21);
            this.lb_收款人.Location = new System.Drawing.Point(220, 292);
            this.lb_收款人.Name = "lb_收款人";
            this.lb_收款人.Size = new System.Drawing.Size(70, 20);
            this.lb_收款人.Text = "收款人";
            this.txt_收款人.Location = new System.Drawing.Point(295, 290);
            this.txt_收款人.Name = "txt_收款人";
            this.txt_收款人.Size = new System.Drawing.Size(120, 21);
            // 
            // lb_备注 / txt_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(10, 322);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(70, 20);
            this.lb_备注.Text = "备注";
            this.txt_备注.Location = new System.Drawing.Point(85, 320);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(330, 21);
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // btn_自动填金额
            // 
            this.btn_自动填金额.Location = new System.Drawing.Point(430, 199);
            this.btn_自动填金额.Name = "btn_自动填金额";
            this.btn_自动填金额.Size = new System.Drawing.Size(90, 23);
            this.btn_自动填金额.Text = "自动填金额";
            this.btn_自动填金额.Click += new System.EventHandler(this.btn_自动填金额_Click);
            // 
            // chk_收付款后打印
            // 
            this.chk_收付款后打印.Location = new System.Drawing.Point(430, 320);
            this.chk_收付款后打印.Name = "chk_收付款后打印";
            this.chk_收付款后打印.Size = new System.Drawing.Size(120, 20);
            this.chk_收付款后打印.Text = "付款后打印";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_日期);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.lb_金额);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.lb_实际付款);
            this.panel_Main.Controls.Add(this.txt_实际付款);
            this.panel_Main.Controls.Add(this.lb_优惠额);
            this.panel_Main.Controls.Add(this.txt_优惠额);
            this.panel_Main.Controls.Add(this.lb_欠款额);
            this.panel_Main.Controls.Add(this.txt_欠款额);
            this.panel_Main.Controls.Add(this.lb_付款方式);
            this.panel_Main.Controls.Add(this.cb_付款方式);
            this.panel_Main.Controls.Add(this.btn_银行设置);
            this.panel_Main.Controls.Add(this.lb_显示预付款);
            this.panel_Main.Controls.Add(this.txt_显示预付款);
            this.panel_Main.Controls.Add(this.lb_付款人);
            this.panel_Main.Controls.Add(this.txt_付款人);
            this.panel_Main.Controls.Add(this.lb_收款人);
            this.panel_Main.Controls.Add(this.txt_收款人);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.btn_自动填金额);
            this.panel_Main.Controls.Add(this.chk_收付款后打印);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "供应商付款";
            // 
            // FrmD_SupplierPay
            // 
            this.ClientSize = new System.Drawing.Size(600, 460);
            this.Name = "FrmD_SupplierPay";
            this.Text = "供应商付款";
            this.Load += new System.EventHandler(this.FrmD_SupplierPay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已付金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn fd_JinE_SmallChange;
        private System.Windows.Forms.Label lb_名称;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_名称;
        private System.Windows.Forms.Label lb_日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label lb_金额;
        private Frame.TextNumBox txt_金额;
        private System.Windows.Forms.Label lb_实际付款;
        private Frame.TextNumBox txt_实际付款;
        private System.Windows.Forms.Label lb_优惠额;
        private Frame.TextNumBox txt_优惠额;
        private System.Windows.Forms.Label lb_欠款额;
        private Frame.TextNumBox txt_欠款额;
        private System.Windows.Forms.Label lb_付款方式;
        private Common.MyComboBox cb_付款方式;
        private DevComponents.DotNetBar.ButtonX btn_银行设置;
        private System.Windows.Forms.Label lb_显示预付款;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_显示预付款;
        private System.Windows.Forms.Label lb_付款人;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_付款人;
        private System.Windows.Forms.Label lb_收款人;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_收款人;
        private System.Windows.Forms.Label lb_备注;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备注;
        private DevComponents.DotNetBar.ButtonX btn_自动填金额;
        private System.Windows.Forms.CheckBox chk_收付款后打印;
    }
}
