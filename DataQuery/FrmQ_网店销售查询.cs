/*
 * A web-store sales query form with a ticket list, a detail grid for the selected ticket, and a
 * separate all-details list. On load it defaults both date ranges to today, strips columns by
 * user, store mode and rights, then fills the grids. Each refresh builds a SQL condition string
 * from the date range, pinyin text, status combo, warehouse limit and the MagicQuery builder's
 * clause, and binds the returned table. The rights flags must be set before myInit, which reads
 * them.
 */
using System;

namespace DataQuery
{
    public partial class FrmQ_网店销售查询 : Frame.FrmBaseFrame
    {
        public FrmQ_网店销售查询()
        {
            InitializeComponent();
        }

        private void FrmQ_销售查询_Load(object sender, EventArgs e)
        {
            // The date is formatted and reparsed with " 0:00:00" to get midnight: at 14:35 today
            // the range is today 00:00 to today 14:35.
            dtp_日期1._BeginDate = dtp_日期_采购明细._BeginDate = DateTime.Parse(DateTime.Now.ToString(Sys.formatStr_date) + " 0:00:00");
            dtp_日期1._EndDate = dtp_日期_采购明细._EndDate = DateTime.Now;

            this.cb_票状态.SelectedIndex = 0;
            this.cb_票明细状态.SelectedIndex = 0;

            // Only the user named admin keeps the cost and gross-margin columns; Remove takes the
            // column name.
            if (Sys.UserName != "admin")
            {
                this.dgv_明细.Columns.Remove("进价");
                this.dgv_明细.Columns.Remove("金额_进价");
                this.dgv_全部明细.Columns.Remove("毛利");
                this.dgv_全部明细.Columns.Remove("毛利率");
            }
            if (!Sys.Is多店仓)
            {
                this.dgv_明细.Columns.Remove("店仓");
                this.dgv_全部明细.Columns.Remove("仓库");
            }

            // Both flags are read before myInit, which removes columns and filters queries by
            // them.
            _IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight("网店销售查询", "控制_采购价利润查看");
            _ISHave_全仓库查询权 = RightManage.RightCheck.IsHaveRight("网店销售查询", "控制_销售查询跨仓库查询");

            myInit();
        }

        void myInit()
        {
            //没有进价显示权限的不显示进价
            if (!_IsHave_进价利润查看权)
            {
                dgv_票.Columns.Remove("进价和");
                dgv_票.Columns.Remove("毛利率");
                dgv_票.Columns.Remove("毛利");
                dgv_全部明细.Columns.Remove("进价");
                dgv_全部明细.Columns.Remove("金额_进价");
                dgv_全部明细.Columns.Remove("进价和");
            }

            // Runs after all removals, so each grid is set up with its final column set.
            dgv_票.myInit_DataGridView(false);
            dgv_明细.myInit_DataGridView(false);
            dgv_全部明细.myInit_DataGridView(false);

            this.cb_按赠品查询.SelectedIndex = 0;

            dtp_日期1._BeginDate = dtp_日期_采购明细._BeginDate = DateTime.Parse(DateTime.Now.ToString(Sys.formatStr_date) + " 0:00:00");
            dtp_日期1._EndDate = dtp_日期_采购明细._EndDate = DateTime.Now;

            RefreshData_Piao();

            RefreshData_AllMingXi();

            Query_销售单.refresh_Dgv所有列();
            Query_销售明细.refresh_Dgv所有列();
        }

 
        #region RefreshData
        void RefreshData_Piao()
        {
            System.Data.DataSet ds =
                new Parameters.db_Piao_Out().run(getPiaoCond());

            if (ds != null)
            {
                dgv_票.DataSource = ds.Tables[0];
                // Rows.Count gives the ticket count; the other figures are column sums over the
                // bound rows.
                txt_票合计.Text = "数量:" + dgv_票.Rows.Count
                    + "\t件数:" + dgv_票.GetSum("数量", "").ToString()
                    + "\t金额:" + dgv_票.GetSum("金额", "").ToString(Sys.formatStr_int)
                    + "\t折扣:" + dgv_票.GetSum("折扣额", "").ToString(Sys.formatStr_int)
                    + "\t抵用券:" + dgv_票.GetSum("抵用额", "").ToString(Sys.formatStr_int)
                    + "\t实收:" + dgv_票.GetSum("实收", "").ToString(Sys.formatStr_int)
                    + "元";
                // Cost and profit totals are added only with the right, since myInit removes 进价和
                // and 毛利 otherwise.
                if (_IsHave_进价利润查看权)
                {
                    txt_票合计.Text += "\t进价:" + dgv_票.GetSum("进价和", "").ToString(Sys.formatStr_int) + "元";
                    txt_票合计.Text += "\t毛利:" + dgv_票.GetSum("毛利", "").ToString(Sys.formatStr_int) + "元";
                }
            }
            else
            {
                // With no result, the detail grid is cleared as well, so it cannot show lines from
                // a ticket that is no longer listed.
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            {
                dgvToolButton_销售单.ExcelCaption = "数据明细_小票" + "(" + dtp_日期1._BeginDate.ToString(Sys.formatStr_date) + ")-(" + dtp_日期1._EndDate.ToString(Sys.formatStr_date);
            }
            // The tool button's footer text copies the summary line just built.
            dgvToolButton_销售单.TheEndText = txt_票合计.Text;
        }
        /// <summary>
        /// 刷新下面的数据
        /// </summary>
        void RefreshData_MingXi()
        {
            // With no current row, or only the new-row placeholder, there is no ticket number to
            // look up, so the details are cleared.
            if (dgv_票.CurrentRow == null || dgv_票.CurrentRow.IsNewRow)
            {
                dgv_明细.DataSource = null;
                return;
            }
            // Details are fetched by the 票号 cell of the selected ticket row.
            System.Data.DataSet ds =
                new Parameters.db_Zhang_Out().run(
                    dgv_票.CurrentRow.Cells["票号"].Value.ToString()
                    );

            if (ds != null)
            {
                dgv_明细.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_明细.DataSource = null;
            }

        }

        #endregion
        string getPiaoCond()
        {
            // Both ends are formatted as date strings, so a range of today 00:00 to 14:35 compares
            // against the same day on both ends.
            string xxx = " 日期 between '" + dtp_日期1._BeginDate.ToString(Sys.formatStr_date)
                + "' and '" + dtp_日期1._EndDate.ToString(Sys.formatStr_date) + "'";

            if (txt_拼音码.Text.Trim() != "")
            {
                xxx = xxx + Sys.GetPinYinCond(txt_拼音码.Text, "拼音码");
            }

            // Filters to the user's limited store unless they have the cross-warehouse right or no
            // limit is set (LimitLibID 0).
            if (!_ISHave_全仓库查询权 && Frame.global_Set.LimitLibID != 0)
            {
                xxx = xxx + " and 店仓ID=" + Frame.global_Set.LimitLibID.ToString();
            }

            xxx = xxx + " and " + this.Query_销售单.getWhere();

            // 全部 adds no status filter. Any other item text is quoted and matched against 状态.
            if (this.cb_票状态.SelectedItem != null && this.cb_票状态.SelectedItem.ToString() != "全部")
            {
                xxx = xxx + " and 状态='" + this.cb_票状态.SelectedItem.ToString() + "'";
            }

            return xxx;
        }

        string getPiaoCond_日期()
        {
            return " 日期>='" + dtp_日期1._BeginDate.ToString(Sys.formatStr_date)
                + "' and 日期<='" + dtp_日期1._EndDate.ToString(Sys.formatStr_date) + "'";
        }

        string getMingXiCond()
        {
            // This uses the second date picker and filters on 单据日期 rather than 日期.
            string xxx = " 单据日期 between '" + dtp_日期_采购明细._BeginDate.ToString(Sys.formatStr_date)
                + "' and '" + dtp_日期_采购明细._EndDate.ToString(Sys.formatStr_date) + "'";

            if (txt_拼音码_销售明细.Text.Trim() != "")
            {
                // Single quotes are doubled so that the typed text stays inside the SQL literal,
                // and the LIKE pattern matches the text anywhere in 拼音码.
                xxx = xxx + " and 拼音码 like '%" + txt_拼音码_销售明细.Text.Trim().Replace("'", "''") + "%'";
            }

            //判断index会可能取出为NULL
            switch (this.cb_按赠品查询.Text)
            {
                // A line with 参考数量 0 counts as a gift; any other combo text adds no gift filter.
                case "仅赠品":
                    xxx = xxx + " and 参考数量=0";
                    break;
                case "非赠品":
                    xxx = xxx + " and 参考数量<>0";
                    break;
            }

            xxx = xxx + " and " + this.Query_销售明细.getWhere();

            if (this.cb_票明细状态.SelectedItem != null && this.cb_票明细状态.SelectedItem.ToString() != "全部")
            {
                xxx = xxx + " and 状态='" + this.cb_票明细状态.SelectedItem.ToString() + "'";
            }

            return xxx;
        }
    }
}
