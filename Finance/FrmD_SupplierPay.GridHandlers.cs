/*
 * Handles a supplier payment dialog built around a grid of invoices. Refresh_Dgv_Main loads the
 * rows for `_strPiaoIDs` and presets each row to pay its full 应付额 with no discount. Editing a 付款额
 * or 优惠额 cell runs IsRight_CurrentCellValue, which resets or trims bad values. Every cell change
 * rewrites the payment, discount and arrears boxes through set_合计信息. CheckInput then tests those
 * box totals as a whole, and the Enter-key handlers move the user from the grid to `cb_付款方式` or
 * the OK button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using Common;

namespace Finance
{  
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {   
        #region 验证
        /// <summary>
        /// Every failed check throws, and the catch shows the message and returns false; true comes
        /// back only after all checks pass.
        /// </summary>
        private bool CheckInput()
        {
            try
            {
                decimal JinE_可优惠金额,JinE_已付,JinE_优惠,JinE_欠款;
                DateTime TheMinDate, TheInputDate;

                db_YingSF_rec Param = new db_YingSF_rec();
                #region 输入格式错误
                string strPaiJuID = "";
 
                JinE_可优惠金额 = txt_金额.Decimal;
                JinE_已付 = txt_实际付款.Decimal;
                JinE_优惠 = txt_优惠额.Decimal;
                JinE_欠款=txt_欠款额.Decimal;

                #endregion

                #region 优惠额不能大于能优惠的金额
                // Only a negative discount is bounded, by its magnitude. For example, -30 against
                // a `_JinE_最大优惠` of 25 fails, while a positive discount skips this check.
                if (Common.ClientCommon.xcf_LessThan(txt_优惠额.Decimal, 0))
                    if (Common.ClientCommon.xcf_GreaterThan(Math.Abs(txt_优惠额.Decimal), _JinE_最大优惠))
                        throw new Exception("输入的优惠额大于能优惠的金额");

                // This tests the raw text, so one box holding "0" is enough to pass.
                if (this.txt_优惠额.TextBox.Text.Trim() == "" && this.txt_实际付款.TextBox.Text.Trim() == "")
                    throw new Exception("请输入实际付款或优惠额");

                #endregion

                #region 已付加优惠不能超出金额的范围
                // The allowed range follows the sign of txt_金额. For a positive amount, paid plus
                // discount must lie in [0, amount]; for a negative one it must lie in [amount, 0];
                // a zero amount skips the check. For example, amount 100, paid 80 and discount 30
                // give 110, which fails.
                if (Common.ClientCommon.xcf_GreaterThan(JinE_可优惠金额, 0))
                {
                    if (Common.ClientCommon.xcf_LessThan(JinE_已付 + JinE_优惠, 0)
                        || Common.ClientCommon.xcf_GreaterThan(JinE_已付 + JinE_优惠, JinE_可优惠金额))
                        throw new Exception("未付和优惠都为于0");
                }
                else if (Common.ClientCommon.xcf_LessThan(JinE_可优惠金额, 0))
                {
                    if (Common.ClientCommon.xcf_GreaterThan(JinE_已付 + JinE_优惠, 0)
                        || Common.ClientCommon.xcf_LessThan(JinE_已付 + JinE_优惠, JinE_可优惠金额))
                        throw new Exception("未付和优惠都为于0");
                }

                #endregion

                #region 金额应等于已付、优惠与欠款之和
                // The amount must equal paid + discount + arrears, for example 100 = 70 + 10 + 20.
                // set_合计信息 derives arrears this way, so a mismatch arises mainly when a box is
                // edited by hand.
                if (Common.ClientCommon.xcf_NotEqual(JinE_可优惠金额, JinE_已付 + JinE_优惠 + JinE_欠款))
                {
                    throw new Exception("欠款额大于可优惠金额");
                }

                #endregion

                #region 付款日期先于采购日期时需确认
                // The earliest date comes from the selected invoice ids with an empty
                // `strPaiJuID`, and only the date parts are compared.
                TheMinDate = Param.GetMinDateByPiao(this._strPiaoIDs, strPaiJuID);
                TheInputDate = dtp_日期.Value;

                // The prompt appears only when that earliest date is later than the entered date.
                // Cancelling throws an empty message, which the catch turns into a silent false.
                if (!(System.DateTime.Compare(TheMinDate.Date, TheInputDate.Date) <= 0))
                {
                    if(MessageBoxEx.Show("已付金额+优惠金额=可优惠金额？","是否要标志成已结清",MessageBoxButtons.OKCancel, MessageBoxIcon.Question)!=DialogResult.OK)
                        throw new Exception("");
                }

                #endregion
                       
                return true;
            }
            catch (Exception Exce)
            {
                if (Exce.Message!="")
                    MessageBoxEx.Show(Exce.Message);
                return false;
            }              
        }

        #endregion

        #region 验证成功
 
        /// <summary>
        /// Enter in the remark box clicks OK, but only when the grid has at least one row.
        /// </summary>
        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1)
                return;
            if (e.KeyData == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }
        #endregion

        #region sql数据库处理
        /// <summary>
        /// The table rows are written into grid rows by the same index, so both must keep the same
        /// order.
        /// </summary>
        private void Refresh_Dgv_Main()
        {
            Parameters.db_Piao_In db_03_In = new db_Piao_In();

            DataSet ds = db_03_In.Get_dt_In_ForPay(" and fd_PiaoID in(" + this._strPiaoIDs + ")");

            this.dgv_Main.Rows.Clear();
            // A null result or an empty first table leaves the grid cleared and unbound.
            if ((ds == null) || (ds.Tables[0].Rows.Count <= 0))
                return;

            this.dgv_Main.DataSource = ds.Tables[0];

            int i = 0;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.dgv_Main.Rows[i].Cells["票号"].Value = dr["票号"].ToString();
                // By default each invoice is paid in full with no discount, so the totals start
                // out balanced.
                this.dgv_Main.Rows[i].Cells["优惠额"].Value = 0;
                this.dgv_Main.Rows[i].Cells["应付额"].Value = dr["应付额"].ToString();
                this.dgv_Main.Rows[i].Cells["付款额"].Value = dr["应付额"].ToString();
                this.dgv_Main.Rows[i].Cells["fd_JinE_SmallChange"].Value = dr["fd_JinE_SmallChange"].ToString();
                i++;
            }
        }

        private void dgv_票_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            set_合计信息();
        }

        private void set_合计信息()
        {
            // Arrears is read from the boxes just written, so this order matters. For example, 金额
            // 500, paid 450 and discount 20 give 30.
            txt_实际付款.TextBox.Text = GridHelper.Get列合计(this.dgv_Main, "付款额", "").ToString();
            txt_优惠额.TextBox.Text = GridHelper.Get列合计(this.dgv_Main, "优惠额", "").ToString();

            txt_欠款额.TextBox.Text= (txt_金额.Decimal - txt_实际付款.Decimal - txt_优惠额.Decimal).ToString();
        }
        #endregion

        #region 验证
        private void dgv_票_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            IsRight_CurrentCellValue(e.ColumnIndex);
        }

        /// <summary>
        /// Only the 付款额 and 优惠额 columns are checked. An invalid value shows a message and resets or
        /// adjusts the cell, and the handler ignores the bool result. A null cell becomes 0 before
        /// parsing.
        /// </summary>
        private bool IsRight_CurrentCellValue(int iColumnIndex)
        {
            decimal JinE_欠款, JinE_付款, JinE_优惠;
            bool IsMinusChange = false;

            if (this.dgv_Main.CurrentRow.Cells[iColumnIndex].OwningColumn.Name != "付款额"
                && this.dgv_Main.CurrentRow.Cells[iColumnIndex].OwningColumn.Name != "优惠额")
                return true;

            if (this.dgv_Main.CurrentCell.Value == null)
                this.dgv_Main.CurrentCell.Value = 0;

            JinE_欠款 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["应付额"].Value.ToString());
            JinE_付款 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["付款额"].Value.ToString());
            JinE_优惠 = Convert.ToDecimal(this.dgv_Main.CurrentRow.Cells["优惠额"].Value.ToString());

            #region 1、付款额的正负要与未付款额一致
            // A payment's sign must match the 应付额 sign. A negative due rejects a positive payment
            // and a positive due rejects a negative one. IsMinusChange records the negative case
            // so step 3 can restore the sign.
            if (Common.ClientCommon.xcf_LessThan(JinE_欠款, 0))
            {
                IsMinusChange = true;
                if (this.dgv_Main.CurrentRow.Cells[iColumnIndex].OwningColumn.Name == "付款额"
                    && Common.ClientCommon.xcf_GreaterThan(JinE_付款, 0))
                {
                    MessageBoxEx.Show("优惠额不能大于要付的金额");
                    this.dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }
            else if (Common.ClientCommon.xcf_GreaterThan(JinE_欠款, 0))
            {
                if (this.dgv_Main.CurrentRow.Cells[iColumnIndex].OwningColumn.Name == "付款额"
                    && Common.ClientCommon.xcf_LessThan(JinE_付款, 0))
                {
                    MessageBoxEx.Show("优惠额不能大于要付的金额");
                    this.dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }
            #endregion

            // From here on the comparisons use magnitudes, but the discount is not made absolute.
            JinE_付款 = Math.Abs(JinE_付款);
            JinE_欠款 = Math.Abs(JinE_欠款);

            #region 2、付款额加优惠额不能大于未付款额
            // When the payment is edited, payment plus discount may not exceed the due amount, and
            // a zero due rejects any payment. For example, due 100, discount 10 and pay 95 give
            // 105, so the payment resets to 0.
            if (this.dgv_Main.CurrentRow.Cells[iColumnIndex].OwningColumn.Name == "付款额")
            {
                if (Common.ClientCommon.xcf_GreaterThan(JinE_付款 + JinE_优惠, JinE_欠款)
                    || Common.ClientCommon.xcf_EqualTo(JinE_欠款, 0))
                {
                    MessageBoxEx.Show("优惠额不能大于要付的金额");
                    this.dgv_Main.CurrentCell.Value = 0;
                    return false;
                }
            }
            #endregion

            #region 3、优惠额不能大于未付款额，超出时调整付款额
            if (this.dgv_Main.CurrentRow.Cells[iColumnIndex].OwningColumn.Name == "优惠额")
            {
                // A discount above the due amount, or any discount on a zero due, resets the
                // discount to 0.
                if (Common.ClientCommon.xcf_GreaterThan(JinE_优惠, JinE_欠款)
                    || Common.ClientCommon.xcf_EqualTo(JinE_欠款, 0))
                {
                    MessageBoxEx.Show("优惠额不能大于要付的金额");
                    this.dgv_Main.CurrentCell.Value = 0;
                    return false;
                }

                // If the discount fits but payment plus discount overflows, the payment is cut to
                // due minus discount with its sign restored. For example, due -100, pay -95 and
                // discount 10 give 105 > 100, so the payment becomes -90.
                if (Common.ClientCommon.xcf_LessThan(JinE_欠款, JinE_付款 + JinE_优惠))
                {
                    MessageBoxEx.Show("优惠额不能大于要付的金额");
                    JinE_付款 = JinE_欠款 - JinE_优惠;
                    if (IsMinusChange)
                        this.dgv_Main.CurrentRow.Cells["付款额"].Value = -JinE_付款;
                    else
                        this.dgv_Main.CurrentRow.Cells["付款额"].Value = JinE_付款;
                    return false;
                }
            }
            #endregion
 
            return true;

        }
        #endregion

        #region 成功后取消退出
        /// <summary>
        /// Entering the grid puts the caret on the first row's 付款额 cell, ready for typing.
        /// </summary>
        private void dgv_票_Enter(object sender, EventArgs e)
        {
            if (this.dgv_Main.Rows.Count < 1)
                return;
            this.dgv_Main.CurrentCell = this.dgv_Main.Rows[0].Cells["付款额"];
        }

        #endregion
 
        /// <summary>
        /// Return on the last grid row moves focus to `cb_付款方式`. Every path returns false without
        /// calling the base method, so keys are never reported as handled here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {           
            if (keyData == Keys.Return) //回车事件
            {
                if (this.dgv_Main.CurrentCell == null)
                    return false;

                //说明此时的行号等于最后那行
                if (this.dgv_Main.CurrentCell.RowIndex == (this.dgv_Main.Rows.Count - 1))
                    this.cb_付款方式.Focus();
                return false;
            }
            return false;
        }
    }
}
