/*
 * Suppresses AfterSelect while Init_Tree builds the tree, so the root selection made by
 * Refresh_Tree does not reach the window's handlers.
 */
using System.Windows.Forms;

namespace Common
{
    public abstract partial class TypeTree
    {
        private bool _isInit_Tree;

        /// <summary>
        /// 窗口加载时生成分类树:读取分类、选中根节点,不引发选中事件(窗口的数据还没准备好)
        /// </summary>
        public void Init_Tree()
        {
            _isInit_Tree = true;
            try
            {
                Refresh_Tree();
            }
            finally
            {
                // Cleared even if loading throws, so later selections still raise the event.
                _isInit_Tree = false;
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            if (!_isInit_Tree)
            {
                base.OnAfterSelect(e);
            }
        }
    }
}
