using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;


using DevComponents.DotNetBar.Controls;

using Frame;
namespace ItemsSetting
{
    public partial class Frm_Goods_问泓物品 : Frame.FrmBaseFrame
    {
    }
}
