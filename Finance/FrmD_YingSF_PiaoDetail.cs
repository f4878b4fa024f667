/*
 * A read-only dialog lists the tickets settled by one receipt or payment record. The caller sets
 * _付款记录ID and _收款或付款 before showing it. On Shown, the form picks the columns that fit that
 * direction and binds the first table returned by db_YingSF_rec_detail. The button or a
 * double-click on the grid then opens FrmD_PiaoDetail for the selected ticket, as a sales or
 * purchase ticket to match the direction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;


namespace Finance
{
    public class FrmD_YingSF_PiaoDetail : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_detail_One;
        private DevComponents.DotNetBar.ButtonX btn_查看明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额_单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 本次优惠;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 收款员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员_明细;

        /// <summary>
        /// Must hold an integer record key before the form is shown, because Shown passes it
        /// through int.Parse.
        /// </summary>
        public string _付款记录ID;
        /// <summary>
        /// Compared exactly against "收款" and "付款", without trimming, to choose both the visible
        /// columns and the ticket type opened.
        /// </summary>
        public string _收款或付款;

        public FrmD_YingSF_PiaoDetail()
        {
            _付款记录ID = "";
            _收款或付款 = "";

            InitializeComponent();

            // With auto-generation off, only the designer columns appear. They are filled by
            // DataPropertyName, so other columns in the returned table stay hidden.
            dgv_detail_One.AutoGenerateColumns = false;
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_detail_One = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.优惠额_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本次付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本次收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.本次优惠 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款方式_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.采购员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_查看明细 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail_One)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(10, 8);
            this.btn_Cancel.Text = "关闭";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(-117, 8);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_查看明细);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 251);
            this.panel_Bottom.Size = new System.Drawing.Size(844, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_查看明细, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(723, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(121, 44);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(844, 40);
            this.lb_Caption.Text = "明细";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(747, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(844, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_detail_One);
            this.panel_Main.Size = new System.Drawing.Size(844, 295);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_detail_One, 0);
            // 
            // dgv_detail_One
            // 
            this.dgv_detail_One.AllowUserToAddRows = false;
            this.dgv_detail_One.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_detail_One.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_detail_One.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_detail_One.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.票ID,
            this.票号,
            this.日期,
            this.品种数,
            this.入库金额,
            this.销售金额_单位,
            this.付款额,
            this.收款额,
            this.欠款额,
            this.优惠额_明细,
            this.本次付款,
            this.本次收款,
            this.本次优惠,
            this.付款方式_明细,
            this.销售方式,
            this.入库方式,
            this.采购员,
            this.业务员,
            this.收款员,
            this.操作员_明细});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_detail_One.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_detail_One.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_detail_One.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_detail_One.Location = new System.Drawing.Point(0, 0);
            this.dgv_detail_One.MultiSelect = false;
            this.dgv_detail_One.Name = "dgv_detail_One";
            this.dgv_detail_One.ReadOnly = true;
            this.dgv_detail_One.RowHeadersWidth = 25;
            this.dgv_detail_One.RowTemplate.Height = 23;
            this.dgv_detail_One.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_detail_One.Size = new System.Drawing.Size(844, 251);
            this.dgv_detail_One.TabIndex = 52;
            this.dgv_detail_One.DoubleClick += new System.EventHandler(this.dgv_detail_One_DoubleClick);
            // 
            // 票ID
            // 
            this.票ID.DataPropertyName = "票ID";
            this.票ID.HeaderText = "票ID";
            this.票ID.Name = "票ID";
            this.票ID.ReadOnly = true;
            this.票ID.Visible = false;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle3;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            this.日期.Width = 80;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.品种数.DefaultCellStyle = dataGridViewCellStyle5;
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            this.品种数.Width = 55;
            // 
            // 入库金额
            // 
            this.入库金额.DataPropertyName = "入库金额";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.入库金额.DefaultCellStyle = dataGridViewCellStyle6;
            this.入库金额.HeaderText = "金额";
            this.入库金额.Name = "入库金额";
            this.入库金额.ReadOnly = true;
            this.入库金额.Visible = false;
            this.入库金额.Width = 75;
            // 
            // 销售金额_单位
            // 
            this.销售金额_单位.DataPropertyName = "销售金额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.销售金额_单位.DefaultCellStyle = dataGridViewCellStyle7;
            this.销售金额_单位.HeaderText = "销售金额(单位)";
            this.销售金额_单位.Name = "销售金额_单位";
            this.销售金额_单位.ReadOnly = true;
            this.销售金额_单位.Visible = false;
            this.销售金额_单位.Width = 75;
            // 
            // 付款额
            // 
            this.付款额.DataPropertyName = "付款额";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.付款额.DefaultCellStyle = dataGridViewCellStyle8;
            this.付款额.HeaderText = "已付款额";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            this.付款额.Visible = false;
            this.付款额.Width = 75;
            // 
            // 收款额
            // 
            this.收款额.DataPropertyName = "收款额";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.收款额.DefaultCellStyle = dataGridViewCellStyle9;
            this.收款额.HeaderText = "已收款额";
            this.收款额.Name = "收款额";
            this.收款额.ReadOnly = true;
            this.收款额.Visible = false;
            this.收款额.Width = 75;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "欠款额";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.欠款额.DefaultCellStyle = dataGridViewCellStyle10;
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            this.欠款额.Width = 75;
            // 
            // 优惠额_明细
            // 
            this.优惠额_明细.DataPropertyName = "优惠额";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.优惠额_明细.DefaultCellStyle = dataGridViewCellStyle11;
            this.优惠额_明细.HeaderText = "已优惠额";
            this.优惠额_明细.Name = "优惠额_明细";
            this.优惠额_明细.ReadOnly = true;
            this.优惠额_明细.Width = 75;
            // 
            // 本次付款
            // 
            this.本次付款.DataPropertyName = "本次付款";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.本次付款.DefaultCellStyle = dataGridViewCellStyle12;
            this.本次付款.HeaderText = "本次付款";
            this.本次付款.Name = "本次付款";
            this.本次付款.ReadOnly = true;
            this.本次付款.Visible = false;
            this.本次付款.Width = 75;
            // 
            // 本次收款
            // 
            this.本次收款.DataPropertyName = "本次收款";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.本次收款.DefaultCellStyle = dataGridViewCellStyle13;
            this.本次收款.HeaderText = "本次收款";
            this.本次收款.Name = "本次收款";
            this.本次收款.ReadOnly = true;
            this.本次收款.Visible = false;
            this.本次收款.Width = 75;
            // 
            // 本次优惠
            // 
            this.本次优惠.DataPropertyName = "本次优惠";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.本次优惠.DefaultCellStyle = dataGridViewCellStyle14;
            this.本次优惠.HeaderText = "本次优惠";
            this.本次优惠.Name = "本次优惠";
            this.本次优惠.ReadOnly = true;
            this.本次优惠.Width = 75;
            // 
            // 付款方式_明细
            // 
            this.付款方式_明细.DataPropertyName = "付款方式";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.付款方式_明细.DefaultCellStyle = dataGridViewCellStyle15;
            this.付款方式_明细.HeaderText = "付款方式";
            this.付款方式_明细.Name = "付款方式_明细";
            this.付款方式_明细.ReadOnly = true;
            this.付款方式_明细.Width = 70;
            // 
            // 销售方式
            // 
            this.销售方式.DataPropertyName = "销售方式";
            this.销售方式.HeaderText = "销售方式";
            this.销售方式.Name = "销售方式";
            this.销售方式.ReadOnly = true;
            this.销售方式.Visible = false;
            // 
            // 入库方式
            // 
            this.入库方式.DataPropertyName = "入库方式";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.入库方式.DefaultCellStyle = dataGridViewCellStyle16;
            this.入库方式.HeaderText = "入库方式";
            this.入库方式.Name = "入库方式";
            this.入库方式.ReadOnly = true;
            this.入库方式.Visible = false;
            this.入库方式.Width = 70;
            // 
            // 采购员
            // 
            this.采购员.DataPropertyName = "采购员";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.采购员.DefaultCellStyle = dataGridViewCellStyle17;
            this.采购员.HeaderText = "采购员";
            this.采购员.Name = "采购员";
            this.采购员.ReadOnly = true;
            this.采购员.Visible = false;
            this.采购员.Width = 70;
            // 
            // 业务员
            // 
            this.业务员.DataPropertyName = "业务员";
            this.业务员.HeaderText = "业务员";
            this.业务员.Name = "业务员";
            this.业务员.ReadOnly = true;
            this.业务员.Visible = false;
            // 
            // 收款员
            // 
            this.收款员.DataPropertyName = "收款员";
            this.收款员.HeaderText = "收款员";
            this.收款员.Name = "收款员";
            this.收款员.ReadOnly = true;
            this.收款员.Visible = false;
            // 
            // 操作员_明细
            // 
            this.操作员_明细.DataPropertyName = "操作员";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_明细.DefaultCellStyle = dataGridViewCellStyle18;
            this.操作员_明细.HeaderText = "操作员";
            this.操作员_明细.Name = "操作员_明细";
            this.操作员_明细.ReadOnly = true;
            this.操作员_明细.Width = 70;
            // 
            // btn_查看明细
            // 
            this.btn_查看明细.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查看明细.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查看明细.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查看明细.Location = new System.Drawing.Point(617, 8);
            this.btn_查看明细.Name = "btn_查看明细";
            this.btn_查看明细.Size = new System.Drawing.Size(100, 30);
            this.btn_查看明细.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查看明细.TabIndex = 6;
            this.btn_查看明细.Text = "查看明细";
            this.btn_查看明细.Click += new System.EventHandler(this.btn_查看明细_Click);
            // 
            // FrmD_YingSF_PiaoDetail
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(844, 335);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_YingSF_PiaoDetail";
            this.Text = "查看明细";
            this.Shown += new System.EventHandler(this.FrmD_YingSF_PiaoDetail_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detail_One)).EndInit();
            this.ResumeLayout(false);
        }

        private void FrmD_YingSF_PiaoDetail_Shown(object sender, EventArgs e)
        {
            // If either key is blank after trimming, the form closes before any query runs, so it
            // never shows an empty grid.
            if (_付款记录ID.Trim() == "" || _收款或付款.Trim() == "")
            {
                this.Close();
                return;
            }

            // Any other value skips both branches. Only the default columns then show: 票号, 日期,
            // 品种数, 欠款额, 优惠额, 本次优惠, 付款方式 and 操作员. Columns are looked up by Name, not
            // DataPropertyName, hence "销售金额_单位".
            if (_收款或付款 == "收款")
            {
                this.lb_Caption.Text = "收款明细";
                dgv_detail_One.Columns["销售金额_单位"].Visible = true;
                dgv_detail_One.Columns["收款额"].Visible = true;
                dgv_detail_One.Columns["销售方式"].Visible = true;
                dgv_detail_One.Columns["本次收款"].Visible = true;
                dgv_detail_One.Columns["本次优惠"].Visible = true;
            }
            else if (_收款或付款 == "付款")
            {
                this.lb_Caption.Text = "付款明细";
                dgv_detail_One.Columns["入库金额"].Visible = true;
                dgv_detail_One.Columns["付款额"].Visible = true;
                dgv_detail_One.Columns["入库方式"].Visible = true;
                dgv_detail_One.Columns["本次付款"].Visible = true;
                dgv_detail_One.Columns["本次优惠"].Visible = true;
            }

            db_YingSF_rec_detail _db_YingSF_rec_detail = new db_YingSF_rec_detail();

            // The record ID and direction both go to the query, which returns a DataSet.
            DataSet _ds = _db_YingSF_rec_detail.SelectYingSF_detailByCond(int.Parse(_付款记录ID), _收款或付款);

            if (_ds != null)
            {
                // Only the first table is bound. A null result clears the grid instead of leaving
                // old rows.
                this.dgv_detail_One.DataSource = _ds.Tables[0];
            }
            else
            {
                this.dgv_detail_One.DataSource = null;
            }
        }



        private void btn_查看明细_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }

        private void dgv_detail_One_DoubleClick(object sender, EventArgs e)
        {
            ShowDetail();
        }



        /******************************************************************************
         *   进入表体页面
         * ***************************************************************************/
        private void ShowDetail()
        {

            // MultiSelect is false and selection is by full row, so at most one row is selected.
            // SelectedRows[0] is therefore the row the user chose, wherever the double-click
            // landed.
            if (dgv_detail_One.RowCount < 1)
            {
                return;
            }

            if (dgv_detail_One.SelectedRows.Count < 1)
            {
                return;
            }

            if (dgv_detail_One.SelectedRows[0].Cells["票ID"].Value == null)
            {
                return;
            }

            // 票ID is a hidden column, but it still carries the bound value used to open the
            // ticket.
            string _票ID = dgv_detail_One.SelectedRows[0].Cells["票ID"].Value.ToString();

            if (_票ID.Trim() == "")
            {
                return;
            }

            FrmD_PiaoDetail _piao = new FrmD_PiaoDetail();

            string _收款或付款 = this._收款或付款;
            if (_收款或付款 == null)
            {
                return;
            }

            // Receipts open the ticket as a sales ticket and payments as a purchase ticket, both
            // modally. Any other direction opens nothing.
            if (_收款或付款 == "收款")
            {
                _piao._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                _piao._票ID = _票ID;
                _piao.ShowDialog();
                return;
            }

            if (_收款或付款 == "付款")
            {
                _piao._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                _piao._票ID = _票ID;
                _piao.ShowDialog();
                return;
            }

        }


    }
}
