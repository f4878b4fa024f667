/*
 * Builds the customer dialog: a details page of label-box rows and an extra-info grid page, inside
 * a scrolling panel. Ok's DialogResult is None, so clicking it does not close the dialog by
 * itself, and btn_Ok_Click decides what happens.
 */
namespace Common
{
    partial class FrmD_InputCustomer
    {
        private System.Windows.Forms.FlowLayoutPanel flow_Main;

        /// <summary>
        /// 设计器部分缺失：代码用到的控件，顾客资料页两列、每个框在它的标签右边
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_顾客名称 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_证件号码 = new System.Windows.Forms.Label();
            this.txt_证件号码 = new Frame.TextNumBox();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.lb_积分 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.TextNumBox();
            this.lb_应收额 = new System.Windows.Forms.Label();
            this.txt_应收额 = new Frame.TextNumBox();
            this.lb_开户日期 = new System.Windows.Forms.Label();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.lb_顾客地址 = new System.Windows.Forms.Label();
            this.txt_顾客地址 = new Frame.TextNumBox();
            this.lb_顾客备注 = new System.Windows.Forms.Label();
            this.txt_顾客备注 = new Frame.TextNumBox();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_所属区域 = new System.Windows.Forms.Label();
            this.txt_期初应收额 = new Frame.TextNumBox();
            this.lb_期初应收额 = new System.Windows.Forms.Label();
            this.cb_顾客类型 = new Common.MyComboBox();
            this.lb_折扣 = new System.Windows.Forms.Label();
            this.txt_折扣 = new Frame.MyControls.LableLine();
            this.chk_是否允许欠款 = new System.Windows.Forms.CheckBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.txt_所属区域 = new Common.MyComboBox();
            this.lb_默认顾客 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_顾客资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_预收款 = new Frame.TextNumBox();
            this.lb_预收款 = new System.Windows.Forms.Label();
            this.btn_顾客类型 = new DevComponents.DotNetBar.ButtonX();
            this.txt_分类 = new Frame.MyControls.LableLine();
            this.btn_分类 = new DevComponents.DotNetBar.ButtonX();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_生日 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.cb_选定价格 = new Common.MyComboBox();
            this.txt_传真 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_QQ = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Email = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cb_默认业务员 = new Common.MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_默认付款方式 = new Common.MyComboBox();
            this.txt_联系人 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_累计积分 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_累计消费金额 = new Frame.TextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_欠款限额 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chk_是否积分 = new System.Windows.Forms.CheckBox();
            this.dtp_开户日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_顾客名称 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_期初预收额 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem_顾客 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem();
            this.售价 = new DevComponents.Editors.ComboItem();
            this.参考售价1 = new DevComponents.Editors.ComboItem();
            this.参考售价2 = new DevComponents.Editors.ComboItem();
            this.参考售价3 = new DevComponents.Editors.ComboItem();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_生日)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_开户日期)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_顾客名称
            // 
            this.lb_顾客名称.Name = "lb_顾客名称";
            this.lb_顾客名称.Text = "顾客名称";
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            // 
            // lb_条码
            // 
            this.lb_条码.Name = "lb_条码";
            this.lb_条码.Text = "条码";
            // 
            // txt_条码
            // 
            this.txt_条码.Name = "txt_条码";
            // 
            // lb_证件号码
            // 
            this.lb_证件号码.Name = "lb_证件号码";
            this.lb_证件号码.Text = "证件号码";
            // 
            // txt_证件号码
            // 
            this.txt_证件号码.Name = "txt_证件号码";
            this.txt_证件号码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Text = "顾客类型";
            // 
            // lb_积分
            // 
            this.lb_积分.Name = "lb_积分";
            this.lb_积分.Text = "积分";
            // 
            // txt_积分
            // 
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_应收额
            // 
            this.lb_应收额.Name = "lb_应收额";
            this.lb_应收额.Text = "应收额";
            // 
            // txt_应收额
            // 
            this.txt_应收额.Name = "txt_应收额";
            this.txt_应收额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_开户日期
            // 
            this.lb_开户日期.Name = "lb_开户日期";
            this.lb_开户日期.Text = "开户日期";
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Text = "联系电话";
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_顾客地址
            // 
            this.lb_顾客地址.Name = "lb_顾客地址";
            this.lb_顾客地址.Text = "顾客地址";
            // 
            // txt_顾客地址
            // 
            this.txt_顾客地址.Name = "txt_顾客地址";
            this.txt_顾客地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_顾客备注
            // 
            this.lb_顾客备注.Name = "lb_顾客备注";
            this.lb_顾客备注.Text = "顾客备注";
            // 
            // txt_顾客备注
            // 
            this.txt_顾客备注.Name = "txt_顾客备注";
            this.txt_顾客备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_Msg
            // 
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Text = "";
            // 
            // lb_所属区域
            // 
            this.lb_所属区域.Name = "lb_所属区域";
            this.lb_所属区域.Text = "所属区域";
            // 
            // txt_期初应收额
            // 
            this.txt_期初应收额.Name = "txt_期初应收额";
            this.txt_期初应收额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_期初应收额
            // 
            this.lb_期初应收额.Name = "lb_期初应收额";
            this.lb_期初应收额.Text = "期初应收额";
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.SelectedIndexChanged += new System.EventHandler(this.cb_顾客类型_SelectedIndexChanged);
            // 
            // lb_折扣
            // 
            this.lb_折扣.Name = "lb_折扣";
            this.lb_折扣.Text = "折扣";
            // 
            // txt_折扣
            // 
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Text = "";
            // 
            // chk_是否允许欠款
            // 
            this.chk_是否允许欠款.Name = "chk_是否允许欠款";
            this.chk_是否允许欠款.Text = "是否允许欠款";
            // 
            // chk_已停用
            // 
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Text = "已停用";
            // 
            // txt_所属区域
            // 
            this.txt_所属区域.Name = "txt_所属区域";
            // 
            // lb_默认顾客
            // 
            this.lb_默认顾客.Name = "lb_默认顾客";
            this.lb_默认顾客.Text = "默认顾客";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "label3";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "label2";
            // 
            // btn_小资料
            // 
            this.btn_小资料.Name = "btn_小资料";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.Add(this.信息ID);
            this.dgv_Main.Columns.Add(this.顾客ID);
            this.dgv_Main.Columns.Add(this.名称);
            this.dgv_Main.Columns.Add(this.信息);
            // 
            // btn_删除
            // 
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Text = "删除";
            // 
            // btn_新增
            // 
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Text = "新增";
            // 
            // btn_修改
            // 
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Text = "修改";
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel_顾客资料
            // 
            this.tabControlPanel_顾客资料.Name = "tabControlPanel_顾客资料";
            // 
            // tabControlPanel_附加信息
            // 
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            // 
            // txt_预收款
            // 
            this.txt_预收款.Name = "txt_预收款";
            this.txt_预收款.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_预收款
            // 
            this.lb_预收款.Name = "lb_预收款";
            this.lb_预收款.Text = "预收款";
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Text = "顾客类型";
            // 
            // txt_分类
            // 
            this.txt_分类.Name = "txt_分类";
            this.txt_分类.Text = "";
            // 
            // btn_分类
            // 
            this.btn_分类.Name = "btn_分类";
            this.btn_分类.Text = "分类";
            // 
            // lb_分类
            // 
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Text = "分类";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "label4";
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "生日";
            // 
            // dtp_生日
            // 
            this.dtp_生日.Name = "dtp_生日";
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Text = "生成拼音码";
            // 
            // cb_选定价格
            // 
            this.cb_选定价格.Name = "cb_选定价格";
            // 
            // txt_传真
            // 
            this.txt_传真.Name = "txt_传真";
            this.txt_传真.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "传真";
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "联系电话2";
            // 
            // txt_QQ
            // 
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "QQ";
            // 
            // txt_Email
            // 
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "Email";
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Text = "默认业务员";
            // 
            // cb_默认业务员
            // 
            this.cb_默认业务员.Name = "cb_默认业务员";
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "默认付款方式";
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            // 
            // txt_联系人
            // 
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "联系人";
            // 
            // txt_累计积分
            // 
            this.txt_累计积分.Name = "txt_累计积分";
            this.txt_累计积分.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Text = "累计积分";
            // 
            // txt_累计消费金额
            // 
            this.txt_累计消费金额.Name = "txt_累计消费金额";
            this.txt_累计消费金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Text = "累计消费金额";
            // 
            // txt_欠款限额
            // 
            this.txt_欠款限额.Name = "txt_欠款限额";
            this.txt_欠款限额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Text = "欠款限额";
            // 
            // chk_是否积分
            // 
            this.chk_是否积分.Name = "chk_是否积分";
            this.chk_是否积分.Text = "是否积分";
            // 
            // dtp_开户日期
            // 
            this.dtp_开户日期.Name = "dtp_开户日期";
            // 
            // txt_顾客名称
            // 
            this.txt_顾客名称.Name = "txt_顾客名称";
            this.txt_顾客名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Text = "label16";
            // 
            // txt_期初预收额
            // 
            this.txt_期初预收额.Name = "txt_期初预收额";
            this.txt_期初预收额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "期初预收额";
            this.tabItem_顾客.Text = "顾客";
            this.tabItem_附加信息.Text = "附加信息";
            this.售价.Text = "售价";
            this.cb_选定价格.Items.AddRange(new object[] { this.售价, this.参考售价1, this.参考售价2, this.参考售价3 });
            this.参考售价1.Text = "参考售价1";
            this.参考售价2.Text = "参考售价2";
            this.参考售价3.Text = "参考售价3";
            this.信息ID.Name = "信息ID";
            this.信息ID.HeaderText = "信息ID";
            this.信息ID.DataPropertyName = "信息ID";
            this.顾客ID.Name = "顾客ID";
            this.顾客ID.HeaderText = "顾客ID";
            this.顾客ID.DataPropertyName = "顾客ID";
            this.名称.Name = "名称";
            this.名称.HeaderText = "名称";
            this.名称.DataPropertyName = "名称";
            this.信息.Name = "信息";
            this.信息.HeaderText = "信息";
            this.信息.DataPropertyName = "信息";
            // 
            // 布局：两页（顾客资料：每个框在它的标签右边，两列；附加信息：列表和它的按钮）
            // 
            this.tabItem_顾客.AttachedControl = this.tabControlPanel_顾客资料;
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabControlPanel_顾客资料.TabItem = this.tabItem_顾客;
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            this.tabControlPanel_顾客资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_附加信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Tabs.Add(this.tabItem_顾客);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            this.tabControl1.Controls.Add(this.tabControlPanel_顾客资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.lb_顾客名称.Location = new System.Drawing.Point(8, 11);
            this.lb_顾客名称.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客名称);
            this.txt_顾客名称.Location = new System.Drawing.Point(96, 8);
            this.txt_顾客名称.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客名称);
            this.lb_开户日期.Location = new System.Drawing.Point(340, 11);
            this.lb_开户日期.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_开户日期);
            this.dtp_开户日期.Location = new System.Drawing.Point(428, 8);
            this.dtp_开户日期.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_开户日期);
            this.lb_拼音码.Location = new System.Drawing.Point(8, 37);
            this.lb_拼音码.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_拼音码);
            this.txt_拼音码.Location = new System.Drawing.Point(96, 34);
            this.txt_拼音码.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_拼音码);
            this.btn_生成拼音码.Location = new System.Drawing.Point(250, 34);
            this.btn_生成拼音码.Size = new System.Drawing.Size(84, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_生成拼音码);
            this.label5.Location = new System.Drawing.Point(340, 37);
            this.label5.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label5);
            this.dtp_生日.Location = new System.Drawing.Point(428, 34);
            this.dtp_生日.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.dtp_生日);
            this.lb_条码.Location = new System.Drawing.Point(8, 63);
            this.lb_条码.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_条码);
            this.txt_条码.Location = new System.Drawing.Point(96, 60);
            this.txt_条码.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_条码);
            this.label7.Location = new System.Drawing.Point(340, 63);
            this.label7.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label7);
            this.txt_Email.Location = new System.Drawing.Point(428, 60);
            this.txt_Email.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_Email);
            this.lb_证件号码.Location = new System.Drawing.Point(8, 89);
            this.lb_证件号码.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_证件号码);
            this.txt_证件号码.Location = new System.Drawing.Point(96, 86);
            this.txt_证件号码.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_证件号码);
            this.label12.Location = new System.Drawing.Point(340, 89);
            this.label12.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label12);
            this.cb_默认业务员.Location = new System.Drawing.Point(428, 86);
            this.cb_默认业务员.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认业务员);
            this.lb_顾客类型.Location = new System.Drawing.Point(8, 115);
            this.lb_顾客类型.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客类型);
            this.cb_顾客类型.Location = new System.Drawing.Point(96, 112);
            this.cb_顾客类型.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_顾客类型);
            this.btn_顾客类型.Location = new System.Drawing.Point(250, 112);
            this.btn_顾客类型.Size = new System.Drawing.Size(84, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_顾客类型);
            this.label11.Location = new System.Drawing.Point(340, 115);
            this.label11.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label11);
            this.cb_默认付款方式.Location = new System.Drawing.Point(428, 112);
            this.cb_默认付款方式.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_默认付款方式);
            this.lb_折扣.Location = new System.Drawing.Point(8, 141);
            this.lb_折扣.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_折扣);
            this.txt_折扣.Location = new System.Drawing.Point(96, 138);
            this.txt_折扣.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_折扣);
            this.lb_期初应收额.Location = new System.Drawing.Point(340, 141);
            this.lb_期初应收额.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_期初应收额);
            this.txt_期初应收额.Location = new System.Drawing.Point(428, 138);
            this.txt_期初应收额.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初应收额);
            this.lb_分类.Location = new System.Drawing.Point(8, 167);
            this.lb_分类.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_分类);
            this.txt_分类.Location = new System.Drawing.Point(96, 164);
            this.txt_分类.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_分类);
            this.btn_分类.Location = new System.Drawing.Point(250, 164);
            this.btn_分类.Size = new System.Drawing.Size(40, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_分类);
            this.label6.Location = new System.Drawing.Point(340, 167);
            this.label6.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label6);
            this.txt_期初预收额.Location = new System.Drawing.Point(428, 164);
            this.txt_期初预收额.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_期初预收额);
            this.lb_所属区域.Location = new System.Drawing.Point(8, 193);
            this.lb_所属区域.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_所属区域);
            this.txt_所属区域.Location = new System.Drawing.Point(96, 190);
            this.txt_所属区域.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_所属区域);
            this.btn_小资料.Location = new System.Drawing.Point(250, 190);
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.tabControlPanel_顾客资料.Controls.Add(this.btn_小资料);
            this.lb_应收额.Location = new System.Drawing.Point(340, 193);
            this.lb_应收额.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_应收额);
            this.txt_应收额.Location = new System.Drawing.Point(428, 190);
            this.txt_应收额.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_应收额);
            this.label9.Location = new System.Drawing.Point(8, 219);
            this.label9.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label9);
            this.txt_联系人.Location = new System.Drawing.Point(96, 216);
            this.txt_联系人.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系人);
            this.lb_预收款.Location = new System.Drawing.Point(340, 219);
            this.lb_预收款.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_预收款);
            this.txt_预收款.Location = new System.Drawing.Point(428, 216);
            this.txt_预收款.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_预收款);
            this.lb_联系电话.Location = new System.Drawing.Point(8, 245);
            this.lb_联系电话.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_联系电话);
            this.txt_联系电话.Location = new System.Drawing.Point(96, 242);
            this.txt_联系电话.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话);
            this.lb_积分.Location = new System.Drawing.Point(340, 245);
            this.lb_积分.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_积分);
            this.txt_积分.Location = new System.Drawing.Point(428, 242);
            this.txt_积分.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_积分);
            this.label10.Location = new System.Drawing.Point(8, 271);
            this.label10.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label10);
            this.txt_联系电话2.Location = new System.Drawing.Point(96, 268);
            this.txt_联系电话2.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_联系电话2);
            this.label13.Location = new System.Drawing.Point(340, 271);
            this.label13.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label13);
            this.txt_累计积分.Location = new System.Drawing.Point(428, 268);
            this.txt_累计积分.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计积分);
            this.label1.Location = new System.Drawing.Point(8, 297);
            this.label1.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label1);
            this.txt_传真.Location = new System.Drawing.Point(96, 294);
            this.txt_传真.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_传真);
            this.label14.Location = new System.Drawing.Point(340, 297);
            this.label14.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label14);
            this.txt_累计消费金额.Location = new System.Drawing.Point(428, 294);
            this.txt_累计消费金额.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_累计消费金额);
            this.label8.Location = new System.Drawing.Point(8, 323);
            this.label8.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label8);
            this.txt_QQ.Location = new System.Drawing.Point(96, 320);
            this.txt_QQ.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_QQ);
            this.label15.Location = new System.Drawing.Point(340, 323);
            this.label15.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.label15);
            this.txt_欠款限额.Location = new System.Drawing.Point(428, 320);
            this.txt_欠款限额.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_欠款限额);
            this.lb_顾客地址.Location = new System.Drawing.Point(8, 349);
            this.lb_顾客地址.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客地址);
            this.txt_顾客地址.Location = new System.Drawing.Point(96, 346);
            this.txt_顾客地址.Size = new System.Drawing.Size(482, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客地址);
            this.lb_顾客备注.Location = new System.Drawing.Point(8, 375);
            this.lb_顾客备注.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_顾客备注);
            this.txt_顾客备注.Location = new System.Drawing.Point(96, 372);
            this.txt_顾客备注.Size = new System.Drawing.Size(482, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.txt_顾客备注);
            this.chk_是否允许欠款.Location = new System.Drawing.Point(96, 398);
            this.chk_是否允许欠款.Size = new System.Drawing.Size(120, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否允许欠款);
            this.chk_是否积分.Location = new System.Drawing.Point(220, 398);
            this.chk_是否积分.Size = new System.Drawing.Size(90, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_是否积分);
            this.chk_已停用.Location = new System.Drawing.Point(314, 398);
            this.chk_已停用.Size = new System.Drawing.Size(80, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.chk_已停用);
            this.lb_默认顾客.Location = new System.Drawing.Point(428, 398);
            this.lb_默认顾客.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_默认顾客);
            this.lb_Msg.Location = new System.Drawing.Point(8, 427);
            this.lb_Msg.Size = new System.Drawing.Size(560, 20);
            this.tabControlPanel_顾客资料.Controls.Add(this.lb_Msg);
            this.cb_选定价格.Location = new System.Drawing.Point(96, 112);
            this.cb_选定价格.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_顾客资料.Controls.Add(this.cb_选定价格);
            this.dgv_Main.Location = new System.Drawing.Point(8, 8);
            this.dgv_Main.Size = new System.Drawing.Size(610, 400);
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            this.btn_新增.Location = new System.Drawing.Point(8, 416);
            this.btn_新增.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            this.btn_修改.Location = new System.Drawing.Point(88, 416);
            this.btn_修改.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            this.btn_删除.Location = new System.Drawing.Point(168, 416);
            this.btn_删除.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            this.ClientSize = new System.Drawing.Size(640, 580);
            // 
            // flow_Main: holds the pages, scrolling where the dialog is smaller
            // 
            this.flow_Main = new System.Windows.Forms.FlowLayoutPanel();
            this.flow_Main.AutoScroll = true;
            this.flow_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(630, 486);
            this.flow_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.flow_Main);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            // 
            // FrmD_InputCustomer
            // 
            this.Name = "FrmD_InputCustomer";
            this.Load += new System.EventHandler(this.FrmD_InputCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_生日)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_开户日期)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
