namespace DataQuery
{
    partial class FrmQ_单品流通表
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.pl_库存不平 = new DevComponents.DotNetBar.PanelEx();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.dgv_库存差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_商品ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_批号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_批号 = new System.Windows.Forms.CheckBox();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_单品库存变化 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_合计 = new Frame.TextBoxLine();
            this.txt_库存量 = new Frame.MyControls.LableLine();
            this.txt_条码 = new Frame.MyControls.LableLine();
            this.txt_品牌 = new Frame.MyControls.LableLine();
            this.txt_副单位 = new Frame.MyControls.LableLine();
            this.txt_单位 = new Frame.MyControls.LableLine();
            this.txt_规格 = new Frame.MyControls.LableLine();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lb_规格 = new System.Windows.Forms.Label();
            this.txt_商品 = new Frame.MyControls.LableLine();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_商品 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.chk_查询异常库存 = new System.Windows.Forms.CheckBox();
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.dgvToolButton_库存异常 = new Frame.MyControls.dgvToolButton(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.原因 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商或顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.结余库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌_采购单明细 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计库存金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.错误信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuspendLayout();
            // 
            // panelEx1: the goods and the conditions
            // 
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.btn_商品);
            this.panelEx1.Controls.Add(this.txt_商品);
            this.panelEx1.Controls.Add(this.lb_规格);
            this.panelEx1.Controls.Add(this.txt_规格);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.txt_单位);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.txt_副单位);
            this.panelEx1.Controls.Add(this.label8);
            this.panelEx1.Controls.Add(this.txt_品牌);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.txt_条码);
            this.panelEx1.Controls.Add(this.label7);
            this.panelEx1.Controls.Add(this.txt_库存量);
            this.panelEx1.Controls.Add(this.chk_批号);
            this.panelEx1.Controls.Add(this.txt_批号);
            this.panelEx1.Controls.Add(this.label9);
            this.panelEx1.Controls.Add(this.cb_仓库);
            this.panelEx1.Controls.Add(this.btn_查询);
            this.panelEx1.Controls.Add(this.btn_打印);
            this.panelEx1.Controls.Add(this.chk_查询异常库存);
            this.panelEx1.Controls.Add(this.lb_提示);
            this.panelEx1.Controls.Add(this.lb_提示信息);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1000, 64);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.Text = "商品";
            // 
            // btn_商品
            // 
            this.btn_商品.Location = new System.Drawing.Point(46, 4);
            this.btn_商品.Name = "btn_商品";
            this.btn_商品.Size = new System.Drawing.Size(30, 23);
            this.btn_商品.Text = "...";
            this.btn_商品.Click += new System.EventHandler(this.btn_商品_Click);
            // 
            // txt_商品
            // 
            this.txt_商品.Location = new System.Drawing.Point(80, 6);
            this.txt_商品.Name = "txt_商品";
            this.txt_商品.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_规格
            // 
            this.lb_规格.Location = new System.Drawing.Point(236, 8);
            this.lb_规格.Name = "lb_规格";
            this.lb_规格.Size = new System.Drawing.Size(30, 16);
            this.lb_规格.Text = "规格";
            // 
            // txt_规格
            // 
            this.txt_规格.Location = new System.Drawing.Point(268, 6);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(80, 20);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(352, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 16);
            this.label1.Text = "单位";
            // 
            // txt_单位
            // 
            this.txt_单位.Location = new System.Drawing.Point(384, 6);
            this.txt_单位.Name = "txt_单位";
            this.txt_单位.Size = new System.Drawing.Size(50, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(438, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 16);
            this.label5.Text = "副单位";
            // 
            // txt_副单位
            // 
            this.txt_副单位.Location = new System.Drawing.Point(480, 6);
            this.txt_副单位.Name = "txt_副单位";
            this.txt_副单位.Size = new System.Drawing.Size(50, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(534, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 16);
            this.label8.Text = "品牌";
            // 
            // txt_品牌
            // 
            this.txt_品牌.Location = new System.Drawing.Point(566, 6);
            this.txt_品牌.Name = "txt_品牌";
            this.txt_品牌.Size = new System.Drawing.Size(80, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(650, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 16);
            this.label2.Text = "条码";
            // 
            // txt_条码
            // 
            this.txt_条码.Location = new System.Drawing.Point(682, 6);
            this.txt_条码.Name = "txt_条码";
            this.txt_条码.Size = new System.Drawing.Size(110, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(796, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.Text = "库存量";
            // 
            // txt_库存量
            // 
            this.txt_库存量.Location = new System.Drawing.Point(838, 6);
            this.txt_库存量.Name = "txt_库存量";
            this.txt_库存量.Size = new System.Drawing.Size(70, 20);
            // 
            // chk_批号
            // 
            this.chk_批号.Location = new System.Drawing.Point(4, 36);
            this.chk_批号.Name = "chk_批号";
            this.chk_批号.Size = new System.Drawing.Size(50, 20);
            this.chk_批号.Text = "批号";
            // 
            // txt_批号
            // 
            this.txt_批号.Location = new System.Drawing.Point(56, 34);
            this.txt_批号.Name = "txt_批号";
            this.txt_批号.Size = new System.Drawing.Size(90, 21);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(152, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 16);
            this.label9.Text = "仓库";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Location = new System.Drawing.Point(184, 34);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(100, 20);
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.SelectedIndexChanged += new System.EventHandler(this.cb_仓库_SelectedIndexChanged);
            // 
            // btn_查询
            // 
            this.btn_查询.Location = new System.Drawing.Point(290, 33);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(60, 24);
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // btn_打印
            // 
            this.btn_打印.Location = new System.Drawing.Point(354, 33);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(60, 24);
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // chk_查询异常库存
            // 
            this.chk_查询异常库存.Location = new System.Drawing.Point(420, 36);
            this.chk_查询异常库存.Name = "chk_查询异常库存";
            this.chk_查询异常库存.Size = new System.Drawing.Size(100, 20);
            this.chk_查询异常库存.Text = "查询异常库存";
            this.chk_查询异常库存.CheckedChanged += new System.EventHandler(this.chk_查询异常库存_CheckedChanged);
            // 
            // lb_提示
            // 
            this.lb_提示.Location = new System.Drawing.Point(524, 38);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(220, 16);
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.Location = new System.Drawing.Point(748, 38);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(200, 16);
            // 
            // panelEx2: the movements of the goods
            // 
            this.panelEx2.Controls.Add(this.dgv_单品库存变化);
            this.panelEx2.Controls.Add(this.label4);
            this.panelEx2.Controls.Add(this.txt_合计);
            this.panelEx2.Controls.Add(this.dgvToolButton2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Name = "panelEx2";
            // 
            // dgvToolButton2
            // 
            this.dgvToolButton2.dgv_Using = this.dgv_单品库存变化;
            this.dgvToolButton2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Text = "工具";
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1000, 4);
            // 
            // txt_合计
            // 
            this.txt_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计.Name = "txt_合计";
            // 
            // dgv_单品库存变化
            // 
            this.dgv_单品库存变化.AutoGenerateColumns = false;
            this.dgv_单品库存变化.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.日期,
            this.时间,
            this.原因,
            this.供应商或顾客,
            this.仓库,
            this.批号,
            this.商品数量,
            this.副数量,
            this.成本价,
            this.成本金额,
            this.销售价,
            this.销售金额,
            this.结余库存,
            this.操作员});
            this.dgv_单品库存变化.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_单品库存变化.Name = "dgv_单品库存变化";
            this.dgv_单品库存变化.RowHeadersWidth = 30;
            this.dgv_单品库存变化.Sorted += new System.EventHandler(this.dgv_单品库存变化_Sorted);
            // 
            // 日期
            // 
            this.日期.DataPropertyName = "日期";
            this.日期.HeaderText = "日期";
            this.日期.Name = "日期";
            this.日期.ReadOnly = true;
            // 
            // 时间
            // 
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.时间.ReadOnly = true;
            // 
            // 原因
            // 
            this.原因.DataPropertyName = "原因";
            this.原因.HeaderText = "原因";
            this.原因.Name = "原因";
            this.原因.ReadOnly = true;
            // 
            // 供应商或顾客
            // 
            this.供应商或顾客.DataPropertyName = "供应商或顾客";
            this.供应商或顾客.HeaderText = "供应商或顾客";
            this.供应商或顾客.Name = "供应商或顾客";
            this.供应商或顾客.ReadOnly = true;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            // 
            // 批号
            // 
            this.批号.DataPropertyName = "批号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            // 
            // 商品数量
            // 
            this.商品数量.DataPropertyName = "商品数量";
            this.商品数量.HeaderText = "数量";
            this.商品数量.Name = "商品数量";
            this.商品数量.ReadOnly = true;
            this.商品数量.DefaultCellStyle.Format = "0.##";
            // 
            // 副数量
            // 
            this.副数量.DataPropertyName = "副数量";
            this.副数量.HeaderText = "副数量";
            this.副数量.Name = "副数量";
            this.副数量.ReadOnly = true;
            this.副数量.DefaultCellStyle.Format = "0.##";
            // 
            // 成本价
            // 
            this.成本价.DataPropertyName = "成本价";
            this.成本价.HeaderText = "成本价";
            this.成本价.Name = "成本价";
            this.成本价.ReadOnly = true;
            this.成本价.DefaultCellStyle.Format = "0.00";
            // 
            // 成本金额
            // 
            this.成本金额.DataPropertyName = "成本金额";
            this.成本金额.HeaderText = "成本金额";
            this.成本金额.Name = "成本金额";
            this.成本金额.ReadOnly = true;
            this.成本金额.DefaultCellStyle.Format = "0.00";
            // 
            // 销售价
            // 
            this.销售价.DataPropertyName = "销售价";
            this.销售价.HeaderText = "销售价";
            this.销售价.Name = "销售价";
            this.销售价.ReadOnly = true;
            this.销售价.DefaultCellStyle.Format = "0.00";
            // 
            // 销售金额
            // 
            this.销售金额.DataPropertyName = "销售金额";
            this.销售金额.HeaderText = "销售金额";
            this.销售金额.Name = "销售金额";
            this.销售金额.ReadOnly = true;
            this.销售金额.DefaultCellStyle.Format = "0.00";
            // 
            // 结余库存
            // 
            this.结余库存.DataPropertyName = "";
            this.结余库存.HeaderText = "结余库存";
            this.结余库存.Name = "结余库存";
            this.结余库存.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // pl_库存不平: the stock check (goods whose stock differs from their movements)
            // 
            this.pl_库存不平.Controls.Add(this.dgv_库存差异);
            this.pl_库存不平.Controls.Add(this.pl_进度条);
            this.pl_库存不平.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_库存不平.Name = "pl_库存不平";
            this.pl_库存不平.Size = new System.Drawing.Size(1000, 200);
            this.pl_库存不平.Visible = false;
            // 
            // pl_进度条
            // 
            this.pl_进度条.Controls.Add(this.label6);
            this.pl_进度条.Controls.Add(this.txt_商品ID);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.dgvToolButton_库存异常);
            this.pl_进度条.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_进度条.Enabled = false;
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(1000, 32);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(4, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 16);
            this.label6.Text = "从商品ID";
            // 
            // txt_商品ID
            // 
            this.txt_商品ID.Location = new System.Drawing.Point(66, 5);
            this.txt_商品ID.Name = "txt_商品ID";
            this.txt_商品ID.Size = new System.Drawing.Size(60, 21);
            this.txt_商品ID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品ID_KeyDown);
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(130, 4);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(60, 24);
            this.btn_控制进度条.Text = "开始";
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(194, 8);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Location = new System.Drawing.Point(400, 6);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(160, 20);
            // 
            // dgvToolButton_库存异常
            // 
            this.dgvToolButton_库存异常.Location = new System.Drawing.Point(566, 4);
            this.dgvToolButton_库存异常.Name = "dgvToolButton_库存异常";
            this.dgvToolButton_库存异常.Size = new System.Drawing.Size(60, 24);
            this.dgvToolButton_库存异常.Text = "工具";
            this.dgvToolButton_库存异常.dgv_Using = this.dgv_库存差异;
            // 
            // dgv_库存差异
            // 
            this.dgv_库存差异.AllowUserToAddRows = false;
            this.dgv_库存差异.AutoGenerateColumns = false;
            this.dgv_库存差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品Id,
            this.品名,
            this.规格,
            this.单位,
            this.品牌_采购单明细,
            this.库存数量,
            this.统计数量,
            this.库存金额,
            this.统计库存金额,
            this.序列号数量,
            this.错误信息});
            this.dgv_库存差异.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_库存差异.Name = "dgv_库存差异";
            this.dgv_库存差异.ReadOnly = true;
            this.dgv_库存差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_库存差异.SelectionChanged += new System.EventHandler(this.dgv_库存差异_SelectionChanged);
            // 
            // 商品Id
            // 
            this.商品Id.DataPropertyName = "GCT_Storage_GoodsID";
            this.商品Id.HeaderText = "商品ID";
            this.商品Id.Name = "GCT_Storage_GoodsID";
            this.商品Id.ReadOnly = true;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "GCT_Storage_GoodsName";
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            // 
            // 规格
            // 
            this.规格.DataPropertyName = "GCT_Storage_Standard";
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            // 
            // 单位
            // 
            this.单位.DataPropertyName = "";
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            // 
            // 品牌_采购单明细
            // 
            this.品牌_采购单明细.DataPropertyName = "";
            this.品牌_采购单明细.HeaderText = "品牌";
            this.品牌_采购单明细.Name = "品牌_采购单明细";
            this.品牌_采购单明细.ReadOnly = true;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "GCT_Storage_Quantity";
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            this.库存数量.DefaultCellStyle.Format = "0.##";
            // 
            // 统计数量
            // 
            this.统计数量.DataPropertyName = "GCT_Storage_SumQuantity";
            this.统计数量.HeaderText = "统计数量";
            this.统计数量.Name = "统计数量";
            this.统计数量.ReadOnly = true;
            this.统计数量.DefaultCellStyle.Format = "0.##";
            // 
            // 库存金额
            // 
            this.库存金额.DataPropertyName = "GCT_Storage_Total";
            this.库存金额.HeaderText = "库存金额";
            this.库存金额.Name = "库存金额";
            this.库存金额.ReadOnly = true;
            this.库存金额.DefaultCellStyle.Format = "0.00";
            // 
            // 统计库存金额
            // 
            this.统计库存金额.DataPropertyName = "GCT_Storage_SumTotal";
            this.统计库存金额.HeaderText = "统计库存金额";
            this.统计库存金额.Name = "统计库存金额";
            this.统计库存金额.ReadOnly = true;
            this.统计库存金额.DefaultCellStyle.Format = "0.00";
            // 
            // 序列号数量
            // 
            this.序列号数量.DataPropertyName = "GCT_Storage_SumSerialNumberQuantity";
            this.序列号数量.HeaderText = "序列号数量";
            this.序列号数量.Name = "序列号数量";
            this.序列号数量.ReadOnly = true;
            this.序列号数量.DefaultCellStyle.Format = "0.##";
            // 
            // 错误信息
            // 
            this.错误信息.DataPropertyName = "qtyD";
            this.错误信息.HeaderText = "错误信息";
            this.错误信息.Name = "错误信息";
            this.错误信息.ReadOnly = true;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panelEx2);
            this.panel_Main.Controls.Add(this.pl_库存不平);
            this.panel_Main.Controls.Add(this.panelEx1);
            // 
            // FrmQ_单品流通表
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Name = "FrmQ_单品流通表";
            this.Text = "单品流通表";
            this.Load += new System.EventHandler(this.FrmQ_单品流通表_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
