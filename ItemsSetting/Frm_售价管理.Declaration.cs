using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    /// <summary>
    /// 售价管理
    /// </summary> 
    public partial class Frm_售价管理 : FrmBaseFrame
    {
    }
}
