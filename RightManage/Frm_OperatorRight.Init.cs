/*
 * Lays out the operator-rights form, with operators in a grid or icon list on the left, a checkbox
 * menu tree in the middle and a business-rights grid on the right, and adds helpers for the save
 * checks.
 */
using System.Windows.Forms;
using Parameters;

namespace RightManage
{
    partial class Frm_OperatorRight
    {
        private bool _IsInitOk;

        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flow_Tool;
        private DevComponents.DotNetBar.ButtonX btn_图形;
        private DevComponents.DotNetBar.ButtonX btn_表格;
        private DevComponents.DotNetBar.ButtonX btn_SaveMenu;
        private DevComponents.DotNetBar.ButtonX btn_保存业务权限;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_表格;
        private DevComponents.DotNetBar.TabItem tabItem_表格;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_图形;
        private DevComponents.DotNetBar.TabItem tabItem_图形;
        /// <summary>
        /// Its ID column is named "OperatorID" but bound to "操作员ID", so lookups by column name must
        /// use "OperatorID".
        /// </summary>
        private DataGridView dg_Operator;
        private ListView lstv_operator;
        private ImageList imageListMain;
        private TreeView tree_Menu;
        private Panel panel_BizRight;
        private DataGridView dg_BizRight;
        private Label lb_业务说明;

        public Frm_OperatorRight()
        {
            // Must run before any control field is used, because those fields stay null until it
            // creates them.
            InitializeComponent();
        }

        /// <summary>
        /// 设计器部分缺失：最简单的布局，代码用到的控件（左边操作员，中间菜单权限树，右边业务权限）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flow_Tool = new FlowLayoutPanel();
            this.btn_图形 = new DevComponents.DotNetBar.ButtonX();
            this.btn_表格 = new DevComponents.DotNetBar.ButtonX();
            this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存业务权限 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_表格 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_表格 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_图形 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem_图形 = new DevComponents.DotNetBar.TabItem(this.components);
            this.dg_Operator = new DataGridView();
            this.lstv_operator = new ListView();
            this.imageListMain = new ImageList(this.components);
            this.tree_Menu = new TreeView();
            this.panel_BizRight = new Panel();
            this.dg_BizRight = new DataGridView();
            this.lb_业务说明 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).BeginInit();
            this.SuspendLayout();
            // 
            // flow_Tool
            // 
            this.flow_Tool.Controls.Add(this.btn_图形);
            this.flow_Tool.Controls.Add(this.btn_表格);
            this.flow_Tool.Controls.Add(this.btn_SaveMenu);
            this.flow_Tool.Controls.Add(this.btn_保存业务权限);
            this.flow_Tool.Dock = DockStyle.Top;
            this.flow_Tool.Name = "flow_Tool";
            this.flow_Tool.Size = new System.Drawing.Size(900, 36);
            this.btn_图形.Name = "btn_图形";
            this.btn_图形.Text = "图形";
            this.btn_图形.Click += new System.EventHandler(this.btn_图形_Click);
            this.btn_表格.Name = "btn_表格";
            this.btn_表格.Text = "表格";
            this.btn_表格.Click += new System.EventHandler(this.btn_表格_Click);
            this.btn_SaveMenu.Name = "btn_SaveMenu";
            this.btn_SaveMenu.Text = "保存菜单权限";
            this.btn_SaveMenu.Size = new System.Drawing.Size(110, 28);
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            this.btn_保存业务权限.Name = "btn_保存业务权限";
            this.btn_保存业务权限.Text = "保存业务权限";
            this.btn_保存业务权限.Size = new System.Drawing.Size(110, 28);
            this.btn_保存业务权限.Click += new System.EventHandler(this.btn_保存业务权限_Click);
            // 
            // dg_Operator
            // 
            DataGridViewTextBoxColumn colOperatorID = new DataGridViewTextBoxColumn();
            colOperatorID.DataPropertyName = "操作员ID";
            colOperatorID.HeaderText = "操作员ID";
            colOperatorID.Name = "OperatorID";
            DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
            colName.DataPropertyName = "姓名";
            colName.HeaderText = "姓名";
            colName.Name = "姓名";
            this.dg_Operator.AllowUserToAddRows = false;
            this.dg_Operator.Columns.AddRange(new DataGridViewColumn[] { colOperatorID, colName });
            this.dg_Operator.Dock = DockStyle.Fill;
            this.dg_Operator.MultiSelect = false;
            this.dg_Operator.Name = "dg_Operator";
            this.dg_Operator.ReadOnly = true;
            this.dg_Operator.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_Operator.CurrentCellChanged += new System.EventHandler(this.dg_Operator_CurrentCellChanged);
            // 
            // lstv_operator
            // 
            this.lstv_operator.Dock = DockStyle.Fill;
            this.lstv_operator.Groups.AddRange(new ListViewGroup[] {
            new ListViewGroup("添加", HorizontalAlignment.Left),
            new ListViewGroup("操作员", HorizontalAlignment.Left),
            new ListViewGroup("停用", HorizontalAlignment.Left)});
            this.lstv_operator.HideSelection = false;
            this.lstv_operator.LargeImageList = this.imageListMain;
            this.lstv_operator.MultiSelect = false;
            this.lstv_operator.Name = "lstv_operator";
            this.lstv_operator.Click += new System.EventHandler(this.lstv_operator_Click);
            this.imageListMain.ImageSize = new System.Drawing.Size(32, 32);
            // 
            // tabControl1
            // 
            this.tabControlPanel_表格.Controls.Add(this.dg_Operator);
            this.tabControlPanel_表格.Dock = DockStyle.Fill;
            this.tabControlPanel_表格.Name = "tabControlPanel_表格";
            this.tabControlPanel_表格.TabItem = this.tabItem_表格;
            this.tabItem_表格.AttachedControl = this.tabControlPanel_表格;
            this.tabItem_表格.Name = "tabItem_表格";
            this.tabItem_表格.Text = "表格";
            this.tabControlPanel_图形.Controls.Add(this.lstv_operator);
            this.tabControlPanel_图形.Dock = DockStyle.Fill;
            this.tabControlPanel_图形.Name = "tabControlPanel_图形";
            this.tabControlPanel_图形.TabItem = this.tabItem_图形;
            this.tabItem_图形.AttachedControl = this.tabControlPanel_图形;
            this.tabItem_图形.Name = "tabItem_图形";
            this.tabItem_图形.Text = "图形";
            this.tabControl1.Controls.Add(this.tabControlPanel_表格);
            this.tabControl1.Controls.Add(this.tabControlPanel_图形);
            this.tabControl1.Dock = DockStyle.Left;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(240, 500);
            this.tabControl1.Tabs.Add(this.tabItem_表格);
            this.tabControl1.Tabs.Add(this.tabItem_图形);
            // 
            // tree_Menu (the root only groups the menus: its Tag 898989 is skipped when saving)
            // 
            TreeNode ndRoot = new TreeNode("系统权限");
            ndRoot.Tag = "898989";
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.Dock = DockStyle.Fill;
            this.tree_Menu.Name = "tree_Menu";
            this.tree_Menu.Nodes.AddRange(new TreeNode[] { ndRoot });
            this.tree_Menu.AfterCheck += new TreeViewEventHandler(this.tree_Menu_AfterCheck);
            // 
            // dg_BizRight
            // 
            DataGridViewCheckBoxColumn colSelect = new DataGridViewCheckBoxColumn();
            colSelect.HeaderText = "选择";
            colSelect.Name = "isSelect";
            colSelect.Width = 40;
            DataGridViewTextBoxColumn colRightID = new DataGridViewTextBoxColumn();
            colRightID.DataPropertyName = "权限ID";
            colRightID.HeaderText = "权限ID";
            colRightID.Name = "ID";
            colRightID.ReadOnly = true;
            DataGridViewTextBoxColumn colRightName = new DataGridViewTextBoxColumn();
            colRightName.DataPropertyName = "业务权限名称";
            colRightName.HeaderText = "业务权限";
            colRightName.Name = "业务权限名称";
            colRightName.ReadOnly = true;
            this.dg_BizRight.AllowUserToAddRows = false;
            this.dg_BizRight.Columns.AddRange(new DataGridViewColumn[] { colSelect, colRightID, colRightName });
            this.dg_BizRight.Dock = DockStyle.Fill;
            this.dg_BizRight.Name = "dg_BizRight";
            this.dg_BizRight.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg_BizRight.SelectionChanged += new System.EventHandler(this.dg_BizRight_SelectionChanged);
            this.lb_业务说明.Dock = DockStyle.Bottom;
            this.lb_业务说明.Name = "lb_业务说明";
            this.lb_业务说明.Size = new System.Drawing.Size(360, 48);
            this.panel_BizRight.Controls.Add(this.dg_BizRight);
            this.panel_BizRight.Controls.Add(this.lb_业务说明);
            this.panel_BizRight.Dock = DockStyle.Right;
            this.panel_BizRight.Name = "panel_BizRight";
            this.panel_BizRight.Size = new System.Drawing.Size(360, 500);
            // 
            // Frm_OperatorRight
            // 
            this.panel_Main.Controls.Add(this.tree_Menu);
            this.panel_Main.Controls.Add(this.panel_BizRight);
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Controls.Add(this.flow_Tool);
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "Frm_OperatorRight";
            this.Text = "操作员权限";
            this.Load += new System.EventHandler(this.Frm_OperatorRight_Load);
            this.Shown += new System.EventHandler(this.Frm_OperatorRight_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 保存前检查: 保存后若没有任何操作员还拥有这个权限(权限管理本身), 返回提示文字, 不许保存; 否则返回空
        /// </summary>
        private string CheckOperatorRight(int 操作员ID, int 权限ID, bool is保存该权限)
        {
            // True means some operator still keeps the right, which gives the empty string that
            // callers take as permission to save.
            if (biz_OperatorRight.is除此操作员有操作员权限管理(操作员ID, 权限ID, is保存该权限))
            {
                return "";
            }
            return "保存后将没有任何操作员拥有此权限，不能保存。";
        }

        /// <summary>
        /// 权限集中是否有指定类别、指定名称的权限
        /// </summary>
        private static bool IsHave操作员指定权限型(os_Right rights, string str类别, string str名称)
        {
            // A null rights set returns false without calling HaveRight.
            return rights != null && rights.HaveRight(str类别, str名称);
        }
    }
}
