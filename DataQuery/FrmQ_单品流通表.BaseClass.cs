using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Common;

namespace DataQuery
{
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        
    }
}
