/*
 * Runs the collections tab and the summary-grid events of the salesperson report. Selecting a
 * commission row calls Refresh_收款明细, which builds a date-range-and-ticket filter with
 * getCond_收款明细, runs the query through db_Piao_Out, binds the first table and writes a totals
 * line. The detail buttons read the current row of their grid and open a modal detail dialog, and
 * double-clicking a grid clicks its button through PerformClick. Selecting a row in the main grid
 * refreshes the sales views chosen by _Type_提成方式, and the remaining members show or hide the
 * formula help panel or highlight one grid column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Finance;

using Parameters;

namespace DataQuery
{
    public partial class FrmQ_业务员报表
    {

        #region 收款
        /// <summary>
        /// Builds the extra WHERE text for the selected commission row: the date range (both ends
        /// taken, as the summary takes them) plus that row's ticket ID. Single quotes in the ID are
        /// doubled so the value stays inside its SQL string literal.
        /// </summary>
        private string getCond_收款明细()
        {
            // Both ends come from the same picker, and only their yyyy-MM-dd text goes into the
            // condition, so the time of day is dropped.
            DateTime dt1 = dtp_日期1._BeginDate;
            DateTime dt2 = dtp_日期1._EndDate;
            string[] s = new string[]
            {
                "and ps._Time>='",
                dt1.ToString("yyyy-MM-dd"),
                "' and ps._Time<='",
                dt2.ToString("yyyy-MM-dd"),
                "' and pi._ticketID ='",
                dgv_收款提成.CurrentRow.Cells["收款票ID"].Value.ToString().Replace("'", "''"),
                "'"
            };
            return String.Concat(s);
        }
        void Refresh_收款明细()
        {
            // getCond_收款明细 reads CurrentRow and the 收款票ID cell directly, so these two guards keep
            // it from running on a missing row or an empty cell.
            if (dgv_收款提成.CurrentRow == null)
            { return; }
            if (dgv_收款提成.CurrentRow.Cells["收款票ID"].Value == null)
            { return; }
            System.Data.DataSet ds = new Parameters.db_Piao_Out().Select_一业务员某月销售(getCond_收款明细());
            // Clearing both the grid and the totals text keeps rows from the previously selected
            // commission row from staying on screen.
            if (ds == null)
            {
                dgv_收款明细.DataSource = null;
                txt_收款明细.Text = "";
                return;
            }
            dgv_收款明细.DataSource = ds.Tables[0];
            // Both sums are formatted with "0.00", so a sum of 170.5 is shown as 170.50.
            txt_收款明细.Text = "合计 : 共 " +dgv_收款明细.RowCount + " 笔，钱：" +
                          dgv_收款明细.GetSum("_实收款项", "").ToString("0.00") + " 元 重：" +
                          dgv_收款明细.GetSum("_总重", "").ToString("0.00") + " 克";
        }

        private void btn_收款明细_Click(object sender, EventArgs e)
        {
            string str_ID;
             Finance.FrmD_YingSF_PiaoDetail frm;
            if (dgv_收款明细.CurrentRow == null) return;
            if (dgv_收款明细.CurrentRow.Cells["ID"].Value == null) return;

            // The ID comes from CurrentRow, as the other values do, so all name the same row.
            str_ID = dgv_收款明细.CurrentRow.Cells["_票内单据ID"].Value.ToString();
            // Entries marked 期初 or 转入 get a message instead of a dialog, and the value is trimmed
            // first so padded text still matches.
            if (str_ID.Trim() == "期初" || str_ID.Trim() == "转入")
            {
                MessageBox.Show(str_ID + " 没有明细");
                return;
            }
            frm = new FrmD_YingSF_PiaoDetail();
            // The dialog takes the row's 收款或付款 and ID as strings, and ShowDialog blocks until it
            // closes.
            frm._收款或付款 = dgv_收款明细.CurrentRow.Cells["收款或付款"].Value.ToString();
            frm._付款记录ID = dgv_收款明细.CurrentRow.Cells["ID"].Value.ToString();
            frm.ShowDialog();
        }

        private void btn_销售票_Click(object sender, EventArgs e)
        {
            if (dgv_销售票.CurrentRow == null) return;
            string str_ID;

            FrmD_PiaoDetail frm;
            if (dgv_销售票.CurrentRow.Cells["票ID"].Value == null) return;

            str_ID = dgv_销售票.CurrentRow.Cells["票ID"].Value.ToString();
            // A blank or whitespace-only ticket ID returns without any message.
            if (str_ID.Trim() == "") return;
            frm = new FrmD_PiaoDetail();
            frm._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
            frm._票ID = str_ID;

            frm.ShowDialog();
        }

        #endregion
        #region 汇总
        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // 按总金额 (the default commission method) takes the same path as the two profit/price-limit
            // methods. Any other value refreshes nothing.
            if (_Type_提成方式 == Type_提成计算.按总金额 || _Type_提成方式 == Type_提成计算.按优惠后利润 || _Type_提成方式 == Type_提成计算.按商品普通限价)
            {
                Refresh_销售票();
                Refresh_销售明细();
            }
            // This check is separate from the one above and uses its own refresh method for the
            // after-collection profit method.
            if (_Type_提成方式 == Type_提成计算.按收款后单据的利润)
            {
                Refresh销售票_按收款后单据的利润();
            }
        }
        private void dgv_销售票_DoubleClick(object sender, EventArgs e)
        {
            btn_销售票明细.PerformClick();
        }

        private void dgv_收款明细_DoubleClick(object sender, EventArgs e)
        {
            btn_收款明细的明细.PerformClick();
        }

        private void dgv_收款提成_SelectionChanged(object sender, EventArgs e)
        {
            Refresh_收款明细();
        }
        private void btn_计算公式说明_Click(object sender, EventArgs e)
        {
            panel_公式说明.Visible = true;
            // BringToFront draws the panel above the controls it overlaps.
            panel_公式说明.BringToFront();
        }

        private void panel_公式说明_Leave(object sender, EventArgs e)
        {
            // Moving focus away from the panel hides it, as the close button does.
            panel_公式说明.Visible = false;   
        }
         void Dgv_加粗字体(DataGridViewEx dgv_Main, string str_列名)
        {
             #region 标题加粗
             Font ft示例; Font ft加粗;
             // Every column except 合计 and 各种比 is reset to regular black text, so a column
             // highlighted by an earlier call loses that highlight, while those two columns keep
             // their current style.
             for (int n = 0; n < dgv_Main.Columns.Count; n++)
             {
                 if (dgv_Main.Columns[n].Name == "合计")
                 {
                     continue;
                 }
                 if (dgv_Main.Columns[n].Name == "各种比")
                 {
                     continue;
                 }
                 ft示例 = new Font(dgv_Main.Font, FontStyle.Regular);
                 dgv_Main.Columns[n].DefaultCellStyle.Font = ft示例;
                 dgv_Main.Columns[n].DefaultCellStyle.ForeColor = Color.Black;
                 dgv_Main.Columns[n].DefaultCellStyle.SelectionForeColor = Color.Black;
             }

             ft加粗 = new Font(dgv_Main.Font, FontStyle.Bold);
             // The named column is set bold and blue both normally and when selected, and this
             // applies even if it is 合计 or 各种比.
             dgv_Main.Columns[str_列名].DefaultCellStyle.Font = ft加粗;
             dgv_Main.Columns[str_列名].DefaultCellStyle.ForeColor = Color.Blue;
             dgv_Main.Columns[str_列名].DefaultCellStyle.SelectionForeColor = Color.Blue;

            #endregion

        }

        #endregion

        private void bnt_关闭帮助_Click(object sender, EventArgs e)
        {
            panel_公式说明.Visible = false;
        }

    }

}
