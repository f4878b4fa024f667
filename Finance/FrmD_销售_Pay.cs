/*
 * Runs the sales payment dialog. On load it reads the operator's discount cap, the print setting
 * and the customer's balances, then puts the amount due into the due box and the first payment box
 * and focuses that box. An edit to any of the three payment boxes reruns ComputeZhaoLing and
 * change_积分显示. The discount and percentage-off buttons overwrite the first payment and discount
 * fields and then run the same pair of calls. Function keys forward to the buttons or to the
 * payment-method helpers.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Frame;
using DevComponents.DotNetBar;

using Parameters;

namespace Finance
{
    public partial class FrmD_销售_Pay : FrmBaseDialog
    {
        /// <summary>
        /// Set by the caller before the dialog is shown; Load copies it into the due and
        /// first-payment boxes, and both discount buttons calculate against it.
        /// </summary>
        public decimal _YingShouFuJinE;       //应收金额
        public o_Customer _oCustomer;
        public string _PiaoType = "";
        public DateTime _日期 = DateTime.Now.Date;       //销售日期
        public int _票ID;
        public bool _IS_POS销售;

        public Parameters.XiaoShou.stru_销售收款参数集 stru_销售收款;

        public bool _IsPrint;        //返回值
        /// <summary>
        /// Stays -1 until Load fills it from the current operator's maximum discount.
        /// </summary>
        decimal _YouHuiJinE_Operator = -1;
        int _ID_经营分类 = -1;        //进销款经营分类ID
        int _Int_付款方式种类 = 1;

        /// <summary>
        /// Captions for lb_找零; the designer starts the label with the debt caption.
        /// </summary>
        readonly string _str_欠款文本 = "欠款额(&E)：";
        readonly string _str_找零文本 = "找零额(&E)：";
        public FrmD_销售_Pay()
        {
            InitializeComponent();
        }

        private void FrmD_POS_Pay_Load(object sender, EventArgs e)
        {
            _YouHuiJinE_Operator = biz_Operator.GetMaxYouHuiJinE(Frame.global_Set.sNowOperatorID);
            _ID_经营分类 = Common.CommonBiz.get_经营分类ID(Common.Type_JingYing.收入_销售收入);

            if (_PiaoType.Equals("POS") || _PiaoType.Equals("大众版"))
            {
                chk_收款后打印.Visible = false;
            }
            // A stored value of 1 checks the print box; any other value, including the default 0,
            // leaves it unchecked.
            int _int_PrintSaledNote = Frame.global_Set.Get_Int设置("销售", "PrintSaledNote", "Setting", 0);
            chk_收款后打印.Checked = (_int_PrintSaledNote == 1 ? true : false);
            Refresh_cb付款方式_and_欠款额(cb_收款方式1, true, true);
            Refresh_cb付款方式_and_欠款额(cb_收款方式2, false, false);
            Refresh_cb付款方式_and_欠款额(cb_收款方式3, false, false);

            lb_预收款.Text = "";
            // The label joins only the non-zero balances, so prepayment 500 and debt 20 give
            // "预收款：500，欠款：20". If both are zero the label stays empty.
            if (_oCustomer != null)
            {
                if (_oCustomer.预收款 != 0)
                {
                    lb_预收款.Text = "预收款：" + _oCustomer.预收款.ToString("0.##");
                }
                if (_oCustomer.应收额 != 0)
                {
                    if (lb_预收款.Text != "")
                    {
                        lb_预收款.Text = lb_预收款.Text + "，";
                    }
                    lb_预收款.Text = lb_预收款.Text + "欠款：" + _oCustomer.应收额.ToString("0.##");
                }

                decimal _dec可折现 = 0;
                // A zero ratio is skipped so the division cannot fail; 700 points at ratio 100
                // give 7.
                if (Frame.global_Set.int_积分折现比例 != 0)
                {
                    decimal _decTotalScore = _oCustomer.积分;
                    _dec可折现 = Convert.ToDecimal(_decTotalScore.ToString("0.##")) / Convert.ToDecimal(Frame.global_Set.int_积分折现比例);
                }
                this.lb_积分余额.Text = "积分余额: " + _oCustomer.积分.ToString("0.##") + "，可折现" + _dec可折现.ToString("0.##") + "元";
            }

            lb_付款人.Visible = lb_收款人.Visible = txt_收款人.Visible = txt_付款人.Visible = !_IS_POS销售;

            if (_oCustomer != null)
            {
                // If the customer's default asset category matches no item, the combo text is
                // empty and the cash entry is chosen instead.
                cb_收款方式1.SelectedValue = _oCustomer.默认资产分类ID;
                if (cb_收款方式1.Text == "")
                {
                    cb_收款方式1.Text = "现金";
                }
            }

            if (_PiaoType.Equals("零售") || _PiaoType.Equals("大众版"))
            {
                txt_收款1.Enabled = txt_收款2.Enabled = txt_收款3.Enabled = true;
            }
            Show_付款方式();

            txt_应收金额.Text = _YingShouFuJinE.ToString();
            // "0.##" drops trailing zeros, so 350.00 shows as 350. Writing txt_收款1 fires its
            // TextChanged, which recomputes the totals.
            txt_应收金额.Text = txt_收款1.Text = _YingShouFuJinE.ToString("0.##");
            txt_找零.Text = "";
            lb_积分折现1.Text = lb_积分折现2.Text = lb_积分折现3.Text = "";
            // These prepayment controls appear only when the global setting turns leftover change
            // into prepayment.
            lb_进预收款.Visible = txt_进预收款.Visible = btn_进预收款.Visible = Frame.global_Set.is_找零自动变成预收款;

            txt_收款1.SelectAll();
            txt_收款1.Focus();
        }

        /// <summary>
        /// All three payment boxes share the same recompute pair, so editing any one of them
        /// refreshes the change and the points text.
        /// </summary>
        private void txt_收款1_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }

        private void txt_收款2_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }

        private void txt_收款3_TextChanged(object sender, EventArgs e)
        {
            ComputeZhaoLing();
            change_积分显示();
        }

        /// <summary>
        /// The mapping is F7 to prepayment, F6 to percentage-off, F5 to discount, F3 to add a
        /// payment method and F4 to change the payment method.
        /// </summary>
        private void FrmD_销售_Pay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F7)
            {
                btn_进预收款.PerformClick();
            }
            else if (e.KeyData == Keys.F6)
            {
                btn_计算打折.PerformClick();
            }
            else if (e.KeyData == Keys.F5)
            {
                btn_优惠.PerformClick();
            }
            else if (e.KeyData == Keys.F3)
            {
                Add_付款方式();
            }
            else if (e.KeyData == Keys.F4)
            {
                Change_付款方式();
            }
        }

        private void btn_优惠_Click(object sender, EventArgs e)
        {
            FrmD_两个值输入 _frm = new FrmD_两个值输入();
            _frm._isShow_名称 = true;
            _frm._Lb_Title = "优惠设置";
            _frm._Lb_名称 = "应收金额";
            _frm._int_名称_小数位数 = 2;
            _frm._deci_最大金额 = _YingShouFuJinE;

            // An existing non-zero discount is offered again. Otherwise the fractional part of the
            // amount due is suggested as the discount.
            if (Convert.ToDecimal(txt_优惠.Text) != 0)
            {
                _frm.Value_名称 = txt_优惠.Text;
            }
            else
            {
                string _str_优惠 = txt_应收金额.Text;
                if (_str_优惠.Contains("."))
                {
                    // For example, "123.45" becomes ".45" and then "0.45", or "-0.45" when the
                    // amount due is negative. Text without a decimal point gets no suggestion.
                    int _int_小数点 = _str_优惠.IndexOf('.');
                    _str_优惠 = _str_优惠.Substring(_int_小数点, _str_优惠.Length - _int_小数点);
                    _str_优惠 = "0" + _str_优惠;
                    if (_YingShouFuJinE < 0)
                    {
                        _str_优惠 = "-" + _str_优惠;
                    }
                    _frm.Value_名称 = _str_优惠;
                }
            }

            if (_frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            lb_优惠.Visible = txt_优惠.Visible = true;
            txt_优惠.Text = _frm.Value_名称;

            // Only a single visible payment row is adjusted automatically: 123.45 minus 0.45 gives
            // 123.
            if (!pl_2种付款.Visible && !pl_3种付款.Visible)
            {
                decimal _dec现收 = Convert.ToDecimal(txt_应收金额.Text);
                decimal _dec优惠 = Convert.ToDecimal(txt_优惠.Text);
                txt_收款1.Text = (_dec现收 - _dec优惠).ToString("0.##");
            }

            ComputeZhaoLing();

            change_积分显示();
        }


        private void btn_说明_Click(object sender, EventArgs e)
        {
            MessageBox.Show("付款说明");
        }

        private void btn_计算打折_Click(object sender, EventArgs e)
        {
            FrmD_计算打折 _frm = new FrmD_计算打折();
            if (_frm.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            lb_优惠.Visible = txt_优惠.Visible = true;

            decimal _dec打折 = _frm.dec_折扣;
            // Math.Round on a decimal rounds to a whole number, with halves going to the even
            // value: 350 × 0.85 = 297.5 becomes 298, which leaves a discount of 52.
            decimal _dec = Math.Round(_YingShouFuJinE * _dec打折);
            txt_收款1.Text = _dec.ToString("0.##");

            // Rows two and three are cleared so that the whole discounted amount sits in row one.
            txt_收款3.Text = txt_收款2.Text = "";
            txt_优惠.Text = (_YingShouFuJinE - _dec).ToString("0.##");

            ComputeZhaoLing();

            change_积分显示();
        }
    }
}
