/*
 * Runs when Query_销售明细 fires its query event, loading all matching detail rows into dgv_全部明细, and
 * calls RefreshData_MingXi whenever dgv_票's current cell changes.
 */
using System;
using System.Data;

namespace DataQuery
{
    /// <summary>
    /// 网店销售查询:全部明细和选中单据的明细
    /// </summary>
    public partial class FrmQ_网店销售查询
    {
        private bool _IsHave_进价利润查看权;
        private bool _ISHave_全仓库查询权;

        /// <summary>
        /// 按明细页的条件查全部网店销售明细
        /// </summary>
        void RefreshData_AllMingXi()
        {
            DataSet ds = new Parameters.db_Piao_Out().run明细(getMingXiCond());
            // A null result clears the grid instead of throwing; otherwise only the first table is
            // bound.
            dgv_全部明细.DataSource = ds == null ? null : ds.Tables[0];
        }

        private void dgv_票_CurrentCellChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }
    }
}
