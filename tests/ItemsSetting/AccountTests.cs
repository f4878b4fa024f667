// Payment accounts (Frm_ZiChan), through the form as the menu opens it, on a fresh account set.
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
    public class AccountTests
    {
        // The list shows the set's accounts; 新增 opens FrmD_InputZiChan and the saved account appears; 删除,
        // confirmed, removes an account without records.
        [Fact]
        public void Accounts_AddShowsTheNewAccountAndDeleteRemovesIt()
        {
            NewAccountSet();
            using (Frm_ZiChan f = new Frm_ZiChan())
            {
                Call(f, "Frm_ZiChan_Load", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Contains("现金", Column(dgv, "名称"));

                Answer("FrmD_InputZiChan", d => { d.Controls.Find("txt_名称", true)[0].Text = "工行卡"; Click(d, "btn_Ok"); });
                Call(f, "btn_新增_Click", null, EventArgs.Empty);
                Assert.Contains("工行卡", Column(dgv, "名称"));
                Assert.Equal("银行账户", biz_Finance_ZiChan.Query_osByCond("名称='工行卡'").objs[0].资产类别);

                dgv.ClearSelection();
                dgv.Rows[Array.IndexOf(Column(dgv, "名称"), "工行卡")].Selected = true;
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "btn_删除_Click", null, EventArgs.Empty);
                Assert.DoesNotContain("工行卡", Column(dgv, "名称"));
                Assert.Null(biz_Finance_ZiChan.Query_osByCond("名称='工行卡'"));
            }
        }
    }
}
