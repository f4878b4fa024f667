/*
 * Two designer-set values of the grid tool button, kept as set, plus a call that hides one entry
 * of its menu.
 */
namespace Frame.MyControls
{
    public partial class dgvToolButton
    {
        /// <summary>
        /// 是否允许拖动列(设计器里设的值)
        /// </summary>
        public bool DragDropSupport { get; set; }

        /// <summary>
        /// 菜单图标(设计器里设的值)
        /// </summary>
        public string OpenMenuIcon { get; set; }

        /// <summary>
        /// 隐藏菜单里选择列的一项(列管理)
        /// </summary>
        public void HideSelectItem()
        {
            // The entry is only hidden, not removed, so setting Visible back shows it again.
            MenuItem_HideCol.Visible = false;
        }
    }
}
