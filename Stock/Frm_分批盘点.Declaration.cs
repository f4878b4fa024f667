using System.Windows.Forms;
using Frame;
using System.Runtime;
using System.Drawing.Imaging;
using System.Data.SqlClient;
using Common;
using DataQuery;
namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
    }
}
