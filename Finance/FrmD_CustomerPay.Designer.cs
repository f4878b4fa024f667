namespace Finance
{
    public partial class FrmD_CustomerPay : Frame.FrmBaseDialog
    {
        System.ComponentModel.IContainer components = null;

        private FinanceCustomerPay dSCustomerPay_Pay1;
        private System.Windows.Forms.DataGridView DGvPay;
        private System.Windows.Forms.BindingSource bankCustomerPayBindingSource;
        private FinanceCustomerPayTableAdapters.PayTableAdapter payTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPaymentColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayPercentageColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPaymentRemarksColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountReceiveableColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeNoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RespachequeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn traninoColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox Chk_PayPlan;
        private System.Windows.Forms.CheckBox Chk_PayNotPlan;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLotID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayLimitMonthly;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayLimitCount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Chk_PayPlan = new System.Windows.Forms.CheckBox();
            this.Chk_PayNotPlan = new System.Windows.Forms.CheckBox();
            this.DGvPay = new System.Windows.Forms.DataGridView();
            this.bankCustomerPayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSCustomerPay_Pay1 = new Finance.FinanceCustomerPay();
            this.payTableAdapter = new Finance.FinanceCustomerPayTableAdapters.PayTableAdapter();
            this.UPaymentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPayID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLotID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayPercentageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPaymentRemarksColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountReceiveableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RespachequeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.traninoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayLimitMonthly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayLimitCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGvPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankCustomerPayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomerPay_Pay1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPanel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.gb_E.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Chk_PayPlan);
            this.panel1.Controls.Add(this.Chk_PayNotPlan);
            this.panel1.Controls.Add(this.DGvPay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1180, 731);
            this.panel1.TabIndex = 4;
            // 
            // Chk_PayPlan
            // 
            this.Chk_PayPlan.AutoSize = true;
            this.Chk_PayPlan.Location = new System.Drawing.Point(652, 19);
            this.Chk_PayPlan.Name = "Chk_PayPlan";
            this.Chk_PayPlan.Size = new System.Drawing.Size(142, 16);
            this.Chk_PayPlan.TabIndex = 44;
            this.Chk_PayPlan.Text = "僅顯示有輸入付款計劃";
            this.Chk_PayPlan.UseVisualStyleBackColor = true;
            this.Chk_PayPlan.CheckedChanged += new System.EventHandler(this.Chk_PayPlan_CheckedChanged);
            // 
            // Chk_PayNotPlan
            // 
            this.Chk_PayNotPlan.AutoSize = true;
            this.Chk_PayNotPlan.Location = new System.Drawing.Point(457, 19);
            this.Chk_PayNotPlan.Name = "Chk_PayNotPlan";
            this.Chk_PayNotPlan.Size = new System.Drawing.Size(178, 16);
            this.Chk_PayNotPlan.TabIndex = 43;
            this.Chk_PayNotPlan.Text = "顯示未輸入付款計劃的付款條件";
            this.Chk_PayNotPlan.UseVisualStyleBackColor = true;
            this.Chk_PayNotPlan.CheckedChanged += new System.EventHandler(this.Chk_PayNotPlan_CheckedChanged);
            // 
            // DGvPay
            // 
            this.DGvPay.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.DGvPay.AllowUserToAddRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGvPay.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGvPay.ColumnHeadersHeight = 30;
            this.DGvPay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UPaymentColumn,
            this.CheckColumn,
            this.colPayID,
            this.colLotID,
            this.PayPercentageColumn,
            this.UPaymentRemarksColumn,
            this.AmountReceiveableColumn,
            this.AmountColumn,
            this.BankColumn,
            this.ChequeNoColumn,
            this.RespachequeColumn,
            this.traninoColumn,
            this.colPayLimitMonthly,
            this.colPayLimitCount});
            this.DGvPay.DataSource = this.bankCustomerPayBindingSource;
            this.DGvPay.Location = new System.Drawing.Point(8, 49);
            this.DGvPay.Name = "DGvPay";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("新細明體", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGvPay.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DGvPay.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGvPay.Size = new System.Drawing.Size(1164, 674);
            this.DGvPay.TabIndex = 41;
            this.DGvPay.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGvPay_EditingControlShowing);
            this.DGvPay.Enter += new System.EventHandler(this.DGvPay_Enter);
            // 
            // bankCustomerPayBindingSource
            // 
            this.bankCustomerPayBindingSource.DataMember = "_Pay";
            this.bankCustomerPayBindingSource.DataSource = this.dSCustomerPay_Pay1;
            // 
            // dSCustomerPay_Pay1
            // 
            this.dSCustomerPay_Pay1.DataSetName = "FinanceCustomerPay";
            this.dSCustomerPay_Pay1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // payTableAdapter
            // 
            this.payTableAdapter.ClearBeforeFill = true;
            // 
            // UPaymentColumn
            // 
            this.UPaymentColumn.DataPropertyName = "UPayment";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.UPaymentColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.UPaymentColumn.HeaderText = "付款條件";
            this.UPaymentColumn.Name = "UPaymentColumn";
            this.UPaymentColumn.ReadOnly = true;
            this.UPaymentColumn.Width = 80;
            // 
            // CheckColumn
            // 
            this.CheckColumn.DataPropertyName = "Check";
            this.CheckColumn.HeaderText = "指定發票";
            this.CheckColumn.Name = "CheckColumn";
            this.CheckColumn.Width = 60;
            // 
            // colPayID
            // 
            this.colPayID.DataPropertyName = "PayID";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N0";
            this.colPayID.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPayID.HeaderText = "PayID";
            this.colPayID.Name = "colPayID";
            this.colPayID.ReadOnly = true;
            this.colPayID.Width = 50;
            // 
            // colLotID
            // 
            this.colLotID.DataPropertyName = "LotID";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N0";
            this.colLotID.DefaultCellStyle = dataGridViewCellStyle6;
            this.colLotID.HeaderText = "LotID";
            this.colLotID.Name = "colLotID";
            this.colLotID.ReadOnly = true;
            this.colLotID.Width = 50;
            // 
            // PayPercentageColumn
            // 
            this.PayPercentageColumn.DataPropertyName = "PayPercentage";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N0";
            this.PayPercentageColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.PayPercentageColumn.HeaderText = "收款金額";
            this.PayPercentageColumn.Name = "PayPercentageColumn";
            this.PayPercentageColumn.ReadOnly = true;
            this.PayPercentageColumn.Width = 110;
            // 
            // UPaymentRemarksColumn
            // 
            this.UPaymentRemarksColumn.DataPropertyName = "UPaymentRemarks";
            this.UPaymentRemarksColumn.HeaderText = "條件付款備註";
            this.UPaymentRemarksColumn.MaxInputLength = 200;
            this.UPaymentRemarksColumn.Name = "UPaymentRemarksColumn";
            this.UPaymentRemarksColumn.Width = 250;
            // 
            // AmountReceiveableColumn
            // 
            this.AmountReceiveableColumn.DataPropertyName = "AmountReceiveable";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.AmountReceiveableColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.AmountReceiveableColumn.HeaderText = "預收金額";
            this.AmountReceiveableColumn.Name = "AmountReceiveableColumn";
            this.AmountReceiveableColumn.ReadOnly = true;
            // 
            // AmountColumn
            // 
            this.AmountColumn.DataPropertyName = "Amount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.AmountColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.AmountColumn.HeaderText = "已付款總額";
            this.AmountColumn.Name = "AmountColumn";
            this.AmountColumn.ReadOnly = true;
            this.AmountColumn.Width = 110;
            // 
            // BankColumn
            // 
            this.BankColumn.DataPropertyName = "BanksName";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.BankColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.BankColumn.HeaderText = "付款銀行";
            this.BankColumn.MaxInputLength = 30;
            this.BankColumn.Name = "BankColumn";
            this.BankColumn.Width = 200;
            // 
            // ChequeNoColumn
            // 
            this.ChequeNoColumn.DataPropertyName = "ChequeNo";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ChequeNoColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.ChequeNoColumn.HeaderText = "票號";
            this.ChequeNoColumn.MaxInputLength = 20;
            this.ChequeNoColumn.Name = "ChequeNoColumn";
            this.ChequeNoColumn.Width = 130;
            // 
            // RespachequeColumn
            // 
            this.RespachequeColumn.DataPropertyName = "respacheque";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            this.RespachequeColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.RespachequeColumn.HeaderText = "付款日";
            this.RespachequeColumn.Name = "RespachequeColumn";
            this.RespachequeColumn.Width = 115;
            // 
            // traninoColumn
            // 
            this.traninoColumn.DataPropertyName = "tranNO";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.traninoColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.traninoColumn.HeaderText = "收款單號";
            this.traninoColumn.Name = "traninoColumn";
            this.traninoColumn.ReadOnly = true;
            this.traninoColumn.Width = 110;
            // 
            // colPayLimitMonthly
            // 
            this.colPayLimitMonthly.DataPropertyName = "PayLimit_Monthly";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle14.NullValue = "0";
            this.colPayLimitMonthly.DefaultCellStyle = dataGridViewCellStyle14;
            this.colPayLimitMonthly.HeaderText = "當月應收款比例限制";
            this.colPayLimitMonthly.MaxInputLength = 3;
            this.colPayLimitMonthly.Name = "colPayLimitMonthly";
            this.colPayLimitMonthly.Width = 110;
            // 
            // colPayLimitCount
            // 
            this.colPayLimitCount.DataPropertyName = "PayLimit_Count";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle15.NullValue = "0";
            this.colPayLimitCount.DefaultCellStyle = dataGridViewCellStyle15;
            this.colPayLimitCount.HeaderText = "收款條件當月次數限制";
            this.colPayLimitCount.MaxInputLength = 3;
            this.colPayLimitCount.Name = "colPayLimitCount";
            this.colPayLimitCount.Width = 110;
            // 
            // FrmD_CustomerPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 784);
            this.Controls.Add(this.panel1);
            this.Name = "FrmD_CustomerPay";
            this.Text = "客戶付款明細";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_CustomerPay_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_CustomerPay_Load);
            this.Controls.SetChildIndex(this.gb_E, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.contextMenuStrip_E, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGvPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankCustomerPayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSCustomerPay_Pay1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPanel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.gb_E.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
