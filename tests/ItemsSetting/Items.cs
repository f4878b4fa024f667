// Shared by the tests of 006_ItemsSetting: a fresh account set made from the schema (same start as Tests.Schema),
// a form's private members, and modal dialogs answered from a timer.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using ItemsSetting;
using Parameters;
using Xunit;

namespace Tests.ItemsSetting006
{
    /// <summary>What the tests of 006 share: a fresh account set, reaching a form's members, answering its dialogs.</summary>
    internal static class Items
    {
        public static string NewAccountSet()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Frame/Database/Schema.sql"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            string dir = Path.Combine(Path.GetTempPath(), "items_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            global_Set.save_log_Path = dir + Path.DirectorySeparatorChar;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
            Watchdog();
            return dir;
        }

        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        // Answers the next modal window whose type name is typeName (Mono's MessageBox is a MessageBoxForm),
        // from a timer that ticks inside that window's own message loop.
        public static void Answer(string typeName, Action<Form> act)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (f == null) return;
                t.Stop();
                act(f);
            };
            t.Start();
        }

        // A modal window nobody answers is cancelled after 5 s, so a test fails instead of hanging the run.
        static void Watchdog()
        {
            var seen = new System.Collections.Generic.Dictionary<Form, DateTime>();
            Timer t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToArray())
                {
                    if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                    else if (DateTime.Now - seen[f] > TimeSpan.FromSeconds(5)) f.DialogResult = DialogResult.Cancel;
                }
            };
            t.Start();
        }

        public static void Click(Form f, string button)
        {
            ((IButtonControl)f.Controls.Find(button, true)[0]).PerformClick();
        }

        public static string[] Column(DataGridView dgv, string name)
        {
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }

    }
}
