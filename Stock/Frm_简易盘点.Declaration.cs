using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 简易盘点
    /// </summary>
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
    }
}
