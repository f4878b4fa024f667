// The client's start (007_MainSpace): account-set picker, login, main window with the menus and button panel built
// from Config\RightMng.xml, a menu entry opening its form; the screen lock and the registration/trial rules.
using System;
using System.Data;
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
    public class MainSpaceTests
    {
        static string Root()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "MainSpace", "Config"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            return root;
        }

        // A program folder in a temp dir, with the menu definition the client ships and a new account set "book"
        // made from the schema as Frm_MdbManage makes one; the settings are those Program.Start sets.
        static string NewProgramFolder()
        {
            string root = Root();
            string dir = Path.Combine(Path.GetTempPath(), "main_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            Directory.CreateDirectory(Path.Combine(dir, "Shema"));
            foreach (string f in Directory.GetFiles(Path.Combine(root, "MainSpace/Config")))
                File.Copy(f, Path.Combine(dir, "Config", Path.GetFileName(f)));
            File.Copy(Path.Combine(root, "MainSpace/Shema/Shema_Right.xsd"), Path.Combine(dir, "Shema/Shema_Right.xsd"));
            // the menu entries name the client assembly beside the program (CommandGenerator loads it from there)
            File.Copy(typeof(MainForm).Assembly.Location, Path.Combine(dir, "Client.exe"));
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            global_Set.sLoginName = "Admin";
            global_Set.sIniDataBase = "book";
            global_Set.xml_RightFile = dir + @"\Config\RightMng.xml";
            Environment.CurrentDirectory = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "Admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
            return dir;
        }

        static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            return null;
        }

        [Fact]
        public void Start_LogInAndReachTheMainWindowWhoseMenuOpensAForm()
        {
            NewProgramFolder();
            Assert.True(Program.Connect());                                   // the set of the local settings exists
            global_Set.sNowOperatorID = "";
            Assert.Equal("密码错误，请重新输入！", new Frm_Login().Login("管理员", "x"));
            Assert.Equal("", global_Set.sNowOperatorID);
            using (Frm_Login login = new Frm_Login())
            {
                login.Show();                                                 // Load lists the operators
                Assert.Equal("管理员", ((ComboBox)Field(login, "cb_Operator")).Text);
                ((TextBox)Field(login, "txt_Password")).Text = "";
                typeof(Frm_Login).GetMethod("btn_Ok_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { null, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            Assert.Equal("1", global_Set.sNowOperatorID);
            Assert.True(global_Set.is_管理员);
            Assert.NotEqual("", new db_Right().OperatorInterests_Set("系统管理(&A)", 0));   // else Load stops with a message

            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            main.Show();                                                      // Load builds the menus and the button panel
            try
            {
                MenuStrip menu = (MenuStrip)Field(main, "m_MainMenu");
                Assert.Equal("系统管理(&A)", menu.Items[0].Text);
                Assert.Equal(7, menu.Items.Count);
                Frm_AllButtons buttons = (Frm_AllButtons)Field(main, "FrmButtons");
                Assert.Contains(buttons.panel_Main.Controls.Cast<Control>(), c => c is MyButton && c.Text == "票忙状态列表");

                ToolStripMenuItem item = null;
                foreach (ToolStripMenuItem i in ((ToolStripMenuItem)menu.Items[0]).DropDownItems)
                    if (i.Text == "票忙状态列表") item = i;
                item.PerformClick();                                          // CommandGenerator -> FrmBaseFrame.Execute, MDI
                Assert.Contains(main.MdiChildren, f => f.GetType().Name == "Frm_票忙状态列表");
            }
            finally
            {
                typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }

        [Fact]
        public void Login_RefusesAWrongPasswordAnUnknownOrStoppedOperator()
        {
            NewProgramFolder();
            global_Set.sNowOperatorID = "";
            Assert.NotEqual("", new Frm_Login().Login("管理员", "x"));
            Assert.NotEqual("", new Frm_Login().Login("nobody", ""));
            Assert.True(base_db.dbFunction.ExecuteSQL("update YPI_Operator set 是否停用='是' where 操作员ID=1"));
            Assert.NotEqual("", new Frm_Login().Login("管理员", ""));
            using (Frm_Login login = new Frm_Login())
            {
                login.Show();
                Assert.Empty(((ComboBox)Field(login, "cb_Operator")).Items);   // a stopped operator is not offered
            }
            Assert.Equal("", global_Set.sNowOperatorID);
        }

        // Shown modally as Program.Start shows it (Mono closes a modal form once its DialogResult is set): a wrong
        // password's message is answered, the login must still be open, and the right password then logs in.
        [Fact]
        public void Login_AWrongPasswordLeavesTheLoginOpenForAnotherTry()
        {
            NewProgramFolder();
            global_Set.sNowOperatorID = "";
            int step = 0;
            bool openAfterRefusal = false;
            using (Frm_Login login = new Frm_Login())
            using (Timer press = new Timer { Interval = 100 })
            using (Timer answer = new Timer { Interval = 100 })       // a timer does not tick inside its own handler
            {
                TextBox password = (TextBox)Field(login, "txt_Password");
                answer.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                    if (box != null) box.DialogResult = DialogResult.OK;
                };
                press.Tick += delegate
                {
                    if (!login.Visible) return;
                    if (++step == 1) password.Text = "x";
                    else { openAfterRefusal = true; password.Text = ""; }
                    ((Button)Field(login, "btn_Ok")).PerformClick();
                };
                answer.Start();
                press.Start();
                Assert.Equal(DialogResult.OK, login.ShowDialog());
                Assert.True(openAfterRefusal);
            }
            Assert.Equal("1", global_Set.sNowOperatorID);
        }

        [Fact]
        public void MenuDefinition_EveryEntryNamesAFormOfTheClient()
        {
            NewProgramFolder();
            DataSet ds = new db_Right().AllMenuInXML();
            Assert.NotNull(ds);
            int found = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                o_Right right = new o_Right();
                right.Mapping(dr);
                if (right.程序访问名称 == "") continue;
                Assert.Equal(@"\Client.exe", right.DLL名称);
                Type t = typeof(MainForm).Assembly.GetType(right.程序访问名称);
                if (t == null) continue;                                      // a form left out of the build (LEFT_OUT.md)
                found++;
                Assert.True(typeof(ICommand).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null, right.程序访问名称);
            }
            Assert.True(found >= 10, found.ToString());
        }

        [Fact]
        public void AccountSetPicker_ListsTheLocalSets()
        {
            NewProgramFolder();
            using (Frm_帐套 picker = new Frm_帐套())
            {
                picker.Show();
                DataGridView grid = (DataGridView)Field(picker, "dgv_账套");
                Assert.Equal("book", grid.Rows[0].Cells["帐套名称"].Value);
                picker.DialogResult = DialogResult.OK;
            }
        }

        [Fact]
        public void AccountSetPicker_ASetThatCannotBeOpenedIsNotKept_TheSavedSetIsConnectedAgain()
        {
            string dir = NewProgramFolder();
            File.WriteAllText(Path.Combine(dir, "bad.mdb"), new string('x', 2000));     // no database
            using (Frm_帐套 picker = new Frm_帐套())
            {
                picker.Show();
                DataGridView grid = (DataGridView)Field(picker, "dgv_账套");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["帐套名称"].Value.ToString() == "bad").Cells["帐套名称"];
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.DialogResult = DialogResult.OK; };
                t.Start();
                try
                {
                    typeof(Frm_帐套).GetMethod("btn_Ok_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { null, EventArgs.Empty });
                    Assert.Equal(DialogResult.Cancel, picker.DialogResult);
                    Assert.Equal("book", global_Set.sIniDataBase);                      // the failed pick is not saved
                    picker.Close();
                }
                finally { t.Stop(); t.Dispose(); }
            }
            Assert.Equal("零售顾客", biz_Customer.GetDefaultCustomer().顾客名称);    // closing went back to "book"
        }

        [Fact]
        public void ScreenLock_StaysUntilThePasswordOfTheOperatorIsGiven()
        {
            NewProgramFolder();
            global_Set.sNowOperatorID = "1";
            Frm_屏幕锁定 lockForm = new Frm_屏幕锁定(true);
            lockForm.Show();
            lockForm.Close();
            Assert.True(lockForm.Visible);                                    // closing is refused while locked
            // Unlocking compares with the operator's stored password, which o_Operator reads through the hidden string
            // table: it is not tried here (a wrong password answers with a message box).
            lockForm.Dispose();
        }

        [Fact]
        public void Registration_AnUnregisteredCopyRunsAsATrialOfThirtyDays()
        {
            NewProgramFolder();
            Frm_UseReg reg = new Frm_UseReg();
            Assert.False(reg.testRegCodeOk());                               // no dongle, no registration code
            Assert.False(reg.testRegist("1-2-3"));                           // malformed code
            Assert.Equal(30, reg.testInstallDateOk());                       // first run stores the install date
            // the trial also ends after 200 stock-in lines: the count sees a line that is entered
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into [供应商资料]([供应商ID],[名称]) values (7,'s'); insert into [商品基础档案]([商品ID],[品名]) values (9,'g'); insert into [入库票]([入库票ID],[供应商ID]) values (5,7); insert into [device_Zhang_In]([入库票ID],[商品ID],[数量]) values (5,9,2)"));
            Assert.Equal(1, new db_Piao_In().GetCountLines());
        }
    

        [Fact]
        public void MainWindow_TheTopButtonsOpenTheirForms_催办通知CountsTheDueOrdersItsRemindersList()
        {
            NewProgramFolder();
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into [订单票表] ([顾客ID], [票号], [交货日期]) values (1, 'D1', '2020-01-02'); insert into [订单明细表] ([订单票ID], [商品ID], [数量]) values (1, 1, 2)"));
            // three due purchase orders with a line each, one taken in full by a stock-in bill made from it: the other two
            // count, the 已完成 one as well (nothing of it is taken in)
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into [t_Piao_In_Order] ([订单票ID], [票号], [交货日期], [状态]) values (1, 'P1', '2020-01-02', '已审核'), (2, 'P2', '2020-01-02', '已审核'), (3, 'P3', '2020-01-02', '已完成'); insert into [Zhang_In_Order] ([订单票ID], [商品ID], [数量]) values (1, 1, 1), (2, 1, 1), (3, 1, 1); insert into [入库票] ([订单票ID]) values (2); insert into [device_Zhang_In] ([入库票ID], [商品ID], [数量]) values (1, 1, 1)"));
            global_Set.sNowOperatorID = "1";
            global_Set.is_管理员 = true;
            biz_OperatorRight.read_权限缓存("1");
            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            main.Show();
            try
            {
                foreach (var b in new[] { new[] { "btn_库存", "FrmQ_NowLib" }, new[] { "btn_资金", "Frm_ZiChan" }, new[] { "btn_应收", "FrmQ_往来记录_应收" }, new[] { "btn_应付", "FrmQ_往来记录_应付" } })
                {
                    ((Button)Field(main, b[0])).PerformClick();
                    Assert.Contains(main.MdiChildren, f => f.GetType().Name == b[1]);
                }
                Button remind = (Button)Field(Field(main, "FrmButtons"), "btn_提醒");
                Assert.Equal("催办通知(3)", remind.Text);
                remind.PerformClick();
                Form reminders = main.MdiChildren.Single(f => f.GetType().Name == "Frm_近效期商品查询");
                DataGridView orders = (DataGridView)Field(reminders, "dgv_订单");
                Func<string> listed = () => string.Join(" ", ((DataTable)orders.DataSource).Rows.Cast<DataRow>().Select(r => r["票号"]).OrderBy(v => v));
                Assert.Equal("D1 P1 P3", listed());                               // 到期订单 lists the orders counted
                // sales bills made from the due sales order (生成销售单): the first lowered to 1 of 2 keeps it in the count and
                // the list, the second (the rest) takes it out of both
                Action recount = () =>
                {
                    Field(main, "FrmButtons").GetType().GetMethod("Ini_初始预警", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field(main, "FrmButtons"), null);
                    reminders.GetType().GetMethod("Query_到期订单", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(reminders, null);
                };
                Assert.True(Stock.Mod_订单.do_从销售订单生成销售单(biz_Piao_Out_Order.Query_oByID("1"), out o_Piao_Out bill));
                o_Zhang_Out line = biz_Zhang_Out.Query_osByCond("销售票ID=" + bill.销售票ID).objs.Single();
                line.数量 = 1;
                Assert.True(biz_Zhang_Out.Modify(line));
                recount();
                Assert.Equal("催办通知(3)", remind.Text);
                Assert.Equal("D1 P1 P3", listed());
                Assert.True(Stock.Mod_订单.do_从销售订单生成销售单(biz_Piao_Out_Order.Query_oByID("1"), out bill));
                recount();
                Assert.Equal("催办通知(2)", remind.Text);
                Assert.Equal("P1 P3", listed());
            }
            finally
            {
                foreach (Form f in main.MdiChildren) f.Close();
                typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }

        [Fact]
        public void QuickGoodsSearch_FindsAGoodsByNameAndNothingForAnother()
        {
            NewProgramFolder();
            Assert.True(base_db.dbFunction.ExecuteSQL("insert into [商品基础档案] ([条码], [品名], [分类编号]) values ('6901', '苹果汁', '01')"));
            foreach (var search in new[] { new object[] { "苹果", 1 }, new object[] { "西瓜", 0 } })
                using (FrmQ_查询商品信息 frm = new FrmQ_查询商品信息())                 // as the main page's 商品速查 box opens it
                {
                    frm.txt_编码.Text = (string)search[0];
                    frm.Show();
                    Assert.Equal(search[1], ((DataGridView)Field(frm, "dgv_商品")).Rows.Count);
                }
        }

        // 票忙状态列表 lists the bills open in an editor on some machine and draws each row's machine, job and bill (Mono
        // draws no text in a row lower than its font's line).
        [Fact]
        public void BusyList_ShowsTheBusyBill()
        {
            NewProgramFolder();
            Assert.True(Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.库存初始化, 5));   // as 期初库存 marks its bill
            using (Frm_票忙状态列表 frm = new Frm_票忙状态列表())
            {
                frm.Execute(null, new ControlParameters { FunctionName = "票忙状态列表", Caption = "" });
                frm.Show();
                DataGridView dgv = (DataGridView)Field(frm, "dgv_Main");
                Assert.Equal(new object[] { global_Set.ComputerNum.ToString(), "库存初始化", "5" }, dgv.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue));
                using (var bmp = new System.Drawing.Bitmap(dgv.Width, dgv.Height))
                {
                    dgv.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, dgv.Width, dgv.Height));
                    foreach (DataGridViewCell c in dgv.Rows[0].Cells)
                    {
                        var r = dgv.GetCellDisplayRectangle(c.ColumnIndex, 0, false);
                        Assert.True(Enumerable.Range(r.Left, r.Width).Any(x => Enumerable.Range(r.Top, r.Height).Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.3f)), c.OwningColumn.Name + " drawn blank");
                    }
                }
            }
        }
    }
}
