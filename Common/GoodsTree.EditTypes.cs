/*
 * Public add, edit and delete actions for the category tree, each acting on the selected node. Add
 * and edit go through the subclass's Edit分类, while delete handles goods categories only.
 * Refresh_Tree runs only after the action succeeds.
 */
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 分类树的新增、修改、删除(商品分类设置窗口的按钮经 CommonFunction.TypeTree_* 调用)
    /// </summary>
    public abstract partial class TypeTree
    {
        /// <summary>
        /// 在选中节点下新增分类(未选中或选中"全部"时新增一级分类)，成功后刷新树
        /// </summary>
        public bool AddType()
        {
            TreeNode tn = this.SelectedNode;
            // The root "全部" has a null Tag, so selecting it, or nothing, passes a null parent and
            // creates a top-level category.
            if (!Edit分类(tn == null ? null : tn.Tag, null, true))
            {
                return false;
            }
            Refresh_Tree();
            return true;
        }

        /// <summary>
        /// 修改选中的分类，成功后刷新树
        /// </summary>
        public bool EditType()
        {
            TreeNode tn = this.SelectedNode;
            if (tn == null || tn.Tag == null)
            {
                MessageBox.Show("请选择要修改的类型！");
                return false;
            }
            // For a top-level category the parent is the root, so parentTag is null.
            object parentTag = tn.Parent == null ? null : tn.Parent.Tag;
            if (!Edit分类(parentTag, tn.Tag, false))
            {
                return false;
            }
            Refresh_Tree();
            return true;
        }

        /// <summary>
        /// 确认后删除选中的商品分类(有下级或被商品引用的不删)，成功后刷新树
        /// </summary>
        public bool DeleteType()
        {
            TreeNode tn = this.SelectedNode;
            // The as-cast gives null for the root and for non-goods tags such as customer
            // directory entries, so only goods categories can be deleted.
            o_GoodsType o = tn == null ? null : tn.Tag as o_GoodsType;
            if (o == null)
            {
                MessageBox.Show("请选择要删除的类型！");
                return false;
            }
            // Only child nodes in the tree are checked here; deleteBy分类编号 makes its own checks and
            // reports the reason in msg.
            if (tn.Nodes.Count > 0)
            {
                MessageBox.Show("该类型下还有子类型，不能删除！");
                return false;
            }
            if (MessageBox.Show("确定删除类型“" + o.名称 + "”吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return false;
            }
            string msg = "";
            if (!biz_GoodsType.deleteBy分类编号(o, ref msg))
            {
                MessageBox.Show(msg);
                return false;
            }
            Refresh_Tree();
            return true;
        }
    }
}
