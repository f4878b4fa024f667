using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Others;
using Common;

namespace Query
{
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        
    }
}
