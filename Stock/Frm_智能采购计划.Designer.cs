namespace Stock
{
    // 设计器部分（原文件缺失）：只放代码用到的控件
    partial class Frm_智能采购计划
    {
        public Frm_智能采购计划()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel_条件 = new System.Windows.Forms.Panel();
            this.txt_商品分类 = new System.Windows.Forms.TextBox();
            this.btn_商品分类 = new System.Windows.Forms.Button();
            this.txt_可销天数 = new System.Windows.Forms.TextBox();
            this.txt_够卖多少天 = new System.Windows.Forms.TextBox();
            this.txt_采购记录天数 = new System.Windows.Forms.TextBox();
            this.dtp_日期 = new System.Windows.Forms.DateTimePicker();
            this.btn_查询 = new System.Windows.Forms.Button();
            this.btn_最近价格 = new System.Windows.Forms.Button();
            this.btn_最低价格 = new System.Windows.Forms.Button();
            this.btn_修改单价 = new System.Windows.Forms.Button();
            this.btn_生成采购订单 = new System.Windows.Forms.Button();
            this.panel_说明 = new System.Windows.Forms.Panel();
            this.dgv_Main = new Frame.DataGridViewEx();
            this.i_选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.i_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_销售数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_采购单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fl_采购总价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_供应商编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_单品历史采购 = new System.Windows.Forms.DataGridView();
            this.s_单据编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.de_入货时单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_相关单位编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txt_合计 = new System.Windows.Forms.TextBox();
            this.panel_条件.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_单品历史采购)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_条件
            // 
            this.panel_条件.Controls.Add(this.txt_商品分类);
            this.panel_条件.Controls.Add(this.btn_商品分类);
            this.panel_条件.Controls.Add(this.txt_可销天数);
            this.panel_条件.Controls.Add(this.txt_够卖多少天);
            this.panel_条件.Controls.Add(this.txt_采购记录天数);
            this.panel_条件.Controls.Add(this.dtp_日期);
            this.panel_条件.Controls.Add(this.btn_查询);
            this.panel_条件.Controls.Add(this.btn_最近价格);
            this.panel_条件.Controls.Add(this.btn_最低价格);
            this.panel_条件.Controls.Add(this.btn_修改单价);
            this.panel_条件.Controls.Add(this.btn_生成采购订单);
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new System.Drawing.Size(900, 64);
            this.txt_商品分类.Location = new System.Drawing.Point(8, 8);
            this.txt_商品分类.Name = "txt_商品分类";
            this.txt_商品分类.ReadOnly = true;
            this.txt_商品分类.Size = new System.Drawing.Size(120, 21);
            this.btn_商品分类.Location = new System.Drawing.Point(130, 7);
            this.btn_商品分类.Name = "btn_商品分类";
            this.btn_商品分类.Size = new System.Drawing.Size(70, 23);
            this.btn_商品分类.Text = "商品分类";
            this.btn_商品分类.Click += new System.EventHandler(this.btn_商品分类_Click);
            this.txt_可销天数.Location = new System.Drawing.Point(210, 8);
            this.txt_可销天数.Name = "txt_可销天数";
            this.txt_可销天数.Size = new System.Drawing.Size(50, 21);
            this.txt_够卖多少天.Location = new System.Drawing.Point(270, 8);
            this.txt_够卖多少天.Name = "txt_够卖多少天";
            this.txt_够卖多少天.Size = new System.Drawing.Size(50, 21);
            this.txt_采购记录天数.Location = new System.Drawing.Point(330, 8);
            this.txt_采购记录天数.Name = "txt_采购记录天数";
            this.txt_采购记录天数.Size = new System.Drawing.Size(50, 21);
            this.txt_采购记录天数.TextChanged += new System.EventHandler(this.txt_采购记录天数_TextChanged);
            this.dtp_日期.Location = new System.Drawing.Point(390, 8);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(120, 21);
            this.btn_查询.Location = new System.Drawing.Point(8, 36);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(70, 23);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_最近价格.Location = new System.Drawing.Point(84, 36);
            this.btn_最近价格.Name = "btn_最近价格";
            this.btn_最近价格.Size = new System.Drawing.Size(80, 23);
            this.btn_最近价格.Text = "最近价格";
            this.btn_最近价格.Click += new System.EventHandler(this.btn_最近价格_Click);
            this.btn_最低价格.Location = new System.Drawing.Point(170, 36);
            this.btn_最低价格.Name = "btn_最低价格";
            this.btn_最低价格.Size = new System.Drawing.Size(80, 23);
            this.btn_最低价格.Text = "最低价格";
            this.btn_最低价格.Click += new System.EventHandler(this.btn_最低价格_Click);
            this.btn_修改单价.Location = new System.Drawing.Point(256, 36);
            this.btn_修改单价.Name = "btn_修改单价";
            this.btn_修改单价.Size = new System.Drawing.Size(80, 23);
            this.btn_修改单价.Text = "修改单价";
            this.btn_修改单价.Click += new System.EventHandler(this.btn_修改单价_Click);
            this.btn_生成采购订单.Location = new System.Drawing.Point(342, 36);
            this.btn_生成采购订单.Name = "btn_生成采购订单";
            this.btn_生成采购订单.Size = new System.Drawing.Size(100, 23);
            this.btn_生成采购订单.Text = "生成采购订单";
            this.btn_生成采购订单.Visible = false;
            // 
            // panel_说明
            // 
            this.panel_说明.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_说明.Name = "panel_说明";
            // 
            // dgv_Main
            // 
            this.i_选中.FalseValue = 0;
            this.i_选中.HeaderText = "选中";
            this.i_选中.Name = "i_选中";
            this.i_选中.TrueValue = 1;
            this.i_商品ID.HeaderText = "商品ID";
            this.i_商品ID.Name = "i_商品ID";
            this.i_商品ID.Visible = false;
            this.fl_销售数量.HeaderText = "销售数量";
            this.fl_销售数量.Name = "fl_销售数量";
            this.fl_库存数量.HeaderText = "库存数量";
            this.fl_库存数量.Name = "fl_库存数量";
            this.fl_采购数量.HeaderText = "采购数量";
            this.fl_采购数量.Name = "fl_采购数量";
            this.fl_采购单价.HeaderText = "采购单价";
            this.fl_采购单价.Name = "fl_采购单价";
            this.fl_采购总价.HeaderText = "采购总价";
            this.fl_采购总价.Name = "fl_采购总价";
            this.s_供应商编码.HeaderText = "供应商编码";
            this.s_供应商编码.Name = "s_供应商编码";
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.i_选中, this.i_商品ID, this.fl_销售数量, this.fl_库存数量, this.fl_采购数量, this.fl_采购单价, this.fl_采购总价, this.s_供应商编码});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            // 
            // dgv_单品历史采购
            // 
            this.s_单据编号.HeaderText = "单据编号";
            this.s_单据编号.Name = "s_单据编号";
            this.de_入货时单价.HeaderText = "入货时单价";
            this.de_入货时单价.Name = "de_入货时单价";
            this.s_相关单位编码.HeaderText = "相关单位编码";
            this.s_相关单位编码.Name = "s_相关单位编码";
            this.dgv_单品历史采购.AllowUserToAddRows = false;
            this.dgv_单品历史采购.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s_单据编号, this.de_入货时单价, this.s_相关单位编码});
            this.dgv_单品历史采购.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgv_单品历史采购.Name = "dgv_单品历史采购";
            this.dgv_单品历史采购.ReadOnly = true;
            this.dgv_单品历史采购.Size = new System.Drawing.Size(900, 120);
            this.dgv_单品历史采购.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_单品历史采购_CellMouseDoubleClick);
            // 
            // txt_合计
            // 
            this.txt_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            // 
            // Frm_智能采购计划
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_说明);
            this.panel_Main.Controls.Add(this.dgv_单品历史采购);
            this.panel_Main.Controls.Add(this.txt_合计);
            this.panel_Main.Controls.Add(this.panel_条件);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_智能采购计划";
            this.Text = "智能采购计划";
            this.panel_条件.ResumeLayout(false);
            this.panel_条件.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_单品历史采购)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_条件;
        private System.Windows.Forms.TextBox txt_商品分类;
        private System.Windows.Forms.Button btn_商品分类;
        private System.Windows.Forms.TextBox txt_可销天数;
        private System.Windows.Forms.TextBox txt_够卖多少天;
        private System.Windows.Forms.TextBox txt_采购记录天数;
        private System.Windows.Forms.DateTimePicker dtp_日期;
        private System.Windows.Forms.Button btn_查询;
        private System.Windows.Forms.Button btn_最近价格;
        private System.Windows.Forms.Button btn_最低价格;
        private System.Windows.Forms.Button btn_修改单价;
        private System.Windows.Forms.Button btn_生成采购订单;
        private System.Windows.Forms.Panel panel_说明;
        private Frame.DataGridViewEx dgv_Main;
        private System.Windows.Forms.DataGridViewCheckBoxColumn i_选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn i_商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_销售数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_采购单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn fl_采购总价;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_供应商编码;
        private System.Windows.Forms.DataGridView dgv_单品历史采购;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_单据编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn de_入货时单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_相关单位编码;
        private System.Windows.Forms.TextBox txt_合计;
    }
}
