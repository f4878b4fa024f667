// 清空数据 (FrmD_ClearDB): the tables to clear are the ticked check boxes of its groups, named by their Tags.
using System.Reflection;
using System.Windows.Forms;
using ItemsSetting;
using Xunit;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class ClearDBTests
    {
        [Fact]
        public void TheTickedBoxesOfTheGroupsAreTheTablesToClear()
        {
            using (FrmD_ClearDB frm = new FrmD_ClearDB())
            {
                frm.Show();                                              // Load ticks the bill and money groups
                ((CheckBox)typeof(FrmD_ClearDB).GetField("chk_商品", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).Checked = true;
                string[] names = (string[])typeof(FrmD_ClearDB).GetMethod("Get_表格中文名称列表", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                Assert.Contains("商品表", names);
                Assert.Contains("库存表", names);
                Assert.DoesNotContain("顾客表", names);
            }
        }
    }
}
