/*
 * Re-applies the saved layout and sort to the bound grid.
 */
namespace Frame.MyControls
{
    public partial class dgvToolButton
    {
        /// <summary>
        /// 表格重新绑定数据后，按保存的设置恢复列布局和排序
        /// </summary>
        public void RefreshAuthority()
        {
            if (dgv_Using == null) return;
            // Settings are read before sorting, so RefreshSort_dgv works from what Read_RegSetting
            // loaded.
            Read_RegSetting();
            RefreshSort_dgv();
        }
    }
}
