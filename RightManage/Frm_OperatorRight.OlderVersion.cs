/*
 * Shows operators in a grid and, when the selected row changes, queries that operator's rights,
 * binds them to the grid and checks the matching nodes of the module tree. Module IDs are
 * underscore-separated paths, resolved to nodes by findfromParent and getNodeByText, which search
 * beneath the tree's first root. LoadBindSource rebinds the grid, clears every check, then fills
 * the list view and sets the form's maximum height from each row's map_1..map_6 flags.
 * tvl_AfterCheck cascades user checks to descendants and ancestors, and the checking field keeps
 * those cascades from re-entering.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace RightManage
{
    public partial class Frm_OperatorRight : FrmBaseFrame
    {
        public Frm_OperatorRight()
        {
            InitializeComponent();
        }

        private void Frm_OperatorRight_Load(object sender, EventArgs e)
        {
            // The full operator list is bound first. The left panel's width is then restored from
            // a stored setting, with "200" as the default.
            LoadBindSource(biz_Operator.QueryAll());
            调整式布局1.设控件结构完整性(1, 0);
            CommonX.LoadReg(this.Name, "panel_left.Width", "200", panel_Left);
        }

        private void loadSet(int nOptid)
        {
            // An ID below 1 binds an empty view and skips the query.
            if (nOptid < 1)
            {
                LoadBindSource(new DataView());
                return;
            }
            DataView dv = biz_Right.QueryByOperator(nOptid, "");

            loadSet(dv);
        }

        private void loadSet(DataView dv)
        {


            // Clears the Check_All controls and the root checks before new rights are applied, so
            // the previous operator's state does not carry over.
            all_MouseDown(null, null);
            // A view with no rows or no 模块ID column binds empty and stops.
            if (dv == null || dv.Table == null || dv.Table.Rows.Count < 1
                || dv.Table.Columns.IndexOf("模块ID") < 0)
            {
                LoadBindSource(new DataView());
                return;
            }
            LoadBindSource(dv);
            for (int i = 0; i < dv.Count; i++)
            {
                DataRowView drv = dv[i];
                var path = drv[o_Right.s模块ID].ToString();
                TreeNode nd1 = findfromParent(path);
                // Rows whose module path matches no node are skipped.
                if (nd1 == null)
                    continue;
                nd1.Checked = true;
                nd1.Tag = drv["模块1级ID"];
                // j runs from 1 to 6. A map_j column that is missing or DBNull is skipped;
                // otherwise check_Allj gets the row, the column name and 1. Find(...)[0] throws if
                // no control with that name exists.
                for (int j = 1; j < 7; j++)
                {
                    var fieldname = "map_" + j;
                    if (drv.Row.Table.Columns.IndexOf(fieldname) < 0
                     || drv[fieldname] == DBNull.Value)
                        continue;
                    (this.Controls.Find("check_All" + j, true)[0] as Check_All).setChecked(drv,fieldname, 1);

                }

            }
        }

        /// <summary>
        /// 设置列表存储机关数据
        /// </summary>
        /// <param name="treeView1">需操作的列表控件</param>
        /// <param name="nRoot">分支点编号</param>
        private static string getEqName(TreeView treeView1, TreeNode nRoot)
        {
            // Returns nRoot's own name when any direct child is checked and that name contains "_"
            // and is longer than five characters, as "12_3_4" is.
            for (int i = 0; i < nRoot.GetNodeCount(false); i++)
            {
                if (nRoot.Nodes[i].Checked == true && nRoot.Name.IndexOf("_") >= 0 && nRoot.Name.Length > 5)
                    return nRoot.Name;
            }
            // The loop variable is not read, so each pass makes the same test. If nRoot has an
            // earlier sibling with children, this recurses into that sibling's last child and
            // appends ",", nRoot.Name. Otherwise it ends with "".
            foreach (TreeNode item in treeView1.Nodes)
            {
                TreeNode rt = nRoot.Parent;
                if (rt == null)
                    break;
                if (rt.Nodes.IndexOf(nRoot) > 0)
                {

                    TreeNode item1 = rt.Nodes[rt.Nodes.IndexOf(nRoot) - 1];
                    if (item1.Nodes.Count > 0)
                        return getEqName(treeView1, item1.Nodes[item1.GetNodeCount(false) - 1])+","+nRoot.Name;
                }

            }

            return "";

        }
        /// <summary>
        /// 设置列表存储机关数据
        /// </summary>
        /// <param name="treeView1">需操作的列表控件</param>
        /// <param name="nRoot">分支点编号</param>
        private static void setOptValue(int nOptid, ref DataView dv, TreeView treeView1, TreeNode nRoot, string nMode)
        {
            // Walks nRoot's subtree depth first. Each checked node whose Name contains "_" becomes
            // a new row in dv's table, with the column named by nMode set to true. That column
            // must exist, or the assignment throws.
            if (nOptid < 1)
                return;

            foreach (TreeNode nd in nRoot.Nodes)
            {
                if (nd.Checked && nd.Name.Contains("_"))
                {
                    DataRow dr = dv.Table.NewRow();
                    dr["操作员ID"] = nOptid;
                    dr["模块ID"] = nd.Name;
                    // The level-one ID comes from the first segment of the node's FullPath.
                    // int.Parse throws if that result is not an integer.
                    dr["模块1级ID"] = int.Parse(DecompsoeIntByArray(  mergeArrayByArray(nd.FullPath.Split('\\' ))[0].Split('_')));

                    dr["模块"] = nd.Text;


                        var fieldname = nMode;

                    dr[fieldname] = true;
                    dv.Table.Rows.Add(dr);


                }
                // Recursion also descends under unchecked nodes, so checked descendants of an
                // unchecked parent are still recorded.
                if (nd.Nodes.Count > 0)
                {
                    setOptValue(nOptid, ref dv, treeView1, nd, nMode);
                }
            }
        }

        private TreeNode findfromParent(string txt)
        {
            // While the shortened prefix s still contains "_", the parent node is resolved
            // recursively first, and the last segment of txt is then searched beneath it. A null
            // parent makes the whole lookup null.
            string[] arr = txt.Split('_');
            string s = string.Join("_", removeArrayEnd(arr));
            if (s.Contains("_"))
            {
                TreeNode nt = findfromParent(s);
                if (nt == null)
                    return null;
                else
                    return getNodeByText(nt, arr.Last());
            }


            // Throws if the tree has no root node.
            return getNodeByText(treeView1.Nodes[0], arr.Last());
        }

        private static TreeNode getNodeByText(TreeNode nRoot, string ntags)
        {
            // Searches depth first by Name, not Text. Each child is compared before its subtree is
            // entered, and the first match in child order wins. Returns null when nothing matches.
            TreeNode nTmp = null;
            string nTxt;
            int nTmp1 = nRoot.GetNodeCount(false);

            for (int i = 0; i < nTmp1; i++)
            {
                nTmp = nRoot.Nodes[i];
                if (nTmp.Name == ntags)
                {
                    return nTmp;
                }

                if (nTmp.GetNodeCount(false) > 0)
                {
                    TreeNode nFound = getNodeByText(nTmp, ntags);
                    if (nFound != null)
                    {
                        nTxt = nFound.Name;
                        return nFound;
                    }
                }
            }
            return null;
        }



        protected void setTreeNode(DataRow dr)
        {
            // Each node's status overwrites the same Column4 cell, so the value left is that of
            // the last node visited in depth-first order. Column42 is written only for direct
            // children of the first root.
            for (int i = 0; i < treeView1.Nodes[0].GetNodeCount(false); i++)
            {
                TreeNode nTmp = treeView1.Nodes[0].Nodes[i];

                string nTmp1 = getNodeStatus(nTmp, dr);
                dr["Column4"] = nTmp1;
                dr["Column42"] = nTmp1;
                if (nTmp.Nodes.Count > 0)
                {
                    setTreeNode(nTmp, dr);
                }
            }
            return;
        }
        private static void setTreeNode(TreeNode nRoot, DataRow dr)
        {


            for (int i = 0; i < nRoot.GetNodeCount(false); i++)
            {
                TreeNode nTmp = nRoot.Nodes[i];
                string nTmp1 = getNodeStatus(nTmp, dr);
                dr["Column4"] = nTmp1;
                if (nTmp.Nodes.Count > 0)
                {
                    setTreeNode(nTmp, dr);
                }
            }
            return;
        }
        private static string getNodeStatus(TreeNode nt, DataRow dr)
        {

            // Gives "可用" only for a checked leaf with a non-null row. Every other case gives "隐藏".
            if (!nt.Checked)
                return "隐藏";
            if (nt.GetNodeCount(false) == 0)
            {
                if (dr == null)
                    return "隐藏";
                return "可用";
            }

            return "隐藏";
        }

        #region 列改变设置权限
        protected void RightChange(DataRow dr, object value, string fieldName)
        {
            // Keeps three column families in step: input_n, the named map_ column and ColumnN.
            // value must be a boxed bool, or the casts throw. For example, "map_Add" with true
            // sets input_1 and Column1 to true.
            switch (fieldName)
            {
                case "input_1":
                    dr["Column1"] = (bool)value;
                    dr["map_Add"] = (bool)value;
                    break;
                case "input_2":
                    dr["Column2"] = (bool)value;
                    dr["map_Edit"] = (bool)value;
                    break;
                case "input_3":

                    dr["Column3"] = (bool)value;
                    dr["map_Delete"] = (bool)value;
                    break;
                case "input_5":
                    dr["Column5"] = (bool)value;
                    dr["map_Record"] = (bool)value;
                    break;
                case "input_6":
                    dr["Column6"] = (bool)value;
                    break;
                case "map_Add":
                    dr["input_1"] = (bool)value;
                    dr["Column1"] = (bool)value;
                    break;
                case "map_Edit":
                    dr["input_2"] = (bool)value;
                    dr["Column2"] = (bool)value;
                    break;
                case "map_Delete":
                    dr["input_3"] = (bool)value;
                    dr["Column3"] = (bool)value;
                    break;
                case "map_Record":
                    dr["Column5"] = (bool)value;
                    dr["input_5"] = (bool)value;
                    break;
                default:
                    break;
            }
            // Then copies input_1..input_6 over map_1..map_6, so all six input_ columns must
            // exist. Continuing the example, map_1 becomes true.
            for (int i = 1; i < 7; i++)
            {
                dr["map_" + i] = dr["input_" + i];
            }
        }
        #endregion 

        #region 权限窗口实现


        private void tvl_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked inside the cascade raises AfterCheck again. The checking flag makes
            // those nested calls return at once.
            if (checking)
                return;

            // Checks set in code report TreeViewAction.Unknown, so only user clicks cascade.
            // loadSet's checks stay as they are set.
            if (e.Action != TreeViewAction.Unknown)
            {
                checking = true;
                updateChild(e.Node);
                udateParent(e.Node);
                checking = false;
            }

        }

        /// <summary>
        /// 勾选当前节点时，其所有的子孙节点都被勾选;
        ///非勾选时，子孙节点也都去勾选
        /// </summary>
        /// <param name="node"></param>
        private void updateChild(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = node.Checked;
                this.updateChild(child);
            }
        }
        /// <summary>
        /// 所有子节点被勾选时， 则勾选父节点;
       ///子节点都未被勾选时，就取消勾选父节点
        /// </summary>
        /// <param name="node"></param>
        private void udateParent(TreeNode node)
        {
            // Recursion stops at a root node.
            if (node.Parent == null)
                return;

            // Checking a node checks its parent once all of the parent's children are checked.
            if (node.Checked)
            {
                if (node.Parent.Checked == false && isAllChildChecked(node.Parent))
                    node.Parent.Checked = true;
                // Keeps climbing even when this parent did not change, so every ancestor is
                // re-evaluated.
                this.udateParent(node.Parent);
            }
            else
            {
                // On uncheck the parent keeps its state only if all its children are still
                // checked. Otherwise only the parent is cleared.
                node.Parent.Checked = isAllChildChecked(node.Parent);
                this.udateParent(node.Parent);
            }
        }
        private void checkChilds(TreeNode node, bool isChecked)
        {
            // Sets the node and every descendant to the same state.
            node.Checked = isChecked;
            foreach (TreeNode child in node.Nodes)
                checkChilds(child, isChecked);
        }


        private bool isAllChildChecked(TreeNode parentNode)
        {
            // A node with no children gives false, because the loop never runs.
            bool isAllChildChecked = false;
            foreach (TreeNode child in parentNode.Nodes)
            {
                if (child.Checked)
                {
                    isAllChildChecked = true;
                }
                else
                {
                    isAllChildChecked = false;
                    break;
                }
            }
            if (isAllChildChecked)
            {
                // A full set of checked children still needs checkChildsIsGrayed to report false.
                isAllChildChecked = !checkChildsIsGrayed(parentNode);
            }
            return isAllChildChecked;
        }

        /// <summary>
        /// 当前节点是否有子节点没被选中
        /// </summary>
        private bool checkChildsIsGrayed(TreeNode parentNode)
        {
            // Returns true as soon as a direct child is unchecked.
            foreach (TreeNode child in parentNode.Nodes)
            {
                if (!child.Checked)
                    return true;
                else checkChildsIsGrayed(child);
            }
            return false;
        }
        #endregion

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Toggles whether the first panel of splitContainer1 is collapsed.
            splitContainer1.Panel1Collapsed = !splitContainer1.Panel1Collapsed;
        }

        private void all_MouseDown(object sender, MouseEventArgs e)
        {
            // Marks check_All1 through check_All{NBUTTON} with isFrist. Find searches nested
            // controls, and [0] throws if any of them is absent.
            for (int i = 1; i <= NBUTTON; i++)
            {
                (this.Controls.Find("check_All" + i, true)[0] as Check_All).isFrist = true;

            }


            // Only the root nodes are unchecked here; descendants are not touched.
            foreach (TreeNode item in treeView1.Nodes)
            {
                item.Checked = false;
            }

        }

        private void all_MouseUp(object sender, MouseEventArgs e)
        {
            // Reloads the current operator's rights after the reset done on mouse-down.
            dataGridView1_SelectionChanged(null, null);
        }

        private void Frm_OperatorRight_Shown(object sender, EventArgs e)
        {

        }

        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {

        }

        public override 中文按键类 图标()
        {
            return 中文按键类.修改;
        }

        public override void OPT()
        {

            clickOk();
        }


        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Reads the current row's operator ID before asking. A null CurrentRow throws here.
            string opt = (dataGridView1.CurrentRow.DataBoundItem as DataRowView)[o_Operator.s操作员ID].ToString();
            if (MessageBoxX.Show("确定设置其它权限？", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                return;
            // Rights are deleted only after the user answers Yes.
            biz_Right.DeleteByOperator(opt);
        }

        private void Column1_HeaderTextChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception, such as a null CurrentRow or a non-numeric ID, is swallowed and
                // the display is left unchanged.
                int nTmp = int.Parse((dataGridView1.CurrentRow.DataBoundItem as DataRowView)[o_Operator.s操作员ID].ToString());
                loadSet(nTmp);
            }
            catch (Exception)
            {

                return;
            }

        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only the first column may be edited; edits in any other column are cancelled.
            if (dataGridView1.CurrentCell.ColumnIndex != 0)
                e.Cancel = true;
            return;
        }

        private void buttonX3_Click_1(object sender, EventArgs e)
        {
            biz_Right.test();

        }

        #region Util

        /// <summary>
        /// 使用下面无限级分类时的 判断 “视频素材”是否为“隐藏”菜单
        /// </summary>
        /// <param name="titles"></param>
        /// <returns></returns>
        private bool IsHidden(string titles)
        {
            return titles == "视频素材" ? true : false;
        }
        /// <summary>
        /// 使用下面无限级分类时的 判断 是否是根菜单
        /// </summary>
        /// <param name="parentId">上级ID</param>
        /// <param name="titles">模块名称</param>
        /// <returns></returns>
        private bool IsTopTitle(string parentId, string titles)
        {
            // A parent ID of "0" counts as top level. IsTopTitle("0", "A") is true, and
            // IsTopTitle("B", "A") is false.
            if (parentId == "0")
                parentId = titles;
            return parentId == titles ? true : false;
        }
        /// <summary>
        /// 无限级分类 -- 判断子类用
        /// </summary>
        /// <param name="i"></param>
        /// <param name="parentId"></param>
        /// <param name="Id"></param>
        /// <param name="IsRootId"></param>
        /// <returns></returns>
        private bool IsChildIdRow(int i, string parentId, string Id, bool IsRootId)
        {
            // 当上级模块为0或为空时代表其为根菜单

            if ((parentId == string.Empty || parentId == "0") && IsRootId)
                return true;
            else if (parentId == Id)
                return true;
            else
                return false;
        }
        #endregion

        private void analyOperatorRight(DataRow dr, TreeView treev, string fieldName)
        {
            // The flag must be a bool; DBNull makes the cast throw.
            var isChecked = (bool)dr[fieldName];
            var path = dr[o_Right.s模块ID].ToString();
            TreeNode nd1 = findfromParent(path);

            if (nd1 == null)
                return;

            // The matched node's check follows the flag, while nodes not found are left alone.
            nd1.Checked = isChecked;

        }

        private void 操作员权限_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves under the same key that Load reads, so the width survives between sessions.
            CommonX.SaveReg(Name, "panel_left.Width", panel_Left.Width.ToString());
        }




        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void DataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #region 编辑事件

        private void dataGridView2_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        #endregion


        #region 清空数据库权限

        private void buttonX9_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView1_FilterStringChanged(object sender, EventArgs e)
        {

        }

        private void DataGridView1_FilterStringChanged(object sender, EventArgs e)
        {
        }

        private void dataGridView1_RowPostPaint1(object sender, DataGridViewRowPostPaintEventArgs e)
        {

        }
        #endregion

        private void LoadBindSource(DataView dv)
        {
            // Binds before unchecking the tree. CurrentRow is null for an empty view, which takes
            // the early exit.
            dataGridView1.DataSource = dv;
            // Clears the first root and every node below it. Binding happens first so that
            // CurrentRow reflects the new view.
            checkChilds(treeView1.Nodes[0], false);
            if (dv == null || dv.Table == null || this.dataGridView1.CurrentRow == null ||
                dv.Table.Columns.IndexOf("模块ID") < 0)
            {

                foreach (TreeNode nd in treeView1.Nodes[0].Nodes)
                {
                    nd.Checked = false;
                }
                return;
            }


            // The two buttons are enabled only when a non-empty view with 模块ID is bound.
            buttonX4.Enabled = true;
            buttonX1.Enabled = true;
            this.MaximumSize = new System.Drawing.Size(1194, 998);
            this.listView1.Items.Clear();
            for (int i = 0; i < dv.Table.Rows.Count; i++)
            {
                DataRow dr = dv.Table.Rows[i];
                // Each item's image key is its row's 模块1级ID as text.
                this.listView1.Items.Add(dr[o_Right.s模块].ToString()).ImageKey = dr[o_Right.s模块1级ID].ToString();

                // Walks map_1..map_6 and stops at the first false one. Each true map_j sets height
                // 998 - (7 - j) * 22, so map_1 gives 866 and map_1..map_6 all true give 976.
                // MaximumSize is not reset per row, so a row whose map_1 is false keeps the
                // previous row's height. A DBNull flag counts as false.
                for (int j = 1; j < 7; j++)
                {
                    string field = "map_" + j;
                    if (dr.Table.Columns.IndexOf(field) < 0)
                        continue;
                    if (dr[field] == DBNull.Value || !Convert.ToBoolean(dr[field]))
                        break;
                    this.MaximumSize = new System.Drawing.Size(1194, 998 - (7 - j) * 22);

                }
                // The computed height is written back into the row's 菜单高度 column.
                dr[o_Right.s菜单高度] = this.MaximumSize.Height;
                // Passes the height above the designed client height of 477. For 866, that is 389.
                调整式布局1.设控件结构完整性(1, this.MaximumSize.Height - 477);
            }
        }

        /// <summary>
        /// True while a check cascade is running, so that nested AfterCheck events return early.
        /// </summary>
        private bool checking;
        /// <summary>
        /// The number of Check_All controls that all_MouseDown resets. It matches
        /// check_All1..check_All7 in the designer, and changing it without them makes Find(...)[0]
        /// throw.
        /// </summary>
        public static int NBUTTON = 7;

        private void dataGridView1_SelectionChanged_1(object sender, EventArgs e)
        {

        }
    }



}
