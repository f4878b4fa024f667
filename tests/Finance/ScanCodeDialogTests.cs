// The WeChat/Alipay scan of the checkout (FrmD_销售_Pay asks FrmD_移动支付授权码 for each mobile-pay line):
// the dialog takes only an 18-character payment code, which the sale then charges through Frame.biz_移动支付;
// on the payment stand-ins the charge ends unpaid.
using System.Windows.Forms;
using Finance;
using Frame;
using Xunit;

namespace Tests.Finance004
{
    [Collection("PaySdk")]
    public class ScanCodeDialogTests
    {
        [Fact]
        public void ScanDialog_TakesTheEighteenCharacterCode_TheChargeThenEndsUnpaid()
        {
            string code;
            using (var frm = new FrmD_移动支付授权码())
            {
                frm.Show();
                TextBox txt = FormDriver.Field<TextBox>(frm, "txt_微信条码");
                // (a code of another length is refused with a message box, which is not driven here)
                txt.Text = " 134567890123456789 ";
                FormDriver.OkButton(frm).PerformClick();
                code = frm._str_支付授权码;
            }
            Assert.Equal("134567890123456789", code);

            string tradeNo = "";
            Assert.NotEqual("", biz_移动支付.do_微信支付("P401", 10m, code, ref tradeNo));
            Assert.Equal("", tradeNo);
        }
    }
}
