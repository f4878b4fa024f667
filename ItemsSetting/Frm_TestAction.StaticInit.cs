/*
 * Creates the shared static Sql_Log list once, before Frm_TestAction is first used.
 */
using System.Collections;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar;

namespace ItemsSetting
{
    public partial class Frm_TestAction : Frame.FrmBaseFrame
    {
        static Frm_TestAction()
        {
            // 51 is only the starting capacity; the list grows as needed.
            Sql_Log = new ArrayList(51);
        }
    }
}
