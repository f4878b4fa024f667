using Frame;
using Parameters;
using Common;
using System.Windows.Forms;
using RightManage;

namespace Finance
{
    public partial class FrmD_公共付款对话框:FrmBaseDialog
    {
    }
}
