using System.Windows.Forms;

using DevComponents.Editors;
using Frame;
using Common;

using Parameters;
namespace Stock
{
    /// <summary>
    /// 出入库单的窗口
    /// </summary>
    public partial class Frm_InLib_Edit : Frame.FrmBaseSizeFrame
    {
    }
}
