/*
 * Parameterless constructor for the stock-in edit form, only building its controls.
 */
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// 库存编辑模块
    /// 入库部分
    /// </summary>
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
        public Frm_InLib_Edit()
        {
            // Must run before any form control is touched.
            InitializeComponent();
        }
    }
}
