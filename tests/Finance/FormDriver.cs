// Drives the part's forms in tests: private controls by name, the dialog's OK button, and an answer of OK to
// each message box a confirmation asks while an action runs (so no modal box waits for a click).
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.Finance004
{
    static class FormDriver
    {
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        internal static Button OkButton(Form form)
        {
            return (Button)typeof(Frame.FrmBaseDialog).GetField("btn_Ok", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // Opens a form as the main window's menu does (ControlParameters as MainForm gives them, not as an MDI child here).
        internal static void OpenFromMenu(Frame.FrmBaseFrame form)
        {
            form.Execute(null, new Frame.ControlParameters { isMdiWindow = false });
        }

        // Answers the customer or supplier chooser an action opens: types the name into its search box and presses OK.
        internal static void Choose(string name, Action action)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!(f is Common.FrmD_ChooseList) || !f.Modal) continue;
                    t.Stop();
                    Field<TextBox>(f, "txt_查询").Text = name;
                    OkButton(f).PerformClick();
                }
            };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }

        internal static void AnswerOk(Action action)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.DialogResult = DialogResult.OK; };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }
    }
}
