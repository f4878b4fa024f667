namespace Stock
{
    // 设计器部分（原文件缺失）：只放代码用到的控件。第一步选 Excel 文件和工作表，第二步看表里的商品、设分类，导入。
    partial class Frm_LoadExcel_新商品入库
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_第一步 = new DevComponents.DotNetBar.TabItem();
            this.tabItem_第二步 = new DevComponents.DotNetBar.TabItem();
            this.lb_Excel文件 = new System.Windows.Forms.Label();
            this.txt_Excel文件路径 = new System.Windows.Forms.TextBox();
            this.btn_选择Excel文件位置 = new DevComponents.DotNetBar.ButtonX();
            this.lb_工作表 = new System.Windows.Forms.Label();
            this.cb_ExcelWorkSheet = new System.Windows.Forms.ComboBox();
            this.btn_查看模板 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.panel_分类 = new System.Windows.Forms.Panel();
            this.chk_启用商品分类管理 = new System.Windows.Forms.CheckBox();
            this.btn_选择分类 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全不选 = new DevComponents.DotNetBar.ButtonX();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.panel_按钮 = new System.Windows.Forms.Panel();
            this.btn_上一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下一步 = new DevComponents.DotNetBar.ButtonX();
            this.btn_导入数据 = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem_第一步);
            this.tabControl1.Tabs.Add(this.tabItem_第二步);
            // 
            // tabItem_第一步 / tabControlPanel1
            // 
            this.tabItem_第一步.AttachedControl = this.tabControlPanel1;
            this.tabItem_第一步.Name = "tabItem_第一步";
            this.tabItem_第一步.Text = "第一步：选择Excel文件";
            this.tabControlPanel1.TabItem = this.tabItem_第一步;
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Controls.Add(this.lb_Excel文件);
            this.tabControlPanel1.Controls.Add(this.txt_Excel文件路径);
            this.tabControlPanel1.Controls.Add(this.btn_选择Excel文件位置);
            this.tabControlPanel1.Controls.Add(this.lb_工作表);
            this.tabControlPanel1.Controls.Add(this.cb_ExcelWorkSheet);
            this.tabControlPanel1.Controls.Add(this.btn_查看模板);
            this.lb_Excel文件.Location = new System.Drawing.Point(20, 24);
            this.lb_Excel文件.Size = new System.Drawing.Size(80, 21);
            this.lb_Excel文件.Text = "Excel文件：";
            this.txt_Excel文件路径.Location = new System.Drawing.Point(100, 22);
            this.txt_Excel文件路径.Name = "txt_Excel文件路径";
            this.txt_Excel文件路径.ReadOnly = true;
            this.txt_Excel文件路径.Size = new System.Drawing.Size(400, 21);
            this.btn_选择Excel文件位置.Location = new System.Drawing.Point(510, 21);
            this.btn_选择Excel文件位置.Name = "btn_选择Excel文件位置";
            this.btn_选择Excel文件位置.Size = new System.Drawing.Size(80, 23);
            this.btn_选择Excel文件位置.Text = "浏览...";
            this.btn_选择Excel文件位置.Click += new System.EventHandler(this.btn_选择Excel文件位置_Click);
            this.lb_工作表.Location = new System.Drawing.Point(20, 60);
            this.lb_工作表.Size = new System.Drawing.Size(80, 21);
            this.lb_工作表.Text = "工作表：";
            this.cb_ExcelWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ExcelWorkSheet.Location = new System.Drawing.Point(100, 58);
            this.cb_ExcelWorkSheet.Name = "cb_ExcelWorkSheet";
            this.cb_ExcelWorkSheet.Size = new System.Drawing.Size(200, 21);
            this.btn_查看模板.Location = new System.Drawing.Point(510, 57);
            this.btn_查看模板.Name = "btn_查看模板";
            this.btn_查看模板.Size = new System.Drawing.Size(80, 23);
            this.btn_查看模板.Text = "查看模板";
            this.btn_查看模板.Click += new System.EventHandler(this.btn_查看模板_Click);
            // 
            // tabItem_第二步 / tabControlPanel2
            // 
            this.tabItem_第二步.AttachedControl = this.tabControlPanel2;
            this.tabItem_第二步.Name = "tabItem_第二步";
            this.tabItem_第二步.Text = "第二步：检查并导入";
            this.tabControlPanel2.TabItem = this.tabItem_第二步;
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Controls.Add(this.dgv_Main);
            this.tabControlPanel2.Controls.Add(this.panel_分类);
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.panel_分类.Controls.Add(this.chk_启用商品分类管理);
            this.panel_分类.Controls.Add(this.btn_选择分类);
            this.panel_分类.Controls.Add(this.btn_全选);
            this.panel_分类.Controls.Add(this.btn_全不选);
            this.panel_分类.Controls.Add(this.lb_提示);
            this.panel_分类.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_分类.Size = new System.Drawing.Size(800, 32);
            this.chk_启用商品分类管理.Location = new System.Drawing.Point(8, 6);
            this.chk_启用商品分类管理.Name = "chk_启用商品分类管理";
            this.chk_启用商品分类管理.Size = new System.Drawing.Size(130, 21);
            this.chk_启用商品分类管理.Text = "启用商品分类管理";
            this.chk_启用商品分类管理.Visible = false;
            this.btn_选择分类.Location = new System.Drawing.Point(144, 5);
            this.btn_选择分类.Name = "btn_选择分类";
            this.btn_选择分类.Size = new System.Drawing.Size(75, 23);
            this.btn_选择分类.Text = "选择分类";
            this.btn_选择分类.Visible = false;
            this.btn_选择分类.Click += new System.EventHandler(this.btn_选择分类_Click);
            this.btn_全选.Location = new System.Drawing.Point(225, 5);
            this.btn_全选.Name = "btn_全选";
            this.btn_全选.Size = new System.Drawing.Size(60, 23);
            this.btn_全选.Text = "全选";
            this.btn_全选.Visible = false;
            this.btn_全选.Click += new System.EventHandler(this.btn_全选_Click);
            this.btn_全不选.Location = new System.Drawing.Point(290, 5);
            this.btn_全不选.Name = "btn_全不选";
            this.btn_全不选.Size = new System.Drawing.Size(60, 23);
            this.btn_全不选.Text = "全不选";
            this.btn_全不选.Visible = false;
            this.btn_全不选.Click += new System.EventHandler(this.btn_全不选_Click);
            this.lb_提示.Location = new System.Drawing.Point(360, 8);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(400, 18);
            this.lb_提示.Text = "选择分类后，所有商品都归入该分类";
            this.lb_提示.Visible = false;
            // 
            // panel_按钮
            // 
            this.panel_按钮.Controls.Add(this.btn_上一步);
            this.panel_按钮.Controls.Add(this.btn_下一步);
            this.panel_按钮.Controls.Add(this.btn_导入数据);
            this.panel_按钮.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_按钮.Size = new System.Drawing.Size(800, 40);
            this.btn_上一步.Location = new System.Drawing.Point(450, 8);
            this.btn_上一步.Name = "btn_上一步";
            this.btn_上一步.Size = new System.Drawing.Size(80, 25);
            this.btn_上一步.Text = "上一步";
            this.btn_上一步.Visible = false;
            this.btn_上一步.Click += new System.EventHandler(this.btn_上一步_Click);
            this.btn_下一步.Location = new System.Drawing.Point(540, 8);
            this.btn_下一步.Name = "btn_下一步";
            this.btn_下一步.Size = new System.Drawing.Size(80, 25);
            this.btn_下一步.Text = "下一步";
            this.btn_下一步.Click += new System.EventHandler(this.btn_下一步_Click);
            this.btn_导入数据.Location = new System.Drawing.Point(630, 8);
            this.btn_导入数据.Name = "btn_导入数据";
            this.btn_导入数据.Size = new System.Drawing.Size(80, 25);
            this.btn_导入数据.Text = "导入数据";
            this.btn_导入数据.Visible = false;
            this.btn_导入数据.Click += new System.EventHandler(this.btn_导入数据_Click);
            // 
            // Frm_LoadExcel_新商品入库
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.panel_按钮);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Name = "Frm_LoadExcel_新商品入库";
            this.Text = "新商品入库 - 从Excel导入";
            this.Load += new System.EventHandler(this.Frm_LoadExcel_商品资料_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_LoadExcel_新商品入库_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private System.Windows.Forms.Label lb_Excel文件;
        private System.Windows.Forms.TextBox txt_Excel文件路径;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private System.Windows.Forms.Label lb_工作表;
        private System.Windows.Forms.ComboBox cb_ExcelWorkSheet;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_分类;
        private System.Windows.Forms.CheckBox chk_启用商品分类管理;
        private DevComponents.DotNetBar.ButtonX btn_选择分类;
        private DevComponents.DotNetBar.ButtonX btn_全选;
        private DevComponents.DotNetBar.ButtonX btn_全不选;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Panel panel_按钮;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
    }
}
