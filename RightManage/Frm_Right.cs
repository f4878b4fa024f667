/*
 * Edits permission records in two views: a tree of menu permissions with their permission groups
 * hung below, and a grid of business-logic permissions. The full list loaded by Load_AllData is
 * kept in os1. The selection handlers map a node's Tag, or the grid's hidden 权限ID cell, to an
 * index into that list and store it in iNowPoint_base. A right-click builds a context menu for
 * that record; its items open Frm_RightManage to add or edit, or delete through biz_Right, and
 * then Refresh_Data reloads os1 and rebuilds one of the two views. Dragging a tree node onto
 * another node changes its parent menu.
 */
using System;
using Parameters;
using Frame;
using System.Windows.Forms;
using System.Data;

namespace RightManage
{
    /// <summary>
    /// $map[Biz_权限管理] 【权限管理】
    /// </summary>
    public class Frm_Right : FrmBaseFrame
    {        
        /// <summary>
        /// Full permission list from biz_Right.QueryAll; every index in iNowPoint_base refers into
        /// os1.objs, not into the grid's filtered rows.
        /// </summary>
        Parameters.os_Right os1;        
        /// <summary>
        /// Index of the current record in os1.objs, set from the selected node or grid row and
        /// clamped by Load_AllData.
        /// </summary>
        private int iNowPoint_base;

        #region 通用函数
        /// <summary>
        /// 构造
        /// </summary>
        public Frm_Right()
        {
            InitializeComponent();
        }
        private void Frm_Right_Load(object sender, EventArgs e)
        {
            dgv_业务.AutoGenerateColumns = false;
            btn_Close.Visible = false;
            // The list is loaded before the views are filled because handlers on both views index
            // os1; iNowPoint_base is still 0 here, so the first record becomes current.
            Load_AllData(iNowPoint_base);
            ShowAll_菜单权限();
            ShowAll_业务权限();

            // The designer gives the root node text but no Tag; this marker string is what every
            // handler compares against to recognise the root.
            tree_菜单.Nodes[0].Tag = "全部权限菜单";
            tree_菜单.Nodes[0].Expand();
        }        

        /// <summary>
        /// 基本信息查询
        /// </summary>
        /// <returns></returns>
        private int Biz_QueryAll()
        {
            int count_Total = 0;
            os1 = biz_Right.QueryAll();
            // On a null or invalid result the count is 0 and os1 is left as returned.
            if (os1 == null || !os1.isValid)
            {
                dgv_业务.DataSource = null;
                return count_Total;
            }
            count_Total = os1.objs.Length;
            return count_Total;
        }
        /// <summary>
        /// 删除一行记录
        /// </summary>
        private bool Delete()
        {
            // Records of category 权限 are deleted by ID without checking the tree; the checks below
            // apply only to menu and group records.
            if (os1.objs[iNowPoint_base].权限类别 == "权限")
            {
                int right_id = os1.objs[iNowPoint_base].权限ID;
                return biz_Right.Delete(right_id.ToString());
            }
            // The root is not a record, so deleting while it is selected is refused.
            if (tree_菜单.Nodes[0].IsSelected)
            {
                MessageBox.Show("请先选择要删除的业务权限或菜单权限");
                return false;
            }
            // Child nodes include group nodes, so a menu is only deletable once both its sub-menus
            // and its groups are gone.
            if (tree_菜单.SelectedNode.Nodes.Count > 0)
            {
                MessageBox.Show("需先删除本菜单的所有下级子菜单");
                return false;
            }
            int menu_id = os1.objs[iNowPoint_base].权限ID;
            return biz_Right.Delete(menu_id.ToString());
        }
        #endregion

        #region 左边界面显示
        private void ShowAll_业务权限()
        {
            // This local hides the field, so the grid gets only the filtered query while the field
            // keeps the full list used for index lookups.
            Parameters.os_Right os1 = null;
            os1 = biz_Right.QueryByCond("业务逻辑权限", "");
            dgv_业务.AutoGenerateColumns = false;
            if (os1 == null || !os1.isValid)
            {
                dgv_业务.DataSource = null;
                return;
            }
            // Columns bind through DataPropertyName because AutoGenerateColumns is off: 业务权限名称 is
            // shown and 权限ID stays hidden.
            dgv_业务.DataSource = os1.objs;
        }
        #endregion

        #region 右边界面显示
        private void ShowAll_菜单权限()
        {
            // Clears every node except the root before rebuilding, so repeated calls don't
            // duplicate branches.
            DeleteAllTree(tree_菜单.Nodes[0]);

            Parameters.db_Right db_right = new db_Right();
            DataSet ds = db_right.SelectByType("菜单权限");
            if (ds == null)
                return;
            if (ds.Tables[0] == null)
                return;
            DataView dv = ds.Tables[0].DefaultView;
            // DataView.FindRows searches on the sort key, so sorting by parent ID is what makes
            // the parent lookups below work.
            dv.Sort = "上级菜单ID ASC ";
            // Parent ID 0 marks a top-level menu.
            DataRowView[] foundRows = dv.FindRows(0);

            if (foundRows.Length == 0)
                return;
            TreeNode tnParent = null;
            DataRowView[] findRows = foundRows;
            for (int i =0;i< findRows.Length;i++)
            {
                DataRowView drv = findRows[i];
                tnParent = tree_菜单.Nodes[0].Nodes.Add(drv["菜单标题"].ToString());
                tnParent.Tag = drv["权限ID"].ToString();
                // Builds one level of sub-menus under each top-level menu; this is not recursive,
                // so the tree is root, top menus, sub-menus, and then groups under sub-menus only.
                CreateTreeNode(dv, tnParent);
            }
        }

        private void DeleteAllTree(TreeNode tnParent)
        {
            // Walks backwards because Remove shrinks the collection, and recurses first so
            // descendants go before their parent.
            for (int i = (tnParent.Nodes.Count - 1) ;i>=0; i--)
            {
                TreeNode temp = tnParent.Nodes[i];
                DeleteAllTree(temp);
            }
            // Nodes whose text contains 全部 are kept, which keeps the root.
            if (tnParent.Text.IndexOf("全部")<0)
            {
                tnParent.Remove();
            }
        }

        private void CreateTreeNode(DataView dv, TreeNode tnParent)
        {
            // Rows whose parent ID equals this node's Tag, the parent's 权限ID string.
            DataRowView[] foundRows = dv.FindRows(tnParent.Tag);
            if (foundRows.Length == 0)
                return;
            TreeNode tn = null;
            DataRowView[] findRows = foundRows;
            foreach (DataRowView drv in findRows)
            {
                tn = tnParent.Nodes.Add(drv["菜单标题"].ToString());
                tn.Tag = drv["权限ID"].ToString();
                // Each sub-menu gets its group nodes from a separate 权限群组 query.
                CreateTreeNodeBy(tn);
            }
        }

        private void CreateTreeNodeBy(TreeNode tnParent)
        {
            TreeNode tn=null;
            Parameters.db_Right db_right = new db_Right();
            DataSet ds = db_right.SelectByType("权限群组");
            if (ds == null)
                return;
            if (ds.Tables[0] == null)
                return;
            DataView dv = ds.Tables[0].DefaultView;
            dv.Sort = "上级菜单ID ASC ";
            // Groups are matched to the menu by parent ID the same way; they are labelled with
            // 业务权限名称 rather than a menu title.
            DataRowView[] foundRows = dv.FindRows(tnParent.Tag);
            if (foundRows.Length == 0)
                return;
            DataRowView[] findRows = foundRows;
            for (int i =0;i< findRows.Length;i++)
            {
                DataRowView drv = findRows[i];
                tn = tnParent.Nodes.Add(drv["业务权限名称"].ToString());
                tn.Tag = drv["权限ID"].ToString();
            }
        }

        private void tree_菜单_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The root's Tag is not a number, so it is skipped and the current index stays as it
            // was.
            if ((string)e.Node.Tag != "全部权限菜单")
            {
                int nRightID = Frame.DataType.int_from_obj((string)e.Node.Tag);
                iNowPoint_base = os1.GetIndex(nRightID);
            }
        }

        private void tree_菜单_Enter(object sender, EventArgs e)
        {
            // Entering the tree again re-syncs the index, since a grid click may have moved it to
            // a business permission.
            if (tree_菜单.SelectedNode != null)
            {
                if ((string)tree_菜单.SelectedNode.Tag != "全部权限菜单")
                {
                    int nRightID = Frame.DataType.int_from_obj((string)tree_菜单.SelectedNode.Tag);
                    iNowPoint_base = os1.GetIndex(nRightID);
                }
            }
        }

        private void tree_菜单_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                MessageBox.Show("拖拽的数据不是权限菜单节点");
                return;
            }
            // The node is read from the drag data; ItemDrag only starts drags for non-root nodes.
            TreeNode tnSource = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
            // Drop coordinates are in screen space and must be converted before hit-testing.
            System.Drawing.Point ptTarget = ((TreeView)sender).PointToClient(new System.Drawing.Point(e.X, e.Y));
            TreeNode tnTarget = ((TreeView)sender).GetNodeAt(ptTarget);
            if (tnTarget == null)
                return;
            // Both records are fetched fresh by the IDs held in the node Tags.
            Parameters.o_Right rsSource = biz_Right.Query_oByID((string)tnSource.Tag);
            Parameters.o_Right rsTarget = biz_Right.Query_oByID((string)tnTarget.Tag);
            // A target that has a parent is replaced by that parent. For example, dropping onto a
            // sub-menu whose parent is 5 moves the source under menu 5; dropping onto a top-level
            // menu makes it the new parent.
            if (rsTarget != null && rsTarget.上级菜单ID != 0)
            {
                int intTargetParentID = rsTarget.上级菜单ID;
                rsTarget = biz_Right.Query_oByID(intTargetParentID.ToString());
            }
            if (rsSource == null || rsTarget == null)
                return;
            // Nothing to do if the source already sits under that parent.
            if (rsSource.上级菜单ID == rsTarget.权限ID)
                return;
            // Top-level menus are never moved.
            if (rsSource.上级菜单ID == 0)
                return;

            string[] s = new string[5];
            s[0] = "是否将节点";
            s[1] = rsSource.菜单标题;
            s[2] = "从";
            s[3] = rsTarget.菜单标题;
            s[4] = "迁移到";
            string s2;
            s2 = string.Concat(s);
            if (MessageBox.Show(s2, "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The moved record also takes the target's 按钮分类.
            rsSource.上级菜单ID = rsTarget.权限ID; 
            rsSource.按钮分类 = rsTarget.按钮分类;
            if (biz_Right.Modify(rsSource))
                MessageBox.Show("迁移成功");
            else
                MessageBox.Show("迁移失败");
            // The tree is rebuilt whatever the result; os1 is not reloaded here.
            ShowAll_菜单权限();
        }
        private void tree_菜单_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode node = e.Item as TreeNode;
            // Only left-button drags of non-root nodes start a move.
            if (e.Button == MouseButtons.Left)
            {
                if (node != null && node.Parent != null)
                {
                    DoDragDrop(e.Item, DragDropEffects.Move);
                }
            }
        }
        private void tree_菜单_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted here; DragDrop does the checks.
            e.Effect = DragDropEffects.Move;
        }
        private void tree_菜单_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Is_业务 is true when called from the grid and false when called from the tree; the labels
        /// chosen below depend on it and on the current record.
        /// </summary>
        private void InitMenu_菜单(bool Is_业务)
        {
            ToolStripMenuItem miEdit, miAdd, miDelete;
            ToolStripMenuItem miAddSub = null;

            // The menu is rebuilt on every right-click, so items and handlers from the last call
            // are dropped.
            Menu_菜单.Items.Clear();
            // A negative index leaves the menu empty.
            if (iNowPoint_base<0) 
            {
                return;
            }
            // No add item for a group record unless the root is selected.
            if (os1.objs[iNowPoint_base].权限类别 != "权限群组" || (string)tree_菜单.SelectedNode.Tag == "全部权限菜单")
            {
                miAdd = new ToolStripMenuItem();
                miAdd.Name = "miAdd";
                miAdd.Size = new System.Drawing.Size(148, 22);
                miAdd.Text = "新增业务权限";
                // Worked cases: the root gives 新增权限菜单; a top-level menu (parent 0) gives 新增下级菜单;
                // any other tree node gives 新增下级权限 plus 新增同级权限; a grid record of category 权限 keeps
                // 新增业务权限.
                if (os1.objs[iNowPoint_base].权限类别 == "菜单权限" || !Is_业务)
                {
                    if ((string)tree_菜单.SelectedNode.Tag == "全部权限菜单")
                    {
                        miAdd.Text = "新增权限菜单";
                    }
                    else if (os1.objs[iNowPoint_base].上级菜单ID == 0 && os1.objs[iNowPoint_base].权限类别 != "权限")
                    {
                        miAdd.Text = "新增下级菜单";
                    }
                    else
                    {
                        miAdd.Text = "新增下级权限";
                        if (!Is_业务)
                        {
                            miAddSub = new ToolStripMenuItem();
                            miAddSub.Name = "miAddSub";
                            miAddSub.Size = new System.Drawing.Size(148, 22);
                            miAddSub.Text = "新增同级权限";
                            // Both add items share one handler, which tells them apart by Text,
                            // not Tag.
                            miAddSub.Tag = "1";
                            miAddSub.Click += new EventHandler(MenuItem_菜单新增_Click);
                        }
                    }
                }
                miAdd.Tag = "0";
                miAdd.Click += new EventHandler(MenuItem_菜单新增_Click);
                Menu_菜单.Items.Add(miAdd);
                if (miAddSub != null)
                {
                    Menu_菜单.Items.Add(miAddSub);
                }
            }

            // The root in the tree offers only the add item.
            if (tree_菜单.SelectedNode != null && (string)tree_菜单.SelectedNode.Tag == "全部权限菜单" && !Is_业务)
                return;

            miEdit = new ToolStripMenuItem();
            miEdit.Name = "miEdit";
            miEdit.Size = new System.Drawing.Size(148, 22);
            miEdit.Text = "编辑权限菜单";
            if (Is_业务)
            {
                miEdit.Text = "编辑业务权限";
            }
            // Group wording is applied last, so it wins over the business wording.
            if (os1.objs[iNowPoint_base].权限类别 == "权限群组")
            {
                miEdit.Text = "编辑群组权限";
            }
            miEdit.Tag = "1";
            miEdit.Click += new EventHandler(MenuItem_菜单修改_Click);
            Menu_菜单.Items.Add(miEdit);

            miDelete = new ToolStripMenuItem();
            miDelete.Name = "miDelete";
            miDelete.Size = new System.Drawing.Size(148, 22);
            miDelete.Text = "删除权限菜单";
            if (Is_业务)
            {
                miDelete.Text = "删除业务权限";
            }
            if (os1.objs[iNowPoint_base].权限类别 == "权限群组")
            {
                miDelete.Text = "删除群组权限";
            }
            miDelete.Tag = "2";
            miDelete.Click += new EventHandler(MenuItem_菜单删除_Click);
            Menu_菜单.Items.Add(miDelete);
        }
        private void MenuItem_菜单新增_Click(object sender, EventArgs e)
        {
            // addRight is the object held in os1.objs, not a copy, so clearing 权限ID for a
            // same-level add changes the loaded list until it is reloaded or the dialog is cancelled.
            Parameters.o_Right addRight = os1.objs[iNowPoint_base];
            // By default addRight is the current record and acts as the parent of the new one.
            string strOperate = "新增下级";
            int oldRightID = 0;
            // Only menu-item senders can switch the operation; any other sender keeps the
            // sub-level add.
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                ToolStripMenuItem miSender = (ToolStripMenuItem)sender;
                if (miSender.Text == "新增权限菜单")
                {
                    // Null tells the dialog to create a top-level menu.
                    addRight = null;
                }
                if (miSender.Text == "新增同级权限")
                {
                    // The ID is saved so it can be put back if the dialog is cancelled.
                    oldRightID = addRight.权限ID;
                    addRight.权限ID = 0;
                    strOperate = "新增同级";
                }
            }

            Frm_RightManage frm = new Frm_RightManage();
            frm.oRight = addRight;
            frm.str_Operate = strOperate;
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                // A null parent or a 菜单权限 parent refreshes the tree; any other category refreshes
                // the grid.
                Refresh_Data((addRight == null || addRight.权限类别 == "菜单权限" ? false : true));
            }
            else if (strOperate == "新增同级")
            {
                // On OK the reload replaces os1, so the cleared ID only needs restoring on cancel.
                addRight.权限ID = oldRightID;
            }
        }
        private void MenuItem_菜单修改_Click(object sender, EventArgs e)
        {
            Do_修改操作();
        }
        /// <summary>
        /// 具体的修改过程
        /// </summary>
        private void Do_修改操作()
        {
            Frm_RightManage frm = new Frm_RightManage();
            // The dialog gets the record object from os1 itself.
            frm.oRight = os1.objs[iNowPoint_base];
            frm.str_Operate = "修改权限";
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // Records of category 权限 refresh the grid; any other category refreshes the tree.
                Refresh_Data((os1.objs[iNowPoint_base].权限类别 == "权限" ? true : false));
            }
        }
        private void MenuItem_菜单删除_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("请确认要删除所选权限", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;
            if (!Delete())
                return;
            // The argument is evaluated before the reload, so the category comes from the deleted
            // record in the old list.
            Refresh_Data((os1.objs[iNowPoint_base].权限类别 == "权限" ? true : false));
        }
        private void Refresh_Data(bool Is_业务)
        {
            // Reloads the full list while keeping the current index; if the list shrank, the index
            // is clamped to the last item.
            Load_AllData(iNowPoint_base);
            if (!Is_业务)
                ShowAll_菜单权限();
            else
                ShowAll_业务权限();
        }
        #endregion

        #region tree控件的right-Click
        private void tree_菜单_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            if (e.Node == null)
            {
                return;
            }
            // Selecting the node under the pointer fires AfterSelect, which syncs iNowPoint_base
            // before the menu is built.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);
            if ((string)tree_菜单.SelectedNode.Tag == "全部权限菜单")
            {
                // The root has no record, so index 0 gives InitMenu_菜单 a record to read.
                iNowPoint_base = 0;
            }
            InitMenu_菜单(false);
            Menu_菜单.Show(Control.MousePosition);
        }
        #endregion
        #region dgv控件的right-Click
        private void dgv_业务_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;
            // Row index -1 is the header row.
            if (e.RowIndex < 0)
                return;
            dgv_业务.Rows[e.RowIndex].Selected = true;
            // A right-click does not move the selection by itself, so the row and cell are
            // selected explicitly before building the menu.
            dgv_业务.CurrentCell = dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgv_业务.Focus();
            // The hidden 权限ID cell is mapped to an index in the full list, because grid row
            // numbers don't match os1.objs.
            iNowPoint_base = os1.GetIndex(Frame.DataType.int_from_obj(dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value));
            InitMenu_菜单(true);
            Menu_菜单.Show(Control.MousePosition);
        }
        private void dgv_业务_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            dgv_业务.Rows[e.RowIndex].Selected = true;
            dgv_业务.CurrentCell = dgv_业务.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgv_业务.Focus();
            // Same lookup as the right-click, then the record opens straight in the edit dialog.
            iNowPoint_base = os1.GetIndex(Frame.DataType.int_from_obj(dgv_业务.Rows[e.RowIndex].Cells["权限ID"].Value));
            Do_修改操作();
        }
        #endregion
        private void tree_菜单_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null)
                return;
            // The root has no record to edit.
            if ((string)e.Node.Tag == "全部权限菜单")
            {
                return;
            }
            // Selecting the node fires AfterSelect, so the edit below opens the clicked record.
            tree_菜单.SelectedNode = tree_菜单.GetNodeAt(e.X, e.Y);
            Do_修改操作();
        }

        #region 虚拟函数
        /// <summary>
        /// 查询记录集，定位当前记录并显示合计
        /// </summary>
        protected void Load_AllData(int iPoint)
        {
            int count_Total = Biz_QueryAll();
            // An empty or failed load shows 共0项 and leaves iNowPoint_base unchanged.
            if (count_Total < 1)
            {
                txt_合计.Text = "共0项";
                return;
            }

            // Example with 5 records: iPoint -1 or 7 gives 4, iPoint 2 gives 2, and iPoint -3
            // falls through to 0.
            if (iPoint == -1 || iPoint >= count_Total)
            {
                iNowPoint_base = count_Total - 1;
            }
            else if (iPoint >= -1)
            {
                iNowPoint_base = iPoint;
            }
            else
                iNowPoint_base = 0;

            txt_合计.Text = "共" + count_Total.ToString() + "项";
        }
        #endregion

        #region 组件初始化

        /// <summary>
        /// 变量组-窗体设计器
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 虚拟函数-设计器自动生成的释放资源函数
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only during an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 方法组-组件设计器
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("全部权限菜单");
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_合计 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tree_菜单 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Menu_菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dgv_业务 = new Frame.DataGridViewEx();
            this.业务权限名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.权限ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(616, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(526, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(616, 40);
            this.lb_Caption.Text = "权限管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_菜单);
            this.panel_Main.Controls.Add(this.dgv_业务);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(616, 433);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_合计);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 403);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(616, 30);
            this.panel2.TabIndex = 1;
            // 
            // txt_合计
            // 
            this.txt_合计.Location = new System.Drawing.Point(95, 3);
            this.txt_合计.Multiline = true;
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(233, 21);
            this.txt_合计.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "合计";
            // 
            // tree_菜单
            // 
            this.tree_菜单.AllowDrop = true;
            this.tree_菜单.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree_菜单.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_菜单.FullRowSelect = true;
            this.tree_菜单.Location = new System.Drawing.Point(0, 26);
            this.tree_菜单.Name = "tree_菜单";
            treeNode1.Name = "节点0";
            treeNode1.Text = "全部权限菜单";
            this.tree_菜单.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tree_菜单.Size = new System.Drawing.Size(383, 377);
            this.tree_菜单.TabIndex = 3;
            this.tree_菜单.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tree_菜单_ItemDrag);
            this.tree_菜单.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_菜单_AfterSelect);
            this.tree_菜单.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_菜单_NodeMouseClick);
            this.tree_菜单.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_菜单_NodeMouseDoubleClick);
            this.tree_菜单.DragDrop += new System.Windows.Forms.DragEventHandler(this.tree_菜单_DragDrop);
            this.tree_菜单.DragEnter += new System.Windows.Forms.DragEventHandler(this.tree_菜单_DragEnter);
            this.tree_菜单.DragOver += new System.Windows.Forms.DragEventHandler(this.tree_菜单_DragOver);
            this.tree_菜单.Enter += new System.EventHandler(this.tree_菜单_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 26);
            this.panel1.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(383, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(233, 26);
            this.panel3.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "业务界面";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "菜单界面";
            // 
            // Menu_菜单
            // 
            this.Menu_菜单.Name = "Menu_菜单";
            this.Menu_菜单.Size = new System.Drawing.Size(61, 4);
            // 
            // dgv_业务
            // 
            this.dgv_业务.AllowUserToAddRows = false;
            this.dgv_业务.AllowUserToDeleteRows = false;
            this.dgv_业务.AllowUserToResizeRows = false;
            this.dgv_业务.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_业务.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.业务权限名称,
            this.权限ID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_业务.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_业务.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgv_业务.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_业务.Location = new System.Drawing.Point(383, 26);
            this.dgv_业务.MultiSelect = false;
            this.dgv_业务.Name = "dgv_业务";
            this.dgv_业务.RowHeadersVisible = false;
            this.dgv_业务.RowTemplate.Height = 23;
            this.dgv_业务.Size = new System.Drawing.Size(233, 377);
            this.dgv_业务.TabIndex = 5;
            this.dgv_业务.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_业务_CellMouseDoubleClick);
            this.dgv_业务.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_业务_CellMouseDown);
            // 
            // 业务权限名称
            // 
            this.业务权限名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.业务权限名称.DataPropertyName = "业务权限名称";
            this.业务权限名称.HeaderText = "业务权限名称";
            this.业务权限名称.Name = "业务权限名称";
            this.业务权限名称.ReadOnly = true;
            // 
            // 权限ID
            // 
            this.权限ID.DataPropertyName = "权限ID";
            this.权限ID.HeaderText = "权限ID";
            this.权限ID.Name = "权限ID";
            this.权限ID.ReadOnly = true;
            this.权限ID.Visible = false;
            // 
            // Frm_Right
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 473);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_Right";
            this.Text = "【权限管理】";
            this.Load += new System.EventHandler(this.Frm_Right_Load);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_业务)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the designer's 全部权限菜单 root node, with all permission menus built beneath it.
        /// </summary>
        private TreeView tree_菜单;
        private Panel panel2;
        private Panel panel1;
        private Label label1;
        private Panel panel3;
        private Label label2;
        private Label label3;
        private TextBox txt_合计;
        private ContextMenuStrip Menu_菜单;
        /// <summary>
        /// Grid bound to the filtered business-permission array.
        /// </summary>
        private DataGridViewEx dgv_业务;
        private DataGridViewTextBoxColumn 业务权限名称;
        /// <summary>
        /// Hidden column read by the grid handlers to find the record's index in os1.
        /// </summary>
        private DataGridViewTextBoxColumn 权限ID;
    }
}
