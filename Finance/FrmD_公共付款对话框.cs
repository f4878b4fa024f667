/*
 * Collects one payment or receipt for a given finance record type and returns it through
 * _stru_返回参数 with DialogResult.OK. The constructor stores the party, the amount due and a
 * Rule_公共付款 built from the record type. Load fills the date and payment methods, then lets that
 * rule set labels, visibility and sign limits. While the user types, the debt box tracks amount
 * due minus actual amount, and btn_优惠 switches the debt label between "欠款金额" and "差价结账", which
 * changes how CheckInput and the OK handler read that box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Common;
using Parameters;
using Frame;
using Frame.MyControls;

namespace Finance
{
    public partial class FrmD_公共付款对话框 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Either party may be null; when both are given, the OK handler keeps the customer's ID
        /// because it is assigned last.
        /// </summary>
        public FrmD_公共付款对话框(enumFinanceRec _recTypeIni, o_Supplier _oSupplierIni, o_Customer _oCustomerIni, decimal _JinE_应收付Ini)
        {
            _日期 = DateTime.Now.Date;
            _str_备注 = "";  //必须放这里,以应对没_str_备注 的情况
            _stru_返回参数 = new stru_付款参数集();
            InitializeComponent();

            _recType = _recTypeIni;
            _oSupplier = _oSupplierIni;
            _oCustomer = _oCustomerIni;
            _JinE_应收付 = _JinE_应收付Ini;
            // The rule is built once here and drives every label, visibility and sign check below.
            _rule = new Rule_公共付款(_recTypeIni);
        }

        #region 显示数据 并根据规则初始化控件
        private void FrmD_CommonPay_Load(object sender, EventArgs e)
        {
            txt_收付款日期.Text = _日期.ToString("yyyy-MM-dd"); //不连时分秒[仅供显示用]
            dtp_日期.Value = _日期;
            txt_备注.Text = _str_备注;

            // Only these four record types show the date picker; any other type keeps today's
            // date.
            if (_recType == enumFinanceRec.盘亏_财务嵌套盘点
            || _recType == enumFinanceRec.盘赢_财务嵌套盘点
            || _recType == enumFinanceRec.调价为退价_仅对资产有效
            || _recType == enumFinanceRec.调价为进价_仅对资产有效)
            {
                dtp_日期.Visible = true;
            }

            // The picker cannot go back more than one month from Biz_Common.CurrentDate(); for
            // example, the 15th of a month allows dates back to the 15th of the month before.
            dtp_日期.MinDate = Biz_Common.CurrentDate().AddMonths(-1);

            // This runs before set_根据规则初始化控件, so that method's empty-method check sees whatever
            // this refresh left in cb_付款方式.
            Refresh_cb付款方式_and_欠款额();

            set_根据规则初始化控件();

            txt_实际收付金额.InputType = TextNumBox.enumInputType.小数;
            txt_实际收付金额.Select();
        }

        private void set_根据规则初始化控件()
        {
            txt_应收付金额.Text = _JinE_应收付.ToString("F");
            txt_实际收付金额.Text = _JinE_应收付.ToString("F");

            lb_Caption.Text = _rule.付款窗口标题;
            lb_应收付金额.Text = _rule.应收付额显示文字;
            lb_收付款对象.Text = _rule.顾客或供应商;

            // Only the exact text "顾客" gets the receipt wording; any other party text gets the
            // outlay wording.
            lb_实际收付金额.Text = _rule.顾客或供应商 == "顾客" ? "实际收款金额" : "实际支出金额";

            lb_欠款金额.Visible = txt_欠款金额.Visible = _rule.is允许欠款 || _rule.is允许优惠;

            // The toggle appears only when both are allowed; otherwise the label has a single
            // fixed meaning.
            btn_优惠.Visible = _rule.is允许欠款 && _rule.is允许优惠;
            txt_实际收付金额.AllowNegative = _rule.输入正负限制 == "负数";

            // When both flags are true, the second assignment wins, so the label starts as "欠款金额".
            // With only discount allowed, it starts as "差价结账".
            if (lb_欠款金额.Visible)
            {
                if (_rule.is允许优惠)
                {
                    lb_欠款金额.Text = "差价结账";
                }
                if (_rule.is允许欠款)
                {
                    lb_欠款金额.Text = "欠款金额";
                }
            }

            // For the two stocktake types, only the displayed amount due is replaced by the
            // party's balance; _JinE_应收付 keeps the constructor value used in the debt calculation.
            if (_rule.thisPayType == enumFinanceRec.盘赢_财务嵌套盘点)
            {
                txt_应收付金额.Text = _oCustomer.应收额.ToString("F");
            }
            if (_rule.thisPayType == enumFinanceRec.盘亏_财务嵌套盘点)
            {
                txt_应收付金额.Text = _oSupplier.应付额.ToString("F");
            }

            lb_输入优惠额.Visible = txt_输入优惠额.Visible = _rule.Is优惠手输入;

            // When a party is given and no method is selected, the method defaults to "现金".
            if (_oCustomer != null)
            {
                if (cb_付款方式.Text == "")
                {
                    cb_付款方式.Text = "现金";
                }
            }
            if (_oSupplier != null)
            {
                if (cb_付款方式.Text == "")
                {
                    cb_付款方式.Text = "现金";
                }
            }
        }
        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string sErr = CheckInput();
            #region 不行就退出
            if (sErr != "")
            {
                MessageBox.Show(sErr, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return;
            }
            #endregion

            #region 参数集
            // CheckInput has already rejected a blank amount before this parse.
            _stru_返回参数.金额 = decimal.Parse(txt_实际收付金额.Text);
            _stru_返回参数.付款人 = txt_付款人.Text;
            _stru_返回参数.收款人 = txt_收款人.Text;
            _stru_返回参数.备注 = txt_备注.Text;
            _stru_返回参数.付款方式 = cb_付款方式.Text;
            // Picks the display name from the party given (the rules name it "客户", not "顾客").
            _stru_返回参数.顾客或供应商 = (_oCustomer != null) ? _oCustomer.顾客名称 : _oSupplier?.名称;
            if (_oSupplier != null)
            {
                _stru_返回参数.顾客或供应商ID = _oSupplier.供应商ID;
            }
            if (_oCustomer != null)
            {
                _stru_返回参数.顾客或供应商ID = _oCustomer.顾客ID;
            }
            _stru_返回参数.财务记录类型 = _recType;
            // A null SelectedValue gives 0; any other value is converted to int.
            _stru_返回参数.资产分类ID = cb_付款方式.SelectedValue == null ? 0 : Convert.ToInt32(cb_付款方式.SelectedValue);
            // Both "预付款" and "提货单" count as prepayment, matching the balance check in CheckInput.
            _stru_返回参数.使用预付款 = cb_付款方式.Text == "预付款" || cb_付款方式.Text == "提货单";
            if (txt_输入优惠额.Visible)
            {
                _stru_返回参数.优惠额 = decimal.Parse(txt_输入优惠额.Text);//手输优惠则覆盖掉
            }
            else
            {
                // Without the manual box, the debt counts as a discount only under "差价结账". For
                // example, with 100 due and 90 paid it gives 10.00; under "欠款金额" it gives 0.
                _stru_返回参数.优惠额 = lb_欠款金额.Text == "差价结账" ? decimal.Parse(txt_欠款金额.Text) : 0;
            }
            // The date comes from the text box filled in Load, not from dtp_日期, and has no time
            // part.
            _stru_返回参数.日期 = DateTime.Parse(txt_收付款日期.Text);
            //z 注:顾客和供应商  都是不允许"抹零"的,所以直接采用填入值
            #endregion

            _IsPrint = chk_收付款后打印.Checked;

            //欠款对话框 里面得出这个变量,赋值得早
            string str_确认 = "";
            if (lb_欠款金额.Visible && txt_欠款金额.Text.Trim() != "")
            {
                str_确认 = lb_欠款金额.Text + " = " + txt_欠款金额.Text + "\r\n";
            }
            if (txt_输入优惠额.Visible && txt_输入优惠额.Text.Trim() != "")
            {
                str_确认 = str_确认 + "输入优惠额 = " + txt_输入优惠额.Text + "\r\n";
            }
            str_确认 = str_确认 + "是否确定？";
            if (MessageBox.Show(str_确认, "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // The result is set only after confirmation, so Cancel leaves the dialog open.
            this.DialogResult = DialogResult.OK;
        }

        #region 输入检查
        /// <summary>
        /// Returns "" when the input passes, otherwise the first failing message.
        /// </summary>
        private string CheckInput()
        {
            #region 格式 合理
            if (txt_实际收付金额.Text.Trim() == "")
            {
                txt_实际收付金额.Select();
                return "请输入实际收付金额";
            }
            #endregion

            decimal a实, a优惠, a欠款;

            a实 = decimal.Parse(txt_实际收付金额.Text);//注意是 实际收付
            // Both boxes are parsed even when hidden, so they must always hold numeric text.
            a优惠 = decimal.Parse(txt_输入优惠额.Text);
            a欠款 = decimal.Parse(txt_欠款金额.Text);

            string re = "";
            // re stays empty while the debt box is hidden, so the "差价结账" branch below cannot apply
            // then.
            if (lb_欠款金额.Visible)
            {
                re = lb_欠款金额.Text;
            }

            if (_rule.输入正负限制 == "正数")
            {
                if (a实 < 0 || a优惠 < 0)
                {
                    return "负数时错误";
                }
            }

            //add  [不可以为0]  [财务报表,无白条记录! 所以最好不好更改用途]
            if (_rule.is允许0付款 == false)
            {
                // For example, actual 0 with a "差价结账" debt of 50 totals 50 and passes; the same
                // values under "欠款金额" total 0 and fail.
                decimal a合计 = a实;
                if (txt_输入优惠额.Visible)
                {
                    a合计 = a合计 + a优惠;
                }
                else if (re == "差价结账")
                {
                    a合计 = a合计 + a欠款;
                }

                if (a合计 == 0)
                {
                    return "对方应付金额,不可先设定为0.应付金额将自动累加,亦可进行库存盘点。";
                }
            }
            else
            {
                // The absolute sum of actual and discount must cover the absolute amount due. For
                // example, 80 due with 50 paid and 20 discount gives 70 < 80 and fails.
                if (Math.Abs(a实 + a优惠) < Math.Abs(_JinE_应收付))
                {
                    return "参数错误";
                }
            }

            if (cb_付款方式.Text == "预付款" || cb_付款方式.Text == "提货单")
            {
                // txt_显示预付款 must parse, and it must be at least the actual amount.
                if (decimal.Parse(txt_显示预付款.Text) < decimal.Parse(txt_实际收付金额.Text))
                {
                    return "预付款金额不足";
                }
            }

            if (_recType == enumFinanceRec.调价为退价_仅对资产有效)
            {
                // For the price-adjustment types, |actual + discount| must reach the displayed
                // amount due, which Load set from _JinE_应收付.
                if (Math.Abs(a实 + a优惠) < decimal.Parse(txt_应收付金额.Text))
                {
                    return "调用-付款代码-错误1";
                }
            }

            if (_recType == enumFinanceRec.调价为进价_仅对资产有效)
            {
                if (Math.Abs(a实 + a优惠) < decimal.Parse(txt_应收付金额.Text))
                {
                    return "调用-付款代码-错误2";
                }
            }

            return "";//没错 继续
        }
        #endregion

        #region txt_实际收付金额 
        /// <summary>
        /// 1怕它无其它影响.
        /// 2还要即时跟随运算
        /// </summary>
        private void txt_实际收付金额_TextChanged(object sender, EventArgs e)
        {
            decimal 实际收的钱;
            //防止不可大0
            if (_rule.输入正负限制 == "正数")
            {
                decimal d = DataType.strToDecimal(txt_实际收付金额.Text);
                if (d < 0)
                {
                    // A negative entry is rewritten as positive, and SelectionStart 99 moves the
                    // caret past the rewritten text.
                    txt_实际收付金额.Text = (d * -1).ToString();
                    txt_实际收付金额.SelectionStart = 99;
                }
            }
            //欠款额 根据规则得出
            if (!lb_欠款金额.Visible)
            {
                return;
            }

            实际收的钱 = DataType.strToDecimal(txt_实际收付金额.Text);

            // For example, 100 due and 60 typed gives 40.00; an overpayment of 120 gives -20.00.
            decimal a欠款 = _JinE_应收付 - 实际收的钱;
            txt_欠款金额.Text = a欠款.ToString("F");
        }
        #endregion

        #region 优惠

        /// <summary>
        /// Returns early when discount is not allowed or the method is "预付款". Otherwise it swaps
        /// the label, which decides whether the debt box counts as a discount in CheckInput and the
        /// OK handler.
        /// </summary>
        private void btn_优惠_Click(object sender, EventArgs e)
        {
            if (!_rule.is允许优惠)
            {
                return;
            }

            if (cb_付款方式.Text == "预付款")
            {
                return;
            }

            lb_欠款金额.Text = lb_欠款金额.Text == "差价结账" ? "欠款金额" : "差价结账";
        }
        #endregion
    }
}
