// Purchasing side of 011_Stock in tests: a fresh account set made from the schema (as RuleTests makes one), the forms
// opened as a menu entry opens them (FrmBaseFrame.Execute with the entry's FunctionName), private members by name.
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using Xunit;

namespace Tests.Stock_
{
    static class PurchaseSet
    {
        internal static void NewAccountSet()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Frame", "Database"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            string dir = Path.Combine(Path.GetTempPath(), "purchase_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
            global_Set.is_管理员 = true;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        internal static void Sql(string sql)
        {
            Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        // Opens the form as MainForm opens a menu entry (not as an MDI child: there is no main window here).
        internal static T Open<T>(string functionName) where T : FrmBaseFrame, new()
        {
            T frm = new T();
            frm.Execute(null, new ControlParameters { FunctionName = functionName, Caption = "" });
            return frm;
        }

        internal static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        internal static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        internal static void Click(object frm, string handler)
        {
            Call(frm, handler, null, EventArgs.Empty);
        }
    }
}
