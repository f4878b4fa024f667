/*
 * Re-runs the form's selection handling whenever the info grid is re-sorted.
 */
using System;
using RightManage;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Stock{
    /// <summary>
    ///     工艺管理 的摘要说明。
    /// </summary>
    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {
        private void BtnInit()
        {
        }

        /// <summary>
        /// Sorting can change which row is current, so the selection handling is repeated after
        /// each sort.
        /// </summary>
        private void dgv_Info_Sorted(object sender, EventArgs e)
        {
            dgv_SelectionChanged();
        }
    }

}
