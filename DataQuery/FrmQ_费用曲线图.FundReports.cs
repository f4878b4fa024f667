/*
 * Builds SQL text from date pickers and a comma-separated selection of names, runs it through
 * DbHelperSQL.QueryCustom, binds the result to a grid and writes a summary line into a textbox.
 * The outflow list uses one fixed query, while the usage statistics run either a by-month or a
 * by-business-category query, chosen by the text of cb_分类统计. _ColumnNames_资金使用统计 is the shared
 * state: the selection dialog replaces it, and the condition builders, iscolumnsName and the month
 * conversion read it. Confirming the dialog or changing the combo re-runs the statistics query
 * through PerformClick.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Parameters;
using System.Data;
using Frame;
using Finance;

namespace DataQuery
{
    /// <summary>
    /// 资金运动报表
    /// </summary>
    public partial class FrmQ_费用曲线图 : FrmBaseFrame
    {
        /// <summary>
        /// Exact, case-sensitive match against each comma-separated entry. Blank entries are
        /// skipped but not trimmed, so a list "a, 金额" does not match "金额". An empty list gives
        /// false, and a null list throws on Split.
        /// </summary>
        bool iscolumnsName(string name, string columnNames)
        {
            string[] names = columnNames.Split(',');
            string resultValue = null;
            bool result = false;

            for (int i = 0; i < names.Length; i++)
            {
                resultValue = names[i];
                if (resultValue.Trim() == "")
                    continue;
                if (resultValue == name) 
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        private void btn_查询_资金流动表_Click(object sender, EventArgs e)
        {
            string sql = null;
            string[] conds = new string[5];
            // Both sides are compared as yyyyMMdd integers, so the time of day drops out and any
            // row on the end day still counts. ToString("yyyyMMdd") yields only digits, so the
            // values are concatenated without quotes.
            conds[0] = "select * from transact_data where sign = '出账' and cast(to_char(transact_date, 'YYYYMMDD') as integer) >= ";
            conds[1] = dtp_资金流动表._BeginDate.ToString("yyyyMMdd");
            conds[2] = " and cast(to_char(transact_date, 'YYYYMMDD') as integer) <= ";
            conds[3] = dtp_资金流动表._EndDate.ToString("yyyyMMdd");
            conds[4] = " order by transact_date";
            sql = string.Concat(conds);

            // A null DataSet clears the grid but leaves the previous summary text in place.
            DataSet resultValue = DbHelperSQL.QueryCustom(new db_FinanceRecord(), sql);
            if (resultValue == null)
            {
                dgv_资金流动表.DataSource = null;
            }
            else
            {
                dgv_资金流动表.DataSource = resultValue.Tables[0];
                // The row count is read after binding, so it reflects the table just assigned; the
                // three totals come from named columns of the same table.
                string str = "列数：" + dgv_资金流动表.Rows.Count.ToString()
                    + "   出账金额合计：" + resultValue.Tables[0].GetDecimal("sum_money").ToString("f2")
                    + "   住院号数：" + resultValue.Tables[0].GetDecimal("住院号数").ToString("f2")
                    + "   病人数：" + resultValue.Tables[0].GetDecimal("病人数").ToString("f2");
                txt_Sum资金流动表.Text = str;
            }
        }
        #region 处理dgv_资金统计表

        #region 设置dgv_资金统计表格式
        /// <summary>
        /// 设置dgv_资金统计表格式
        /// </summary>
        /// <param name="dataTable"></param>
        private void setDgv_金额格式(DataTable dataTable)
        {
            // Grid columns are indexed by position, so this must run after the table is bound,
            // when the grid has a column for each table column.
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                dgv_资金统计表.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv_资金统计表.Columns[i].DefaultCellStyle.Format = "f2";
            }
        }
        #endregion

        #region 按月统计（按时间算）
        string getCond_资金统计表_按月统计()
        {
            string resultValue = null;
            string moneyCond = null;
            string numberCond = null;
            string columnsCond = null;
            string columnName = null;
            string[] columns = null;

            // The statement ends partway through a condition on the month expression; the IN list
            // built below completes it.
            resultValue = "select transact_medical_name as 项目名称, to_char(transact_date, 'YYYY-MM') as 月份, transact_number as 数量, transact_summoney as 金额 from transact_data where to_char(transact_date, 'YYYY-MM')";
            moneyCond = " and transact_summoney != 0";
            numberCond = " and transact_number != 0";
            // The list starts with an empty literal so it stays valid SQL when nothing is
            // selected. For example, "a,,b'c" becomes ('','a','b''c'): the blank entry is skipped
            // and the quote is doubled.
            columnsCond = "(''";
            columns = _ColumnNames_资金使用统计.Split(',');

            for (int i = 0; i < columns.Length; i++)
            {
                columnName = columns[i];
                if (columnName.Trim() == "")
                    continue;
                columnsCond = columnsCond + ",'" + columnName.Replace("'", "''") + "'";
            }
            columnsCond = columnsCond + ")";

            resultValue = resultValue + " in " + columnsCond;
            // Zero-amount rows are dropped only when "金额" is an exact entry in the selection, and
            // zero-quantity rows only when "数量" is. Here != 0 keeps negative values.
            resultValue = resultValue + " and transact_medical_name != '就诊费'" + (iscolumnsName("金额", _ColumnNames_资金使用统计) ? moneyCond : "");
            resultValue = resultValue + " and (sign = '收入' or sign = '出账')" + (iscolumnsName("数量", _ColumnNames_资金使用统计) ? numberCond : "");
            resultValue = resultValue + " and cast(to_char(transact_date, 'YYYYMMDD') as integer) >= " + dtp_资金使用统计._BeginDate.ToString("yyyyMMdd");
            resultValue = resultValue + " and cast(to_char(transact_date, 'YYYYMMDD') as integer) <= " + dtp_资金使用统计._EndDate.ToString("yyyyMMdd");

            return resultValue;
        }
        #endregion

        #region 按经营分类统计
        string getCond_资金统计表_按经营分类统计()
        {
            string resultValue = null;
            string moneyCond = null;
            string numberCond = null;
            string columnsCond = null;
            string columnName = null;
            string[] columns = null;

            // Here the IN list completes a condition on transact_direction, and the amount column
            // is named 总金额 rather than 金额.
            resultValue = "select transact_medical_name as 项目名称, transact_direction as 经营分类, transact_number as 数量, transact_summoney as 总金额 from transact_data where transact_direction";
            // Unlike the month query, > 0 also excludes negative amounts and quantities.
            moneyCond = " and transact_summoney > 0";
            numberCond = " and transact_number > 0";
            columnsCond = "(''";
            columns = _ColumnNames_资金使用统计.Split(',');

            for (int i = 0; i < columns.Length; i++)
            {
                columnName = columns[i];
                if (columnName.Trim() == "")
                    continue;
                columnsCond = columnsCond + ",'" + columnName.Replace("'", "''") + "'";
            }
            columnsCond = columnsCond + ")";

            resultValue = resultValue + " in " + columnsCond;
            resultValue = resultValue + " and transact_medical_name != '就诊费'" + (iscolumnsName("金额", _ColumnNames_资金使用统计) ? moneyCond : "");
            resultValue = resultValue + " and (sign = '收入' or sign = '出账')" + (iscolumnsName("数量", _ColumnNames_资金使用统计) ? numberCond : "");
            resultValue = resultValue + " and cast(to_char(transact_date, 'YYYYMMDD') as integer) >= " + dtp_资金使用统计._BeginDate.ToString("yyyyMMdd");
            resultValue = resultValue + " and cast(to_char(transact_date, 'YYYYMMDD') as integer) <= " + dtp_资金使用统计._EndDate.ToString("yyyyMMdd");

            return resultValue;
        }
        #endregion

        private void btn_查询_资金使用统计_Click(object sender, EventArgs e)
        {
            DataSet dataDS = null;
            DataTable dataTable = null;

            // Only the exact text "分月统计" selects the month query; any other text, including empty,
            // runs the category query.
            if (cb_分类统计.Text == "分月统计")
            {
                dataDS = DbHelperSQL.QueryCustom(DbHelperSQL.GetDefaultDb(), this.getCond_资金统计表_按月统计(), "", false);
                if (dataDS != null)
                    dataTable = this.convertColumnRowForDataTable(dataDS.Tables[0], _ColumnNames_资金使用统计, "点击行项目");
            }
            else
            {
                dataDS = DbHelperSQL.QueryCustom(DbHelperSQL.GetDefaultDb(), this.getCond_资金统计表_按经营分类统计(), "", false);
                if (dataDS != null)
                    dataTable = dataDS.Tables[0];
            }

            // A null result clears both the grid and the summary, and returns before any column
            // formatting.
            if (dataTable == null)
            {
                dgv_资金统计表.DataSource = null;
                txt_资金使用统计.Text = "";
                return;
            }
            else
            {
                // The previous binding is cleared before the new table is assigned.
                dgv_资金统计表.DataSource = null;
                dgv_资金统计表.DataSource = dataTable;

                txt_资金使用统计.Text = "列数：" + dgv_资金统计表.Rows.Count.ToString();

                // The summary keys differ by mode because the two queries alias the amount as 金额
                // and 总金额.
                if (cb_分类统计.Text == "分月统计")
                {
                    txt_资金使用统计.Text = txt_资金使用统计.Text + "   数量：" + dataTable.GetDecimal("数量").ToString("f2");
                    txt_资金使用统计.Text = txt_资金使用统计.Text + " 金额：" + dataTable.GetDecimal("金额").ToString("f2");
                }
                else
                {
                    txt_资金使用统计.Text = txt_资金使用统计.Text + "   金额：" + dataTable.GetDecimal("总金额").ToString("f2");
                }
            }

            // Every column is set to right-aligned "f2" first; the name columns below then
            // override alignment and width.
            this.setDgv_金额格式(dataTable);

            if (dgv_资金统计表.Columns.Contains("点击行项目"))
            {
                // The column is frozen only in month mode. It is moved to display index 0, but
                // when 项目名称 also exists, that column's later assignment takes index 0.
                dgv_资金统计表.Columns["点击行项目"].Frozen = cb_分类统计.Text == "分月统计";
                dgv_资金统计表.Columns["点击行项目"].DisplayIndex = 0;
                dgv_资金统计表.Columns["点击行项目"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv_资金统计表.Columns["点击行项目"].Width = 75;
            }
            //设置项目名称的宽度
            if (dgv_资金统计表.Columns.Contains("项目名称"))
            {
                dgv_资金统计表.Columns["项目名称"].DisplayIndex = 0;
                dgv_资金统计表.Columns["项目名称"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgv_资金统计表.Columns["项目名称"].Width = 150;
            }
            if (dgv_资金统计表.Columns.Contains("总金额")) dgv_资金统计表.Columns["总金额"].Width = 150;
        }
        #endregion

        /// <summary>
        /// 选择统计列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_选择项目_资金使用统计_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current selection. The stored selection changes and the
            // query re-runs only on OK, so Cancel leaves everything as it was.
            FrmD_选择经营分类 frmD = new FrmD_选择经营分类();
            frmD._ColumnNames = _ColumnNames_资金使用统计;

            if (frmD.ShowDialog() == DialogResult.OK)
            {
                _ColumnNames_资金使用统计 = frmD._ColumnNames;
                btn_查询_资金使用统计.PerformClick();
            }
        }

        /// <summary>
        /// 统计类型更换，按更新下拉类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_分类统计_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching mode re-queries at once with the same dates and selection, so the grid
            // never shows results from the other mode.
            btn_查询_资金使用统计.PerformClick();
        }
    }
}
