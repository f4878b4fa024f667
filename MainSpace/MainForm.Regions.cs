using System.Windows.Forms;
using Frame;
using Frame.Database;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using Parameters;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {

        #region MainFrom 方法

        #endregion

        #region Frame.IInterAction 成员
        #endregion
    }
}
