using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;//MessageBoxEx
using Parameters;
namespace DataQuery
{
    /// <summary>
    /// 销售排行榜
    /// </summary>
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
    }
}
