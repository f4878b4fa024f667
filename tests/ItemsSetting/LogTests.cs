// Logs (Frm_LogManage), through the form as the menu opens it.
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
    public class LogTests
    {
        // Logs (Frm_LogManage): the list shows each month's log file (yyyyMM.log in the log folder) with its size;
        // 删除日志, confirmed, deletes the file and its entry. (Reading a log's text goes through LPTControl.isUsed,
        // a kernel32 call, so the selection is made without reading it.)
        [Fact]
        public void Logs_ListedByMonthAndDeleted()
        {
            string dir = NewAccountSet();
            SymmetryCrypt des = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);
            File.WriteAllLines(Path.Combine(dir, "202603.log"), new[] { des.EncryptString("2026-03-01 10:00#<{登录}>@bnnmm@成功") });
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "x");
            using (Frm_LogManage f = new Frm_LogManage())
            {
                Call(f, "Frm_LogManage_Load", null, EventArgs.Empty);
                ListBox lst = Field<ListBox>(f, "lst_日志列表");
                Assert.Equal(new object[] { "2026-03 (0.1MB)" }, lst.Items.Cast<object>().ToArray());

                f.GetType().GetField("is_切换日志文件", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, false);
                lst.SelectedIndex = 0;
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.Yes);
                Call(f, "btn_删除日志_Click", null, EventArgs.Empty);

                Assert.Empty(lst.Items);
                Assert.False(File.Exists(Path.Combine(dir, "202603.log")));
                Assert.True(File.Exists(Path.Combine(dir, "notes.txt")));
            }
        }
    }
}
