namespace DataQuery
{
    partial class FrmQ_序列号管理
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tab_序列号库存 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tab_序列号流通 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_条件 = new System.Windows.Forms.Panel();
            this.panel_序列号 = new System.Windows.Forms.Panel();
            this.ci_前100名 = new DevComponents.Editors.ComboItem();
            this.ci_前1000名 = new DevComponents.Editors.ComboItem();
            this.ci_全部 = new DevComponents.Editors.ComboItem();
            this.txt_品名 = new System.Windows.Forms.TextBox();
            this.txt_规格 = new System.Windows.Forms.TextBox();
            this.txt_品牌 = new System.Windows.Forms.TextBox();
            this.cb_数量显示类型 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_修改序列号 = new DevComponents.DotNetBar.ButtonX();
            this.btn_强制停用序列号 = new DevComponents.DotNetBar.ButtonX();
            this.txt_序列号 = new System.Windows.Forms.TextBox();
            this.btn_序列号查询 = new DevComponents.DotNetBar.ButtonX();
            this.txt_商品名称 = new System.Windows.Forms.TextBox();
            this.txt_商品规格 = new System.Windows.Forms.TextBox();
            this.txt_商品品牌 = new System.Windows.Forms.TextBox();
            this.Tree_Goods = new Common.GoodsTree(this.components);
            this.Query_采购单 = new Common.MagicQuery();
            this.txt_合计 = new System.Windows.Forms.TextBox();
            this.dgv_Main = new Frame.DataGridViewEx();
            this.dgv_序列号流通 = new Frame.DataGridViewEx();
            this.文本_Serial_No_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文本_品名_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文本_规格_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文本_品牌_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文本_仓库_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数字_进价_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文本_状态_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文本_采购单_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文本_备注_ks002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流通_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流通_类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流通_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流通_方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流通_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.流通_价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tab_序列号库存);
            this.tabControl1.Tabs.Add(this.tab_序列号流通);
            // 
            // tab_序列号库存
            // 
            this.tab_序列号库存.AttachedControl = this.tabControlPanel1;
            this.tab_序列号库存.Name = "tab_序列号库存";
            this.tab_序列号库存.Text = "序列号库存";
            // 
            // tab_序列号流通
            // 
            this.tab_序列号流通.AttachedControl = this.tabControlPanel2;
            this.tab_序列号流通.Name = "tab_序列号流通";
            this.tab_序列号流通.Text = "序列号流通";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Controls.Add(this.txt_合计);
            this.tabControlPanel1.Controls.Add(this.Query_采购单);
            this.tabControlPanel1.Controls.Add(this.Tree_Goods);
            this.tabControlPanel1.Controls.Add(this.panel_条件);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.TabItem = this.tab_序列号库存;
            // 
            // panel_条件
            // 
            this.panel_条件.Controls.Add(this.txt_品名);
            this.panel_条件.Controls.Add(this.txt_规格);
            this.panel_条件.Controls.Add(this.txt_品牌);
            this.panel_条件.Controls.Add(this.cb_数量显示类型);
            this.panel_条件.Controls.Add(this.btn_修改序列号);
            this.panel_条件.Controls.Add(this.btn_强制停用序列号);
            this.panel_条件.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_条件.Name = "panel_条件";
            this.panel_条件.Size = new System.Drawing.Size(900, 34);
            // 
            // Tree_Goods
            // 
            this.Tree_Goods.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tree_Goods.Name = "Tree_Goods";
            this.Tree_Goods.Size = new System.Drawing.Size(160, 400);
            this.Tree_Goods.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterCheck);
            this.Tree_Goods.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tree_Goods_AfterSelect);
            // 
            // Query_采购单
            // 
            this.Query_采购单.dgv_Using = this.dgv_Main;
            this.Query_采购单.Dock = System.Windows.Forms.DockStyle.Top;
            this.Query_采购单.Name = "Query_采购单";
            this.Query_采购单.Size = new System.Drawing.Size(740, 28);
            this.Query_采购单.MagicQuery查询事件 += new Common.MagicQuery.NewCondQueryHanlder(this.Query_采购单_MagicQuery查询事件);
            // 
            // txt_合计
            // 
            this.txt_合计.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.文本_Serial_No_ks002,
            this.文本_品名_ks002,
            this.文本_规格_ks002,
            this.文本_品牌_ks002,
            this.文本_仓库_ks002,
            this.数字_进价_ks002,
            this.文本_状态_ks002,
            this.文本_采购单_ks002,
            this.文本_备注_ks002});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 30;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.dgv_序列号流通);
            this.tabControlPanel2.Controls.Add(this.panel_序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.TabItem = this.tab_序列号流通;
            // 
            // panel_序列号
            // 
            this.panel_序列号.Controls.Add(this.txt_序列号);
            this.panel_序列号.Controls.Add(this.btn_序列号查询);
            this.panel_序列号.Controls.Add(this.txt_商品名称);
            this.panel_序列号.Controls.Add(this.txt_商品规格);
            this.panel_序列号.Controls.Add(this.txt_商品品牌);
            this.panel_序列号.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_序列号.Name = "panel_序列号";
            this.panel_序列号.Size = new System.Drawing.Size(900, 34);
            // 
            // dgv_序列号流通
            // 
            this.dgv_序列号流通.AllowUserToAddRows = false;
            this.dgv_序列号流通.AllowUserToDeleteRows = false;
            this.dgv_序列号流通.AutoGenerateColumns = false;
            this.dgv_序列号流通.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_序列号流通.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.流通_日期,
            this.流通_类型,
            this.流通_票号,
            this.流通_方式,
            this.流通_数量,
            this.流通_价格});
            this.dgv_序列号流通.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_序列号流通.Name = "dgv_序列号流通";
            this.dgv_序列号流通.RowHeadersWidth = 30;
            this.dgv_序列号流通.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // txt_品名
            // 
            this.txt_品名.Location = new System.Drawing.Point(4, 5);
            this.txt_品名.Name = "txt_品名";
            this.txt_品名.Size = new System.Drawing.Size(90, 23);

            // 
            // txt_规格
            // 
            this.txt_规格.Location = new System.Drawing.Point(98, 5);
            this.txt_规格.Name = "txt_规格";
            this.txt_规格.Size = new System.Drawing.Size(80, 23);

            // 
            // txt_品牌
            // 
            this.txt_品牌.Location = new System.Drawing.Point(182, 5);
            this.txt_品牌.Name = "txt_品牌";
            this.txt_品牌.Size = new System.Drawing.Size(80, 23);

            // 
            // cb_数量显示类型
            // 
            this.cb_数量显示类型.Location = new System.Drawing.Point(266, 5);
            this.cb_数量显示类型.Name = "cb_数量显示类型";
            this.cb_数量显示类型.Size = new System.Drawing.Size(90, 23);
            this.cb_数量显示类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_数量显示类型.Items.AddRange(new object[] {
            this.ci_前100名,
            this.ci_前1000名,
            this.ci_全部});
            this.ci_前100名.Text = "前100名";
            this.ci_前1000名.Text = "前1000名";
            this.ci_全部.Text = "全部";
            this.cb_数量显示类型.SelectedIndexChanged += new System.EventHandler(this.cb_数量显示类型_SelectedIndexChanged);
            // 
            // btn_修改序列号
            // 
            this.btn_修改序列号.Location = new System.Drawing.Point(362, 5);
            this.btn_修改序列号.Name = "btn_修改序列号";
            this.btn_修改序列号.Size = new System.Drawing.Size(80, 23);
            this.btn_修改序列号.Text = "修改序列号";
            this.btn_修改序列号.Click += new System.EventHandler(this.btn_修改序列号_Click);
            // 
            // btn_强制停用序列号
            // 
            this.btn_强制停用序列号.Location = new System.Drawing.Point(446, 5);
            this.btn_强制停用序列号.Name = "btn_强制停用序列号";
            this.btn_强制停用序列号.Size = new System.Drawing.Size(100, 23);
            this.btn_强制停用序列号.Text = "强制停用序列号";
            this.btn_强制停用序列号.Click += new System.EventHandler(this.btn_强制停用序列号_Click);
            // 
            // txt_序列号
            // 
            this.txt_序列号.Location = new System.Drawing.Point(4, 5);
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.Size = new System.Drawing.Size(140, 23);
            this.txt_序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号_KeyDown);
            // 
            // btn_序列号查询
            // 
            this.btn_序列号查询.Location = new System.Drawing.Point(148, 5);
            this.btn_序列号查询.Name = "btn_序列号查询";
            this.btn_序列号查询.Size = new System.Drawing.Size(70, 23);
            this.btn_序列号查询.Text = "查询";
            this.btn_序列号查询.Click += new System.EventHandler(this.btn_序列号查询_Click);
            // 
            // txt_商品名称
            // 
            this.txt_商品名称.Location = new System.Drawing.Point(222, 5);
            this.txt_商品名称.Name = "txt_商品名称";
            this.txt_商品名称.Size = new System.Drawing.Size(120, 23);
            this.txt_商品名称.ReadOnly = true;
            // 
            // txt_商品规格
            // 
            this.txt_商品规格.Location = new System.Drawing.Point(346, 5);
            this.txt_商品规格.Name = "txt_商品规格";
            this.txt_商品规格.Size = new System.Drawing.Size(90, 23);
            this.txt_商品规格.ReadOnly = true;
            // 
            // txt_商品品牌
            // 
            this.txt_商品品牌.Location = new System.Drawing.Point(440, 5);
            this.txt_商品品牌.Name = "txt_商品品牌";
            this.txt_商品品牌.Size = new System.Drawing.Size(90, 23);
            this.txt_商品品牌.ReadOnly = true;
            // 
            // 文本_Serial_No_ks002
            // 
            this.文本_Serial_No_ks002.DataPropertyName = "Serial_No";
            this.文本_Serial_No_ks002.HeaderText = "序列号";
            this.文本_Serial_No_ks002.Name = "文本_Serial_No_ks002";
            this.文本_Serial_No_ks002.ReadOnly = true;
            // 
            // 文本_品名_ks002
            // 
            this.文本_品名_ks002.DataPropertyName = "Goods_Name";
            this.文本_品名_ks002.HeaderText = "品名";
            this.文本_品名_ks002.Name = "文本_品名_ks002";
            this.文本_品名_ks002.ReadOnly = true;
            // 
            // 文本_规格_ks002
            // 
            this.文本_规格_ks002.DataPropertyName = "Goods_Spec";
            this.文本_规格_ks002.HeaderText = "规格";
            this.文本_规格_ks002.Name = "文本_规格_ks002";
            this.文本_规格_ks002.ReadOnly = true;
            // 
            // 文本_品牌_ks002
            // 
            this.文本_品牌_ks002.DataPropertyName = "Goods_Brand";
            this.文本_品牌_ks002.HeaderText = "品牌";
            this.文本_品牌_ks002.Name = "文本_品牌_ks002";
            this.文本_品牌_ks002.ReadOnly = true;
            // 
            // 文本_仓库_ks002
            // 
            this.文本_仓库_ks002.DataPropertyName = "仓库名称";
            this.文本_仓库_ks002.HeaderText = "仓库";
            this.文本_仓库_ks002.Name = "文本_仓库_ks002";
            this.文本_仓库_ks002.ReadOnly = true;
            // 
            // 数字_进价_ks002
            // 
            this.数字_进价_ks002.DataPropertyName = "进价";
            this.数字_进价_ks002.HeaderText = "进价";
            this.数字_进价_ks002.Name = "数字_进价_ks002";
            this.数字_进价_ks002.ReadOnly = true;
            this.数字_进价_ks002.DefaultCellStyle.Format = "0.00";
            this.数字_进价_ks002.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 文本_状态_ks002
            // 
            this.文本_状态_ks002.DataPropertyName = "状态";
            this.文本_状态_ks002.HeaderText = "状态";
            this.文本_状态_ks002.Name = "文本_状态_ks002";
            this.文本_状态_ks002.ReadOnly = true;
            // 
            // 文本_采购单_ks002
            // 
            this.文本_采购单_ks002.DataPropertyName = "Doc_PurchaseBill";
            this.文本_采购单_ks002.HeaderText = "采购单";
            this.文本_采购单_ks002.Name = "文本_采购单_ks002";
            this.文本_采购单_ks002.ReadOnly = true;
            // 
            // 文本_备注_ks002
            // 
            this.文本_备注_ks002.DataPropertyName = "备注";
            this.文本_备注_ks002.HeaderText = "备注";
            this.文本_备注_ks002.Name = "文本_备注_ks002";
            this.文本_备注_ks002.ReadOnly = true;
            // 
            // 流通_日期
            // 
            this.流通_日期.DataPropertyName = "日期";
            this.流通_日期.HeaderText = "日期";
            this.流通_日期.Name = "流通_日期";
            this.流通_日期.ReadOnly = true;
            // 
            // 流通_类型
            // 
            this.流通_类型.DataPropertyName = "类型";
            this.流通_类型.HeaderText = "类型";
            this.流通_类型.Name = "流通_类型";
            this.流通_类型.ReadOnly = true;
            // 
            // 流通_票号
            // 
            this.流通_票号.DataPropertyName = "票号";
            this.流通_票号.HeaderText = "票号";
            this.流通_票号.Name = "流通_票号";
            this.流通_票号.ReadOnly = true;
            // 
            // 流通_方式
            // 
            this.流通_方式.DataPropertyName = "方式";
            this.流通_方式.HeaderText = "方式";
            this.流通_方式.Name = "流通_方式";
            this.流通_方式.ReadOnly = true;
            // 
            // 流通_数量
            // 
            this.流通_数量.DataPropertyName = "数量";
            this.流通_数量.HeaderText = "数量";
            this.流通_数量.Name = "流通_数量";
            this.流通_数量.ReadOnly = true;
            this.流通_数量.DefaultCellStyle.Format = "0.##";
            this.流通_数量.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // 流通_价格
            // 
            this.流通_价格.DataPropertyName = "价格";
            this.流通_价格.HeaderText = "价格";
            this.流通_价格.Name = "流通_价格";
            this.流通_价格.ReadOnly = true;
            this.流通_价格.DefaultCellStyle.Format = "0.00";
            this.流通_价格.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            // 
            // FrmQ_序列号管理
            // 
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Name = "FrmQ_序列号管理";
            this.Text = "序列号管理";
            this.Load += new System.EventHandler(this.FrmQ_序列号管理_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tab_序列号库存;
        private DevComponents.DotNetBar.TabItem tab_序列号流通;
        private System.Windows.Forms.Panel panel_条件;
        private System.Windows.Forms.Panel panel_序列号;
        private DevComponents.Editors.ComboItem ci_前100名;
        private DevComponents.Editors.ComboItem ci_前1000名;
        private DevComponents.Editors.ComboItem ci_全部;
        private System.Windows.Forms.TextBox txt_品名;
        private System.Windows.Forms.TextBox txt_规格;
        private System.Windows.Forms.TextBox txt_品牌;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数量显示类型;
        private DevComponents.DotNetBar.ButtonX btn_修改序列号;
        private DevComponents.DotNetBar.ButtonX btn_强制停用序列号;
        private System.Windows.Forms.TextBox txt_序列号;
        private DevComponents.DotNetBar.ButtonX btn_序列号查询;
        private System.Windows.Forms.TextBox txt_商品名称;
        private System.Windows.Forms.TextBox txt_商品规格;
        private System.Windows.Forms.TextBox txt_商品品牌;
        private Common.GoodsTree Tree_Goods;
        private Common.MagicQuery Query_采购单;
        private System.Windows.Forms.TextBox txt_合计;
        private Frame.DataGridViewEx dgv_Main;
        private Frame.DataGridViewEx dgv_序列号流通;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文本_Serial_No_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文本_品名_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文本_规格_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文本_品牌_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文本_仓库_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数字_进价_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文本_状态_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文本_采购单_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文本_备注_ks002;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流通_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流通_类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流通_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流通_方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流通_数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流通_价格;
    }
}
