namespace Stock
{
    // 设计器代码（原设计器文件缺少）：Frm_LoadExcel_销售出库商品导入.Import.cs 用到的控件；上面选文件、工作表、仓库和匹配方式，下面是匹配结果
    partial class Frm_LoadExcel_销售出库商品导入
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.label_文件 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new Frame.TextBoxLine();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.label_工作表 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.label_仓库 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.label_匹配方式 = new System.Windows.Forms.Label();
            this.txt_匹配方式 = new Frame.TextBoxLine();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_开始匹配 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示1 = new System.Windows.Forms.Label();
            this.lb_提示2 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.m_匹配状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_货号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_商品数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_商品单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.label_文件);
            this.panel_Top.Controls.Add(this.txt_Excel文件路径);
            this.panel_Top.Controls.Add(this.btn_选择Excel文件位置);
            this.panel_Top.Controls.Add(this.label_工作表);
            this.panel_Top.Controls.Add(this.cb_ExcelWorkSheet);
            this.panel_Top.Controls.Add(this.btn_查看模板);
            this.panel_Top.Controls.Add(this.label_仓库);
            this.panel_Top.Controls.Add(this.cb_仓库);
            this.panel_Top.Controls.Add(this.label_匹配方式);
            this.panel_Top.Controls.Add(this.txt_匹配方式);
            this.panel_Top.Controls.Add(this.btn_修改);
            this.panel_Top.Controls.Add(this.btn_开始匹配);
            this.panel_Top.Controls.Add(this.lb_提示1);
            this.panel_Top.Controls.Add(this.lb_提示2);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(760, 130);
            this.label_文件.Location = new System.Drawing.Point(10, 12);
            this.label_文件.Name = "label_文件";
            this.label_文件.Size = new System.Drawing.Size(80, 21);
            this.label_文件.Text = "Excel文件：";
            this.txt_Excel文件路径.Location = new System.Drawing.Point(90, 10);
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.Size = new System.Drawing.Size(400, 21);
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(500, 8);
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(70, 25);
            this.btn_选择Excel文件位置.Text = "浏览...";
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            this.btn_查看模板.Location = new System.Drawing.Point(580, 8);
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Size = new System.Drawing.Size(70, 25);
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            this.label_工作表.Location = new System.Drawing.Point(10, 42);
            this.label_工作表.Name = "label_工作表";
            this.label_工作表.Size = new System.Drawing.Size(80, 21);
            this.label_工作表.Text = "工作表：";
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(90, 40);
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(160, 21);
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.label_仓库.Location = new System.Drawing.Point(270, 42);
            this.label_仓库.Name = "label_仓库";
            this.label_仓库.Size = new System.Drawing.Size(60, 21);
            this.label_仓库.Text = "仓库：";
            this.cb_仓库.Location = new System.Drawing.Point(330, 40);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(160, 21);
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.label_匹配方式.Location = new System.Drawing.Point(10, 72);
            this.label_匹配方式.Name = "label_匹配方式";
            this.label_匹配方式.Size = new System.Drawing.Size(80, 21);
            this.label_匹配方式.Text = "匹配方式：";
            this.txt_匹配方式.Location = new System.Drawing.Point(90, 70);
            this.txt_匹配方式.Name = "txt_匹配方式";
            this.txt_匹配方式.Size = new System.Drawing.Size(300, 21);
            this.txt_匹配方式.ReadOnly = true;
            this.btn_修改.Location = new System.Drawing.Point(400, 68);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(60, 25);
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_开始匹配.Location = new System.Drawing.Point(470, 68);
            this.btn_开始匹配.Name = "btn_开始匹配";
            this.btn_开始匹配.Size = new System.Drawing.Size(80, 25);
            this.btn_开始匹配.Text = "开始匹配";
            this.btn_开始匹配.Click += new System.EventHandler(this.btn_开始匹配_Click);
            this.lb_提示1.Location = new System.Drawing.Point(10, 102);
            this.lb_提示1.Name = "lb_提示1";
            this.lb_提示1.Size = new System.Drawing.Size(200, 21);
            this.lb_提示1.Text = "";
            this.lb_提示2.Location = new System.Drawing.Point(220, 102);
            this.lb_提示2.Name = "lb_提示2";
            this.lb_提示2.Size = new System.Drawing.Size(530, 21);
            this.lb_提示2.Text = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.m_匹配状态, this.m_商品ID, this.m_品名, this.m_规格, this.m_单位, this.m_货号, this.批号, this.m_商品数量, this.m_商品单价, this.m_库存, this.m_备注});
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.m_匹配状态.HeaderText = "匹配状态";
            this.m_匹配状态.Name = "m_匹配状态";
            this.m_商品ID.HeaderText = "商品ID";
            this.m_商品ID.Name = "m_商品ID";
            this.m_商品ID.Visible = false;
            this.m_品名.HeaderText = "品名";
            this.m_品名.Name = "m_品名";
            this.m_规格.HeaderText = "规格";
            this.m_规格.Name = "m_规格";
            this.m_单位.HeaderText = "单位";
            this.m_单位.Name = "m_单位";
            this.m_货号.HeaderText = "货号";
            this.m_货号.Name = "m_货号";
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            this.m_商品数量.HeaderText = "数量";
            this.m_商品数量.Name = "m_商品数量";
            this.m_商品单价.HeaderText = "单价";
            this.m_商品单价.Name = "m_商品单价";
            this.m_库存.HeaderText = "库存";
            this.m_库存.Name = "m_库存";
            this.m_备注.HeaderText = "备注";
            this.m_备注.Name = "m_备注";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_导入数据);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(760, 40);
            this.btn_导入数据.Location = new System.Drawing.Point(660, 8);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(80, 25);
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // Frm_LoadExcel_销售出库商品导入
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dgv_Main);
            this.Controls.Add(this.panel_Top);
            this.Controls.Add(this.panel_Bottom);
            this.Name = "Frm_LoadExcel_销售出库商品导入";
            this.Text = "销售出库商品导入";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_销售出库商品导入_Load);
            this.panel_Top.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
