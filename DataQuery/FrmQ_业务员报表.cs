/*
 * A Windows form that reports salesperson commissions over a date range under one of six
 * calculation modes picked from a combo box. Load sets up the grids, the default range and mode,
 * and trims modes and columns for users without the right; Shown then clicks the query button
 * once. The click handler maps the selected mode to a Refresh_ method. Each Refresh_ method builds
 * a date filter, queries a data class, binds the first table and shows the row count. Some of them
 * then call ComputeDgv_销售提成.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using System.Data;
using Frame;
using Parameters;
using RightManage;

namespace DataQuery
{
    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
        public FrmQ_业务员报表()
        {
            InitializeComponent();
        }

        private void 业务员报表_Load(object sender, EventArgs e)
        {
            // Columns come only from those defined in the designer, so unexpected fields in the
            // query results add no columns.
            this.dgv_销售提成.AutoGenerateColumns = false;
            this.dgv_收款明细.AutoGenerateColumns = false;
            this.dgv_销售票.AutoGenerateColumns = false;
            this.dgv_单品提成明细.AutoGenerateColumns = false;
            this.dgv_收款提成.AutoGenerateColumns = false;

            // The range starts one month back. Formatting to yyyy-MM-dd and parsing again drops
            // the time of day, so the start is midnight of that day.
            this.dtp_日期1._BeginDate = Convert.ToDateTime(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + "");
            this.dtp_日期1._EndDate = System.DateTime.Now;

            this.cb_提成计算方式.SelectedItem = this.ci_按总金额;
            this.tabControl_业务员.SelectedTab = this.tab_销售提成;

            bool isHaveRight = RightCheck.IsHaveRight("", "");
            if (!isHaveRight)
            {
                // Items are removed from the highest index down, so indices 3 and 1 still refer to
                // the original items after the earlier removals.
                this.cb_提成计算方式.Items.RemoveAt(5);
                this.cb_提成计算方式.Items.RemoveAt(3);
                this.cb_提成计算方式.Items.RemoveAt(1);

                this.dgv_销售提成.Columns.Remove("");
                this.dgv_销售提成.Columns.Remove("");
                this.dgv_销售提成.Columns.Remove("收款提成");
                this.dgv_销售提成.Columns.Remove("");
                this.dgv_销售提成.Columns.Remove("总提成");

                this.dgv_单品提成明细.Columns.Remove("");
                this.dgv_单品提成明细.Columns.Remove("");
                this.dgv_单品提成明细.Columns.Remove("");

                this.dgv_销售票.Columns.Remove("");
                this.dgv_销售票.Columns.Remove("");
            }

            // The Refresh_ methods that check this flag return early until Load reaches this
            // point. A query triggered while the form is still setting up therefore does nothing.
            _IsInitOk = true;

            // Raises the tool button in the z-order so the grids laid out above do not hide it.
            this.dgvToolButton2.BringToFront();
        }

        private void FrmQ_业务员报表_Shown(object sender, EventArgs e)
        {
            // Runs the default query as soon as the form is first displayed, after Load has set
            // _IsInitOk.
            this.btn_查询.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // The chosen mode is stored in _Type_提成方式 before its refresh runs. The column set in
            // bold differs by mode. A selection matching none of the branches leaves the grids
            // unchanged.
            if (this.cb_提成计算方式.SelectedItem == this.ci_按单品提成)
            {
                this._Type_提成方式 = Type_提成计算.按单品提成;
                Refresh_单品提成();
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按总金额)
            {
                this._Type_提成方式 = Type_提成计算.按总金额;
                this.Refresh_销售金额();
                Dgv_加粗字体(this.dgv_销售提成, "加权后提成");
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按优惠后利润)
            {
                this._Type_提成方式 = Type_提成计算.按优惠后利润;
                this.Refresh_销售金额();
                Dgv_加粗字体(this.dgv_销售提成, "收款提成");
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按总收款)
            {
                this._Type_提成方式 = Type_提成计算.按总收款;
                Refresh_收款金额();
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按商品普通限价计算利润)
            {
                this._Type_提成方式 = Type_提成计算.按商品普通限价;
                Refresh_销售提成();
                Dgv_加粗字体(this.dgv_销售提成, "总提成");
            }
            else if (this.cb_提成计算方式.SelectedItem == this.ci_按收款后单据的利润)
            {
                this._Type_提成方式 = Type_提成计算.按收款后单据的利润;
                Refresh_按收款后单据的利润();
            }
        }

        /// <summary>
        /// 刷新单品提成
        /// </summary>
        private void Refresh_单品提成()
        {
            // The five pieces join into a filter such as " AND … 业务日期 >= 'start' AND … 业务日期 <=
            // 'end'", with both dates written as yyyy-MM-dd text.
            string[] sqlFilter_array = new string[5];
            sqlFilter_array[0] = @" AND t.动态单表.是否提成 = '1' AND t.动态单表.业务日期 >= '";
            sqlFilter_array[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            sqlFilter_array[2] = @"' AND t.动态单表.业务日期 <= '";
            sqlFilter_array[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            sqlFilter_array[4] = @"'";

            string sql = string.Concat(sqlFilter_array);
            // Unlike the other refreshes, this filter also limits rows to the sale and sale-return
            // document types.
            sql = sql + @" AND t.动态单表.单据类型 IN ( '销售', '销售退货' )
";

            DataSet ds = new db_TiCheng_Setting().Select_单品提成金额(sql);

            // With no result, the grid and total are cleared and the method returns.
            if (ds == null)
            {
                this.dgv_单品提成.DataSource = null;
                this.txt_合计_单品提成.Text = "";
                return;
            }

            this.dgv_单品提成.DataSource = ds.Tables[0];
            // The total box shows the number of grid rows, not a summed amount.
            txt_合计_单品提成.Text = "" + this.dgv_单品提成.Rows.Count + "";
        }

        private void Refresh_销售金额()
        {
            if (!_IsInitOk)
            {
                return;
            }

            string[] sqlFilter_array = new string[5];
            sqlFilter_array[0] = @" AND t.动态单表.是否提成 = '1' AND t.动态单表.业务日期 >= '";
            sqlFilter_array[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            sqlFilter_array[2] = @"' AND t.动态单表.业务日期 <= '";
            sqlFilter_array[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            sqlFilter_array[4] = @"'";

            string sql = string.Concat(sqlFilter_array);

            DataSet ds = new db_Piao_Out().Select_销售金额(sql);

            // On no result, the grid and both text boxes are cleared, but execution still falls
            // through. ComputeDgv_销售提成 therefore runs against an empty grid as well.
            if (ds == null)
            {
                this.dgv_销售提成.DataSource = null;
                this.txt_合计_销售提成.Text = "";
                this.txt_销售票.Text = "";
            }
            else
            {
                this.dgv_销售提成.DataSource = ds.Tables[0];
                this.txt_合计_销售提成.Text = "" + this.dgv_销售提成.Rows.Count + "";
            }

            ComputeDgv_销售提成();
        }

        /// <summary>
        /// Fills the receipts grid. Unlike the sales refreshes, it never calls ComputeDgv_销售提成.
        /// </summary>
        private void Refresh_收款金额()
        {
            if (!_IsInitOk)
            {
                return;
            }

            string[] sqlFilter_array = new string[5];
            sqlFilter_array[0] = @" AND t.动态单表.是否提成 = '1' AND t.动态单表.业务日期 >= '";
            sqlFilter_array[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            sqlFilter_array[2] = @"' AND t.动态单表.业务日期 <= '";
            sqlFilter_array[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            sqlFilter_array[4] = @"'";

            string sql = string.Concat(sqlFilter_array);

            DataSet ds = new db_Piao_Out().Select_收款金额(sql);

            // Returns after clearing, so nothing further runs when the query yields no data set.
            if (ds == null)
            {
                this.dgv_收款提成.DataSource = null;
                this.txt_合计_收款提成.Text = "";
                this.txt_收款明细.Text = "";
                return;
            }

            this.dgv_收款提成.DataSource = ds.Tables[0];
            this.txt_合计_收款提成.Text = "" + this.dgv_收款提成.Rows.Count + "";
        }

        /// <summary>
        /// Uses the same filter and the same grid and text-box handling as Refresh_销售金额. Only the
        /// query method on db_Piao_Out differs.
        /// </summary>
        private void Refresh_销售提成()
        {
            if (!_IsInitOk)
            {
                return;
            }

            string[] sqlFilter_array = new string[5];
            sqlFilter_array[0] = @" AND t.动态单表.是否提成 = '1' AND t.动态单表.业务日期 >= '";
            sqlFilter_array[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            sqlFilter_array[2] = @"' AND t.动态单表.业务日期 <= '";
            sqlFilter_array[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            sqlFilter_array[4] = @"'";

            string sql = string.Concat(sqlFilter_array);

            DataSet ds = new db_Piao_Out().Select_销售提成(sql);

            if (ds == null)
            {
                this.dgv_销售提成.DataSource = null;
                this.txt_合计_销售提成.Text = "";
                this.txt_销售票.Text = "";
            }
            else
            {
                this.dgv_销售提成.DataSource = ds.Tables[0];
                this.txt_合计_销售提成.Text = "" + this.dgv_销售提成.Rows.Count + "";
            }

            ComputeDgv_销售提成();
        }

        private void Refresh_按收款后单据的利润()
        {
            if (!_IsInitOk)
            {
                return;
            }

            // Nine pieces are joined here. The start date sits at positions 1 and 5 and the end
            // date at 3 and 7, so the date range appears twice in the filter.
            string[] sqlFilter_array = new string[9];
            sqlFilter_array[0] = "";
            sqlFilter_array[1] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            sqlFilter_array[2] = "";
            sqlFilter_array[3] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            sqlFilter_array[4] = "";
            sqlFilter_array[5] = this.dtp_日期1._BeginDate.ToString("yyyy-MM-dd");
            sqlFilter_array[6] = "";
            sqlFilter_array[7] = this.dtp_日期1._EndDate.ToString("yyyy-MM-dd");
            sqlFilter_array[8] = "";

            string sql = string.Concat(sqlFilter_array);

            DataSet ds = new db_Piao_Out().Select_按收款后单据的利润(sql);

            // The result handling matches the other sales refreshes: clear on null, otherwise bind
            // the first table. The computation runs in both cases.
            if (ds == null)
            {
                this.dgv_销售提成.DataSource = null;
                this.txt_合计_销售提成.Text = "";
                this.txt_销售票.Text = "";
            }
            else
            {
                this.dgv_销售提成.DataSource = ds.Tables[0];
                this.txt_合计_销售提成.Text = "" + this.dgv_销售提成.Rows.Count + "";
            }

            ComputeDgv_销售提成();
        }

    }
}
