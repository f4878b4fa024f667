/*
 * Round-trips the POS settings through FrmD_SetPos. Known values are saved to a temp settings file
 * before the dialog opens, so the dialog loads them. The 收款 key and the barcode range's end are
 * then changed and OK is pressed. Finally, both the global_Set values and the saved XML are read
 * back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Frame;
using Stock;
using Xunit;

namespace Tests.Stock_
{
    // Job: POS settings (FrmD_SetPos). The dialog shows the local POS settings and its OK button
    // writes them back and saves them in the local settings file.
    [Collection("Database")]
    public class PosSettingsTests
    {
        static T Find<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ShortcutKeysAndScaleLayoutAreWrittenBackAndSaved()
        {
            // Settings go to a new temp file, so the test reads and writes no other settings file.
            global_Set.xmlFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            global_Set.PosKey = "...收款=F3--";
            // Each scale field is a "start,end" pair; the barcode's end, 7, is what txt_条码_结束
            // shows.
            global_Set.str_电子秤_商品条码 = "1,7";
            global_Set.str_电子秤_金额 = "8,12";
            global_Set.str_电子秤_单价 = "13,17";
            // Saved before the dialog opens, so the dialog reads exactly these values.
            Assert.True(global_Set.SaveAll_LocalSetting());

            using (var frm = new FrmD_SetPos())
            {
                frm.Show();
                var txt收款 = Find<TextBox>(frm, "txt_收款");
                Assert.Equal("F3", txt收款.Text);
                Assert.Equal("7", Find<Control>(frm, "txt_条码_结束").Text);

                txt收款.Text = "F6";
                ((NumericUpDown)Find<Control>(frm, "txt_条码_结束")).Value = 6;
                // OK is pressed while the form is shown; the using block disposes the form
                // afterwards.
                Find<Button>(frm, "btn_Ok").PerformClick();
            }

            var keys = new POSGlobalKey();
            // PosKey is parsed again with POSGlobalKey to read the key stored for 收款.
            keys.initDic(global_Set.PosKey);
            Assert.Equal("F6", keys.getKey("收款"));
            // Only the end changed: 7 became 6, and the start stayed 1.
            Assert.Equal("1,6", global_Set.str_电子秤_商品条码);

            var xml = new System.Xml.XmlDocument();
            xml.Load(global_Set.xmlFileName);
            // The saved file holds the same strings that global_Set now holds.
            Assert.Equal(global_Set.PosKey, xml.DocumentElement["PosKey"].InnerText);
            Assert.Equal("1,6", xml.DocumentElement["str_电子秤_商品条码"].InnerText);
            File.Delete(global_Set.xmlFileName);
        }
    }
}
