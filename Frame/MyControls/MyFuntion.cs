/*
 * Adds items to a context menu without creating duplicates.
 */
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 控件公用操作
    /// </summary>
    public static class MyFuntion
    {
        /// <summary>
        /// 在右键菜单里加一项(已有同名项时不再加);返回这一项,菜单为空时返回null
        /// </summary>
        public static ToolStripItem AddMenu(ContextMenuStrip menu, string str_菜单文字)
        {
            if (menu == null)
            {
                return null;
            }
            // Matching is by exact, case-sensitive Text and the first match is returned, so
            // repeated calls with the same text get the same item back.
            foreach (ToolStripItem item in menu.Items)
            {
                if (item.Text == str_菜单文字)
                {
                    return item;
                }
            }
            return menu.Items.Add(str_菜单文字);
        }
    }
}
