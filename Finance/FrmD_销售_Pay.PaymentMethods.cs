/*
 * Controls how the sales payment dialog shows and hides its second and third payment panels, and
 * shows point-redemption labels for any visible payment slot whose method is "积分". The three
 * method dropdown handlers all call change_积分显示. Show_付款方式 decides which panels are visible, and
 * change_积分显示 looks at slots 2 and 3 only when their panels are visible. Fun_找零的零头进入预收款 moves the
 * fractional part of the change into the advance-receipt box, and the print checkbox saves its
 * state to a setting each time it is toggled.
 */
using System;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using DevComponents.DotNetBar;
using Common;

namespace Finance
{
    /// <summary>
    /// 销售付款对话框
    /// </summary>
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        #region 隐藏或显示付款方式
        /// <summary>
        /// 隐藏或显示付款方式
        /// </summary>
        private void Show_付款方式()
        {
            // A count of 3 shows both extra panels and 2 shows only the second. Any value outside
            // 1 to 3 leaves visibility as it was.
            switch (this._Int_付款方式种类)
            {
                case 3:
                    this.pl_2种付款.Visible = true;
                    this.pl_3种付款.Visible = true;
                    break;
                case 2:
                    this.pl_2种付款.Visible = true;
                    this.pl_3种付款.Visible = false;
                    break;
                case 1:
                    {
                        // With a single payment, focus goes to the first amount and the hidden
                        // slots' amounts are cleared, so they hold empty text rather than earlier
                        // entries.
                        this.txt_收款1.FocusToSelectText();
                        this.pl_2种付款.Visible = false;
                        this.pl_3种付款.Visible = false;
                        this.txt_收款2.Text = "";
                        this.txt_收款3.Text = "";
                        break;
                    }
                default:
                    break;
            }  
        }
        #endregion

        #region 积分显示
        /// <summary>
        /// 付款方式变化的时候，积分显示也会变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_收款方式1_SelectedValueChanged(object sender, EventArgs e)
        {

            // All three dropdown handlers rebuild every slot's points display, not only the one
            // that changed.
            this.change_积分显示();
        }

        /// <summary>
        /// 付款方式变化的时候，积分显示也会变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_收款方式2_SelectedValueChanged(object sender, EventArgs e)
        {

            this.change_积分显示();
        }

        /// <summary>
        /// 付款方式变化的时候，积分显示也会变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_收款方式3_SelectedValueChanged(object sender, EventArgs e)
        {

            this.change_积分显示();
        }

        /// <summary>
        /// 积分变化
        /// </summary>
        private void change_积分显示()
        {
            #region 变量
            decimal _decimal_积分折现的金额1 = 0;//积分折现的金额
            decimal _decimal_积分折现的金额2 = 0;//积分折现的金额
            decimal _decimal_积分折现的金额3 = 0;//积分折现的金额
            #endregion

            #region 计算积分折现的金额

            // Both labels are reset first and set visible again by any slot that uses "积分". So the
            // balance label stays visible if at least one checked slot uses points.
            this.lb_积分余额.Visible = this.lb_积分折现1.Visible = false;

            if (this.cb_收款方式1.Text == "积分")
            {
                this.lb_积分余额.Visible = this.lb_积分折现1.Visible = true;

                // The amount is parsed by ParseToDecimal, given the 积分比例 setting. It is formatted
                // with the decimal_qty format string and padded with spaces on both sides.
                _decimal_积分折现的金额1 = this.txt_收款1.Text.ToString().ParseToDecimal(Frame.global_Set.积分比例);

                this.lb_积分折现1.Text = "                 " + _decimal_积分折现的金额1.ToString(Frame.global_Set.GetFormatString(Frame.global_variable.decimal_qty)) + "                 ";
            }

            // Slots 2 and 3 are only evaluated while their panels are visible, so Show_付款方式 must
            // have run for them to be considered.
            if (this.pl_2种付款.Visible == true)//两种付款，显示第二个
            {
                this.lb_积分折现2.Visible = false;

                if (this.cb_收款方式2.Text == "积分")
                {
                    this.lb_积分余额.Visible = this.lb_积分折现2.Visible = true;

                    _decimal_积分折现的金额2 = this.txt_收款2.Text.ToString().ParseToDecimal(Frame.global_Set.积分比例);

                    this.lb_积分折现2.Text = "                 " + _decimal_积分折现的金额2.ToString(Frame.global_Set.GetFormatString(Frame.global_variable.decimal_qty)) + "                 ";
                }
            }

            if (this.pl_3种付款.Visible == true)//3种付款，显示第三个
            {
                this.lb_积分折现3.Visible = false;

                if (this.cb_收款方式3.Text == "积分")
                {
                    this.lb_积分余额.Visible = this.lb_积分折现3.Visible = true;

                    _decimal_积分折现的金额3 = this.txt_收款3.Text.ToString().ParseToDecimal(Frame.global_Set.积分比例);

                    this.lb_积分折现3.Text = "                 " + _decimal_积分折现的金额3.ToString(Frame.global_Set.GetFormatString(Frame.global_variable.decimal_qty)) + "                 ";
                }
            }

            #endregion
        }
        #endregion

        #region 找零的零头进入预收款
        /// <summary>
        /// 找零的零头进入预收款
        /// </summary>
        private void Fun_找零的零头进入预收款()
        {
            #region 变量

            decimal _decimal_找零1;//原始的找零金额
            decimal _decimal_找零2;//找零

            #endregion


            // Only act when the label shows the change caption, meaning there is change to
            // handle.
            if (this.lb_找零.Text == this._str_找零文本)//找零有大于零的数据
            {
                // When the global setting is off, the change amount and advance-receipt box are
                // left untouched.
                if (false == Frame.global_Set.is_找零自动变成预收款)
                {
                    return;
                }
                _decimal_找零1 = this.txt_找零.Text.ToString().ParseToDecimal();
                // Math.Truncate drops the fraction toward zero. For example, a change of 12.35
                // gives 12, so 0.35 is written to txt_进预收款 and txt_找零 becomes 12 in the
                // decimal_qty format.
                _decimal_找零2 = Math.Truncate(_decimal_找零1);

                if (_decimal_找零1 > _decimal_找零2)//零头大于零
                {
                    this.txt_进预收款.Text = (_decimal_找零1 - _decimal_找零2).ToString(Frame.global_Set.GetFormatString(Frame.global_variable.decimal_qty));
                    this.txt_找零.Text = _decimal_找零2.ToString(Frame.global_Set.GetFormatString(Frame.global_variable.decimal_qty));
                }
                else
                {
                    // When the change is already a whole number, the advance-receipt box is
                    // emptied so a fraction from an earlier call does not remain.
                    this.txt_进预收款.Text = "";
                }
            }
        }
        #endregion

        #region 收款后打印
        private void chk_收款后打印_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle writes 1 or 0 under section "Setting.销售", key "PrintSaledNote".
            IniSetting.SaveGlobalSet("Setting.销售", "PrintSaledNote", chk_收款后打印.Checked ? 1 : 0);
        }
        #endregion

        #region 资源释放
        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, and the base dialog is
            // always disposed afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
