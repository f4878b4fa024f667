using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
    }
}
