// The designer half of Frm_简易盘点 (the grid, the goods tree and the filter controls are declared in Frm_简易盘点.GoodsList.cs; the rest below)
namespace Stock
{
    partial class Frm_简易盘点
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tab_Libs = new DevComponents.DotNetBar.TabStrip();
            this.tree_Goods = new Common.GoodsTree();
            this.panel_条件 = new System.Windows.Forms.Panel();
            this.lb_查找条件 = new DevComponents.DotNetBar.LabelX();
            this.txt_查找条件 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cb_商品停用 = new Common.MyComboBox();
            this.chk_只显示差异行 = new System.Windows.Forms.CheckBox();
            this.chk_只显示库存不为0的 = new System.Windows.Forms.CheckBox();
            this.btn_盘点机导入 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修正库存 = new DevComponents.DotNetBar.ButtonX();
            this.lb_当前仓库名称 = new DevComponents.DotNetBar.LabelX();
            this.progressBar_盘点进度 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lb_进度条百分比 = new DevComponents.DotNetBar.LabelX();
            this.lb_保存提示 = new DevComponents.DotNetBar.LabelX();
            this.panel_合计 = new System.Windows.Forms.Panel();
            this.txt_合计 = new Frame.TextBoxLine();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.P_盘点状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盘点明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.实盘数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.差异数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.成本价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.盈亏金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_条件.SuspendLayout();
            this.panel_合计.SuspendLayout();
            this.SuspendLayout();
            // tab_Libs: a tab a warehouse (Init_盘点批商品仓库数据)
            this.tab_Libs.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_Libs.Name = "tab_Libs";
            this.tab_Libs.Size = new System.Drawing.Size(900, 36);
            // tree_Goods
            this.tree_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.tree_Goods.HideSelection = false;
            this.tree_Goods.Name = "tree_Goods";
            this.tree_Goods.Size = new System.Drawing.Size(180, 500);
            // panel_条件
            this.panel_条件.Controls.Add(this.lb_查找条件);
            this.panel_条件.Controls.Add(this.txt_查找条件);
            this.panel_条件.Controls.Add(this.cb_商品停用);
            this.panel_条件.Controls.Add(this.chk_只显示差异行);
            this.panel_条件.Controls.Add(this.chk_只显示库存不为0的);
            this.panel_条件.Controls.Add(this.btn_盘点机导入);
            this.panel_条件.Controls.Add(this.btn_修正库存);
            this.panel_条件.Controls.Add(this.lb_当前仓库名称);
            this.panel_条件.Controls.Add(this.progressBar_盘点进度);
            this.panel_条件.Controls.Add(this.lb_进度条百分比);
            this.panel_条件.Controls.Add(this.lb_保存提示);
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new System.Drawing.Size(720, 60);
            this.lb_查找条件.AutoSize = true;
            this.lb_查找条件.Location = new System.Drawing.Point(6, 8);
            this.lb_查找条件.Name = "lb_查找条件";
            this.lb_查找条件.Text = "查找:";
            this.txt_查找条件.Location = new System.Drawing.Point(46, 6);
            this.txt_查找条件.Name = "txt_查找条件";
            this.txt_查找条件.Size = new System.Drawing.Size(140, 21);
            this.cb_商品停用.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_商品停用.Items.AddRange(new object[] { "全部商品", "未停用商品", "已停用商品" });
            this.cb_商品停用.Location = new System.Drawing.Point(194, 6);
            this.cb_商品停用.Name = "cb_商品停用";
            this.cb_商品停用.Size = new System.Drawing.Size(100, 21);
            this.chk_只显示差异行.AutoSize = true;
            this.chk_只显示差异行.Location = new System.Drawing.Point(302, 8);
            this.chk_只显示差异行.Name = "chk_只显示差异行";
            this.chk_只显示差异行.Text = "只显示差异行";
            this.chk_只显示库存不为0的.AutoSize = true;
            this.chk_只显示库存不为0的.Location = new System.Drawing.Point(410, 8);
            this.chk_只显示库存不为0的.Name = "chk_只显示库存不为0的";
            this.chk_只显示库存不为0的.Text = "只显示库存不为0的";
            this.btn_盘点机导入.Location = new System.Drawing.Point(540, 5);
            this.btn_盘点机导入.Name = "btn_盘点机导入";
            this.btn_盘点机导入.Size = new System.Drawing.Size(80, 23);
            this.btn_盘点机导入.Text = "盘点机导入";
            this.btn_修正库存.Location = new System.Drawing.Point(350, 32);   // in view beside the progress bar
            this.btn_修正库存.Name = "btn_修正库存";
            this.btn_修正库存.Size = new System.Drawing.Size(80, 23);
            this.btn_修正库存.Text = "修正库存";
            this.lb_当前仓库名称.AutoSize = true;
            this.lb_当前仓库名称.Location = new System.Drawing.Point(6, 36);
            this.lb_当前仓库名称.Name = "lb_当前仓库名称";
            this.progressBar_盘点进度.Location = new System.Drawing.Point(120, 35);
            this.progressBar_盘点进度.Name = "progressBar_盘点进度";
            this.progressBar_盘点进度.Size = new System.Drawing.Size(200, 18);
            this.lb_进度条百分比.AutoSize = true;
            this.lb_进度条百分比.Location = new System.Drawing.Point(326, 36);
            this.lb_进度条百分比.Name = "lb_进度条百分比";
            this.lb_保存提示.AutoSize = true;
            this.lb_保存提示.Location = new System.Drawing.Point(440, 36);
            this.lb_保存提示.Name = "lb_保存提示";
            this.lb_保存提示.Visible = false;
            // panel_合计
            this.panel_合计.Controls.Add(this.txt_合计);
            this.panel_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_合计.Name = "panel_合计";
            this.panel_合计.Size = new System.Drawing.Size(720, 28);
            this.txt_合计.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            // dgv_Main
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.P_盘点状态, this.盘点明细ID, this.批号, this.供应商, this.库存数量, this.实盘数, this.差异数量, this.成本价, this.库存金额, this.盈亏金额 });
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 30;
            this.dgv_Main.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F);
            this.P_盘点状态.HeaderText = "状态";
            this.P_盘点状态.Name = "P_盘点状态";
            this.P_盘点状态.ReadOnly = true;
            this.盘点明细ID.HeaderText = "盘点明细ID";
            this.盘点明细ID.Name = "盘点明细ID";
            this.盘点明细ID.Visible = false;
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.批号.ReadOnly = true;
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            this.实盘数.HeaderText = "实盘数";
            this.实盘数.Name = "实盘数";
            this.差异数量.HeaderText = "差异数量";
            this.差异数量.Name = "差异数量";
            this.差异数量.ReadOnly = true;
            this.成本价.HeaderText = "成本价";
            this.成本价.Name = "成本价";
            this.成本价.ReadOnly = true;
            this.库存金额.HeaderText = "库存金额";
            this.库存金额.Name = "库存金额";
            this.库存金额.ReadOnly = true;
            this.盈亏金额.HeaderText = "盈亏金额";
            this.盈亏金额.Name = "盈亏金额";
            this.盈亏金额.ReadOnly = true;
            // handlers
            this.tab_Libs.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Libs_SelectedTabChanged);
            this.tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_Goods_AfterSelect);
            this.chk_只显示差异行.CheckedChanged += new System.EventHandler(this.chk_只显示差异行_CheckedChanged);
            this.btn_修正库存.Click += new System.EventHandler(this.btn_修正库存_Click);
            this.dgv_Main.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_Main_RowPostPaint);
            // Frm_简易盘点
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_合计);
            this.panel_Main.Controls.Add(this.panel_条件);
            this.panel_Main.Controls.Add(this.tree_Goods);
            this.panel_Main.Controls.Add(this.tab_Libs);
            this.lb_Caption.Text = "简易盘点";
            this.Name = "Frm_简易盘点";
            this.Text = "简易盘点";
            this.Load += new System.EventHandler(this.Frm_简易盘点_Load);
            this.Shown += new System.EventHandler(this.Frm_简易盘点_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_简易盘点_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_条件.ResumeLayout(false);
            this.panel_条件.PerformLayout();
            this.panel_合计.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.TabStrip tab_Libs;
        private System.Windows.Forms.Panel panel_条件;
        private DevComponents.DotNetBar.LabelX lb_查找条件;
        private DevComponents.DotNetBar.ButtonX btn_盘点机导入;
        private DevComponents.DotNetBar.ButtonX btn_修正库存;
        private DevComponents.DotNetBar.LabelX lb_当前仓库名称;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_盘点进度;
        private DevComponents.DotNetBar.LabelX lb_进度条百分比;
        private System.Windows.Forms.Panel panel_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn P_盘点状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 实盘数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 成本价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盈亏金额;
    }
}
