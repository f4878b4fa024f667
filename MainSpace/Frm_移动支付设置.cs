/*
 * Lets the user enter a card number and password, fetch mobile payment parameters from a web
 * service, and store them in the shared global settings. On load it shows the stored card number
 * and decrypted password, then the current payment values. The update button checks the inputs,
 * queries the service and saves the payment values, saves the card and password if they changed,
 * reloads the payment settings and refreshes the view. The two test buttons open test dialogs and
 * are shown only for enabled payment types.
 */
using System;
using System.Windows.Forms;
using MainSpace.com.norvovan.www;

namespace MainSpace
{
    public partial class Frm_移动支付设置 : Frame.FrmBaseDialog
    {
        public Frm_移动支付设置()
        {
            InitializeComponent();
        }

        private void FrmD_移动支付参数设置_Load(object sender, EventArgs e)
        {
            txt_卡号.Text = Frame.global_Set.str_用户卡号;
            // The password is stored encrypted. It is decrypted here for display and encrypted
            // again before being compared and saved in the update handler.
            txt_密码.Text = new Frame.SymmetryCrypt().DecryptString(Frame.global_Set.str_用户密码);
            refresh_移动支付参数();
        }

        //刷新移动支付参数
        private void refresh_移动支付参数()
        {
            // Visibility follows the enable flags, so a disabled payment type has no test button.
            btn_测试支付宝支付.Visible = Frame.global_Set.payment.ali_启用支付宝支付;
            btn_测试微信支付.Visible = Frame.global_Set.payment.wx_启用微信支付;
            txt_ali子商户PID.Text = Frame.global_Set.payment.ali_子商户PID;
            txt_wx子商户账号.Text = Frame.global_Set.payment.wx_子商户商户号;
        }

        /// <summary>
        /// 更新支付设置
        /// </summary>
        private void btn_更新支付设置_Click(object sender, EventArgs e)
        {
            if (txt_卡号.Text == "")
            {
                MessageBox.Show("请输入请【前往首页→系统设置→参数配置】连接到卡号");
                return;
            }
            if (txt_密码.Text == "")
            {
                MessageBox.Show("请输入运营商上网密码");
                return;
            }
            // The remote query runs before the card and password are saved, so credentials the
            // service rejects are never persisted.
            string error = do_外网查询移动支付参数_并更新到数据库(txt_卡号.Text, txt_密码.Text);
            if (error != "")
            {
                MessageBox.Show(error);
                return;
            }
            string str_卡号 = txt_卡号.Text;
            string str_密码 = new Frame.SymmetryCrypt().EncryptString(txt_密码.Text);
            // Both values are compared in their stored form, encrypted for the password, and the
            // server settings are rewritten only when one of them differs.
            if (Frame.global_Set.str_用户卡号 != str_卡号 || Frame.global_Set.str_用户密码 != str_密码)
            {
                Frame.global_Set.str_用户卡号 = txt_卡号.Text;
                Frame.global_Set.str_用户密码 = str_密码;
                if (!Frame.global_Set.SaveAll_ServerSetting())
                {
                    MessageBox.Show("保存服务器设置失败");
                    return;
                }
            }
            // If reloading fails, the payment and server settings saved earlier stay as written.
            if (!Frame.global_Set.LoadAll_PayMent(null))
            {
                MessageBox.Show("加载移动支付参数失败");
                return;
            }
            refresh_移动支付参数();
            MessageBox.Show("支付设置更新成功");
        }

        /// <summary>
        /// 外网查询移动支付参数
        /// </summary>
        private string do_外网查询移动支付参数_并更新到数据库(string str_卡号, string str_密码)
        {
            // The service reports errors through this ref string, and any non-empty value is
            // passed back to the caller as the message to show.
            string result = "";
            Service1 ws = new Service1();
            o_PaySetAll obj = ws.Get_PaySet(str_卡号, str_密码, ref result);
            if (result != "")
            {
                return result;
            }
            if (obj == null)
            {
                return "未查询到移动支付参数";
            }
            Frame.global_Set.payment.ali_开发者PID = obj.oPublic.ali系统商PID;//开发者系统商号
            Frame.global_Set.payment.ali_开发者AppID = obj.oPublic.ali开发者AppID;
            Frame.global_Set.payment.ali_开发者私钥 = obj.oPublic.ali开发者私钥;
            Frame.global_Set.payment.ali_支付宝公钥 = obj.oPublic.ali支付宝公钥;
            Frame.global_Set.payment.ali_子商户PID = obj.oPaySet.ali子商户PID;
            // A stop flag of 0 means enabled and any other value disables. For example, ali已停用 = 1
            // sets ali_启用支付宝支付 to false, which hides the Alipay test button.
            Frame.global_Set.payment.ali_启用支付宝支付 = obj.oPaySet.ali已停用 == 0;
            Frame.global_Set.payment.ali_应用授权令牌 = obj.oPaySet.aliAppAuthToken;
            Frame.global_Set.payment.wx_开发者商户号 = obj.oPublic.wx商户号;
            Frame.global_Set.payment.wx_开发者AppID = obj.oPublic.wx应用AppID;
            Frame.global_Set.payment.wx_启用微信支付 = obj.oPaySet.wx已停用 == 0;
            Frame.global_Set.payment.wx_开发者支付秘钥 = obj.oPublic.wx商户支付秘钥;
            Frame.global_Set.payment.wx_子商户商户号 = obj.oPaySet.wx子商户账号;
            // An empty string means success, and the caller treats any other value as an error
            // message.
            if (!Frame.global_Set.SaveAll_PayMent())
            {
                return "保存移动支付参数失败";
            }
            return "";
        }


        /// <summary>
        /// 测试支付宝
        /// </summary>
        private void btn_测试支付宝支付_Click(object sender, EventArgs e)
        {
            var o = new FrmD_测试支付宝支付();
            o.ShowDialog();
        }

        /// <summary>
        /// 测试微信支付
        /// </summary>
        private void btn_测试微信支付_Click(object sender, EventArgs e)
        {
            var o = new WeChatPay.Frm_微信支付();
            o.ShowDialog();
        }
    }
}
