/*
 * Builds the supplier dialog: a two-column details tab and an extra-info grid tab.
 */
namespace Common
{
    partial class FrmD_InputSupplier
    {
        private System.Windows.Forms.FlowLayoutPanel flow_Main;

        /// <summary>
        /// 设计器部分缺失：代码用到的控件，供应商资料页两列、每个框在它的标签右边
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.txt_拼音码 = new Frame.TextNumBox();
            this.lb_拼音码 = new System.Windows.Forms.Label();
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_地址 = new System.Windows.Forms.Label();
            this.txt_地址 = new Frame.TextNumBox();
            this.lb_联系人 = new System.Windows.Forms.Label();
            this.txt_联系人 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.txt_供应商备注 = new Frame.TextNumBox();
            this.lb_供应商备注 = new System.Windows.Forms.Label();
            this.lb_应付额 = new System.Windows.Forms.Label();
            this.txt_应付额 = new Frame.TextNumBox();
            this.lb_期初应付额 = new System.Windows.Forms.Label();
            this.txt_期初应付额 = new Frame.TextNumBox();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.chk_默认供应商 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_供应商分类 = new Common.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.txt_税号 = new Frame.TextNumBox();
            this.txt_帐号 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_供应商资料 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel_附加信息 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.lb_预付款 = new System.Windows.Forms.Label();
            this.txt_预付款 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.cb_默认付款方式 = new Common.MyComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_联系电话2 = new Frame.TextNumBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_采购折扣 = new Frame.TextNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_期初预付额 = new Frame.TextNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.信息ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabItem_供应商资料 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_附加信息 = new DevComponents.DotNetBar.TabItem();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Msg
            // 
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Text = "";
            // 
            // txt_拼音码
            // 
            this.txt_拼音码.Name = "txt_拼音码";
            // 
            // lb_拼音码
            // 
            this.lb_拼音码.Name = "lb_拼音码";
            this.lb_拼音码.Text = "拼音码";
            // 
            // lb_名称
            // 
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Text = "名称";
            // 
            // txt_名称
            // 
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_地址
            // 
            this.lb_地址.Name = "lb_地址";
            this.lb_地址.Text = "地址";
            // 
            // txt_地址
            // 
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_联系人
            // 
            this.lb_联系人.Name = "lb_联系人";
            this.lb_联系人.Text = "联系人";
            // 
            // txt_联系人
            // 
            this.txt_联系人.Name = "txt_联系人";
            this.txt_联系人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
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
            // txt_供应商备注
            // 
            this.txt_供应商备注.Name = "txt_供应商备注";
            this.txt_供应商备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_供应商备注
            // 
            this.lb_供应商备注.Name = "lb_供应商备注";
            this.lb_供应商备注.Text = "供应商备注";
            // 
            // lb_应付额
            // 
            this.lb_应付额.Name = "lb_应付额";
            this.lb_应付额.Text = "应付额";
            // 
            // txt_应付额
            // 
            this.txt_应付额.Name = "txt_应付额";
            this.txt_应付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // lb_期初应付额
            // 
            this.lb_期初应付额.Name = "lb_期初应付额";
            this.lb_期初应付额.Text = "期初应付额";
            // 
            // txt_期初应付额
            // 
            this.txt_期初应付额.Name = "txt_期初应付额";
            this.txt_期初应付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // chk_已停用
            // 
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Text = "已停用";
            // 
            // chk_默认供应商
            // 
            this.chk_默认供应商.Name = "chk_默认供应商";
            this.chk_默认供应商.Text = "默认供应商";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.Text = "供应商分类";
            // 
            // txt_供应商分类
            // 
            this.txt_供应商分类.Name = "txt_供应商分类";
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
            // txt_税号
            // 
            this.txt_税号.Name = "txt_税号";
            this.txt_税号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // txt_帐号
            // 
            this.txt_帐号.Name = "txt_帐号";
            this.txt_帐号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.Text = "税号";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.Text = "帐号";
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            // 
            // tabControlPanel_供应商资料
            // 
            this.tabControlPanel_供应商资料.Name = "tabControlPanel_供应商资料";
            // 
            // tabControlPanel_附加信息
            // 
            this.tabControlPanel_附加信息.Name = "tabControlPanel_附加信息";
            // 
            // dgv_Main
            // 
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.Columns.Add(this.信息ID);
            this.dgv_Main.Columns.Add(this.供应商ID);
            this.dgv_Main.Columns.Add(this.名称);
            this.dgv_Main.Columns.Add(this.信息);
            // 
            // btn_删除
            // 
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Text = "删除";
            // 
            // btn_修改
            // 
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Text = "修改";
            // 
            // btn_新增
            // 
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Text = "新增";
            // 
            // lb_预付款
            // 
            this.lb_预付款.Name = "lb_预付款";
            this.lb_预付款.Text = "预付款";
            // 
            // txt_预付款
            // 
            this.txt_预付款.Name = "txt_预付款";
            this.txt_预付款.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.Text = "label6";
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.Text = "默认付款方式";
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Text = "生成拼音码";
            // 
            // cb_默认付款方式
            // 
            this.cb_默认付款方式.Name = "cb_默认付款方式";
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "联系电话2";
            // 
            // txt_联系电话2
            // 
            this.txt_联系电话2.Name = "txt_联系电话2";
            this.txt_联系电话2.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "label9";
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.Text = "采购折扣";
            // 
            // txt_采购折扣
            // 
            this.txt_采购折扣.Name = "txt_采购折扣";
            this.txt_采购折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Text = "期初预付额";
            // 
            // txt_期初预付额
            // 
            this.txt_期初预付额.Name = "txt_期初预付额";
            this.txt_期初预付额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Text = "label12";
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Text = "label13";
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Text = "label14";
            this.tabItem_供应商资料.Text = "供应商资料";
            this.tabItem_附加信息.Text = "附加信息";
            this.信息ID.Name = "信息ID";
            this.信息ID.HeaderText = "信息ID";
            this.信息ID.DataPropertyName = "信息ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.DataPropertyName = "供应商ID";
            this.名称.Name = "名称";
            this.名称.HeaderText = "名称";
            this.名称.DataPropertyName = "名称";
            this.信息.Name = "信息";
            this.信息.HeaderText = "信息";
            this.信息.DataPropertyName = "信息";
            // 
            // 布局：两页（供应商资料：每个框在它的标签右边，两列；附加信息：列表和它的按钮）
            // 
            this.tabItem_供应商资料.AttachedControl = this.tabControlPanel_供应商资料;
            this.tabItem_附加信息.AttachedControl = this.tabControlPanel_附加信息;
            this.tabControlPanel_供应商资料.TabItem = this.tabItem_供应商资料;
            this.tabControlPanel_附加信息.TabItem = this.tabItem_附加信息;
            this.tabControlPanel_供应商资料.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_附加信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Tabs.Add(this.tabItem_供应商资料);
            this.tabControl1.Tabs.Add(this.tabItem_附加信息);
            this.tabControl1.Controls.Add(this.tabControlPanel_供应商资料);
            this.tabControl1.Controls.Add(this.tabControlPanel_附加信息);
            this.lb_名称.Location = new System.Drawing.Point(8, 11);
            this.lb_名称.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_名称);
            this.txt_名称.Location = new System.Drawing.Point(96, 8);
            this.txt_名称.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_名称);
            this.lb_期初应付额.Location = new System.Drawing.Point(340, 11);
            this.lb_期初应付额.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_期初应付额);
            this.txt_期初应付额.Location = new System.Drawing.Point(428, 8);
            this.txt_期初应付额.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初应付额);
            this.lb_拼音码.Location = new System.Drawing.Point(8, 37);
            this.lb_拼音码.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_拼音码);
            this.txt_拼音码.Location = new System.Drawing.Point(96, 34);
            this.txt_拼音码.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_拼音码);
            this.btn_生成拼音码.Location = new System.Drawing.Point(250, 34);
            this.btn_生成拼音码.Size = new System.Drawing.Size(84, 23);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_生成拼音码);
            this.label11.Location = new System.Drawing.Point(340, 37);
            this.label11.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.label11);
            this.txt_期初预付额.Location = new System.Drawing.Point(428, 34);
            this.txt_期初预付额.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_期初预付额);
            this.label1.Location = new System.Drawing.Point(8, 63);
            this.label1.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.label1);
            this.txt_供应商分类.Location = new System.Drawing.Point(96, 60);
            this.txt_供应商分类.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商分类);
            this.btn_小资料.Location = new System.Drawing.Point(250, 60);
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.tabControlPanel_供应商资料.Controls.Add(this.btn_小资料);
            this.lb_应付额.Location = new System.Drawing.Point(340, 63);
            this.lb_应付额.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_应付额);
            this.txt_应付额.Location = new System.Drawing.Point(428, 60);
            this.txt_应付额.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_应付额);
            this.lb_联系人.Location = new System.Drawing.Point(8, 89);
            this.lb_联系人.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系人);
            this.txt_联系人.Location = new System.Drawing.Point(96, 86);
            this.txt_联系人.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系人);
            this.lb_预付款.Location = new System.Drawing.Point(340, 89);
            this.lb_预付款.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_预付款);
            this.txt_预付款.Location = new System.Drawing.Point(428, 86);
            this.txt_预付款.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_预付款);
            this.lb_联系电话.Location = new System.Drawing.Point(8, 115);
            this.lb_联系电话.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_联系电话);
            this.txt_联系电话.Location = new System.Drawing.Point(96, 112);
            this.txt_联系电话.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话);
            this.label10.Location = new System.Drawing.Point(340, 115);
            this.label10.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.label10);
            this.txt_采购折扣.Location = new System.Drawing.Point(428, 112);
            this.txt_采购折扣.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_采购折扣);
            this.label8.Location = new System.Drawing.Point(8, 141);
            this.label8.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.label8);
            this.txt_联系电话2.Location = new System.Drawing.Point(96, 138);
            this.txt_联系电话2.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_联系电话2);
            this.label7.Location = new System.Drawing.Point(340, 141);
            this.label7.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.label7);
            this.cb_默认付款方式.Location = new System.Drawing.Point(428, 138);
            this.cb_默认付款方式.Size = new System.Drawing.Size(150, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.cb_默认付款方式);
            this.lb_地址.Location = new System.Drawing.Point(8, 167);
            this.lb_地址.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_地址);
            this.txt_地址.Location = new System.Drawing.Point(96, 164);
            this.txt_地址.Size = new System.Drawing.Size(482, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_地址);
            this.label5.Location = new System.Drawing.Point(8, 193);
            this.label5.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.label5);
            this.txt_税号.Location = new System.Drawing.Point(96, 190);
            this.txt_税号.Size = new System.Drawing.Size(482, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_税号);
            this.label4.Location = new System.Drawing.Point(8, 219);
            this.label4.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.label4);
            this.txt_帐号.Location = new System.Drawing.Point(96, 216);
            this.txt_帐号.Size = new System.Drawing.Size(482, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_帐号);
            this.lb_供应商备注.Location = new System.Drawing.Point(8, 245);
            this.lb_供应商备注.Size = new System.Drawing.Size(86, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_供应商备注);
            this.txt_供应商备注.Location = new System.Drawing.Point(96, 242);
            this.txt_供应商备注.Size = new System.Drawing.Size(482, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.txt_供应商备注);
            this.chk_已停用.Location = new System.Drawing.Point(96, 268);
            this.chk_已停用.Size = new System.Drawing.Size(90, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_已停用);
            this.chk_默认供应商.Location = new System.Drawing.Point(196, 268);
            this.chk_默认供应商.Size = new System.Drawing.Size(120, 22);
            this.tabControlPanel_供应商资料.Controls.Add(this.chk_默认供应商);
            this.lb_Msg.Location = new System.Drawing.Point(8, 297);
            this.lb_Msg.Size = new System.Drawing.Size(560, 20);
            this.tabControlPanel_供应商资料.Controls.Add(this.lb_Msg);
            this.dgv_Main.Location = new System.Drawing.Point(8, 8);
            this.dgv_Main.Size = new System.Drawing.Size(610, 260);
            this.tabControlPanel_附加信息.Controls.Add(this.dgv_Main);
            this.btn_新增.Location = new System.Drawing.Point(8, 276);
            this.btn_新增.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_新增);
            this.btn_修改.Location = new System.Drawing.Point(88, 276);
            this.btn_修改.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_修改);
            this.btn_删除.Location = new System.Drawing.Point(168, 276);
            this.btn_删除.Size = new System.Drawing.Size(70, 23);
            this.tabControlPanel_附加信息.Controls.Add(this.btn_删除);
            this.ClientSize = new System.Drawing.Size(640, 440);
            // 
            // flow_Main: holds the pages, scrolling where the dialog is smaller
            // 
            this.flow_Main = new System.Windows.Forms.FlowLayoutPanel();
            this.flow_Main.AutoScroll = true;
            this.flow_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Size = new System.Drawing.Size(630, 346);
            this.flow_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.flow_Main);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            // 
            // FrmD_InputSupplier
            // 
            this.Name = "FrmD_InputSupplier";
            this.Load += new System.EventHandler(this.FrmD_InputSupplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
