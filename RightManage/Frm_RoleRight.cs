/*
 * Maintains roles in one form: which menu and business permissions each role holds, and which
 * operators belong to it. The role grid on the left sets os_Roles1 and iNowPoint. ShowAll then
 * refreshes only the tab that is showing: the rights tab with its checkbox menu tree and
 * business-right grid, or the operator tab with two grids for members and non-members. The result
 * arrays are bound directly to the grids, so the button handlers map a grid row index back to the
 * same array element. Load must build the menu tree and tag its root before the first ShowAll,
 * because marking a role's rights searches that tree.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace RightManage
{
	/// <summary>
	/// Frm_RoleRight 的摘要说明。
	/// </summary>
	public class Frm_RoleRight : Frame.FrmBaseFrame
	{
		/// <summary>
		/// All roles, loaded once in ReadAll_Roles. dg_Role is bound to its objs array, and every
		/// handler reads the selected role as os_Roles1.objs[iNowPoint].
		/// </summary>
		private os_Role os_Roles1;
		private int iNowPoint;
		/// <summary>
		/// Business rights of the selected role, bound to dg_BizRight. Both ShowTab_RoleRight and
		/// ShowTab_RoleOperationRight replace it, and btn_DecRight_Click indexes it by the grid's
		/// current row.
		/// </summary>
		private os_Right os_BizRight;
		/// <summary>
		/// Menu rights of the selected role. It is used only inside ShowTab_RoleRight to tick the
		/// matching tree nodes.
		/// </summary>
		private os_Right os_MenuRight;
		/// <summary>
		/// Operators in the selected role, bound to dg_Operator1. It stays null until the operator
		/// tab is first shown, and btn_DecOperator_Click returns early while it is null.
		/// </summary>
		private os_Operator os_Operator1;
		/// <summary>
		/// Operators outside the selected role, bound to dg_Operator2. It is filled together with
		/// os_Operator1 and read by btn_AddOperator_Click.
		/// </summary>
		private os_Operator os_Operator2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// The designer adds one root node. ReadAll_MenuTree hangs every menu row beneath it, and
        /// each node's Tag holds its 权限ID as a string for the lookups, marking and saving done
        /// later.
        /// </summary>
        private TreeView tree_Menu;
        private DataGrid dg_Role;
        private ButtonX btn_AddOperator;
        private ButtonX btn_DecOperator;
        private ButtonX btn_SaveMenu;
        private ButtonX btn_DecRight;
        private ButtonX btn_AddRight;
        private ComboBoxEx cb_BizRight;
        private DataGrid dg_BizRight;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn6;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGrid dg_Operator1;
        private DataGrid dg_Operator2;
        private Label label4;
        private Label label5;
        private Label label6;
        private DataGridTableStyle dgStyle_Operator2;
        private DataGridTextBoxColumn dgCol_Operator2_1;
        private DataGridTextBoxColumn dgCol_Operator2_2;
        private DataGridTableStyle dgStyle_Operator1;
        private DataGridTextBoxColumn dgCol_Operator1_1;
        private DataGridTextBoxColumn dgCol_Operator1_2;
        private DevComponents.DotNetBar.TabControl tab_Right;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tp_角色拥有的权限;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tp_角色包含的操作员;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

        public Frm_RoleRight()
        {	
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            // The components container owns the tooltip and the tab items that were created with
            // it, so disposing it releases them with the form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("菜单权限");
            this.tree_Menu = new System.Windows.Forms.TreeView();
            this.dg_Role = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dg_BizRight = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.cb_BizRight = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btn_AddRight = new DevComponents.DotNetBar.ButtonX();
            this.btn_DecRight = new DevComponents.DotNetBar.ButtonX();
            this.btn_SaveMenu = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dg_Operator2 = new System.Windows.Forms.DataGrid();
            this.dgStyle_Operator2 = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_Operator2_1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgCol_Operator2_2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btn_DecOperator = new DevComponents.DotNetBar.ButtonX();
            this.btn_AddOperator = new DevComponents.DotNetBar.ButtonX();
            this.dg_Operator1 = new System.Windows.Forms.DataGrid();
            this.dgStyle_Operator1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgCol_Operator1_1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgCol_Operator1_2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tab_Right = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_角色拥有的权限 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tp_角色包含的操作员 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Right)).BeginInit();
            this.tab_Right.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(6, 9);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(696, 40);
            this.lb_Caption.Text = "角色权限设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tab_Right);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dg_Role);
            this.panel_Main.Size = new System.Drawing.Size(696, 413);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(583, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // tree_Menu
            // 
            this.tree_Menu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tree_Menu.CheckBoxes = true;
            this.tree_Menu.FullRowSelect = true;
            this.tree_Menu.ItemHeight = 18;
            this.tree_Menu.Location = new System.Drawing.Point(4, 33);
            this.tree_Menu.Name = "tree_Menu";
            treeNode1.Name = "";
            treeNode1.Text = "菜单权限";
            this.tree_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tree_Menu.Size = new System.Drawing.Size(150, 256);
            this.tree_Menu.TabIndex = 13;
            this.tree_Menu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tree_Menu_AfterCheck);
            // 
            // dg_Role
            // 
            this.dg_Role.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dg_Role.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Role.CaptionVisible = false;
            this.dg_Role.DataMember = "";
            this.dg_Role.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Role.Location = new System.Drawing.Point(9, 46);
            this.dg_Role.Name = "dg_Role";
            this.dg_Role.ReadOnly = true;
            this.dg_Role.Size = new System.Drawing.Size(243, 343);
            this.dg_Role.TabIndex = 14;
            this.dg_Role.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle3});
            this.dg_Role.CurrentCellChanged += new System.EventHandler(this.dg_Role_CurrentCellChanged);
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dg_Role;
            this.dataGridTableStyle3.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn6,
            this.dataGridTextBoxColumn1});
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle3.MappingName = "o_Role[]";
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "编号";
            this.dataGridTextBoxColumn6.MappingName = "角色ID";
            this.dataGridTextBoxColumn6.Width = 75;
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "角色名称";
            this.dataGridTextBoxColumn1.MappingName = "名称";
            this.dataGridTextBoxColumn1.Width = 65;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "对话盒角色权限";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 19);
            this.label2.TabIndex = 16;
            this.label2.Text = "角色列表";
            // 
            // dg_BizRight
            // 
            this.dg_BizRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.dg_BizRight.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_BizRight.CaptionText = "业务权限";
            this.dg_BizRight.CaptionVisible = false;
            this.dg_BizRight.DataMember = "";
            this.dg_BizRight.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_BizRight.Location = new System.Drawing.Point(163, 33);
            this.dg_BizRight.Name = "dg_BizRight";
            this.dg_BizRight.PreferredRowHeight = 19;
            this.dg_BizRight.ReadOnly = true;
            this.dg_BizRight.Size = new System.Drawing.Size(271, 256);
            this.dg_BizRight.TabIndex = 22;
            this.dg_BizRight.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle1});
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dg_BizRight;
            this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dataGridTextBoxColumn2});
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle1.MappingName = "o_Right[]";
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "权限名称";
            this.dataGridTextBoxColumn2.MappingName = "业务权限名称";
            this.dataGridTextBoxColumn2.Width = 160;
            // 
            // cb_BizRight
            // 
            this.cb_BizRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cb_BizRight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_BizRight.Location = new System.Drawing.Point(163, 298);
            this.cb_BizRight.Name = "cb_BizRight";
            this.cb_BizRight.Size = new System.Drawing.Size(159, 22);
            this.cb_BizRight.TabIndex = 21;
            // 
            // btn_AddRight
            // 
            this.btn_AddRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_AddRight.Location = new System.Drawing.Point(331, 298);
            this.btn_AddRight.Name = "btn_AddRight";
            this.btn_AddRight.Size = new System.Drawing.Size(47, 28);
            this.btn_AddRight.TabIndex = 20;
            this.btn_AddRight.Text = "增加";
            this.toolTip1.SetToolTip(this.btn_AddRight, "增加角色权限在此选择权限后按右侧增加角色权限按钮");
            this.btn_AddRight.Click += new System.EventHandler(this.btn_AddRight_Click);
            // 
            // btn_DecRight
            // 
            this.btn_DecRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DecRight.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_DecRight.Location = new System.Drawing.Point(387, 298);
            this.btn_DecRight.Name = "btn_DecRight";
            this.btn_DecRight.Size = new System.Drawing.Size(47, 28);
            this.btn_DecRight.TabIndex = 19;
            this.btn_DecRight.Text = "删除";
            this.toolTip1.SetToolTip(this.btn_DecRight, "删除列表中选中的业务权限");
            this.btn_DecRight.Click += new System.EventHandler(this.btn_DecRight_Click);
            // 
            // btn_SaveMenu
            // 
            this.btn_SaveMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SaveMenu.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btn_SaveMenu.Location = new System.Drawing.Point(4, 298);
            this.btn_SaveMenu.Name = "btn_SaveMenu";
            this.btn_SaveMenu.Size = new System.Drawing.Size(140, 28);
            this.btn_SaveMenu.TabIndex = 18;
            this.btn_SaveMenu.Text = "反选和保存角色权限";
            this.toolTip1.SetToolTip(this.btn_SaveMenu, "可以反选操作员权限树中已经存在的权限。可以保存权限操作树存在的权限操作到数据库");
            this.btn_SaveMenu.Click += new System.EventHandler(this.btn_SaveMenu_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(163, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 19);
            this.label3.TabIndex = 16;
            this.label3.Text = "角色业务权限";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(27, 315);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(327, 18);
            this.label6.TabIndex = 21;
            this.label6.Text = "请选择上面列表的权限条目,然后按“通过指定操作删除按钮”处理";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(354, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 18);
            this.label5.TabIndex = 20;
            this.label5.Text = "不属于该角色的操作员";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(27, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 18);
            this.label4.TabIndex = 19;
            this.label4.Text = "角色包含的操作员";
            // 
            // dg_Operator2
            // 
            this.dg_Operator2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dg_Operator2.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Operator2.CaptionVisible = false;
            this.dg_Operator2.DataMember = "";
            this.dg_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Operator2.Location = new System.Drawing.Point(354, 19);
            this.dg_Operator2.Name = "dg_Operator2";
            this.dg_Operator2.ReadOnly = true;
            this.dg_Operator2.Size = new System.Drawing.Size(224, 277);
            this.dg_Operator2.TabIndex = 18;
            this.dg_Operator2.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgStyle_Operator2});
            // 
            // dgStyle_Operator2
            // 
            this.dgStyle_Operator2.DataGrid = this.dg_Operator2;
            this.dgStyle_Operator2.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dgCol_Operator2_1,
            this.dgCol_Operator2_2});
            this.dgStyle_Operator2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStyle_Operator2.MappingName = "o_Operator[]";
            // 
            // dgCol_Operator2_1
            // 
            this.dgCol_Operator2_1.Format = "";
            this.dgCol_Operator2_1.FormatInfo = null;
            this.dgCol_Operator2_1.HeaderText = "操作员ID";
            this.dgCol_Operator2_1.MappingName = "操作员ID";
            this.dgCol_Operator2_1.Width = 70;
            // 
            // dgCol_Operator2_2
            // 
            this.dgCol_Operator2_2.Format = "";
            this.dgCol_Operator2_2.FormatInfo = null;
            this.dgCol_Operator2_2.HeaderText = "姓名";
            this.dgCol_Operator2_2.MappingName = "姓名";
            this.dgCol_Operator2_2.Width = 70;
            // 
            // btn_DecOperator
            // 
            this.btn_DecOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_DecOperator.Location = new System.Drawing.Point(261, 65);
            this.btn_DecOperator.Name = "btn_DecOperator";
            this.btn_DecOperator.Size = new System.Drawing.Size(84, 28);
            this.btn_DecOperator.TabIndex = 17;
            this.btn_DecOperator.Text = "移除 >>";
            this.toolTip1.SetToolTip(this.btn_DecOperator, "将左侧选中的操作员从角色中移除");
            this.btn_DecOperator.Click += new System.EventHandler(this.btn_DecOperator_Click);
            // 
            // btn_AddOperator
            // 
            this.btn_AddOperator.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_AddOperator.Location = new System.Drawing.Point(261, 19);
            this.btn_AddOperator.Name = "btn_AddOperator";
            this.btn_AddOperator.Size = new System.Drawing.Size(84, 28);
            this.btn_AddOperator.TabIndex = 16;
            this.btn_AddOperator.Text = "<< 增加";
            this.toolTip1.SetToolTip(this.btn_AddOperator, "将右侧选中的操作员加入角色");
            this.btn_AddOperator.Click += new System.EventHandler(this.btn_AddOperator_Click);
            // 
            // dg_Operator1
            // 
            this.dg_Operator1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dg_Operator1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dg_Operator1.CaptionVisible = false;
            this.dg_Operator1.DataMember = "";
            this.dg_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dg_Operator1.Location = new System.Drawing.Point(27, 19);
            this.dg_Operator1.Name = "dg_Operator1";
            this.dg_Operator1.ReadOnly = true;
            this.dg_Operator1.Size = new System.Drawing.Size(224, 277);
            this.dg_Operator1.TabIndex = 15;
            this.dg_Operator1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dgStyle_Operator1});
            // 
            // dgStyle_Operator1
            // 
            this.dgStyle_Operator1.DataGrid = this.dg_Operator1;
            this.dgStyle_Operator1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.dgCol_Operator1_1,
            this.dgCol_Operator1_2});
            this.dgStyle_Operator1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStyle_Operator1.MappingName = "o_Operator[]";
            // 
            // dgCol_Operator1_1
            // 
            this.dgCol_Operator1_1.Format = "";
            this.dgCol_Operator1_1.FormatInfo = null;
            this.dgCol_Operator1_1.HeaderText = "操作员ID";
            this.dgCol_Operator1_1.MappingName = "操作员ID";
            this.dgCol_Operator1_1.Width = 70;
            // 
            // dgCol_Operator1_2
            // 
            this.dgCol_Operator1_2.Format = "";
            this.dgCol_Operator1_2.FormatInfo = null;
            this.dgCol_Operator1_2.HeaderText = "姓名";
            this.dgCol_Operator1_2.MappingName = "姓名";
            this.dgCol_Operator1_2.Width = 70;
            // 
            // tab_Right
            // 
            this.tab_Right.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tab_Right.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tab_Right.CanReorderTabs = true;
            this.tab_Right.Controls.Add(this.tabControlPanel1);
            this.tab_Right.Controls.Add(this.tabControlPanel2);
            this.tab_Right.Location = new System.Drawing.Point(258, 18);
            this.tab_Right.Name = "tab_Right";
            this.tab_Right.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tab_Right.SelectedTabIndex = 0;
            this.tab_Right.Size = new System.Drawing.Size(435, 371);
            this.tab_Right.TabIndex = 18;
            this.tab_Right.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tab_Right.Tabs.Add(this.tp_角色拥有的权限);
            this.tab_Right.Tabs.Add(this.tp_角色包含的操作员);
            this.tab_Right.Text = "tab_Right";
            this.tab_Right.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tab_Right_SelectedIndexChanged);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dg_BizRight);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.cb_BizRight);
            this.tabControlPanel1.Controls.Add(this.tree_Menu);
            this.tabControlPanel1.Controls.Add(this.btn_AddRight);
            this.tabControlPanel1.Controls.Add(this.label3);
            this.tabControlPanel1.Controls.Add(this.btn_DecRight);
            this.tabControlPanel1.Controls.Add(this.btn_SaveMenu);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(435, 343);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(144, 156, 187);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 233, 240);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tp_角色拥有的权限;
            // 
            // tp_角色拥有的权限
            // 
            this.tp_角色拥有的权限.AttachedControl = this.tabControlPanel1;
            this.tp_角色拥有的权限.Name = "tp_角色拥有的权限";
            this.tp_角色拥有的权限.Text = "角色拥有的权限";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.label6);
            this.tabControlPanel2.Controls.Add(this.label4);
            this.tabControlPanel2.Controls.Add(this.label5);
            this.tabControlPanel2.Controls.Add(this.dg_Operator1);
            this.tabControlPanel2.Controls.Add(this.btn_AddOperator);
            this.tabControlPanel2.Controls.Add(this.dg_Operator2);
            this.tabControlPanel2.Controls.Add(this.btn_DecOperator);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(435, 343);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(144, 156, 187);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(230, 233, 240);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.SystemColors.ControlDark;
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tp_角色包含的操作员;
            // 
            // tp_角色包含的操作员
            // 
            this.tp_角色包含的操作员.AttachedControl = this.tabControlPanel2;
            this.tp_角色包含的操作员.Name = "tp_角色包含的操作员";
            this.tp_角色包含的操作员.Text = "角色包含的操作员";
            // 
            // Frm_RoleRight
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(696, 453);
            this.Name = "Frm_RoleRight";
            this.Text = "角色权限维护";
            this.Load += new System.EventHandler(this.Frm_RoleRight_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_Role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_BizRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Operator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_Right)).EndInit();
            this.tab_Right.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private void Frm_RoleRight_Load(object sender, System.EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // iNowPoint stays -1 until ReadAll_Roles finds at least one role. It then points at
            // the row in os_Roles1.objs that every button handler uses.
            iNowPoint = -1;
            // ReadAll_Roles runs first because it is what moves iNowPoint to 0. The menu tree has
            // to exist before ShowAll, since ShowTab_RoleRight ticks nodes in it.
            ReadAll_Roles();
            ReadAll_BizRights();
            ReadAll_MenuTree();
            // The root's Tag is set after the tree is built. SaveTreeAll and SetParentsCheck
            // compare against this "0". FindNodeExt parses it as 0 when matching rights.
            tree_Menu.Nodes[0].Tag = "0";
            tree_Menu.Nodes[0].Expand();
            if (iNowPoint >= 0)
            {
                // ShowAll is called only when ReadAll_Roles found roles, because iNowPoint stays
                // -1 otherwise.
                if (!NoAnyRole())
                {
                    // The designer sets SelectedTabIndex to 0, so this first refresh fills the
                    // rights tab. The operator grids stay empty until that tab is selected.
                    ShowAll(os_Roles1.objs[iNowPoint].角色ID);
                }
            }
        }

        /// <summary>
        /// 角色列表
        /// </summary>
        private void ReadAll_Roles()
        {
            // QueryAll can return null or an invalid result. NoAnyRole folds both into the no-role
            // case, so the grid is left unbound.
            os_Roles1 = biz_Role.QueryAll();
            if (NoAnyRole())
            {
                return;
            }
            // The table style's MappingName "o_Role[]" matches the bound array type, so the 编号 and
            // 角色名称 column styles apply to this binding.
            dg_Role.DataSource = os_Roles1.objs;
            // Select the first role so iNowPoint 0 matches the grid's current row.
            dg_Role.CurrentRowIndex = 0;
            iNowPoint = 0;
        }

        /// <summary>
        /// 角色权限设置标签原始数据
        /// </summary>
        private void ReadAll_BizRights()
        {
            // An empty condition loads the choices for the combo box. It is shown only when the
            // result is non-null and valid; otherwise the combo keeps no data source.
            os_Right or = biz_Right.QueryByCond("业务逻辑权限", "");
            if (or != null)
            {
                if (or.isValid)
                {
                    // The combo lists every business right. Adding one assigns the SelectedValue
                    // to the current role.
                    cb_BizRight.DataSource = or.objs;
                    cb_BizRight.DisplayMember = "业务权限名称";
                    cb_BizRight.ValueMember = "权限ID";
                }
            }
        }

        /// <summary>
        /// 加载菜单权限树
        /// </summary>
        private void ReadAll_MenuTree()
        {
            // 将权限表中的菜单数据加入
            db_Right db_r = new db_Right();
            // The menu rows are read as a DataSet, so the DataView below can look up children by
            // their parent ID.
            DataSet ds1 = db_r.SelectByCond("菜单权限", "");
            if (ds1 == null) return;
            if (ds1.Tables[0] == null)
            {
                return;
            }
            DataView dv = ds1.Tables[0].DefaultView;
            // FindRows searches on the sort key, so the view must be sorted by 上级菜单ID before any
            // lookup here or in CreateTreeNode.
            dv.Sort = "上级菜单ID";

            // Rows whose parent ID is 0 become the first level under the root.
            DataRowView[] drvs = dv.FindRows(0);
            TreeNode tn;
            foreach (DataRowView drv in drvs)
            {
                // The node text comes from 菜单标题 and the Tag from 权限ID. CreateTreeNode uses that
                // Tag as the FindRows key for the next level.
                tn = tree_Menu.Nodes[0].Nodes.Add(drv.Row["菜单标题"].ToString());
                tn.Tag = drv.Row["权限ID"].ToString();
                tn.Checked = false;
                CreateTreeNode(dv, tn);
            }
        }

        /// <summary>
        /// 给定数据集和树结点，生成树的子结构
        /// </summary>
        /// <param name="dv"></param>
        /// <param name="tnParent"></param>
        private void CreateTreeNode(
            DataView dv,
            TreeNode tnParent)
        {
            DataRowView[] drvs;
            TreeNode tn;
            // Children are found by the parent's 权限ID, which is stored as a string in Tag. The
            // recursion ends only when a node has no children, so the rows must form a tree with
            // no cycles.
            drvs = dv.FindRows(tnParent.Tag);
            // Each child is added and then expanded depth-first, so a branch is complete before
            // its next sibling is added.
            foreach (DataRowView drv in drvs)
            {
                tn = tnParent.Nodes.Add(drv.Row["菜单标题"].ToString());
                tn.Tag = drv.Row["权限ID"].ToString();
                tn.Checked = false;
                CreateTreeNode(dv, tn);
            }
        }

        /// <summary>
        /// 判断是否没有任何角色
        /// </summary>
        /// <returns></returns>
        private bool NoAnyRole()
        {
            if (os_Roles1 != null)
            {
                if (os_Roles1.isValid)
                {
                    // A valid but empty role list counts as no role. Callers treat null, invalid
                    // and empty the same way.
                    if (os_Roles1.objs.Length < 1)
                    {
                        return true;
                    }
                    return false;
                }
            }
            return true;
        }

        private void dg_Role_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (NoAnyRole()) return;
            // CurrentCellChanged also fires when moving between cells in the same row. Comparing
            // with iNowPoint avoids reloading the same role.
            if (iNowPoint == dg_Role.CurrentRowIndex) return;
            iNowPoint = dg_Role.CurrentRowIndex;
            // Selecting the row highlights the whole row and not just the clicked cell, so the
            // role being edited stays visible.
            dg_Role.Select(dg_Role.CurrentRowIndex);
            ShowAll(os_Roles1.objs[iNowPoint].角色ID);
        }
        /// <summary>
        /// 互动显示两个表的数据
        /// </summary>
        /// <param name="iRoleID"></param>
        private void ShowAll(int iRoleID)
        {
            // The tab is chosen by its caption text. Renaming the tab text sends every refresh to
            // the operator tab.
            if (tab_Right.SelectedTab.Text == "角色拥有的权限")
            {
                ShowTab_RoleRight(iRoleID);
            }
            else
            {
                ShowTab_RoleOperator(iRoleID);
            }
        }

        /// <summary>
        /// This also sets the node passed in, including the root when the whole tree is cleared.
        /// </summary>
        private void SetTreeAll(
            TreeNode tnParent,
            bool chked)
        {
            tnParent.Checked = chked;
            foreach (TreeNode tnChild in tnParent.Nodes)
            {
                SetTreeAll(tnChild, chked);
            }
        }

        /// <summary>
        /// 显示角色业务功能权限
        /// </summary>
       	private void ShowTab_RoleOperationRight(string RoleID)
		{
            // This takes the role ID as a string and refreshes only the business-right grid and
            // os_BizRight. The add and remove handlers call it so the menu tree keeps its unsaved
            // ticks.
            os_BizRight = biz_Right.QueryByCond("业务逻辑权限", RoleID);
            if (os_BizRight != null)
            {
                if (os_BizRight.isValid)
                {
                    dg_BizRight.DataSource = os_BizRight.objs;
                }
                else
                {
                    dg_BizRight.DataSource = null;
                }
            }
            else
            {
                dg_BizRight.DataSource = null;
            }
        }

        /// <summary>
        /// 显示角色权限相关值
        /// </summary>
        /// <param name="iRoleID"></param>
       	private void ShowTab_RoleRight(int iRoleID)
        {
            // Menu rights and business rights are fetched separately for the same role ID.
            os_MenuRight = biz_Right.QueryByCond("菜单权限", iRoleID.ToString());
            os_BizRight = biz_Right.QueryByCond("业务逻辑权限", iRoleID.ToString());

            //显示菜单权限值
            int i;
            // The tree is built once and reused for every role. It must be fully cleared before
            // the selected role's rights are marked on it.
            SetTreeAll(tree_Menu.Nodes[0], false);
            if (os_MenuRight != null)
            {
                if (os_MenuRight.isValid)
                {
                    // For example, if the role holds menu rights 5 and 12, only the nodes tagged
                    // "5" and "12" end up ticked. These programmatic ticks do not cascade to
                    // parents or children.
                    for (i = 0; i < os_MenuRight.objs.Length; i++)
                    {
                        int iRightID = os_MenuRight.objs[i].权限ID;
                        FindNodeExt(tree_Menu.Nodes[0], iRightID);
                    }
                }
            }

            // A null result clears the business grid. An invalid result below does the same.
            if (os_BizRight == null)
            {
                dg_BizRight.DataSource = null;
                return;
            }
            if (os_BizRight.isValid)
            {
                dg_BizRight.DataSource = os_BizRight.objs;
            }
            else
            {
                dg_BizRight.DataSource = null;
            }
        }

        /// <summary>
        /// 调用递归显示树结点
        /// </summary>
        /// <param name="tnParent"></param>
        /// <param name="iRightID"></param>
        /// <returns></returns>
        private TreeNode FindNodeExt(
            TreeNode tnParent,
            int iRightID)
        {
            // A null node ends that branch of the search without a match.
            if (tnParent == null) return null;

            TreeNode tnFind = null;
            try
            {
                // Tags that do not parse as integers are skipped by the empty catch. The search
                // returns at the first match, so each right ID checks at most one node.
                if (int.Parse((string)tnParent.Tag) == iRightID)
                {
                    tnParent.Checked = true;
                    return tnParent;
                }
            }
            catch
            {
            }
            // The search is depth-first and stops at the first child subtree that returns a match,
            // so later siblings are not searched.
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnFind = FindNodeExt(tn, iRightID);
                if (tnFind != null)
                {
                    break;
                }
            }
            return tnFind;
        }


        /// <summary>
        /// 通过角色ID显示角色拥有的操作员
        /// </summary>
        /// <param name="iRoleID"></param>
        private void ShowTab_RoleOperator(int iRoleID)
        {
            // The empty second argument returns the operators in the role. The other call returns
            // those outside it, filling the two grids used to move operators.
            os_Operator1 = biz_Operator.QueryByRoleID(
                iRoleID.ToString(), "");
            os_Operator2 = biz_Operator.QueryByRoleID(
                iRoleID.ToString(), "不包含该角色的操作员");
            if (os_Operator1 != null)
            {
                if (os_Operator1.isValid)
                {
                    // The grid reuses the "o_Operator[]" table style, so only the 操作员ID and 姓名
                    // columns are shown.
                    dg_Operator1.DataSource = os_Operator1.objs;

                }
                else
                {
                    dg_Operator1.DataSource = null;
                }
            }
            else
            {
                dg_Operator1.DataSource = null;
            }

            if (os_Operator2 != null)
            {
                if (os_Operator2.isValid)
                {
                    dg_Operator2.DataSource = os_Operator2.objs;
                }
                else
                {
                    dg_Operator2.DataSource = null;
                }
            }
            else
            {
                dg_Operator2.DataSource = null;
            }
        }
      
        /// <summary>
        /// Switching tabs reloads the current role for the tab now shown. This is how the operator
        /// grids first receive data.
        /// </summary>
        private void tab_Right_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (NoAnyRole()) return;
            ShowAll(os_Roles1.objs[iNowPoint].角色ID);
        }

        private void btn_AddOperator_Click(object sender, System.EventArgs e)
        {
            o_OperatorRole or;
            // os_Operator2 is null until the operator tab has been shown, so there is nothing to
            // add yet.
            if (os_Operator2 == null) 
                return;
            or = new o_OperatorRole();
            // The role ID is read from iNowPoint, which assumes a role exists. The operator grids
            // are filled only after one has been shown.
            or.角色ID = os_Roles1.objs[iNowPoint].角色ID;
            // One o_OperatorRole instance is reused for every selected operator. Only 操作员ID
            // changes between Add calls.
            or.权限值 = "1";
            // The grid is bound directly to os_Operator2.objs, so grid row i and array index i
            // refer to the same operator. Every selected row is handled, not only the current one.
            for (int i = 0; i < os_Operator2.objs.Length; i++)
            {
                //选择性增加操作员至选定角色中
                if (!dg_Operator2.IsSelected(i)) continue;

                // Only 操作员ID is overwritten here; 角色ID and 权限值 stay as set before the loop.
                or.操作员ID = os_Operator2.objs[i].操作员ID;
                string s = os_Operator2.objs[i].姓名;

                if (!biz_OperatorRole.Add(or))
                {
                    // A failure for one operator does not stop the loop. The remaining selected
                    // operators are still added.
                    MessageBox.Show("操作员 = " + s + ", 操作员不能与该角色建立关系");
                }
            }
            // Both operator grids are requeried, so added operators move from the right list to
            // the left one.
            ShowAll(os_Roles1.objs[iNowPoint].角色ID);
        }

        private void btn_DecOperator_Click(object sender, System.EventArgs e)
        {
            string sOperatorID, sRoleID;
            int i, iRoleID;
            // os_Operator1 is null until the operator tab has been shown.
            if (os_Operator1 == null) return;
            iRoleID = os_Roles1.objs[iNowPoint].角色ID;
            sRoleID = iRoleID.ToString();
            sOperatorID = "";
            // Row indices match os_Operator1.objs because the grid is bound to that array.
            for (i = 0; i < os_Operator1.objs.Length; i++)
            {
                //根据操作员在DataGrid中的选择来选择性删除操作员
                if (!dg_Operator1.IsSelected(i)) continue;

                // Each selected member is deleted on its own through its role and operator IDs,
                // passed as strings.
                sOperatorID = os_Operator1.objs[i].操作员ID.ToString();

                if (!biz_OperatorRole.Delete(sRoleID, sOperatorID))
                {
                    // A failed delete is reported and the loop continues with the next selected
                    // operator.
                    MessageBox.Show("操作员ID = " + sOperatorID + " 不能取消");
                }
            }
            // The refresh moves the removed operators from the left grid back to the right one.
            ShowAll(os_Roles1.objs[iNowPoint].角色ID);
        }

        private void btn_AddRight_Click(object sender, System.EventArgs e)
        {
            o_RoleRight or;
            // Without a selected role there is no 角色ID to attach the right to.
            if (NoAnyRole())
            {
                return;
            }
            // An empty combo has no SelectedValue to parse.
            if (cb_BizRight.Items.Count < 1)
            {
                return;
            }
            or = new o_RoleRight();
            // SelectedValue is the 权限ID because ValueMember is set to 权限ID in ReadAll_BizRights.
            or.权限ID = int.Parse(cb_BizRight.SelectedValue.ToString());
            or.角色ID = os_Roles1.objs[iNowPoint].角色ID;
            or.权限值 = "1";
            if (biz_RoleRight.Add(or))
            {
                // The refresh shows the new right in dg_BizRight. The menu tree is not touched.
                ShowTab_RoleOperationRight(os_Roles1.objs[iNowPoint].角色ID.ToString());
            }
            else
            {
                // Any failed Add is reported as a duplicate right.
                MessageBox.Show("已经存在此业务权限");
            }
            return;

        }

        private void btn_DecRight_Click(object sender, System.EventArgs e)
        {
            string sRoleID, sBizRightID;
            int iRoleID, iBizRightID;

            if (NoAnyRole())
            {
                return;
            }
            // os_BizRight is null when the last business-right query returned nothing. The click
            // then does nothing.
            if (os_BizRight == null)
            {
                return;
            }
            if (os_BizRight.isValid)
            {
                // CurrentRowIndex is -1 when the grid has no rows, so nothing is deleted.
                if (dg_BizRight.CurrentRowIndex >= 0)
                {
                    // CurrentRowIndex indexes os_BizRight.objs, which assumes the grid is still
                    // bound to that array. Only the current row is removed, not every selected
                    // row.
                    iBizRightID = os_BizRight.objs[dg_BizRight.CurrentRowIndex].权限ID;
                    sBizRightID = iBizRightID.ToString();
                    iRoleID = os_Roles1.objs[iNowPoint].角色ID;
                    sRoleID = iRoleID.ToString();
                    if (biz_RoleRight.Delete(sRoleID, sBizRightID))
                    {
                        // Only the business-right grid is refreshed; the menu tree keeps its
                        // state.
                        ShowTab_RoleOperationRight(os_Roles1.objs[iNowPoint].角色ID.ToString());
                    }
                    else
                    {
                        MessageBox.Show("无法去除业务权限");
                    }
                    return;
                }
            }
        }

        private void btn_SaveMenu_Click(object sender, System.EventArgs e)
        {
            o_RoleRight or;
            // The designer always adds the root node, so the save starts from it and walks the
            // whole tree.
            if (tree_Menu.Nodes[0] == null)
            {
                return;
            }
            if (NoAnyRole())
            {
                return;
            }

            // One o_RoleRight instance is reused for the whole tree. SaveTreeAll overwrites only
            // its 权限ID for each node, while 角色ID and 权限值 stay fixed.
            or = new o_RoleRight();
            or.角色ID = os_Roles1.objs[iNowPoint].角色ID;
            or.权限值 = "1";
            int iAddCount = 0,
                iDelCount = 0;
            // Add and delete totals are gathered across the recursion through the ref counters.
            SaveTreeAll(tree_Menu.Nodes[0], or, ref iAddCount, ref iDelCount);
            // The message shows how many rights were added and removed in this save, taken from
            // the two counters.
            MessageBox.Show("你增加了" + iAddCount.ToString() + "个权限 " 
                + "你消除了" + iDelCount.ToString() + "个权限");		
        }

        /// <summary>
        /// 保存赋值、权限存储
        /// </summary>
        /// <param name="tnParent"></param>
        /// <param name="objTmp"></param>
        /// <param name="iAddCount"></param>
        /// <param name="iDelCount"></param>
        private void SaveTreeAll(
            TreeNode tnParent,
            o_RoleRight objTmp,
            ref int iAddCount,
            ref int iDelCount)
        {
            bool bSaveIt;
            // Skip the root, whose Tag is "0" and which stands for no real permission. Every other
            // node is sent to SaveIt with its current check state, unchecked nodes included. A
            // save can therefore remove rights as well as add them.
            if ((string)tnParent.Tag != "0")
            {
                // Every non-root node has its Tag set from 权限ID in ReadAll_MenuTree or
                // CreateTreeNode, so it parses as an integer here.
                objTmp.权限ID = int.Parse((string)tnParent.Tag);	//权限ID
                // A node is counted only when SaveIt returns true. The totals shown after saving
                // reflect the calls that succeeded, not the number of checked nodes.
                bSaveIt = biz_RoleRight.SaveIt(objTmp, tnParent.Checked);
                // For example, with node 5 ticked and node 12 unticked, SaveIt is called as (5,
                // true) and (12, false). If both return true, the message reports 1 added and 1
                // removed.
                if (bSaveIt)
                {
                    if (tnParent.Checked)
                    {
                        iAddCount++;
                    }
                    else
                    {
                        iDelCount++;
                    }
                }
            }
            // Children are visited whether or not their parent is ticked, so every node in the
            // tree is saved.
            foreach (TreeNode tn in tnParent.Nodes)
            {
                SaveTreeAll(tn, objTmp, ref iAddCount, ref iDelCount);
            }
        }

        private void tree_Menu_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Only react to a user's click or key press. Checkbox changes made in code arrive with
            // Action Unknown, so the cascading assignments below do not fire this handler again.
            // That also stops a parent checked by SetParentsCheck from pushing its state down onto
            // its other children.
            if (e.Action != TreeViewAction.Unknown)
            {
                SetNodeCheck(e.Node, e.Node.Checked);
                // For example, ticking node C under B under a first-level node A ticks all of C's
                // descendants and then B and A. The root stays unticked. Unticking C clears only
                // its descendants.
                if (e.Node.Checked)
                {
                    SetParentsCheck(e.Node);
                }
            }
        }

        /// <summary>
        /// 节点状体赋值
        /// </summary>
        /// <param name="tn"></param>
        /// <param name="Checked"></param>
        private void SetNodeCheck(TreeNode tn, bool Checked)
        {
            if (tn == null) return;
            // Only descendants are changed here. The clicked node already holds its new state.
            foreach (TreeNode child in tn.Nodes)
            {
                // Each assignment raises AfterCheck with Action Unknown. The handler ignores it,
                // so only this recursion changes the subtree.
                child.Checked = Checked;
                SetNodeCheck(child, Checked);
            }
        }

        /// <summary>
        /// 递归显示操作员菜单树对话的状态
        /// </summary>
        /// <param name="tn"></param>
        private void SetParentsCheck(TreeNode tn)
        {
            if (tn == null) return;
            // The root has no parent, so there is nothing above it to tick.
            if (tn.Parent == null) return;
            // The root node's Tag "0" marks the synthetic "菜单权限" node. Upward propagation stops
            // below it, so the root is never checked by a child.
            if ((string)tn.Parent.Tag == "0")
            {
                return;
            }
            // This is a programmatic change and raises AfterCheck with Action Unknown. Only this
            // one parent becomes checked, and its siblings keep their state. Unchecking a child
            // never unchecks its parents.
            tn.Parent.Checked = true;		//打开set authority
            SetParentsCheck(tn.Parent);
        }

    }
}
