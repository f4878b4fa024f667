using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar;
using DataQuery;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {

    }
}
