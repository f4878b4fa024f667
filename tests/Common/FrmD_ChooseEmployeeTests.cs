// The employee chooser (FrmD_ChooseEmployee) as the sales bill's '…' beside 业务员 opens it, on a fresh account set:
// it lists the employees, its name filter narrows them, and the chosen one becomes the bill's 业务员.
using System.Windows.Forms;
using Common;
using Parameters;
using Stock;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.Common_
{
    [Collection("Database")]
    public class FrmD_ChooseEmployeeTests
    {
        [Fact]
        public void SalesBill_ChooserListsAndFilters_ChosenBecomes业务员()
        {
            NewAccountSet();
            int id = 0;
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = "张三" }, ref id));
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = "李四" }, ref id));
            using (Frm_OutLib_EditX frm = new Frm_OutLib_EditX())
            {
                frm.Show();
                string[] all = null, filtered = null;
                Answer("FrmD_ChooseEmployee", d =>
                {
                    DataGridView dgv = Field<DataGridView>(d, "dgv_Main");
                    all = Column(dgv, "姓名");
                    Field<TextBox>(d, "txt_姓名").Text = "李";
                    filtered = Column(dgv, "姓名");
                    Click(d, "btn_Ok");
                });
                Click(frm, "btn_业务员");
                Assert.Equal(new[] { "张三", "李四" }, all);
                Assert.Equal(new[] { "李四" }, filtered);
                Assert.Equal("李四", Field<ComboBox>(frm, "cb_业务员").Text);
            }
        }

        // Opened without the right to manage this workstation's default salesperson, one being set: its name shows, but
        // neither the set nor the clear button (clear showed anyway).
        [Fact]
        public void WithoutTheRight_TheDefaultIsShownButCannotBeCleared()
        {
            NewAccountSet();
            int id = 0;
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = "张三" }, ref id));
            Frame.global_Set.int_本机默认业务员ID = id;
            try
            {
                using (FrmD_ChooseEmployee d = new FrmD_ChooseEmployee())
                {
                    d.Show();
                    Assert.Equal("张三", Field<Control>(d, "lb_默认业务员").Text);
                    Assert.False(Field<Control>(d, "btn_清空默认业务员").Visible);
                    Assert.False(Field<Control>(d, "btn_设为默认业务员").Visible);
                }
            }
            finally { Frame.global_Set.int_本机默认业务员ID = 0; }
        }
    }
}
