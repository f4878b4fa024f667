using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Stock;
using Xunit;

namespace Tests.Stock_
{
    // Job: POS device settings, the cash-drawer password (FrmD_改密码). OK checks the old password and
    // that both new entries agree, then keeps the new password in the local settings file.
    [Collection("Database")]
    public class CashDrawerPasswordTests
    {
        // Presses OK; the message box it shows (Mono's MessageBoxForm) is answered from a timer
        // that ticks inside the box's own message loop.
        static FrmD_改密码 PressOk(string oldPwd, string new1, string new2)
        {
            var frm = new FrmD_改密码();
            frm.Show();
            frm.Controls.Find("txt_原密码", true)[0].Text = oldPwd;
            frm.Controls.Find("txt_新密码1", true)[0].Text = new1;
            frm.Controls.Find("txt_新密码2", true)[0].Text = new2;
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                t.Stop();
                box.DialogResult = DialogResult.OK;
            };
            t.Start();
            ((IButtonControl)frm.Controls.Find("btn_Ok", true)[0]).PerformClick();
            t.Stop();
            return frm;
        }

        static void Settings(string pwd)
        {
            global_Set.xmlFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            global_Set.str_弹出钱箱密码 = pwd;
            Assert.True(global_Set.SaveAll_LocalSetting());
        }

        [Fact]
        public void NewPasswordIsKeptAndSaved()
        {
            Settings("111");
            var frm = PressOk("111", "222", "222");
            Assert.True(frm.IsDisposed);
            Assert.Equal("222", global_Set.str_弹出钱箱密码);
            var xml = new System.Xml.XmlDocument();
            xml.Load(global_Set.xmlFileName);
            Assert.Equal("222", xml.DocumentElement["str_弹出钱箱密码"].InnerText);
            File.Delete(global_Set.xmlFileName);
        }

        [Fact]
        public void WrongOldPasswordClosesAndMismatchedNewOnesStayOpen_NeitherChangesIt()
        {
            Settings("111");
            var frm = PressOk("000", "222", "222");
            Assert.True(frm.IsDisposed);
            Assert.Equal("111", global_Set.str_弹出钱箱密码);

            frm = PressOk("111", "222", "333");
            Assert.False(frm.IsDisposed);
            Assert.Equal("111", global_Set.str_弹出钱箱密码);
            frm.Dispose();
            File.Delete(global_Set.xmlFileName);
        }
    }
}
