// The goods dialog of 003_Common (FrmD_InputGoods), opened the way the goods list opens it (新增 / 修改 with the
// record), on a fresh account set.
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.Common_
{
    [Collection("Database")]
    public class FrmD_InputGoodsTests
    {
        /// <summary>
        /// Finds the control by name anywhere among the dialog's nested controls and sets its text,
        /// which for a ComboBox such as cb_单位 is the typed text; a name with no match throws on the
        /// [0] index.
        /// </summary>
        static void Set(Form d, string name, string text) { d.Controls.Find(name, true)[0].Text = text; }

        /// <summary>
        /// Saves a goods at retail price 5 and returns the new 商品ID that Add writes through the ref
        /// argument; Assert.True fails the test at once if Add reports failure.
        /// </summary>
        static int AddGoods(string name, string unit)
        {
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = name, 单位 = unit, 零售价 = 5 }, ref id));
            return id;
        }

        // 新增: the typed goods is saved with its pinyin code, its barcodes (several, when multi-barcodes are on),
        // its unit and prices, in the category picked in the list.
        [Fact]
        public void Add_SavesTheTypedGoods()
        {
            NewAccountSet();
            // With multi-barcodes on, the comma-separated text typed into txt_条码 is expected back
            // whole as the saved 条码.
            Frame.global_Set.i启用多条码功能 = 1;
            using (FrmD_InputGoods d = new FrmD_InputGoods())
            {
                // 新增 with a category number and name given before Load; the saved 分类编号 is later
                // checked against this "01".
                d._strOperatorType = "新增";
                d._GoodsTypeNumber = "01";
                d._GoodsTypeName = "饮料";
                // Load runs through reflection without the form being shown, so the public fields
                // set above are already in place when it reads them.
                Call(d, "FrmD_InputGoods_Load", null, EventArgs.Empty);
                Set(d, "txt_品名", "可口可乐");
                Set(d, "txt_拼音码", "KKKL");
                Set(d, "txt_条码", "6901,6902");
                Set(d, "txt_规格", "500ml");
                Set(d, "cb_单位", "瓶");
                Set(d, "txt_零售价", "3.5");
                Set(d, "txt_默认进价", "2");
                // After OK, d._oGoods holds the saved goods, and its 商品ID is used to read the
                // record back from the database.
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal(3.5m, d._oGoods.零售价);
                o_Goods saved = biz_Goods.Query_oByID(d._oGoods.商品ID.ToString());
                Assert.Equal("可口可乐", saved.品名);
                Assert.Equal("KKKL", saved.拼音码);
                Assert.Equal("6901,6902", saved.条码);
                Assert.Equal("瓶", saved.单位);
                Assert.Equal(3.5m, saved.零售价);
                Assert.Equal(2m, saved.默认进价);
                Assert.Equal("01", saved.分类编号);
            }
        }

        // 修改: the record is shown, the changed price and a chosen picture are saved on the same goods.
        [Fact]
        public void Edit_SavesTheChangesAndThePicture()
        {
            NewAccountSet();
            int id = AddGoods("雪碧", "瓶");
            using (FrmD_InputGoods d = new FrmD_InputGoods())
            {
                d._strOperatorType = "修改";
                // 修改 takes the record as stored, so Load fills the boxes from it, as the name
                // check below confirms.
                d._oGoods = biz_Goods.Query_oByID(id.ToString());
                Call(d, "FrmD_InputGoods_Load", null, EventArgs.Empty);
                Assert.Equal("雪碧", d.Controls.Find("txt_品名", true)[0].Text);
                Set(d, "txt_拼音码", "XB");
                Set(d, "txt_零售价", "4");
                // An 8×8 bitmap stands in for a chosen picture; the private _Is_保存图片 flag is then
                // set by reflection the way choosing one would mark it for saving.
                Field<PictureBox>(d, "pic_商品").Image = new Bitmap(8, 8);
                typeof(FrmD_InputGoods).GetField("_Is_保存图片", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(d, true);
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal(4m, biz_Goods.Query_oByID(id.ToString()).零售价);
                // A single goods in the table shows that OK changed the existing record rather
                // than adding a copy.
                Assert.Single(biz_Goods.QueryAll().objs);
                // The picture is looked up under group 商品图片 by the goods' id, and its stored width
                // of 8 shows it is the bitmap set above.
                os_Picture pic = biz_Picture.Query_osByGroupAndName("商品图片", id.ToString());
                Assert.NotNull(pic);
                Assert.Equal(8, pic.objs[0].数据.Width);
            }
        }

        // The unit-ratio page: a new larger unit (箱 of 12) for the goods makes the larger goods and the ratio, which the
        // page shows when the goods is opened again.
        [Fact]
        public void UnitRatio_NewLargerUnitIsSavedWithItsRatio()
        {
            NewAccountSet();
            int id = AddGoods("红牛", "罐");
            using (FrmD_InputGoods d = new FrmD_InputGoods())
            {
                d._strOperatorType = "修改";
                d._oGoods = biz_Goods.Query_oByID(id.ToString());
                Call(d, "FrmD_InputGoods_Load", null, EventArgs.Empty);
                Set(d, "txt_拼音码", "HN");
                // The private flag of having switched to the multi-unit page is set by reflection
                // before the upper-goods fields are filled.
                typeof(FrmD_InputGoods).GetField("_is_切换过_多单位分页", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(d, true);
                d.chk_设置上级商品.Checked = true;
                // SelectedValue 0 is the new-goods entry, so OK is expected to create the larger
                // goods rather than link an existing one.
                Assert.Equal(0, Convert.ToInt32(Field<ComboBox>(d, "cb_选择上级商品").SelectedValue));
                Set(d, "cb_单位_上级商品", "箱");
                Set(d, "txt_售价_上级商品", "60");
                Set(d, "txt_换算比例_上级商品", "12");
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, d.DialogResult);
                // The ratio row is found by the can's id as 下级ID; its 上级ID leads to the new box,
                // which carries the can's name with the 箱 unit and price 60.
                o_GoodsBili bili = biz_GoodsBili.Query_oByCond("下级ID=" + id);
                Assert.Equal(12m, bili.拆分比例);
                o_Goods box = biz_Goods.Query_oByID(bili.上级ID.ToString());
                Assert.Equal("红牛", box.品名);
                Assert.Equal("箱", box.单位);
                Assert.Equal(60m, box.零售价);
            }
            // A second dialog on the same goods checks that Load reads the saved link back: the
            // box ticked, the box goods selected and the ratio shown as "12".
            using (FrmD_InputGoods d = new FrmD_InputGoods())                  // opened again, the page shows the link
            {
                d._strOperatorType = "修改";
                d._oGoods = biz_Goods.Query_oByID(id.ToString());
                Call(d, "FrmD_InputGoods_Load", null, EventArgs.Empty);
                Assert.True(d.chk_设置上级商品.Checked);
                Assert.Equal(biz_GoodsBili.Query_oByCond("下级ID=" + id).上级ID, Convert.ToInt32(Field<ComboBox>(d, "cb_选择上级商品").SelectedValue));
                Assert.Equal("12", d.Controls.Find("txt_换算比例_上级商品", true)[0].Text);
            }
        }

        // A ratio of 0 is refused: its message is shown and nothing is saved.
        [Fact]
        public void UnitRatio_ZeroIsRefused()
        {
            NewAccountSet();
            int id = AddGoods("红牛", "罐");
            using (FrmD_InputGoods d = new FrmD_InputGoods())
            {
                d._strOperatorType = "修改";
                d._oGoods = biz_Goods.Query_oByID(id.ToString());
                Call(d, "FrmD_InputGoods_Load", null, EventArgs.Empty);
                typeof(FrmD_InputGoods).GetField("_is_切换过_多单位分页", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(d, true);
                d.chk_设置上级商品.Checked = true;
                Set(d, "cb_单位_上级商品", "箱");
                // A ratio of 0 has to be refused, since units per box cannot be zero.
                Set(d, "txt_换算比例_上级商品", "0");
                bool shown = false;
                // The handler records that a MessageBoxForm appeared and closes it.
                Answer("MessageBoxForm", m => { shown = true; m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.True(shown);
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                // QueryAll gives null here rather than an empty set, so Assert.Null shows no ratio
                // row was written.
                Assert.Null(biz_GoodsBili.QueryAll());
            }
        }

        // A barcode already on another goods asks first; answered Cancel, nothing is saved.
        [Fact]
        public void Add_RepeatedBarcodeAsksAndCancelSavesNothing()
        {
            NewAccountSet();
            // Multi-barcodes off, so the typed 6903 is compared as one barcode against the
            // existing goods' 6903.
            Frame.global_Set.i启用多条码功能 = 0;
            int id = 0;
            Assert.True(biz_Goods.Add(new o_Goods { 品名 = "芬达", 单位 = "瓶", 条码 = "6903" }, ref id));
            using (FrmD_InputGoods d = new FrmD_InputGoods())
            {
                d._strOperatorType = "新增";
                Call(d, "FrmD_InputGoods_Load", null, EventArgs.Empty);
                Set(d, "txt_品名", "芬达橙");
                Set(d, "txt_拼音码", "FDC");
                Set(d, "txt_条码", "6903");
                bool shown = false;
                // Setting the box's DialogResult to Cancel before closing answers the
                // repeated-barcode question with Cancel.
                Answer("MessageBoxForm", m => { shown = true; m.DialogResult = DialogResult.Cancel; m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.True(shown);
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                // Only the first 芬达 remains, so the cancelled save wrote nothing.
                Assert.Single(biz_Goods.QueryAll().objs);
            }
        }

        // A discount that is not a number is refused with the discount's message (it threw out of 确定 before).
        [Fact]
        public void Add_UnreadableDiscountIsRefused()
        {
            NewAccountSet();
            // The software type is set to 商品 for this test and put back to empty in finally,
            // because global_Set is shared by every test in the collection.
            Frame.global_Set.g_Str_软件类型 = "商品";
            try
            {
                using (FrmD_InputGoods d = new FrmD_InputGoods())
                {
                    d._strOperatorType = "新增";
                    Call(d, "FrmD_InputGoods_Load", null, EventArgs.Empty);
                    Set(d, "txt_品名", "可乐");
                    Set(d, "txt_拼音码", "KL");
                    Set(d, "txt_商品折扣", "abc");
                    string shown = null;
                    // The shown text is read from the message form's msgbox_text field, so the
                    // exact message can be compared.
                    Answer("MessageBoxForm", m => { shown = Field<string>(m, "msgbox_text"); m.Close(); });
                    Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                    Assert.Equal("商品折扣必须在0到1之间！", shown);
                    Assert.NotEqual(DialogResult.OK, d.DialogResult);
                    Assert.Null(biz_Goods.QueryAll());
                }
            }
            finally { Frame.global_Set.g_Str_软件类型 = ""; }
        }

        // With barcodes generated, a typed barcode of one character is kept and saved like a longer one.
        [Fact]
        public void Add_OneCharacterBarcodeIsSavedWhenBarcodesAreGenerated()
        {
            NewAccountSet();
            Frame.global_Set.i启用多条码功能 = 0;
            // Barcode generation is switched on only for this test and switched off again in
            // finally.
            Frame.global_Set.is_商品条码生成 = true;
            try
            {
                using (FrmD_InputGoods d = new FrmD_InputGoods())
                {
                    d._strOperatorType = "新增";
                    Call(d, "FrmD_InputGoods_Load", null, EventArgs.Empty);
                    Set(d, "txt_品名", "可乐");
                    Set(d, "txt_拼音码", "KL");
                    Set(d, "txt_条码", "6");
                    Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                    Assert.Equal(DialogResult.OK, d.DialogResult);
                    Assert.Equal("6", biz_Goods.Query_oByID(d._oGoods.商品ID.ToString()).条码);
                }
            }
            finally { Frame.global_Set.is_商品条码生成 = false; }
        }

        // 多条码 (FrmD_EditTiaoMa): Enter in the barcode box, as a scanner ends a code, adds the code like 新增.
        [Fact]
        public void MultiBarcode_EnterAddsTheTypedCode()
        {
            using (FrmD_EditTiaoMa d = new FrmD_EditTiaoMa())
            {
                // txt_Hide carries the codes already held, here one, before Load builds the list
                // from it.
                d.txt_Hide.Text = "6901";
                Call(d, "FrmD_EditTiaoMa_Load", null, EventArgs.Empty);
                TextBox box = Field<TextBox>(d, "txt_条码");
                box.Text = "6902";
                // OnKeyPress is protected on Control, so it is invoked by reflection with '\r' to
                // raise KeyPress as a scanner's Enter would.
                typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                // The hidden text wraps every code in commas, ",6901,6902,", and the list box then
                // shows both codes.
                Assert.Equal(",6901,6902,", d.txt_Hide.Text);
                Assert.Equal(2, Field<ListBox>(d, "lst_Main").Items.Count);
            }
        }
    }
}
