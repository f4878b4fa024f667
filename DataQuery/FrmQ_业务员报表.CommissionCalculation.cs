/*
 * Fills the 提成 column of dgv_销售提成 from each row's amounts and a per-row rate, and loads the detail
 * grids for whichever row is selected in dgv_销售提成 or dgv_单品提成. Each detail refresh builds a
 * date-range condition from dtp_日期1, adds the selected row's key with quotes escaped by SqlText,
 * and passes it to a query object. It then binds Tables[0] and writes a totals line into the
 * matching text box. The detail refreshes read dgv_销售提成.CurrentRow, so they return early when
 * there is no current row or its 业务员ID cell is null.
 */
using System;
using System.Windows.Forms;

using System.Data;


using Parameters;

using Finance;

using Frame;
using RightManage;
namespace DataQuery
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Rows are handled independently and the rate is taken as a percentage. For example, with
        /// 按总金额, 金额 = 2000 and a rate of 5, the cell gets 2000 * 5 / 100 = 100. A mode that matches
        /// no branch leaves the cell unchanged.
        /// </summary>
        void ComputeDgv_销售提成()
        {
            decimal ticheng, sumLirun, lirun, yuanjiaLirun;
            string col金额 = Pub.Get_db_Name(typeof(Queryss.SaleChangeAndSell), FieldsHelper.ExtractPropertyName<Queryss.SaleChangeAndSell>(p => p.金额));
            string col利润 = Pub.Get_db_Name(typeof(Queryss.SaleChangeAndSell), FieldsHelper.ExtractPropertyName<Queryss.SaleChangeAndSell>(p => p.利润));
            string colTicheng = Pub.Get_db_Name(typeof(Queryss.SaleChangeAndSell), FieldsHelper.ExtractPropertyName<Queryss.SaleChangeAndSell>(p => p.优惠后销售利润));
            string col优惠前销售利润 = Pub.Get_db_Name(typeof(Queryss.SaleChangeAndSell), FieldsHelper.ExtractPropertyName<Queryss.SaleChangeAndSell>(p => p.优惠前销售利润));
            string col提成 = "提成";
            for (int i = 0; i < dgv_销售提成.Rows.Count; ++i)
            {
                DataGridViewCellCollection cells = dgv_销售提成.Rows[i].Cells;
                // Convert.ToDecimal gives 0 for a null cell value but throws for DBNull, so the
                // bound data must not hold DBNull in these columns.
                sumLirun = Convert.ToDecimal(cells[col金额].Value);
                lirun = 0.0M;
                // The 利润 and 优惠前销售利润 columns may be absent from the grid; a missing column gives 0
                // for its base, so modes that use that base compute 0.
                if (dgv_销售提成.Columns.Contains(col利润))
                {
                    lirun = Convert.ToDecimal(cells[col利润].Value);
                }
                // The rate comes from the 优惠后销售利润 column, the one named by colTicheng.
                ticheng = Convert.ToDecimal(cells[colTicheng].Value);
                yuanjiaLirun = 0.0M;
                if (dgv_销售提成.Columns.Contains(col优惠前销售利润))
                {
                    yuanjiaLirun = Convert.ToDecimal(cells[col优惠前销售利润].Value);
                }

                // A zero rate short-circuits to 0 whatever the mode.
                if (ticheng == 0)
                {
                    cells[col提成].Value = 0;
                }
                else if (_Type_提成方式 == Type_提成计算.按总金额)
                {
                    cells[col提成].Value = sumLirun * ticheng / 100;
                }
                else if (_Type_提成方式 == Type_提成计算.按优惠后利润)
                {
                    cells[col提成].Value = lirun * ticheng / 100;
                }
                else if (_Type_提成方式 == Type_提成计算.按商品普通限价)
                {
                    cells[col提成].Value = yuanjiaLirun * ticheng / 100;
                }
                else if (_Type_提成方式 == Type_提成计算.按收款后单据的利润)
                {
                    // This mode uses the same 利润 base as 按优惠后利润.
                    cells[col提成].Value = lirun * ticheng / 100;
                }
            }
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, so a'b
        /// becomes a''b; Convert.ToString turns null into an empty string.
        /// </summary>
        static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
        private void dgv_单品提成_SelectionChanged(object sender, EventArgs e)
        {
            DataSet od_dsFans;
            string sql;
            // With no current row, the detail grid and its total are cleared rather than left
            // showing an earlier selection.
            if (dgv_单品提成.CurrentRow == null) { dgv_单品提成明细.DataSource = null; txt_单品合计.Text = ""; return; }
            // The date range takes both ends, as the summary does, matching getCond_销售票.
            sql = "日期>='" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd")
                + "' and 日期<='" + dtp_日期1._EndDate.ToString("yyyy-MM-dd")
                + "'";
            // This condition has no leading "where", unlike getCond_销售票, and ends with an order by
            // clause.
            sql = sql + " and 材质ID='" + SqlText(dgv_单品提成.CurrentRow.Cells["材质ID"].Value) + "'";
            sql = sql + " order by BillID";
            od_dsFans = new db_TiCheng_Setting().Select_单品明细提成金额(sql);
            if (od_dsFans == null) { dgv_单品提成明细.DataSource = null; txt_单品合计.Text = ""; return; }
            dgv_单品提成明细.DataSource = od_dsFans.Tables[0];
            // The record count comes from the table, while the quantity and amount totals are
            // summed from the bound grid.
            txt_单品合计.Text = "合计记录数目=" + od_dsFans.Tables[0].Rows.Count.ToString()
                + ";        合计数量=" + Frame.CommFun.GetSumFrom_Dgv(dgv_单品提成明细, "数量", "").ToString("0.00")
                + ";        合计金额=" + Frame.CommFun.GetSumFrom_Dgv(dgv_单品提成明细, "金额", "").ToString("0.00");
        }
        /// <summary>
        /// Expects dgv_销售提成.CurrentRow to be non-null; the Refresh methods that call it check this
        /// first.
        /// </summary>
        string getCond_销售票()
        {
            string sql;
            sql = "where 日期>='" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd")
                + "' and 日期<='" + dtp_日期1._EndDate.ToString("yyyy-MM-dd")
                + "' and 业务员ID='" + SqlText(dgv_销售提成.CurrentRow.Cells["业务员ID"].Value)
                + "'";
            return (sql);
        }
        void Refresh_销售票()
        {
            db_Piao_Out db_piao;
            DataSet od_dsFans = null;
            if (dgv_销售提成.CurrentRow == null) { return; }
            if (dgv_销售提成.CurrentRow.Cells["业务员ID"].Value == null) { return; }
            db_piao = new db_Piao_Out();
            // A null DataSet clears the grid and the totals text instead of keeping stale rows.
            od_dsFans = db_piao.SaleReport(getCond_销售票());
            if (od_dsFans == null) { dgv_销售票.DataSource = null; txt_销售票.Text = ""; return; }
            dgv_销售票.DataSource = od_dsFans.Tables[0];
            txt_销售票.Text = "合计记录数目=" + this.dgv_销售票.RowCount.ToString()
                + ";        合计金额=" + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "金额", "").ToString("0.00")
                + ";        合计优惠=" + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "优惠金额", "").ToString("0.00")
                + ";        合计实收=" + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "实收金额", "").ToString("0.00")
                + ";        合计成本=" + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "成本", "").ToString("0.00")
                + ";";
            // SelectedItem is compared by reference with ci_按总金额. In that mode the 利润 total is
            // left off the totals line.
            if (cb_提成计算方式.SelectedItem == ci_按总金额) { return; }
            txt_销售票.Text = txt_销售票.Text + "        合计利润="
                + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "利润", "").ToString("0.00") + ";";
        }
        void Refresh销售票_按收款后单据的利润()
        {
            db_Piao_Out db_piao;
            string sql;
            DataSet od_dsFans = null;
            if (dgv_销售提成.CurrentRow == null) { return; }
            if (dgv_销售提成.CurrentRow.Cells["业务员ID"].Value == null) { return; }
            db_piao = new db_Piao_Out();
            // The range filter is applied twice, once to alias a and once to the unqualified 日期.
            // Both use the same range, both ends taken.
            sql = "where a.日期>='" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd")
                + "' and a.日期<='" + dtp_日期1._EndDate.ToString("yyyy-MM-dd")
                + "' and 日期>='" + dtp_日期1._BeginDate.ToString("yyyy-MM-dd")
                + "' and 日期<='" + dtp_日期1._EndDate.ToString("yyyy-MM-dd")
                + "' and 业务员ID='" + SqlText(dgv_销售提成.CurrentRow.Cells["业务员ID"].Value)
                + "'";
            // The condition goes to SaleReport_收款利润比 instead of SaleReport. Its totals line is
            // built the same way as in Refresh_销售票.
            od_dsFans = db_piao.SaleReport_收款利润比(sql);
            if (od_dsFans == null) { dgv_销售票.DataSource = null; txt_销售票.Text = ""; return; }
            dgv_销售票.DataSource = od_dsFans.Tables[0];
            txt_销售票.Text = "合计记录数目=" + this.dgv_销售票.RowCount.ToString()
                + ";        合计金额=" + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "金额", "").ToString("0.00")
                + ";        合计优惠=" + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "优惠金额", "").ToString("0.00")
                + ";        合计实收=" + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "实收金额", "").ToString("0.00")
                + ";        合计成本=" + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "成本", "").ToString("0.00")
                + ";";
            if (cb_提成计算方式.SelectedItem == ci_按总金额) { return; }
            txt_销售票.Text = txt_销售票.Text + "        合计利润="
                + Frame.CommFun.GetSumFrom_Dgv(dgv_销售票, "利润", "").ToString("0.00") + ";";
        }
        /// <summary>
        /// Reuses the 销售票 condition unchanged, so the detail rows cover the same date range and
        /// 业务员ID.
        /// </summary>
        string getCond_销售明细() { return (getCond_销售票()); }
        void Refresh_销售明细()
        {
            DataSet od_dsFans;
            db_YingSF_rec db_y;
            if (dgv_销售提成.CurrentRow == null) { return; }
            if (dgv_销售提成.CurrentRow.Cells["业务员ID"].Value == null) { return; }
            db_y = new db_YingSF_rec();
            // The second argument is passed as false.
            od_dsFans = db_y.SaleReport_Items(getCond_销售明细(), false);
            if (od_dsFans == null) { dgv_销售明细.DataSource = null; txt_销售明细.Text = ""; return; }
            dgv_销售明细.DataSource = od_dsFans.Tables[0];
            // The amount total is summed from the grid column named "合计".
            txt_销售明细.Text = "合计记录数目="
                + dgv_销售明细.RowCount.ToString() + ";        合计数量="
                + Frame.CommFun.GetSumFrom_Dgv(dgv_销售明细, "数量", "").ToString("0.00") + ";        合计金额="
                + Frame.CommFun.GetSumFrom_Dgv(dgv_销售明细, "合计", "").ToString("0.00") + ";";

        }//end void Refresh_销售明细()
    }
}
