/*
 * Queries all transfer detail rows for the detail tab, and reloads the selected ticket's lines
 * whenever the ticket grid's current cell changes.
 */
using System;
using System.Data;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 调库查询:全部调库明细和选中调库单的明细
    /// </summary>
    public partial class FrmQ_调库查询
    {
        private bool _IsHave_进价利润查看权;

        /// <summary>
        /// 按明细页的条件查全部调库明细
        /// </summary>
        void RefreshData_AllMingXi()
        {
            db_Zhang_To obj = new db_Zhang_To();
            DataSet ds = obj.GetSqlDataSet(obj.Sql_SearchAll(getMingXiCond()));
            // A null result clears the grid instead of indexing Tables[0].
            dgv_全部明细.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void dgv_票_CurrentCellChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }
    }
}
