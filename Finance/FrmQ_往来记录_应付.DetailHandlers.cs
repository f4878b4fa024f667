/*
 * Handles the payable ledger grid dgv_往来. Clicking a row's 收款或付款 cell opens the payment record or
 * invoice behind that row. Clicking any column header greys out the cells a row has no invoice or
 * payment for, and fills 备注 with the invoice numbers linked to each payment. A button looks up the
 * payment records for the current row's invoice and moves the grid onto the matching row through
 * set_定位. The checkbox only reruns Refresh_WangLai.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;

namespace Finance
{
    public partial class FrmQ_往来记录_应付 : FrmBaseFrame
    {
        #region 显示往来记录详细
        /// <summary>
        /// Opens the source document of one ledger row: the payment record for a payment-type row,
        /// otherwise the invoice. Adjustment and opening-balance rows have no detail to
        /// open.
        /// </summary>
        private void ShowWangLaiDetail(int rowIndex)
        {
            string 票类型 = this.dgv_往来.Rows[rowIndex].Cells["票类型"].Value.ToString();
            string 记录ID = "";
            // Payment-type rows are keyed by 付款记录ID and every other row by 票ID.
            if (票类型.Trim() == "PayBook"
                || 票类型.Trim() == "PrePayBook")
                记录ID = Convert.ToString(this.dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value);//付款
            else
                记录ID = Convert.ToString(this.dgv_往来.Rows[rowIndex].Cells["票ID"].Value);
            // The type is compared after trimming, so padded values still match; adjustment and
            // opening-balance rows return before any dialog opens.
            switch (票类型.Trim())
            {
                case "调账":
                case "期初":
                    MessageBox.Show(票类型 + "：无详细记录！");
                    return;
                case "PayBook":
                case "PrePayBook":
                    // Both fields are set before ShowDialog, which blocks until the dialog closes.
                    FrmD_YingSF_PiaoDetail detail = new FrmD_YingSF_PiaoDetail();
                    detail._收款或付款 = "付款";
                    detail._付款记录ID = 记录ID;
                    detail.ShowDialog();
                    break;
                default:
                    FrmD_PiaoDetail frmPiao = new FrmD_PiaoDetail();
                    // Every non-payment row is opened as a purchase invoice.
                    frmPiao._票类型 = FrmD_PiaoDetail.PiaoType.采购票;
                    frmPiao._票ID = 记录ID;
                    frmPiao.ShowDialog();
                    break;
            }
        }

        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report negative indices, so they are skipped before Rows or Columns
            // are indexed.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (this.dgv_往来.Columns[e.ColumnIndex].Name != "收款或付款")
                return;
            ShowWangLaiDetail(e.RowIndex);
        }
        #endregion
        #region 往来账标记
        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Parameters.db_YingSF_rec 应付付收单对象 = new Parameters.db_YingSF_rec();
            // This reruns for every row on each header click, reusing one data object for all the
            // lookups.
            for (int i = 0; i < this.dgv_往来.Rows.Count; i++)
            {
                DataGridViewRow row = this.dgv_往来.Rows[i];
                if (row.Cells["票ID"].Value == null || row.Cells["票ID"].Value.ToString().Trim() == "")
                {//无票
                    // Columns 3 to 7, chosen by position, are the invoice-side cells greyed when
                    // 票ID is empty.
                    for (int j = 3; j < 8; j++)
                    {
                        row.Cells[j].Style.BackColor = Color.LightGray;
                    }
                }
                if (row.Cells["付款记录ID"].Value == null || row.Cells["付款记录ID"].Value.ToString().Trim() == "")
                {//无付款
                    // Columns 9 to 17 are the payment-side cells; continue also skips the 备注
                    // lookup, since there is no payment ID to query.
                    for (int j = 9; j < 18; j++)
                    {
                        row.Cells[j].Style.BackColor = Color.LightGray;
                    }
                    continue;
                }
                string 付款ID = row.Cells["付款记录ID"].Value.ToString();
                // Opening-balance rows are labelled directly, without a database count.
                if (row.Cells["票类型"].Value.ToString() == "期初")
                {
                    row.Cells["备注"].Value = "期初";
                    continue;
                }
                // One invoice writes its number, and several write a count such as "3张票". Zero
                // leaves 备注 as it was.
                int 票数 = 应付付收单对象.GetPiaoCount(付款ID);
                if (票数 == 1)
                {
                    row.Cells["备注"].Value = "票号：" + 应付付收单对象.Select_In票号By付款记录ID(付款ID);
                }
                else if (票数 > 1)
                {
                    row.Cells["备注"].Value = 票数.ToString() + "张票";
                }
            }
        }
        #endregion
        #region 定位付款期票
        private void btn_查找当前票付款单_Click(object sender, EventArgs e)
        {
            if (this.dgv_往来.CurrentRow == null)
                return;
            if (this.dgv_往来.CurrentRow.Cells["票ID"].Value == null)
                return;
            if (this.dgv_往来.CurrentRow.Cells["票ID"].Value.ToString() == "")
                return;
            string 票ID = this.dgv_往来.CurrentRow.Cells["票ID"].Value.ToString();
            string 票号 = this.dgv_往来.CurrentRow.Cells["票号"].Value.ToString();
            int 票编号;
            // A 票ID that does not parse gets the same message as a missing record. Only the parsed
            // integer goes into the query text.
            if (!int.TryParse(票ID.Trim(), out 票编号))
            {
                MessageBox.Show("没有对应的付款单！");
                return;
            }
            // For example, 票ID 42 yields the condition "票ID=42 and 收款或付款='付款'".
            string 条件 = "票ID=" + 票编号.ToString() + " and 收款或付款='付款'";
            Parameters.os_YingSF_rec 应付付收单Array = (Parameters.os_YingSF_rec)Parameters.biz_YingSF_rec.Query_应收付记录(条件);
            if (应付付收单Array == null || 应付付收单Array.objs == null || 应付付收单Array.objs.Length == 0)
            {
                MessageBox.Show("没有对应的付款单！");
                return;
            }
            // A single match is located directly. Several matches open a chooser, and the grid
            // moves only if the user confirms with OK.
            if (应付付收单Array.objs.Length == 1)
            {//只有一张付款单
                set_定位(应付付收单Array.objs[0].付款记录ID);
            }
            else
            {
                FrmD_往来记录_定位 frmD_RecordSelect = new FrmD_往来记录_定位();
                frmD_RecordSelect.lb_Caption.Text = 票号 + "对应的付款单";
                frmD_RecordSelect.yingSFArray = 应付付收单Array;
                if (frmD_RecordSelect.ShowDialog() == DialogResult.OK)
                {
                    set_定位(Convert.ToInt32(frmD_RecordSelect.付款记录ID));
                }
            }
        }
      
        /// <summary>
        /// 滚动当前Item到定位请求的票Item处
        /// </summary>
        /// <param name="付款记录ID">定位的付款记录ID</param>
        private void set_定位(int 付款记录ID)
        {
            int Index;
            // Every row is scanned without stopping, so if several rows share the ID, the last one
            // becomes the current cell.
            foreach (DataGridViewRow row in dgv_往来.Rows)
            {
                if (row.Cells["付款记录ID"].Value == null) continue;
                if (row.Cells["付款记录ID"].Value.ToString() == "") continue;
                Index = Convert.ToInt32(row.Cells["付款记录ID"].Value);
                if (Index == 付款记录ID)
                {
                    // Setting CurrentCell on a DataGridView scrolls that cell into view.
                    dgv_往来.CurrentCell = dgv_往来.Rows[row.Index].Cells["收款或付款"];
                }
            }
        }
        #endregion
        /// <summary>
        /// 仅显示应付款时刷新
        /// </summary>
        private void chk_仅显示应付付款记录_CheckedChanged(object sender, EventArgs e)
        {
            this.Refresh_WangLai();
        }
    }
}
