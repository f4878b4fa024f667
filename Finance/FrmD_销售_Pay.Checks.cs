/*
 * Validates the payment rows of a sales collection dialog and, if they pass, fills the collection
 * parameter set and closes the dialog with OK. There are up to three payment rows, each a method
 * combo and an amount box, and rows 2 and 3 count only while their panels are visible. The OK
 * handler runs CheckInput and then works out the discount, cash, debt, prepaid and change amounts.
 * It then checks points and the debt limit, asks for confirmation, and collects the payment
 * details before filling stru_销售收款. Callers read stru_销售收款 and _IsPrint once DialogResult is OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Common;
using Parameters.XiaoShou;
using Parameters;
using System.Runtime.CompilerServices;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        /// <summary>
        /// Takes the cash amount from the first row whose method text is "现金", checking rows 1, 2
        /// and 3 in that order without regard to panel visibility. If no row uses cash, the cash
        /// amount is 0. For example, cash 100 with change 20 passes, cash 10 with change 20 fails
        /// with the "larger than cash" message, and cash 0 with change 0 passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_找零是否正确(decimal deci_找零)
        {
            decimal deci_实际;

            if (cb_收款方式1.Text == "现金")
                deci_实际 = txt_收款1.Text.cDec();
            else if (cb_收款方式2.Text == "现金")
                deci_实际 = txt_收款2.Text.cDec();
            else if (cb_收款方式3.Text == "现金")
                deci_实际 = txt_收款3.Text.cDec();
            else
                deci_实际 = 0;

            // Signs are ignored, so a negative change is compared by its size only.
            if (Math.Abs(deci_实际) >= Math.Abs(deci_找零))
                return true;

            if (deci_实际 == 0)
                MessageBox.Show("没有现金收款，不能找零!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                MessageBox.Show("找零金额不能大于现金收款金额!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return false;
        }

        /// <summary>
        /// Stops at the first problem, shows a message and returns false, focusing the offending
        /// control where one is set. Emptiness is tested with Text == "" only.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_付款方式检查()
        {
            if (cb_收款方式1.Text == "")
            {
                MessageBox.Show("请选择收款方式!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (txt_收款1.Text == "")
            {
                MessageBox.Show("请输入收款金额!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_收款1.Focus();
                return false;
            }

            if (pl_2种付款.Visible)          //检查2种付款方式
            {
                if (cb_收款方式2.Text == "")
                {
                    MessageBox.Show("请选择收款方式!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式2.Focus();
                    return false;
                }

                // Duplicates are detected by the combos' SelectedValue compared as strings, not by
                // their displayed text.
                if (cb_收款方式1.SelectedValue.cStr() == cb_收款方式2.SelectedValue.cStr())
                {
                    MessageBox.Show("不能选相同的收款方式!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式2.Focus();
                    return false;
                }

                if (txt_收款2.Text == "")
                {
                    MessageBox.Show("请输入收款金额!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_收款2.Focus();
                    return false;
                }
            }

            if (pl_3种付款.Visible)           //检查3种付款方式
            {
                if (cb_收款方式3.Text == "")
                {
                    MessageBox.Show("请选择收款方式!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }

                if (cb_收款方式1.SelectedValue.cStr() == cb_收款方式3.SelectedValue.cStr())
                {
                    MessageBox.Show("不能选相同的收款方式!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }

                // Row 3 is compared with row 2 as well, so all three methods must differ.
                if (cb_收款方式2.SelectedValue.cStr() == cb_收款方式3.SelectedValue.cStr())
                {
                    MessageBox.Show("不能选相同的收款方式!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cb_收款方式3.Focus();
                    return false;
                }

                if (txt_收款3.Text == "")
                {
                    MessageBox.Show("请输入收款金额!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txt_收款3.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true unless the change box is nonzero and its label shows the debt text. In that
        /// case the shortfall is already recorded as debt, and any visible row that also selects
        /// "欠款" is rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool Check_有欠款_其他付款方式不能再欠款()
        {
            if (txt_找零.Text.cDec() == 0)
                return true;

            // The same box shows either change or debt, and lb_找零's text tells which one it holds.
            if (lb_找零.Text != _str_欠款文本)
                return true;

            bool b_有欠款 = true;

            if (cb_收款方式1.Text == "欠款")
                b_有欠款 = false;

            if (pl_2种付款.Visible && cb_收款方式2.Text == "欠款")
                b_有欠款 = false;

            if (pl_3种付款.Visible && cb_收款方式3.Text == "欠款")
                b_有欠款 = false;

            if (!b_有欠款)
                MessageBox.Show("已有欠款，其他收款方式不能再选欠款!");

            return b_有欠款;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //检查输入是否正确
            if (!CheckInput())
                return;

            decimal deci_优惠 = txt_优惠.Text.cDec();
            decimal deci_收银 = this.return_收银金额();
            decimal deci_欠款额 = return_欠款金额();

            decimal deci_进预收款 = 0.0M;
            if (txt_进预收款.Visible)
                deci_进预收款 = txt_进预收款.Text.cDec();

            decimal deci_找零 = 0.0M;
            // Change is read only in change mode. When the auto-prepaid setting is on, the prepaid
            // box is added back, so change 30 with prepaid 20 records 50.
            if (lb_找零.Text == _str_找零文本)             //如果"找零"才运算
            {
                deci_找零 = txt_找零.Text.cDec();
                if (global_Set.is_找零自动变成预收款)
                    deci_找零 = deci_找零 + txt_进预收款.Text.cDec();
            }

            decimal deci_积分折现 = return_积分折现金额();
            if (deci_积分折现 > 0)
            {
                // Points needed are the cash-out amount times the configured ratio. For example,
                // 10 at a ratio of 100 needs 1000 points, and the payment is rejected if the
                // customer has fewer.
                decimal deci_所需积分 = deci_积分折现 * global_Set.积分折现比例.cDec();
                if (deci_所需积分 > _oCustomer.积分)
                {
                    MessageBox.Show("会员积分不足!");
                    return;
                }
            }

            if (!checkOk_欠款限额(deci_欠款额))
                return;

            string str_msg = "确定操作?";
            if (txt_优惠.Text.Trim() != "0" && txt_优惠.Text.Trim() != "")
                str_msg = "确定其中" + txt_优惠.Text + "操作?";

            if (MessageBox.Show(str_msg, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                return;

            // The parameter set is replaced only after confirmation, so any earlier return leaves
            // the previous value in place.
            stru_销售收款 = new stru_销售收款参数集();

            string str_错误 = "";
            // This call reports failure through a non-empty error string passed by ref, not
            // through its return value.
            List<stru_销售一种收款信息> list_struSh = return_多种付款明细(ref str_错误);
            if (str_错误 != "")
            {
                MessageBox.Show(str_错误);
                return;
            }

            // The list is passed by ref, so the array stored below comes from the list as it
            // stands after this call.
            if (!isOk_输入移动支付授权码(ref list_struSh))
                return;

            // Both branches assign the same record type.
            if (_PiaoType == "零售单" || _PiaoType == "销售单")
                stru_销售收款.财务记录类型 = enumFinanceRec.顾客_销售;
            else
                stru_销售收款.财务记录类型 = enumFinanceRec.顾客_销售;

            stru_销售收款.日期 = _日期;
            stru_销售收款.S收款人 = txt_收款人.Text;
            stru_销售收款.S付款人 = txt_付款人.Text;
            stru_销售收款.str_备注 = txt_备注.Text;
            stru_销售收款.顾客ID = _oCustomer.顾客ID;
            stru_销售收款.S顾客 = _oCustomer.顾客名称;
            stru_销售收款.Int_票ID = _票ID;
            stru_销售收款.deci_优惠额 = deci_优惠;
            stru_销售收款.deci_收银 = deci_收银;
            stru_销售收款.deci_欠款额 = deci_欠款额;
            // The received amount is the receivable minus debt minus discount, for example 500 −
            // 100 − 20 = 380.
            stru_销售收款.deci_收款额 = _YingShouFuJinE - deci_欠款额 - deci_优惠;
            stru_销售收款.stru_收款方式 = list_struSh.ToArray();
            stru_销售收款.str_付款说明 = return_付款说明(list_struSh, deci_优惠, deci_欠款额);
            stru_销售收款.deci_找零 = deci_找零;
            stru_销售收款.deci_进预收款 = deci_进预收款;

            CustomerDisplay(txt_应收金额.Text);
            _IsPrint = chk_收款后打印.Checked;
            // Setting DialogResult closes the modal dialog, so it comes last, after every field is
            // filled.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Later visible rows overwrite earlier ones, so this returns the amount of the last "会员卡"
        /// row found, not a sum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private decimal return_积分折现金额()
        {
            string str_会员卡 = "会员卡";
            decimal deci_积分折现 = 0.0M;

            if (cb_收款方式1.Text == str_会员卡)
                deci_积分折现 = txt_收款1.Text.cDec();

            if (pl_2种付款.Visible && cb_收款方式2.Text == str_会员卡)
                deci_积分折现 = txt_收款2.Text.cDec();

            if (pl_3种付款.Visible && cb_收款方式3.Text == str_会员卡)
                deci_积分折现 = txt_收款3.Text.cDec();

            return deci_积分折现;
        }
    }
}
