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

        internal static void AnswerOk(Action action)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.DialogResult = DialogResult.OK; };
            t.Start();
            try { action(); } finally { t.Stop(); t.Dispose(); }
        }
    }
}
