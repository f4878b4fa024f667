// Warehouses (Frm_Lib), through the form as the menu opens it, on a fresh account set.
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
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these tests and the others
    /// marked "Database" never run against the shared connection at the same time.
    /// </summary>
    [Collection("Database")]
    public class WarehouseTests
    {
        // Warehouses (Frm_Lib): the list shows the set's warehouses; 新增 opens FrmD_InputLib, and the saved one
        // appears in the list.
        [Fact]
        public void Warehouses_AddShowsTheNewWarehouseInTheList()
        {
            // Each test starts from a new account set, so the warehouse counts and names below are
            // those of the shipped data plus what the test itself adds.
            NewAccountSet();
            using (Frm_Lib f = new Frm_Lib())
            {
                Call(f, "FrmQ_Lib_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                // The grid's 仓库名称 column must match every warehouse the data layer returns, in the
                // same order.
                Assert.Equal(((os_Lib)biz_Lib.QueryAll()).objs.Select(o => o.仓库名称), Column(dgv, "仓库名称"));

                // The answer for FrmD_InputLib is set up before the button is pressed, because the
                // click is what shows that dialog.
                Answer("FrmD_InputLib", d => { d.Controls.Find("txt_仓库名称", true)[0].Text = "北库"; Click(d, "btn_Ok"); });
                Call(f, "btn_新增_Click", null, EventArgs.Empty);

                Assert.Contains("北库", Column(dgv, "仓库名称"));
                // Besides the grid, the new warehouse must be stored in the account set.
                Assert.NotNull(biz_Lib.Query_oByCond("仓库名称='北库'"));
            }
        }

        // 删除: a warehouse that still holds stock is refused (its message answered) and stays; an empty one is
        // deleted once confirmed.
        [Fact]
        public void Warehouses_DeleteRefusesOneWithStock()
        {
            NewAccountSet();
            // This stock row of 3 units ties up warehouse 1, which the fresh set already holds, so
            // deleting warehouse 1 is refused.
            Assert.True(biz_NowLib.Add(new o_NowLib { 商品ID = 1, 仓库ID = 1, 数量 = 3, 进价 = 2 }));
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "北库" }));
            using (Frm_Lib f = new Frm_Lib())
            {
                Call(f, "FrmQ_Lib_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                // The row count before any delete lets the last assertion check that exactly one
                // row went.
                int before = dgv.Rows.Count;

                // The selection is cleared first so that only the chosen row is selected when
                // delete runs.
                dgv.ClearSelection();
                // If no row has ID "1", Array.IndexOf gives -1 and the indexer throws, so a
                // missing warehouse fails the test here.
                dgv.Rows[Array.IndexOf(Column(dgv, "仓库ID"), "1")].Selected = true;
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_删除_Click", null, EventArgs.Empty);
                Assert.NotNull(biz_Lib.Query_oByID("1"));

                dgv.ClearSelection();
                dgv.Rows[Array.IndexOf(Column(dgv, "仓库名称"), "北库")].Selected = true;
                // Here the OK answers the delete confirmation, where before it closed the refusal
                // message.
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_删除_Click", null, EventArgs.Empty);
                Assert.Null(biz_Lib.Query_oByCond("仓库名称='北库'"));
                Assert.Equal(before - 1, dgv.Rows.Count);
            }
        }

        // 修改: a new name and 备注 change the selected warehouse and add none; a copy-add
        // (the selected warehouse preloaded) still adds one.
        [Fact]
        public void Warehouses_EditChangesTheWarehouseAndCopyAddAdds()
        {
            NewAccountSet();
            Assert.True(biz_Lib.Add(new o_Lib { 仓库名称 = "北库" }));
            // The ID and the warehouse count are taken before the form opens; the checks below
            // measure against them.
            int id = biz_Lib.Query_oByCond("仓库名称='北库'").仓库ID, count = ((os_Lib)biz_Lib.QueryAll()).objs.Count();
            using (Frm_Lib f = new Frm_Lib())
            {
                Call(f, "FrmQ_Lib_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                dgv.ClearSelection();
                dgv.Rows[Array.IndexOf(Column(dgv, "仓库名称"), "北库")].Selected = true;
                Answer("FrmD_InputLib", d => { d.Controls.Find("txt_仓库名称", true)[0].Text = "南库"; d.Controls.Find("txt_备注", true)[0].Text = "x"; Click(d, "btn_Ok"); });
                Call(f, "btn_修改_Click", null, EventArgs.Empty);
                Assert.Equal(count, ((os_Lib)biz_Lib.QueryAll()).objs.Count());
                // Joining name and 备注 checks both fields at once: "南库" + "x" gives "南库x".
                Assert.Equal("南库x", biz_Lib.Query_oByID(id.ToString()).仓库名称 + biz_Lib.Query_oByID(id.ToString()).备注);

                dgv.Rows[Array.IndexOf(Column(dgv, "仓库名称"), "南库")].Selected = true;
                Answer("FrmD_InputLib", d => { d.Controls.Find("txt_仓库名称", true)[0].Text = "西库"; Click(d, "btn_Ok"); });
                Call(f, "Add", true);
                // One more than the count before the edit: the edit added none, and the copy-add
                // adds one.
                Assert.Equal(count + 1, ((os_Lib)biz_Lib.QueryAll()).objs.Count());
            }
        }
    }
}
