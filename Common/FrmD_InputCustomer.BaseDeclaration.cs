using System.Windows.Forms;
using Frame;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
    }
}
