/*
 * Builds the operator query form: a top toolbar with name and input-code boxes, action buttons and
 * a read-only total box sits above tabs that switch between a data grid and a large-icon list, and
 * their events are hooked to handlers in this partial class.
 */
namespace RightManage
{
    partial class FrmQ_Operator
    {
        private string _strObjectName;
        private bool _IsInitOk;

        /// <summary>
        /// Passed to the TabItem and ImageList constructors so this container tracks them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flow_Tool;
        private System.Windows.Forms.Label lb_姓名;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_姓名;
        private System.Windows.Forms.Label lb_输入码;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_输入码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private DevComponents.DotNetBar.ButtonX btn_复制新增;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_密码置空;
        private DevComponents.DotNetBar.ButtonX btn_定制报表查看权;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_合计;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_表格;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_图形;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        /// <summary>
        /// Read-only with single, full-row selection; its columns come from NewColumn.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.ListView lstv_顾客;
        private System.Windows.Forms.ImageList imageListMain;

        /// <summary>
        /// 设计器部分缺失：最简单的布局，代码用到的控件（表格的列按操作员表的列名）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flow_Tool = new System.Windows.Forms.FlowLayoutPanel();
            this.lb_姓名 = new System.Windows.Forms.Label();
            this.txt_姓名 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_输入码 = new System.Windows.Forms.Label();
            this.txt_输入码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_复制新增 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_密码置空 = new DevComponents.DotNetBar.ButtonX();
            this.btn_定制报表查看权 = new DevComponents.DotNetBar.ButtonX();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.txt_合计 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_表格 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_图形 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.lstv_顾客 = new System.Windows.Forms.ListView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // flow_Tool
            // 
            this.flow_Tool.Controls.Add(this.lb_姓名);
            this.flow_Tool.Controls.Add(this.txt_姓名);
            this.flow_Tool.Controls.Add(this.lb_输入码);
            this.flow_Tool.Controls.Add(this.txt_输入码);
            this.flow_Tool.Controls.Add(this.btn_查询);
            this.flow_Tool.Controls.Add(this.btn_新增);
            this.flow_Tool.Controls.Add(this.btn_复制新增);
            this.flow_Tool.Controls.Add(this.btn_修改);
            this.flow_Tool.Controls.Add(this.btn_删除);
            this.flow_Tool.Controls.Add(this.btn_密码置空);
            this.flow_Tool.Controls.Add(this.btn_定制报表查看权);
            this.flow_Tool.Controls.Add(this.btn_图形);
            this.flow_Tool.Controls.Add(this.btn_表格);
            this.flow_Tool.Controls.Add(this.txt_合计);
            this.flow_Tool.Dock = System.Windows.Forms.DockStyle.Top;
            this.flow_Tool.Name = "flow_Tool";
            this.flow_Tool.Size = new System.Drawing.Size(800, 64);
            this.lb_姓名.AutoSize = true;
            this.lb_姓名.Text = "姓名";
            this.txt_姓名.Name = "txt_姓名";
            this.lb_输入码.AutoSize = true;
            this.lb_输入码.Text = "输入码";
            this.txt_输入码.Name = "txt_输入码";
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            this.btn_复制新增.Name = "btn_复制新增";
            this.btn_复制新增.Text = "复制新增";
            this.btn_复制新增.Click += new System.EventHandler(this.btn_复制新增_Click);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            this.btn_密码置空.Name = "btn_密码置空";
            this.btn_密码置空.Text = "密码置空";
            this.btn_密码置空.Click += new System.EventHandler(this.btn_密码置空_Click);
            this.btn_定制报表查看权.Name = "btn_定制报表查看权";
            this.btn_定制报表查看权.Text = "报表查看权";
            this.btn_定制报表查看权.Click += new System.EventHandler(this.btn_定制报表查看权_Click);
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Text = "图形";
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Text = "表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.ReadOnly = true;
            this.txt_合计.Size = new System.Drawing.Size(160, 23);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Columns.Add(NewColumn("操作员ID"));
            this.dgv_Main.Columns.Add(NewColumn("姓名"));
            this.dgv_Main.Columns.Add(NewColumn("输入码"));
            this.dgv_Main.Columns.Add(NewColumn("权限类别"));
            this.dgv_Main.Columns.Add(NewColumn("性别"));
            this.dgv_Main.Columns.Add(NewColumn("联系方式"));
            this.dgv_Main.Columns.Add(NewColumn("是否停用"));
            this.dgv_Main.Columns.Add(NewColumn("备注"));
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // lstv_顾客
            // 
            this.lstv_顾客.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_顾客.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup("操作员", System.Windows.Forms.HorizontalAlignment.Left),
            new System.Windows.Forms.ListViewGroup("操作员", System.Windows.Forms.HorizontalAlignment.Left),
            new System.Windows.Forms.ListViewGroup("停用", System.Windows.Forms.HorizontalAlignment.Left)});
            this.lstv_顾客.HideSelection = false;
            this.lstv_顾客.LargeImageList = this.imageListMain;
            this.lstv_顾客.MultiSelect = false;
            this.lstv_顾客.Name = "lstv_顾客";
            this.lstv_顾客.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_顾客_MouseDoubleClick);
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // tabControl1
            // 
            this.tabControlPanel_表格.Controls.Add(this.dgv_Main);
            this.tabControlPanel_表格.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_表格.Name = "tabControlPanel_表格";
            this.tabControlPanel_表格.TabItem = this.tabItem_表格;
            this.tabItem_表格.AttachedControl = this.tabControlPanel_表格;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格";
            this.tabControlPanel_图形.Controls.Add(this.lstv_顾客);
            this.tabControlPanel_图形.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_图形.Name = "tabControlPanel_图形";
            this.tabControlPanel_图形.TabItem = this.tabItem_图形;
            this.tabItem_图形.AttachedControl = this.tabControlPanel_图形;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形";
            this.tabControl1.Controls.Add(this.tabControlPanel_表格);
            this.tabControl1.Controls.Add(this.tabControlPanel_图形);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            // 
            // FrmQ_Operator
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.flow_Tool);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmQ_Operator";
            this.Text = "操作员";
            this.Load += new System.EventHandler(this.FrmQ_Operator_Load);
            this.Shown += new System.EventHandler(this.FrmQ_Operator_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Uses one string for DataPropertyName, header text and Name, so binding matches a table
        /// column of that name and cells can be looked up by the same string, for example "姓名".
        /// </summary>
        private static System.Windows.Forms.DataGridViewTextBoxColumn NewColumn(string name)
        {
            System.Windows.Forms.DataGridViewTextBoxColumn col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.DataPropertyName = name;
            col.HeaderText = name;
            col.Name = name;
            return col;
        }
    }
}
