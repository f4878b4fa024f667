using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using ZPF.Dtp;
using ZPF.ADO;
using Others;
using ZPF.Method;
using ZPF;
using Common;

namespace Query
{
    public partial class FrmQ_单品流通表 : FrmBaseFrame
    {
        
    }
}
