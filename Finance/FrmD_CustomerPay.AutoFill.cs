/*
 * Fills the 实付款 column of the dgv_票 grid from one amount chosen in the FrmD_自动填金额 dialog, and
 * restricts what can be typed into the grid's cells. The button handler reads the pay type and
 * amount from the dialog and rejects amounts above txt_金额. It stores them in _payType and
 * _payMoney and then calls set_自动填充金额. That method works on a sorted copy of the grid's bound
 * table, shares out the amount row by row and copies the results back into the grid cells by
 * proid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

namespace Finance
{
    public partial class FrmD_CustomerPay : FrmBaseDialog
    {
        /// <summary>
        /// 【是否使用预付款】
        /// </summary>
        /// <param name="str_付款方式"></param>
        /// <returns></returns>
        private bool Is_用预付款(string str_付款方式)
        {
            // Only the exact string "预" counts; any other value returns false.
            if (str_付款方式 == "预")
            {
                return true;
            }

            return false;
        }

        #region 按钮

        /// <summary>
        /// 【自动填写金额按钮】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_自动填金额_Click(object sender, EventArgs e)
        {
            FrmD_自动填金额 frm = new FrmD_自动填金额();
            // The dialog starts from the current pay type with a zero amount.
            frm._payType = this._payType;
            frm._payMoney = 0;

            if (frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // A non-numeric txt_金额 makes Convert.ToDecimal throw here.
            if (frm._payMoney > Convert.ToDecimal(this.txt_金额.Text))
            {
                MessageBox.Show("已超出欠款金额！");
                return;
            }

            // Both fields must be set before set_自动填充金额 runs, because it reads its inputs from
            // them rather than from parameters.
            this._payType = frm._payType;
            this._payMoney = frm._payMoney;
            this.set_自动填充金额();
        }
        #endregion





        /// <summary>
        /// 【自动填写金额】
        /// </summary>
        private void set_自动填充金额()
        {
            DataTable dt = null;
            string temp = "";

            if (this.dgv_票 == null)
            {
                return;
            }
            dt = (DataTable)this.dgv_票.DataSource;

            // Pay type 0 orders rows by 付款 and any other value by 收款, so the amount is spent in
            // ascending order of that column.
            if (0 == this._payType)
            {
                temp = "付款,";
            }
            else
            {
                temp = "收款,";
            }
            dt.DefaultView.Sort = temp;

            // ToTable gives a detached copy, so 实付款 values written to it reach the grid only
            // through the write-back loop below.
            DataTable dt_计算 = dt.DefaultView.ToTable();
            if (null != dt_计算 && dt_计算.Rows.Count > 0)
            {
                int i = 0;
                // The running total adds each positive row's whole debt even when that row is only
                // partly paid, so the remaining amount is _payMoney minus this total.
                decimal dec_已使用金额 = 0;
                for (i = 0; i < dt_计算.Rows.Count; i++)
                {
                    decimal dec_欠款 = 0;
                    decimal dec_已付款 = 0;
                    DataRow dr = dt_计算.Rows[i];

                    if (null == dr["应付款"] || "" == dr["应付款"].ToString())
                    {
                        continue;
                    }

                    if (null != dr["账户"] && "" != dr["账户"].ToString())
                    {
                        dec_已付款 = Convert.ToDecimal(dr["账户"].ToString());
                    }

                    // A missing 账户 value counts as zero paid.
                    dec_欠款 = Convert.ToDecimal(dr["应付款"].ToString()) - dec_已付款;

                    if (dec_欠款 < 0)
                    {
                        // A credit row is taken only while some amount remains. Its negative 实付款
                        // raises _payMoney, so with 100 remaining and a debt of -20 the row gets
                        // -20 and _payMoney becomes 120. Credit rows never add to the running
                        // total.
                        if ((this._payMoney - dec_已使用金额) > dec_欠款 && (this._payMoney - dec_已使用金额) > 0)
                        {
                            dr["实付款"] = dec_欠款;
                            this._payMoney = this._payMoney - dec_欠款;
                        }
                        else
                        {
                            dr["实付款"] = 0;
                        }
                        continue;
                    }

                    // With 100 to share and debts of 60 and 70, the first row gets 60 and the
                    // second gets the remaining 40. The total then reaches 130, so every later row
                    // gets 0.
                    if ((this._payMoney - dec_已使用金额) >= dec_欠款)
                    {
                        dr["实付款"] = dec_欠款;
                    }
                    else if (this._payMoney > dec_已使用金额)
                    {
                        dr["实付款"] = (this._payMoney - dec_已使用金额);
                    }
                    else
                    {
                        dr["实付款"] = 0;
                    }
                    dec_已使用金额 += dec_欠款;
                }
            }

            // Clearing the sort puts the grid back in its unsorted row order.
            dt.DefaultView.Sort = "";

            //把计算结果写回表格
            for (int j = 0; j < dt_计算.Rows.Count; j++)
            {
                // Rows of the copy are matched to grid rows by their proid cell. Every grid row
                // that shares a proid gets the value.
                for (int index = 0; index < this.dgv_票.Rows.Count; index++)
                {
                    if (dt_计算.Rows[j]["proid"].ToString() == this.dgv_票.Rows[index].Cells["proid"].Value.ToString())
                    {
                        this.dgv_票.Rows[index].Cells["实付款"].Value = dt_计算.Rows[j]["实付款"];
                    }
                }
            }
        }

        /// <summary>
        /// 【记住设置】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk_收付款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox state is saved under the CustomerPay setting as 1 or 0.
            setControlSetting("CustomerPay", "chk_收付款后打印", "Checked", chk_收付款后打印.Checked ? 1 : 0);
        }

        #region 编辑单元格输入控制

        /// <summary>
        /// 【EditingControlShowing 事件】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_票_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text-box editing controls get key filtering; other cell editors keep their own
            // input handling.
            if ("DataGridViewTextBoxEditingControl" != e.Control.GetType().Name)
            {
                return;
            }

            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (null == tb)
            {
                return;
            }

            tb.KeyPress += new KeyPressEventHandler(tb_KeyPress);
        }

        /// <summary>
        /// 【当前输入的字符是否合法】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.dgv_票.CurrentCell == null)
            {
                return;
            }

            int int_col_index = 0;
            string str_col_name = this.dgv_票.Columns[this.dgv_票.CurrentCell.ColumnIndex].Name;

            // Key filtering applies only to the 实付款 and 账户 columns; keys typed in other columns
            // pass through unchecked.
            if ("实付款" != str_col_name && "账户" != str_col_name)
            {
                return;
            }

            int_col_index = 2;

            ControlUtilities.F_文本校验(this.dgv_票, e, int_col_index);
        }


        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
