/*
 * Reconfigures the salesperson report whenever the commission calculation method changes, then
 * reruns the query. The chosen combo item decides which result tab is selected, which tab items
 * are visible and which columns of the commission and sales-ticket grids are shown. No branch
 * resets every tab or column, so anything a branch leaves untouched keeps the state the previous
 * selection gave it. The query button is clicked last so the results load into the layout just
 * set.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Finance;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;

namespace DataQuery
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        /// <summary>
        /// Fires on every selection change, and each firing triggers a full query through the query
        /// button.
        /// </summary>
        private void cb_提成计算方式_SelectedValueChanged(object sender, EventArgs e)
        {
            // The selected item is compared by reference against the form's predefined combo
            // items; if none matches, the layout stays as it is and only the query runs.
            if (cb_提成计算方式.SelectedItem == ci_按单品提成)
            {
                tabControl_业务员.SelectedTab = tab_单品提成;
                tabItem_单品.Visible = true;
                tabItem_销售明细.Visible = false;
                tabItem_销售票.Visible = false;
                tabItem_收款明细.Visible = false;
                // The Contains checks mean a grid that lacks one of these named columns is skipped
                // without error instead of throwing on the indexer.
                if (dgv_销售提成.Columns.Contains("列4702"))
                    dgv_销售提成.Columns["列4702"].Visible = false;
                if (dgv_销售提成.Columns.Contains("列1698"))
                    dgv_销售提成.Columns["列1698"].Visible = false;
                if (dgv_销售提成.Columns.Contains("列4478"))
                    dgv_销售提成.Columns["列4478"].Visible = false;
                if (dgv_单品提成明细.Columns.Contains("列1706"))
                    dgv_单品提成明细.Columns["列1706"].Visible = false;
            }
            else if (cb_提成计算方式.SelectedItem == ci_按总金额)
            {
                // Total-amount mode shows both the ticket tab and the sales-detail tab, and hides
                // every profit column that the later modes turn on.
                tabControl_业务员.SelectedTab = tab_销售提成;//选中销售提成的选项卡dgv_销售提成
                tabItem_销售票.Visible = true;
                tabItem_销售明细.Visible = true;
                if (dgv_销售提成.Columns.Contains("列4736"))
                    dgv_销售提成.Columns["列4736"].Visible = false;
                if (dgv_销售提成.Columns.Contains("列4768"))
                    dgv_销售提成.Columns["列4768"].Visible = false;
                if (dgv_销售提成.Columns.Contains("列4702"))
                    dgv_销售提成.Columns["列4702"].Visible = false;
                if (dgv_销售提成.Columns.Contains("列1698"))
                    dgv_销售提成.Columns["列1698"].Visible = false;
                if (dgv_销售提成.Columns.Contains("列4478"))
                    dgv_销售提成.Columns["列4478"].Visible = false;
                if (dgv_销售票.Columns.Contains("列4462"))
                    dgv_销售票.Columns["列4462"].Visible = false;
                if (dgv_销售票.Columns.Contains("列4492"))
                    dgv_销售票.Columns["列4492"].Visible = false;
                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }
            else if (cb_提成计算方式.SelectedItem == ci_按优惠后利润)
            {
                tabControl_业务员.SelectedTab = tab_销售提成;//选中销售提成的选项卡dgv_销售提成
                tabItem_销售票.Visible = true;
                tabItem_销售明细.Visible = false;
                if (dgv_销售提成.Columns.Contains("列4736"))
                    dgv_销售提成.Columns["列4736"].Visible = false;
                if (dgv_销售提成.Columns.Contains("列4768"))
                    dgv_销售提成.Columns["列4768"].Visible = false;
                // These show calls index the columns directly without a Contains check, so each
                // named column must already exist in its grid or the indexer throws.
                dgv_销售提成.Columns["列1698"].Visible = true;
                dgv_销售提成.Columns["列4478"].Visible = true;
                dgv_销售票.Columns["列4462"].Visible = true;
                dgv_销售票.Columns["列4492"].Visible = true;
                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }
            else if (cb_提成计算方式.SelectedItem == ci_按总收款)
            {
                // Total-collection mode works from the collection tab, so the collection-detail
                // tab item is the only one of the four detail tabs left visible.
                tabControl_业务员.SelectedTab = tab_收款提成;
                tabItem_收款明细.Visible = true;
                tabItem_单品.Visible = false;
                tabItem_销售票.Visible = false;
                tabItem_销售明细.Visible = false;
                if (dgv_销售提成.Columns.Contains("列1698"))
                    dgv_销售提成.Columns["列1698"].Visible = false;
                if (dgv_销售提成.Columns.Contains("列4478"))
                    dgv_销售提成.Columns["列4478"].Visible = false;
            }
            else if (cb_提成计算方式.SelectedItem == ci_按商品普通限价计算利润)
            {
                // This mode turns on the widest set of commission and ticket columns, including
                // the two that every other branch hides.
                tabControl_业务员.SelectedTab = tab_销售提成;//选中销售提成的选项卡dgv_销售提成
                tabItem_销售票.Visible = true;
                dgv_销售提成.Columns["列4736"].Visible = true;
                dgv_销售提成.Columns["列4768"].Visible = true;
                dgv_销售提成.Columns["列1698"].Visible = true;
                dgv_销售提成.Columns["列4478"].Visible = true;
                dgv_销售票.Columns["列4462"].Visible = true;
                dgv_销售票.Columns["列4492"].Visible = true;
                tabItem_单品.Visible = false;
                tabItem_收款明细.Visible = false;
                tabItem_销售明细.Visible = false;
            }
            else if (cb_提成计算方式.SelectedItem == ci_按收款后单据的利润)
            {
                // This branch alone sets these column names, showing five and hiding seven before
                // it selects the commission tab.
                dgv_销售提成.Columns["列3514"].Visible = true;
                dgv_销售提成.Columns["列4670"].Visible = true;
                dgv_销售提成.Columns["列4478"].Visible = true;
                dgv_销售提成.Columns["列3588"].Visible = true;
                dgv_销售提成.Columns["列3676"].Visible = true;
                dgv_销售提成.Columns["列3542"].Visible = false;
                dgv_销售提成.Columns["列4680"].Visible = false;
                dgv_销售提成.Columns["列1100"].Visible = false;
                dgv_销售提成.Columns["列4702"].Visible = false;
                dgv_销售提成.Columns["列1698"].Visible = false;
                dgv_销售提成.Columns["列4736"].Visible = false;
                dgv_销售提成.Columns["列4768"].Visible = false;
                tabControl_业务员.SelectedTab = tab_销售提成;//选中销售提成的选项卡dgv_销售提成
                tabItem_销售票.Visible = true;
                tabItem_销售明细.Visible = false;
                tabItem_收款明细.Visible = false;
                tabItem_单品.Visible = false;
            }
            // Runs after the layout changes so the refreshed data lands in the newly selected tab,
            // and it also runs when no branch matched.
            btn_查询.PerformClick();
        }
    }
}
