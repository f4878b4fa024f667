/*
 * Fills two tabs of the stock query form, lets the user view serial numbers and product pictures
 * for the selected row, and loads each tab lazily. The overstock tab filters current stock by
 * entry date and quantity. The grouping tab reads either a customer view or a supplier view,
 * limited to one warehouse when the user has no all-warehouse right. Both tabs write a row count
 * and sums into a summary box and copy it to their toolbar's Excel caption. Money totals are added
 * only when the "库存查询"/"查看金额" right is held.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
namespace DataQuery
{
    public partial class FrmQ_NowLib : Frame.FrmBaseFrame
    {
        #region 积压商品
        /// <summary>
        /// Builds a where clause for db_NowLib.Query from the day and quantity text boxes and the
        /// warehouse combo.
        /// </summary>
        private void refreshData_积压商品()
        {
            // Both values are converted directly from the text boxes, so non-numeric text throws
            // here before any query runs.
            decimal decStockNum = Convert.ToDecimal(this.txt_库存数.Text);
            int Day = Convert.ToInt32(this.txt_天数积压.Text);

            // The cutoff is the end of the day Day days before today, for example 30 days back at
            // 23:59:59. StockNum must be strictly greater, so a threshold of 0 keeps only rows
            // with positive stock.
            string condition = "where convert(datetime,RukuDate,120)< '" + DateTime.Now.AddDays(-Day).ToString("yyyy-MM-dd 23:59:59") + "'  and StockNum>" + decStockNum.ToString();
            if (this.cb_仓库.Text != "全部")
            {
                // Any entry other than "全部" narrows the query to that warehouse's ckID.
                condition += " and ckID='" + Convert.ToInt32(this.cb_仓库.SelectedValue) + "'";
            }
            DataSet ds = new Parameters.db_NowLib().Query(condition);

            // A null DataSet clears both the grid and the summary, so stale rows are never left
            // showing.
            if (ds == null)
            {
                this.dgv_积压商品.DataSource = null;
                this.txt_合计积压.Text = null;
            }
            else
            {
                this.dgv_积压商品.DataSource = ds.Tables[0];
                this.txt_合计积压.Text = "共" + this.dgv_积压商品.Rows.Count + "条  库存合计:" + this.dgv_积压商品.GetSum("StockNum", "").ToString("0.00");
                if (RightManage.RightCheck.IsHaveRight("库存查询", "查看金额"))
                {
                    string col = "AVSP";
                    this.txt_合计积压.Text = this.txt_合计积压.Text + "  总计合计(含赠品):" + this.dgv_积压商品.GetSum(col, "").ToString("0.00") + "元";
                }
            }
            // Copied after both branches so the Excel export caption always matches the summary
            // text, even when it is empty.
            this.btn_工具积压.ExcelCaption = this.txt_合计积压.Text;

        }
        /// <summary>
        /// Collects serial numbers for the current row of whichever grid the radio buttons select,
        /// then shows them in FrmD_QuerySerial.
        /// </summary>
        private void btn_序列号_Click(object sender, EventArgs e)
        {
            string str_流水号 = "";
            int list行 = 0, list列 = 0;
            string strSQL = "";
            Parameters.os_NowLib_serial os = null;
            Parameters.o_NowLib_serial[] objs;
            Parameters.o_NowLib_serial o = null;
            Common.FrmD_QuerySerial frm = null;
            if (this.radio_明细查询.Checked)
            {
                this.dgv_明细.EndEdit();
                if (this.dgv_明细.RowCount < 1 || this.dgv_明细.CurrentRow == null)
                {
                    // With no rows or no current row, the method returns early and no dialog
                    // opens.
                    return;
                }
                list行 = Convert.ToInt32(this.dgv_明细.CurrentRow.Cells["code"].Value);
                list列 = Convert.ToInt32(this.dgv_明细.CurrentRow.Cells["RecordID"].Value);
                // A filter is built only when at least one of the two row values is positive.
                // Otherwise strSQL stays empty and the dialog opens with no serials.
                if (list列 > 0 || list行 > 0)
                {
                    strSQL = "NowStockView where 买出流水号=" + list行 + " and code=" + list列;
                }
            }
            else
            {
                this.dgv_汇总.EndEdit();
                if (this.dgv_汇总.RowCount < 1 || this.dgv_汇总.CurrentRow == null)
                {
                    return;
                }
                list行 = Convert.ToInt32(this.dgv_汇总.CurrentRow.Cells["code"].Value);
                if (list行 > 0)
                {
                    strSQL = "NowStockView where 买出流水号=" + list行;
                }
            }
            if (strSQL != "")
            {
                os = Parameters.os_NowLib_serial.Query(strSQL);
                if (os != null)
                {
                    objs = os.objs;
                    for (int i = 0; i < objs.Length; i++)
                    {
                        o = objs[i];
                        // Each serial gets a leading comma, so serials A1 and B2 give ",A1,B2".
                        str_流水号 += ("," + o.序列号);
                    }
                }
            }
            frm = new Common.FrmD_QuerySerial();
            frm._str_序列号 = str_流水号;
            frm.ShowDialog();
        }
        #endregion
        #region 分组统计
        /// <summary>
        /// The grid's first header is taken from the combo value, and that value also picks the
        /// view to query.
        /// </summary>
        private void refreshData_分组统计()
        {
            this.dgv_分组统计.Columns[0].HeaderText = this.cb_分组.SelectedValue.ToString();
            string strDealerSQL = "select * from DealerQuery";
            string strCustomerSQL = "select * from CustomerAndSaleQuery";

            // The warehouse limit applies only without the all-warehouse right and when LimitLibID
            // is non-zero.
            if (!this._ISHave_全仓库查询权 && Frame.global_Set.LimitLibID != 0)
            {
                strDealerSQL = strDealerSQL + " where ckID=" + Frame.global_Set.LimitLibID.ToString();
                strCustomerSQL = strCustomerSQL + " where ckID=" + Frame.global_Set.LimitLibID.ToString();
            }

            DataSet ds = null;
            System.Data.DataTable dt = null;

            if (this.cb_分组.SelectedValue.ToString() == "客户名称")
            {//查客户经
                ds = new Parameters.db_NowLib().QuerySQL(strCustomerSQL); dt = ds == null ? null : ds.Tables[0];
            }
            else if (this.cb_分组.SelectedValue.ToString() == "供应商")
            {//查供应商
                ds = new Parameters.db_NowLib().QuerySQL(strDealerSQL);
                if (ds != null)
                {
                    dt = ds.Tables[0];
                }
            }

            // A combo value matching neither branch leaves dt null, which clears the grid here.
            if (dt == null)
            {
                this.dgv_分组统计.DataSource = null;
                this.txt_合计分组.Text = null;
            }
            else
            {
                this.dgv_分组统计.DataSource = dt;
                this.txt_合计分组.Text = this.dgv_分组统计.RowCount.ToString() + "条  合计:" + this.dgv_分组统计.GetSum("AVB", "").ToString("0.00");
                if (RightManage.RightCheck.IsHaveRight("库存查询", "查看金额"))
                {
                    this.txt_合计分组.Text = this.txt_合计分组.Text + "  金额合计:" + this.dgv_分组统计.GetSum("AVSP", "").ToString("0.00") + "元";
                }
                // FormatColumn runs after the sums are read.
                this.dgv_分组统计.FormatColumn("AVB");
            }
            this.btn_工具.ExcelCaption = this.txt_合计分组.Text;
        }
        private void cb_分组_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refreshData_分组统计();
        }

        #endregion
        /// <summary>
        /// Each tab is filled only the first time it is shown, or while its grid is still empty.
        /// This keeps the user's results when they switch back to a tab.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (this.tabControl1.SelectedTab == this.tabItem1)
            {                
                if (this.dgv_明细.Rows.Count < 1)
                {
                    this.RefreshData();
                }               
            }
            else if (this.tabControl1.SelectedTab == this.tabItem2)
            {
                if (this.dgv_积压商品.Rows.Count < 1)
                {
                    this.refreshData_积压商品();
                }
            }
            else if (this.tabControl1.SelectedTab == this.tabItem3)
            {                             
                if (this.dgv_分组统计.Rows.Count < 1)
                {
                    // Changing SelectedIndex raises cb_分组_SelectedIndexChanged, and that handler
                    // does the refresh. If the index is already 0, no event is raised.
                    this.cb_分组.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// While the picture window is open, moving the current cell clicks the picture button
        /// again, so the picture follows the selection.
        /// </summary>
        private void dgv_明细_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this._FrmD_商品图片 != null&&this._FrmD_商品图片.Visible == true)
            {
                this.btn_显示图片.PerformClick();
            }
        }

        private void dgv_汇总_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this._FrmD_商品图片 != null&&this._FrmD_商品图片.Visible ==true )
            {
                this.btn_显示图片.PerformClick();
            }
        }

        private void btn_显示图片_Click(object sender, System.EventArgs e)
        {
            // The picture form is created once and owned by this form. Later clicks reuse the same
            // instance.
            if (_FrmD_商品图片 == null)
            {
                _FrmD_商品图片 = new FrmD_商品图片();
                _FrmD_商品图片._groupName = this.MdiParent.GetType().FullName;
                this.AddOwnedForm(_FrmD_商品图片);
            }

            // The code comes from the summary grid or the detail grid, according to the radio
            // choice. It is an empty string when that grid has no current row.
            string str_productCode = this.radio_汇总查询.Checked == true ? (this.dgv_汇总.CurrentRow == null ? "" : this.dgv_汇总.CurrentRow.Cells["code"].Value.ToString()) : (this.dgv_明细.CurrentRow == null ? "" : this.dgv_明细.CurrentRow.Cells["code"].Value.ToString());
            _FrmD_商品图片.Show_图片(str_productCode);
            _FrmD_商品图片.Visible = true;
            Frame.PublicFrm.allForgrondWindow(this);
        }
    }
}
