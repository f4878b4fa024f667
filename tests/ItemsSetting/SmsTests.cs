// Bulk SMS (FrmD_短信发送进度, the sending step): the SMS service is a stand-in that can't be reached.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class SmsTests
    {
        // Each tick sends the next batch through SendMessage; every number the unreachable service refused is
        // listed with the reason, and the tick after the last batch reports the run finished.
        [Fact]
        public void BulkSms_UnreachableServiceListsEveryNumberAsFailed()
        {
            NewAccountSet();
            global_Set.qydm_短信群发 = "";
            using (FrmD_短信发送进度 f = new FrmD_短信发送进度())
            {
                f._list_手机号.AddRange(new[] { "13800000001", "13800000002" });
                f._list_短信内容.Add("本周会员日");
                Call(f, "FrmD_短信发送进度_Load", null, EventArgs.Empty);

                Call(f, "timer1_Tick", null, EventArgs.Empty);
                string failed = f.Controls.Find("txt_失败手机号", true)[0].Text;
                Assert.Contains("13800000001(发送失败)-->原因:通讯异常", failed);
                Assert.Contains("13800000002(发送失败)-->原因:通讯异常", failed);

                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal("短信发送完毕", f.Controls.Find("lb_数值进度", true)[0].Text);
            }
        }

        // A number listed twice, in one batch or in two, is listed as failed and sending goes on (Dictionary.Add threw
        // in the batch send and in the dialog's failure list, so the tick failed again and again).
        [Fact]
        public void BulkSms_ANumberListedTwiceDoesNotStopTheSending()
        {
            NewAccountSet();
            global_Set.qydm_短信群发 = "";
            using (FrmD_短信发送进度 f = new FrmD_短信发送进度())
            {
                f._list_手机号.AddRange(new[] { "13800000001", "13800000001", "13800000002" });
                f._list_短信内容.Add("本周会员日");
                Call(f, "FrmD_短信发送进度_Load", null, EventArgs.Empty);
                Call(f, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal("成功发送3/3条短信", f.Controls.Find("lb_数值进度", true)[0].Text);

                MethodInfo batch = typeof(FrmD_短信发送进度).GetMethod("send_短信", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(System.Collections.Generic.List<string>), typeof(string) }, null);
                batch.Invoke(f, new object[] { new System.Collections.Generic.List<string> { "13800000002" }, "本周会员日" });
                Assert.Contains("13800000002(发送失败)-->原因:通讯异常", f.Controls.Find("txt_失败手机号", true)[0].Text);
            }
        }
    }
}
