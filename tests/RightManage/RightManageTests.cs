// 009_RightManage: operators, operator rights, roles and role rights, through the forms of the part
// on a fresh account set (Frame/Database/Schema.sql) in single-machine mode.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using Parameters;
using RightManage;
using Xunit;

namespace Tests.RightManage
{
    /// <summary>
    /// Shares the xUnit collection of the query tests, so these never run alongside them on the one
    /// database.
    /// </summary>
    [Collection("Database")]
    public class RightManageTests
    {
        /// <summary>
        /// Climbs from the test binaries to the first folder holding Frame/Database; if none
        /// exists, GetDirectoryName reaches null and Path.Combine throws. A new temp folder as
        /// AppStartPath gives each test its own Access database, into which Schema.sql is run batch
        /// by batch.
        /// </summary>
        static void NewAccountSet()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Frame", "Database"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            string dir = Path.Combine(Path.GetTempPath(), "rights_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir;
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            // The split is on lines holding only GO, which separates batches; blank pieces are
            // skipped, and a failing batch puts its own SQL in the message.
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
        }

        /// <summary>
        /// Finds public or non-public instance fields on the object's runtime type; a private field
        /// declared in a base class is not found, and GetValue on the null result throws.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Searches from the most derived type up, taking the first method with the name and
        /// argument count whose arguments fit. A null fits any parameter, and ref parameters skip
        /// the type check. Invoke writes ref values back into args, which the SaveTreeAll tests
        /// read.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (m.Name == name && Array.TrueForAll(m.GetParameters(), p => p.Position < args.Length && (args[p.Position] == null || p.ParameterType.GetElementType() != null || p.ParameterType.IsInstanceOfType(args[p.Position])))
                        && m.GetParameters().Length == args.Length) return m.Invoke(o, args);
            throw new MissingMethodException(name);
        }

        static int NewOperator(string name)
        {
            int id = 0;
            // The operator is saved as not stopped ("否"), with 输入码 "x".
            Assert.True(biz_Operator.Add(new o_Operator { 姓名 = name, 输入码 = "x", 是否停用 = "否" }, ref id));
            return id;
        }

        [Fact]
        public void OperatorList_QueryFiltersByNameAndTotalsTheRows()
        {
            NewAccountSet();
            NewOperator("张三");
            NewOperator("李四");
            using (var f = new FrmQ_Operator())
            {
                Field<TextBox>(f, "txt_姓名").Text = "张";
                // The query reads its filter from txt_姓名, so "张" returns only 张三.
                DataSet ds = f.getOperatorDataSet();
                Assert.Equal("张三", Assert.Single(ds.Tables[0].Select())["姓名"]);

                Field<TextBox>(f, "txt_姓名").Text = "";
                f.setListViewAndcount();
                Assert.Equal("操作员合计: 3", Field<TextBox>(f, "txt_合计").Text);   // the administrator and the two new ones
            }
        }

        // The menu tree of Frm_OperatorRight as load_tree_菜单按钮 builds it: nodes titled by the menu, tagged by right ID.
        static TreeNode[] MenuTree(TreeView tree)
        {
            // Hangs the menus under the tree's existing first node, so Nodes[0] must already be
            // there. Indexes 0 to 3 are the root, 采购, 采购入库 and 销售, and the tags are the right IDs
            // as strings.
            TreeNode root = tree.Nodes[0];
            TreeNode buy = root.Nodes.Add("采购"); buy.Tag = "10";
            TreeNode buyIn = buy.Nodes.Add("采购入库"); buyIn.Tag = "11";
            TreeNode sell = root.Nodes.Add("销售"); sell.Tag = "20";
            return new[] { root, buy, buyIn, sell };
        }

        [Fact]
        public void OperatorMenuRights_SaveWalksTheTreeAddingTickedAndRemovingUntickedRights()
        {
            NewAccountSet();
            int id = NewOperator("张三");
            using (var f = new Frm_OperatorRight())
            {
                TreeNode[] n = MenuTree(Field<TreeView>(f, "tree_Menu"));
                n[2].Checked = true;
                // A mouse tick on 采购入库 also ticks its menu 采购, so the save below adds rights 10
                // and 11 and leaves 20 out.
                Call(f, "tree_Menu_AfterCheck", null, new TreeViewEventArgs(n[2], TreeViewAction.ByMouse));

                var right = new o_OperatorRight { 操作员ID = id, 权限值 = "True" };
                // The two zeros are by-ref counters of added and removed rights; Invoke writes
                // their final values back into args[2] and args[3].
                object[] args = { n[0], right, 0, 0 };
                Call(f, "SaveTreeAll", args);
                Assert.Equal(2, (int)args[2]);
                Assert.True(new db_OperatorRight().TestExist(new o_OperatorRight { 操作员ID = id, 权限ID = 10 }));
                Assert.True(new db_OperatorRight().TestExist(new o_OperatorRight { 操作员ID = id, 权限ID = 11 }));
                Assert.False(new db_OperatorRight().TestExist(new o_OperatorRight { 操作员ID = id, 权限ID = 20 }));

                // Unticking 采购 by mouse clears 采购入库 as well, so the second save removes both
                // rights: 2 in args[3].
                n[1].Checked = false;
                Call(f, "tree_Menu_AfterCheck", null, new TreeViewEventArgs(n[1], TreeViewAction.ByMouse));
                args = new object[] { n[0], right, 0, 0 };
                Call(f, "SaveTreeAll", args);
                Assert.Equal(2, (int)args[3]);
                Assert.False(new db_OperatorRight().TestExist(new o_OperatorRight { 操作员ID = id, 权限ID = 11 }));
            }
        }

        [Fact]
        public void MenuTreeTicks_CascadeToChildrenAndUpToTheMenusButNotTheRoot_OnlyForUserClicks()
        {
            // No account set is built; these checks look only at ticks in the tree.
            using (var f = new Frm_OperatorRight())
            {
                TreeNode[] n = MenuTree(Field<TreeView>(f, "tree_Menu"));
                n[1].Checked = true;                      // set in code: no cascade
                Assert.False(n[2].Checked);
                n[1].Checked = false;

                n[2].Checked = true;
                Call(f, "tree_Menu_AfterCheck", null, new TreeViewEventArgs(n[2], TreeViewAction.ByMouse));
                Assert.True(n[1].Checked);
                Assert.False(n[0].Checked);
                Assert.False(n[3].Checked);

                n[1].Checked = false;                     // unticking a menu clears its items, not its parents
                Call(f, "tree_Menu_AfterCheck", null, new TreeViewEventArgs(n[1], TreeViewAction.ByMouse));
                Assert.False(n[2].Checked);
                // Looking up right 11 from the root finds it unticked after its menu was cleared.
                Assert.False((bool)Call(f, "isSelect", n[0], 11));
            }
        }

        [Fact]
        public void Roles_AddThenRename()
        {
            NewAccountSet();
            using (var f = new Frm_Role())
            {
                Field<MyTextBox>(f, "txt_名称").Text = "收银员";
                // "保存添加" saves a new role; Biz_QueryAll then reloads os1 so that its index can be
                // found by name.
                Assert.True((bool)Call(f, "SaveAll", "保存添加"));
                Call(f, "Biz_QueryAll");
                os_Role roles = Field<os_Role>(f, "os1");
                int i = Array.FindIndex(roles.objs, r => r.名称 == "收银员");
                Assert.True(i >= 0);

                // Loading the role at index i makes it the one that "保存修改" updates, so the old
                // name is gone afterwards rather than kept beside the new one.
                Call(f, "ShowTexts", i);
                Field<MyTextBox>(f, "txt_名称").Text = "前台";
                Assert.True((bool)Call(f, "SaveAll", "保存修改"));
            }
            Assert.Contains(biz_Role.QueryAll().objs, r => r.名称 == "前台");
            Assert.DoesNotContain(biz_Role.QueryAll().objs, r => r.名称 == "收银员");
        }

        // A role the database would not delete (the set held by another program, say): Delete() gives false.
        class RolesRefusingDelete : Frm_Role { protected override bool Delete() { return false; } }

        [Fact]
        public void Roles_AFailedDeleteIsNotReportedAsDone()
        {
            NewAccountSet();
            string shown = "";
            using (var f = new RolesRefusingDelete())
            using (var t = new Timer { Interval = 50 })
            {
                // The form's Timer ticks inside the modal loop of each message box, so every box
                // the delete raises is read and closed with OK.
                t.Tick += delegate
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().Name == "MessageBoxForm" && x.Visible);
                    if (box == null) return;
                    shown += box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box) + "|";
                    box.DialogResult = DialogResult.OK;
                };
                t.Start();
                f.Show();
                // The confirmation names number 1, the role that is current after Show; the
                // overridden Delete then gives false.
                Call(f, "btn_Delete_Click", null, EventArgs.Empty);
            }
            Assert.Contains("确定要删除编号为“1”", shown);
            Assert.DoesNotContain("删除成功", shown);
        }

        [Fact]
        public void RoleMenuRights_SaveWalksTheTreeForTheRole()
        {
            NewAccountSet();
            using (var f = new Frm_RoleRight())
            {
                TreeView tree = Field<TreeView>(f, "tree_Menu");
                tree.Nodes[0].Tag = "0";                  // as Frm_RoleRight_Load marks the root
                TreeNode[] n = MenuTree(tree);
                // Only 销售 is ticked; it has no items, so one right is added and 采购 (10) is not.
                n[3].Checked = true;
                Call(f, "tree_Menu_AfterCheck", null, new TreeViewEventArgs(n[3], TreeViewAction.ByMouse));

                var right = new o_RoleRight { 角色ID = 1, 权限值 = "1" };
                object[] args = { n[0], right, 0, 0 };
                Call(f, "SaveTreeAll", args);
                Assert.Equal(1, (int)args[2]);
            }
            Assert.True(new db_RoleRight().TestExist(new o_RoleRight { 角色ID = 1, 权限ID = 20 }));
            Assert.False(new db_RoleRight().TestExist(new o_RoleRight { 角色ID = 1, 权限ID = 10 }));
        }
        [Fact]
        public void ReportViewingRights_TicksTheGrantedReportsAndReturnsTheTickedOnes()
        {
            NewAccountSet();
            int day = 0, month = 0;
            Assert.True(biz_CustomReport.Add(new o_CustomReport { 报表名称 = "日报" }, ref day));
            Assert.True(biz_CustomReport.Add(new o_CustomReport { 报表名称 = "月报" }, ref month));
            using (var d = new FrmD_报表查看权())
            {
                // Preset IDs pick which reports start ticked: here only the monthly one.
                d._reportIDs = month.ToString();
                Call(d, "FrmD_报表查看权_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(d, "dgv_Main");
                Assert.Equal(2, dgv.Rows.Count);
                // The row order is not relied on; the daily report's row is found by its ID.
                int rowDay = (int)dgv.Rows[0].Cells["ReportID"].Value == day ? 0 : 1;
                Assert.Equal(0, DataType.int_from_obj(dgv.Rows[rowDay].Cells["选中"].Value));
                Assert.Equal(1, DataType.int_from_obj(dgv.Rows[1 - rowDay].Cells["选中"].Value));

                // A click on each 选中 cell flips it, leaving the daily report ticked and the
                // monthly one unticked, so OK returns only the daily report's ID and name.
                Call(d, "dgv_Main_CellClick", null, new DataGridViewCellEventArgs(dgv.Columns["选中"].Index, rowDay));
                Call(d, "dgv_Main_CellClick", null, new DataGridViewCellEventArgs(dgv.Columns["选中"].Index, 1 - rowDay));
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(day.ToString(), d._reportIDs);
                Assert.Equal("日报", d._reportNames);
            }
            // A blank list gives an empty string, and the entry "x" adds no name beside the
            // monthly report.
            Assert.Equal("", FrmD_报表查看权.return_报表查询范围(" "));
            Assert.Equal("月报", FrmD_报表查看权.return_报表查询范围(month + ", x"));
        }
        // The menu/rights catalogue the program ships (MainSpace/Config/RightMng.xml with its schema), read by db_Right.
        static void ShippedCatalogue()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Frame", "Database"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // The trailing slash is kept on AppStartPath; the catalogue file is read from the
            // shipped MainSpace/Config.
            global_Set.AppStartPath = Path.Combine(root, "MainSpace") + "/";
            global_Set.xml_RightFile = Path.Combine(root, "MainSpace/Config/RightMng.xml");
            Assert.NotNull(new db_Right().AllMenuInXML(null, true));           // reloads the file into db_Right's cache
        }

        [Fact]
        public void LinkedFunctionIDs_TreeOfTheCatalogueMenusTicksTheGivenIDsAndReturnsTheTickedItems()
        {
            ShippedCatalogue();
            using (var d = new FrmD_关联功能ID())
            {
                // Both given IDs start ticked, and their menu is ticked with them.
                d.ids = "108,111";
                Call(d, "FrmD_关联功能ID_Load", null, EventArgs.Empty);
                TreeNode root = Field<TreeView>(d, "tree_Menu").Nodes[0];
                TreeNode system = root.Nodes[0];
                Assert.Equal("1", system.Tag);
                Assert.True(system.Checked);                              // a ticked item ticks its menu
                TreeNode operators = system.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "108");
                Assert.Equal("操作员管理", operators.Text);
                Assert.True(operators.Checked);

                // After 108 is unticked, OK returns only the IDs of the items still ticked.
                operators.Checked = false;
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal("111", d.ids);
            }
        }
    }
}
