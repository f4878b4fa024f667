/*
 * Gives every list grid the same browse-only behaviour; call it once per grid after the grid and
 * its menu are created.
 */
using System.Windows.Forms;

namespace Frame
{
    public partial class FrmBaseFrame
    {
        /// <summary>
        /// 列表表格的统一样式：只读、整行选择、不能增删行，右键菜单为 menu
        /// </summary>
        protected void SetDgvPattern(DataGridView dgv, ContextMenuStrip menu)
        {
            dgv.ReadOnly = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.ContextMenuStrip = menu;
        }
    }
}
