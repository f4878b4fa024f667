/*
 * This part of the FrmD_批量添加商品 class builds one tab page per document kind: 采购入库, 销售出库, 调库 and 订单.
 * Each page has a quantity box plus price, batch or sale-type inputs. It also declares the fields
 * the caller fills before showing the form. Every tab item starts hidden, so what appears depends
 * on which page is made visible at run time, which _strType decides. btn_Ok has no fixed
 * DialogResult, so its Click handler decides whether the form closes.
 */
namespace Common
{
    // 设计器部分缺失：最简单的布局，每种单据一页（入库、出库、调库、订单），代码用到的控件；及窗口自己的字段
    partial class FrmD_批量添加商品
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose only touches it if
        /// something else does.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabControl tab_Main;
        private DevComponents.DotNetBar.TabItem tabItem_采购入库;
        private DevComponents.DotNetBar.TabControlPanel panel_入库;
        private System.Windows.Forms.Label lb_数量_入库;
        private Frame.TextNumBox txt_数量_入库;
        private System.Windows.Forms.Label lb_批号_入库;
        private Frame.TextNumBox txt_批号_入库;
        private System.Windows.Forms.Label lb_进价_入库;
        private Frame.TextNumBox txt_进价_入库;
        private DevComponents.DotNetBar.TabItem tabItem_销售出库;
        private DevComponents.DotNetBar.TabControlPanel panel_出库;
        private System.Windows.Forms.RadioButton rb_正常销售;
        private System.Windows.Forms.RadioButton rb_赠品销售;
        private System.Windows.Forms.Label lb_数量_出库;
        private Frame.TextNumBox txt_数量_出库;
        private System.Windows.Forms.Label lb_单价_出库;
        private Frame.TextNumBox txt_单价_出库;
        private DevComponents.DotNetBar.TabItem tabItem_调库;
        private DevComponents.DotNetBar.TabControlPanel panel_调库;
        private System.Windows.Forms.Label lb_数量_调库;
        private Frame.TextNumBox txt_数量_调库;
        private DevComponents.DotNetBar.TabItem tabItem_订单;
        private DevComponents.DotNetBar.TabControlPanel panel_订单;
        private System.Windows.Forms.Label lb_数量_订单;
        private Frame.TextNumBox txt_数量_订单;
        private System.Windows.Forms.Label lb_价格_订单;
        private Frame.TextNumBox txt_价格_订单;

        /// <summary>
        /// rb_正常销售's CheckedChanged is wired before Checked is set to true. A RadioButton starts
        /// unchecked, so that handler runs once here, during initialisation.
        /// </summary>
        private void InitializeComponent()
        {
            this.tab_Main = new DevComponents.DotNetBar.TabControl();
            this.tabItem_采购入库 = new DevComponents.DotNetBar.TabItem();
            this.panel_入库 = new DevComponents.DotNetBar.TabControlPanel();
            this.lb_数量_入库 = new System.Windows.Forms.Label();
            this.txt_数量_入库 = new Frame.TextNumBox();
            this.lb_批号_入库 = new System.Windows.Forms.Label();
            this.txt_批号_入库 = new Frame.TextNumBox();
            this.lb_进价_入库 = new System.Windows.Forms.Label();
            this.txt_进价_入库 = new Frame.TextNumBox();
            this.tabItem_销售出库 = new DevComponents.DotNetBar.TabItem();
            this.panel_出库 = new DevComponents.DotNetBar.TabControlPanel();
            this.rb_正常销售 = new System.Windows.Forms.RadioButton();
            this.rb_赠品销售 = new System.Windows.Forms.RadioButton();
            this.lb_数量_出库 = new System.Windows.Forms.Label();
            this.txt_数量_出库 = new Frame.TextNumBox();
            this.lb_单价_出库 = new System.Windows.Forms.Label();
            this.txt_单价_出库 = new Frame.TextNumBox();
            this.tabItem_调库 = new DevComponents.DotNetBar.TabItem();
            this.panel_调库 = new DevComponents.DotNetBar.TabControlPanel();
            this.lb_数量_调库 = new System.Windows.Forms.Label();
            this.txt_数量_调库 = new Frame.TextNumBox();
            this.tabItem_订单 = new DevComponents.DotNetBar.TabItem();
            this.panel_订单 = new DevComponents.DotNetBar.TabControlPanel();
            this.lb_数量_订单 = new System.Windows.Forms.Label();
            this.txt_数量_订单 = new Frame.TextNumBox();
            this.lb_价格_订单 = new System.Windows.Forms.Label();
            this.txt_价格_订单 = new Frame.TextNumBox();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_Main
            // 
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tabItem_采购入库 / panel_入库
            // 
            this.tabItem_采购入库.Name = "tabItem_采购入库";
            this.tabItem_采购入库.Text = "采购入库";
            this.tabItem_采购入库.Visible = false;
            this.panel_入库.Name = "panel_入库";
            this.panel_入库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_入库.TabItem = this.tabItem_采购入库;
            this.tabItem_采购入库.AttachedControl = this.panel_入库;
            this.lb_数量_入库.Name = "lb_数量_入库";
            this.lb_数量_入库.Location = new System.Drawing.Point(10, 12);
            this.lb_数量_入库.Text = "数量";
            this.lb_数量_入库.Size = new System.Drawing.Size(36, 20);
            this.panel_入库.Controls.Add(this.lb_数量_入库);
            this.txt_数量_入库.Name = "txt_数量_入库";
            this.txt_数量_入库.Location = new System.Drawing.Point(48, 12);
            this.txt_数量_入库.Size = new System.Drawing.Size(80, 21);
            this.txt_数量_入库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.panel_入库.Controls.Add(this.txt_数量_入库);
            this.lb_批号_入库.Name = "lb_批号_入库";
            this.lb_批号_入库.Location = new System.Drawing.Point(134, 12);
            this.lb_批号_入库.Text = "批号";
            this.lb_批号_入库.Size = new System.Drawing.Size(36, 20);
            this.panel_入库.Controls.Add(this.lb_批号_入库);
            this.txt_批号_入库.Name = "txt_批号_入库";
            this.txt_批号_入库.Location = new System.Drawing.Point(172, 12);
            this.txt_批号_入库.Size = new System.Drawing.Size(80, 21);
            this.panel_入库.Controls.Add(this.txt_批号_入库);
            this.lb_进价_入库.Name = "lb_进价_入库";
            this.lb_进价_入库.Location = new System.Drawing.Point(258, 12);
            this.lb_进价_入库.Text = "进价";
            this.lb_进价_入库.Size = new System.Drawing.Size(36, 20);
            this.panel_入库.Controls.Add(this.lb_进价_入库);
            this.txt_进价_入库.Name = "txt_进价_入库";
            this.txt_进价_入库.Location = new System.Drawing.Point(296, 12);
            this.txt_进价_入库.Size = new System.Drawing.Size(80, 21);
            this.txt_进价_入库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.panel_入库.Controls.Add(this.txt_进价_入库);
            this.tab_Main.Tabs.Add(this.tabItem_采购入库);
            this.tab_Main.Controls.Add(this.panel_入库);
            // 
            // tabItem_销售出库 / panel_出库
            // 
            this.tabItem_销售出库.Name = "tabItem_销售出库";
            this.tabItem_销售出库.Text = "销售出库";
            this.tabItem_销售出库.Visible = false;
            this.panel_出库.Name = "panel_出库";
            this.panel_出库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_出库.TabItem = this.tabItem_销售出库;
            this.tabItem_销售出库.AttachedControl = this.panel_出库;
            this.rb_正常销售.Name = "rb_正常销售";
            this.rb_正常销售.Location = new System.Drawing.Point(10, 12);
            this.rb_正常销售.Text = "正常销售";
            this.rb_正常销售.Size = new System.Drawing.Size(70, 20);
            this.panel_出库.Controls.Add(this.rb_正常销售);
            this.rb_赠品销售.Name = "rb_赠品销售";
            this.rb_赠品销售.Location = new System.Drawing.Point(84, 12);
            this.rb_赠品销售.Text = "赠品";
            this.rb_赠品销售.Size = new System.Drawing.Size(70, 20);
            this.panel_出库.Controls.Add(this.rb_赠品销售);
            this.lb_数量_出库.Name = "lb_数量_出库";
            this.lb_数量_出库.Location = new System.Drawing.Point(158, 12);
            this.lb_数量_出库.Text = "数量";
            this.lb_数量_出库.Size = new System.Drawing.Size(36, 20);
            this.panel_出库.Controls.Add(this.lb_数量_出库);
            this.txt_数量_出库.Name = "txt_数量_出库";
            this.txt_数量_出库.Location = new System.Drawing.Point(196, 12);
            this.txt_数量_出库.Size = new System.Drawing.Size(80, 21);
            this.txt_数量_出库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.panel_出库.Controls.Add(this.txt_数量_出库);
            this.lb_单价_出库.Name = "lb_单价_出库";
            this.lb_单价_出库.Location = new System.Drawing.Point(282, 12);
            this.lb_单价_出库.Text = "单价";
            this.lb_单价_出库.Size = new System.Drawing.Size(36, 20);
            this.panel_出库.Controls.Add(this.lb_单价_出库);
            this.txt_单价_出库.Name = "txt_单价_出库";
            this.txt_单价_出库.Location = new System.Drawing.Point(320, 12);
            this.txt_单价_出库.Size = new System.Drawing.Size(80, 21);
            this.txt_单价_出库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.panel_出库.Controls.Add(this.txt_单价_出库);
            this.tab_Main.Tabs.Add(this.tabItem_销售出库);
            this.tab_Main.Controls.Add(this.panel_出库);
            // 
            // tabItem_调库 / panel_调库
            // 
            this.tabItem_调库.Name = "tabItem_调库";
            this.tabItem_调库.Text = "调库";
            this.tabItem_调库.Visible = false;
            this.panel_调库.Name = "panel_调库";
            this.panel_调库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_调库.TabItem = this.tabItem_调库;
            this.tabItem_调库.AttachedControl = this.panel_调库;
            this.lb_数量_调库.Name = "lb_数量_调库";
            this.lb_数量_调库.Location = new System.Drawing.Point(10, 12);
            this.lb_数量_调库.Text = "数量";
            this.lb_数量_调库.Size = new System.Drawing.Size(36, 20);
            this.panel_调库.Controls.Add(this.lb_数量_调库);
            this.txt_数量_调库.Name = "txt_数量_调库";
            this.txt_数量_调库.Location = new System.Drawing.Point(48, 12);
            this.txt_数量_调库.Size = new System.Drawing.Size(80, 21);
            this.txt_数量_调库.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.panel_调库.Controls.Add(this.txt_数量_调库);
            this.tab_Main.Tabs.Add(this.tabItem_调库);
            this.tab_Main.Controls.Add(this.panel_调库);
            // 
            // tabItem_订单 / panel_订单
            // 
            this.tabItem_订单.Name = "tabItem_订单";
            this.tabItem_订单.Text = "订单";
            this.tabItem_订单.Visible = false;
            this.panel_订单.Name = "panel_订单";
            this.panel_订单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_订单.TabItem = this.tabItem_订单;
            this.tabItem_订单.AttachedControl = this.panel_订单;
            this.lb_数量_订单.Name = "lb_数量_订单";
            this.lb_数量_订单.Location = new System.Drawing.Point(10, 12);
            this.lb_数量_订单.Text = "数量";
            this.lb_数量_订单.Size = new System.Drawing.Size(36, 20);
            this.panel_订单.Controls.Add(this.lb_数量_订单);
            this.txt_数量_订单.Name = "txt_数量_订单";
            this.txt_数量_订单.Location = new System.Drawing.Point(48, 12);
            this.txt_数量_订单.Size = new System.Drawing.Size(80, 21);
            this.txt_数量_订单.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.panel_订单.Controls.Add(this.txt_数量_订单);
            this.lb_价格_订单.Name = "lb_价格_订单";
            this.lb_价格_订单.Location = new System.Drawing.Point(134, 12);
            this.lb_价格_订单.Text = "价格";
            this.lb_价格_订单.Size = new System.Drawing.Size(36, 20);
            this.panel_订单.Controls.Add(this.lb_价格_订单);
            this.txt_价格_订单.Name = "txt_价格_订单";
            this.txt_价格_订单.Location = new System.Drawing.Point(172, 12);
            this.txt_价格_订单.Size = new System.Drawing.Size(80, 21);
            this.txt_价格_订单.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.panel_订单.Controls.Add(this.txt_价格_订单);
            this.tab_Main.Tabs.Add(this.tabItem_订单);
            this.tab_Main.Controls.Add(this.panel_订单);
            this.txt_数量_入库.TextChanged += new System.EventHandler(this.txt_数量_入库_TextChanged);
            this.txt_数量_出库.TextChanged += new System.EventHandler(this.txt_数量_出库_TextChanged);
            this.txt_数量_调库.TextChanged += new System.EventHandler(this.txt_数量_调库_TextChanged);
            this.txt_数量_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_入库_KeyDown);
            this.txt_批号_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_批号_入库_KeyDown);
            this.txt_进价_入库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_进价_入库_KeyDown);
            this.txt_数量_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_出库_KeyDown);
            this.txt_单价_出库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_单价_出库_KeyDown);
            this.txt_数量_调库.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_调库_KeyDown);
            this.txt_数量_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_数量_订单_KeyDown);
            this.txt_价格_订单.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_价格_订单_KeyDown);
            this.rb_正常销售.CheckedChanged += new System.EventHandler(this.rb_正常销售_CheckedChanged);
            this.rb_正常销售.Checked = true;
            this.panel_Main.Controls.Add(this.tab_Main);
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FrmD_批量添加商品
            // 
            this.lb_Caption.Text = "批量添加商品";
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.Name = "FrmD_批量添加商品";
            this.Text = "批量添加商品";
            this.Load += new System.EventHandler(this.FrmD_批量添加商品_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>单据的操作类型，决定显示哪一页、加行的格式</summary>
        public en_操作类型 _strType;
        /// <summary>要加的商品</summary>
        public Parameters.o_Goods _oGoods;
        /// <summary>选定的库存批次（可为空）</summary>
        public Parameters.o_NowLib _oNowLib;
        /// <summary>开单窗口的明细表格，新行加在这里</summary>
        System.Windows.Forms.DataGridView _dgv_Main;
        Parameters.o_Customer _oCustomer;
        /// <summary>顾客ID，有时取这个顾客上次的价格</summary>
        public string _sCustomerID;
        /// <summary>加行后清掉数量小于1的行</summary>
        public bool _IS清空商品ID为空;
        /// <summary>采购价的折扣（大于0时进价乘以它）</summary>
        public decimal dec_折扣;
        /// <summary>批量添加：有时销售行交给开单窗口加</summary>
        public de_销售批量添加 do_de_销售批量添加;
        /// <summary>
        /// These permission flags are private and start as false until code in this class assigns
        /// them.
        /// </summary>
        bool _IsHave_赠品销售权;
        bool _IsHave_进价利润查看权;
        bool _IsHave_修改销售价权;
        bool _IsHave_低于进价销售权;

        /// <summary>
        /// When components is null, only the base dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
