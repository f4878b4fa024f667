using System.Windows.Forms;
using ControlHelper;
using Frame;
using Common;
using DevComponents.DotNetBar;
using StockClass;
using DataQuery;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {

    }
}
