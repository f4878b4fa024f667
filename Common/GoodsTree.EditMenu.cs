/*
 * Shows the tree's category edit menu under a given control, so a button can open it instead of a
 * right-click.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public abstract partial class TypeTree
    {
        /// <summary>
        /// 在按钮 c 下方弹出分类的编辑菜单(新增、修改、删除分类)
        /// </summary>
        public new void Click(Control c)
        {
            // Point (0, c.Height) is the control's bottom-left corner in its own coordinates.
            menu_编辑.Show(c, new Point(0, c.Height));
        }
    }
}
