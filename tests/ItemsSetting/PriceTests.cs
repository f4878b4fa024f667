// Selling prices (Frm_售价管理) and default purchase prices (Frm_默认进价管理), through the forms as the menu opens
// them, on a fresh account set.
using System;
using System.Linq;
using System.Windows.Forms;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class PriceTests
    {
        static int AddGoods(string name, decimal price, decimal cost)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 零售价 = price, 默认进价 = cost, 条码 = "69" + Math.Abs(name.GetHashCode()) }, ref id));
            return id;
        }

        static DataGridViewRow Row(DataGridView dgv, string name)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["品名"].Value) == name);
        }

        // 售价管理: an edited price marks its row, 保存 writes it to the goods; 批量调整价格 sets the chosen price of the
        // ticked goods to a fixed amount, or multiplies it, passing over a cleared price.
        [Fact]
        public void SellingPrices_EditAndBulkFixedPriceAreSaved()
        {
            NewAccountSet();
            int cola = AddGoods("可乐", 3, 2), tea = AddGoods("绿茶", 4, 3);
            using (Frm_售价管理 f = new Frm_售价管理())
            {
                Call(f, "Frm_售价管理_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_售价");
                Assert.Equal(new[] { "可乐", "绿茶" }, Column(dgv, "品名").OrderBy(x => x).ToArray());

                Row(dgv, "可乐").Cells["售价"].Value = 3.5m;
                Assert.Equal("1", Convert.ToString(Row(dgv, "可乐").Cells["是否修改"].Value));

                Row(dgv, "绿茶").Cells["选择"].Value = true;
                Answer("FrmD_批量设置价格", d => { ((CheckBox)d.Controls.Find("chk_固定价格", true)[0]).Checked = true; d.Controls.Find("txt_浮动比例", true)[0].Text = "5"; Click(d, "btn_Ok"); });
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_批量调整价格_Click", null, EventArgs.Empty);
                Assert.Equal(5m, Convert.ToDecimal(Row(dgv, "绿茶").Cells["售价"].Value));

                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_保存售价_Click", null, EventArgs.Empty);

                // By a percentage (110): a ticked goods whose price cell was cleared is skipped (Convert threw).
                Row(dgv, "可乐").Cells["售价"].Value = DBNull.Value;
                Row(dgv, "可乐").Cells["选择"].Value = true;
                Row(dgv, "绿茶").Cells["选择"].Value = true;
                Answer("FrmD_批量设置价格", d => { d.Controls.Find("txt_浮动比例", true)[0].Text = "110"; Click(d, "btn_Ok"); });
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_批量调整价格_Click", null, EventArgs.Empty);
                Assert.Equal(6m, Convert.ToDecimal(Row(dgv, "绿茶").Cells["售价"].Value));
            }
            Assert.Equal(3.5m, biz_Goods.Query_oByID(cola.ToString()).零售价);
            Assert.Equal(5m, biz_Goods.Query_oByID(tea.ToString()).零售价);
        }

        // 售价管理: the 是否特价 filter and F3 (特价方式) toggle a goods' special-price flag.
        [Fact]
        public void SellingPrices_SpecialPriceToggleAndFilter()
        {
            NewAccountSet();
            int cola = AddGoods("可乐", 3, 2);
            AddGoods("绿茶", 4, 3);
            using (Frm_售价管理 f = new Frm_售价管理())
            {
                Call(f, "Frm_售价管理_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_售价");
                dgv.CurrentCell = Row(dgv, "可乐").Cells["品名"];
                Call(f, "btn_特价方式设置_Click", null, EventArgs.Empty);
                Assert.Equal(1, biz_Goods.Query_oByID(cola.ToString()).是否特价商品);

                Field<ComboBox>(f, "cb_是否特价").Text = "是";
                Call(f, "RefreshData");
                Assert.Equal(new[] { "可乐" }, Column(dgv, "品名"));
            }
        }

        // 售价管理: an ordinary rate (0.85) typed into the 折扣 cell is taken, not refused as 特价率输入不正确; a cleared
        // cell or text is left to the grid, as in the other price cells (it threw a FormatException), whose data error
        // clears the cell.
        [Fact]
        public void SellingPrices_RateCellTakesAnOrdinaryRate()
        {
            NewAccountSet();
            AddGoods("可乐", 3, 2);
            using (Frm_售价管理 f = new Frm_售价管理())
            {
                Call(f, "Frm_售价管理_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_售价");
                foreach (string text in new[] { "0.85", "", "abc" })
                {
                    var e = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                        null, new object[] { dgv.Columns["折扣"].Index, Row(dgv, "可乐").Index, text }, null);
                    Call(f, "dgv_售价_CellValidating", dgv, e);
                    Assert.False(e.Cancel);
                }
                // The grid's data error for such text clears the cell (it threw: "" is no decimal).
                dgv.CurrentCell = Row(dgv, "可乐").Cells["折扣"];
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "dgv_售价_DataError", dgv, new DataGridViewDataErrorEventArgs(new FormatException(), dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Commit));
                Assert.Equal("", Convert.ToString(dgv.CurrentCell.Value));
            }
        }

        // 默认进价管理: the barcode filter finds a goods; 批量调整进价 puts the entered price on the ticked goods, 保存
        // writes it as their default purchase price; the others keep theirs.
        [Fact]
        public void DefaultPurchasePrices_BulkSetIsSaved()
        {
            NewAccountSet();
            int cola = AddGoods("可乐", 3, 2), tea = AddGoods("绿茶", 4, 3);
            using (Frm_默认进价管理 f = new Frm_默认进价管理())
            {
                Call(f, "Frm_售价管理_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_售价");
                Assert.Equal(2m, Convert.ToDecimal(Row(dgv, "可乐").Cells["采购价"].Value));

                Field<TextBox>(f, "txt_条码").Text = biz_Goods.Query_oByID(tea.ToString()).条码;
                Call(f, "Refresh_dgv");
                Assert.Equal(new[] { "绿茶" }, Column(dgv, "品名"));
                Field<TextBox>(f, "txt_条码").Text = "";
                Call(f, "Refresh_dgv");

                Row(dgv, "可乐").Cells["是否选择"].Value = "true";
                Answer("Frm_批量设置默认进价", d => { d.Controls.Find("txt_浮动比例", true)[0].Text = "2.8"; Click(d, "btn_Ok"); });
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_批量调整进价_Click", null, EventArgs.Empty);

                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_保存售价_Click", null, EventArgs.Empty);
                Assert.Equal(2.8m, Convert.ToDecimal(Row(dgv, "可乐").Cells["采购价"].Value));
            }
            Assert.Equal(2.8m, biz_Goods.Query_oByID(cola.ToString()).默认进价);
            Assert.Equal(3m, biz_Goods.Query_oByID(tea.ToString()).默认进价);
        }
    }
}
