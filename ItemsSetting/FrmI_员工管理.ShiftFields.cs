/*
 * Declares shared form state: a counter starting at 1 and two fixed name strings.
 */
using Frame;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        int checkNo = 1;
        string db_WorkTime_Classdb_WorkStep = "db_WorkTime_ClassdbWorkStep";
        string db_WorkTime_Class = "db_WorkTime_Class";
    }
}
