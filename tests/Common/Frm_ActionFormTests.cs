// The action form of 003_Common (Frm_ActionForm), played the way CommonFunction.PlayAction plays it after a bill
// moves money: the main window is told which action runs, and the note floats off the cash button and fades.
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Xunit;

namespace Tests.Common_
{
    [Collection("Database")]
    public class Frm_ActionFormTests
    {
        sealed class MainWindow : Frame.IInterAction
        {
            public string Shown = "";
            public void ShowAction(string ActionType) { Shown += ActionType; }
            public object GetWindows_SelectGoods() { return null; }
            public void RefreshTree_SelectGoods() { }
        }

        [Fact]
        public void PlayActionShowsTheNoteAndFadesItOut()
        {
            MainWindow main = new MainWindow();
            Frame.IInterAction before = Frame.global_Set.IInteraction;
            Frame.global_Set.IInteraction = main;
            using (Form owner = new Form())
            {
                Button cash = new Button();
                owner.Controls.Add(cash);
                owner.Show();
                Frame.global_Set.Ctrl_现金 = cash;
                try
                {
                    CommonFunction.PlayAction("现金混淆模型", "+100");
                    Frm_ActionForm f = Application.OpenForms.OfType<Frm_ActionForm>().Last();   // one an earlier bill played may still fade
                    Assert.Equal("现金混淆模型", main.Shown);
                    Assert.Equal("+100", f.lb_提示.Text);
                    DateTime end = DateTime.Now.AddSeconds(5);
                    while (f.Visible && DateTime.Now < end) Application.DoEvents();
                    Assert.False(f.Visible);                                   // played through and hidden
                    f.Close();
                }
                finally
                {
                    Frame.global_Set.IInteraction = before;
                    Frame.global_Set.Ctrl_现金 = null;
                }
            }
        }
    }
}
