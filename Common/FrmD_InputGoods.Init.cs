namespace Common
{
    partial class FrmD_InputGoods
    {

        /// <summary>
        /// 设计器部分缺失：代码用到的控件，分三页摆放（商品资料、图片、设置多单位）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_品名 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_分类 = new System.Windows.Forms.Label();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_条码 = new System.Windows.Forms.Label();
            this.txt_条码 = new Frame.TextNumBox();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_规格 = new Frame.TextNumBox();
            this.lb_单位 = new System.Windows.Forms.Label();
            this.lb_零售价 = new System.Windows.Forms.Label();
            this.txt_零售价 = new Frame.TextNumBox();
            this.lb_参考售价 = new System.Windows.Forms.Label();
            this.txt_参考售价 = new Frame.TextNumBox();
            this.lb_特价 = new System.Windows.Forms.Label();
            this.txt_特价 = new Frame.TextNumBox();
            this.lb_预警下限 = new System.Windows.Forms.Label();
            this.txt_预警下限 = new Frame.TextNumBox();
            this.lb_品牌 = new System.Windows.Forms.Label();
            this.lb_商品备注 = new System.Windows.Forms.Label();
            this.btn_多条码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_是否特价商品 = new System.Windows.Forms.CheckBox();
            this.cb_单位 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btn_商品分类 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品分类 = new Frame.MyControls.LableLine();
            this.cb_副单位 = new Common.MyComboBox();
            this.lb_副单位 = new System.Windows.Forms.Label();
            this.txt_副单位比率 = new Frame.TextNumBox();
            this.panel_副单位 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_主单位 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_进价 = new System.Windows.Forms.Panel();
            this.lb_最新进价 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_品牌 = new Common.MyComboBox();
            this.btn_SmallDoc1 = new Common.btn_SmallDoc();
            this.txt_普通限价 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_最低限价 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_默认进价 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_删除图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.pic_商品 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.chk_不计算库存 = new System.Windows.Forms.CheckBox();
            this.txt_参考售价2 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_参考售价3 = new Frame.TextNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_商品折扣 = new Frame.TextNumBox();
            this.lab商品折扣提示 = new System.Windows.Forms.Label();
            this.lb_关于售价 = new System.Windows.Forms.LinkLabel();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine();
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine();
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine();
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine();
            this.lb_售价_上级商品 = new Frame.MyControls.LableLine();
            this.lb_单位_上级商品 = new Frame.MyControls.LableLine();
            this.lb_规格_上级商品 = new Frame.MyControls.LableLine();
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine();
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lb_换算说明_上级商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_上级商品 = new Frame.TextNumBox();
            this.txt_单位2_当前商品 = new System.Windows.Forms.Label();
            this.txt_换算比例_下级商品 = new Frame.TextNumBox();
            this.lb_单位2_下级商品 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.txt_规格_上级商品 = new Frame.TextNumBox();
            this.txt_售价_上级商品 = new Frame.TextNumBox();
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.cb_单位_上级商品 = new Common.MyComboBox();
            this.btn_编辑单位_上级商品 = new Common.btn_SmallDoc();
            this.btn_编辑单位_下级商品 = new Common.btn_SmallDoc();
            this.cb_单位_下级商品 = new Common.MyComboBox();
            this.cb_选择上级商品 = new Common.MyComboBox();
            this.cb_选择下级商品 = new Common.MyComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Panel_上级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel_下级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_关于多单位的说明 = new System.Windows.Forms.Label();
            this.txt_商品备注 = new Frame.TextNumBox();
            this.txt_积分金额 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_商家编码 = new Frame.TextNumBox();
            this.label27 = new System.Windows.Forms.Label();
            this.chk_设置上级商品 = new System.Windows.Forms.CheckBox();
            this.chk_设置下级商品 = new System.Windows.Forms.CheckBox();
            this.chk_启用序列号 = new System.Windows.Forms.CheckBox();
            this.tabItem_商品资料 = new DevComponents.DotNetBar.TabItem();
            this.tab_图片 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_设置多单位 = new DevComponents.DotNetBar.TabItem();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_商品)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Msg
            // 
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Text = "";
            // 
            // txt_品名
            // 
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_品名
            // 
            this.lb_品名.Name = "lb_品名";
            this.lb_品名.Text = "品名";
            // 
            // lb_分类
            // 
            this.lb_分类.Name = "lb_分类";
            this.lb_分类.Text = "分类";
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
            // lb_规格
            // 
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Text = "规格";
            // 
            // txt_规格
            // 
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_单位
            // 
            this.lb_单位.Name = "lb_单位";
            this.lb_单位.Text = "单位";
            // 
            // lb_零售价
            // 
            this.lb_零售价.Name = "lb_零售价";
            this.lb_零售价.Text = "零售价";
            // 
            // txt_零售价
            // 
            this.txt_零售价.Name = "txt_零售价";
            this.txt_零售价.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_参考售价
            // 
            this.lb_参考售价.Name = "lb_参考售价";
            this.lb_参考售价.Text = "批发价";
            // 
            // txt_参考售价
            // 
            this.txt_参考售价.Name = "txt_参考售价";
            this.txt_参考售价.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_特价
            // 
            this.lb_特价.Name = "lb_特价";
            this.lb_特价.Text = "特价";
            // 
            // txt_特价
            // 
            this.txt_特价.Name = "txt_特价";
            this.txt_特价.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_预警下限
            // 
            this.lb_预警下限.Name = "lb_预警下限";
            this.lb_预警下限.Text = "预警下限";
            // 
            // txt_预警下限
            // 
            this.txt_预警下限.Name = "txt_预警下限";
            this.txt_预警下限.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_品牌
            // 
            this.lb_品牌.Name = "lb_品牌";
            this.lb_品牌.Text = "品牌";
            // 
            // lb_商品备注
            // 
            this.lb_商品备注.Name = "lb_商品备注";
            this.lb_商品备注.Text = "商品备注";
            // 
            // btn_多条码
            // 
            this.btn_多条码.Name = "btn_多条码";
            this.btn_多条码.Text = "多条码";
            this.btn_多条码.Click += new System.EventHandler(this.btn_多条码_Click);
            // 
            // chk_已停用
            // 
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Text = "已停用";
            // 
            // chk_是否特价商品
            // 
            this.chk_是否特价商品.Name = "chk_是否特价商品";
            this.chk_是否特价商品.Text = "是否特价商品";
            // 
            // cb_单位
            // 
            this.cb_单位.Name = "cb_单位";
            this.cb_单位.option = "单位";
            this.cb_单位.ContentType = Common.EnumContentType.小资料;
            this.cb_单位.TextChanged += new System.EventHandler(this.cb_单位_TextChanged);
            // 
            // btn_小资料
            // 
            this.btn_小资料.Name = "btn_小资料";
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Name = "tabControlPanel1";
            // 
            // bar1
            // 
            this.bar1.Name = "bar1";
            // 
            // btn_商品分类
            // 
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Text = "商品分类";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            // 
            // txt_商品分类
            // 
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.Text = "商品分类";
            // 
            // cb_副单位
            // 
            this.cb_副单位.Name = "cb_副单位";
            this.cb_副单位.option = "单位";
            this.cb_副单位.ContentType = Common.EnumContentType.小资料;
            // 
            // lb_副单位
            // 
            this.lb_副单位.Name = "lb_副单位";
            this.lb_副单位.Text = "副单位";
            // 
            // txt_副单位比率
            // 
            this.txt_副单位比率.Name = "txt_副单位比率";
            this.txt_副单位比率.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // panel_副单位
            // 
            this.panel_副单位.Name = "panel_副单位";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.Text = "比率";
            // 
            // lb_主单位
            // 
            this.lb_主单位.Name = "lb_主单位";
            this.lb_主单位.Text = "主单位";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "(1副单位=?主单位)";
            // 
            // panel_进价
            // 
            this.panel_进价.Name = "panel_进价";
            // 
            // lb_最新进价
            // 
            this.lb_最新进价.Name = "lb_最新进价";
            this.lb_最新进价.Text = "最新进价";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "";
            // 
            // cb_品牌
            // 
            this.cb_品牌.Name = "cb_品牌";
            this.cb_品牌.option = "商品品牌";
            this.cb_品牌.ContentType = Common.EnumContentType.小资料;
            // 
            // btn_SmallDoc1
            // 
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            // 
            // txt_普通限价
            // 
            this.txt_普通限价.Name = "txt_普通限价";
            this.txt_普通限价.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "普通限价";
            // 
            // txt_最低限价
            // 
            this.txt_最低限价.Name = "txt_最低限价";
            this.txt_最低限价.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "最低限价";
            // 
            // txt_默认进价
            // 
            this.txt_默认进价.Name = "txt_默认进价";
            this.txt_默认进价.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "默认进价";
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Name = "tabControlPanel3";
            // 
            // btn_删除图片
            // 
            this.btn_删除图片.Name = "btn_删除图片";
            this.btn_删除图片.Text = "删除图片";
            this.btn_删除图片.Click += new System.EventHandler(this.btn_删除图片_Click);
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // pic_商品
            // 
            this.pic_商品.Name = "pic_商品";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "";
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "图片：jpg 文件";
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Text = "生成拼音码";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // chk_不计算库存
            // 
            this.chk_不计算库存.Name = "chk_不计算库存";
            this.chk_不计算库存.Text = "不计算库存";
            // 
            // txt_参考售价2
            // 
            this.txt_参考售价2.Name = "txt_参考售价2";
            this.txt_参考售价2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "参考售价2";
            // 
            // txt_参考售价3
            // 
            this.txt_参考售价3.Name = "txt_参考售价3";
            this.txt_参考售价3.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "参考售价3";
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Text = "商品折扣";
            // 
            // txt_商品折扣
            // 
            this.txt_商品折扣.Name = "txt_商品折扣";
            this.txt_商品折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lab商品折扣提示
            // 
            this.lab商品折扣提示.Name = "lab商品折扣提示";
            this.lab商品折扣提示.Text = "(0~1，如 0.85)";
            // 
            // lb_关于售价
            // 
            this.lb_关于售价.Name = "lb_关于售价";
            this.lb_关于售价.Text = "关于售价";
            this.lb_关于售价.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_关于售价_LinkClicked);
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Name = "tabControlPanel4";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Name = "groupPanel1";
            // 
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Text = "";
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Text = "规格";
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Text = "单位";
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Text = "售价";
            // 
            // lb_售价_当前商品
            // 
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Text = "";
            // 
            // lb_单位_当前商品
            // 
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Text = "";
            // 
            // lb_规格_当前商品
            // 
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Text = "";
            // 
            // lb_售价_下级商品
            // 
            this.lb_售价_下级商品.Name = "lb_售价_下级商品";
            this.lb_售价_下级商品.Text = "";
            // 
            // lb_售价_上级商品
            // 
            this.lb_售价_上级商品.Name = "lb_售价_上级商品";
            this.lb_售价_上级商品.Text = "";
            // 
            // lb_单位_上级商品
            // 
            this.lb_单位_上级商品.Name = "lb_单位_上级商品";
            this.lb_单位_上级商品.Text = "";
            // 
            // lb_规格_上级商品
            // 
            this.lb_规格_上级商品.Name = "lb_规格_上级商品";
            this.lb_规格_上级商品.Text = "";
            // 
            // lb_单位_下级商品
            // 
            this.lb_单位_下级商品.Name = "lb_单位_下级商品";
            this.lb_单位_下级商品.Text = "";
            // 
            // lb_规格_下级商品
            // 
            this.lb_规格_下级商品.Name = "lb_规格_下级商品";
            this.lb_规格_下级商品.Text = "";
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Text = "规格";
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Text = "单位";
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Text = "售价";
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Text = "规格";
            // 
            // label20
            // 
            this.label20.Name = "label20";
            this.label20.Text = "单位";
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Text = "售价";
            // 
            // lb_换算说明_上级商品
            // 
            this.lb_换算说明_上级商品.Name = "lb_换算说明_上级商品";
            this.lb_换算说明_上级商品.Text = "1 上级 =";
            // 
            // txt_换算比例_上级商品
            // 
            this.txt_换算比例_上级商品.Name = "txt_换算比例_上级商品";
            this.txt_换算比例_上级商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // txt_单位2_当前商品
            // 
            this.txt_单位2_当前商品.Name = "txt_单位2_当前商品";
            this.txt_单位2_当前商品.Text = "";
            // 
            // txt_换算比例_下级商品
            // 
            this.txt_换算比例_下级商品.Name = "txt_换算比例_下级商品";
            this.txt_换算比例_下级商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_单位2_下级商品
            // 
            this.lb_单位2_下级商品.Name = "lb_单位2_下级商品";
            this.lb_单位2_下级商品.Text = "";
            // 
            // lb_换算说明_下级商品
            // 
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            this.lb_换算说明_下级商品.Text = "1 当前 =";
            // 
            // txt_规格_上级商品
            // 
            this.txt_规格_上级商品.Name = "txt_规格_上级商品";
            this.txt_规格_上级商品.TextChanged += new System.EventHandler(this.txt_规格_上级商品_TextChanged);
            // 
            // txt_售价_上级商品
            // 
            this.txt_售价_上级商品.Name = "txt_售价_上级商品";
            this.txt_售价_上级商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // txt_售价_下级商品
            // 
            this.txt_售价_下级商品.Name = "txt_售价_下级商品";
            this.txt_售价_下级商品.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // txt_规格_下级商品
            // 
            this.txt_规格_下级商品.Name = "txt_规格_下级商品";
            this.txt_规格_下级商品.TextChanged += new System.EventHandler(this.txt_规格_下级商品_TextChanged);
            // 
            // cb_单位_上级商品
            // 
            this.cb_单位_上级商品.Name = "cb_单位_上级商品";
            this.cb_单位_上级商品.option = "单位";
            this.cb_单位_上级商品.ContentType = Common.EnumContentType.小资料;
            this.cb_单位_上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_上级商品_SelectedIndexChanged);
            this.cb_单位_上级商品.TextChanged += new System.EventHandler(this.cb_单位_上级商品_TextChanged);
            // 
            // btn_编辑单位_上级商品
            // 
            this.btn_编辑单位_上级商品.Name = "btn_编辑单位_上级商品";
            // 
            // btn_编辑单位_下级商品
            // 
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            // 
            // cb_单位_下级商品
            // 
            this.cb_单位_下级商品.Name = "cb_单位_下级商品";
            this.cb_单位_下级商品.option = "单位";
            this.cb_单位_下级商品.ContentType = Common.EnumContentType.小资料;
            this.cb_单位_下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
            this.cb_单位_下级商品.TextChanged += new System.EventHandler(this.cb_单位_下级商品_TextChanged);
            // 
            // cb_选择上级商品
            // 
            this.cb_选择上级商品.Name = "cb_选择上级商品";
            this.cb_选择上级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择上级商品_SelectedIndexChanged);
            // 
            // cb_选择下级商品
            // 
            this.cb_选择下级商品.Name = "cb_选择下级商品";
            this.cb_选择下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Text = "上级商品";
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Text = "下级商品";
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Text = "";
            // 
            // Panel_上级商品
            // 
            this.Panel_上级商品.Name = "Panel_上级商品";
            // 
            // panel_下级商品
            // 
            this.panel_下级商品.Name = "panel_下级商品";
            // 
            // lb_关于多单位的说明
            // 
            this.lb_关于多单位的说明.Name = "lb_关于多单位的说明";
            this.lb_关于多单位的说明.Text = "上级商品：大包装（如 箱）；下级商品：小包装（如 瓶）。换算比例：1 个大包装 = 几个小包装。";
            // 
            // txt_商品备注
            // 
            this.txt_商品备注.Name = "txt_商品备注";
            this.txt_商品备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_商品备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品备注_KeyDown);
            // 
            // txt_积分金额
            // 
            this.txt_积分金额.Name = "txt_积分金额";
            this.txt_积分金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Text = "积分金额";
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Text = "";
            // 
            // txt_商家编码
            // 
            this.txt_商家编码.Name = "txt_商家编码";
            this.txt_商家编码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.Text = "商家编码";
            // 
            // chk_设置上级商品
            // 
            this.chk_设置上级商品.Name = "chk_设置上级商品";
            this.chk_设置上级商品.Text = "设置上级商品";
            this.chk_设置上级商品.CheckedChanged += new System.EventHandler(this.chk_设置上级商品_CheckedChanged);
            // 
            // chk_设置下级商品
            // 
            this.chk_设置下级商品.Name = "chk_设置下级商品";
            this.chk_设置下级商品.Text = "设置下级商品";
            this.chk_设置下级商品.CheckedChanged += new System.EventHandler(this.chk_设置下级商品_CheckedChanged);
            // 
            // chk_启用序列号
            // 
            this.chk_启用序列号.Name = "chk_启用序列号";
            this.chk_启用序列号.Text = "启用序列号";
            this.tabItem_商品资料.Text = "商品资料";
            this.tab_图片.Text = "图片";
            this.tabItem_设置多单位.Text = "设置多单位";
            // 
            // 
            // 
            // 布局：三页（商品资料、图片、设置多单位）
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabItem_商品资料.AttachedControl = this.tabControlPanel1;
            this.tab_图片.AttachedControl = this.tabControlPanel3;
            this.tabItem_设置多单位.AttachedControl = this.tabControlPanel4;
            this.tabControlPanel1.TabItem = this.tabItem_商品资料;
            this.tabControlPanel3.TabItem = this.tab_图片;
            this.tabControlPanel4.TabItem = this.tabItem_设置多单位;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Tabs.Add(this.tabItem_商品资料);
            this.tabControl1.Tabs.Add(this.tab_图片);
            this.tabControl1.Tabs.Add(this.tabItem_设置多单位);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.lb_品名.Location = new System.Drawing.Point(8, 13);
            this.lb_品名.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.lb_品名);
            this.txt_品名.Location = new System.Drawing.Point(74, 10);
            this.txt_品名.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.txt_品名);
            this.lb_拼音码.Location = new System.Drawing.Point(8, 41);
            this.lb_拼音码.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.lb_拼音码);
            this.txt_拼音码.Location = new System.Drawing.Point(74, 38);
            this.txt_拼音码.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.txt_拼音码);
            this.btn_生成拼音码.Location = new System.Drawing.Point(228, 38);
            this.btn_生成拼音码.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel1.Controls.Add(this.btn_生成拼音码);
            this.lb_条码.Location = new System.Drawing.Point(8, 69);
            this.lb_条码.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.lb_条码);
            this.txt_条码.Location = new System.Drawing.Point(74, 66);
            this.txt_条码.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.txt_条码);
            this.btn_多条码.Location = new System.Drawing.Point(228, 66);
            this.btn_多条码.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel1.Controls.Add(this.btn_多条码);
            this.lb_规格.Location = new System.Drawing.Point(8, 97);
            this.lb_规格.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.lb_规格);
            this.txt_规格.Location = new System.Drawing.Point(74, 94);
            this.txt_规格.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.txt_规格);
            this.lb_单位.Location = new System.Drawing.Point(8, 125);
            this.lb_单位.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.lb_单位);
            this.cb_单位.Location = new System.Drawing.Point(74, 122);
            this.cb_单位.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.cb_单位);
            this.btn_小资料.Location = new System.Drawing.Point(228, 122);
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.tabControlPanel1.Controls.Add(this.btn_小资料);
            this.lb_副单位.Location = new System.Drawing.Point(8, 153);
            this.lb_副单位.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.lb_副单位);
            this.cb_副单位.Location = new System.Drawing.Point(74, 150);
            this.cb_副单位.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.cb_副单位);
            this.label3.Location = new System.Drawing.Point(8, 181);
            this.label3.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.txt_副单位比率.Location = new System.Drawing.Point(74, 178);
            this.txt_副单位比率.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.txt_副单位比率);
            this.lb_主单位.Location = new System.Drawing.Point(228, 178);
            this.lb_主单位.Size = new System.Drawing.Size(60, 22);
            this.tabControlPanel1.Controls.Add(this.lb_主单位);
            this.lb_品牌.Location = new System.Drawing.Point(8, 209);
            this.lb_品牌.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.lb_品牌);
            this.cb_品牌.Location = new System.Drawing.Point(74, 206);
            this.cb_品牌.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.cb_品牌);
            this.btn_SmallDoc1.Location = new System.Drawing.Point(228, 206);
            this.btn_SmallDoc1.Size = new System.Drawing.Size(28, 23);
            this.tabControlPanel1.Controls.Add(this.btn_SmallDoc1);
            this.btn_商品分类.Location = new System.Drawing.Point(4, 237);
            this.btn_商品分类.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel1.Controls.Add(this.btn_商品分类);
            this.txt_商品分类.Location = new System.Drawing.Point(74, 234);
            this.txt_商品分类.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.txt_商品分类);
            this.label27.Location = new System.Drawing.Point(8, 265);
            this.label27.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.label27);
            this.txt_商家编码.Location = new System.Drawing.Point(74, 262);
            this.txt_商家编码.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel1.Controls.Add(this.txt_商家编码);
            this.lb_零售价.Location = new System.Drawing.Point(300, 13);
            this.lb_零售价.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.lb_零售价);
            this.txt_零售价.Location = new System.Drawing.Point(372, 10);
            this.txt_零售价.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_零售价);
            this.lb_参考售价.Location = new System.Drawing.Point(300, 41);
            this.lb_参考售价.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.lb_参考售价);
            this.txt_参考售价.Location = new System.Drawing.Point(372, 38);
            this.txt_参考售价.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价);
            this.label10.Location = new System.Drawing.Point(300, 69);
            this.label10.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.label10);
            this.txt_参考售价2.Location = new System.Drawing.Point(372, 66);
            this.txt_参考售价2.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价2);
            this.label11.Location = new System.Drawing.Point(300, 97);
            this.label11.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.label11);
            this.txt_参考售价3.Location = new System.Drawing.Point(372, 94);
            this.txt_参考售价3.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_参考售价3);
            this.lb_特价.Location = new System.Drawing.Point(300, 125);
            this.lb_特价.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.lb_特价);
            this.txt_特价.Location = new System.Drawing.Point(372, 122);
            this.txt_特价.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_特价);
            this.label7.Location = new System.Drawing.Point(300, 153);
            this.label7.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.label7);
            this.txt_默认进价.Location = new System.Drawing.Point(372, 150);
            this.txt_默认进价.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_默认进价);
            this.label6.Location = new System.Drawing.Point(300, 181);
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.label6);
            this.txt_普通限价.Location = new System.Drawing.Point(372, 178);
            this.txt_普通限价.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_普通限价);
            this.label5.Location = new System.Drawing.Point(300, 209);
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.label5);
            this.txt_最低限价.Location = new System.Drawing.Point(372, 206);
            this.txt_最低限价.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_最低限价);
            this.lb_预警下限.Location = new System.Drawing.Point(300, 237);
            this.lb_预警下限.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.lb_预警下限);
            this.txt_预警下限.Location = new System.Drawing.Point(372, 234);
            this.txt_预警下限.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_预警下限);
            this.label12.Location = new System.Drawing.Point(300, 265);
            this.label12.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.label12);
            this.txt_商品折扣.Location = new System.Drawing.Point(372, 262);
            this.txt_商品折扣.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_商品折扣);
            this.lab商品折扣提示.Location = new System.Drawing.Point(476, 265);
            this.lab商品折扣提示.Size = new System.Drawing.Size(110, 20);
            this.tabControlPanel1.Controls.Add(this.lab商品折扣提示);
            this.label13.Location = new System.Drawing.Point(300, 293);
            this.label13.Size = new System.Drawing.Size(70, 20);
            this.tabControlPanel1.Controls.Add(this.label13);
            this.txt_积分金额.Location = new System.Drawing.Point(372, 290);
            this.txt_积分金额.Size = new System.Drawing.Size(100, 22);
            this.tabControlPanel1.Controls.Add(this.txt_积分金额);
            this.lb_商品备注.Location = new System.Drawing.Point(8, 299);
            this.lb_商品备注.Size = new System.Drawing.Size(64, 20);
            this.tabControlPanel1.Controls.Add(this.lb_商品备注);
            this.txt_商品备注.Location = new System.Drawing.Point(74, 296);
            this.txt_商品备注.Size = new System.Drawing.Size(218, 22);
            this.tabControlPanel1.Controls.Add(this.txt_商品备注);
            this.chk_已停用.Location = new System.Drawing.Point(8, 326);
            this.chk_已停用.Size = new System.Drawing.Size(100, 20);
            this.tabControlPanel1.Controls.Add(this.chk_已停用);
            this.chk_是否特价商品.Location = new System.Drawing.Point(120, 326);
            this.chk_是否特价商品.Size = new System.Drawing.Size(110, 20);
            this.tabControlPanel1.Controls.Add(this.chk_是否特价商品);
            this.chk_不计算库存.Location = new System.Drawing.Point(232, 326);
            this.chk_不计算库存.Size = new System.Drawing.Size(100, 20);
            this.tabControlPanel1.Controls.Add(this.chk_不计算库存);
            this.chk_启用序列号.Location = new System.Drawing.Point(344, 326);
            this.chk_启用序列号.Size = new System.Drawing.Size(100, 20);
            this.tabControlPanel1.Controls.Add(this.chk_启用序列号);
            this.lb_关于售价.Location = new System.Drawing.Point(456, 328);
            this.lb_关于售价.Size = new System.Drawing.Size(80, 20);
            this.tabControlPanel1.Controls.Add(this.lb_关于售价);
            this.lb_Msg.Location = new System.Drawing.Point(8, 350);
            this.lb_Msg.Size = new System.Drawing.Size(460, 18);
            this.tabControlPanel1.Controls.Add(this.lb_Msg);
            this.panel_副单位.Visible = false;
            this.tabControlPanel1.Controls.Add(this.panel_副单位);
            this.panel_进价.Visible = false;
            this.tabControlPanel1.Controls.Add(this.panel_进价);
            this.lb_最新进价.Visible = false;
            this.tabControlPanel1.Controls.Add(this.lb_最新进价);
            this.label4.Visible = false;
            this.tabControlPanel1.Controls.Add(this.label4);
            this.label1.Visible = false;
            this.tabControlPanel1.Controls.Add(this.label1);
            this.label9.Visible = false;
            this.tabControlPanel1.Controls.Add(this.label9);
            this.bar1.Visible = false;
            this.tabControlPanel1.Controls.Add(this.bar1);
            this.lb_分类.Visible = false;
            this.tabControlPanel1.Controls.Add(this.lb_分类);
            this.label14.Visible = false;
            this.tabControlPanel1.Controls.Add(this.label14);
            this.pic_商品.Location = new System.Drawing.Point(10, 10);
            this.pic_商品.Size = new System.Drawing.Size(320, 240);
            this.tabControlPanel3.Controls.Add(this.pic_商品);
            this.pic_商品.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_商品.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btn_选择图片.Location = new System.Drawing.Point(340, 10);
            this.btn_选择图片.Size = new System.Drawing.Size(90, 24);
            this.tabControlPanel3.Controls.Add(this.btn_选择图片);
            this.btn_删除图片.Location = new System.Drawing.Point(340, 40);
            this.btn_删除图片.Size = new System.Drawing.Size(90, 24);
            this.tabControlPanel3.Controls.Add(this.btn_删除图片);
            this.label8.Location = new System.Drawing.Point(340, 72);
            this.label8.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel3.Controls.Add(this.label8);
            this.label2.Location = new System.Drawing.Point(340, 96);
            this.label2.Size = new System.Drawing.Size(150, 20);
            this.tabControlPanel3.Controls.Add(this.label2);
            this.lb_关于多单位的说明.Location = new System.Drawing.Point(8, 6);
            this.lb_关于多单位的说明.Size = new System.Drawing.Size(580, 34);
            this.tabControlPanel4.Controls.Add(this.lb_关于多单位的说明);
            this.groupPanel1.Location = new System.Drawing.Point(8, 42);
            this.groupPanel1.Size = new System.Drawing.Size(580, 56);
            this.tabControlPanel4.Controls.Add(this.groupPanel1);
            this.lb_品名_当前商品.Location = new System.Drawing.Point(6, 6);
            this.lb_品名_当前商品.Size = new System.Drawing.Size(150, 20);
            this.groupPanel1.Controls.Add(this.lb_品名_当前商品);
            this.label19.Location = new System.Drawing.Point(160, 6);
            this.label19.Size = new System.Drawing.Size(36, 20);
            this.groupPanel1.Controls.Add(this.label19);
            this.lb_规格_当前商品.Location = new System.Drawing.Point(198, 6);
            this.lb_规格_当前商品.Size = new System.Drawing.Size(90, 20);
            this.groupPanel1.Controls.Add(this.lb_规格_当前商品);
            this.label18.Location = new System.Drawing.Point(292, 6);
            this.label18.Size = new System.Drawing.Size(36, 20);
            this.groupPanel1.Controls.Add(this.label18);
            this.lb_单位_当前商品.Location = new System.Drawing.Point(330, 6);
            this.lb_单位_当前商品.Size = new System.Drawing.Size(70, 20);
            this.groupPanel1.Controls.Add(this.lb_单位_当前商品);
            this.label17.Location = new System.Drawing.Point(404, 6);
            this.label17.Size = new System.Drawing.Size(36, 20);
            this.groupPanel1.Controls.Add(this.label17);
            this.lb_售价_当前商品.Location = new System.Drawing.Point(442, 6);
            this.lb_售价_当前商品.Size = new System.Drawing.Size(80, 20);
            this.groupPanel1.Controls.Add(this.lb_售价_当前商品);
            this.txt_单位2_当前商品.Location = new System.Drawing.Point(526, 6);
            this.txt_单位2_当前商品.Size = new System.Drawing.Size(40, 20);
            this.groupPanel1.Controls.Add(this.txt_单位2_当前商品);
            this.chk_设置上级商品.Location = new System.Drawing.Point(8, 104);
            this.chk_设置上级商品.Size = new System.Drawing.Size(200, 20);
            this.tabControlPanel4.Controls.Add(this.chk_设置上级商品);
            this.Panel_上级商品.Location = new System.Drawing.Point(8, 126);
            this.Panel_上级商品.Size = new System.Drawing.Size(580, 84);
            this.tabControlPanel4.Controls.Add(this.Panel_上级商品);
            this.label16.Location = new System.Drawing.Point(6, 6);
            this.label16.Size = new System.Drawing.Size(60, 20);
            this.Panel_上级商品.Controls.Add(this.label16);
            this.cb_选择上级商品.Location = new System.Drawing.Point(68, 4);
            this.cb_选择上级商品.Size = new System.Drawing.Size(220, 22);
            this.Panel_上级商品.Controls.Add(this.cb_选择上级商品);
            this.label24.Location = new System.Drawing.Point(296, 6);
            this.label24.Size = new System.Drawing.Size(36, 20);
            this.Panel_上级商品.Controls.Add(this.label24);
            this.txt_规格_上级商品.Location = new System.Drawing.Point(334, 4);
            this.txt_规格_上级商品.Size = new System.Drawing.Size(90, 22);
            this.Panel_上级商品.Controls.Add(this.txt_规格_上级商品);
            this.lb_规格_上级商品.Location = new System.Drawing.Point(334, 58);
            this.lb_规格_上级商品.Size = new System.Drawing.Size(90, 18);
            this.Panel_上级商品.Controls.Add(this.lb_规格_上级商品);
            this.label21.Location = new System.Drawing.Point(430, 6);
            this.label21.Size = new System.Drawing.Size(36, 20);
            this.Panel_上级商品.Controls.Add(this.label21);
            this.cb_单位_上级商品.Location = new System.Drawing.Point(468, 4);
            this.cb_单位_上级商品.Size = new System.Drawing.Size(70, 22);
            this.Panel_上级商品.Controls.Add(this.cb_单位_上级商品);
            this.btn_编辑单位_上级商品.Location = new System.Drawing.Point(540, 4);
            this.btn_编辑单位_上级商品.Size = new System.Drawing.Size(28, 23);
            this.Panel_上级商品.Controls.Add(this.btn_编辑单位_上级商品);
            this.lb_单位_上级商品.Location = new System.Drawing.Point(468, 58);
            this.lb_单位_上级商品.Size = new System.Drawing.Size(70, 18);
            this.Panel_上级商品.Controls.Add(this.lb_单位_上级商品);
            this.label23.Location = new System.Drawing.Point(6, 34);
            this.label23.Size = new System.Drawing.Size(36, 20);
            this.Panel_上级商品.Controls.Add(this.label23);
            this.txt_售价_上级商品.Location = new System.Drawing.Point(44, 32);
            this.txt_售价_上级商品.Size = new System.Drawing.Size(80, 22);
            this.Panel_上级商品.Controls.Add(this.txt_售价_上级商品);
            this.lb_售价_上级商品.Location = new System.Drawing.Point(128, 34);
            this.lb_售价_上级商品.Size = new System.Drawing.Size(80, 18);
            this.Panel_上级商品.Controls.Add(this.lb_售价_上级商品);
            this.lb_换算说明_上级商品.Location = new System.Drawing.Point(212, 34);
            this.lb_换算说明_上级商品.Size = new System.Drawing.Size(70, 20);
            this.Panel_上级商品.Controls.Add(this.lb_换算说明_上级商品);
            this.txt_换算比例_上级商品.Location = new System.Drawing.Point(284, 32);
            this.txt_换算比例_上级商品.Size = new System.Drawing.Size(70, 22);
            this.Panel_上级商品.Controls.Add(this.txt_换算比例_上级商品);
            this.chk_设置下级商品.Location = new System.Drawing.Point(8, 214);
            this.chk_设置下级商品.Size = new System.Drawing.Size(200, 20);
            this.tabControlPanel4.Controls.Add(this.chk_设置下级商品);
            this.panel_下级商品.Location = new System.Drawing.Point(8, 236);
            this.panel_下级商品.Size = new System.Drawing.Size(580, 84);
            this.tabControlPanel4.Controls.Add(this.panel_下级商品);
            this.label26.Location = new System.Drawing.Point(6, 6);
            this.label26.Size = new System.Drawing.Size(60, 20);
            this.panel_下级商品.Controls.Add(this.label26);
            this.cb_选择下级商品.Location = new System.Drawing.Point(68, 4);
            this.cb_选择下级商品.Size = new System.Drawing.Size(220, 22);
            this.panel_下级商品.Controls.Add(this.cb_选择下级商品);
            this.label22.Location = new System.Drawing.Point(296, 6);
            this.label22.Size = new System.Drawing.Size(36, 20);
            this.panel_下级商品.Controls.Add(this.label22);
            this.txt_规格_下级商品.Location = new System.Drawing.Point(334, 4);
            this.txt_规格_下级商品.Size = new System.Drawing.Size(90, 22);
            this.panel_下级商品.Controls.Add(this.txt_规格_下级商品);
            this.lb_规格_下级商品.Location = new System.Drawing.Point(334, 58);
            this.lb_规格_下级商品.Size = new System.Drawing.Size(90, 18);
            this.panel_下级商品.Controls.Add(this.lb_规格_下级商品);
            this.label20.Location = new System.Drawing.Point(430, 6);
            this.label20.Size = new System.Drawing.Size(36, 20);
            this.panel_下级商品.Controls.Add(this.label20);
            this.cb_单位_下级商品.Location = new System.Drawing.Point(468, 4);
            this.cb_单位_下级商品.Size = new System.Drawing.Size(70, 22);
            this.panel_下级商品.Controls.Add(this.cb_单位_下级商品);
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(540, 4);
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(28, 23);
            this.panel_下级商品.Controls.Add(this.btn_编辑单位_下级商品);
            this.lb_单位_下级商品.Location = new System.Drawing.Point(468, 58);
            this.lb_单位_下级商品.Size = new System.Drawing.Size(70, 18);
            this.panel_下级商品.Controls.Add(this.lb_单位_下级商品);
            this.label15.Location = new System.Drawing.Point(6, 34);
            this.label15.Size = new System.Drawing.Size(36, 20);
            this.panel_下级商品.Controls.Add(this.label15);
            this.txt_售价_下级商品.Location = new System.Drawing.Point(44, 32);
            this.txt_售价_下级商品.Size = new System.Drawing.Size(80, 22);
            this.panel_下级商品.Controls.Add(this.txt_售价_下级商品);
            this.lb_售价_下级商品.Location = new System.Drawing.Point(128, 34);
            this.lb_售价_下级商品.Size = new System.Drawing.Size(80, 18);
            this.panel_下级商品.Controls.Add(this.lb_售价_下级商品);
            this.lb_换算说明_下级商品.Location = new System.Drawing.Point(212, 34);
            this.lb_换算说明_下级商品.Size = new System.Drawing.Size(70, 20);
            this.panel_下级商品.Controls.Add(this.lb_换算说明_下级商品);
            this.txt_换算比例_下级商品.Location = new System.Drawing.Point(284, 32);
            this.txt_换算比例_下级商品.Size = new System.Drawing.Size(70, 22);
            this.panel_下级商品.Controls.Add(this.txt_换算比例_下级商品);
            this.lb_单位2_下级商品.Location = new System.Drawing.Point(358, 34);
            this.lb_单位2_下级商品.Size = new System.Drawing.Size(70, 20);
            this.panel_下级商品.Controls.Add(this.lb_单位2_下级商品);
            this.label25.Visible = false;
            this.tabControlPanel4.Controls.Add(this.label25);
            this.Panel_上级商品.Enabled = false;
            this.panel_下级商品.Enabled = false;
            this.panel_Main.Controls.Add(this.tabControl1);
            this.ClientSize = new System.Drawing.Size(620, 470);
            this.lb_Caption.Text = "商品资料";
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            // 
            // FrmD_InputGoods
            // 
            this.Name = "FrmD_InputGoods";
            this.Load += new System.EventHandler(this.FrmD_InputGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_商品)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
