// 009_RightManage/src/Parameters: the tables the rights jobs write are the ones the menus and the forms read back
// (OperatorRight, 操作员角色表, RoleRight), and a new right of the catalogue gets its RoleRight row.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using Parameters;
using RightManage;
using Xunit;

namespace Tests.RightManage
{
    /// <summary>
    /// Serialised with the other database tests because each one swaps the shared connection,
    /// settings and catalogue.
    /// </summary>
    [Collection("Database")]
    public class RightsDataTests
    {
        /// <summary>
        /// Walks up from the test binaries until the folder holding Frame/Database is found.
        /// </summary>
        static string Root()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "Frame", "Database"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            return root;
        }

        // A fresh account set, and a copy of the shipped catalogue (Config/RightMng.xml, Shema) in the same temp folder.
        static void NewAccountSet()
        {
            // The catalogue and its schema are copied into the temp folder so that a right added
            // by a test is written to the copy and never to the shipped file.
            string root = Root();
            string dir = Path.Combine(Path.GetTempPath(), "rightsdata_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            Directory.CreateDirectory(Path.Combine(dir, "Shema"));
            File.Copy(Path.Combine(root, "MainSpace/Config/RightMng.xml"), Path.Combine(dir, "Config/RightMng.xml"));
            File.Copy(Path.Combine(root, "MainSpace/Shema/Shema_Right.xsd"), Path.Combine(dir, "Shema/Shema_Right.xsd"));
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            // The program folder is set with a trailing separator.
            global_Set.AppStartPath = dir + "/";
            global_Set.xml_RightFile = Path.Combine(dir, "Config/RightMng.xml");
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "Frame/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
            Assert.NotNull(new db_Right().AllMenuInXML(null, true));   // db_Right caches the catalogue: read this copy
        }

        static int NewOperator(string name)
        {
            int id = 0;
            Assert.True(biz_Operator.Add(new o_Operator { 姓名 = name, 输入码 = "x", 是否停用 = "否" }, ref id));
            return id;
        }

        /// <summary>
        /// Forces a fresh read of an operator's rights, from his own rights and those of his roles,
        /// and returns the right IDs in order; a null answer, which means no rights, becomes an
        /// empty array.
        /// </summary>
        static int[] MenuAtLogin(int operatorID)
        {
            os_Right os = biz_Right.QueryAllByOperator_强制读取(operatorID.ToString());   // what read_权限缓存 loads at login
            return os == null ? new int[0] : os.objs.Select(r => r.权限ID).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void OperatorMenu_IsTheOperatorsOwnRightsAndThoseOfItsRoles_AndFollowsTheirChanges()
        {
            NewAccountSet();
            int id = NewOperator("张三");
            // A new operator holds no rights at all.
            Assert.Empty(MenuAtLogin(id));

            // SaveIt with true writes the right; with false it removes it.
            Assert.True(biz_OperatorRight.SaveIt(new o_OperatorRight { 操作员ID = id, 权限ID = 101, 权限值 = "True" }, true));
            Assert.True(biz_OperatorRight.SaveIt(new o_OperatorRight { 操作员ID = id, 权限ID = 102, 权限值 = "True" }, true));
            Assert.Equal(new[] { 101, 102 }, MenuAtLogin(id));

            Assert.True(biz_OperatorRight.SaveIt(new o_OperatorRight { 操作员ID = id, 权限ID = 102 }, false));   // a right taken away
            Assert.Equal(new[] { 101 }, MenuAtLogin(id));

            // Role 1 is the 管理员, so its rights come in: 102 again, and 101 only once though both
            // the operator and the role grant it.
            Assert.True(biz_OperatorRole.Add(new o_OperatorRole { 操作员ID = id, 角色ID = 1, 权限值 = "" }));   // made a 管理员
            int[] menu = MenuAtLogin(id);
            Assert.Contains(102, menu);
            Assert.Equal(menu.Length, menu.Distinct().Count());
            Assert.True(new db_Right().检查老板(id.ToString()));
        }

        [Fact]
        public void RoleMembers_ListedFromTheTableTheyAreAddedTo_InsideAndOutsideTheRole()
        {
            NewAccountSet();
            int id = NewOperator("张三");
            // The role's ID is looked up by name after Add, since Add does not return it.
            Assert.True(biz_Role.Add(new o_Role { 名称 = "收银员" }));
            int roleID = biz_Role.QueryAll().objs.Single(r => r.名称 == "收银员").角色ID;
            // A role with no members gives null, not an empty set; outside the role are the
            // administrator and 张三.
            Assert.Null(biz_Operator.QueryByRoleID(roleID.ToString(), ""));
            Assert.Equal(2, biz_Operator.QueryByRoleID(roleID.ToString(), "不包含该角色的操作员").objs.Length);

            Assert.True(biz_OperatorRole.Add(new o_OperatorRole { 操作员ID = id, 角色ID = roleID, 权限值 = "" }));
            // Once 张三 is linked, he is the only member and the administrator the only one outside.
            Assert.Single(biz_Operator.QueryByRoleID(roleID.ToString(), "").objs);                              // 科室 0, as 操作员管理 adds him
            Assert.Single(biz_Operator.QueryByRoleID(roleID.ToString(), "不包含该角色的操作员").objs);   // the administrator
            // The data layer's query returns the same member by ID.
            Assert.Equal(id.ToString(), new db_Operator().SelectByRoleID(roleID.ToString(), "").Tables[0].Rows[0]["操作员ID"].ToString());
        }

        [Fact]
        public void UpdatesOfAnOperatorsRightOrRole_LeaveOtherOperatorsWithTheSameRightOrRole_AndADuplicateLinkIsToldByItsNumber()
        {
            NewAccountSet();
            int a = NewOperator("张三"), b = NewOperator("李四");
            Assert.True(biz_OperatorRight.SaveIt(new o_OperatorRight { 操作员ID = a, 权限ID = 101, 权限值 = "True" }, true));
            Assert.True(biz_OperatorRight.SaveIt(new o_OperatorRight { 操作员ID = b, 权限ID = 101, 权限值 = "True" }, true));
            // Changing a's row must leave b's row for the same right at "True", so the update is
            // keyed by operator as well as right.
            Assert.True(new db_OperatorRight().Update(new o_OperatorRight { 操作员ID = a, 权限ID = 101, 权限值 = "False" }));
            Assert.Equal("True", base_db.dbFunction.GetStringValue("select 权限值 from OperatorRight where 权限ID=101 and 操作员ID=" + b));

            Assert.True(biz_OperatorRole.Add(new o_OperatorRole { 操作员ID = a, 角色ID = 1, 权限值 = "" }));
            Assert.True(biz_OperatorRole.Add(new o_OperatorRole { 操作员ID = b, 角色ID = 1, 权限值 = "" }));
            // Modify on a's link to role 1 must leave b's link with its empty value.
            Assert.True(biz_OperatorRole.Modify(new o_OperatorRole { 操作员ID = a, 角色ID = 1, 权限值 = "x" }));
            Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from 操作员角色表 where 角色ID=1 and 权限值='' and 操作员ID=" + b));

            // biz_OperatorRole.Add answers false for the error number of a duplicate key (an OleDb HRESULT)
            Assert.Equal(-2147217873, biz_Right.GetExceptionNum(new System.Runtime.InteropServices.COMException("", -2147217873)));
        }

        [Fact]
        public void NewCatalogueRight_IsWrittenToTheFileAndGetsItsRoleRightRow()
        {
            NewAccountSet();
            // Add writes the new right into the copied catalogue file and adds its row to
            // RoleRight.
            Assert.True(biz_Right.Add(new o_Right { 菜单标题 = "新功能", 菜单层次 = 1, 上级菜单ID = 1, 关联功能ID = "" }));
            // The new right is taken as the one with the highest ID.
            o_Right added = biz_Right.QueryAll().objs.OrderBy(r => r.权限ID).Last();
            Assert.Equal("新功能", added.菜单标题);
            // Exactly one RoleRight row is made for it.
            Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from RoleRight where 权限ID=" + added.权限ID));
            Assert.Equal("新功能", new db_Right().AllMenuInXML("权限ID=" + added.权限ID, true).Tables[0].Rows[0]["菜单标题"]);   // read back from the file
        }

        /// <summary>
        /// Unlike the helper in RightManageTests, this one looks only at non-public fields.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void RightsForms_ListTheCatalogueMenusInTheirTreesAndTheBusinessRightsApart()
        {
            NewAccountSet();
            using (var f = new Frm_Right())
            {
                // Show runs the form's Load, which fills the menu tree and the business rights
                // grid from the catalogue.
                f.Show();
                Assert.Contains(Field<TreeView>(f, "tree_菜单").Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "采购管理(&C)");
                Assert.Contains(Field<DataGridView>(f, "dgv_业务").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["业务权限名称"].Value == "v进价利润查看");
            }
            using (var f = new Frm_OperatorRight())
            {
                f.Show();
                TreeNode buy = Field<TreeView>(f, "tree_Menu").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "采购管理(&C)");
                // Business rights are kept out of the menu tree and listed in their own grid
                // instead.
                Assert.DoesNotContain(buy.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "v进价利润查看");   // menus only
                Assert.Contains(Field<DataGridView>(f, "dg_BizRight").Rows.Cast<DataGridViewRow>(), r => r.Cells["ID"].Value.ToString() == "4501");
            }
        }

        [Fact]
        public void RoleRights_ABusinessRightGivenToARoleIsHeldByItsOperators_AndGoesWhenTakenAway_Role1HoldsThemAll()
        {
            NewAccountSet();
            int id = NewOperator("张三");
            Assert.True(biz_Role.Add(new o_Role { 名称 = "收银员" }));
            o_Role[] roles = biz_Role.QueryAll().objs;
            int row = Array.FindIndex(roles, r => r.名称 == "收银员");
            Assert.True(biz_OperatorRole.Add(new o_OperatorRole { 操作员ID = id, 角色ID = roles[row].角色ID, 权限值 = "" }));
            using (var f = new Frm_RoleRight())
            {
                f.Show();
                // The grid row is taken to match the index of the role in QueryAll.
                Field<DataGrid>(f, "dg_Role").CurrentRowIndex = row;
                ComboBox cb = Field<ComboBox>(f, "cb_BizRight");
                // The new role has no business rights yet, so the grid is unbound.
                Assert.Null(Field<DataGrid>(f, "dg_BizRight").DataSource);
                cb.SelectedValue = 4501;
                // The handler is invoked by reflection; adding 4501 to the role makes 张三, a
                // member, hold 销售管理/销售反审核权 on a fresh read.
                typeof(Frm_RoleRight).GetMethod("btn_AddRight_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.True(biz_Right.QueryAllByOperator_强制读取(id.ToString()).HaveRight("销售管理", "销售反审核权"));
                // A second add brings up a message that AnswerOk dismisses, and the role still has
                // a single row for 4501.
                Tests.Finance004.FormDriver.AnswerOk(() => typeof(Frm_RoleRight).GetMethod("btn_AddRight_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty }));   // 已经存在此业务权限
                Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from RoleRight where 权限ID=4501 and RoleID='" + roles[row].角色ID + "'"));

                // Taking the right away leaves the operator with no rights, so the fresh read
                // gives null.
                typeof(Frm_RoleRight).GetMethod("btn_DecRight_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                Assert.Null(biz_Right.QueryAllByOperator_强制读取(id.ToString()));

                // Choosing the 管理员 row shows its menus ticked in the tree.
                Field<DataGrid>(f, "dg_Role").CurrentRowIndex = Array.FindIndex(roles, r => r.名称 == "管理员");
                Assert.Contains(Field<TreeView>(f, "tree_Menu").Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "销售管理(&X)" && n.Checked);
            }
            // Operator 1 holds menu and business rights alike through role 1, and exactly as many
            // rights as the catalogue has rows.
            os_Right admin = biz_Right.QueryAllByOperator_强制读取("1");
            Assert.True(admin.HaveRight("采购入库", "v进价利润查看") && admin.HaveRight("采购入库", "v审核权"));
            Assert.True(admin.HaveRight("销售管理", "销售反审核权") && admin.HaveRight("CSLXK", "新增商品"));
            Assert.Equal(new db_Right().AllMenuInXML().Tables[0].Rows.Count, MenuAtLogin(1).Length);    // every right of the catalogue
        }
    }
}
