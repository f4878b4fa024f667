namespace alipay
{
    partial class Frm_ISV服务商代付款
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_付款;
        private System.Windows.Forms.TextBox txt_付款金额;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_手机支付授权码;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_订单名称;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_支付宝订单号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_子商户授权令牌;
        private System.Windows.Forms.TextBox txt_isvPID;
        private System.Windows.Forms.TextBox txt_PID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_AppID;
        private System.Windows.Forms.TextBox txt_开发者私钥;
        private System.Windows.Forms.TextBox txt_支付宝公钥;
        private System.Windows.Forms.Button btn_实例化对象;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_退款金额;
        private System.Windows.Forms.Button btn_退款;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_退款请求单号;
        private System.Windows.Forms.Button btn_查询子商户信息;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txt_子商户确认授权码code;
        private System.Windows.Forms.Button btn_第一次得到刷新令牌;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txt_子商户的刷新令牌;
        private System.Windows.Forms.Button btn_更换刷新令牌;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox chk_ISV系统商模式;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ISV服务商代付款));
            this.txt_付款金额 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_支付宝订单号 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_手机支付授权码 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_订单名称 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_付款 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_实例化对象 = new System.Windows.Forms.Button();
            this.txt_支付宝公钥 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_开发者私钥 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_isvPID = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_AppID = new System.Windows.Forms.TextBox();
            this.txt_PID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_退款请求单号 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_退款金额 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_退款 = new System.Windows.Forms.Button();
            this.btn_查询子商户信息 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_子商户确认授权码code = new System.Windows.Forms.TextBox();
            this.btn_第一次得到刷新令牌 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_子商户授权令牌 = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txt_子商户的刷新令牌 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btn_更换刷新令牌 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.chk_ISV系统商模式 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.Location = new System.Drawing.Point(117, 42);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(275, 21);
            this.txt_付款金额.TabIndex = 1;
            this.txt_付款金额.Text = "0.01";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 177);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "子商户授权令牌：";
            // 
            // txt_支付宝订单号
            // 
            this.txt_支付宝订单号.Location = new System.Drawing.Point(147, 39);
            this.txt_支付宝订单号.Name = "txt_支付宝订单号";
            this.txt_支付宝订单号.Size = new System.Drawing.Size(259, 21);
            this.txt_支付宝订单号.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "支付宝订单号：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "付款金额：";
            // 
            // txt_手机支付授权码
            // 
            this.txt_手机支付授权码.Location = new System.Drawing.Point(117, 69);
            this.txt_手机支付授权码.Name = "txt_手机支付授权码";
            this.txt_手机支付授权码.Size = new System.Drawing.Size(275, 21);
            this.txt_手机支付授权码.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "手机授权码：";
            // 
            // txt_订单名称
            // 
            this.txt_订单名称.Location = new System.Drawing.Point(117, 15);
            this.txt_订单名称.Name = "txt_订单名称";
            this.txt_订单名称.Size = new System.Drawing.Size(275, 21);
            this.txt_订单名称.TabIndex = 1;
            this.txt_订单名称.Text = "服务商代理商户发布活动";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(63, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "订单名：";
            // 
            // btn_付款
            // 
            this.btn_付款.Location = new System.Drawing.Point(117, 96);
            this.btn_付款.Name = "btn_付款";
            this.btn_付款.Size = new System.Drawing.Size(75, 23);
            this.btn_付款.TabIndex = 0;
            this.btn_付款.Text = "开始付款";
            this.btn_付款.UseVisualStyleBackColor = true;
            this.btn_付款.Click += new System.EventHandler(this.btn_付款_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_订单名称);
            this.groupBox1.Controls.Add(this.btn_付款);
            this.groupBox1.Controls.Add(this.txt_付款金额);
            this.groupBox1.Controls.Add(this.txt_手机支付授权码);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(12, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 129);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "付款";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBorderlessGroupBox1);
            // 
            // btn_实例化对象
            // 
            this.btn_实例化对象.Location = new System.Drawing.Point(439, 174);
            this.btn_实例化对象.Name = "btn_实例化对象";
            this.btn_实例化对象.Size = new System.Drawing.Size(75, 23);
            this.btn_实例化对象.TabIndex = 0;
            this.btn_实例化对象.Text = "实例化";
            this.btn_实例化对象.UseVisualStyleBackColor = true;
            this.btn_实例化对象.Click += new System.EventHandler(this.btn_实例化对象_Click);
            // 
            // txt_支付宝公钥
            // 
            this.txt_支付宝公钥.Location = new System.Drawing.Point(158, 40);
            this.txt_支付宝公钥.Name = "txt_支付宝公钥";
            this.txt_支付宝公钥.Size = new System.Drawing.Size(617, 21);
            this.txt_支付宝公钥.TabIndex = 14;
            this.txt_支付宝公钥.Text = resources.GetString("txt_支付宝公钥.Text");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "支付宝公钥 ：";
            // 
            // txt_开发者私钥
            // 
            this.txt_开发者私钥.Location = new System.Drawing.Point(158, 67);
            this.txt_开发者私钥.Name = "txt_开发者私钥";
            this.txt_开发者私钥.Size = new System.Drawing.Size(617, 21);
            this.txt_开发者私钥.TabIndex = 15;
            this.txt_开发者私钥.Text = resources.GetString("txt_开发者私钥.Text");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(84, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "isvPID：";
            // 
            // txt_isvPID
            // 
            this.txt_isvPID.Location = new System.Drawing.Point(158, 121);
            this.txt_isvPID.Name = "txt_isvPID";
            this.txt_isvPID.Size = new System.Drawing.Size(275, 21);
            this.txt_isvPID.TabIndex = 10;
            this.txt_isvPID.Text = "YOUR_ISV_PID";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(90, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 17;
            this.label10.Text = "开发者PID：";
            // 
            // txt_AppID
            // 
            this.txt_AppID.Location = new System.Drawing.Point(158, 94);
            this.txt_AppID.Name = "txt_AppID";
            this.txt_AppID.Size = new System.Drawing.Size(617, 21);
            this.txt_AppID.TabIndex = 13;
            this.txt_AppID.Text = "YOUR_APP_ID";
            // 
            // txt_PID
            // 
            this.txt_PID.Location = new System.Drawing.Point(158, 147);
            this.txt_PID.Name = "txt_PID";
            this.txt_PID.Size = new System.Drawing.Size(275, 21);
            this.txt_PID.TabIndex = 10;
            this.txt_PID.Text = "YOUR_PID";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(96, 97);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 16;
            this.label6.Text = "商户PID";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(90, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "开发者私钥：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txt_退款请求单号);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_退款金额);
            this.groupBox2.Controls.Add(this.btn_退款);
            this.groupBox2.Controls.Add(this.txt_支付宝订单号);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(12, 367);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(421, 158);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "退款";
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBorderlessGroupBox2);
            // 
            // txt_退款请求单号
            // 
            this.txt_退款请求单号.Location = new System.Drawing.Point(147, 125);
            this.txt_退款请求单号.Name = "txt_退款请求单号";
            this.txt_退款请求单号.Size = new System.Drawing.Size(259, 21);
            this.txt_退款请求单号.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 130);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(137, 12);
            this.label12.TabIndex = 7;
            this.label12.Text = "退款请求单号：";
            // 
            // txt_退款金额
            // 
            this.txt_退款金额.Location = new System.Drawing.Point(147, 66);
            this.txt_退款金额.Name = "txt_退款金额";
            this.txt_退款金额.Size = new System.Drawing.Size(259, 21);
            this.txt_退款金额.TabIndex = 4;
            this.txt_退款金额.Text = "0.01";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(69, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 5;
            this.label11.Text = "退款金额：";
            // 
            // btn_退款
            // 
            this.btn_退款.Location = new System.Drawing.Point(147, 93);
            this.btn_退款.Name = "btn_退款";
            this.btn_退款.Size = new System.Drawing.Size(75, 23);
            this.btn_退款.TabIndex = 3;
            this.btn_退款.Text = "开始退款";
            this.btn_退款.UseVisualStyleBackColor = true;
            this.btn_退款.Click += new System.EventHandler(this.btn_退款_Click);
            // 
            // btn_查询子商户信息
            // 
            this.btn_查询子商户信息.Location = new System.Drawing.Point(520, 174);
            this.btn_查询子商户信息.Name = "btn_查询子商户信息";
            this.btn_查询子商户信息.Size = new System.Drawing.Size(129, 23);
            this.btn_查询子商户信息.TabIndex = 0;
            this.btn_查询子商户信息.Text = "查询子商户信息";
            this.btn_查询子商户信息.UseVisualStyleBackColor = true;
            this.btn_查询子商户信息.Click += new System.EventHandler(this.btn_查询子商户信息_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txt_子商户确认授权码code);
            this.groupBox3.Controls.Add(this.btn_第一次得到刷新令牌);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Location = new System.Drawing.Point(473, 260);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(462, 129);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "4.子商户授权令牌获取（第一次再ISV用子商户不用）";
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBorderlessGroupBox3);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 12);
            this.label16.TabIndex = 2;
            this.label16.Text = "子商户确认授权码：（alipay.open.auth.login.see.confirm返回的）";
            // 
            // txt_子商户确认授权码code
            // 
            this.txt_子商户确认授权码code.Location = new System.Drawing.Point(13, 42);
            this.txt_子商户确认授权码code.Name = "txt_子商户确认授权码code";
            this.txt_子商户确认授权码code.Size = new System.Drawing.Size(423, 21);
            this.txt_子商户确认授权码code.TabIndex = 1;
            // 
            // btn_第一次得到刷新令牌
            // 
            this.btn_第一次得到刷新令牌.Location = new System.Drawing.Point(13, 84);
            this.btn_第一次得到刷新令牌.Name = "btn_第一次得到刷新令牌";
            this.btn_第一次得到刷新令牌.Size = new System.Drawing.Size(157, 23);
            this.btn_第一次得到刷新令牌.TabIndex = 0;
            this.btn_第一次得到刷新令牌.Text = "第一次得到授权令牌";
            this.btn_第一次得到刷新令牌.UseVisualStyleBackColor = true;
            this.btn_第一次得到刷新令牌.Click += new System.EventHandler(this.btn_第一次得到刷新令牌_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 66);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(389, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "可根据授权令牌查询授权者信息.（alipay.open.auth.login.userinfo.share）";
            // 
            // txt_子商户授权令牌
            // 
            this.txt_子商户授权令牌.Location = new System.Drawing.Point(158, 174);
            this.txt_子商户授权令牌.Name = "txt_子商户授权令牌";
            this.txt_子商户授权令牌.Size = new System.Drawing.Size(275, 21);
            this.txt_子商户授权令牌.TabIndex = 9;
            this.txt_子商户授权令牌.Text = "YOUR_APP_AUTH_TOKEN";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txt_子商户的刷新令牌);
            this.groupBox4.Controls.Add(this.btn_更换刷新令牌);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Location = new System.Drawing.Point(473, 418);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(462, 137);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "5.刷新令牌获取";
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintBorderlessGroupBox4);
            // 
            // txt_子商户的刷新令牌
            // 
            this.txt_子商户的刷新令牌.Location = new System.Drawing.Point(13, 42);
            this.txt_子商户的刷新令牌.Name = "txt_子商户的刷新令牌";
            this.txt_子商户的刷新令牌.Size = new System.Drawing.Size(423, 21);
            this.txt_子商户的刷新令牌.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 12);
            this.label17.TabIndex = 2;
            this.label17.Text = "子商户刷新令牌：";
            // 
            // btn_更换刷新令牌
            // 
            this.btn_更换刷新令牌.Location = new System.Drawing.Point(13, 84);
            this.btn_更换刷新令牌.Name = "btn_更换刷新令牌";
            this.btn_更换刷新令牌.Size = new System.Drawing.Size(157, 23);
            this.btn_更换刷新令牌.TabIndex = 0;
            this.btn_更换刷新令牌.Text = "更换刷新令牌";
            this.btn_更换刷新令牌.UseVisualStyleBackColor = true;
            this.btn_更换刷新令牌.Click += new System.EventHandler(this.btn_更换刷新令牌_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(401, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "可根据授权令牌查询授权者信息.（alipay.open.auth.login.userinfo.share） 过期时间后，此令牌失效。";
            // 
            // chk_ISV系统商模式
            // 
            this.chk_ISV系统商模式.AutoSize = true;
            this.chk_ISV系统商模式.Checked = true;
            this.chk_ISV系统商模式.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ISV系统商模式.Location = new System.Drawing.Point(439, 124);
            this.chk_ISV系统商模式.Name = "chk_ISV系统商模式";
            this.chk_ISV系统商模式.Size = new System.Drawing.Size(102, 16);
            this.chk_ISV系统商模式.TabIndex = 21;
            this.chk_ISV系统商模式.Text = "ISV系统商模式";
            this.chk_ISV系统商模式.UseVisualStyleBackColor = true;
            this.chk_ISV系统商模式.CheckedChanged += new System.EventHandler(this.chk_ISV系统商模式_CheckedChanged);
            // 
            // Frm_ISV服务商代付款
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 570);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.chk_ISV系统商模式);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_查询子商户信息);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_AppID);
            this.Controls.Add(this.txt_开发者私钥);
            this.Controls.Add(this.txt_支付宝公钥);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_子商户授权令牌);
            this.Controls.Add(this.txt_PID);
            this.Controls.Add(this.txt_isvPID);
            this.Controls.Add(this.btn_实例化对象);
            this.Name = "Frm_ISV服务商代付款";
            this.Text = "ISV服务商支付宝代付款";
            this.Load += new System.EventHandler(this.Frm_ISV服务商代付款_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
