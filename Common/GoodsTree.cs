/*
 * A base TreeView for category hierarchies, with subclasses for goods categories and customer
 * directories. Subclasses supply rows as [分类ID, 上级ID, 分类编号, 名称, object]. Refresh_Tree hangs rows
 * whose 上级ID is 0 under a "全部" root with a null Tag and recurses on each ID, so a null Tag marks
 * the root everywhere else. When the user ticks a node, the check spreads to its children, and
 * checked nodes can be read back as a comma-joined list of category codes. A context menu, or the
 * EditTypes methods, open the subclass's edit dialog and rebuild the tree on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 分类树(商品分类、客户目录)：根节点"全部"，其下按上级ID挂分类，节点Tag为分类对象
    /// </summary>
    public abstract partial class TypeTree : TreeView
    {
        bool _canEditTree = false;
        /// <summary>
        /// 可编辑分类时右键菜单可添加、修改分类
        /// </summary>
        public bool canEditTree
        {
            get { return _canEditTree; }
            set
            {
                _canEditTree = value;
                // Right-click does nothing unless editing is enabled, though Click(Control) can
                // still show the menu.
                this.ContextMenuStrip = value ? menu_编辑 : null;
            }
        }

        bool _AutoChangeState = true;
        /// <summary>
        /// 勾选节点时同时勾选/取消下级节点
        /// </summary>
        public bool AutoChangeState
        {
            get { return _AutoChangeState; }
            set { _AutoChangeState = value; }
        }

        ContextMenuStrip menu_编辑;

        protected TypeTree()
        {
            menu_编辑 = new ContextMenuStrip();
            // Both items act on the selected node; on the root, adding creates a top-level
            // category and editing does nothing.
            menu_编辑.Items.Add("添加下级分类", null, delegate { 编辑选中分类(true); });
            menu_编辑.Items.Add("修改分类", null, delegate { 编辑选中分类(false); });
            this.AfterCheck += new TreeViewEventHandler(TypeTree_AfterCheck);
        }

        protected TypeTree(IContainer container)
            : this()
        {
            // Registering with the designer container disposes the tree together with its form.
            container.Add(this);
        }

        /// <summary>
        /// 读出全部分类(分类ID,上级ID,分类编号,名称,Tag)
        /// </summary>
        protected abstract List<object[]> Load分类();

        /// <summary>
        /// 打开添加/修改对话框并保存，成功返回true
        /// </summary>
        protected abstract bool Edit分类(object parentTag, object editTag, bool isNew);

        /// <summary>
        /// 重新读取分类并生成树
        /// </summary>
        public void Refresh_Tree()
        {
            // Redrawing is suspended while the tree is rebuilt; clearing the nodes also drops all
            // check marks.
            this.BeginUpdate();
            this.Nodes.Clear();
            TreeNode root = new TreeNode("全部");
            this.Nodes.Add(root);
            // AddChildren scans this list in order, so siblings appear in the order Load分类
            // returns.
            List<object[]> list = Load分类();
            AddChildren(root, 0, list);
            root.Expand();
            this.SelectedNode = root;
            this.EndUpdate();
        }

        /// <summary>
        /// Scans the whole list for every node. Entries 0 and 1 must be boxed ints because of the
        /// casts. Example: [1,0,..,"食品"] and [2,1,..,"饮料"] put 食品 under the root and 饮料 under 食品.
        /// Rows whose 上级ID matches no loaded category are never reached.
        /// </summary>
        private void AddChildren(TreeNode parent, int parentID, List<object[]> list)
        {
            foreach (object[] row in list)
            {
                // 防止上级ID指向自己时死循环
                if ((int)row[1] == parentID && (int)row[0] != parentID)
                {
                    TreeNode tn = new TreeNode((string)row[3]);
                    tn.Tag = row[4];
                    parent.Nodes.Add(tn);
                    AddChildren(tn, (int)row[0], list);
                }
            }
        }

        /// <summary>
        /// 勾选的分类编号，用逗号分隔；优化时已勾选节点的下级不再列出
        /// </summary>
        /// <param name="str_排除编号">不列出的分类编号</param>
        /// <param name="is优化返回值"></param>
        public string GetSelectSQL(string str_排除编号, bool is优化返回值)
        {
            // When is优化返回值 is true, a checked node's code stands for its whole subtree; for
            // example, a checked parent coded "01" with a checked child "0101" gives "01", not
            // "01,0101".
            List<string> list = new List<string>();
            foreach (TreeNode tn in this.Nodes)
            {
                GetChecked(tn, str_排除编号, is优化返回值, list);
            }
            return string.Join(",", list.ToArray());
        }

        private void GetChecked(TreeNode tn, string str_排除编号, bool is优化返回值, List<string> list)
        {
            // The root has a null Tag, so even when it is checked it adds nothing and the search
            // goes on to its children.
            if (tn.Checked && tn.Tag != null)
            {
                string str_编号 = Get编号(tn.Tag);
                if (str_编号 != str_排除编号)
                {
                    list.Add(str_编号);
                }
                // The return happens even when the code was excluded, so in optimised mode the
                // descendants of an excluded checked node are not listed either.
                if (is优化返回值)
                {
                    return;
                }
            }
            foreach (TreeNode child in tn.Nodes)
            {
                GetChecked(child, str_排除编号, is优化返回值, list);
            }
        }

        protected abstract string Get编号(object tag);

        /// <summary>
        /// 节点的全路径名称(不含根节点)，如"食品\饮料"
        /// </summary>
        public string getFullPathName(TreeNode tn)
        {
            string str_名称 = "";
            // Walks up until the null-Tag root; 饮料 under 食品 gives "食品\饮料" with the default
            // PathSeparator.
            for (TreeNode n = tn; n != null && n.Tag != null; n = n.Parent)
            {
                str_名称 = str_名称 == "" ? n.Text : n.Text + this.PathSeparator + str_名称;
            }
            return str_名称;
        }

        private void TypeTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // 程序设置的勾选(e.Action=Unknown)不再向下传递，避免递归
            if (!_AutoChangeState || e.Action == TreeViewAction.Unknown)
            {
                return;
            }
            SetChildChecked(e.Node, e.Node.Checked);
        }

        /// <summary>
        /// The whole subtree is set here, because the AfterCheck events these assignments raise
        /// carry Action Unknown and stop in the handler.
        /// </summary>
        private static void SetChildChecked(TreeNode tn, bool isChecked)
        {
            foreach (TreeNode child in tn.Nodes)
            {
                child.Checked = isChecked;
                SetChildChecked(child, isChecked);
            }
        }

        private void 编辑选中分类(bool isNew)
        {
            TreeNode tn = this.SelectedNode;
            // Adding is allowed on the root, whose Tag is null; editing needs a real category.
            if (tn == null || (!isNew && tn.Tag == null))
            {
                return;
            }
            // When adding, the selected node becomes the new category's parent.
            if (Edit分类(tn.Tag, isNew ? null : tn.Tag, isNew))
            {
                Refresh_Tree();
            }
        }
    }

    /// <summary>
    /// 商品分类树
    /// </summary>
    public class GoodsTree : TypeTree
    {
        public GoodsTree() { }

        public GoodsTree(IContainer container) : base(container) { }

        protected override List<object[]> Load分类()
        {
            // With no records the list is empty and the tree shows only the root.
            List<object[]> list = new List<object[]>();
            os_GoodsType os = biz_GoodsType.QueryAll();
            if (os != null && os.objs != null)
            {
                foreach (o_GoodsType o in os.objs)
                {
                    list.Add(new object[] { o.分类ID, o.上级ID, o.分类编号, o.名称, o });
                }
                // Sorted by 序号 so siblings follow it; List.Sort is not stable, so equal 序号 values
                // may come in any order.
                list.Sort(delegate(object[] a, object[] b) { return ((o_GoodsType)a[4]).序号.CompareTo(((o_GoodsType)b[4]).序号); });
            }
            return list;
        }

        protected override string Get编号(object tag)
        {
            return ((o_GoodsType)tag).分类编号;
        }

        protected override bool Edit分类(object parentTag, object editTag, bool isNew)
        {
            FrmD_GoodType frm = new FrmD_GoodType();
            frm._isNew = isNew;
            // A null parent tag, from the root, stays null, meaning a top-level category.
            frm._ParentType = (o_GoodsType)parentTag;
            if (!isNew)
            {
                // Only the ID of the edited category is passed to the dialog.
                frm._EditTypeID = ((o_GoodsType)editTag).分类ID;
            }
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            // Saves the object the dialog built; false from Add or Modify leaves the tree
            // unrefreshed.
            return isNew ? biz_GoodsType.Add(frm._oGoodsType) : biz_GoodsType.Modify(frm._oGoodsType);
        }
    }

    /// <summary>
    /// 客户目录树
    /// </summary>
    public class CustomerTree : TypeTree
    {
        public CustomerTree() { }

        public CustomerTree(IContainer container) : base(container) { }

        /// <summary>
        /// Same shape as the goods version, over customer directory records.
        /// </summary>
        protected override List<object[]> Load分类()
        {
            List<object[]> list = new List<object[]>();
            os_CustomerTree os = biz_CustomerTree.QueryAll();
            if (os != null && os.objs != null)
            {
                foreach (o_CustomerTree o in os.objs)
                {
                    list.Add(new object[] { o.分类ID, o.上级ID, o.分类编号, o.名称, o });
                }
                list.Sort(delegate(object[] a, object[] b) { return ((o_CustomerTree)a[4]).序号.CompareTo(((o_CustomerTree)b[4]).序号); });
            }
            return list;
        }

        protected override string Get编号(object tag)
        {
            return ((o_CustomerTree)tag).分类编号;
        }

        /// <summary>
        /// Same flow as the goods version, with FrmD_CustomerTree and biz_CustomerTree.
        /// </summary>
        protected override bool Edit分类(object parentTag, object editTag, bool isNew)
        {
            FrmD_CustomerTree frm = new FrmD_CustomerTree();
            frm._isNew = isNew;
            frm._ParentType = (o_CustomerTree)parentTag;
            if (!isNew)
            {
                frm._EditTypeID = ((o_CustomerTree)editTag).分类ID;
            }
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            return isNew ? biz_CustomerTree.Add(frm._oCustomerTree) : biz_CustomerTree.Modify(frm._oCustomerTree);
        }
    }
}
