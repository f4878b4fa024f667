namespace Common
{
    partial class FrmD_InputCustomer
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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_InputCustomer));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Btn客户修改 = new System.Windows.Forms.Button();
            this.Lab姓名 = new Frame.MyControls.LableLine();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labB客户类别 = new Frame.MyControls.LableLine();
            this.Do计划投诉日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.Chk计划投诉 = new System.Windows.Forms.CheckBox();
            this.Chk继续维修 = new System.Windows.Forms.CheckBox();
            this.Chk重新投诉 = new System.Windows.Forms.CheckBox();
            this.Do客户生日 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labB工号 = new Frame.MyControls.LableLine();
            this.Chk手机用户 = new System.Windows.Forms.CheckBox();
            this.label7 = new Frame.MyControls.LableLine();
            this.Txt工号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label20 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Txt传真 = new Frame.MyControls.MyTextBoxX();
            this.Lab传真 = new System.Windows.Forms.Label();
            this.Txt客户内部编号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Lab客户内部编号 = new System.Windows.Forms.Label();
            this.labB区域 = new Frame.MyControls.LableLine();
            this.Txt送修数量 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label9 = new Frame.MyControls.LableLine();
            this.labB核定数量 = new Frame.MyControls.LableLine();
            this.Lab审核类型 = new Frame.MyControls.LableLine();
            this.Lab计划类型 = new Frame.MyControls.LableLine();
            this.Lab客户备注 = new System.Windows.Forms.Label();
            this.Lab地址 = new System.Windows.Forms.Label();
            this.Txt编辑员 = new Frame.MyControls.LableLine();
            this.labelX12 = new System.Windows.Forms.Label();
            this.Du核定数量 = new Frame.TextNumBox();
            this.Txt核定警戒指数 = new Frame.TextNumBox();
            this.myTextBoxX5 = new Frame.MyControls.MyTextBoxX();
            this.myTextBoxX6 = new Frame.MyControls.MyTextBoxX();
            this.Txt姓名 = new Frame.MyControls.MyTextBoxX();
            this.labelX4 = new System.Windows.Forms.Label();
            this.Txt邮件地址 = new Frame.MyControls.MyTextBoxX();
            this.Txt收货地址 = new Frame.MyControls.MyTextBoxX();
            this.Lab收货地址 = new System.Windows.Forms.Label();
            this.Txt有效期限 = new Frame.TextNumBox();
            this.labelX10 = new System.Windows.Forms.Label();
            this.Txt账户余额 = new Frame.TextNumBox();
            this.labelX8 = new System.Windows.Forms.Label();
            this.labelX17 = new System.Windows.Forms.Label();
            this.Txt飞信 = new Frame.MyControls.MyTextBoxX();
            this.labelX18 = new System.Windows.Forms.Label();
            this.Txt短信 = new Frame.MyControls.MyTextBoxX();
            this.BBtn客户修改 = new System.Windows.Forms.Button();
            this.labelX19 = new System.Windows.Forms.Label();
            this.Txt其他通信 = new Frame.MyControls.MyTextBoxX();
            this.Dg审核内容 = new System.Windows.Forms.DataGridView();
            this.审核类别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.审核部门 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.确认码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.审核状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.审核时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelX1 = new System.Windows.Forms.Label();
            this.Txt是否转销 = new Frame.MyControls.MyTextBoxX();
            this.labelX14 = new System.Windows.Forms.Label();
            this.Txt审核备注 = new Frame.MyControls.MyTextBoxX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.Tab上门取件 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.Txt上门取件 = new DevComponents.DotNetBar.TabItem(this.components);
            this.txa客户备注 = new Frame.MyControls.MyTextBoxX();
            this.txa送修地址 = new Frame.MyControls.MyTextBoxX();
            this.txaSerItemDesc = new Frame.MyControls.MyTextBoxX();
            this.rbt团购客户 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbtVIP = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dg审核内容)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.Tab上门取件.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn客户修改
            // 
            this.Btn客户修改.Location = new System.Drawing.Point(134, 162);
            this.Btn客户修改.Name = "Btn客户修改";
            this.Btn客户修改.Size = new System.Drawing.Size(192, 23);
            this.Btn客户修改.TabIndex = 29;
            this.Btn客户修改.Text = "记录客户信用(&S)";
            this.Btn客户修改.UseVisualStyleBackColor = true;
            this.Btn客户修改.Visible = false;
            // 
            // Lab姓名
            // 
            this.Lab姓名.AutoSize = true;
            this.Lab姓名.BackColor = System.Drawing.Color.Transparent;
            this.Lab姓名.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab姓名.Location = new System.Drawing.Point(4, 49);
            this.Lab姓名.Name = "Lab姓名";
            this.Lab姓名.Size = new System.Drawing.Size(672, 3);
            this.Lab姓名.TabIndex = 30;
            this.Lab姓名.Text = "客户基本资料";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.groupPanel1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.groupPanel1.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.BackgroundStyle.BorderLeftColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.BackgroundStyle.BorderRightColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.BackgroundStyle.BorderTopColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.BackgroundStyle.GradientAngle = 90;
            this.groupPanel1.Controls.Add(this.Btn客户修改);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(428, 400);
            // 
            // 
            // 
            this.groupPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.groupPanel1.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.groupPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColor = System.Drawing.Color.Navy;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.TabIndex = 31;
            this.groupPanel1.Visible = false;
            // 
            // labB客户类别
            // 
            this.labB客户类别.AutoSize = true;
            this.labB客户类别.BackColor = System.Drawing.Color.Transparent;
            this.labB客户类别.Dock = System.Windows.Forms.DockStyle.Top;
            this.labB客户类别.Location = new System.Drawing.Point(4, 122);
            this.labB客户类别.Name = "labB客户类别";
            this.labB客户类别.Size = new System.Drawing.Size(672, 3);
            this.labB客户类别.TabIndex = 32;
            this.labB客户类别.Text = "供应商基本资料";
            // 
            // Do计划投诉日期
            // 
            this.Do计划投诉日期.AllowEmptyState = false;
            this.Do计划投诉日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Do计划投诉日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Do计划投诉日期.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.Do计划投诉日期.ButtonFreeText.Visible = true;
            this.Do计划投诉日期.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Do计划投诉日期.FocusHighlightEnabled = true;
            this.Do计划投诉日期.Location = new System.Drawing.Point(16, 146);
            this.Do计划投诉日期.Name = "Do计划投诉日期";
            this.Do计划投诉日期.Size = new System.Drawing.Size(151, 21);
            this.Do计划投诉日期.TabIndex = 27;
            this.Do计划投诉日期.Value = new System.DateTime(2010, 5, 18, 0, 0, 0, 0);
            // 
            // Chk计划投诉
            // 
            this.Chk计划投诉.AutoSize = true;
            this.Chk计划投诉.Location = new System.Drawing.Point(16, 123);
            this.Chk计划投诉.Name = "Chk计划投诉";
            this.Chk计划投诉.Size = new System.Drawing.Size(72, 16);
            this.Chk计划投诉.TabIndex = 24;
            this.Chk计划投诉.Text = "计划投诉";
            this.Chk计划投诉.UseVisualStyleBackColor = true;
            this.Chk计划投诉.CheckedChanged += new System.EventHandler(this.rbl就诊状态_CheckedChanged);
            // 
            // Chk继续维修
            // 
            this.Chk继续维修.AutoSize = true;
            this.Chk继续维修.Location = new System.Drawing.Point(294, 123);
            this.Chk继续维修.Name = "Chk继续维修";
            this.Chk继续维修.Size = new System.Drawing.Size(72, 16);
            this.Chk继续维修.TabIndex = 25;
            this.Chk继续维修.Text = "继续维修";
            this.Chk继续维修.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Chk继续维修.UseVisualStyleBackColor = true;
            // 
            // Chk重新投诉
            // 
            this.Chk重新投诉.AutoSize = true;
            this.Chk重新投诉.Location = new System.Drawing.Point(162, 123);
            this.Chk重新投诉.Name = "Chk重新投诉";
            this.Chk重新投诉.Size = new System.Drawing.Size(72, 16);
            this.Chk重新投诉.TabIndex = 26;
            this.Chk重新投诉.Text = "重新投诉";
            this.Chk重新投诉.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Chk重新投诉.UseVisualStyleBackColor = true;
            // 
            // Do客户生日
            // 
            this.Do客户生日.AllowEmptyState = false;
            this.Do客户生日.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Do客户生日.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.Do客户生日.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.Do客户生日.ButtonFreeText.Visible = true;
            this.Do客户生日.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Do客户生日.FocusHighlightEnabled = true;
            this.Do客户生日.Location = new System.Drawing.Point(147, 68);
            this.Do客户生日.Name = "Do客户生日";
            this.Do客户生日.Size = new System.Drawing.Size(151, 21);
            this.Do客户生日.TabIndex = 4;
            this.Do客户生日.Value = new System.DateTime(2010, 5, 18, 0, 0, 0, 0);
            // 
            // labB工号
            // 
            this.labB工号.BackColor = System.Drawing.Color.Transparent;
            this.labB工号.Location = new System.Drawing.Point(147, 15);
            this.labB工号.Name = "labB工号";
            this.labB工号.Size = new System.Drawing.Size(86, 14);
            this.labB工号.TabIndex = 1;
            this.labB工号.Text = "客户编号:";
            this.labB工号.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Chk手机用户
            // 
            this.Chk手机用户.AutoSize = true;
            this.Chk手机用户.Location = new System.Drawing.Point(303, 70);
            this.Chk手机用户.Name = "Chk手机用户";
            this.Chk手机用户.Size = new System.Drawing.Size(96, 16);
            this.Chk手机用户.TabIndex = 22;
            this.Chk手机用户.Text = "是否手机用户";
            this.Chk手机用户.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "绩效单号";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt工号
            // 
            this.Txt工号.BackColor = System.Drawing.Color.White;
            this.Txt工号.Border.Class = "TextBoxBorder";
            this.Txt工号.Border.CornerDiameter = 3;
            this.Txt工号.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt工号.FocusHighlightEnabled = true;
            this.Txt工号.Location = new System.Drawing.Point(237, 12);
            this.Txt工号.Name = "Txt工号";
            this.Txt工号.Size = new System.Drawing.Size(158, 21);
            this.Txt工号.TabIndex = 1;
            this.Txt工号.TextChanged += new System.EventHandler(this.Txt客户编号_TextChanged);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(2, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(145, 14);
            this.label20.TabIndex = 3;
            this.label20.Text = "姓名(*):";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(7, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(141, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "客户生日";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Txt传真
            // 
            this.Txt传真.Border.Class = "TextBoxBorder";
            this.Txt传真.Border.CornerDiameter = 3;
            this.Txt传真.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt传真.FocusHighlightEnabled = true;
            this.Txt传真.Location = new System.Drawing.Point(147, 96);
            this.Txt传真.Name = "Txt传真";
            this.Txt传真.Size = new System.Drawing.Size(151, 21);
            this.Txt传真.TabIndex = 6;
            // 
            // Lab传真
            // 
            this.Lab传真.BackColor = System.Drawing.Color.Transparent;
            this.Lab传真.Location = new System.Drawing.Point(7, 98);
            this.Lab传真.Name = "Lab传真";
            this.Lab传真.Size = new System.Drawing.Size(141, 13);
            this.Lab传真.TabIndex = 3;
            this.Lab传真.Text = "传真";
            this.Lab传真.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // Txt客户内部编号
            // 
            this.Txt客户内部编号.BackColor = System.Drawing.Color.White;
            this.Txt客户内部编号.Border.Class = "TextBoxBorder";
            this.Txt客户内部编号.Border.CornerDiameter = 3;
            this.Txt客户内部编号.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt客户内部编号.FocusHighlightEnabled = true;
            this.Txt客户内部编号.Location = new System.Drawing.Point(237, 39);
            this.Txt客户内部编号.Name = "Txt客户内部编号";
            this.Txt客户内部编号.Size = new System.Drawing.Size(158, 21);
            this.Txt客户内部编号.TabIndex = 2;
            // 
            // Lab客户内部编号
            // 
            this.Lab客户内部编号.BackColor = System.Drawing.Color.Transparent;
            this.Lab客户内部编号.Location = new System.Drawing.Point(3, 43);
            this.Lab客户内部编号.Name = "Lab客户内部编号";
            this.Lab客户内部编号.Size = new System.Drawing.Size(145, 14);
            this.Lab客户内部编号.TabIndex = 3;
            this.Lab客户内部编号.Text = "客户编号:";
            this.Lab客户内部编号.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labB区域
            // 
            this.labB区域.AutoSize = true;
            this.labB区域.BackColor = System.Drawing.Color.Transparent;
            this.labB区域.Dock = System.Windows.Forms.DockStyle.Top;
            this.labB区域.Location = new System.Drawing.Point(4, 168);
            this.labB区域.Name = "labB区域";
            this.labB区域.Size = new System.Drawing.Size(672, 3);
            this.labB区域.TabIndex = 32;
            this.labB区域.Text = "供应商其他资料";
            // 
            // Txt送修数量
            // 
            this.Txt送修数量.BackColor = System.Drawing.Color.White;
            this.Txt送修数量.Border.Class = "TextBoxBorder";
            this.Txt送修数量.Border.CornerDiameter = 3;
            this.Txt送修数量.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt送修数量.ButtonCustom.Text = "aa";
            this.Txt送修数量.FocusHighlightEnabled = true;
            this.Txt送修数量.Location = new System.Drawing.Point(543, 16);
            this.Txt送修数量.Name = "Txt送修数量";
            this.Txt送修数量.ReadOnly = true;
            this.Txt送修数量.Size = new System.Drawing.Size(147, 21);
            this.Txt送修数量.TabIndex = 6;
            this.Txt送修数量.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Location = new System.Drawing.Point(4, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(672, 3);
            this.label9.TabIndex = 33;
            this.label9.Text = "交易明细";
            // 
            // labB核定数量
            // 
            this.labB核定数量.AutoSize = true;
            this.labB核定数量.BackColor = System.Drawing.Color.Transparent;
            this.labB核定数量.Dock = System.Windows.Forms.DockStyle.Top;
            this.labB核定数量.Location = new System.Drawing.Point(4, 190);
            this.labB核定数量.Name = "labB核定数量";
            this.labB核定数量.Size = new System.Drawing.Size(672, 3);
            this.labB核定数量.TabIndex = 33;
            this.labB核定数量.Text = "交易明细";
            // 
            // Lab审核类型
            // 
            this.Lab审核类型.AutoSize = true;
            this.Lab审核类型.BackColor = System.Drawing.Color.Transparent;
            this.Lab审核类型.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab审核类型.Location = new System.Drawing.Point(4, 368);
            this.Lab审核类型.Name = "Lab审核类型";
            this.Lab审核类型.Size = new System.Drawing.Size(672, 3);
            this.Lab审核类型.TabIndex = 33;
            this.Lab审核类型.Text = "交易明细";
            // 
            // Lab计划类型
            // 
            this.Lab计划类型.AutoSize = true;
            this.Lab计划类型.BackColor = System.Drawing.Color.Transparent;
            this.Lab计划类型.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab计划类型.Location = new System.Drawing.Point(4, 236);
            this.Lab计划类型.Name = "Lab计划类型";
            this.Lab计划类型.Size = new System.Drawing.Size(672, 3);
            this.Lab计划类型.TabIndex = 33;
            this.Lab计划类型.Text = "交易明细";
            // 
            // Lab客户备注
            // 
            this.Lab客户备注.BackColor = System.Drawing.Color.Transparent;
            this.Lab客户备注.Location = new System.Drawing.Point(6, 120);
            this.Lab客户备注.Name = "Lab客户备注";
            this.Lab客户备注.Size = new System.Drawing.Size(141, 18);
            this.Lab客户备注.TabIndex = 3;
            this.Lab客户备注.Text = "送修描述";
            this.Lab客户备注.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Lab地址
            // 
            this.Lab地址.BackColor = System.Drawing.Color.Transparent;
            this.Lab地址.Location = new System.Drawing.Point(2, 333);
            this.Lab地址.Name = "Lab地址";
            this.Lab地址.Size = new System.Drawing.Size(146, 13);
            this.Lab地址.TabIndex = 3;
            this.Lab地址.Text = "送修地址";
            this.Lab地址.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt编辑员
            // 
            this.Txt编辑员.AutoEllipsis = true;
            this.Txt编辑员.BackColor = System.Drawing.Color.Transparent;
            this.Txt编辑员.Dock = System.Windows.Forms.DockStyle.Top;
            this.Txt编辑员.Location = new System.Drawing.Point(4, 412);
            this.Txt编辑员.Name = "Txt编辑员";
            this.Txt编辑员.Size = new System.Drawing.Size(672, 3);
            this.Txt编辑员.TabIndex = 35;
            this.Txt编辑员.Text = "编辑员";
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Location = new System.Drawing.Point(208, 77);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(123, 14);
            this.labelX12.TabIndex = 3;
            this.labelX12.Text = "核定数量(个):";
            this.labelX12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Du核定数量
            // 
            this.Du核定数量.allowEnter = false;
            this.Du核定数量.AllowNegative = false;
            this.Du核定数量.allowUp = false;
            this.Du核定数量.BackColor = System.Drawing.Color.Gainsboro;
            this.Du核定数量.Border.Class = "TextBoxBorder";
            this.Du核定数量.Border.CornerDiameter = 3;
            this.Du核定数量.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Du核定数量.ButtonCustom.Text = "■";
            this.Du核定数量.DecimalPlaces = 0;
            this.Du核定数量.FocusHighlightEnabled = true;
            this.Du核定数量.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.整数;
            this.Du核定数量.InputType = Frame.TextNumBox.enumInputType.整数;
            this.Du核定数量.Location = new System.Drawing.Point(335, 71);
            this.Du核定数量.MaxLength = 9;
            this.Du核定数量.Name = "Du核定数量";
            this.Du核定数量.ReadOnly = true;
            this.Du核定数量.Size = new System.Drawing.Size(77, 21);
            this.Du核定数量.TabIndex = 11;
            this.Du核定数量.Text = "0";
            this.Du核定数量.UseNumber = false;
            // 
            // Txt核定警戒指数
            // 
            this.Txt核定警戒指数.allowDown = false;
            this.Txt核定警戒指数.allowEnter = false;
            this.Txt核定警戒指数.AllowNegative = false;
            this.Txt核定警戒指数.allowUp = false;
            this.Txt核定警戒指数.BackColor = System.Drawing.Color.White;
            this.Txt核定警戒指数.Border.Class = "TextBoxBorder";
            this.Txt核定警戒指数.Border.CornerDiameter = 3;
            this.Txt核定警戒指数.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt核定警戒指数.ButtonCustom.Text = "aa";
            this.Txt核定警戒指数.DecimalPlaces = 2;
            this.Txt核定警戒指数.FocusHighlightEnabled = true;
            this.Txt核定警戒指数.InputType = Frame.TextNumBox.enumInputType.数值;
            this.Txt核定警戒指数.Location = new System.Drawing.Point(147, 71);
            this.Txt核定警戒指数.Name = "Txt核定警戒指数";
            this.Txt核定警戒指数.Size = new System.Drawing.Size(151, 21);
            this.Txt核定警戒指数.TabIndex = 5;
            this.Txt核定警戒指数.Text = "0.00";
            this.Txt核定警戒指数.UseNumber = false;
            this.Txt核定警戒指数.Visible = false;
            // 
            // myTextBoxX5
            // 
            this.myTextBoxX5.Border.Class = "TextBoxBorder";
            this.myTextBoxX5.Border.CornerDiameter = 3;
            this.myTextBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.myTextBoxX5.FocusHighlightEnabled = true;
            this.myTextBoxX5.Location = new System.Drawing.Point(147, 171);
            this.myTextBoxX5.Name = "myTextBoxX5";
            this.myTextBoxX5.Size = new System.Drawing.Size(151, 21);
            this.myTextBoxX5.TabIndex = 5;
            this.myTextBoxX5.Visible = false;
            // 
            // myTextBoxX6
            // 
            this.myTextBoxX6.Border.Class = "TextBoxBorder";
            this.myTextBoxX6.Border.CornerDiameter = 3;
            this.myTextBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.myTextBoxX6.FocusHighlightEnabled = true;
            this.myTextBoxX6.Location = new System.Drawing.Point(147, 190);
            this.myTextBoxX6.Name = "myTextBoxX6";
            this.myTextBoxX6.Size = new System.Drawing.Size(151, 21);
            this.myTextBoxX6.TabIndex = 5;
            this.myTextBoxX6.Visible = false;
            // 
            // Txt姓名
            // 
            this.Txt姓名.BackColor = System.Drawing.Color.Gainsboro;
            this.Txt姓名.Border.Class = "TextBoxBorder";
            this.Txt姓名.Border.CornerDiameter = 3;
            this.Txt姓名.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt姓名.FocusHighlightEnabled = true;
            this.Txt姓名.Location = new System.Drawing.Point(237, 26);
            this.Txt姓名.Name = "Txt姓名";
            this.Txt姓名.ReadOnly = true;
            this.Txt姓名.Size = new System.Drawing.Size(158, 21);
            this.Txt姓名.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(6, 211);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(141, 14);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "邮件地址";
            this.labelX4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt邮件地址
            // 
            this.Txt邮件地址.Border.Class = "TextBoxBorder";
            this.Txt邮件地址.Border.CornerDiameter = 3;
            this.Txt邮件地址.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt邮件地址.FocusHighlightEnabled = true;
            this.Txt邮件地址.Location = new System.Drawing.Point(147, 205);
            this.Txt邮件地址.Name = "Txt邮件地址";
            this.Txt邮件地址.Size = new System.Drawing.Size(151, 21);
            this.Txt邮件地址.TabIndex = 7;
            // 
            // Txt收货地址
            // 
            this.Txt收货地址.Border.Class = "TextBoxBorder";
            this.Txt收货地址.Border.CornerDiameter = 3;
            this.Txt收货地址.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt收货地址.FocusHighlightEnabled = true;
            this.Txt收货地址.Location = new System.Drawing.Point(147, 309);
            this.Txt收货地址.Name = "Txt收货地址";
            this.Txt收货地址.Size = new System.Drawing.Size(470, 21);
            this.Txt收货地址.TabIndex = 16;
            this.Txt收货地址.TextChanged += new System.EventHandler(this.Txt收货地址_TextChanged);
            this.Txt收货地址.DoubleClick += new System.EventHandler(this.Txt收货地址_DoubleClick);
            // 
            // Lab收货地址
            // 
            this.Lab收货地址.BackColor = System.Drawing.Color.Transparent;
            this.Lab收货地址.Location = new System.Drawing.Point(6, 310);
            this.Lab收货地址.Name = "Lab收货地址";
            this.Lab收货地址.Size = new System.Drawing.Size(141, 13);
            this.Lab收货地址.TabIndex = 3;
            this.Lab收货地址.Text = "收货地址";
            this.Lab收货地址.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt有效期限
            // 
            this.Txt有效期限.allowEnter = false;
            this.Txt有效期限.AllowNegative = false;
            this.Txt有效期限.allowDown = false;
            this.Txt有效期限.allowUp = false;
            this.Txt有效期限.BackColor = System.Drawing.Color.White;
            this.Txt有效期限.Border.Class = "TextBoxBorder";
            this.Txt有效期限.Border.CornerDiameter = 3;
            this.Txt有效期限.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt有效期限.ButtonCustom.Text = "■";
            this.Txt有效期限.DecimalPlaces = 0;
            this.Txt有效期限.FocusHighlightEnabled = true;
            this.Txt有效期限.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.整数;
            this.Txt有效期限.InputType = Frame.TextNumBox.enumInputType.整数;
            this.Txt有效期限.Location = new System.Drawing.Point(237, 149);
            this.Txt有效期限.MaxLength = 8;
            this.Txt有效期限.Name = "Txt有效期限";
            this.Txt有效期限.Size = new System.Drawing.Size(158, 21);
            this.Txt有效期限.TabIndex = 10;
            this.Txt有效期限.Text = "0";
            this.Txt有效期限.UseNumber = false;
            this.Txt有效期限.Visible = false;
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(164, 153);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(167, 14);
            this.labelX10.TabIndex = 3;
            this.labelX10.Text = "有效期限(天):";
            this.labelX10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelX10.Visible = false;
            // 
            // Txt账户余额
            // 
            this.Txt账户余额.allowEnter = false;
            this.Txt账户余额.AllowNegative = false;
            this.Txt账户余额.allowDown = false;
            this.Txt账户余额.allowUp = false;
            this.Txt账户余额.BackColor = System.Drawing.Color.Gainsboro;
            this.Txt账户余额.Border.Class = "TextBoxBorder";
            this.Txt账户余额.Border.CornerDiameter = 3;
            this.Txt账户余额.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt账户余额.ButtonCustom.Text = "■";
            this.Txt账户余额.DecimalPlaces = 2;
            this.Txt账户余额.FocusHighlightEnabled = true;
            this.Txt账户余额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.数值点;
            this.Txt账户余额.InputType = Frame.TextNumBox.enumInputType.数值;
            this.Txt账户余额.Location = new System.Drawing.Point(237, 174);
            this.Txt账户余额.MaxLength = 8;
            this.Txt账户余额.Name = "Txt账户余额";
            this.Txt账户余额.ReadOnly = true;
            this.Txt账户余额.Size = new System.Drawing.Size(158, 21);
            this.Txt账户余额.TabIndex = 12;
            this.Txt账户余额.Text = "0.00";
            this.Txt账户余额.UseNumber = false;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(167, 178);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(164, 14);
            this.labelX8.TabIndex = 3;
            this.labelX8.Text = "返点余额(元):";
            this.labelX8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelX8.Visible = false;
            // 
            // labelX17
            // 
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            this.labelX17.Location = new System.Drawing.Point(3, 226);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(145, 14);
            this.labelX17.TabIndex = 3;
            this.labelX17.Text = "QQ:";
            this.labelX17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt飞信
            // 
            this.Txt飞信.Border.Class = "TextBoxBorder";
            this.Txt飞信.Border.CornerDiameter = 3;
            this.Txt飞信.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt飞信.FocusHighlightEnabled = true;
            this.Txt飞信.Location = new System.Drawing.Point(147, 227);
            this.Txt飞信.Name = "Txt飞信";
            this.Txt飞信.Size = new System.Drawing.Size(151, 21);
            this.Txt飞信.TabIndex = 11;
            // 
            // labelX18
            // 
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.Location = new System.Drawing.Point(294, 228);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(145, 14);
            this.labelX18.TabIndex = 3;
            this.labelX18.Text = "短信服务";
            this.labelX18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt短信
            // 
            this.Txt短信.Border.Class = "TextBoxBorder";
            this.Txt短信.Border.CornerDiameter = 3;
            this.Txt短信.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt短信.FocusHighlightEnabled = true;
            this.Txt短信.Location = new System.Drawing.Point(444, 227);
            this.Txt短信.Name = "Txt短信";
            this.Txt短信.Size = new System.Drawing.Size(151, 21);
            this.Txt短信.TabIndex = 14;
            this.Txt短信.TextChanged += new System.EventHandler(this.Txt短信_TextChanged);
            // 
            // BBtn客户修改
            // 
            this.BBtn客户修改.Location = new System.Drawing.Point(147, 432);
            this.BBtn客户修改.Name = "BBtn客户修改";
            this.BBtn客户修改.Size = new System.Drawing.Size(182, 23);
            this.BBtn客户修改.TabIndex = 30;
            this.BBtn客户修改.Text = "记录客户信用(&S)";
            this.BBtn客户修改.UseVisualStyleBackColor = true;
            this.BBtn客户修改.Visible = false;
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(303, 248);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(137, 14);
            this.labelX19.TabIndex = 3;
            this.labelX19.Text = "客户其他通讯方式:";
            this.labelX19.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt其他通信
            // 
            this.Txt其他通信.Border.Class = "TextBoxBorder";
            this.Txt其他通信.Border.CornerDiameter = 3;
            this.Txt其他通信.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt其他通信.FocusHighlightEnabled = true;
            this.Txt其他通信.Location = new System.Drawing.Point(444, 247);
            this.Txt其他通信.Name = "Txt其他通信";
            this.Txt其他通信.Size = new System.Drawing.Size(151, 21);
            this.Txt其他通信.TabIndex = 13;
            // 
            // Dg审核内容
            // 
            this.Dg审核内容.AllowUserToAddRows = false;
            this.Dg审核内容.AllowUserToDeleteRows = false;
            this.Dg审核内容.AllowUserToResizeRows = false;
            this.Dg审核内容.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dg审核内容.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Dg审核内容.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.审核类别,
            this.审核部门,
            this.Col1,
            this.确认码,
            this.审核状态,
            this.审核时间});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dg审核内容.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Dg审核内容.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dg审核内容.DefaultCellStyle = dataGridViewCellStyle3;
            this.Dg审核内容.GridColor = System.Drawing.SystemColors.ButtonFace;
            this.Dg审核内容.Location = new System.Drawing.Point(147, 274);
            this.Dg审核内容.MultiSelect = false;
            this.Dg审核内容.Name = "Dg审核内容";
            this.Dg审核内容.ReadOnly = true;
            this.Dg审核内容.RowHeadersWidth = 40;
            this.Dg审核内容.RowTemplate.Height = 30;
            this.Dg审核内容.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Dg审核内容.Size = new System.Drawing.Size(472, 60);
            this.Dg审核内容.TabIndex = 17;
            // 
            // 审核类别
            // 
            this.审核类别.DataPropertyName = "类型";
            this.审核类别.HeaderText = "审核类型";
            this.审核类别.Name = "审核类别";
            this.审核类别.ReadOnly = true;
            // 
            // 审核部门
            // 
            this.审核部门.DataPropertyName = "部门";
            this.审核部门.HeaderText = "部门";
            this.审核部门.Name = "审核部门";
            this.审核部门.ReadOnly = true;
            // 
            // Col1
            // 
            this.Col1.DataPropertyName = "n经手人";
            this.Col1.HeaderText = "经手人";
            this.Col1.Name = "Col1";
            this.Col1.ReadOnly = true;
            this.Col1.Width = 80;
            // 
            // 确认码
            // 
            this.确认码.DataPropertyName = "n确认码";
            this.确认码.HeaderText = "确认码";
            this.确认码.Name = "确认码";
            this.确认码.ReadOnly = true;
            // 
            // 审核状态
            // 
            this.审核状态.DataPropertyName = "c审核状态1";
            this.审核状态.HeaderText = "审核状态";
            this.审核状态.Name = "审核状态";
            this.审核状态.ReadOnly = true;
            // 
            // 审核时间
            // 
            this.审核时间.DataPropertyName = "d经销日期";
            this.审核时间.HeaderText = "审核时间";
            this.审核时间.Name = "审核时间";
            this.审核时间.ReadOnly = true;
            this.审核时间.Width = 80;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(8, 277);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(139, 13);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "审核明细";
            this.labelX1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt是否转销
            // 
            this.Txt是否转销.BackColor = System.Drawing.Color.Gainsboro;
            this.Txt是否转销.Border.Class = "TextBoxBorder";
            this.Txt是否转销.Border.CornerDiameter = 3;
            this.Txt是否转销.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt是否转销.FocusHighlightEnabled = true;
            this.Txt是否转销.Location = new System.Drawing.Point(147, 363);
            this.Txt是否转销.Name = "Txt是否转销";
            this.Txt是否转销.ReadOnly = true;
            this.Txt是否转销.Size = new System.Drawing.Size(268, 21);
            this.Txt是否转销.TabIndex = 42;
            // 
            // labelX14
            // 
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.Location = new System.Drawing.Point(6, 366);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(141, 13);
            this.labelX14.TabIndex = 3;
            this.labelX14.Text = "是否可转销";
            this.labelX14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Txt审核备注
            // 
            this.Txt审核备注.BackColor = System.Drawing.Color.Gainsboro;
            this.Txt审核备注.Border.Class = "TextBoxBorder";
            this.Txt审核备注.Border.CornerDiameter = 3;
            this.Txt审核备注.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.Txt审核备注.FocusHighlightEnabled = true;
            this.Txt审核备注.Location = new System.Drawing.Point(147, 386);
            this.Txt审核备注.Name = "Txt审核备注";
            this.Txt审核备注.ReadOnly = true;
            this.Txt审核备注.Size = new System.Drawing.Size(472, 21);
            this.Txt审核备注.TabIndex = 42;
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.White;
            this.panelEx1.CanvasColor = System.Drawing.Color.White;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.Tab上门取件);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Location = new System.Drawing.Point(128, 18);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(528, 356);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.panelEx1.Style.BackColorGradientAngle = 90;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderBottomWidth = 1;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderLeftWidth = 1;
            this.panelEx1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderRightWidth = 1;
            this.panelEx1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx1.Style.BorderTopWidth = 1;
            this.panelEx1.Style.CornerDiameter = 4;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.PaddingLeft = 2;
            this.panelEx1.Style.PaddingRight = 2;
            this.panelEx1.Style.PaddingTop = 2;
            this.panelEx1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx1.Style.TextColor = System.Drawing.Color.Navy;
            this.panelEx1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx1.TabIndex = 81;
            this.panelEx1.Visible = false;
            // 
            // Tab上门取件
            // 
            this.Tab上门取件.BackColor = System.Drawing.Color.Transparent;
            this.Tab上门取件.CanReorderTabs = true;
            this.Tab上门取件.Controls.Add(this.tabControlPanel1);
            this.Tab上门取件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab上门取件.Location = new System.Drawing.Point(0, 0);
            this.Tab上门取件.Name = "Tab上门取件";
            this.Tab上门取件.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.Tab上门取件.SelectedTabIndex = 0;
            this.Tab上门取件.Size = new System.Drawing.Size(528, 356);
            this.Tab上门取件.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.Tab上门取件.TabIndex = 79;
            this.Tab上门取件.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.MultiLineWithNavigationBox;
            this.Tab上门取件.Tabs.Add(this.Txt上门取件);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.rbt团购客户);
            this.tabControlPanel1.Controls.Add(this.labelX1);
            this.tabControlPanel1.Controls.Add(this.rbtVIP);
            this.tabControlPanel1.Controls.Add(this.Txt审核备注);
            this.tabControlPanel1.Controls.Add(this.labB客户类别);
            this.tabControlPanel1.Controls.Add(this.Dg审核内容);
            this.tabControlPanel1.Controls.Add(this.Do计划投诉日期);
            this.tabControlPanel1.Controls.Add(this.txa客户备注);
            this.tabControlPanel1.Controls.Add(this.Chk重新投诉);
            this.tabControlPanel1.Controls.Add(this.Chk计划投诉);
            this.tabControlPanel1.Controls.Add(this.Chk继续维修);
            this.tabControlPanel1.Controls.Add(this.Txt是否转销);
            this.tabControlPanel1.Controls.Add(this.labB区域);
            this.tabControlPanel1.Controls.Add(this.txa送修地址);
            this.tabControlPanel1.Controls.Add(this.txaSerItemDesc);
            this.tabControlPanel1.Controls.Add(this.label8);
            this.tabControlPanel1.Controls.Add(this.labelX4);
            this.tabControlPanel1.Controls.Add(this.Do客户生日);
            this.tabControlPanel1.Controls.Add(this.Chk手机用户);
            this.tabControlPanel1.Controls.Add(this.label7);
            this.tabControlPanel1.Controls.Add(this.Lab传真);
            this.tabControlPanel1.Controls.Add(this.Txt传真);
            this.tabControlPanel1.Controls.Add(this.labelX17);
            this.tabControlPanel1.Controls.Add(this.Txt飞信);
            this.tabControlPanel1.Controls.Add(this.labelX18);
            this.tabControlPanel1.Controls.Add(this.Txt短信);
            this.tabControlPanel1.Controls.Add(this.labelX19);
            this.tabControlPanel1.Controls.Add(this.Txt其他通信);
            this.tabControlPanel1.Controls.Add(this.Txt邮件地址);
            this.tabControlPanel1.Controls.Add(this.Txt收货地址);
            this.tabControlPanel1.Controls.Add(this.Lab收货地址);
            this.tabControlPanel1.Controls.Add(this.Lab地址);
            this.tabControlPanel1.Controls.Add(this.label9);
            this.tabControlPanel1.Controls.Add(this.Lab姓名);
            this.tabControlPanel1.Controls.Add(this.Lab审核类型);
            this.tabControlPanel1.Controls.Add(this.Lab计划类型);
            this.tabControlPanel1.Controls.Add(this.Txt编辑员);
            this.tabControlPanel1.Controls.Add(this.Lab客户备注);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(528, 331);
            this.tabControlPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.tabControlPanel1.Style.BackColorGradientAngle = 90;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlPanel1.Style.BorderBottomWidth = 1;
            this.tabControlPanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.tabControlPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlPanel1.Style.BorderLeftWidth = 1;
            this.tabControlPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlPanel1.Style.BorderRightWidth = 1;
            this.tabControlPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.tabControlPanel1.Style.BorderTopWidth = 1;
            this.tabControlPanel1.Style.CornerDiameter = 4;
            this.tabControlPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.tabControlPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.tabControlPanel1.Style.TextColor = System.Drawing.Color.Navy;
            this.tabControlPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.tabControlPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.Txt上门取件;
            // 
            // Txt上门取件
            // 
            this.Txt上门取件.AttachedControl = this.tabControlPanel1;
            this.Txt上门取件.Name = "Txt上门取件";
            this.Txt上门取件.Text = "客户明细信息";
            // 
            // txa客户备注
            // 
            this.txa客户备注.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.txa客户备注.Border.Class = "TextBoxBorder";
            this.txa客户备注.Border.CornerDiameter = 3;
            this.txa客户备注.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.txa客户备注.FocusHighlightEnabled = true;
            this.txa客户备注.Location = new System.Drawing.Point(147, 107);
            this.txa客户备注.MaxLength = 256;
            this.txa客户备注.Multiline = true;
            this.txa客户备注.Name = "txa客户备注";
            this.txa客户备注.Size = new System.Drawing.Size(468, 46);
            this.txa客户备注.TabIndex = 26;
            // 
            // txa送修地址
            // 
            this.txa送修地址.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.txa送修地址.Border.Class = "TextBoxBorder";
            this.txa送修地址.Border.CornerDiameter = 3;
            this.txa送修地址.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.txa送修地址.FocusHighlightEnabled = true;
            this.txa送修地址.Location = new System.Drawing.Point(147, 336);
            this.txa送修地址.MaxLength = 256;
            this.txa送修地址.Multiline = true;
            this.txa送修地址.Name = "txa送修地址";
            this.txa送修地址.ReadOnly = true;
            this.txa送修地址.Size = new System.Drawing.Size(471, 24);
            this.txa送修地址.TabIndex = 27;
            // 
            // txaSerItemDesc
            // 
            this.txaSerItemDesc.BackColor = System.Drawing.Color.Gainsboro;
            // 
            // 
            // 
            this.txaSerItemDesc.Border.Class = "TextBoxBorder";
            this.txaSerItemDesc.Border.CornerDiameter = 3;
            this.txaSerItemDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.txaSerItemDesc.FocusHighlightEnabled = true;
            this.txaSerItemDesc.Location = new System.Drawing.Point(147, 162);
            this.txaSerItemDesc.MaxLength = 256;
            this.txaSerItemDesc.Multiline = true;
            this.txaSerItemDesc.Name = "txaSerItemDesc";
            this.txaSerItemDesc.Size = new System.Drawing.Size(468, 46);
            this.txaSerItemDesc.TabIndex = 17;
            // 
            // rbt团购客户
            // 
            this.rbt团购客户.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rbt团购客户.BackgroundStyle.Class = "";
            this.rbt团购客户.Checked = true;
            this.rbt团购客户.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbt团购客户.CheckValue = "Y";
            this.rbt团购客户.FocusHighlightEnabled = true;
            this.rbt团购客户.Location = new System.Drawing.Point(200, 68);
            this.rbt团购客户.Name = "rbt团购客户";
            this.rbt团购客户.Size = new System.Drawing.Size(82, 26);
            this.rbt团购客户.TabIndex = 43;
            this.rbt团购客户.Text = "团购客户";
            // 
            // rbtVIP
            // 
            this.rbtVIP.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rbtVIP.BackgroundStyle.Class = "";
            this.rbtVIP.Checked = true;
            this.rbtVIP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbtVIP.CheckValue = "Y";
            this.rbtVIP.FocusHighlightEnabled = true;
            this.rbtVIP.Location = new System.Drawing.Point(110, 68);
            this.rbtVIP.Name = "rbtVIP";
            this.rbtVIP.Size = new System.Drawing.Size(69, 26);
            this.rbtVIP.TabIndex = 44;
            this.rbtVIP.Text = "VIP";
            // 
            // FrmD_InputCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 421);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmD_InputCustomer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "送修信息";
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dg审核内容)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.Tab上门取件.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Btn客户修改;
        private Frame.MyControls.LableLine Lab姓名;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label Lab传真;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label8;
		private Frame.MyControls.LableLine labB客户类别;
		private System.Windows.Forms.Label Lab客户内部编号;
		private Frame.MyControls.LableLine labB区域;
		private Frame.MyControls.LableLine label9;
		private System.Windows.Forms.Label Lab地址;
		private Frame.MyControls.LableLine labB核定数量;
		private System.Windows.Forms.Label Lab客户备注;
		private Frame.MyControls.LableLine Lab审核类型;
		private Frame.MyControls.LableLine Lab计划类型;
		private Frame.MyControls.LableLine Txt编辑员;
		private System.Windows.Forms.Label labelX12;
		private Frame.TextNumBox Du核定数量;
		private Frame.TextNumBox Txt核定警戒指数;
		private Frame.MyControls.MyTextBoxX myTextBoxX5;
		private Frame.MyControls.MyTextBoxX myTextBoxX6;
		private Frame.MyControls.MyTextBoxX Txt姓名;
		private System.Windows.Forms.Label labelX4;
        private Frame.MyControls.MyTextBoxX Txt邮件地址;
        private Frame.MyControls.MyTextBoxX Txt收货地址;
        private System.Windows.Forms.Label Lab收货地址;
		private Frame.TextNumBox Txt有效期限;
		private System.Windows.Forms.Label labelX10;
		private Frame.TextNumBox Txt账户余额;
		private System.Windows.Forms.Label labelX8;
        private System.Windows.Forms.Label labelX17;
		private Frame.MyControls.MyTextBoxX Txt飞信;
        private System.Windows.Forms.Label labelX18;
		private Frame.MyControls.MyTextBoxX Txt短信;
		private System.Windows.Forms.Button BBtn客户修改;
        private System.Windows.Forms.Label labelX19;
        private Frame.MyControls.MyTextBoxX Txt其他通信;
        private System.Windows.Forms.DataGridView Dg审核内容;
        private System.Windows.Forms.Label labelX1;
        private System.Windows.Forms.CheckBox Chk手机用户;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt工号;
        private Frame.MyControls.MyTextBoxX Txt传真;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt客户内部编号;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt送修数量;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Do计划投诉日期;
        private System.Windows.Forms.CheckBox Chk计划投诉;
        private System.Windows.Forms.CheckBox Chk继续维修;
        private Frame.MyControls.LableLine label7;
        private System.Windows.Forms.CheckBox Chk重新投诉;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput Do客户生日;
        private Frame.MyControls.LableLine labB工号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 审核类别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 审核部门;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 确认码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 审核状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 审核时间;
        private Frame.MyControls.MyTextBoxX Txt是否转销;
        private System.Windows.Forms.Label labelX14;
        private Frame.MyControls.MyTextBoxX Txt审核备注;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.TabControl Tab上门取件;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem Txt上门取件;
        private Frame.MyControls.MyTextBoxX txa客户备注;
        private Frame.MyControls.MyTextBoxX txa送修地址;
        private Frame.MyControls.MyTextBoxX txaSerItemDesc;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbt团购客户;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbtVIP;

    }
}
