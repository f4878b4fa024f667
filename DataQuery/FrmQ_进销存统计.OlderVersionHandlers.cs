/*
 * Builds a month-by-month chart table of goods figures for the chosen date range and category, and
 * wires the form's controls so that selections, option changes and tab switches rerun the report
 * or reload the detail grids. Get_Data queries once per month and passes the sorted rows to
 * Get_ChartTable. The tree and chart-style handlers do nothing while _是否刷新数据 is false.
 */
using Common;
using Frame;
using System;
using System.Data;
using System.Windows.Forms;

namespace DataQuery
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        #region DataTable Get_Data()
        private DataTable Get_Data()
        {
            DateTime t = StartOfMonth(this.dt_起始日期.Value.Date);
            DateTime t2 = EndOfMonth(this.dt_结束日期.Value.Date);

            string[] list = new string[5];
            list[0] = "";
            list[1] = t.ToString("");
            list[2] = "";
            list[3] = t2.ToString("");
            list[4] = "";
            string str = string.Concat(list);

            string str4 = "";
            // The root level (0) and untagged nodes add no category filter; only a deeper node's
            // o_GoodsType code is appended.
            if ( Tree_Goods.SelectNode != null && Tree_Goods.SelectNode.Level != 0 && Tree_Goods.SelectNode.Tag != null )
            {
                Parameters.o_GoodsType goodsType = (Parameters.o_GoodsType) Tree_Goods.SelectNode.Tag;
                str4 = str4 + "" + goodsType.Code + "";
            }
            str = str + "" + str4;

            DataSet ds = new Parameters.db_Goods().Get_Goods(str);
            DataTable table = ds.Tables[0];

            DateTime month = t;
            DataSet obj2 = null;
            DataRow row = null;
            // One query per month, starting at t and advancing a month per pass, with num capping
            // the loop at 121 passes. Example: t on 1 January and an end bound between 1 March and
            // 31 March give passes for January, February and March.
            for ( int num = 0; month.Date <= EndOfMonth(this.dt_结束日期.Value.Date) && num < 121; num++ )
            {
                obj2 = new Parameters.db_Goods().Get_Product_UseKC(str4, month);
                // Months whose query returns no rows add nothing to the table.
                if ( obj2 != null && obj2.Tables[0].Rows.Count > 0 )
                {
                    row = table.NewRow();
                    row[""] = Conv.ToInt32(month.ToString(""));
                    row[""] = Conv.ToDecimal(obj2.Tables[0].Rows[0][""]);
                    row[""] = Conv.ToDecimal(obj2.Tables[0].Rows[0][""]);
                    row[""] = "";
                    table.Rows.Add(row);
                }
                month = month.AddMonths(1);
            }

            // The view's Sort decides the row order of the new table that ToTable hands to
            // Get_ChartTable.
            DataView dataView = new DataView(table);
            dataView.Sort = "";
            DataTable dt = dataView.ToTable();

            string field = "";
            // rb_金额 picks which value field is charted.
            if ( this.rb_金额.Checked )
            {
                field = "";
            }
            else
            {
                field = "";
            }

            return Get_ChartTable(dt, "", "", field);
        }
        #endregion

        #region 查询->btn_查询_Click
        private void btn_查询_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
        #endregion

        #region 查询->rb_数_CheckedChanged
        private void rb_数_CheckedChanged(object sender, EventArgs e)
        {
            // Reruns the query through btn_查询's click handler.
            this.btn_查询.PerformClick();
        }
        #endregion

        #region 查询->Tree_Goods_AfterSelect
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if ( !_是否刷新数据 )
            {
                return;
            }
            ShowReport();
        }
        #endregion

        #region 查询->cb_图形状_SelectedValueChanged
        private void cb_图形状_SelectedValueChanged(object sender, EventArgs e)
        {
            if ( this._是否刷新数据 && this.cb_图形状.Text != "" )
            {
                this.btn_查询.PerformClick();
            }
        }
        #endregion

        #region 查询->tabControl1_SelectedTabChanged
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            // Loads tabItem2's grid only on first opening, while dgv_商品 is still empty, so later
            // switches keep what was loaded.
            if ( this.tabControl1.SelectedTab == this.tabItem2 && this.dgv_商品.Rows.Count < 1 )
            {
                Refresh_Data();
            }
        }
        #endregion

        #region 查询->rb_商品统计_CheckedChanged
        private void rb_商品统计_CheckedChanged(object sender, EventArgs e)
        {
            if ( this.rb_商品统计.Checked )
            {
                this.dgv_商品列表.SetUseRowSelect(true);
            }
            else
            {
                this.dgv_商品列表.SetUseRowSelect(false);
            }
            this.Refresh_Data();
        }
        #endregion

        #region 查询->dgv_商品列表_CurrentCellChanged
        private void dgv_商品列表_CurrentCellChanged(object sender, EventArgs e)
        {
            // Outside product-statistics mode, or with no current row, the detail grid keeps its
            // contents.
            if ( !this.rb_商品统计.Checked || this.dgv_商品列表.CurrentRow == null )
            {
                return;
            }

            string val = "";
            val = val + "" + this.dgv_商品列表.CurrentRow.Cells["库存"].Value.ToString() + "";

            string text = "商品";
            // With 全部 the default text 商品 is passed instead of a warehouse.
            if ( this.cb_仓库.Text != "全部" )
            {
                text = this.cb_仓库.SelectedItem.ToString();
            }

            DataSet t = new Parameters.db_Goods().Get_Product_KC(val, this.dtp_日期1.Date1, this.dtp_日期1.Date2, text);
            // Cleared first so an empty or null result leaves the grid blank instead of showing
            // the previous product's rows.
            this.dgv_商品.DataSource = null;
            if ( t != null && t.Tables[0].Rows.Count > 0 )
            {
                this.dgv_商品.DataSource = t.Tables[0];
            }

            // Totals are recomputed even when the grid was left empty.
            this.JiSuan_合计();
        }
        #endregion

        #region 查询->txt_编码_KeyDown
        private void txt_编码_KeyDown(object sender, KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Return )
            {
                this.btn_查询_采购明细.PerformClick();
            }
        }
        #endregion
    }
}
