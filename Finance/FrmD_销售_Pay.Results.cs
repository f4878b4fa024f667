/*
 * Turns the payment dialog's inputs into the figures and records a sale is settled with: up to
 * three payment slots (slots 2 and 3 count only while their panels are visible), a discount box
 * and a change-or-debt box. ComputeZhaoLing sets the lb_找零 label to either the debt text or the
 * change text. The totalling methods read that label, so it must run after the inputs change.
 * return_多种付款明细 builds the per-method entries and writes them, and part of the cash total, into
 * stru_销售收款. The remaining helpers handle the customer's debt limit, mobile-payment codes, the
 * pole display and filling a payment-method combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Frame;
using Parameters;
using Parameters.XiaoShou;

namespace Finance
{
    public partial class FrmD_销售_Pay : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 用来计算本次欠款金额
        /// </summary>
        /// <returns></returns>
        private decimal return_欠款金额()
        {
            // When the label shows the debt text and the box holds a non-negative value, that
            // value is the debt. Otherwise the slot amounts are checked from slot 1 to slot 3, and
            // the last slot whose selected value is -1 supplies the result, not a sum.
            var err = decimal.Zero;
            if ((lb_找零.Text == _str_欠款文本))//判断是否是欠款
            {
                if ((txt_找零.Text.strToDecimal() >= new decimal(0)))
                {
                    return txt_找零.Text.strToDecimal();
                }
            }
            // If no slot is set to -1, the result stays zero.
            err = new decimal(0);
            if ((cb_收款方式1.SelectedValue.int_from_obj() == -1))
            {
                err = (txt_收款1.Text.strToDecimal());
            }
            if (pl_2种付款.Visible && (cb_收款方式2.SelectedValue.int_from_obj() == -1))
            {
                err = (txt_收款2.Text.strToDecimal());
            }
            if (pl_3种付款.Visible && (cb_收款方式3.SelectedValue.int_from_obj() == -1))
            {
                err = (txt_收款3.Text.strToDecimal());
            }
            return err;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private decimal return_收银金额()
        {
            // Sums only slots whose selected account ID is positive, so a -1 (debt) slot is left
            // out. For example, slot 1 with ID 3 and 50, and slot 2 with -1 and 20, gives 50.
            decimal deci_收银金额 = new decimal(0);
            if ((cb_收款方式1.SelectedValue.int_from_obj() > 0))
            {
                deci_收银金额 = (deci_收银金额 + txt_收款1.Text.decimal_from_obj());
            }
            if (pl_2种付款.Visible && (cb_收款方式2.SelectedValue.int_from_obj() > 0))
            {
                deci_收银金额 = (deci_收银金额 + txt_收款2.Text.decimal_from_obj());
            }
            if (pl_3种付款.Visible && (cb_收款方式3.SelectedValue.int_from_obj() > 0))
            {
                deci_收银金额 = (deci_收银金额 + txt_收款3.Text.decimal_from_obj());
            }
            return deci_收银金额;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private decimal return_用顾客预收款()
        {
            // Adds every slot whose method text contains the prepaid word, whatever its account
            // ID.
            decimal dblReturn = new decimal(0);
            // Matches the method text with Contains, as return_多种付款明细 does for the same
            // text.
            if ((cb_收款方式1.Text.Contains("预收款")))
            {
                dblReturn = (dblReturn + txt_收款1.Text.strToDecimal());
            }
            if (pl_2种付款.Visible && (cb_收款方式2.Text.Contains("预收款")))
            {
                dblReturn = (dblReturn + txt_收款2.Text.strToDecimal());
            }
            if (pl_3种付款.Visible && (cb_收款方式3.Text.Contains("预收款")))
            {
                dblReturn = (dblReturn + txt_收款3.Text.strToDecimal());
            }
            return dblReturn;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="err"></param>
        /// <returns></returns>
        private List<Parameters.XiaoShou.stru_销售一种收款信息> return_多种付款明细(ref string err)
        {
            // Returns null with err set when no account can carry a discount. Otherwise err stays
            // empty and the list may be empty.
            err = "";
            decimal deci_优惠额;
            decimal deci_找零;
            deci_优惠额 = txt_优惠.Text.strToDecimal();
            deci_找零 = new decimal(0);
            // Change is taken off the cash entry only when the label shows the change text. If the
            // global flag is on, the amount moved to prepaid is added too, so it is not counted as
            // cash received.
            if (lb_找零.Text == _str_找零文本)
            {
                deci_找零 = txt_找零.Text.strToDecimal();
                if (global_Set.is_找零自动变成预收款)
                {
                    deci_找零 = deci_找零 + txt_进预收款.Text.strToDecimal();
                }
            }
            List<Parameters.XiaoShou.stru_销售一种收款信息> ls_付款 = new List<Parameters.XiaoShou.stru_销售一种收款信息>();
            if (cb_收款方式1.SelectedValue.int_from_obj() > 0)
            {
                decimal deci = txt_收款1.Text.strToDecimal();
                // Only a method whose text is exactly the cash word is reduced by the change. For
                // example, due 100 and cash 120 gives change 20, so the cash entry is 100.
                if (cb_收款方式1.Text == "现金")
                {
                    deci = deci - deci_找零;
                }
                // A slot whose net amount is zero adds no entry.
                if (deci != 0)
                {
                    stru_销售一种收款信息 addlist = new stru_销售一种收款信息();
                    addlist.使用预付款 = cb_收款方式1.Text.Contains("预收款");
                    addlist.资产分类ID = cb_收款方式1.SelectedValue.int_from_obj();
                    addlist.付款方式 = cb_收款方式1.Text;
                    addlist.优惠额 = new decimal(0);
                    addlist.金额 = deci;
                    ls_付款.Add(addlist);
                }
            }
            if (pl_2种付款.Visible && cb_收款方式2.SelectedValue.int_from_obj() > 0)
            {
                decimal deci = txt_收款2.Text.strToDecimal();
                if (cb_收款方式2.Text == "现金")
                {
                    deci = deci - deci_找零;
                }
                if (deci != 0)
                {
                    stru_销售一种收款信息 addlist = new stru_销售一种收款信息();
                    addlist.付款方式 = cb_收款方式2.Text;
                    addlist.资产分类ID = cb_收款方式2.SelectedValue.int_from_obj();
                    addlist.使用预付款 = cb_收款方式2.Text.Contains("预收款");
                    addlist.优惠额 = new decimal(0);
                    addlist.金额 = deci;
                    ls_付款.Add(addlist);
                }
            }
            if (pl_3种付款.Visible && cb_收款方式3.SelectedValue.int_from_obj() > 0)
            {
                decimal deci = txt_收款3.Text.strToDecimal();
                // Only slot 3 also adds its amount into stru_销售收款.deci_收银 here. Calling this
                // method twice adds it twice.
                stru_销售收款.deci_收银 += txt_收款3.Text.decimal_from_obj();
                if (cb_收款方式3.Text == "现金")
                {
                    deci = deci - deci_找零;
                }
                if (deci != 0)
                {
                    stru_销售一种收款信息 addlist = new stru_销售一种收款信息();
                    addlist.付款方式 = cb_收款方式3.Text;
                    addlist.资产分类ID = cb_收款方式3.SelectedValue.int_from_obj();
                    addlist.使用预付款 = cb_收款方式3.Text.Contains("预收款");
                    addlist.优惠额 = new decimal(0);
                    addlist.金额 = deci;
                    // If slot 3 is the first entry, it gets the discount. When the discount is
                    // non-zero, the step below sets the same value on entry 0 anyway.
                    if (ls_付款.Count < 1)
                    {
                        addlist.优惠额 = deci_优惠额;
                    }
                    ls_付款.Add(addlist);
                }
            }
            if (deci_优惠额 != 0)
            {
                // A discount equal to the whole amount due means nothing is paid. A zero-amount
                // entry on slot 1's method is then needed to carry the discount. A negative ID
                // means slot 1 points at the debt choice, which is reported as a missing prepaid
                // account.
                if (deci_优惠额 == _YingShouFuJinE)
                {
                    if (ls_付款.Count < 1)
                    {
                        stru_销售一种收款信息 zeroList = new stru_销售一种收款信息();
                        zeroList.付款方式 = cb_收款方式1.Text;
                        zeroList.金额 = 0;
                        zeroList.使用预付款 = false;
                        zeroList.资产分类ID = cb_收款方式1.SelectedValue.int_from_obj();
                        if (zeroList.资产分类ID < 0)
                        {
                            err = "没有为顾客创建预收款账户！<请到[账户管理]创建顾客预收款账户>";
                            return null;
                        }
                        ls_付款.Add(zeroList);
                    }
                }
                else
                {
                    if (ls_付款.Count < 1)
                    {
                        // For a partial discount with no entries, the first account that is not a
                        // prepaid type, or that has a positive limit, carries the zero-amount
                        // entry.
                        o_Finance_ZiChan ziChan = Parameters.biz_Finance_ZiChan.Query_oByCond("(s_类型 <> '顾客预收款' and s_类型 not like '%预收款%') or f_额度 > 0");
                        if (ziChan == null)
                        {
                            err = "没有可用账户";
                            return null;
                        }
                        stru_销售一种收款信息 zeroList = new stru_销售一种收款信息();
                        zeroList.付款方式 = cb_收款方式1.Text;
                        zeroList.金额 = 0;
                        zeroList.使用预付款 = false;
                        zeroList.资产分类ID = ziChan.资产分类ID;
                        ls_付款.Add(zeroList);
                    }
                }
                // The first entry is read, changed and stored back, so the discount reaches the
                // list even when the element is a value type.
                stru_销售一种收款信息 list_1 = ls_付款[0];
                list_1.优惠额 = deci_优惠额;
                ls_付款[0] = list_1;
                // stru_销售收款.stru_收款方式 is replaced only when there is a discount.
                stru_销售收款.stru_收款方式 = ls_付款.ToArray();
            }
            return ls_付款;
        }
        private string return_付款说明(List<stru_销售一种收款信息> ls_收款方法, decimal deci_优惠额, decimal deci_欠款额)
        {
            // Lists each non-zero entry as method, space, amount, space, then the discount and
            // debt text with no separator between them. For example, cash 100 and discount 0.5
            // gives "现金 100 抹零:0.5".
            string s = "";
            if (ls_收款方法.Count > 0)
            {
                foreach (stru_销售一种收款信息 Stru_收款方法 in ls_收款方法)
                {
                    if ((Stru_收款方法.金额 == 0))
                    {
                        continue;
                    }
                    s = s + Stru_收款方法.付款方式 + " " + Stru_收款方法.金额.ToString() + " ";
                }
            }
            if ((deci_优惠额 != 0))
            {
                s = s + "抹零:" + deci_优惠额.ToString();
            }
            if ((deci_欠款额 != 0))
            {
                s = s + "欠款:" + deci_欠款额.ToString();
            }
            return s;
        }
        bool checkOk_欠款限额(decimal deci_本次欠款)
        {
            if ((_oCustomer.欠款限额 <= new decimal(0)))//没有设置欠款限额时不验证
            {
                return true;
            }
            // The customer's existing receivable plus this sale's debt is compared with the limit.
            // For example, limit 1000, receivable 900 and new debt 150 gives 1050, which fails.
            decimal deci_欠款 = _oCustomer.应收额 + deci_本次欠款;
            if ((deci_欠款 > _oCustomer.欠款限额))
            {
                var str = new string[5];
                str[0] = "你已经超出欠款限额！";
                str[1] = deci_欠款.ToString(Set_input_输入参数.strDecimalPoint);
                str[2] = "当前欠款";
                str[3] = _oCustomer.欠款限额.ToString(Set_input_输入参数.strDecimalPoint);
                str[4] = "还要继续吗?";
                // The message is an OK-only box, and the method returns false once it is closed.
                MessageBox.Show(string.Concat(str));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private bool isOk_输入移动支付授权码(ref List<stru_销售一种收款信息> list)
        {
            // Each WeChat or Alipay entry opens its own code dialog, in list order. Cancelling one
            // returns false at once, and entries already filled keep their codes.
            for (int i = 0; i < list.Count; i++)
            {
                stru_销售一种收款信息 stru = list[i];
                if (stru.付款方式.Contains("微信") || stru.付款方式.Contains("支付宝"))
                {
                    FrmD_移动支付授权码 dlg = new FrmD_移动支付授权码();
                    if (dlg.ShowDialog() != DialogResult.OK)
                        return false;
                    stru.str_手机支付码 = dlg._str_支付授权码;
                    // The changed copy is written back by index so the code is kept in the
                    // caller's list.
                    list[i] = stru;
                }
            }
            return true;
        }
        void CustomerDisplay(string str_显示内容)
        {
            // The port setting "无" turns the display off.
            if ((Frame.global_Set.sCustomerDisplayPort == "无"))
            {
                return;
            }
            try
            {
                Frame.PoleDisplayer.Display(str_显示内容, PoleDisplayType._8位VFD顾客显屏_启凯G07B, Frame.global_Set.sCustomerDisplayPort, Frame.global_Set.sCustomerDisplayPortBit);
            }
            catch (Exception err)
            {
                // Display errors are shown to the user and are not passed on to the caller.
                MessageBox.Show(err.Message, "悬浮显示");
            }
        }
        void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式, bool allow_微信支付, bool allow_支付宝支付)
        {
            // The WeChat and Alipay types are OR-ed in, so those rows are listed even when b_停用 is
            // set. They are added only for the 销售业务 and 批发业务 ticket types.
            string s_where = "b_停用 = 0";
            if (global_Set.payment.wx_启用微信支付 && allow_微信支付)
            {
                if (((this._PiaoType == "销售业务") || (this._PiaoType == "批发业务")))//判断只有销售业务选择账户时过滤
                {
                    s_where = s_where + " or s_类型 = '" + global_Set.s_微信支付类型 + "'";
                }
            }
            if (global_Set.payment.ali_启用支付宝支付 && allow_支付宝支付)
            {
                if (((this._PiaoType == "销售业务") || (this._PiaoType == "批发业务")))
                {
                    s_where = s_where + " or s_类型 = '" + global_Set.s_支付宝支付类型 + "'";
                }
            }
            // When the monitored finance-account count is non-zero, prepaid account types are
            // removed from the whole list.
            if (((DbParameters.czGetNum((Monitor_ItemsGroupNum.FinanceZiChan)) != 0)))
            {
                s_where = "(" + s_where + ") and s_类型 <> '顾客预收款' and s_类型 not like '%预收款%'";
            }
            s_where = "(" + s_where + ")";
            DataSet ds =
                new db_Finance_ZiChan().Query(s_where, true);
            // The combo's value is the account ID, which the methods above test for > 0 or -1.
            cb_付款方式.DataSource = (ds.Tables[0]);
            cb_付款方式.DisplayMember = "s_类型";
            cb_付款方式.ValueMember = "资产分类ID";
        }
        private void ComputeZhaoLing()
        {
            decimal deci_1 = new decimal(0);
            decimal deciReturn = _YingShouFuJinE;

            decimal deci_2 = new decimal(0);
            decimal deci_3 = new decimal(0);
            decimal deci_优惠;

            deci_1 = txt_收款1.Text.strToDecimal();
            deci_2 = txt_收款2.Text.strToDecimal();
            deci_3 = txt_收款3.Text.strToDecimal();
            deci_优惠 = txt_优惠.Text.strToDecimal();
            // All three boxes are read even when panels 2 and 3 are hidden. For example, due 100,
            // paid 80 and discount 5 gives 15 owed.
            deciReturn = _YingShouFuJinE - deci_1 - deci_2 - deci_3 - deci_优惠;
            // For refund and top-up tickets the debt text is always shown, even when the remainder
            // is zero or negative.
            if ((deciReturn > new decimal(0)) || (this._PiaoType == "退货退款") || (this._PiaoType == "顾客充值"))
            {
                lb_找零.Text = _str_欠款文本;
                lb_找零.ForeColor = Color.Red;
                txt_找零.Text = deciReturn.ToString(Set_input_输入参数.strDecimalPoint);
                // Clearing the prepaid box keeps a stale change-to-prepaid amount out of the debt
                // case.
                txt_进预收款.Text = "";
            }
            else
            {
                lb_找零.Text = this._str_找零文本;
                lb_找零.ForeColor = Color.Black;
                // A negative remainder is shown as positive change: -20 becomes 20.
                txt_找零.Text = (new decimal(-1) * deciReturn).ToString(Set_input_输入参数.strDecimalPoint);
                Fun_找零的零头进入预收款();
            }
        }
    }
}
