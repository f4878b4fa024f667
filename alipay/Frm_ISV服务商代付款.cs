/*
 * A Windows Forms screen that drives payment, refund and authorization-token calls through one
 * API_alipay client built from the form's text boxes. On load the instantiate button is clicked in
 * code, so _apd_Client exists before any other button is used, and clicking it again rebuilds the
 * client from the current field values. The pay and refund handlers fill parameter objects, call
 * the client and show either the returned error text or a success message. The token handlers
 * format response fields, write them to a local file and display them, and the four group boxes
 * repaint their own blue borders.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Aop.Api.Response;

namespace alipay
{
    public partial class Frm_ISV服务商代付款 : Form
    {
        #region   电脑操作

        /// <summary>
        /// Shared by every handler below. It is null until btn_实例化对象_Click runs, and each handler
        /// uses it directly, relying on the Load step having created it.
        /// </summary>
        private API_alipay _apd_Client = null;

        public Frm_ISV服务商代付款()
        {
            InitializeComponent();
        }
        #endregion


        #region  电脑操作

        private void Frm_ISV服务商代付款_Load(object sender, EventArgs e)
        {
            // PerformClick runs the same handler as a user click, so the client is built from the
            // designer's default texts as soon as the form loads.
            btn_实例化对象.PerformClick();
        }

        /// <summary>
        /// 点击实例化对象
        /// </summary>
        private void btn_实例化对象_Click(object sender, EventArgs e)
        {
            Parameter_SysInfo The_Parameter_SysInfo = new Parameter_SysInfo(txt_支付宝公钥.Text);
            string str授权令牌 = txt_子商户授权令牌.Text;
            // str授权令牌 was read before this line, so the parameter object still receives the empty
            // string; only the text box is changed.
            if (str授权令牌 == "") txt_子商户授权令牌.Text = null;

            // Arguments are passed by position in this order: app id, developer private key, ISV
            // PID, merchant PID, auth token.
            Parameter_IsvInfo The_Parameter_IsvInfo = new Parameter_IsvInfo(txt_AppID.Text, txt_开发者私钥.Text, txt_isvPID.Text, txt_PID.Text, str授权令牌);


            // Replacing the client means every later call uses these values.
            _apd_Client = new API_alipay(The_Parameter_SysInfo, The_Parameter_IsvInfo);
        }


        /// <summary>
        /// 点击付款按钮
        /// </summary>
        private void btn_付款_Click(object sender, EventArgs e)
        {
            Parameter_Order_支付 The_Order_Info = new Parameter_Order_支付();
            // The number is local time to the second, then "对", then a random number from 1 to
            // 9999, because Next excludes its upper bound. A click at 09:05:07 gives something
            // like "…090507对4821".
            The_Order_Info.string_订单编号 = DateTime.Now.ToString("yyyyMMddHHmmss") + "对" + new Random().Next(1, 10000);
            The_Order_Info.string_订单名 = txt_订单名称.Text;
            // decimal.Parse uses the current culture and throws on empty or non-numeric text; the
            // designer default is "0.01".
            The_Order_Info.decimal_订单金额 = decimal.Parse(txt_付款金额.Text);
            The_Order_Info.string_手机授权码 = txt_手机支付授权码.Text; //也可能是条码形式

            string str订单号 = "";

            // This handler treats "" as success, with the order number filled in through ref. Any
            // other string is shown as the error.
            string msg = _apd_Client.AlipayTradePay(The_Order_Info, ref str订单号);//调用API

            if (msg != "")
            {
                System.Windows.Forms.MessageBox.Show(msg);//如果出错信息
                txt_支付宝订单号.Text = "";
                return;
            }

            System.Windows.Forms.MessageBox.Show("操作成功。");

            // The order number goes into the refund group's box, so a refund can be started on the
            // same payment right away.
            txt_支付宝订单号.Text = str订单号;
        }

        /// <summary>
        /// 点击退款按钮
        /// </summary>
        private void btn_退款_Click(object sender, EventArgs e)
        {
            Parameter_Order_退款 The_Parameter_Order_退款 = new Parameter_Order_退款();

            The_Parameter_Order_退款.decimal_退款金额 = decimal.Parse(txt_退款金额.Text);
            The_Parameter_Order_退款.string_支付订单编号 = txt_支付宝订单号.Text;
            // Uses the same timestamp-plus-random scheme as the payment number. It is kept on the
            // parameter object so it can be shown after success.
            The_Parameter_Order_退款.string_退款订单编号 = DateTime.Now.ToString("yyyyMMddHHmmss") + "对" + new Random().Next(1, 10000);
            The_Parameter_Order_退款.string_退款原因 = "";

            // The refund targets whatever is in txt_支付宝订单号, which the pay handler blanks after a
            // failed payment.
            string msg = _apd_Client.AlipayTradeRefund(The_Parameter_Order_退款);


            if (msg != "")
            {
                System.Windows.Forms.MessageBox.Show(msg);
                txt_退款请求单号.Text = "";
                return;
            }

            System.Windows.Forms.MessageBox.Show("操作成功。");

            txt_退款请求单号.Text = The_Parameter_Order_退款.string_退款订单编号;
        }


        /// <summary>
        ///  电脑端 点击 查询子商户信息
        /// </summary>
        private void btn_查询子商户信息_Click(object sender, EventArgs e)
        {

            // Queries with the token currently in the text box, which may differ from the token
            // the client was built with.
            Aop.Api.Response.AlipayOpenAuthTokenAppQueryResponse The_Response = _apd_Client.Query_AlipayOpenAuthTokenAppQuery(txt_子商户授权令牌.Text);

            string msg = "";

            // A null response and an error response are handled separately: null gets a generic
            // message, and IsError shows Msg and SubMsg.
            if (The_Response == null)
            {
                MessageBox.Show("未知错误。");
                return;
            }


            if (The_Response.IsError)
            {
                MessageBox.Show(The_Response.Msg + "。" + The_Response.SubMsg);
                return;
            }

            msg = "操作成功" + "\r\n";

            msg += "AuthAppId：" + The_Response.AuthAppId;

            msg += "\r\nAuthEnd：" + The_Response.AuthEnd;

            msg += "\r\nAuthStart：" + The_Response.AuthStart;

            msg += "\r\nCode：" + The_Response.Code;

            // ExpiresIn is passed straight through as a long here, whereas the token responses
            // below parse it from a string.
            msg += "\r\nExpiresIn：" + get_时间By秒(The_Response.ExpiresIn);

            msg += "\r\nMsg：" + The_Response.Msg;

            msg += "\r\nStatus：" + The_Response.Status;

            msg += "\r\nUserId：" + The_Response.UserId;

            msg += "\r\n";

            // Each auth method gets its own line, after a blank separator line.
            foreach (string auth in The_Response.AuthMethods)
            {
                msg += "\r\nAuthMethods：" + auth;
            }

            MessageBox.Show(msg);
        }
        #endregion


        /// <summary>
        /// ISV使用 子商户变更状态影响功能时使用
        /// </summary>
        private void btn_第一次得到刷新令牌_Click(object sender, EventArgs e)
        {
            Aop.Api.Response.AlipayOpenAuthTokenAppResponse The_Response = _apd_Client.Query_AlipayOpenAuthTokenApp_Bycode(txt_子商户确认授权码code.Text);

            if (The_Response == null)
            {
                MessageBox.Show("未知错误。");
                return;
            }

            if (The_Response.IsError)
            {
                MessageBox.Show(The_Response.Msg + "。" + The_Response.SubMsg);
                return;
            }

            string msg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n操作成功。";//显示操作时间

            msg += "\r\nAuthAppId：" + The_Response.AuthAppId;

            msg += "\r\nAppAuthToken：" + The_Response.AppAuthToken;

            // long.Parse throws if the value is null or not numeric. The resulting seconds are
            // shown as days, hours, minutes and seconds.
            msg += "\r\nExpiresIn：" + get_时间By秒(long.Parse(The_Response.ExpiresIn));

            msg += "\r\nAppRefreshToken：" + The_Response.AppRefreshToken;

            msg += "\r\nReExpiresIn：" + get_时间By秒(long.Parse(The_Response.ReExpiresIn));

            msg += "\r\nCode：" + The_Response.Code;

            msg += "\r\nUserId：" + The_Response.UserId;

            msg += "\r\nMsg：" + The_Response.Msg;

            // The whole display text, including both tokens, is saved. A save failure is appended
            // to the message rather than stopping it from showing.
            string str保存结果 = save_AuthInfo(msg);
            if (str保存结果 != "") msg += "\r\n\r\n保存令牌到本地文件失败：" + str保存结果;

            MessageBox.Show(msg);
        }




        /// <summary>
        ///  ISV使用 子商户变更状态影响功能时使用
        ///  点击更换刷新令牌的按钮
        /// </summary>
        private void btn_更换刷新令牌_Click(object sender, EventArgs e)
        {
            // Follows the same flow as the first-token handler, but exchanges the typed refresh
            // token for a new token pair.
            Aop.Api.Response.AlipayOpenAuthTokenAppResponse The_Response = _apd_Client.Query_AlipayOpenAuthTokenApp_ByRefreshToken(txt_子商户的刷新令牌.Text);

            if (The_Response == null)
            {
                MessageBox.Show("未知错误。");
                return;
            }

            if (The_Response.IsError)
            {
                MessageBox.Show(The_Response.Msg + "。" + The_Response.SubMsg);
                return;
            }

            string msg = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\r\n操作成功。";//显示操作时间

            msg += "\r\nAuthAppId：" + The_Response.AuthAppId;

            msg += "\r\nAppAuthToken：" + The_Response.AppAuthToken;

            msg += "\r\nExpiresIn：" + get_时间By秒(long.Parse(The_Response.ExpiresIn));

            msg += "\r\nAppRefreshToken：" + The_Response.AppRefreshToken;

            msg += "\r\nReExpiresIn：" + get_时间By秒(long.Parse(The_Response.ReExpiresIn));

            msg += "\r\nCode：" + The_Response.Code;

            msg += "\r\nUserId：" + The_Response.UserId;

            msg += "\r\nMsg：" + The_Response.Msg;

            string str保存结果 = save_AuthInfo(msg);
            if (str保存结果 != "") msg += "\r\n\r\n保存令牌到本地文件失败：" + str保存结果;

            MessageBox.Show(msg);
        }

        /// <summary>
        /// 保存令牌到本地文件
        /// </summary>
        /// <param name="msg">要保存的内容</param>
        private string save_AuthInfo(string msg)
        {
            // Returns "" on success and the exception message otherwise; callers compare the
            // result with "" to decide whether to report a failure.
            try
            {
                // The file is AuthInfo.txt in the executable's startup folder.
                FileStream filestream = new FileStream(Application.StartupPath + "/AuthInfo.txt", FileMode.OpenOrCreate);
                StreamWriter streamwriter = new StreamWriter(filestream);//创建类的实例对象
                streamwriter.WriteLine(msg); //向文件中写入相关内容
                streamwriter.Flush();
                streamwriter.Close();
                filestream.Close();
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Splits a second count by successive division and remainder. For 90061 s: min=1501 and
        /// sec=1, then hour=25 and min=1, then day=1 and hour=1, giving "01天01小时01分01秒". D2 pads to
        /// two digits but does not cap, so 120 days prints as 120.
        /// </summary>
        string get_时间By秒(long sec)
        {
            long day = 0, hour = 0, min = 0;

            min = sec / 60;
            sec = sec % 60;

            hour = min / 60;
            min = min % 60;

            day = hour / 24;
            hour = hour % 24;

            return string.Format("{0:D2}天{1:D2}小时{2:D2}分{3:D2}秒", day, hour, min, sec);

        }

        /// <summary>
        /// 点击是否为系统商模式
        /// </summary>
        private void chk_ISV系统商模式_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ISV系统商模式.Checked)
            {
                // Checked means ISV mode, so the merchant PID and sub-merchant token boxes are
                // shown.
                txt_PID.Visible = txt_子商户授权令牌.Visible = true;
            }
            else
            {
                // Unchecked clears the token, copies the ISV PID into the merchant PID box, then
                // hides both boxes. The client picks this up only when 实例化 is clicked again.
                txt_子商户授权令牌.Text = "";
                txt_PID.Text = txt_isvPID.Text;
                txt_PID.Visible = txt_子商户授权令牌.Visible = false;
            }
        }


        #region gui手动画边框
        /// <summary>
        /// Each group box's Paint handler forwards to the shared drawing routine with its own box,
        /// since the routine reads text, font and size from that box.
        /// </summary>
        private void PaintBorderlessGroupBox1(object sender, PaintEventArgs e)
        {

            do_设置边框颜色(groupBox1, e);

        }

        private void PaintBorderlessGroupBox2(object sender, PaintEventArgs e)
        {

            do_设置边框颜色(groupBox2, e);
        }

        private void PaintBorderlessGroupBox3(object sender, PaintEventArgs e)
        {
            do_设置边框颜色(groupBox3, e);
        }

        private void PaintBorderlessGroupBox4(object sender, PaintEventArgs e)
        {
            do_设置边框颜色(groupBox4, e);
        }

        /// <summary>
        /// 实际自动设置边框的颜色
        /// </summary>
        private void do_设置边框颜色(System.Windows.Forms.GroupBox tmp, System.Windows.Forms.PaintEventArgs e)
        {
            // Filling with the back color erases the default frame and caption before redrawing.
            // Child controls are separate windows and are not painted over.
            e.Graphics.Clear(tmp.BackColor);//清除边框
            e.Graphics.DrawString(tmp.Text, tmp.Font, System.Drawing.Brushes.Blue, 10f, 1f);//标题
            e.Graphics.DrawLine(System.Drawing.Pens.Blue, 1, 7, 8, 7);//上左
            // The top edge is split around the caption: the left piece runs from x=1 to 8, and the
            // right piece starts at the measured title width plus 8. This leaves a gap where the
            // title drawn at (10, 1) sits, with all horizontal top lines at y=7.
            e.Graphics.DrawLine(System.Drawing.Pens.Blue, e.Graphics.MeasureString(tmp.Text, tmp.Font).Width + 8, 7, tmp.Width - 2, 7);//上右
            e.Graphics.DrawLine(System.Drawing.Pens.Blue, 1, 7, 1, tmp.Height - 2);//左
            e.Graphics.DrawLine(System.Drawing.Pens.Blue, 1, tmp.Height - 2, tmp.Width - 2, tmp.Height - 2);//下
            e.Graphics.DrawLine(System.Drawing.Pens.Blue, tmp.Width - 2, 7, tmp.Width - 2, tmp.Height - 2);//右
        }
        #endregion
    }
}
