namespace Finance
{
    partial class FrmD_销售_Pay
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 初始化设计器 支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_销售_Pay));
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_找零 = new Frame.MyControls.LableLine();
            this.lb_找零 = new System.Windows.Forms.Label();
            this.pl_3种付款 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_收款3 = new Frame.TextNumBox();
            this.cb_收款方式3 = new Common.MyComboBox();
            this.pl_2种付款 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_收款2 = new Frame.TextNumBox();
            this.cb_收款方式2 = new Common.MyComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_收款1 = new Frame.TextNumBox();
            this.cb_收款方式1 = new Common.MyComboBox();
            this.txt_应收金额 = new Frame.MyControls.LableLine();
            this.lb_应收付金额 = new System.Windows.Forms.Label();
            this.lb_优惠 = new System.Windows.Forms.Label();
            this.btn_说明 = new DevComponents.DotNetBar.ButtonX();
            this.lb_预收款 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.btn_增加付款方式 = new DevComponents.DotNetBar.ButtonX();
            this.chk_收款后打印 = new System.Windows.Forms.CheckBox();
            this.lb_积分折现3 = new System.Windows.Forms.Label();
            this.lb_积分折现2 = new System.Windows.Forms.Label();
            this.lb_积分折现1 = new System.Windows.Forms.Label();
            this.lb_积分余额 = new DevComponents.DotNetBar.LabelX();
            this.btn_计算打折 = new DevComponents.DotNetBar.ButtonX();
            this.txt_收款人 = new Frame.TextNumBox();
            this.lb_收款人 = new System.Windows.Forms.Label();
            this.txt_付款人 = new Frame.TextNumBox();
            this.lb_付款人 = new System.Windows.Forms.Label();
            this.lb_进预收款 = new System.Windows.Forms.Label();
            this.txt_优惠 = new Frame.MyControls.LableLine();
            this.btn_优惠 = new DevComponents.DotNetBar.ButtonX();
            this.txt_进预收款 = new Frame.MyControls.LableLine();
            this.btn_进预收款 = new DevComponents.DotNetBar.ButtonX();
            this.panel3.SuspendLayout();
            this.pl_3种付款.SuspendLayout();
            this.pl_2种付款.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(379, 475);
            this.btn_Close.TabIndex = 9;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Transparent;
            this.btn_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.Image")));
            this.btn_OK.Location = new System.Drawing.Point(282, 475);
            this.btn_OK.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.txt_找零);
            this.panel3.Controls.Add(this.lb_找零);
            this.panel3.Controls.Add(this.pl_3种付款);
            this.panel3.Controls.Add(this.pl_2种付款);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.txt_应收金额);
            this.panel3.Controls.Add(this.lb_应收付金额);
            this.panel3.Location = new System.Drawing.Point(19, 26);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(351, 270);
            this.panel3.TabIndex = 98;
            // 
            // txt_找零
            // 
            this.txt_找零.BackColor = System.Drawing.Color.Transparent;
            this.txt_找零.BorderColor = System.Drawing.Color.White;
            this.txt_找零.Enabled = false;
            this.txt_找零.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txt_找零.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.txt_找零.LineWidth = 1;
            this.txt_找零.Location = new System.Drawing.Point(119, 241);
            this.txt_找零.Name = "txt_找零";
            this.txt_找零.ReadOnly = true;
            this.txt_找零.Size = new System.Drawing.Size(220, 20);
            this.txt_找零.TabIndex = 106;
            this.txt_找零.Text = "lableLine2";
            // 
            // lb_找零
            // 
            this.lb_找零.AutoSize = true;
            this.lb_找零.BackColor = System.Drawing.Color.Transparent;
            this.lb_找零.Enabled = false;
            this.lb_找零.ForeColor = System.Drawing.Color.Blue;
            this.lb_找零.Location = new System.Drawing.Point(9, 245);
            this.lb_找零.Name = "lb_找零";
            this.lb_找零.Size = new System.Drawing.Size(77, 14);
            this.lb_找零.TabIndex = 105;
            this.lb_找零.Text = "欠款额(&E)：";
            // 
            // pl_3种付款
            // 
            this.pl_3种付款.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pl_3种付款.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_3种付款.Controls.Add(this.label5);
            this.pl_3种付款.Controls.Add(this.txt_收款3);
            this.pl_3种付款.Controls.Add(this.cb_收款方式3);
            this.pl_3种付款.Enabled = false;
            this.pl_3种付款.Location = new System.Drawing.Point(1, 158);
            this.pl_3种付款.Name = "pl_3种付款";
            this.pl_3种付款.Size = new System.Drawing.Size(340, 25);
            this.pl_3种付款.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "(3)付款方式";
            // 
            // txt_收款3
            // 
            this.txt_收款3.BackColor = System.Drawing.Color.White;
            this.txt_收款3.BackStyle = Frame.TextNumBox.BackStyles.Solid;
            this.txt_收款3.Border3DStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.txt_收款3.DecimalLength = 2;
            this.txt_收款3.EditType = Frame.TextNumBox.Type.数字;
            this.txt_收款3.Location = new System.Drawing.Point(251, 1);
            this.txt_收款3.Margin = new System.Windows.Forms.Padding(0);
            this.txt_收款3.Multiline = false;
            this.txt_收款3.Name = "txt_收款3";
            this.txt_收款3.Size = new System.Drawing.Size(85, 23);
            this.txt_收款3.TabIndex = 9;
            this.txt_收款3.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_收款3.TextChanged += new System.EventHandler(this.txt_收款3_TextChanged);
            // 
            // cb_收款方式3
            // 
            this.cb_收款方式3.BackColor = System.Drawing.Color.Transparent;
            this.cb_收款方式3.Con_下拉菜单颜色 = null;
            this.cb_收款方式3.FormattingEnabled = true;
            this.cb_收款方式3.Location = new System.Drawing.Point(107, 2);
            this.cb_收款方式3.Name = "cb_收款方式3";
            this.cb_收款方式3.Size = new System.Drawing.Size(76, 22);
            this.cb_收款方式3.TabIndex = 7;
            // 
            // pl_2种付款
            // 
            this.pl_2种付款.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pl_2种付款.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pl_2种付款.Controls.Add(this.label3);
            this.pl_2种付款.Controls.Add(this.txt_收款2);
            this.pl_2种付款.Controls.Add(this.cb_收款方式2);
            this.pl_2种付款.Enabled = false;
            this.pl_2种付款.Location = new System.Drawing.Point(1, 125);
            this.pl_2种付款.Name = "pl_2种付款";
            this.pl_2种付款.Size = new System.Drawing.Size(340, 25);
            this.pl_2种付款.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "(2)付款方式";
            // 
            // txt_收款2
            // 
            this.txt_收款2.BackColor = System.Drawing.Color.White;
            this.txt_收款2.BackStyle = Frame.TextNumBox.BackStyles.Solid;
            this.txt_收款2.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.txt_收款2.DecimalLength = 2;
            this.txt_收款2.EditType = Frame.TextNumBox.Type.数字;
            this.txt_收款2.Location = new System.Drawing.Point(251, 1);
            this.txt_收款2.Margin = new System.Windows.Forms.Padding(0);
            this.txt_收款2.Multiline = false;
            this.txt_收款2.Name = "txt_收款2";
            this.txt_收款2.Size = new System.Drawing.Size(85, 23);
            this.txt_收款2.TabIndex = 2;
            this.txt_收款2.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_收款2.TextChanged += new System.EventHandler(this.txt_收款2_TextChanged);
            // 
            // cb_收款方式2
            // 
            this.cb_收款方式2.BackColor = System.Drawing.Color.Transparent;
            this.cb_收款方式2.Con_下拉菜单颜色 = null;
            this.cb_收款方式2.FormattingEnabled = true;
            this.cb_收款方式2.Location = new System.Drawing.Point(107, 2);
            this.cb_收款方式2.Name = "cb_收款方式2";
            this.cb_收款方式2.Size = new System.Drawing.Size(76, 22);
            this.cb_收款方式2.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txt_收款1);
            this.panel2.Controls.Add(this.cb_收款方式1);
            this.panel2.Location = new System.Drawing.Point(1, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(340, 25);
            this.panel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "(1)付款方式";
            // 
            // txt_收款1
            // 
            this.txt_收款1.BackColor = System.Drawing.Color.White;
            this.txt_收款1.BackStyle = Frame.TextNumBox.BackStyles.Solid;
            this.txt_收款1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.txt_收款1.DecimalLength = 2;
            this.txt_收款1.EditType = Frame.TextNumBox.Type.数字;
            this.txt_收款1.Location = new System.Drawing.Point(251, 1);
            this.txt_收款1.Margin = new System.Windows.Forms.Padding(0);
            this.txt_收款1.Multiline = false;
            this.txt_收款1.Name = "txt_收款1";
            this.txt_收款1.Size = new System.Drawing.Size(85, 23);
            this.txt_收款1.TabIndex = 1;
            this.txt_收款1.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_收款1.TextChanged += new System.EventHandler(this.txt_收款1_TextChanged);
            // 
            // cb_收款方式1
            // 
            this.cb_收款方式1.BackColor = System.Drawing.Color.Transparent;
            this.cb_收款方式1.Con_下拉菜单颜色 = null;
            this.cb_收款方式1.FormattingEnabled = true;
            this.cb_收款方式1.Location = new System.Drawing.Point(107, 2);
            this.cb_收款方式1.Name = "cb_收款方式1";
            this.cb_收款方式1.Size = new System.Drawing.Size(76, 22);
            this.cb_收款方式1.TabIndex = 0;
            // 
            // txt_应收金额
            // 
            this.txt_应收金额.BackColor = System.Drawing.Color.Transparent;
            this.txt_应收金额.BorderColor = System.Drawing.Color.White;
            this.txt_应收金额.Enabled = false;
            this.txt_应收金额.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txt_应收金额.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.txt_应收金额.LineWidth = 1;
            this.txt_应收金额.Location = new System.Drawing.Point(119, 6);
            this.txt_应收金额.Name = "txt_应收金额";
            this.txt_应收金额.ReadOnly = true;
            this.txt_应收金额.Size = new System.Drawing.Size(220, 20);
            this.txt_应收金额.TabIndex = 102;
            this.txt_应收金额.Text = "lableLine2";
            // 
            // lb_应收付金额
            // 
            this.lb_应收付金额.AutoSize = true;
            this.lb_应收付金额.BackColor = System.Drawing.Color.Transparent;
            this.lb_应收付金额.Enabled = false;
            this.lb_应收付金额.ForeColor = System.Drawing.Color.Blue;
            this.lb_应收付金额.Location = new System.Drawing.Point(9, 10);
            this.lb_应收付金额.Name = "lb_应收付金额";
            this.lb_应收付金额.Size = new System.Drawing.Size(105, 14);
            this.lb_应收付金额.TabIndex = 101;
            this.lb_应收付金额.Text = "应&收金额：";
            // 
            // lb_优惠
            // 
            this.lb_优惠.AutoSize = true;
            this.lb_优惠.BackColor = System.Drawing.Color.Transparent;
            this.lb_优惠.Enabled = false;
            this.lb_优惠.ForeColor = System.Drawing.Color.Blue;
            this.lb_优惠.Location = new System.Drawing.Point(25, 383);
            this.lb_优惠.Name = "lb_优惠";
            this.lb_优惠.Size = new System.Drawing.Size(77, 14);
            this.lb_优惠.TabIndex = 103;
            this.lb_优惠.Text = "优&惠(F4)：";
            // 
            // btn_说明
            // 
            this.btn_说明.BackColor = System.Drawing.Color.Transparent;
            this.btn_说明.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_说明.Image = ((System.Drawing.Image)(resources.GetObject("btn_说明.Image")));
            this.btn_说明.ImageTextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Right;
            this.btn_说明.Location = new System.Drawing.Point(188, 475);
            this.btn_说明.Name = "btn_说明";
            this.btn_说明.Size = new System.Drawing.Size(79, 30);
            this.btn_说明.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_说明.TabIndex = 123;
            this.btn_说明.Text = "&OO说明";
            this.btn_说明.Visible = false;
            this.btn_说明.Click += new System.EventHandler(this.btn_说明_Click);
            // 
            // lb_预收款
            // 
            this.lb_预收款.BackColor = System.Drawing.Color.Transparent;
            this.lb_预收款.DrawFocusRectangle = false;
            this.lb_预收款.ForeColor = System.Drawing.Color.Blue;
            this.lb_预收款.Location = new System.Drawing.Point(21, 325);
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Size = new System.Drawing.Size(86, 18);
            this.lb_预收款.TabIndex = 126;
            this.lb_预收款.Text = "预收款";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(34, 405);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 28);
            this.label1.TabIndex = 127;
            this.label1.Text = "备  注\r\n<字数:0>";
            // 
            // txt_备注
            // 
            this.txt_备注.BackColor = System.Drawing.Color.White;
            this.txt_备注.BackStyle = Frame.TextNumBox.BackStyles.Solid;
            this.txt_备注.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.txt_备注.DecimalLength = 2;
            this.txt_备注.EditType = Frame.TextNumBox.Type.标准;
            this.txt_备注.ForeColor = System.Drawing.Color.Black;
            this.txt_备注.Location = new System.Drawing.Point(97, 405);
            this.txt_备注.Margin = new System.Windows.Forms.Padding(0);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(277, 66);
            this.txt_备注.TabIndex = 124;
            this.txt_备注.Text = "txt_Note";
            this.txt_备注.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // btn_增加付款方式
            // 
            this.btn_增加付款方式.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_增加付款方式.Location = new System.Drawing.Point(21, 302);
            this.btn_增加付款方式.Name = "btn_增加付款方式";
            this.btn_增加付款方式.Size = new System.Drawing.Size(97, 20);
            this.btn_增加付款方式.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_增加付款方式.TabIndex = 128;
            this.btn_增加付款方式.Text = "增加付款方式(F5)";
            this.btn_增加付款方式.Visible = false;
            this.btn_增加付款方式.Click += new System.EventHandler(this.btn_增加付款方式_Click);
            // 
            // chk_收款后打印
            // 
            this.chk_收款后打印.AutoSize = true;
            this.chk_收款后打印.BackColor = System.Drawing.Color.Transparent;
            this.chk_收款后打印.Location = new System.Drawing.Point(25, 477);
            this.chk_收款后打印.Name = "chk_收款后打印";
            this.chk_收款后打印.Size = new System.Drawing.Size(147, 18);
            this.chk_收款后打印.TabIndex = 7;
            this.chk_收款后打印.Text = "收款后直接打小票";
            this.chk_收款后打印.UseVisualStyleBackColor = false;
            // 
            // lb_积分折现3
            // 
            this.lb_积分折现3.AutoSize = true;
            this.lb_积分折现3.BackColor = System.Drawing.Color.Transparent;
            this.lb_积分折现3.ForeColor = System.Drawing.Color.Blue;
            this.lb_积分折现3.Location = new System.Drawing.Point(215, 360);
            this.lb_积分折现3.Name = "lb_积分折现3";
            this.lb_积分折现3.Size = new System.Drawing.Size(159, 14);
            this.lb_积分折现3.TabIndex = 135;
            this.lb_积分折现3.Text = "积分折现3([-][+])：";
            this.lb_积分折现3.Visible = false;
            // 
            // lb_积分折现2
            // 
            this.lb_积分折现2.AutoSize = true;
            this.lb_积分折现2.BackColor = System.Drawing.Color.Transparent;
            this.lb_积分折现2.ForeColor = System.Drawing.Color.Blue;
            this.lb_积分折现2.Location = new System.Drawing.Point(215, 278);
            this.lb_积分折现2.Name = "lb_积分折现2";
            this.lb_积分折现2.Size = new System.Drawing.Size(159, 14);
            this.lb_积分折现2.TabIndex = 134;
            this.lb_积分折现2.Text = "积分折现2([-][+])：";
            // 
            // lb_积分折现1
            // 
            this.lb_积分折现1.AutoSize = true;
            this.lb_积分折现1.BackColor = System.Drawing.Color.Transparent;
            this.lb_积分折现1.ForeColor = System.Drawing.Color.Blue;
            this.lb_积分折现1.Location = new System.Drawing.Point(215, 246);
            this.lb_积分折现1.Name = "lb_积分折现1";
            this.lb_积分折现1.Size = new System.Drawing.Size(159, 14);
            this.lb_积分折现1.TabIndex = 133;
            this.lb_积分折现1.Text = "积分折现1([-][+])：";
            this.lb_积分折现1.Visible = false;
            // 
            // lb_积分余额
            // 
            this.lb_积分余额.AutoSize = true;
            this.lb_积分余额.BackColor = System.Drawing.Color.Transparent;
            this.lb_积分余额.DrawFocusRectangle = false;
            this.lb_积分余额.ForeColor = System.Drawing.Color.Blue;
            this.lb_积分余额.Location = new System.Drawing.Point(212, 320);
            this.lb_积分余额.Name = "lb_积分余额";
            this.lb_积分余额.Size = new System.Drawing.Size(136, 18);
            this.lb_积分余额.TabIndex = 132;
            this.lb_积分余额.Text = "积分余额: 700，均为10%积分可用；本单消费350，可积分175";
            // 
            // btn_计算打折
            // 
            this.btn_计算打折.BackColor = System.Drawing.Color.Transparent;
            this.btn_计算打折.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_计算打折.Location = new System.Drawing.Point(25, 300);
            this.btn_计算打折.Name = "btn_计算打折";
            this.btn_计算打折.Size = new System.Drawing.Size(75, 20);
            this.btn_计算打折.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_计算打折.TabIndex = 131;
            this.btn_计算打折.Text = "计算打折F6";
            this.btn_计算打折.Visible = false;
            this.btn_计算打折.Click += new System.EventHandler(this.btn_计算打折_Click);
            // 
            // txt_收款人
            // 
            this.txt_收款人.BackColor = System.Drawing.Color.White;
            this.txt_收款人.BackStyle = Frame.TextNumBox.BackStyles.Solid;
            this.txt_收款人.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.txt_收款人.DecimalLength = 2;
            this.txt_收款人.EditType = Frame.TextNumBox.Type.标准;
            this.txt_收款人.ForeColor = System.Drawing.Color.Black;
            this.txt_收款人.Location = new System.Drawing.Point(97, 303);
            this.txt_收款人.Margin = new System.Windows.Forms.Padding(0);
            this.txt_收款人.Name = "txt_收款人";
            this.txt_收款人.Size = new System.Drawing.Size(86, 20);
            this.txt_收款人.TabIndex = 135;
            this.txt_收款人.Text = "txt_Note";
            this.txt_收款人.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_收款人.Visible = false;
            // 
            // lb_收款人
            // 
            this.lb_收款人.AutoSize = true;
            this.lb_收款人.BackColor = System.Drawing.Color.Transparent;
            this.lb_收款人.ForeColor = System.Drawing.Color.Blue;
            this.lb_收款人.Location = new System.Drawing.Point(40, 306);
            this.lb_收款人.Name = "lb_收款人";
            this.lb_收款人.Size = new System.Drawing.Size(56, 14);
            this.lb_收款人.TabIndex = 137;
            this.lb_收款人.Text = "收款人：";
            this.lb_收款人.Visible = false;
            // 
            // txt_付款人
            // 
            this.txt_付款人.BackColor = System.Drawing.Color.White;
            this.txt_付款人.BackStyle = Frame.TextNumBox.BackStyles.Solid;
            this.txt_付款人.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.txt_付款人.DecimalLength = 2;
            this.txt_付款人.EditType = Frame.TextNumBox.Type.标准;
            this.txt_付款人.ForeColor = System.Drawing.Color.Black;
            this.txt_付款人.Location = new System.Drawing.Point(97, 282);
            this.txt_付款人.Margin = new System.Windows.Forms.Padding(0);
            this.txt_付款人.Name = "txt_付款人";
            this.txt_付款人.Size = new System.Drawing.Size(86, 20);
            this.txt_付款人.TabIndex = 136;
            this.txt_付款人.Text = "txt_Note";
            this.txt_付款人.TextBorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_付款人.Visible = false;
            // 
            // lb_付款人
            // 
            this.lb_付款人.AutoSize = true;
            this.lb_付款人.BackColor = System.Drawing.Color.Transparent;
            this.lb_付款人.ForeColor = System.Drawing.Color.Blue;
            this.lb_付款人.Location = new System.Drawing.Point(40, 283);
            this.lb_付款人.Name = "lb_付款人";
            this.lb_付款人.Size = new System.Drawing.Size(56, 14);
            this.lb_付款人.TabIndex = 138;
            this.lb_付款人.Text = "付款人：";
            this.lb_付款人.Visible = false;
            // 
            // lb_进预收款
            // 
            this.lb_进预收款.AutoSize = true;
            this.lb_进预收款.BackColor = System.Drawing.Color.Transparent;
            this.lb_进预收款.Enabled = false;
            this.lb_进预收款.ForeColor = System.Drawing.Color.Blue;
            this.lb_进预收款.Location = new System.Drawing.Point(9, 360);
            this.lb_进预收款.Name = "lb_进预收款";
            this.lb_进预收款.Size = new System.Drawing.Size(93, 14);
            this.lb_进预收款.TabIndex = 140;
            this.lb_进预收款.Text = "进预收款(F3)：";
            // 
            // txt_优惠
            // 
            this.txt_优惠.BackColor = System.Drawing.Color.Transparent;
            this.txt_优惠.BorderColor = System.Drawing.Color.White;
            this.txt_优惠.Enabled = false;
            this.txt_优惠.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txt_优惠.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.txt_优惠.LineWidth = 1;
            this.txt_优惠.Location = new System.Drawing.Point(102, 380);
            this.txt_优惠.Name = "txt_优惠";
            this.txt_优惠.ReadOnly = true;
            this.txt_优惠.Size = new System.Drawing.Size(220, 20);
            this.txt_优惠.TabIndex = 141;
            this.txt_优惠.Text = "lableLine1";
            // 
            // btn_优惠
            // 
            this.btn_优惠.BackColor = System.Drawing.Color.Transparent;
            this.btn_优惠.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_优惠.Location = new System.Drawing.Point(97, 380);
            this.btn_优惠.Name = "btn_优惠";
            this.btn_优惠.Size = new System.Drawing.Size(23, 20);
            this.btn_优惠.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_优惠.TabIndex = 139;
            this.btn_优惠.Text = "X";
            this.btn_优惠.Click += new System.EventHandler(this.btn_优惠_Click);
            //
            //btn_进预收款
            //
            this.btn_进预收款.BackColor = System.Drawing.Color.Transparent;
            this.btn_进预收款.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.btn_进预收款.Location = new System.Drawing.Point(97, 358);
            this.btn_进预收款.Name = "btn_进预收款";
            this.btn_进预收款.Size = new System.Drawing.Size(23, 20);
            this.btn_进预收款.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_进预收款.TabIndex = 139;
            this.btn_进预收款.Text = "X";
            this.btn_进预收款.Click += new System.EventHandler(this.btn_优惠_Click);
            this.txt_进预收款.BackColor = System.Drawing.Color.Transparent;
            this.txt_进预收款.BorderColor = System.Drawing.Color.White;
            this.txt_进预收款.Enabled = false;
            this.txt_进预收款.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.txt_进预收款.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.txt_进预收款.LineWidth = 1;
            this.txt_进预收款.Location = new System.Drawing.Point(102, 358);
            this.txt_进预收款.Name = "txt_进预收款";
            this.txt_进预收款.ReadOnly = true;
            this.txt_进预收款.Size = new System.Drawing.Size(220, 20);
            this.txt_进预收款.TabIndex = 417;
            this.txt_进预收款.Text = "lableLine1";
            // 
            // FrmD_销售_Pay
            // 
            this.ClientSize = new System.Drawing.Size(380, 506);
            this.Controls.Add(this.txt_进预收款);
            this.Controls.Add(this.btn_进预收款);
            this.Controls.Add(this.lb_付款人);
            this.Controls.Add(this.lb_收款人);
            this.Controls.Add(this.txt_付款人);
            this.Controls.Add(this.txt_收款人);
            this.Controls.Add(this.lb_积分折现3);
            this.Controls.Add(this.lb_积分折现2);
            this.Controls.Add(this.lb_积分折现1);
            this.Controls.Add(this.lb_积分余额);
            this.Controls.Add(this.btn_计算打折);
            this.Controls.Add(this.chk_收款后打印);
            this.Controls.Add(this.btn_增加付款方式);
            this.Controls.Add(this.txt_备注);
            this.Controls.Add(this.btn_说明);
            this.Controls.Add(this.txt_优惠);
            this.Controls.Add(this.lb_优惠);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btn_优惠);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_预收款);
            this.Controls.Add(this.lb_进预收款);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmD_销售_Pay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择付款方式";
            this.Load += new System.EventHandler(this.FrmD_POS_Pay_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_销售_Pay_KeyDown);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.lb_预收款, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btn_优惠, 0);
            this.Controls.SetChildIndex(this.lb_Title, 0);
            this.Controls.SetChildIndex(this.lb_优惠, 0);
            this.Controls.SetChildIndex(this.txt_优惠, 0);
            this.Controls.SetChildIndex(this.btn_说明, 0);
            this.Controls.SetChildIndex(this.btn_OK, 0);
            this.Controls.SetChildIndex(this.btn_Close, 0);
            this.Controls.SetChildIndex(this.btn_Esc, 0);
            this.Controls.SetChildIndex(this.txt_备注, 0);
            this.Controls.SetChildIndex(this.btn_增加付款方式, 0);
            this.Controls.SetChildIndex(this.chk_收款后打印, 0);
            this.Controls.SetChildIndex(this.btn_计算打折, 0);
            this.Controls.SetChildIndex(this.lb_积分余额, 0);
            this.Controls.SetChildIndex(this.lb_积分折现1, 0);
            this.Controls.SetChildIndex(this.lb_积分折现2, 0);
            this.Controls.SetChildIndex(this.lb_积分折现3, 0);
            this.Controls.SetChildIndex(this.txt_收款人, 0);
            this.Controls.SetChildIndex(this.txt_付款人, 0);
            this.Controls.SetChildIndex(this.lb_收款人, 0);
            this.Controls.SetChildIndex(this.lb_付款人, 0);
            this.Controls.SetChildIndex(this.lb_进预收款, 0);
            this.Controls.SetChildIndex(this.btn_进预收款, 0);
            this.Controls.SetChildIndex(this.txt_进预收款, 0);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pl_3种付款.ResumeLayout(false);
            this.pl_3种付款.PerformLayout();
            this.pl_2种付款.ResumeLayout(false);
            this.pl_2种付款.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private Frame.MyControls.LableLine txt_找零;
        private System.Windows.Forms.Label lb_找零;
        private System.Windows.Forms.Panel pl_3种付款;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_收款3;
        private Common.MyComboBox cb_收款方式3;
        private System.Windows.Forms.Panel pl_2种付款;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_收款2;
        private Common.MyComboBox cb_收款方式2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_收款1;
        private Common.MyComboBox cb_收款方式1;
        private Frame.MyControls.LableLine txt_应收金额;
        private System.Windows.Forms.Label lb_应收付金额;
        private System.Windows.Forms.Label lb_优惠;
        private DevComponents.DotNetBar.ButtonX btn_说明;
        private DevComponents.DotNetBar.LabelX lb_预收款;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.ButtonX btn_增加付款方式;
        private System.Windows.Forms.CheckBox chk_收款后打印;
        private System.Windows.Forms.Label lb_积分折现3;
        private System.Windows.Forms.Label lb_积分折现2;
        private System.Windows.Forms.Label lb_积分折现1;
        private DevComponents.DotNetBar.LabelX lb_积分余额;
        private DevComponents.DotNetBar.ButtonX btn_计算打折;
        private Frame.TextNumBox txt_收款人;
        private System.Windows.Forms.Label lb_收款人;
        private Frame.TextNumBox txt_付款人;
        private System.Windows.Forms.Label lb_付款人;
        private System.Windows.Forms.Label lb_进预收款;
        private Frame.MyControls.LableLine txt_优惠;
        private DevComponents.DotNetBar.ButtonX btn_优惠;
        private Frame.MyControls.LableLine txt_进预收款;
        private DevComponents.DotNetBar.ButtonX btn_进预收款;
    }
}
