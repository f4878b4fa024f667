using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using Common;
using DataQuery;
using Frame.MyControls;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {

    }
}
