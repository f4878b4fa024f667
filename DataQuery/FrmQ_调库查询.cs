/*
 * Queries stock-transfer documents and their detail lines through a form with two tabs. On load,
 * the form removes the cost and profit columns unless the user holds that right, and removes the
 * order-association columns for every operator except 管理员. It then sets both date ranges and fills
 * the document grid and the all-details grid. getPiaoCond and getMingXiCond build filter text from
 * the form's controls, and the refresh methods pass that text to db_Piao_To or db_Zhang_To. The
 * document grid's current row drives the per-document detail grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.Editors;
using Frame;
using Parameters;
using grproLib;
using Common;


namespace DataQuery
{
    public partial class FrmQ_调库查询 : FrmBaseFrame
    {
        public FrmQ_调库查询()
        {
            InitializeComponent();
        }

        private void FrmQ_调库查询_Load(object sender, EventArgs e)
        {
            dgv_票.AutoGenerateColumns = false;
            dgv_明细.AutoGenerateColumns = false;
            dgv_全部明细.AutoGenerateColumns = false;

            // The flag is read again in RefreshData_Piao, so it must be set before the first
            // refresh below.
            _IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight("调库查询", "进价利润查看权");

            if (!_IsHave_进价利润查看权)
            {
                // The columns are removed outright, not hidden, so users without the right cannot
                // show them again from the grids.
                dgv_票.Columns.Remove("利润");
                dgv_明细.Columns.Remove("进价");
                dgv_明细.Columns.Remove("利润");
                dgv_全部明细.Columns.Remove("进价");
                dgv_全部明细.Columns.Remove("利润");
            }

            // The check is an exact match on the current operator's name.
            if (!"管理员".Equals(global_Set.sNowOperatorName))
            {
                dgv_明细.Columns.Remove("是否用户关联订单");
                dgv_明细.Columns.Remove("关联单据号");
                dgv_全部明细.Columns.Remove("是否用户关联订单");
                dgv_全部明细.Columns.Remove("关联单据号");
            }

            // The condition builders read SelectedItem, so a selection must exist before the first
            // refresh.
            cb_票状态.SelectedIndex = 0;
            cb_票状态_调库明细.SelectedIndex = 0;

            // With an Access database, both condition builders ignore the status combos and always
            // require 已出库 and 已入库 together, so the combos are hidden.
            if (global_Set.isAccessDatabase)
            {
                lb_票状态.Visible = false;
                cb_票状态.Visible = false;

                lb_票状态_调库明细.Visible = false;
                cb_票状态_调库明细.Visible = false;
            }

            // The begin date is midnight one calendar month before today. The end date keeps the
            // current time, but the condition builders use only its day part.
            dtp_日期_调库单._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_调库单._EndDate = DateTime.Now;
            dtp_日期_调库明细._BeginDate = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期_调库明细._EndDate = DateTime.Now;

            // Both grids load only after the dates and status selections above are in place.
            RefreshData_Piao();
            RefreshData_AllMingXi();

            Query_调库单.refresh_Dgv所有列();
            Query_调库明细.refresh_Dgv所有列();
        }

        /// <summary>
        /// Builds a filter of the form 日期&gt;=#begin# and 日期&lt;=#end#, then adds the status,
        /// warehouse and query-control clauses, joined with and/AND.
        /// </summary>
        string getPiaoCond()
        {
            string sr = "";


            string[] ss = new string[5];
            ss[0] = "日期>=#";
            ss[1] = dtp_日期_调库单._BeginDate.ToString("yyyy-MM-dd");
            ss[2] = "# and 日期<=#";
            ss[3] = dtp_日期_调库单._EndDate.ToString("yyyy-MM-dd");
            ss[4] = "#";
            sr = String.Concat(ss);

            // Status clause: Access always requires both flags, the two combo items pick one flag,
            // and any other item accepts either flag.
            if (global_Set.isAccessDatabase)
            {
                sr = String.Concat(sr, " and 已出库 and 已入库");
            }
            else if ((cb_票状态.SelectedItem as ComboItem) == ci_已出库)
            {
                sr = String.Concat(sr, " and 已出库");
            }
            else if ((cb_票状态.SelectedItem as ComboItem) == ci_已入库)
            {
                sr = String.Concat(sr, " and 已入库");
            }
            else
            {
                sr = String.Concat(sr, " and (已出库 or 已入库)");
            }

            if (chk_从仓库.Checked)
            {
                // A warehouse clause is added only when its box is checked and the combo text is
                // not blank. The selected value is inserted without quotes.
                if (!cb_从仓库.Text.Trim().Equals(""))
                    sr = String.Concat(sr, " and 从仓库=", cb_从仓库.SelectedValue.ToString());
            }

            if (chk_到仓库.Checked)
            {
                if (!cb_到仓库.Text.Trim().Equals(""))
                    sr = String.Concat(sr, " and 到仓库=", cb_到仓库.SelectedValue.ToString());
            }

            //调库单用的-------------------------------
            sr = string.Concat(sr, " AND ", Query_调库单.getWhere());
            return sr;
        }

        void RefreshData_Piao()
        {
            db_Piao_To obj = new db_Piao_To();

            // A null result clears the document grid, the detail grid and the summary text.
            System.Data.DataSet ds = obj.GetSqlDataSet(obj.Sql_Search(getPiaoCond()));

            if (ds == null)
            {
                dgv_票.DataSource = null;
                dgv_明细.DataSource = null;
                txt_票合计.Text = "";
            }
            else
            {
                dgv_票.DataSource = ds.Tables[0];

                // The summary gives the row count and the sum of 实出金额. A profit sum is added only
                // for holders of the right, because otherwise the column was removed.
                this.txt_票合计.Text = "调库单 总票数=" + dgv_票.RowCount.ToString() + "  总实出金额=" + dgv_票.GetSum("实出金额", "").ToString();

                if (_IsHave_进价利润查看权)
                {
                    this.txt_票合计.Text = String.Concat(this.txt_票合计.Text, "  总利润=", dgv_票.GetSum("利润", "").ToString("0.00"), "元");
                }
            }

            // The header text and the footer summary are handed to the grid's tool button.
            string title = "日期：" + dtp_日期_调库单._BeginDate.ToString("yyyy-MM-dd") + " 至 " + dtp_日期_调库单._EndDate.ToString("yyyy-MM-dd");

            dgvToolButton_调库单.TheHeaderText = title;
            dgvToolButton_调库单.TheEndText = txt_票合计.Text;
        }

        /// <summary>
        /// Mirrors getPiaoCond using the detail tab's controls, and adds an optional 拼音码 substring
        /// match.
        /// </summary>
        string getMingXiCond()
        {
            string sr = "";
            string[] ss = new string[5];
            ss[0] = "日期>=#";
            ss[1] = dtp_日期_调库明细._BeginDate.ToString("yyyy-MM-dd");
            ss[2] = "# and 日期<=#";
            ss[3] = dtp_日期_调库明细._EndDate.ToString("yyyy-MM-dd");
            ss[4] = "#";

            sr = String.Concat(ss);

            if (global_Set.isAccessDatabase)
            {
                sr = String.Concat(sr, " and 已出库 and 已入库");
            }
            else if ((cb_票状态_调库明细.SelectedItem as ComboItem) == ci_已出库_调库明细)
            {
                sr = String.Concat(sr, " and 已出库");
            }
            else if ((cb_票状态_调库明细.SelectedItem as ComboItem) == ci_已入库_调库明细)
            {
                sr = String.Concat(sr, " and 已入库");
            }
            else
            {
                sr = String.Concat(sr, " and (已出库 or 已入库)");
            }

            if (chk_从仓库_调库明细.Checked)
            {
                if (!cb_从仓库_调库明细.Text.Trim().Equals(""))
                    sr = String.Concat(sr, " and 从仓库=", cb_从仓库_调库明细.SelectedValue.ToString());
            }

            if (chk_到仓库_调库明细.Checked)
            {
                if (!cb_到仓库_调库明细.Text.Trim().Equals(""))
                    sr = String.Concat(sr, " and 到仓库=", cb_到仓库_调库明细.SelectedValue.ToString());
            }

            // Doubling single quotes keeps the typed text inside the SQL string literal.
            if (!String.IsNullOrEmpty(txt_拼音码_明细.Text.Trim()))
                sr = String.Concat(sr, " and 拼音码 like '%", txt_拼音码_明细.Text.Trim().Replace("'", "''"), "%'");

            //调库明细用的-------------------------
            sr = string.Concat(sr, " AND ", Query_调库明细.getWhere());

            return sr;
        }

        void RefreshData_MingXi()
        {
            // Without a selected document, the detail grid is cleared.
            if (dgv_票.CurrentRow == null)
            {
                dgv_明细.DataSource = null;
                return;
            }

            db_Zhang_To obj = new db_Zhang_To();

            // The selected document row's Guid cell is the key passed to the detail search.
            System.Data.DataSet ds = obj.GetSqlDataSet(obj.Sql_Search(dgv_票.CurrentRow.Cells["Guid"].Value.ToString()));

            if (ds == null)
            {
                dgv_明细.DataSource = null;
                return;
            }

            dgv_明细.DataSource = ds.Tables[0];
        }
    }
}
