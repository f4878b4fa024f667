/*
 * Fills the detail grids of this query form. The full-detail grid is loaded from a condition
 * query, and moving the current cell in the ticket grid reloads the detail view.
 */
using System;
using System.Data;

namespace DataQuery
{
    /// <summary>
    /// 报损报溢查询:全部明细和选中单据的明细
    /// </summary>
    public partial class FrmQ_报损报溢查询
    {
        /// <summary>
        /// 打开时的查询方式:"报溢"、"生产领料",其余按日期
        /// </summary>
        public string _cb_类型;

        /// <summary>
        /// 按明细页的条件查全部报损报溢明细
        /// </summary>
        private void RefreshData_AllMingXi()
        {
            DataSet ds = new Parameters.db_Zhang_In().Select_db_ZhangByCond(getCond_明细());
            // A null DataSet clears the grid; otherwise only the first table is shown.
            dgv_全部明细.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void dgv_票_CurrentCellChanged(object sender, EventArgs e)
        {
            // Runs on every current-cell move, so the detail reload follows the selected ticket
            // row.
            RefreshData_MingXi();
        }
    }
}
