using System.Windows.Forms;
using Frame;
using Common;
using DevComponents.DotNetBar;
using Parameters;
namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        //委托定义
        public delegate void BoiledEventHandler(object sender);
    }
}
