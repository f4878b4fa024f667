/*
 * Shows a supplier purchase ranking with the invoices or payable records of the selected supplier.
 * Clicking the query button copies the ranking date range into dtp_供应商排行_票 and loads the ranking
 * from a db_Supplier request via Public.WsRequest. Selecting a ranking row loads a lower grid for
 * that supplier. Which grid loads depends on the radio button: dgv_票 from db_Piao_In, or dgv_明细
 * from db_YingSF_rec. The fields _str_供应商ID_票 and _str_供应商ID_明细 record which supplier each lower
 * grid was last loaded for, so switching radio buttons reloads only a stale grid. Both lower grids
 * write their totals to the shared txt_合计票.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Parameters;
using Finance;

namespace DataQuery
{
    public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
    {
        //刷新供应商排行表格
        private void Refresh_供应商排行()
        {
            // A null DataSet clears the grid and the summary, so rows from an earlier query are
            // not left showing.
            System.Data.DataSet ds = Public.WsRequest(new db_Supplier(), this.getCond_供应商排行());

            if (ds == null)
            {
                this.dgv_供应商排行.DataSource = null;
                this.txt_供应商排行.Text = "";
                return;
            }
            this.dgv_供应商排行.DataSource = ds.Tables[0].DefaultView;
            // The summary counts the bound rows and sums the purchase and notPurchase columns to
            // two decimals, so a sum of 1234.5 shows as 1234.50.
            this.txt_供应商排行.Text = "共 " + this.dgv_供应商排行.RowCount + " 条记录，其中已购入 " + this.dgv_供应商排行.GetSum("purchase", "").ToString("#0.00") + " 元，未购入 " + this.dgv_供应商排行.GetSum("notPurchase", "").ToString("#0.00");
        }

        //刷新应收记录表格
        private void Refresh_DGV明细()
        {
            // Without a current ranking cell there is no supplier ID to filter by, so the grid
            // keeps its old content.
            if (this.dgv_供应商排行.CurrentCell == null) return;
            string[] param = new string[5];
            param[0] = "";
            // The condition puts the end date before the begin date, both as yyyy-MM-dd, followed
            // by the current row's 供应商ID. Refresh_DGV票 builds it the same way. Both read
            // dtp_供应商排行_票, so the lower grids use the dates copied at the last query click.
            param[1] = this.dtp_供应商排行_票._EndDate.ToString("yyyy-MM-dd");
            param[2] = "";
            param[3] = this.dtp_供应商排行_票._BeginDate.ToString("yyyy-MM-dd");
            param[4] = "";
            string str_条件 = string.Concat(param);
            str_条件 = str_条件 + "" + this.dgv_供应商排行.CurrentCell.OwningRow.Cells["供应商ID"].Value.ToString();
            str_条件 = str_条件 + "";
            // The result goes to dgv_明细, and its totals overwrite txt_合计票, which the invoice grid
            // also uses.
            System.Data.DataSet ds = Public.WsRequest(new db_YingSF_rec(), str_条件);
            if (ds == null)
            {
                this.dgv_明细.DataSource = null;
                this.txt_合计票.Text = "";
                return;
            }
            this.dgv_明细.DataSource = ds.Tables[0].DefaultView;
            this.txt_合计票.Text = "共 " + this.dgv_明细.RowCount.ToString() + " 条记录，合计票 " + this.dgv_明细.GetSum("PiaoMoney", "").ToString("#0.00") + " 元，合计进货 " + this.dgv_明细.GetSum("JinHuo", "").ToString("#0.00") + " 元 。";
        }

        //刷新票表格
        private void Refresh_DGV票()
        {
            if (this.dgv_供应商排行.CurrentCell == null) return;
            string[] param = new string[5];
            param[0] = "";
            param[1] = this.dtp_供应商排行_票._EndDate.ToString("yyyy-MM-dd");
            param[2] = "";
            param[3] = this.dtp_供应商排行_票._BeginDate.ToString("yyyy-MM-dd");
            param[4] = "";
            string str_条件 = string.Concat(param);
            str_条件 = str_条件 + "" + this.dgv_供应商排行.CurrentCell.OwningRow.Cells["供应商ID"].Value.ToString();
            str_条件 = str_条件 + "";

            System.Data.DataSet ds = Public.WsRequest(new db_Piao_In(), str_条件);
            // Unlike the detail refresh, an empty first table is treated like a failed request and
            // clears the grid.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                this.dgv_票.DataSource = null;
                this.txt_合计票.Text = "";
                return;
            }
            this.dgv_票.DataSource = ds.Tables[0].DefaultView;

            // This summary also reports the TuiHuo total, which the detail summary does not.
            this.txt_合计票.Text = "共 " + this.dgv_票.RowCount + " 条记录，合计票 " + this.dgv_票.GetSum("PiaoMoney", "").ToString("#0.00") + " 元，合计进货 " + this.dgv_票.GetSum("JinHuo", "").ToString("#0.00") + " 元，合计退货 " + this.dgv_票.GetSum("TuiHuo", "").ToString("#0.00") + " 元";
        }
        //-------------------------------除初始化、动态生成控件以外的函数或事件--------------

        private void btn_查询_供应商排行_Click(object sender, EventArgs e)
        {
            // The lower grids take the range that produced the ranking, not whatever the ranking
            // pickers show later.
            this.dtp_供应商排行_票._EndDate = this.dtp_供应商排行._EndDate;
            this.dtp_供应商排行_票._BeginDate = this.dtp_供应商排行._BeginDate;
            this.Refresh_供应商排行();
            // Clearing both cached IDs makes the next radio switch reload its grid instead of
            // reusing old rows.
            this._str_供应商ID_票 = this._str_供应商ID_明细 = "";
        }

        private void dgv_供应商排行_SelectionChanged(object sender, EventArgs e)
        {
            // Only the grid for the checked radio button is refreshed. The other grid's cached ID
            // stays behind, so its radio handler can see that it is stale.
            if (this.dgv_供应商排行.CurrentCell == null) return;
            if (this.rb_列票.Checked)
            {
                this._str_供应商ID_票 = this.dgv_供应商排行.CurrentCell.OwningRow.Cells["供应商ID"].Value.ToString();
                this.Refresh_DGV票();
            }
            else
            {
                this._str_供应商ID_明细 = this.dgv_供应商排行.CurrentCell.OwningRow.Cells["供应商ID"].Value.ToString();
                this.Refresh_DGV明细();
            }
        }

        private void dgv_票_DoubleClick(object sender, EventArgs e)
        {
            while (this.dgv_票.RowCount < 1) return;
            if (this.dgv_票.SelectedCells.Count < 1) return;
            set_显示票明细();
        }

        private void dgv_票_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            while (this.dgv_票.RowCount < 1) return;
            if (this.dgv_票.SelectedCells.Count < 1) return;
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            if (this.dgv_票.Columns[e.ColumnIndex].Name != "") return;
            set_显示票明细();
        }

        void set_显示票明细()
        {
            // The ID is taken from the row of the first selected cell and passed through
            // Frame.DataType.strToInt and back to text for the dialog.
            string ID = this.dgv_票.SelectedCells[0].OwningRow.Cells["票ID"].Value.ToString();
            FrmD_PiaoDetail f = new FrmD_PiaoDetail();
            f._票ID = Frame.DataType.strToInt("" + ID + "").ToString();
            // The dialog opens modally as an incoming invoice, and this form waits until it
            // closes.
            f._票类型 = FrmD_PiaoDetail.PiaoType.进;
            f.ShowDialog();
        }

        private void rb_列票_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio handlers set each other's Checked. Assigning a value a button already
            // has raises no event, so the calls stop after one round.
            if (this.rb_列票.Checked)
            {
                this.rb_列明细.Checked = false;
                this.dgv_票.Visible = true;
                this.dgvToolButton_票.Visible = true;
                this.dgv_明细.Visible = false;
                this.dgvToolButton_明细.Visible = false;

                if (this.dgv_供应商排行.CurrentCell == null) return;
                // The invoice grid reloads only when it was last loaded for another supplier.
                // Otherwise only the summary is rewritten, because txt_合计票 may still hold the
                // detail totals.
                if (this._str_供应商ID_票 != this.dgv_供应商排行.CurrentCell.OwningRow.Cells["供应商ID"].Value.ToString())
                {
                    this.Refresh_DGV票();
                    this._str_供应商ID_票 = this.dgv_供应商排行.CurrentCell.OwningRow.Cells["供应商ID"].Value.ToString();
                }
                else
                {
                    this.txt_合计票.Text = "共 " + this.dgv_票.RowCount + " 条记录，合计票 " + this.dgv_票.GetSum("PiaoMoney", "").ToString("#0.00") + " 元，合计进货 " + this.dgv_票.GetSum("JinHuo", "").ToString("#0.00") + " 元，合计退货 " + this.dgv_票.GetSum("TuiHuo", "").ToString("#0.00") + " 元";
                }
            }
            else
            {
                this.rb_列明细.Checked = true;
                this.dgv_票.Visible = false;
                this.dgvToolButton_票.Visible = false;
                this.dgv_明细.Visible = true;
                this.dgvToolButton_明细.Visible = true;
            }
        }

        private void rb_列明细_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rb_列明细.Checked)
            {
                this.rb_列票.Checked = false;
                this.dgv_票.Visible = false;
                this.dgvToolButton_票.Visible = false;
                this.dgv_明细.Visible = true;
                this.dgvToolButton_明细.Visible = true;

                if (this.dgv_供应商排行.CurrentCell == null) return;
                // The detail grid uses the same staleness check as the invoice branch, against
                // _str_供应商ID_明细.
                if (this._str_供应商ID_明细 != this.dgv_供应商排行.CurrentCell.OwningRow.Cells["供应商ID"].Value.ToString())
                {
                    this.Refresh_DGV明细();
                    this._str_供应商ID_明细 = this.dgv_供应商排行.CurrentCell.OwningRow.Cells["供应商ID"].Value.ToString();
                }
                else
                {
                    // This restores the detail totals in the shared text box after the invoice
                    // view overwrote them.
                    this.txt_合计票.Text = "共 " + this.dgv_明细.RowCount.ToString() + " 条记录，合计票 " + this.dgv_明细.GetSum("PiaoMoney", "").ToString("#0.00") + " 元，合计进货 " + this.dgv_明细.GetSum("JinHuo", "").ToString("#0.00") + " 元 。";
                }
            }
            else
            {
                this.rb_列票.Checked = true;
                this.dgv_票.Visible = true;
                this.dgvToolButton_票.Visible = true;
                this.dgv_明细.Visible = false;
                this.dgvToolButton_明细.Visible = true;
            }
        }
    }
}
