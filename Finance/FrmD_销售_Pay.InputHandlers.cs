/*
 * Handles the buttons and keys of a sales payment dialog and checks its amounts before the sale is
 * confirmed. The prepayment button moves part of the change, together with any existing
 * prepayment, into a new prepayment amount and rewrites the change. The payment-method handlers
 * cycle the count of payment rows and the method chosen in a row. KeyDown handlers move focus
 * between the amount rows and the payer or remark fields, based on which row panels are visible
 * and on _IS_POS销售. CheckInput runs checks in a fixed order and stops at the first one that fails.
 */
using System;
using System.Windows.Forms;
using RightManage;
using Parameters;
using Frame;
using Common;
using Frame.MyControls;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        #region 界面...

        #region 预收款...

        private void btn_进预收款_Click(object sender, EventArgs e)
        {
            // Prepayment can only be edited while the change label shows the change caption; any
            // other label text means there is no change to move.
            if (lb_找零.Text != this._str_找零文本)
            {
                M_ShowTopInfo("不能处理预收款。");
                return;
            }

            FrmD_两个值输入 frm = new FrmD_两个值输入();

            frm._isShow_名称 = true;
            frm._Lb_Title = "进预收款";
            frm._Lb_名称 = "进预收款金额";
            frm._int_名称_小数位数 = 2;

            // A zero or unparsable prepayment opens the dialog with an empty field instead of a
            // zero.
            if (DataType.strToDecimal(this.txt_进预收款.Text) != 0)
            {
                frm.Value_名称 = this.txt_进预收款.Text;
            }
            else
            {
                frm.Value_名称 = "";
            }

            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            decimal d进预收款 = 0;
            decimal d找零 = 0;
            decimal d可用预收款 = 0;
            decimal d新预收款 = 0;

            d进预收款 = DataType.strToDecimal(this.txt_进预收款.Text);
            d找零 = DataType.strToDecimal(this.txt_找零.Text);
            // The new prepayment may use both the current prepayment and the current change. For
            // example, prepayment 10 and change 5.50 give 15.50 available, and entering 12 leaves
            // change 3.50.
            d可用预收款 = d进预收款 + d找零;
            d新预收款 = DataType.strToDecimal(frm.Value_名称);

            // The check runs only after the dialog returns OK, so a rejected amount leaves both
            // text boxes unchanged.
            if (d新预收款 > d可用预收款)
            {
                M_ShowTopInfo("变动金额不允许大于可用预收款。");
                return;
            }

            // The prepayment keeps the text as typed, while the change is rewritten from the
            // remainder with two decimals.
            this.txt_进预收款.Text = frm.Value_名称;
            this.txt_找零.Text = (d可用预收款 - d新预收款).ToString("f2");
        }

        #endregion

        #region 增加付款方式按钮...

        private void btn_增加付款方式_Click(object sender, EventArgs e)
        {
            this.Add_付款方式();
        }

        private void Add_付款方式()
        {
            // Cycles the count of payment kinds 1, 2, 3 and back to 1, then redraws the rows for
            // the new count.
            if (this._Int_付款方式种类 < 3) this._Int_付款方式种类++;
            else this._Int_付款方式种类 = 1;

            this.Show_付款方式();
        }

        #endregion


        #region 点击一种付款方式的改变按钮...

        /// <summary>
        /// Advances the payment method of the row whose amount box or method combo has focus,
        /// wrapping from the last item to the first. If no row has focus, row 1 gets focus and is
        /// advanced the same way.
        /// </summary>
        private void Change_付款方式()
        {
            if (this.txt_收款1.Focused || this.cb_收款方式1.Focused)
            {
                if (this.cb_收款方式1.SelectedIndex == this.cb_收款方式1.Items.Count - 1)
                {
                    this.cb_收款方式1.SelectedIndex = 0;
                }
                else
                {
                    this.cb_收款方式1.SelectedIndex += 1;
                }

                return;
            }
            else if (this.txt_收款2.Focused || this.cb_收款方式2.Focused)
            {
                if (this.cb_收款方式2.SelectedIndex == this.cb_收款方式2.Items.Count - 1)
                {
                    this.cb_收款方式2.SelectedIndex = 0;
                }
                else
                {
                    this.cb_收款方式2.SelectedIndex += 1;
                }

                return;
            }
            else if (this.txt_收款3.Focused || this.cb_收款方式3.Focused)
            {
                if (this.cb_收款方式3.SelectedIndex == this.cb_收款方式3.Items.Count - 1)
                {
                    this.cb_收款方式3.SelectedIndex = 0;
                }
                else
                {
                    this.cb_收款方式3.SelectedIndex += 1;
                }

                return;
            }

            // Fallback when focus is outside all three rows.
            this.txt_收款1.Focus();

            if (this.cb_收款方式1.SelectedIndex == this.cb_收款方式1.Items.Count - 1)
            {
                this.cb_收款方式1.SelectedIndex = 0;

                return;
            }

            this.cb_收款方式1.SelectedIndex += 1;
        }

        #endregion

        #region 金额移动时设置焦点...

        /// <summary>
        /// Enter or Down goes to row 2 only when its panel is visible; otherwise focus skips to the
        /// payer or remark field.
        /// </summary>
        private void txt_收款1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                if (this.pl_2种付款.Visible)
                {
                    this.txt_收款2.Focus();
                    this.txt_收款2.SelectAll();

                    return;
                }

                this.set_焦点_收款人或备注();
            }
        }

        /// <summary>
        /// Row 2 goes forward to row 3 only when row 3's panel is visible, and Up always returns to
        /// row 1.
        /// </summary>
        private void txt_收款2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                if (this.pl_3种付款.Visible)
                {
                    this.txt_收款3.Focus();
                    this.txt_收款3.SelectAll();

                    return;
                }

                this.set_焦点_收款人或备注();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                this.txt_收款1.Focus();
                this.txt_收款1.SelectAll();
            }
        }

        private void txt_收款3_KeyDown(object sender, KeyEventArgs e)
        {
            // Row 3 is the last row, so Enter and Down both leave the amount rows.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.set_焦点_收款人或备注();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Down)
            {
                this.set_焦点_收款人或备注();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                this.txt_收款2.Focus();
                this.txt_收款2.SelectAll();
            }
        }

        /// <summary>
        /// Up from the payer field returns to the last visible payment row.
        /// </summary>
        private void txt_付款人_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                this.set_焦点_到3种付款方式();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            // In a POS sale, Up goes back to the last visible payment row; otherwise it goes to
            // the payee field. Enter confirms the dialog through the OK button, so it runs the
            // same path as a mouse click.
            if (e.KeyCode == System.Windows.Forms.Keys.Up)
            {
                if (_IS_POS销售)
                {
                    this.set_焦点_到3种付款方式();
                }
                else
                {
                    this.txt_收款人.Focus();
                    this.txt_收款人.SelectAll();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Checks row 3, then row 2, so focus lands on the last visible row, with row 1 as the
        /// default.
        /// </summary>
        private void set_焦点_到3种付款方式()
        {
            if (this.pl_3种付款.Visible)
            {
                this.txt_收款3.Focus();
                this.txt_收款3.SelectAll();
            }
            else if (this.pl_2种付款.Visible)
            {
                this.txt_收款2.Focus();
                this.txt_收款2.SelectAll();
            }
            else
            {
                this.txt_收款1.Focus();
                this.txt_收款1.SelectAll();
            }
        }

        /// <summary>
        /// The target after the last amount row depends on _IS_POS销售: remark for POS sales, payer
        /// otherwise.
        /// </summary>
        private void set_焦点_收款人或备注()
        {
            if (_IS_POS销售)
            {
                this.txt_备注.Focus();
                this.txt_备注.SelectAll();
            }
            else
            {
                this.txt_付款人.Focus();
                this.txt_付款人.SelectAll();
            }
        }

        #endregion


        #endregion


        #region 数据操作...

        /// <summary>
        /// Returns true only when every check passes; each failed check shows its own message and
        /// returns false.
        /// </summary>
        private bool CheckInput()
        {
            if (!Check_付款方式检查())
            {
                return false;
            }

            if (!Check_有欠款_其他付款方式不能再欠款())
            {
                return false;
            }

            decimal d优惠金额;
            decimal d总收款;
            decimal d使用预收款;
            decimal d欠款;
            decimal d找零;

            d优惠金额 = DataType.strToDecimal(this.txt_优惠.Text);

            // The discount may not exceed the operator's discount limit.
            if (d优惠金额 > this._YouHuiJinE_Operator)
            {
                M_ShowTopInfo("优惠金额不能大于："
                    + this._YouHuiJinE_Operator.ToString()
                    + " 元。");

                return false;
            }

            d总收款 = _YingShouFuJinE;

            // Absolute values are compared, so the rule also holds when the receivable amount is
            // negative.
            if (Math.Abs(d总收款) < Math.Abs(d优惠金额))
            {
                M_ShowTopInfo("优惠金额不能大于应收金额。");

                return false;
            }

            d使用预收款 = return_用顾客预收款();

            // Any nonzero prepayment use needs a customer whose prepayment balance covers it.
            if (d使用预收款 != 0)
            {
                if (_oCustomer == null)
                {
                    M_ShowTopInfo("没有顾客，不能使用预收款。");

                    return false;
                }

                if (_oCustomer.预收款 < d使用预收款)
                {
                    M_ShowTopInfo("使用的预收款大于顾客的预收款余额。");

                    return false;
                }
            }

            d欠款 = return_欠款金额();

            // A nonzero debt of either sign is allowed only when the customer's 是否允许欠款 flag equals
            // 1.
            if (d欠款 != 0 && _oCustomer.是否允许欠款 != 1)
            {
                M_ShowTopInfo(_oCustomer.顾客名称 + " 不允许欠款。");

                return false;
            }

            // For 代销 and 赊销 documents, a positive debt and any positive cash amount are both
            // rejected.
            if (d欠款 > 0 && (this._PiaoType == "代销" || this._PiaoType == "赊销"))
            {
                M_ShowTopInfo("该单据类型不能欠款。");

                return false;
            }

            if ((this._PiaoType == "代销" || this._PiaoType == "赊销") && return_收银金额() > 0)
            {
                M_ShowTopInfo("该单据类型不能收款。");

                return false;
            }

            d找零 = 0;

            // Change counts only while the label shows the change caption. When change turns into
            // prepayment automatically, the prepayment is added to it. For example, change 3.50
            // plus prepayment 12 passes 15.50 to the change check.
            if (lb_找零.Text == this._str_找零文本)
            {
                d找零 = DataType.strToDecimal(this.txt_找零.Text);

                if (Frame.global_Set.is_找零自动变成预收款)
                {
                    d找零 = d找零 + DataType.strToDecimal(this.txt_进预收款.Text);
                }
            }

            // A zero or negative change total skips the change check.
            if (d找零 > 0)
            {
                if (!Check_找零是否正确(d找零))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
