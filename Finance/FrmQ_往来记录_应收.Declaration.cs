using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Common;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
    }
}
