// Job: a user making a new bill from 销售出库 sees the editor's line grid (it once lay under the base form's panel_Main).
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Stock;
using Tests.ItemsSetting006;
using Xunit;

namespace Tests.Stock_
{
    [Collection("Database")]
    public class OutLibEditXGridShownTests
    {
        [Fact]
        public void NewBill_TheLineGridIsTheControlSeenInTheMiddleOfTheEditor()
        {
            // A fresh account set, the operator name and an empty rights object are all set before
            // Execute opens the list.
            Items.NewAccountSet();
            global_Set.sNowOperatorName = "管理员";
            biz_Right.os_NowOperatorRights = new os_Right();
            var list = new Frm_OutLib();
            list.Execute(null, new ControlParameters { Caption = "销售出库", FunctionName = "销售出库" });
            Items.Click(list, "btn_新票");
            // 新票 opens the editor as a form of its own; Single fails unless exactly one editor is
            // open.
            var bill = Application.OpenForms.OfType<Frm_OutLib_EditX>().Single();
            try
            {
                // Pending messages are run so the layout is finished before any point is measured.
                Application.DoEvents();
                var dgv = Items.Field<DataGridView>(bill, "dgv_Main");
                // The grid's centre, converted through screen coordinates into the editor's client
                // coordinates.
                Point p = bill.PointToClient(dgv.PointToScreen(new Point(dgv.Width / 2, dgv.Height / 2)));
                Control seen = bill;
                // Starting from the editor, the walk takes the child under that same screen point
                // at each level. If another control covers the grid's centre, the walk ends on
                // that control and the assertion fails.
                for (Control c = bill.GetChildAtPoint(p); c != null; c = c.GetChildAtPoint(c.PointToClient(bill.PointToScreen(p))))
                {
                    seen = c;
                    if (c == dgv) break;
                }
                Assert.Same(dgv, seen);
            }
            finally
            {
                // The forms are closed in finally, so a failed assertion leaves no forms open for
                // later tests.
                bill.Close();
                list.Close();
            }
        }
    }
}
