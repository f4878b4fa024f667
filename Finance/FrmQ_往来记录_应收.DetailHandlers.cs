/*
 * Handles the receivables ledger grid's row actions. It voids the selected payment record after
 * state, permission, type and linked-document checks, and opens a payment or sales-ticket detail
 * dialog on a double-click or on a click in the 支付 column. A column-header click writes settlement
 * notes into the rows, and a button locates the settlement entries behind the current row. Every
 * handler reads rows of dgv_往来 by column name, so the named columns must exist. After a successful
 * void, n is called with this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Frame;
using Parameters;
using RightManage;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : FrmBaseFrame
    {
        #region 保存之前  验证输入
        /// <summary>
        /// Despite its name, this method also performs the void. Each check returns false, with a
        /// message except for a missing row or blank ID. KillRecord_收款_应收应付 runs only after the
        /// user confirms and no linked document is found, and a non-empty return string is shown as
        /// the failure reason.
        /// </summary>
        private bool InvalidateRecord()
        {
            if (dgv_往来.SelectedRows.Count < 1)
            {
                return false;
            }

            // Calls ToString on the cell value directly, so the ID cell of the selected row is
            // assumed to be non-null.
            string iD = dgv_往来.SelectedRows[0].Cells["付款记录ID"].Value.ToString();
            if (iD == "")
            {
                return false;
            }

            o_YingSF_rec rec = o_YingSF_read_datas.Read_By_ID(iD);
            if (rec == null)
            {
                return false;
            }

            string 状态 = rec.状态;
            if (状态 == "已作废" || 状态 == "已删除")
            {
                MessageBox.Show("状态为：" + 状态 + " 的记录，不能作废。");
                return false;
            }

            if (!RightCheck.有权限(global_Set.sNowOperatorID, "应收往来", "作废"))
            {
                MessageBox.Show("没有作废权限！");
                return false;
            }

            if (rec._类型 == "预收款")
            {
                MessageBox.Show("预收款记录，不能在此作废。");
                return false;
            }

            // A value of 1 is rejected with the unsettled-sales-ticket message instead of being
            // voided.
            if (rec.o_YingSF_值 == 1)
            {
                MessageBox.Show("未结款的销售票之款项，不需要作废。");
                return false;
            }

            if (MessageBox.Show("只作废本条记录。\r\n\r\n其余款项不会调整，需要自己设置其他结款。"
                + "\r\n\r\n\r\n删除本条记录后，无法恢复。\r\n\r\n作废时间大致在15秒之内，请稍等 。",
                "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return false;
            }

            // 收款 takes the sales ticket ID and 冲账 takes the charge-off number. Any other type
            // keeps an empty string and passes the linked-document check.
            string 关联单号 = "";
            if (rec._类型 == "收款")
            {
                关联单号 = rec._销售票ID;
            }
            else if (rec._类型 == "冲账")
            {
                关联单号 = rec._冲账单号;
            }

            if (关联单号.Trim() != "")
            {
                MessageBox.Show("请先作废关联单据：" + 关联单号);
                return false;
            }

            string str_结果 = Parameters.CaiWu.付款记录.KillRecord_收款_应收应付(rec);
            if (str_结果 != "")
            {
                MessageBox.Show("作废失败：" + str_结果);
                return false;
            }

            MessageBox.Show("已作废本条记录！");

            // n is invoked only on success; when it is null, nothing is notified.
            if (n != null)
            {
                n(this);
            }
            return true;
        }
        #endregion

        #region Show Detail 往来记录 双击
        //往来内容 双击
        private void dgv_往来_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < dgv_往来.Rows.Count)
            {
                ShowWangLaiDetail(e.RowIndex);
            }
        }

        /// <summary>
        /// The key is the payment record ID when it is present and non-blank, otherwise the sales
        /// ticket ID. 期初 and 冲账 stop with a message. 收款 and 预收款 open the payment detail with _收款或付款
        /// set to "0", and every other type opens the sales ticket detail.
        /// </summary>
        private void ShowWangLaiDetail(int rowIndex)
        {
            string 类型, 记录序号;

            类型 = dgv_往来.Rows[rowIndex].Cells["记录类型"].Value.ToString();

            记录序号 = "";

            if (dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value != null
                && dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString().Trim() != "")
            {
                记录序号 = dgv_往来.Rows[rowIndex].Cells["付款记录ID"].Value.ToString();
            }
            else
            {
                记录序号 = dgv_往来.Rows[rowIndex].Cells["销售票ID_票"].Value.ToString();
            }

            if (类型.Trim() == "期初" || 类型.Trim() == "冲账")
            {
                MessageBox.Show(类型 + " 没有明细。");
                return;
            }

            if (类型.Trim() == "收款" || 类型.Trim() == "预收款")
            {
                FrmD_YingSF_PiaoDetail d = new FrmD_YingSF_PiaoDetail();
                d._收款或付款 = "0";
                d._付款记录ID = 记录序号;

                d.ShowDialog();
            }
            else
            {
                FrmD_PiaoDetail d = new FrmD_PiaoDetail();
                d._票类型 = FrmD_PiaoDetail.PiaoType.销售票;
                d._票ID = 记录序号;

                d.ShowDialog();
            }
        }

        /// <summary>
        /// Header clicks have RowIndex -1 and are ignored. Only cells in the 支付 column open the
        /// detail.
        /// </summary>
        private void dgv_往来_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (dgv_往来.Columns[e.ColumnIndex].Name == "支付")
                {
                    ShowWangLaiDetail(e.RowIndex);
                }
            }
        }
        #endregion

        #region 列头 排序
        //列头 排序
        private void dgv_往来_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Nothing is sorted here. Each header click walks every row, highlights rows that have
            // no payment ID and rewrites the 备注_单 note for the rest.
            db_YingSF_rec db = new db_YingSF_rec();

            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                if (dgv_往来.Rows[i].Cells["付款记录ID"].Value == null
                    || dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    // Cells are addressed by position: indexes 3–8 and 10–18 are highlighted and
                    // index 9 is left alone, so reordering columns changes what gets coloured.
                    for (int j = 3; j < 9; j++)
                    {
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                }

                if (dgv_往来.Rows[i].Cells["付款记录ID"].Value == null
                    || dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    for (int j = 10; j < 19; j++)
                    {
                        dgv_往来.Rows[i].Cells[j].Style.BackColor = Color.LightGoldenrodYellow;
                    }
                    continue;
                }

                string 单据ID = dgv_往来.Rows[i].Cells["付款记录ID"].Value.ToString();

                // Charge-off rows get the note 冲账 without any database lookup.
                if (dgv_往来.Rows[i].Cells["记录类型"].Value.ToString() == "冲账")
                {
                    dgv_往来.Rows[i].Cells["备注_单"].Value = "冲账";
                    continue;
                }

                // With one settlement the note shows its details. With, say, 3 it reads "3 笔结款",
                // and with 0 the note is left unchanged.
                int iTmpCount = db.Count_By_单据ID(单据ID);

                if (iTmpCount == 1)
                {
                    dgv_往来.Rows[i].Cells["备注_单"].Value = "结款：" + db.Get_结款信息(单据ID);
                }
                else if (iTmpCount > 1)
                {
                    dgv_往来.Rows[i].Cells["备注_单"].Value = iTmpCount.ToString() + " 笔结款";
                }
            }
        }
        #endregion

        #region 定位
        /// <summary>
        /// Queries o_YingSF rows for the current payment ID, ordered by _考核时限. No rows gives a
        /// message and one row jumps directly. With several rows, a list dialog opens and the jump
        /// happens only on OK.
        /// </summary>
        private void btn_定位销售票付款单_Click(object sender, EventArgs e)
        {
            if (dgv_往来.CurrentRow == null)
            {
                return;
            }

            if (dgv_往来.CurrentRow.Cells["付款记录ID"].Value == null
                || dgv_往来.CurrentRow.Cells["付款记录ID"].Value.ToString() == "")
            {
                return;
            }

            string 记录ID = dgv_往来.CurrentRow.Cells["付款记录ID"].Value.ToString();
            string 单据编号 = dgv_往来.CurrentRow.Cells["单据编号"].Value.ToString();

            // Single quotes in the ID are doubled so it stays inside the SQL string literal.
            string tmp2 = "SELECT ID FROM o_YingSF WHERE 付款记录ID = '" + 记录ID.Replace("'", "''") + "' Order By _考核时限 ";

            os_YingSF_rec arr = o_YingSF_read_datas.Read_By_SQL(tmp2);

            if (arr == null || arr.objs == null || arr.objs.Length == 0)
            {
                MessageBox.Show("无结款记录。");
                return;
            }

            if (arr.objs.Length == 1)
            {
                set_定位(arr.objs[0].ID);
                return;
            }

            FrmD_往来记录_定位 f = new FrmD_往来记录_定位();
            f.lb_Caption.Text = 单据编号 + " 的结款记录";
            f.yingSFArray = arr;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The chosen entry comes back through the dialog's 付款记录ID, while the single-row
                // case above passes the row's ID.
                set_定位(f.付款记录ID.ToString());
            }
        }
        #endregion
    }
}
