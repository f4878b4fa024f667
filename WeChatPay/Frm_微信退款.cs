/*
 * Reads the refund fields from the text boxes, calls Frame.API_WxPay.refund with credentials taken
 * from static fields on Frm_Main, and reports the result in a message box.
 */
using System;
using System.Windows.Forms;

namespace WeChatPay
{
    public partial class Frm_微信退款 : Form
    {
        public Frm_微信退款()
        {
            InitializeComponent();
        }

        private void btn_生成商户退款单号_Click(object sender, EventArgs e)
        {
            // Builds an 8-digit date, a fixed 11-digit string and a number from 1 to 9999 with no
            // padding, so the result is 20 to 23 characters long.
            this.txt_商户退款单号.Text = DateTime.Now.ToString("yyyyMMdd") + "13800000000" + new Random().Next(1, 10000).ToString();
        }

        private void btn_退款_Click(object sender, EventArgs e)
        {


            Frame.API_WxPay wxPay = new Frame.API_WxPay(Frm_Main._AppID, Frm_Main._MCHID, Frm_Main._KEY, Frm_Main._SUBMCHID);

            // int.Parse throws on empty or non-numeric text.
            int 退款金额 = int.Parse(this.txt_退款金额.Text);

            string 商户退款订单 = this.txt_微信订单号.Text;

            string 商户退款单号 = this.txt_商户退款单号.Text;

            string 商户退款订单编号 = this.txt_商户订单号.Text;

            string 返回值 = "";

            // The same amount goes to both integer parameters.
            bool 下单结果 = wxPay.refund(商户退款订单, 商户退款订单编号, 商户退款单号, 退款金额, 退款金额,
             ref 返回值);

            if (下单结果 == false)
            {
                string 提示信息 = "退款金额:" + 退款金额.ToString() + "-----";
                // The error detail is added only when refund wrote text into 返回值.
                if (返回值 != "")
                {
                    提示信息 = 提示信息 + "生成订单信息异常,错误描述:" + 返回值;
                }
                MessageBox.Show(提示信息);
                return;
            }
            else
            {
                MessageBox.Show("下单成功\n");
            }

        }
    }
}
