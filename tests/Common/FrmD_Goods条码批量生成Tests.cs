// Batch barcodes of 003_Common (FrmD_Goods条码批量生成), opened the way the goods list opens it (the goods shown),
// on a fresh account set, with a barcode rule set in the system settings.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.Common_
{
    [Collection("Database")]
    public class FrmD_Goods条码批量生成Tests
    {
        static o_Goods AddGoods(string name, string barcode)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 单位 = "瓶", 条码 = barcode }, ref id));
            return biz_Goods.Query_oByID(id.ToString());
        }

        // 当前显示 with 条码已存在的商品不重新生成条码 ticked: the shown goods without a barcode get the rule's next numbers
        // (after today's highest), the others keep theirs.
        [Fact]
        public void ShownGoodsWithoutBarcodeGetTheNextNumbers()
        {
            NewAccountSet();
            Frame.global_Set.str_商品条码生成规则 = Biz_Goods条码规则.create_商品条码规则("yyMMdd", "SP", "4", false, true);
            o_Goods a = AddGoods("可乐", "SP0007");
            o_Goods b = AddGoods("雪碧", "");
            o_Goods c = AddGoods("芬达", "");
            using (FrmD_Goods条码批量生成 d = new FrmD_Goods条码批量生成())
            {
                d.list_goods = new List<o_Goods> { a, b, c };
                Call(d, "FrmD_Goods条码批量生成_Load", null, EventArgs.Empty);
                Field<ComboBox>(d, "cb_商品范围").SelectedIndex = 1;
                Field<CheckBox>(d, "chk_条码").Checked = true;
                bool shown = false;
                Answer("MessageBoxForm", m => { shown = true; m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.True(shown);
                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal("SP0007", biz_Goods.Query_oByID(a.商品ID.ToString()).条码);
                Assert.Equal("SP0008", biz_Goods.Query_oByID(b.商品ID.ToString()).条码);
                Assert.Equal("SP0009", biz_Goods.Query_oByID(c.商品ID.ToString()).条码);
            }
        }

        // A serial past the rule's digits is refused before any goods is changed.
        [Fact]
        public void SerialPastTheDigitsIsRefused()
        {
            NewAccountSet();
            Frame.global_Set.str_商品条码生成规则 = Biz_Goods条码规则.create_商品条码规则("yyMMdd", "SP", "4", false, true);
            AddGoods("可乐", "SP9999");
            o_Goods b = AddGoods("雪碧", "");
            using (FrmD_Goods条码批量生成 d = new FrmD_Goods条码批量生成())
            {
                d.list_goods = new List<o_Goods> { b };
                Call(d, "FrmD_Goods条码批量生成_Load", null, EventArgs.Empty);
                Field<ComboBox>(d, "cb_商品范围").SelectedIndex = 1;
                Answer("MessageBoxForm", m => m.Close());
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                Assert.Equal("", biz_Goods.Query_oByID(b.商品ID.ToString()).条码);
            }
        }

        // 当前显示 with the box unticked: every shown goods gets a new number, its old barcode replaced.
        [Fact]
        public void UntickedEveryShownGoodsGetsANewNumber()
        {
            NewAccountSet();
            Frame.global_Set.str_商品条码生成规则 = Biz_Goods条码规则.create_商品条码规则("yyMMdd", "SP", "4", false, true);
            o_Goods a = AddGoods("可乐", "SP0007");
            o_Goods b = AddGoods("雪碧", "");
            using (FrmD_Goods条码批量生成 d = new FrmD_Goods条码批量生成())
            {
                d.list_goods = new List<o_Goods> { a, b };
                Call(d, "FrmD_Goods条码批量生成_Load", null, EventArgs.Empty);
                Field<ComboBox>(d, "cb_商品范围").SelectedIndex = 1;
                Answer("MessageBoxForm", m => m.Close());
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal("SP0008", biz_Goods.Query_oByID(a.商品ID.ToString()).条码);
                Assert.Equal("SP0009", biz_Goods.Query_oByID(b.商品ID.ToString()).条码);
            }
        }
    }
}
