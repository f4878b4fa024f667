// The choose-and-remember dialog of 003_Common (FrmD_ChooseMyCombox; nothing opens it yet) on a fresh account set: a
// new entry typed in its list is kept as a small-data item of the list's kind.
using System;
using Common;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.Common_
{
    [Collection("Database")]
    public class FrmD_ChooseMyComboxTests
    {
        [Fact]
        public void TypedEntryIsKeptInItsList()
        {
            NewAccountSet();
            using (FrmD_ChooseMyCombox d = new FrmD_ChooseMyCombox())
            {
                d.myTitle = "摘要";
                MyComboBox cb = Field<MyComboBox>(d, "mycombox");
                cb.ContentType = EnumContentType.小资料;
                cb.option = "摘要_销售";
                cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;   // the caller lets the list be typed in
                Call(d, "FrmD_SetType_Load", null, EventArgs.Empty);
                cb.Text = "门店零售";
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);                 // a second time adds nothing

                os_doc_small_items saved = biz_doc_small_items.Query_osByCond("类别='摘要_销售' and 名称='门店零售'");
                Assert.Single(saved.objs);
                Assert.Equal("门店零售", cb.Text);
            }
        }
    }
}
