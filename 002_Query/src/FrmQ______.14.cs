using System.Windows.Forms;
using Frame;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;//MessageBoxEx
using Parameters;
namespace Query
{
    /// <summary>
    /// 销售排行榜
    /// </summary>
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
    }
}
