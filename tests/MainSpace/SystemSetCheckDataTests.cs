// 007_MainSpace: the system settings (FrmSystemSet) and the data check (Frm_CheckData), opened from the main window's
// menu as a user opens them, on a new account set.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using MainSpace;
using Parameters;
using Xunit;

namespace Tests.MainSpace_
{
    [Collection("Database")]
    public class SystemSetCheckDataTests
    {
        /// <summary>
        /// Climbs from the base directory one folder at a time until it finds the one holding
        /// MainSpace/Config, which is the tree the menu files and the schema are copied from.
        /// </summary>
        static string Root()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "MainSpace", "Config"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            return root;
        }

        // A program folder with the shipped menu definition and a new account set "book" made from the schema; the
        // operator is logged in as the start leaves it (see MainSpaceTests); the local settings file is in the folder.
        static string NewProgramFolder()
        {
            string root = Root();
            // Each call makes a new folder named with a 32-digit GUID, so no test sees the files
            // of another.
            string dir = Path.Combine(Path.GetTempPath(), "sysset_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            Directory.CreateDirectory(Path.Combine(dir, "Shema"));
            foreach (string f in Directory.GetFiles(Path.Combine(root, "MainSpace/Config")))
                File.Copy(f, Path.Combine(dir, "Config", Path.GetFileName(f)));
            File.Copy(Path.Combine(root, "MainSpace/Shema/Shema_Right.xsd"), Path.Combine(dir, "Shema/Shema_Right.xsd"));
            // The assembly holding MainForm is copied into the folder as Client.exe.
            File.Copy(typeof(MainForm).Assembly.Location, Path.Combine(dir, "Client.exe"));
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            // The local settings file lives in the program folder, so each test starts without
            // one.
            global_Set.xmlFileName = Path.Combine(dir, "settings.xml");
            global_Set.sLoginName = "Admin";
            global_Set.sIniDataBase = "book";
            global_Set.xml_RightFile = dir + @"\Config\RightMng.xml";
            // Relative paths the program opens now resolve inside the new folder.
            Environment.CurrentDirectory = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "Admin", sIniDataBase = "book" }));
            // The schema script is split on lines holding only GO, matched case-sensitively, and
            // every non-empty batch must run, with its SQL as the failure message.
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
            global_Set.is_管理员 = true;
            global_Set.dt_LoginTime = DateTime.Now;
            biz_OperatorRight.read_权限缓存("1");
            return dir;
        }

        /// <summary>
        /// Looks the field up on the object's type and then on each base type, using DeclaredOnly,
        /// because a private field of a base class is found only on the type that declares it.
        /// Returns default(T), which is null for forms and controls, when no type has the name.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            return default(T);
        }

        /// <summary>
        /// Invokes a non-public instance handler with a null sender and EventArgs.Empty; for an
        /// unknown name GetMethod gives null, so Invoke throws.
        /// </summary>
        static void Call(object o, string name)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // Runs the action while every message box it opens is read and answered OK (none waits for a click).
        static string Answering(Action action)
        {
            string seen = "";
            // A WinForms timer ticks on the UI thread, and a modal box runs its own message loop,
            // so ticks keep coming while the action waits inside ShowDialog.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // ToArray takes a copy first, because answering a box closes it and changes
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Modal)
                    {
                        // Mono's message box draws its text: it is read from the form's own string fields.
                        foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            if (fi.FieldType == typeof(string)) seen += fi.GetValue(f) + "\n";
                        // Setting DialogResult on a modal form ends its ShowDialog with OK.
                        f.DialogResult = DialogResult.OK;
                    }
            };
            t.Start();
            // The timer is stopped and disposed even when the action throws, so it answers nothing
            // afterwards.
            try { action(); } finally { t.Stop(); t.Dispose(); }
            // All the text read, one field per line, which the tests search with Contains.
            return seen;
        }

        static MainForm OpenMain()
        {
            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            main.Show();
            return main;
        }

        /// <summary>
        /// _is_提示退出 is cleared before Close; every test calls this from finally, so the window
        /// closes even after a failed assert.
        /// </summary>
        static void CloseMain(MainForm main)
        {
            typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
            main.Close();
        }

        // The menu entry with this title, clicked; the form it opens.
        static T OpenFromMenu<T>(MainForm main, string title) where T : Form
        {
            MenuStrip menu = Field<MenuStrip>(main, "m_MainMenu");
            // (a maximized MDI child puts its own menu item before 系统管理)
            menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == title).PerformClick();
            // The first MDI child of type T is returned, so a form of that type still open would
            // be returned instead of the new one; each test closes a form before opening it again.
            return (T)main.MdiChildren.First(f => f is T);
        }

        [Fact]
        public void SystemSettings_ChangedOnEachPageAreSavedAndKeptAfterAStartAgain()
        {
            NewProgramFolder();
            MainForm main = OpenMain();
            try
            {
                FrmSystemSet frm = OpenFromMenu<FrmSystemSet>(main, "系统设置");
                // Controls on four pages are changed in one session and saved with a single OK.
                Field<ComboBox>(frm, "cb_成本核算方式").Text = "加权平均法";                       // 功能设置
                Field<CheckBox>(frm, "chk_销售默认价格为历史价").Checked = true;                   // 销售设置
                Field<global::DevComponents.Editors.IntegerInput>(frm, "txt_允许退货天数").Value = 7;
                Field<Control>(frm, "txt_CompanyName").Text = "小店";                               // 打印设置
                Field<ComboBox>(frm, "cb_POS销售表格格式").Text = "58mm";
                Field<CheckBox>(frm, "chk_高级设置").Checked = true;                                // 高级设置
                Field<CheckBox>(frm, "chk_启用条码识别部分匹配").Checked = true;
                Field<global::DevComponents.Editors.IntegerInput>(frm, "txt_条码识别_开始位").Value = 2;
                Field<CheckBox>(frm, "cb_商品自动生成条码").Checked = true;
                Field<Control>(frm, "txt_固定文字").Text = "AB";
                Field<ComboBox>(frm, "cb_数字位数").SelectedIndex = 2;                             // 6 digits
                // The save runs with every box answered, and none of their texts may hold 错误.
                string boxes = Answering(() => Call(frm, "btn_Ok_Click"));
                Assert.DoesNotContain("错误", boxes);
                Assert.True(frm.IsDisposed, boxes);                                               // saved and closed

                // Start again: the values in memory are gone; the start reads the local settings and the account set's.
                global_Set.str_成本核算 = "";
                global_Set.isDefaultPrice_History = false;
                global_Set.i销售几天后不能退货 = 0;
                global_Set.printCompanyName = "";
                global_Set.sReportStyle = "";
                global_Set.is启用条码部分匹配 = false;
                global_Set.i_条码开始位 = 0;
                global_Set.str_商品条码生成规则 = "";
                // LoadAll_LocalSetting must return the empty string; after it, the account set's
                // settings are loaded as at a start.
                Assert.Equal("", global_Set.LoadAll_LocalSetting());
                global_Set.LoadAll_ServerSetting();

                // Every value set before the save must show again on the reopened form, across all
                // four pages.
                FrmSystemSet again = OpenFromMenu<FrmSystemSet>(main, "系统设置");
                Assert.Equal("加权平均法", Field<ComboBox>(again, "cb_成本核算方式").Text);
                Assert.True(Field<CheckBox>(again, "chk_销售默认价格为历史价").Checked);
                Assert.Equal(7, Field<global::DevComponents.Editors.IntegerInput>(again, "txt_允许退货天数").Value);
                Assert.Equal("小店", Field<Control>(again, "txt_CompanyName").Text);
                Assert.Equal("58mm", Field<ComboBox>(again, "cb_POS销售表格格式").Text);
                Assert.True(Field<CheckBox>(again, "chk_启用条码识别部分匹配").Checked);
                Assert.Equal(2, Field<global::DevComponents.Editors.IntegerInput>(again, "txt_条码识别_开始位").Value);
                Assert.Equal("AB", Field<Control>(again, "txt_固定文字").Text);
                again.Close();
            }
            finally
            {
                CloseMain(main);
            }
        }

        [Fact]
        public void SystemSettings_AWrongDailyReportPhoneIsRefusedAndNothingIsSaved()
        {
            NewProgramFolder();
            // The global is cleared first, so the check after the refusal proves it stayed
            // unchanged.
            global_Set.str_每日一报手机号 = "";
            MainForm main = OpenMain();
            try
            {
                FrmSystemSet frm = OpenFromMenu<FrmSystemSet>(main, "系统设置");
                // Five digits are refused, and the refusal must keep the form open, leave the
                // global empty and write no settings file at all.
                Field<Control>(frm, "txt_每日一报手机号").Text = "12345";
                string boxes = Answering(() => Call(frm, "btn_Ok_Click"));
                Assert.Contains("请输入正确的每日一报手机号。", boxes);
                Assert.False(frm.IsDisposed);
                Assert.Equal("", global_Set.str_每日一报手机号);
                Assert.False(File.Exists(global_Set.xmlFileName));
                frm.Close();
            }
            finally
            {
                CloseMain(main);
            }
        }

        [Fact]
        public void SystemSettings_TheCostingMethodStaysWhileABillIsADraft()
        {
            NewProgramFolder();
            global_Set.str_成本核算 = Type_成本核算.个别计价法.ToString();
            // A draft outgoing bill is stored before the main window opens.
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into piao_out (票号, 票状态) values ('XS002', '草稿')"));
            MainForm main = OpenMain();
            try
            {
                FrmSystemSet frm = OpenFromMenu<FrmSystemSet>(main, "系统设置");
                // While that draft exists, the change from 个别计价法 to 加权平均法 must be refused with the
                // quoted message, and the global keeps 个别计价法.
                Field<ComboBox>(frm, "cb_成本核算方式").Text = "加权平均法";
                string boxes = Answering(() => Call(frm, "btn_Ok_Click"));
                Assert.Contains("在商品出库单里面存在静态数据；\r\n\r\n条件不满足，暂不能更改该设置。", boxes);
                Assert.False(frm.IsDisposed);
                Assert.Equal(Type_成本核算.个别计价法.ToString(), global_Set.str_成本核算);
                frm.Close();
            }
            finally
            {
                CloseMain(main);
            }
        }

        [Fact]
        public void SystemSettings_TheSavedCostingMethodIsWhatTheDataCheckComparesStockBy()
        {
            NewProgramFolder();
            global_Set.str_成本核算 = Type_成本核算.个别计价法.ToString();
            // a goods in stock that no receipt brought in
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into 商品基础档案 (品名) values ('茶杯')"));
            // The stock row takes the highest 商品ID, which is the goods just added, with 5 pieces
            // at 2.
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into 商品库存表 (商品ID, 数量, 进价) select max(商品ID), 5, 2 from 商品基础档案"));
            MainForm main = OpenMain();
            try
            {
                Frm_CheckData check = OpenFromMenu<Frm_CheckData>(main, "数据检查");
                Answering(() => Call(check, "btn_控制_Click"));
                Assert.Equal("", Field<Label>(check, "lb_库存").Text);                             // 个别计价法 compares no stock
                check.Close();

                FrmSystemSet frm = OpenFromMenu<FrmSystemSet>(main, "系统设置");
                Field<ComboBox>(frm, "cb_成本核算方式").Text = Type_成本核算.移动平均.ToString();
                Field<ComboBox>(frm, "cb_数字位数").SelectedIndex = 0;
                // Only the form's closing is checked here; the effect shows in the second data
                // check.
                Answering(() => Call(frm, "btn_Ok_Click"));
                Assert.True(frm.IsDisposed);
                global_Set.str_成本核算 = "";                                                       // start again
                // Only the server settings are reloaded, so the data check that follows runs with
                // the saved method and must report the one stock row as 1处.
                global_Set.LoadAll_ServerSetting();

                check = OpenFromMenu<Frm_CheckData>(main, "数据检查");
                Answering(() => Call(check, "btn_控制_Click"));
                Assert.Equal("1处", Field<Label>(check, "lb_库存").Text);
                check.Close();
            }
            finally
            {
                CloseMain(main);
            }
        }

        [Fact]
        public void DataCheck_FindsASalesBillWhoseLinesDoNotAddUp()
        {
            NewProgramFolder();
            // The bill says 100 while its one line comes to 2 × 40 = 80, so the bill check must
            // report something, while the supplier check has nothing to find.
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into piao_out (票号, 销售金额, 票状态) values ('XS001', 100, '已审核')"));
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into 销售帐 (销售票ID, 商品ID, 数量, 卖价, 销售金额) values (1, 1, 2, 40, 80)"));
            // and the rest in order: a supplier, a goods with its stock
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into 供应商资料 (名称) values ('供货商')"));
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into 商品基础档案 (品名) values ('茶杯')"));
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into 商品库存表 (商品ID, 数量, 进价) values (1, 5, 2)"));
            MainForm main = OpenMain();
            try
            {
                Frm_CheckData frm = OpenFromMenu<Frm_CheckData>(main, "数据检查");
                Answering(() => Call(frm, "btn_控制_Click"));                                       // 开始: runs every check
                // After the run the button reads 完成.
                Assert.Equal("完成", Field<Control>(frm, "btn_控制").Text);
                Assert.NotEqual("", Field<Label>(frm, "lb_票据").Text);
                Assert.Equal("", Field<Label>(frm, "lb_供应商").Text);
                frm.Close();
            }
            finally
            {
                CloseMain(main);
            }
        }
    

        [Fact]
        public void DataCheck_FindsAPrepaymentThatThePaymentRecordsDoNotMakeUp()
        {
            NewProgramFolder();
            // the supplier's 40 paid in is its record; the customer's 20 above the opening has none
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into 供应商资料 (名称, 预付款) values ('供货商', 40)"));
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into ysView (单位ID, 收款或付款, 付款方式, 金额) values (1, '付款', '现金', 40)"));
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into [Customer（顾客资料表）] (顾客名称, 预收款, 期初预收额) values ('预收客', 30, 10)"));
            MainForm main = OpenMain();
            try
            {
                Frm_CheckData frm = OpenFromMenu<Frm_CheckData>(main, "数据检查");
                Answering(() => Call(frm, "btn_控制_Click"));
                Assert.Equal("", Field<Label>(frm, "lb_供应商").Text);
                // 预收款 30 less the opening 10 leaves 20 that no ysView record makes up, which gives
                // 1处; the supplier's 40 is matched by its payment of 40, so nothing is reported
                // for it.
                Assert.Equal("1处", Field<Label>(frm, "lb_顾客").Text);
                frm.Close();
            }
            finally
            {
                CloseMain(main);
            }
        }

        [Fact]
        public void DataCheck_ClosedWhileItRuns_StopsThere()
        {
            NewProgramFolder();
            MainForm main = OpenMain();
            try
            {
                Frm_CheckData frm = OpenFromMenu<Frm_CheckData>(main, "数据检查");
                // A 1 ms timer closes the form while btn_控制_Click is still running; it stops
                // itself on its first tick, so Close is called only once.
                var close = new Timer { Interval = 1 };
                close.Tick += (s, e) => { close.Stop(); frm.Close(); };
                string boxes = Answering(() => { close.Start(); Call(frm, "btn_控制_Click"); });
                close.Dispose();
                // The form must be gone, and no box may say 数据检测完毕.
                Assert.True(frm.IsDisposed);
                Assert.DoesNotContain("数据检测完毕", boxes);                                       // the run did not go on to its end
            }
            finally
            {
                CloseMain(main);
            }
        }
    }
}
