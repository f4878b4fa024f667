namespace Common
{
    partial class FrmD_拆分
    {
        private System.Windows.Forms.FlowLayoutPanel flow_Main;

        /// <summary>
        /// 设计器部分缺失：最简单的布局，代码用到的控件依次排列
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cb_选择下级商品 = new Common.MyComboBox();
            this.cb_单位_下级商品 = new Common.MyComboBox();
            this.txt_售价_下级商品 = new Frame.TextNumBox();
            this.txt_规格_下级商品 = new Frame.TextNumBox();
            this.lb_售价_下级商品 = new Frame.MyControls.LableLine();
            this.groupPanel_当前商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lb_售价_当前商品 = new Frame.MyControls.LableLine();
            this.lb_单位_当前商品 = new Frame.MyControls.LableLine();
            this.lb_规格_当前商品 = new Frame.MyControls.LableLine();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lb_品名_当前商品 = new System.Windows.Forms.Label();
            this.lb_单位_下级商品 = new Frame.MyControls.LableLine();
            this.lb_规格_下级商品 = new Frame.MyControls.LableLine();
            this.label24 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级商品 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.btn_编辑单位_下级商品 = new Common.btn_SmallDoc();
            this.lb_拆分数量 = new System.Windows.Forms.Label();
            this.txt_拆分数量 = new Frame.TextNumBox();
            this.lb_箭头标志 = new DevComponents.DotNetBar.LabelX();
            this.txt_拆后数量 = new Frame.MyControls.LableLine();
            this.lb_拆后数量说明 = new System.Windows.Forms.Label();
            this.panel_商品转换 = new DevComponents.DotNetBar.PanelEx();
            this.txt_仓库_当前商品 = new Frame.MyControls.LableLine();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_数量_当前商品 = new Frame.MyControls.LableLine();
            this.label2 = new System.Windows.Forms.Label();
            this.groupPanel_下级商品 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cb_仓库_当前商品 = new Common.MyComboBox();
            this.lb_说明_选择下级商品 = new System.Windows.Forms.Label();
            this.lb_换算说明_下级单位 = new System.Windows.Forms.Label();
            this.lb_换算比例 = new Frame.MyControls.LableLine();
            this.btn_编辑下级商品 = new DevComponents.DotNetBar.ButtonX();
            this.chk_指定批次 = new System.Windows.Forms.CheckBox();
            this.txt_拆分比例 = new Frame.TextNumBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // cb_选择下级商品
            // 
            this.cb_选择下级商品.Name = "cb_选择下级商品";
            this.cb_选择下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_选择下级商品_SelectedIndexChanged);
            // 
            // cb_单位_下级商品
            // 
            this.cb_单位_下级商品.Name = "cb_单位_下级商品";
            this.cb_单位_下级商品.option = "单位";
            this.cb_单位_下级商品.ContentType = Common.EnumContentType.小资料;
            this.cb_单位_下级商品.SelectedIndexChanged += new System.EventHandler(this.cb_单位_下级商品_SelectedIndexChanged);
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
            // lb_售价_下级商品
            // 
            this.lb_售价_下级商品.Name = "lb_售价_下级商品";
            this.lb_售价_下级商品.Text = "售价_下级商品";
            // 
            // groupPanel_当前商品
            // 
            this.groupPanel_当前商品.Name = "groupPanel_当前商品";
            // 
            // lb_售价_当前商品
            // 
            this.lb_售价_当前商品.Name = "lb_售价_当前商品";
            this.lb_售价_当前商品.Text = "售价_当前商品";
            // 
            // lb_单位_当前商品
            // 
            this.lb_单位_当前商品.Name = "lb_单位_当前商品";
            this.lb_单位_当前商品.Text = "单位_当前商品";
            // 
            // lb_规格_当前商品
            // 
            this.lb_规格_当前商品.Name = "lb_规格_当前商品";
            this.lb_规格_当前商品.Text = "规格_当前商品";
            // 
            // label19
            // 
            this.label19.Name = "label19";
            this.label19.Text = "label19";
            // 
            // label18
            // 
            this.label18.Name = "label18";
            this.label18.Text = "label18";
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Text = "label17";
            // 
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Text = "品名_当前商品";
            // 
            // lb_单位_下级商品
            // 
            this.lb_单位_下级商品.Name = "lb_单位_下级商品";
            this.lb_单位_下级商品.Text = "单位_下级商品";
            // 
            // lb_规格_下级商品
            // 
            this.lb_规格_下级商品.Name = "lb_规格_下级商品";
            this.lb_规格_下级商品.Text = "规格_下级商品";
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Text = "label24";
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Text = "label14";
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Text = "label23";
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Text = "label16";
            // 
            // lb_换算说明_下级商品
            // 
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            this.lb_换算说明_下级商品.Text = "换算说明_下级商品";
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Text = "label22";
            // 
            // btn_编辑单位_下级商品
            // 
            this.btn_编辑单位_下级商品.Name = "btn_编辑单位_下级商品";
            // 
            // lb_拆分数量
            // 
            this.lb_拆分数量.Name = "lb_拆分数量";
            this.lb_拆分数量.Text = "拆分数量";
            // 
            // txt_拆分数量
            // 
            this.txt_拆分数量.Name = "txt_拆分数量";
            this.txt_拆分数量.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拆分数量.TextChanged += new System.EventHandler(this.txt_拆分数量_TextChanged);
            // 
            // lb_箭头标志
            // 
            this.lb_箭头标志.Name = "lb_箭头标志";
            this.lb_箭头标志.Text = "箭头标志";
            // 
            // txt_拆后数量
            // 
            this.txt_拆后数量.Name = "txt_拆后数量";
            this.txt_拆后数量.Text = "拆后数量";
            // 
            // lb_拆后数量说明
            // 
            this.lb_拆后数量说明.Name = "lb_拆后数量说明";
            this.lb_拆后数量说明.Text = "拆后数量说明";
            // 
            // panel_商品转换
            // 
            this.panel_商品转换.Name = "panel_商品转换";
            // 
            // txt_仓库_当前商品
            // 
            this.txt_仓库_当前商品.Name = "txt_仓库_当前商品";
            this.txt_仓库_当前商品.Text = "仓库_当前商品";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "label1";
            // 
            // txt_数量_当前商品
            // 
            this.txt_数量_当前商品.Name = "txt_数量_当前商品";
            this.txt_数量_当前商品.Text = "数量_当前商品";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "label2";
            // 
            // groupPanel_下级商品
            // 
            this.groupPanel_下级商品.Name = "groupPanel_下级商品";
            // 
            // cb_仓库_当前商品
            // 
            this.cb_仓库_当前商品.Name = "cb_仓库_当前商品";
            this.cb_仓库_当前商品.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库_当前商品.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_当前商品_SelectedIndexChanged);
            // 
            // lb_说明_选择下级商品
            // 
            this.lb_说明_选择下级商品.Name = "lb_说明_选择下级商品";
            this.lb_说明_选择下级商品.Text = "说明_选择下级商品";
            // 
            // lb_换算说明_下级单位
            // 
            this.lb_换算说明_下级单位.Name = "lb_换算说明_下级单位";
            this.lb_换算说明_下级单位.Text = "换算说明_下级单位";
            // 
            // lb_换算比例
            // 
            this.lb_换算比例.Name = "lb_换算比例";
            this.lb_换算比例.Text = "换算比例";
            // 
            // btn_编辑下级商品
            // 
            this.btn_编辑下级商品.Name = "btn_编辑下级商品";
            this.btn_编辑下级商品.Text = "编辑下级商品";
            this.btn_编辑下级商品.Click += new System.EventHandler(this.btn_编辑下级商品_Click);
            // 
            // chk_指定批次
            // 
            this.chk_指定批次.Name = "chk_指定批次";
            this.chk_指定批次.Text = "指定批次";
            // 
            // txt_拆分比例
            // 
            this.txt_拆分比例.Name = "txt_拆分比例";
            this.txt_拆分比例.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_拆分比例.TextChanged += new System.EventHandler(this.txt_拆分比例_TextChanged);
            // 
            // flow_Main
            // 
            this.flow_Main = new System.Windows.Forms.FlowLayoutPanel();
            this.flow_Main.AutoScroll = true;
            this.flow_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flow_Main.Controls.Add(this.cb_选择下级商品);
            this.flow_Main.Controls.Add(this.cb_单位_下级商品);
            this.flow_Main.Controls.Add(this.txt_售价_下级商品);
            this.flow_Main.Controls.Add(this.txt_规格_下级商品);
            this.flow_Main.Controls.Add(this.lb_售价_下级商品);
            this.flow_Main.Controls.Add(this.groupPanel_当前商品);
            this.flow_Main.Controls.Add(this.lb_售价_当前商品);
            this.flow_Main.Controls.Add(this.lb_单位_当前商品);
            this.flow_Main.Controls.Add(this.lb_规格_当前商品);
            this.flow_Main.Controls.Add(this.label19);
            this.flow_Main.Controls.Add(this.label18);
            this.flow_Main.Controls.Add(this.label17);
            this.flow_Main.Controls.Add(this.lb_品名_当前商品);
            this.flow_Main.Controls.Add(this.lb_单位_下级商品);
            this.flow_Main.Controls.Add(this.lb_规格_下级商品);
            this.flow_Main.Controls.Add(this.label24);
            this.flow_Main.Controls.Add(this.label14);
            this.flow_Main.Controls.Add(this.label23);
            this.flow_Main.Controls.Add(this.label16);
            this.flow_Main.Controls.Add(this.lb_换算说明_下级商品);
            this.flow_Main.Controls.Add(this.label22);
            this.flow_Main.Controls.Add(this.btn_编辑单位_下级商品);
            this.flow_Main.Controls.Add(this.lb_拆分数量);
            this.flow_Main.Controls.Add(this.txt_拆分数量);
            this.flow_Main.Controls.Add(this.lb_箭头标志);
            this.flow_Main.Controls.Add(this.txt_拆后数量);
            this.flow_Main.Controls.Add(this.lb_拆后数量说明);
            this.flow_Main.Controls.Add(this.panel_商品转换);
            this.flow_Main.Controls.Add(this.txt_仓库_当前商品);
            this.flow_Main.Controls.Add(this.label1);
            this.flow_Main.Controls.Add(this.txt_数量_当前商品);
            this.flow_Main.Controls.Add(this.label2);
            this.flow_Main.Controls.Add(this.groupPanel_下级商品);
            this.flow_Main.Controls.Add(this.cb_仓库_当前商品);
            this.flow_Main.Controls.Add(this.lb_说明_选择下级商品);
            this.flow_Main.Controls.Add(this.lb_换算说明_下级单位);
            this.flow_Main.Controls.Add(this.lb_换算比例);
            this.flow_Main.Controls.Add(this.btn_编辑下级商品);
            this.flow_Main.Controls.Add(this.chk_指定批次);
            this.flow_Main.Controls.Add(this.txt_拆分比例);
            this.panel_Main.Controls.Add(this.flow_Main);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FrmD_拆分
            // 
            this.Name = "FrmD_拆分";
            this.Load += new System.EventHandler(this.FrmD_拆分数量_Load);
            this.Shown += new System.EventHandler(this.FrmD_拆分_Shown);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
