/*
 * Loads the stock query form's data. On Load, Init_仓库 fills the warehouse dropdown. RefreshData
 * builds one SQL statement over NowStockView from the active MagicQuery condition plus the
 * warehouse, tab, category, disabled-state and quantity filters. It then shows either the
 * per-batch detail grid or the per-goods summary grid. The radio buttons, the warehouse tabs and
 * the goods tree all rerun it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 库存查询:明细/汇总的数据读取和条件控件的事件
    /// </summary>
    public partial class FrmQ_NowLib
    {
        private bool _IsHave_进价利润查看权;
        /// <summary>
        /// When false and 全部 is chosen, RefreshData narrows the query to global_Set.LimitLibID.
        /// </summary>
        private bool _ISHave_全仓库查询权;
        private FrmD_商品图片 _FrmD_商品图片;

        /// <summary>
        /// 仓库下拉:全部(0)和各仓库
        /// </summary>
        private void Init_仓库(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("名称", typeof(string));
            // The row with ID 0 means no warehouse filter.
            dt.Rows.Add(0, "全部");
            os_Lib os = biz_Lib.QueryAll();
            if (os != null && os.objs != null)
            {
                foreach (o_Lib lib in os.objs)
                {
                    dt.Rows.Add(lib.仓库ID, lib.仓库名称);
                }
            }
            cb_仓库.DisplayMember = "名称";
            cb_仓库.ValueMember = "ID";
            cb_仓库.DataSource = dt;
        }

        /// <summary>
        /// 按条件查当前库存:明细为每个库存批次一行,汇总为每个商品一行
        /// </summary>
        private void RefreshData()
        {
            bool is明细 = radio_明细查询.Checked;
            // The getWhere text follows "where " directly, and every later piece starts with "
            // and", so the statement is only valid when getWhere returns a condition.
            string cond = "where " + (is明细 ? Query_明细.getWhere() : Query_汇总.getWhere());

            int int_仓库ID = cb_仓库.SelectedValue == null ? 0 : Convert.ToInt32(cb_仓库.SelectedValue);
            // For example, choosing 全部 without the right while LimitLibID is 3 gives ckID=3; a
            // LimitLibID of 0 means no limit.
            if (int_仓库ID == 0 && !_ISHave_全仓库查询权 && Frame.global_Set.LimitLibID != 0)
            {
                int_仓库ID = Frame.global_Set.LimitLibID;
            }
            if (int_仓库ID != 0)
            {
                cond += " and ckID=" + int_仓库ID;
            }
            // The tab's warehouse is added on top of the dropdown's, so both conditions can apply
            // at once.
            if (tabS_Libs.SelectedTab != null && tabS_Libs.SelectedTab.Tag is o_Lib)
            {
                cond += " and ckID=" + ((o_Lib)tabS_Libs.SelectedTab.Tag).仓库ID;
            }
            if (tree_Goods.SelectedNode != null && tree_Goods.SelectedNode.Tag is o_GoodsType)
            {
                // The prefix match on 分类编号 also takes in subcategories; single quotes are doubled
                // so the code stays a valid literal.
                cond += " and 分类编号 like '" + ((o_GoodsType)tree_Goods.SelectedNode.Tag).分类编号.Replace("'", "''") + "%'";
            }
            if (cb_商品停用.SelectedIndex == 1)
            {
                cond += " and 已停用=0";
            }
            else if (cb_商品停用.SelectedIndex == 2)
            {
                cond += " and 已停用<>0";
            }

            string strSQL;
            if (is明细)
            {
                if (txt_数量.Text.Trim() != "")
                {
                    // Detail mode only: the operator comes from the dropdown, and
                    // Convert.ToDecimal throws on non-numeric text.
                    cond += " and StockNum" + cb_库存数量过滤.SelectedItem + Convert.ToDecimal(txt_数量.Text.Trim());
                }
                strSQL = "select * from NowStockView " + cond + " order by 商品ID, RecordID";
            }
            else
            {
                // One row per goods item. 进价 is total AVSP divided by total Stock, or 0 when stock
                // totals 0. For example, 10 units at 50 plus 30 units at 210 gives 260/40 = 6.5.
                strSQL = "select 商品ID, 条码, 品名, 规格, 单位, 副单位, 零售价, SUM(Stock) AS Stock, SUM(副数量) AS 副数量, SUM(AVSP) AS AVSP, " +
                    "CASE WHEN SUM(Stock)=0 THEN 0 ELSE SUM(AVSP)/SUM(Stock) END AS 进价 from NowStockView " + cond +
                    " group by 商品ID, 条码, 品名, 规格, 单位, 副单位, 零售价 " + GetHaving() + " order by 商品ID";
            }

            DataSet ds = new db_NowLib().QuerySQL(strSQL);
            // The chained assignments show or hide each grid together with its own query bar.
            dgv_明细.Visible = Query_明细.Visible = is明细;
            dgv_汇总.Visible = Query_汇总.Visible = !is明细;
            DataGridView dgv = is明细 ? dgv_明细 : dgv_汇总;
            // A null result clears the grid.
            dgv.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void radio_查询方式_CheckedChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void tabS_Libs_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Selection events raised before the form's window exists, during setup, do not start
            // a query.
            if (this.IsHandleCreated)
            {
                RefreshData();
            }
        }

        private void tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.IsHandleCreated)
            {
                RefreshData();
            }
        }

        private void btn_积压查询_Click(object sender, EventArgs e)
        {
            refreshData_积压商品();
        }
    }
}
