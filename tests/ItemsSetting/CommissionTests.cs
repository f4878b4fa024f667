// Salesperson commission (Frm_提成设置), through the form as the menu opens it, on a fresh account set.
using System;
using System.Linq;
using System.Windows.Forms;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    /// <summary>
    /// Shares the database with the other classes of the "Database" collection, which xUnit runs
    /// one at a time.
    /// </summary>
    [Collection("Database")]
    public class CommissionTests
    {
        /// <summary>
        /// Returns the first row whose cell in col reads as value; Convert.ToString turns a null
        /// cell into an empty string, and First throws when no row matches, which fails the test at
        /// once.
        /// </summary>
        static DataGridViewRow Row(DataGridView dgv, string col, string value)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[col].Value) == value);
        }

        // Goods commission: 批量设置提成 puts the entered rates on the selected goods, 保存 stores a setting for each
        // (new ones added, an existing one updated); "仅显示已设置提成的商品" then lists just those.
        [Fact]
        public void Commission_BulkSetGoodsIsSaved()
        {
            NewAccountSet();
            int cola = 0, tea = 0, milk = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "可乐", 零售价 = 3 }, ref cola));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "绿茶", 零售价 = 4 }, ref tea));
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "牛奶", 零售价 = 5 }, ref milk));
            // 绿茶 already has a setting (0.1 per piece, 1 percent), so the save must update it,
            // while 可乐 gets a new one and 牛奶 none.
            Assert.True(biz_TiCheng_Setting.Add(new o_TiCheng_Setting { 商品ID = tea, 单品提成 = 0.1m, 百分比提成 = 1 }));
            using (Frm_提成设置 f = new Frm_提成设置())
            {
                Call(f, "Frm_提成设置_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal(new[] { "可乐", "牛奶", "绿茶" }.OrderBy(x => x), Column(dgv, "品名").OrderBy(x => x));

                // The selection is cleared first, so only 可乐 and 绿茶 take the 5 percent rate.
                dgv.ClearSelection();
                Row(dgv, "品名", "可乐").Selected = true;
                Row(dgv, "品名", "绿茶").Selected = true;
                // The dialog's answer is set up before the button that shows it is invoked.
                Answer("FrmD_批量设置单品提成", d =>
                {
                    ((CheckBox)d.Controls.Find("chk_百分比提成", true)[0]).Checked = true;
                    d.Controls.Find("txt_百分比提成", true)[0].Text = "5";
                    Click(d, "btn_Ok");
                });
                Call(f, "btn_批量设置提成_Click", null, EventArgs.Empty);

                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_保存_Click", null, EventArgs.Empty);

                ((CheckBox)Field<CheckBox>(f, "chk_仅显示设置商品")).Checked = true;
                Assert.Equal(new[] { "可乐", "绿茶" }, Column(dgv, "品名").OrderBy(x => x).ToArray());
            }
            // Traced result: 可乐 is stored new at 5, 绿茶 is updated to 5 with its 0.1 per-piece rate
            // kept, and 牛奶 still has no setting.
            Assert.Equal(5m, biz_TiCheng_Setting.Query_oByID(cola.ToString()).百分比提成);
            Assert.Equal(5m, biz_TiCheng_Setting.Query_oByID(tea.ToString()).百分比提成);
            Assert.Equal(0.1m, biz_TiCheng_Setting.Query_oByID(tea.ToString()).单品提成);
            Assert.Null(biz_TiCheng_Setting.Query_oByID(milk.ToString()));
        }

        // Salesperson commission: an edited rate is saved to the employee; the others stay.
        [Fact]
        public void Commission_SalespersonRateIsSaved()
        {
            NewAccountSet();
            int zhang = 0;
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = "张三", 职务 = "业务员" }, ref zhang));
            using (Frm_提成设置 f = new Frm_提成设置())
            {
                Call(f, "Frm_提成设置_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_业务员");
                // Only the grid cell is changed; the save handler alone must carry the 3 to the
                // employee record.
                Row(dgv, "姓名", "张三").Cells["提成比例"].Value = 3m;
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_保存业务员提成_Click", null, EventArgs.Empty);
            }
            Assert.Equal(3m, biz_Employee.Query_oByID(zhang.ToString()).提成比例);
        }
    }
}
