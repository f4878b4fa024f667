namespace Common
{
    partial class FrmD_拆分
    {

        /// <summary>
        /// 设计器部分缺失：代码用到的控件，分当前商品、下级商品、拆分数量三块摆放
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
            this.lb_售价_下级商品.Text = "";
            // 
            // groupPanel_当前商品
            // 
            this.groupPanel_当前商品.Name = "groupPanel_当前商品";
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
            // lb_品名_当前商品
            // 
            this.lb_品名_当前商品.Name = "lb_品名_当前商品";
            this.lb_品名_当前商品.Text = "";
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
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Text = "";
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Text = "单位";
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Text = "售价";
            // 
            // lb_换算说明_下级商品
            // 
            this.lb_换算说明_下级商品.Name = "lb_换算说明_下级商品";
            this.lb_换算说明_下级商品.Text = "";
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Text = "";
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
            this.lb_箭头标志.Text = "→";
            // 
            // txt_拆后数量
            // 
            this.txt_拆后数量.Name = "txt_拆后数量";
            this.txt_拆后数量.Text = "";
            // 
            // lb_拆后数量说明
            // 
            this.lb_拆后数量说明.Name = "lb_拆后数量说明";
            this.lb_拆后数量说明.Text = "拆后数量";
            // 
            // panel_商品转换
            // 
            this.panel_商品转换.Name = "panel_商品转换";
            // 
            // txt_仓库_当前商品
            // 
            this.txt_仓库_当前商品.Name = "txt_仓库_当前商品";
            this.txt_仓库_当前商品.Text = "";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "仓库";
            // 
            // txt_数量_当前商品
            // 
            this.txt_数量_当前商品.Name = "txt_数量_当前商品";
            this.txt_数量_当前商品.Text = "";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Text = "库存数量";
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
            this.lb_说明_选择下级商品.Text = "拆成";
            // 
            // lb_换算说明_下级单位
            // 
            this.lb_换算说明_下级单位.Name = "lb_换算说明_下级单位";
            this.lb_换算说明_下级单位.Text = "";
            // 
            // lb_换算比例
            // 
            this.lb_换算比例.Name = "lb_换算比例";
            this.lb_换算比例.Text = "";
            // 
            // btn_编辑下级商品
            // 
            this.btn_编辑下级商品.Name = "btn_编辑下级商品";
            this.btn_编辑下级商品.Text = "修改";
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
            // 
            // 
            // 布局：当前商品、下级商品、拆分数量
            // 
            this.groupPanel_当前商品.Location = new System.Drawing.Point(8, 8);
            this.groupPanel_当前商品.Size = new System.Drawing.Size(580, 72);
            this.panel_Main.Controls.Add(this.groupPanel_当前商品);
            this.groupPanel_下级商品.Location = new System.Drawing.Point(8, 86);
            this.groupPanel_下级商品.Size = new System.Drawing.Size(580, 100);
            this.panel_Main.Controls.Add(this.groupPanel_下级商品);
            this.panel_商品转换.Location = new System.Drawing.Point(8, 192);
            this.panel_商品转换.Size = new System.Drawing.Size(580, 40);
            this.panel_Main.Controls.Add(this.panel_商品转换);
            this.groupPanel_当前商品.Text = "当前商品";
            this.groupPanel_下级商品.Text = "下级商品";
            this.lb_品名_当前商品.Location = new System.Drawing.Point(6, 4);
            this.lb_品名_当前商品.Size = new System.Drawing.Size(170, 20);
            this.groupPanel_当前商品.Controls.Add(this.lb_品名_当前商品);
            this.label19.Location = new System.Drawing.Point(180, 4);
            this.label19.Size = new System.Drawing.Size(36, 20);
            this.groupPanel_当前商品.Controls.Add(this.label19);
            this.lb_规格_当前商品.Location = new System.Drawing.Point(218, 4);
            this.lb_规格_当前商品.Size = new System.Drawing.Size(110, 20);
            this.groupPanel_当前商品.Controls.Add(this.lb_规格_当前商品);
            this.label18.Location = new System.Drawing.Point(332, 4);
            this.label18.Size = new System.Drawing.Size(36, 20);
            this.groupPanel_当前商品.Controls.Add(this.label18);
            this.lb_单位_当前商品.Location = new System.Drawing.Point(370, 4);
            this.lb_单位_当前商品.Size = new System.Drawing.Size(60, 20);
            this.groupPanel_当前商品.Controls.Add(this.lb_单位_当前商品);
            this.label17.Location = new System.Drawing.Point(434, 4);
            this.label17.Size = new System.Drawing.Size(36, 20);
            this.groupPanel_当前商品.Controls.Add(this.label17);
            this.lb_售价_当前商品.Location = new System.Drawing.Point(472, 4);
            this.lb_售价_当前商品.Size = new System.Drawing.Size(90, 20);
            this.groupPanel_当前商品.Controls.Add(this.lb_售价_当前商品);
            this.label1.Location = new System.Drawing.Point(6, 30);
            this.label1.Size = new System.Drawing.Size(36, 20);
            this.groupPanel_当前商品.Controls.Add(this.label1);
            this.cb_仓库_当前商品.Location = new System.Drawing.Point(44, 28);
            this.cb_仓库_当前商品.Size = new System.Drawing.Size(130, 22);
            this.groupPanel_当前商品.Controls.Add(this.cb_仓库_当前商品);
            this.txt_仓库_当前商品.Location = new System.Drawing.Point(180, 30);
            this.txt_仓库_当前商品.Size = new System.Drawing.Size(100, 20);
            this.groupPanel_当前商品.Controls.Add(this.txt_仓库_当前商品);
            this.label2.Location = new System.Drawing.Point(292, 30);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.groupPanel_当前商品.Controls.Add(this.label2);
            this.txt_数量_当前商品.Location = new System.Drawing.Point(354, 30);
            this.txt_数量_当前商品.Size = new System.Drawing.Size(90, 20);
            this.groupPanel_当前商品.Controls.Add(this.txt_数量_当前商品);
            this.lb_说明_选择下级商品.Location = new System.Drawing.Point(6, 4);
            this.lb_说明_选择下级商品.Size = new System.Drawing.Size(36, 20);
            this.groupPanel_下级商品.Controls.Add(this.lb_说明_选择下级商品);
            this.cb_选择下级商品.Location = new System.Drawing.Point(44, 2);
            this.cb_选择下级商品.Size = new System.Drawing.Size(240, 22);
            this.groupPanel_下级商品.Controls.Add(this.cb_选择下级商品);
            this.btn_编辑下级商品.Location = new System.Drawing.Point(290, 2);
            this.btn_编辑下级商品.Size = new System.Drawing.Size(50, 22);
            this.groupPanel_下级商品.Controls.Add(this.btn_编辑下级商品);
            this.label24.Location = new System.Drawing.Point(6, 30);
            this.label24.Size = new System.Drawing.Size(36, 20);
            this.groupPanel_下级商品.Controls.Add(this.label24);
            this.txt_规格_下级商品.Location = new System.Drawing.Point(44, 28);
            this.txt_规格_下级商品.Size = new System.Drawing.Size(100, 22);
            this.groupPanel_下级商品.Controls.Add(this.txt_规格_下级商品);
            this.lb_规格_下级商品.Location = new System.Drawing.Point(148, 30);
            this.lb_规格_下级商品.Size = new System.Drawing.Size(90, 20);
            this.groupPanel_下级商品.Controls.Add(this.lb_规格_下级商品);
            this.label23.Location = new System.Drawing.Point(244, 30);
            this.label23.Size = new System.Drawing.Size(36, 20);
            this.groupPanel_下级商品.Controls.Add(this.label23);
            this.cb_单位_下级商品.Location = new System.Drawing.Point(282, 28);
            this.cb_单位_下级商品.Size = new System.Drawing.Size(70, 22);
            this.groupPanel_下级商品.Controls.Add(this.cb_单位_下级商品);
            this.btn_编辑单位_下级商品.Location = new System.Drawing.Point(354, 28);
            this.btn_编辑单位_下级商品.Size = new System.Drawing.Size(28, 23);
            this.groupPanel_下级商品.Controls.Add(this.btn_编辑单位_下级商品);
            this.lb_单位_下级商品.Location = new System.Drawing.Point(386, 30);
            this.lb_单位_下级商品.Size = new System.Drawing.Size(50, 20);
            this.groupPanel_下级商品.Controls.Add(this.lb_单位_下级商品);
            this.label16.Location = new System.Drawing.Point(440, 30);
            this.label16.Size = new System.Drawing.Size(36, 20);
            this.groupPanel_下级商品.Controls.Add(this.label16);
            this.txt_售价_下级商品.Location = new System.Drawing.Point(478, 28);
            this.txt_售价_下级商品.Size = new System.Drawing.Size(90, 22);
            this.groupPanel_下级商品.Controls.Add(this.txt_售价_下级商品);
            this.lb_售价_下级商品.Location = new System.Drawing.Point(478, 52);
            this.lb_售价_下级商品.Size = new System.Drawing.Size(90, 18);
            this.groupPanel_下级商品.Controls.Add(this.lb_售价_下级商品);
            this.lb_换算说明_下级商品.Location = new System.Drawing.Point(6, 56);
            this.lb_换算说明_下级商品.Size = new System.Drawing.Size(100, 20);
            this.groupPanel_下级商品.Controls.Add(this.lb_换算说明_下级商品);
            this.txt_拆分比例.Location = new System.Drawing.Point(108, 54);
            this.txt_拆分比例.Size = new System.Drawing.Size(70, 22);
            this.groupPanel_下级商品.Controls.Add(this.txt_拆分比例);
            this.lb_换算说明_下级单位.Location = new System.Drawing.Point(182, 56);
            this.lb_换算说明_下级单位.Size = new System.Drawing.Size(50, 20);
            this.groupPanel_下级商品.Controls.Add(this.lb_换算说明_下级单位);
            this.lb_换算比例.Location = new System.Drawing.Point(236, 56);
            this.lb_换算比例.Size = new System.Drawing.Size(60, 20);
            this.groupPanel_下级商品.Controls.Add(this.lb_换算比例);
            this.label14.Visible = false;
            this.groupPanel_下级商品.Controls.Add(this.label14);
            this.label22.Visible = false;
            this.groupPanel_下级商品.Controls.Add(this.label22);
            this.lb_拆分数量.Location = new System.Drawing.Point(6, 10);
            this.lb_拆分数量.Size = new System.Drawing.Size(60, 20);
            this.panel_商品转换.Controls.Add(this.lb_拆分数量);
            this.txt_拆分数量.Location = new System.Drawing.Point(68, 8);
            this.txt_拆分数量.Size = new System.Drawing.Size(80, 22);
            this.panel_商品转换.Controls.Add(this.txt_拆分数量);
            this.lb_箭头标志.Location = new System.Drawing.Point(152, 10);
            this.lb_箭头标志.Size = new System.Drawing.Size(20, 20);
            this.panel_商品转换.Controls.Add(this.lb_箭头标志);
            this.lb_拆后数量说明.Location = new System.Drawing.Point(176, 10);
            this.lb_拆后数量说明.Size = new System.Drawing.Size(60, 20);
            this.panel_商品转换.Controls.Add(this.lb_拆后数量说明);
            this.txt_拆后数量.Location = new System.Drawing.Point(238, 10);
            this.txt_拆后数量.Size = new System.Drawing.Size(80, 20);
            this.panel_商品转换.Controls.Add(this.txt_拆后数量);
            this.chk_指定批次.Location = new System.Drawing.Point(340, 8);
            this.chk_指定批次.Size = new System.Drawing.Size(100, 22);
            this.panel_商品转换.Controls.Add(this.chk_指定批次);
            this.ClientSize = new System.Drawing.Size(600, 330);
            this.lb_Caption.Text = "拆分商品";
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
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
