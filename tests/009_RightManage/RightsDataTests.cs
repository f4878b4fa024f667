// 009_RightManage/src/Parameters: the tables the rights jobs write are the ones the menus and the forms read back
// (OperatorRight, 操作员角色表, RoleRight), and a new right of the catalogue gets its RoleRight row.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Frame;
using Frame.Database;
using Parameters;
using Xunit;

namespace Tests.RightManage
{
    [Collection("Database")]
    public class RightsDataTests
    {
        static string Root()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "005_Frame", "src"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            return root;
        }

        // A fresh account set, and a copy of the shipped catalogue (Config/RightMng.xml, Shema) in the same temp folder.
        static void NewAccountSet()
        {
            string root = Root();
            string dir = Path.Combine(Path.GetTempPath(), "rightsdata_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            Directory.CreateDirectory(Path.Combine(dir, "Shema"));
            File.Copy(Path.Combine(root, "007_MainSpace/Config/RightMng.xml"), Path.Combine(dir, "Config/RightMng.xml"));
            File.Copy(Path.Combine(root, "007_MainSpace/Shema/Shema_Right.xsd"), Path.Combine(dir, "Shema/Shema_Right.xsd"));
            global_Set.isAccessDatabase = true;
            global_Set.str_单机数据库类型 = "ACCESS";
            global_Set.AppStartPath = dir + "/";
            global_Set.xml_RightFile = Path.Combine(dir, "Config/RightMng.xml");
            Assert.True(base_db.dbFunction.IniConnect(new ConnectMsg { sLoginName = "admin", sIniDataBase = "book" }));
            foreach (string sql in Regex.Split(File.ReadAllText(Path.Combine(root, "005_Frame/src/Database/Schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                if (sql.Trim() != "") Assert.True(base_db.dbFunction.ExecuteSQL(sql), sql);
            Assert.NotNull(new db_Right().AllMenuInXML(null, true));   // db_Right caches the catalogue: read this copy
        }

        static int NewOperator(string name)
        {
            int id = 0;
            Assert.True(biz_Operator.Add(new o_Operator { 姓名 = name, 输入码 = "x", 是否停用 = "否", 科室ID = 1 }, ref id));
            return id;
        }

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
            Assert.Empty(MenuAtLogin(id));

            Assert.True(biz_OperatorRight.SaveIt(new o_OperatorRight { 操作员ID = id, 权限ID = 101, 权限值 = "True" }, true));
            Assert.True(biz_OperatorRight.SaveIt(new o_OperatorRight { 操作员ID = id, 权限ID = 102, 权限值 = "True" }, true));
            Assert.Equal(new[] { 101, 102 }, MenuAtLogin(id));

            Assert.True(biz_OperatorRight.SaveIt(new o_OperatorRight { 操作员ID = id, 权限ID = 102 }, false));   // a right taken away
            Assert.Equal(new[] { 101 }, MenuAtLogin(id));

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
            Assert.True(biz_Role.Add(new o_Role { 名称 = "收银员" }));
            int roleID = biz_Role.QueryAll().objs.Single(r => r.名称 == "收银员").角色ID;
            Assert.Null(biz_Operator.QueryByRoleID(roleID.ToString(), ""));
            Assert.Equal(2, biz_Operator.QueryByRoleID(roleID.ToString(), "不包含该角色的操作员").objs.Length);

            Assert.True(biz_OperatorRole.Add(new o_OperatorRole { 操作员ID = id, 角色ID = roleID, 权限值 = "" }));
            Assert.Single(biz_Operator.QueryByRoleID(roleID.ToString(), "").objs);
            Assert.Single(biz_Operator.QueryByRoleID(roleID.ToString(), "不包含该角色的操作员").objs);   // the administrator
            Assert.Equal(id.ToString(), new db_Operator().SelectByRoleID(roleID.ToString(), "").Tables[0].Rows[0]["操作员ID"].ToString());
        }

        [Fact]
        public void NewCatalogueRight_IsWrittenToTheFileAndGetsItsRoleRightRow()
        {
            NewAccountSet();
            Assert.True(biz_Right.Add(new o_Right { 菜单标题 = "新功能", 菜单层次 = 1, 上级菜单ID = 1, 关联功能ID = "" }));
            o_Right added = biz_Right.QueryAll().objs.OrderBy(r => r.权限ID).Last();
            Assert.Equal("新功能", added.菜单标题);
            Assert.Equal(1, base_db.dbFunction.GetIntValue("select count(*) from RoleRight where 权限ID=" + added.权限ID));
            Assert.Equal("新功能", new db_Right().AllMenuInXML("权限ID=" + added.权限ID, true).Tables[0].Rows[0]["菜单标题"]);   // read back from the file
        }
    }
}
