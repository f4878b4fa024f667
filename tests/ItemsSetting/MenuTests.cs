// The master-data entries of the main window's menu (Config\RightMng.xml) open their forms, as the program joins
// them: login done, main window shown, menu item clicked (CommandGenerator -> FrmBaseFrame.Execute, MDI child).
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using MainSpace;
using Parameters;
using Xunit;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class MenuTests
    {
        /// <summary>
        /// Depth-first over the menu, skipping items that are not a ToolStripMenuItem, such as
        /// separators; returns the first item with that text at any depth, or null.
        /// </summary>
        static ToolStripMenuItem Find(ToolStripItemCollection items, string text)
        {
            foreach (ToolStripItem i in items)
            {
                ToolStripMenuItem m = i as ToolStripMenuItem;
                if (m == null) continue;
                if (m.Text == text) return m;
                ToolStripMenuItem sub = Find(m.DropDownItems, text);
                if (sub != null) return sub;
            }
            return null;
        }

        [Fact]
        public void Menu_OpensTheMasterDataForms()
        {
            // the program folder and account set the start tests make (007)
            typeof(Tests.MainSpace_.MainSpaceTests).GetMethod("NewProgramFolder", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // The operator state a login leaves behind, with the rights cache read for the same
            // operator ID before the main window is made.
            global_Set.sNowOperatorID = "1";
            global_Set.sNowOperatorName = "管理员";
            global_Set.is_管理员 = true;
            global_Set.dt_LoginTime = DateTime.Now;
            biz_OperatorRight.read_权限缓存("1");
            MainForm main = new MainForm();
            main.FrmReg = new Frm_UseReg();
            main.Show();
            try
            {
                MenuStrip menu = (MenuStrip)typeof(MainForm).GetField("m_MainMenu", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(main);
                // Each pair is a menu title and the type name of the form its click must leave
                // among the main window's MDI children.
                foreach (var entry in new[] { new[] { "商品分类", "Frm_SetGoodType" }, new[] { "顾客资料", "Frm_Customer" }, new[] { "供应商资料", "Frm_Supplier" },
                    new[] { "售价管理", "Frm_售价管理" }, new[] { "默认进价管理", "Frm_默认进价管理" }, new[] { "提成设置", "Frm_提成设置" },
                    new[] { "导入顾客资料", "Frm_LoadExcel_顾客资料" }, new[] { "导入供应商资料", "Frm_LoadExcel_供应商资料" }, new[] { "导入商品资料", "Frm_LoadExcel_商品资料" } })
                {
                    ToolStripMenuItem item = Find(menu.Items, entry[0]);
                    // The title is the failure message, so a missing entry names itself.
                    Assert.True(item != null, entry[0]);
                    item.PerformClick();
                    Assert.Contains(main.MdiChildren, f => f.GetType().Name == entry[1]);
                }
            }
            finally
            {
                // In finally, so even after a failed assert the children are closed and then the
                // main window, with _is_提示退出 set false before its Close.
                foreach (Form f in main.MdiChildren) f.Close();
                typeof(MainForm).GetField("_is_提示退出", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, false);
                main.Close();
            }
        }
    }
}
