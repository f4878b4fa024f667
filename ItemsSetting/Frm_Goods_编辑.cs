using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;
using Common;
using MainSpace;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_Goods_编辑 : Frame.FrmBaseFrame
    {
    }
}
