/*
 * Adds a grid text column field to the partial purchase ranking form class.
 */
using DevComponents.DotNetBar;
using Parameters;
using System.Windows.Forms;

namespace DataQuery
{
    /// <summary>
    /// 采购排行榜
    /// </summary>
    public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
    {
        private DataGridViewTextBoxColumn 分类编号;
    }
}
