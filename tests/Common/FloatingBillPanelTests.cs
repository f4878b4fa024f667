// The floating bill panel (FrmD_浮窗显示票账信息) as the order lists show it: a bill's header, totals and lines.
using System.Data;
using System.Windows.Forms;
using Common;
using Xunit;

namespace Tests.Common_
{
    public class FloatingBillPanelTests
    {
        /// <summary>
        /// Builds one bill of the given type with two lines, 可乐 (3 for 30) and 茶叶 (1 for 15), whose
        /// header totals match them: 2 kinds, 3+1 = 4, 30+15 = 45.00. The warehouse is left empty
        /// for the placeholder case.
        /// </summary>
        static o_票账信息 Bill(enum_浮窗显示票账类型 type)
        {
            DataTable lines = new DataTable();
            lines.Columns.Add("品名");
            lines.Columns.Add("数量", typeof(decimal));
            lines.Columns.Add("金额", typeof(decimal));
            lines.Rows.Add("可乐", 3m, 30m);
            lines.Rows.Add("茶叶", 1m, 15m);
            return new o_票账信息 { _票账类型 = type, _票ID = "7", _票号 = "XS007", _日期 = "2026-05-06", _客户或供应商 = "张三",
                _单据号 = "HT1", _采购员或业务员 = "小李", _交货日期 = "2026-05-08", _仓库信息 = "", _备注信息 = "加急",
                _合计品种 = "2", _合计数量 = "4", _合计金额 = "45.00", _账明细数据 = lines };
        }

        /// <summary>
        /// The panel's labels and grid are private instance fields, so they are read by name
        /// through reflection. A name with no such field makes GetField return null, and the test
        /// fails with a NullReferenceException.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void SalesBill_ShowsItsHeaderTotalsAndLinesWithTheSalesColumns()
        {
            using (FrmD_浮窗显示票账信息 frm = FrmD_浮窗显示票账信息.f_智能方式实例化带参浮窗显示票账(Bill(enum_浮窗显示票账类型.销售票)))
            {
                // Shown first, so the close button below has a visible panel to hide.
                frm.Show();
                Assert.Equal("销售票", frm.Text);
                Assert.Equal("客户", Field<Label>(frm, "lb_客户或供应商").Text);
                Assert.Equal("业务员", Field<Label>(frm, "lb_采购员或业务员").Text);
                Assert.Equal("张三", Field<Label>(frm, "txt_客户或供应商").Text);
                Assert.Equal("XS007", Field<Label>(frm, "txt_票号").Text);
                Assert.Equal("45.00", Field<Label>(frm, "txt_合计金额").Text);
                Assert.Equal("加急", Field<Label>(frm, "txt_备注信息").Text);
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                // Two rows for two lines means the grid shows no extra row for new entries, and 茶叶
                // stays second, in the table's order.
                Assert.Equal(2, dgv.Rows.Count);
                Assert.Equal("茶叶", dgv.Rows[1].Cells["品名"].Value);
                // A sales bill hides the inbound quantity column and shows the outbound one.
                Assert.False(dgv.Columns["入库数量"].Visible);
                Assert.True(dgv.Columns["出库数量"].Visible);

                // closing only hides it, to be shown again with another bill
                Field<global::DevComponents.DotNetBar.ButtonX>(frm, "btn_关闭").PerformClick();
                Assert.False(frm.Visible);
                Assert.False(frm.IsDisposed);
            }
        }

        [Fact]
        public void PurchaseBill_NamesTheSupplierAndBuyerAndAPlaceholderForNoWarehouse()
        {
            using (FrmD_浮窗显示票账信息 frm = FrmD_浮窗显示票账信息.f_智能方式实例化带参浮窗显示票账(Bill(enum_浮窗显示票账类型.采购票)))
            {
                // No Show here, so the labels and column visibility checked below must already be
                // set when the factory returns.
                Assert.Equal("供应商", Field<Label>(frm, "lb_客户或供应商").Text);
                Assert.Equal("采购员", Field<Label>(frm, "lb_采购员或业务员").Text);
                // _仓库信息 is empty in Bill, so the placeholder follows the prefix.
                Assert.Equal("来自仓库：未指定仓库", Field<Label>(frm, "lb_仓库信息").Text);
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                Assert.False(dgv.Columns["出库数量"].Visible);
            }
        }

        // The panel is reused: after a purchase bill, a sales bill shows its outbound and unfinished columns again,
        // and a purchase bill after that its inbound column.
        [Fact]
        public void ReusedPanel_ShowsTheColumnsOfEachBillType()
        {
            using (FrmD_浮窗显示票账信息 frm = FrmD_浮窗显示票账信息.f_智能方式实例化带参浮窗显示票账(Bill(enum_浮窗显示票账类型.采购票)))
            {
                frm.Show();
                // The grid is fetched once and checked after each reload, so Show_票账信息 must update
                // this same grid rather than replace it.
                DataGridView dgv = Field<DataGridView>(frm, "dgv_Main");
                frm.Show_票账信息(Bill(enum_浮窗显示票账类型.销售票));
                Assert.True(dgv.Columns["出库数量"].Visible);
                Assert.True(dgv.Columns["未完成数量"].Visible);
                Assert.False(dgv.Columns["入库数量"].Visible);
                frm.Show_票账信息(Bill(enum_浮窗显示票账类型.采购票));
                Assert.True(dgv.Columns["入库数量"].Visible);
                Assert.False(dgv.Columns["出库数量"].Visible);
            }
        }
    }
}
