/*
 * Lists customers with their prepayment balances and records prepayment receipts or refunds for
 * the selected row. RefreshData builds a where clause from the name and pinyin boxes, the balance
 * condition, the category picked in the tree and a row limit, then loads the grid and the totals
 * line. The query button, tree selection, Shown, a successful save and the history form's Boiled
 * event all lead to RefreshData. A history form embedded in the bottom panel shows the customer
 * held in i_顾客ID, which grid selection, the check box and empty results keep up to date. The
 * payment path sets a busy flag for the customer before opening the dialog and clears it in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Common;
using Frame;

namespace Finance
{
    /// <summary>
    /// Derives from FrmBaseFrame, which supplies panel_Top, panel_Close, panel_Main, btn_Close and
    /// lb_Caption that InitializeComponent configures here.
    /// </summary>
    public class Frm_顾客预收管理 : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_顾客名称;
        private Frame.TextNumBox txt_拼音码;
        private Frame.TextNumBox txt_名称;
        private DevComponents.DotNetBar.ButtonX btn_预收款;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel_往来记录;
        private System.Windows.Forms.Panel panel_List;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 应收额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预收款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否允许欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否正式会员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 是否默认顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.CheckBox chk_往来记录;
        private DevComponents.DotNetBar.ButtonX btn_查询异常应收;
        private Common.CustomerTree custTree;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_预收额条件;
        private Common.MyComboBox cb_数量显示类型;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部显示;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Read only by RefreshData, set only by Load and never reset, so after Load every event
        /// that reaches RefreshData queries.
        /// </summary>
        Boolean Is_InitOk = false;
        /// <summary>
        /// One instance is created with the form and embedded in panel_往来记录 during Load; every
        /// RefreshAll call in this class goes to it.
        /// </summary>
        FrmQ_往来记录_预收 FrmQ往来记录预收 = new FrmQ_往来记录_预收();
        /// <summary>
        /// Customer whose history is shown; it is 0 when there is no current row, the id cell is
        /// empty or the query found nothing, and that 0 is still passed to RefreshAll.
        /// </summary>
        int i_顾客ID;
        public Frm_顾客预收管理()
        {
            InitializeComponent();

            this.SetAll_双缓存();   
       
            // This initial size and position are set after InitializeComponent and so replace the
            // designer's ClientSize.
            this.Width = 200;
            this.Height=50;
            this.Left = 1;
            this.Top = 100;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns dgvToolButton1, txt_合计 and custTree because they were constructed
            // with it, so disposing it releases them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind by DataPropertyName to the query result, and Load turns
        /// AutoGenerateColumns off so only these 16 columns appear, several of them hidden. 顾客ID
        /// stays hidden but is still read for the selected customer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.txt_名称 = new Frame.TextNumBox();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_预收款 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_List = new System.Windows.Forms.Panel();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.应收额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预收款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.联系电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否允许欠款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否正式会员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.是否默认顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_合计 = new Frame.TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_往来记录 = new System.Windows.Forms.Panel();
            this.chk_往来记录 = new System.Windows.Forms.CheckBox();
            this.btn_查询异常应收 = new DevComponents.DotNetBar.ButtonX();
            this.custTree = new Common.CustomerTree(this.components);
            this.cb_预收额条件 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_数量显示类型 = new Common.MyComboBox();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部显示 = new DevComponents.Editors.ComboItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(944, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(831, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(944, 40);
            this.lb_Caption.Text = "顾客预收款管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_数量显示类型);
            this.panel_Main.Controls.Add(this.cb_预收额条件);
            this.panel_Main.Controls.Add(this.custTree);
            this.panel_Main.Controls.Add(this.btn_查询异常应收);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_顾客名称);
            this.panel_Main.Controls.Add(this.chk_往来记录);
            this.panel_Main.Controls.Add(this.txt_拼音码);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.lb_拼音码);
            this.panel_Main.Controls.Add(this.btn_预收款);
            this.panel_Main.Size = new System.Drawing.Size(944, 455);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.AutoSize = true;
            this.lb_拼音码.Location = new System.Drawing.Point(5, 10);
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Size = new System.Drawing.Size(49, 14);
            this.lb_拼音码.TabIndex = 37;
            this.lb_拼音码.Text = "拼音码";
            this.lb_拼音码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.AutoSize = true;
            this.lb_顾客名称.Location = new System.Drawing.Point(179, 11);
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客名称.TabIndex = 35;
            this.lb_顾客名称.Text = "名称";
            this.lb_顾客名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.allowDown = true;
            this.txt_拼音码.allowEnter = true;
            this.txt_拼音码.AllowNegative = true;
            this.txt_拼音码.allowUp = true;
            this.txt_拼音码.Border.Class = "TextBoxBorder";
            this.txt_拼音码.DecimalPlaces = 0;
            this.txt_拼音码.FocusHighlightEnabled = true;
            this.txt_拼音码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_拼音码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_拼音码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_拼音码.Location = new System.Drawing.Point(55, 5);
            this.txt_拼音码.Name = "txt_拼音码";
            this.txt_拼音码.Size = new System.Drawing.Size(106, 23);
            this.txt_拼音码.TabIndex = 34;
            this.txt_拼音码.TextChanged += new System.EventHandler(this.txt_拼音码_TextChanged);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(216, 7);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(106, 23);
            this.txt_名称.TabIndex = 33;
            this.txt_名称.TextChanged += new System.EventHandler(this.txt_名称_TextChanged);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(628, 6);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(106, 23);
            this.btn_查询.TabIndex = 36;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_预收款
            // 
            this.btn_预收款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_预收款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_预收款.Location = new System.Drawing.Point(819, 33);
            this.btn_预收款.Name = "btn_预收款";
            this.btn_预收款.Size = new System.Drawing.Size(111, 36);
            this.btn_预收款.TabIndex = 36;
            this.btn_预收款.Text = "预收款收付";
            this.btn_预收款.Click += new System.EventHandler(this.btn_预收款_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panel_List);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel_往来记录);
            this.panel1.Location = new System.Drawing.Point(200, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(614, 422);
            this.panel1.TabIndex = 39;
            // 
            // panel_List
            // 
            this.panel_List.Controls.Add(this.dgv_Main);
            this.panel_List.Controls.Add(this.panel2);
            this.panel_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_List.Location = new System.Drawing.Point(0, 0);
            this.panel_List.Name = "panel_List";
            this.panel_List.Size = new System.Drawing.Size(614, 146);
            this.panel_List.TabIndex = 2;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton1.dgv_Using = this.dgv_Main;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.isToExcelAndPrint = true;
            this.dgvToolButton1.Location = new System.Drawing.Point(530, 5);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "";
            this.dgvToolButton1.Size = new System.Drawing.Size(75, 22);
            this.dgvToolButton1.TabIndex = 31;
            this.dgvToolButton1.Text = "导出打印";
            this.dgvToolButton1.TheEndText = "";
            this.dgvToolButton1.TheHeaderText = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.顾客ID,
            this.顾客名称,
            this.应收额,
            this.预收款,
            this.顾客类型,
            this.积分,
            this.联系电话,
            this.顾客地址,
            this.是否允许欠款,
            this.是否正式会员,
            this.是否默认顾客,
            this.已停用,
            this.证件号码,
            this.顾客备注,
            this.拼音码,
            this.条码});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(0, 0);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(614, 113);
            this.dgv_Main.TabIndex = 32;
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Main_MouseDoubleClick);
            // 
            // 顾客ID
            // 
            this.顾客ID.DataPropertyName = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.ReadOnly = true;
            this.顾客ID.Visible = false;
            // 
            // 顾客名称
            // 
            this.顾客名称.DataPropertyName = "顾客名称";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客名称.DefaultCellStyle = dataGridViewCellStyle3;
            this.顾客名称.HeaderText = "客户名称";
            this.顾客名称.Name = "顾客名称";
            this.顾客名称.ReadOnly = true;
            this.顾客名称.Width = 120;
            // 
            // 应收额
            // 
            this.应收额.DataPropertyName = "应收额";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.Format = "0.00";
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Blue;
            this.应收额.DefaultCellStyle = dataGridViewCellStyle4;
            this.应收额.HeaderText = "应收额";
            this.应收额.Name = "应收额";
            this.应收额.ReadOnly = true;
            this.应收额.Visible = false;
            this.应收额.Width = 75;
            // 
            // 预收款
            // 
            this.预收款.DataPropertyName = "预收款";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "0.00";
            this.预收款.DefaultCellStyle = dataGridViewCellStyle5;
            this.预收款.HeaderText = "预收款";
            this.预收款.Name = "预收款";
            this.预收款.ReadOnly = true;
            this.预收款.Width = 75;
            // 
            // 顾客类型
            // 
            this.顾客类型.DataPropertyName = "顾客类型";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客类型.DefaultCellStyle = dataGridViewCellStyle6;
            this.顾客类型.HeaderText = "顾客类型";
            this.顾客类型.Name = "顾客类型";
            this.顾客类型.ReadOnly = true;
            this.顾客类型.Width = 80;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "积分";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0";
            this.积分.DefaultCellStyle = dataGridViewCellStyle7;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            this.积分.Width = 70;
            // 
            // 联系电话
            // 
            this.联系电话.DataPropertyName = "联系电话";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.联系电话.DefaultCellStyle = dataGridViewCellStyle8;
            this.联系电话.HeaderText = "联系电话";
            this.联系电话.Name = "联系电话";
            this.联系电话.ReadOnly = true;
            // 
            // 顾客地址
            // 
            this.顾客地址.DataPropertyName = "顾客地址";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客地址.DefaultCellStyle = dataGridViewCellStyle9;
            this.顾客地址.HeaderText = "地址";
            this.顾客地址.Name = "顾客地址";
            this.顾客地址.ReadOnly = true;
            this.顾客地址.Width = 120;
            // 
            // 是否允许欠款
            // 
            this.是否允许欠款.DataPropertyName = "是否允许欠款";
            this.是否允许欠款.HeaderText = "允许欠款";
            this.是否允许欠款.Name = "是否允许欠款";
            this.是否允许欠款.ReadOnly = true;
            this.是否允许欠款.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否允许欠款.Width = 70;
            // 
            // 是否正式会员
            // 
            this.是否正式会员.DataPropertyName = "是否正式会员";
            this.是否正式会员.HeaderText = "正式会员";
            this.是否正式会员.Name = "是否正式会员";
            this.是否正式会员.ReadOnly = true;
            this.是否正式会员.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否正式会员.Visible = false;
            this.是否正式会员.Width = 70;
            // 
            // 是否默认顾客
            // 
            this.是否默认顾客.DataPropertyName = "是否默认顾客";
            this.是否默认顾客.HeaderText = "默认顾客";
            this.是否默认顾客.Name = "是否默认顾客";
            this.是否默认顾客.ReadOnly = true;
            this.是否默认顾客.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.是否默认顾客.Width = 70;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.已停用.Width = 55;
            // 
            // 证件号码
            // 
            this.证件号码.DataPropertyName = "证件号码";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.证件号码.DefaultCellStyle = dataGridViewCellStyle10;
            this.证件号码.HeaderText = "证件号码";
            this.证件号码.Name = "证件号码";
            this.证件号码.ReadOnly = true;
            this.证件号码.Visible = false;
            this.证件号码.Width = 145;
            // 
            // 顾客备注
            // 
            this.顾客备注.DataPropertyName = "顾客备注";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.顾客备注.DefaultCellStyle = dataGridViewCellStyle11;
            this.顾客备注.HeaderText = "备注";
            this.顾客备注.Name = "顾客备注";
            this.顾客备注.ReadOnly = true;
            this.顾客备注.Visible = false;
            this.顾客备注.Width = 120;
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.拼音码.DefaultCellStyle = dataGridViewCellStyle12;
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.Name = "拼音码";
            this.拼音码.ReadOnly = true;
            this.拼音码.Visible = false;
            this.拼音码.Width = 65;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.条码.DefaultCellStyle = dataGridViewCellStyle13;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.ReadOnly = true;
            this.条码.Visible = false;
            this.条码.Width = 70;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.Color.FromArgb(200, 220, 255);
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = "";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_合计.Location = new System.Drawing.Point(45, 8);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(476, 17);
            this.txt_合计.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 30;
            this.label1.Text = "合计";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 146);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(614, 3);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel_往来记录
            // 
            this.panel_往来记录.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_往来记录.Location = new System.Drawing.Point(0, 149);
            this.panel_往来记录.Name = "panel_往来记录";
            this.panel_往来记录.Size = new System.Drawing.Size(614, 273);
            this.panel_往来记录.TabIndex = 0;
            this.panel_往来记录.Visible = false;
            // 
            // chk_往来记录
            // 
            this.chk_往来记录.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_往来记录.AutoSize = true;
            this.chk_往来记录.Location = new System.Drawing.Point(820, 84);
            this.chk_往来记录.Name = "chk_往来记录";
            this.chk_往来记录.Size = new System.Drawing.Size(110, 18);
            this.chk_往来记录.TabIndex = 40;
            this.chk_往来记录.Text = "显示往来记录";
            this.chk_往来记录.UseVisualStyleBackColor = true;
            this.chk_往来记录.CheckedChanged += new System.EventHandler(this.chk_往来记录_CheckedChanged);
            // 
            // btn_查询异常应收
            // 
            this.btn_查询异常应收.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询异常应收.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_查询异常应收.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_查询异常应收.Location = new System.Drawing.Point(815, 432);
            this.btn_查询异常应收.Name = "btn_查询异常应收";
            this.btn_查询异常应收.Size = new System.Drawing.Size(126, 23);
            this.btn_查询异常应收.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询异常应收.TabIndex = 42;
            this.btn_查询异常应收.Text = "查询异常预收款";
            this.btn_查询异常应收.Click += new System.EventHandler(this.btn_查询异常应收_Click);
            // 
            // custTree
            // 
            this.custTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.custTree.canEditTree = true;
            this.custTree.HideSelection = false;
            this.custTree.ItemHeight = 20;
            this.custTree.Location = new System.Drawing.Point(2, 35);
            this.custTree.Name = "custTree";
            this.custTree.Size = new System.Drawing.Size(194, 418);
            this.custTree.TabIndex = 43;
            this.custTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.custTree_AfterSelect);
            // 
            // cb_预收额条件
            // 
            this.cb_预收额条件.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_预收额条件.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_预收额条件.FormattingEnabled = true;
            this.cb_预收额条件.ItemHeight = 17;
            this.cb_预收额条件.Items.AddRange(new object[] {
            "预收款大于零的顾客",
            "全部顾客"});
            this.cb_预收额条件.Location = new System.Drawing.Point(328, 7);
            this.cb_预收额条件.Name = "cb_预收额条件";
            this.cb_预收额条件.Size = new System.Drawing.Size(175, 23);
            this.cb_预收额条件.TabIndex = 44;
            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Add_Space = false;
            this.cb_数量显示类型.allowDown = true;
            this.cb_数量显示类型.allowEnter = true;
            this.cb_数量显示类型.allowUp = true;
            this.cb_数量显示类型.ContentType = Common.EnumContentType.none;
            this.cb_数量显示类型.DisplayMember = "Text";
            this.cb_数量显示类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.FormattingEnabled = true;
            this.cb_数量显示类型.ItemHeight = 17;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部显示});
            this.cb_数量显示类型.Location = new System.Drawing.Point(509, 7);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.option = "";
            this.cb_数量显示类型.Size = new System.Drawing.Size(105, 23);
            this.cb_数量显示类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_数量显示类型.TabIndex = 45;
            // 
            // ci_前100名
            // 
            this.ci_前100名.Text = "前100名";
            // 
            // ci_前1000名
            // 
            this.ci_前1000名.Text = "前1000名";
            // 
            // ci_全部显示
            // 
            this.ci_全部显示.Text = "全部显示";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_合计);
            this.panel2.Controls.Add(this.dgvToolButton1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(614, 33);
            this.panel2.TabIndex = 32;
            // 
            // Frm_顾客预收管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 495);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_顾客预收管理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "顾客预收管理";
            this.Load += new System.EventHandler(this.Frm_顾客预收管理_Load);
            this.Shown += new System.EventHandler(this.Frm_顾客预收管理_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Order matters: the filter combos are set before Is_InitOk, and the tree refresh comes
        /// after it, so its AfterSelect can already run a query.
        /// </summary>
        private void Frm_顾客预收管理_Load(object sender, EventArgs e)
        {
            this.dgv_Main.AutoGenerateColumns = false;
            // Index 1 is "全部顾客", so the first query shows every customer, not only those with a
            // positive balance. Index 0 of the count combo is 前100名, so that query is capped at
            // 100 rows.
            this.cb_预收额条件.SelectedIndex = 1;
            this.cb_数量显示类型.SelectedIndex = 0;
            Is_InitOk = true;
            custTree.Refresh_Tree();

            // The history form is hosted as a child control; TopLevel must be false before it can
            // be added to the panel.
            FrmQ往来记录预收.TopLevel = false;
            FrmQ往来记录预收.FormBorderStyle = FormBorderStyle.None;
            // When the history form raises Boiled, the customer list is reloaded so balances
            // reflect the change.
            FrmQ往来记录预收.Boiled += new FrmQ_往来记录_预收.BoiledEventHandler(_作废_Boiled);
            this.panel_往来记录.Controls.Add(FrmQ往来记录预收);
            // Show is called after the form has been added to the panel, and Dock then makes it
            // fill the panel.
            FrmQ往来记录预收.Show();
            FrmQ往来记录预收.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The first query runs on Shown rather than Load so the window is already on screen while
        /// data loads.
        /// </summary>
        private void Frm_顾客预收管理_Shown(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void _作废_Boiled(object sender)
        {
            // The Boiled handler is attached in Load, after the history form already exists.
            if (this.FrmQ往来记录预收 == null)
            {
                return;
            }
            RefreshData();
        }
        private void RefreshData()
        {
            // Every fragment starts with " and " so that, appended to " where 1 = 1", any mix of
            // filters, including none, gives a valid condition.
            string SQL = "";
            db_Customer Qry;
            o_CustomerTree customerTree;
            int Top = 0;
            DataSet ds;

            // Is_InitOk is only set in Load after the combo boxes get their indexes, so events
            // raised while the form is still being built do not query with half-set filters.
            if (!Is_InitOk)
            {
                return;
            }

            if (this.txt_名称.Text.Trim() != "")
            {
                // Single quotes are doubled because the text is spliced straight into the SQL
                // condition; removing the Replace breaks names containing a quote.
                SQL = SQL + " and 顾客名称 like '%" + this.txt_名称.Text.Trim().Replace("'", "''") + "%'";
            }

            if (this.txt_拼音码.Text.Trim() != "")
            {
                SQL = SQL + " and 拼音码 like '%" + this.txt_拼音码.Text.Trim().Replace("'", "''") + "%'";
            }

            //根据预收额条件选择是只显示预收款大于0的顾客还是全部。
            if (this.cb_预收额条件.Text != "全部顾客")
            {
                SQL = SQL + " and 预收款 > 0";
            }

            // Level 0 is the tree root, so selecting it, or a node without a Tag, applies no
            // category filter and all categories are shown.
            if ((this.custTree.SelectedNode != null)
                && (this.custTree.SelectedNode.Level != 0)
                && (this.custTree.SelectedNode.Tag != null))
            {
                customerTree = (o_CustomerTree)this.custTree.SelectedNode.Tag;
                // A category whose 分类ID is 0 or less adds no filter, just like the root node.
                if (customerTree.分类ID > 0)
                {
                    // The trailing % matches the category code as a prefix, so a category also
                    // takes in every subcategory whose code starts with it.
                    SQL = SQL + " and 分类编号 like '" + customerTree.分类编号.ToString().Replace("'", "''") + "%'";
                }
            }

            // Top stays 0 when "全部显示" is selected; SelectCustomerByCond is given 0 for the
            // unlimited case.
            if (this.cb_数量显示类型.SelectedItem == this.ci_前100名)
            {
                Top = 100;
            }
            if (this.cb_数量显示类型.SelectedItem == this.ci_前1000名)
            {
                Top = 1000;
            }

            Qry = new db_Customer();
            // Example: the name 张, balance condition "预收款大于零的顾客" and 前100名 give " where 1 = 1 and
            // 顾客名称 like '%张%' and 预收款 > 0" with Top 100.
            ds = Qry.query_Customer(" where 1 = 1" + SQL, Top);

            // On an empty result the history panel is reset to customer 0 here, because clearing
            // the grid alone may not raise SelectionChanged to do it.
            if ((ds != null) && (ds.Tables[0].Rows.Count > 0))
            {
                // On this branch the history panel is not refreshed directly; it follows the grid
                // through dgv_Main_SelectionChanged.
                this.dgv_Main.DataSource = ds.Tables[0];

                // The count and sum cover only the rows returned, so with Top 100 the total is for
                // those 100 rows, not for every matching customer.
                this.txt_合计.Text = "合计:记录笔数:" + ds.Tables[0].Rows.Count.ToString() +
                "笔 金额:" + Frame.CommFun.GetSumFrom_Dgv(this.dgv_Main, "预收款", "");
            }
            else
            {
                this.dgv_Main.DataSource = null;
                this.txt_合计.Text = "";
                this.i_顾客ID = 0;
                FrmQ往来记录预收.RefreshAll(i_顾客ID);
            }

            // Keeps the export/print footer in step with the totals line, including blank when
            // nothing was found.
            this.dgvToolButton1.TheEndText = this.txt_合计.Text;
        }

        private void btn_预收款_Click(object sender, EventArgs e)
        {
            String strID;
            o_Customer customer;
            FrmD_公共付款对话框 frmD;
            String handleResult;
            stru_付款参数集 vStru;
            stru_付款返回 varStru;

            #region 过滤条件
            if (this.dgv_Main.RowCount < 1)
            {
                return;
            }

            if (this.dgv_Main.SelectedRows.Count < 1)
            {
                return;
            }
            // The id comes from the hidden 顾客ID column, and the customer is reloaded by that id,
            // so the dialog gets an o_Customer rather than the grid's cells.
            strID = this.dgv_Main.SelectedRows[0].Cells["顾客ID"].Value.ToString();
            if (strID.Trim() == "")
            {
                return;
            }
            customer = biz_Customer.Query_oByID(strID);
            if (customer == null)
            {
                return;
            }

            // The busy check and set must both pass before the dialog opens; once set, the finally
            // block below is what releases it, so any early return added between Set_Busy and the
            // try would leave this customer's payment dialog locked.
            if (Parameters.My_System.忙状态控制.TestBusy_收付款(Parameters.My_System.BusyState_收付款.付款, customer.顾客ID))
            {
                MessageBox.Show("该顾客的收付对话框正忙");
                return;
            }
            if (Parameters.My_System.忙状态控制.Set_Busy_收付款(Parameters.My_System.BusyState_收付款.付款, customer.顾客ID) == false)
            {
                MessageBox.Show("不允许再显示收付对话框");
                return;
            }

            // The dialog opens in 顾客_预收 mode for this customer with a starting amount of 0m, and
            // its date is set to today with the time part cleared.
            frmD = new FrmD_公共付款对话框(Parameters.enumFinanceRec.顾客_预收, null, customer, 0m);
            frmD._日期 = DateTime.Now.Date;
            #endregion

            try
            {
                // Cancelling returns here, but the finally block still clears the busy flag.
                if (frmD.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                vStru = frmD._stru_返回参数;


                // A negative amount is a refund out of the prepayment, so the balance check gets
                // the amount flipped positive, e.g. -50.00 is checked as 50.00 against the
                // customer's prepayment. An empty string from the check means the balance
                // suffices; anything else is shown and nothing is saved.
                if (vStru.金额 < 0)
                {
                    handleResult = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(vStru.顾客或供应商ID.ToString(), vStru.金额 * (-1));
                    if (handleResult != "")
                    {
                        MessageBox.Show(handleResult);
                        return;
                    }
                }

                // The save gets the dialog's returned parameters, the same ones whose amount was
                // checked above.
                varStru = Parameters.CaiWu.预收预付.Save_Transact_顾客_预收款(frmD._stru_返回参数);

                // Any non-blank message from the save counts as failure; the grid is then not
                // refreshed and no receipt is printed.
                if (varStru.strMsg.Trim() != "")
                {
                    MessageBox.Show("业务保存失败，请重试");
                    return;
                }

                // Requeries so the grid's 预收款 column and the totals line show the new balance.
                RefreshData();

                // Math.Abs makes a refund read as a positive figure; for example, -50 is announced
                // as "50.00".
                Common.CommonFunction.PlayAction("顾客预付款", "业务执行完毕    金额:" + Math.Abs(frmD._stru_返回参数.金额).ToString("0.00"));

                if (frmD._IsPrint)
                {
                    // The receipt is looked up by the record id the save returned, so it prints
                    // the row that was just written.
                    Common.ToPrint.print_收付款(Parameters.biz_YingSF_rec.Query_oByID(varStru.Int_付款记录ID.ToString()), Common.printType.直接打印);
                }
                // Brings this form back to the front after the modal dialog and any printing.
                this.Activate ();
            }

            finally
            {
                // Runs on every exit from the try, including cancel and failed checks, so the lock
                // taken by Set_Busy is always released once the dialog has been created.
                if (Parameters.My_System.忙状态控制.CancelBusy_收付款(Parameters.My_System.BusyState_收付款.付款) == false)
                {
                    MessageBox.Show("无法释放忙件");
                }
            }
        }

        private void dgv_Main_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click goes through the button handler, so it gets the same row checks and
            // the same busy-flag handling.
            this.btn_预收款.PerformClick();
        }

        private void txt_名称_TextChanged(object sender, EventArgs e)
        {
            // Setting Text from inside TextChanged raises the event again; it settles once the
            // filtered text no longer changes.
            this.txt_名称.Text = CommonBiz.To_过滤特殊字符(this.txt_名称.Text);
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Uses the same character filtering as the name box, and settles the same way.
            this.txt_拼音码.Text = CommonBiz.To_过滤特殊字符(this.txt_拼音码.Text);
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // History is only reloaded while its panel is shown; chk_往来记录_CheckedChanged catches
            // up when the box is ticked.
            if (!this.chk_往来记录.Checked)
            {
                return;
            }

            // An empty grid and an empty id cell both map to customer 0, so the history form is
            // cleared instead of keeping the last customer.
            if (this.dgv_Main.CurrentRow == null)
            {
                this.i_顾客ID = 0;
            }
            else if (this.dgv_Main.CurrentRow .Cells["顾客ID"].Value  == null)
            {
                this.i_顾客ID = 0;
            }
            else
                this.i_顾客ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["顾客ID"].Value);
              
            FrmQ往来记录预收.RefreshAll(i_顾客ID);
        }

        private void chk_往来记录_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_往来记录.Checked)
            {
                this.panel_往来记录.Visible = true;

            }
            else 
            {
                // Unchecking only hides the panel, and the history keeps whatever it last loaded
                // until the box is ticked again.
                this.panel_往来记录.Visible = false;
                return;
            }
            // Takes the current row at the moment the box is ticked, because selection changes
            // made while it was unchecked did not update i_顾客ID.
            if ((this.dgv_Main.CurrentRow != null)
                && (this.dgv_Main.CurrentRow.Cells["顾客ID"].Value != null))
            {
                this.i_顾客ID = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["顾客ID"].Value);

            }
            else
                this.i_顾客ID = 0;

            FrmQ往来记录预收.RefreshAll(i_顾客ID);
        }

        private void btn_查询异常应收_Click(object sender, EventArgs e)
        {
            // The list opens modally and does not depend on this form's filters or its current
            // selection.
            FrmQ_查询异常预收 frm = new FrmQ_查询异常预收();

            frm.ShowDialog();
        }

        private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each tree selection requeries with the current text, balance and count filters as
            // well as the new category.
            RefreshData();
        }
    }
}
