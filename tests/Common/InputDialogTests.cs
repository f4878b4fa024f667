// The master-data dialogs of 003_Common (supplier, customer, goods category, employee, income/expense category,
// small lookup lists), opened the way the lists of 006_ItemsSetting open them, on a fresh account set
// (helpers shared with the 006 tests).
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.Common_
{
    [Collection("Database")]
    public class InputDialogTests
    {
        // Frm_Supplier's 新增: FrmD_InputSupplier with no supplier; the saved one is handed back with its new ID,
        // its discount typed as a percentage.
        [Fact]
        public void Supplier_AddSavesItAndHandsBackTheNewID()
        {
            NewAccountSet();
            using (FrmD_InputSupplier d = new FrmD_InputSupplier())
            {
                d._strOperatorType = "添加";
                d._oSupplier = null;
                Call(d, "FrmD_InputSupplier_Load", null, EventArgs.Empty);
                d.Controls.Find("txt_名称", true)[0].Text = "华东五金";
                d.Controls.Find("txt_采购折扣", true)[0].Text = "95";
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, d.DialogResult);
                o_Supplier saved = biz_Supplier.Query_oByCond("名称='华东五金'");
                Assert.Equal(saved.供应商ID, d._oSupplier.供应商ID);
                Assert.Equal(0.95m, saved.采购折扣);
            }
        }

        // A supplier without a name is refused by biz_Supplier.保存供应商: its message is shown, nothing is saved
        // and the dialog stays open.
        [Fact]
        public void Supplier_WithoutANameIsRefused()
        {
            NewAccountSet();
            using (FrmD_InputSupplier d = new FrmD_InputSupplier())
            {
                d._strOperatorType = "添加";
                Call(d, "FrmD_InputSupplier_Load", null, EventArgs.Empty);
                bool shown = false;
                Answer("MessageBoxForm", m => { shown = true; m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.True(shown);
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
                Assert.Null(biz_Supplier.QueryAll());
            }
        }

        // Frm_Customer's 新增: FrmD_InputCustomer saves the typed customer. (The pinyin code is typed: the
        // automatic one, My_数据转换.ShuRuMa, rests on the hidden string table.)
        [Fact]
        public void Customer_AddSavesIt()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();                // an operator without rights is logged in
            using (FrmD_InputCustomer d = new FrmD_InputCustomer())
            {
                d._strOperatorType = "新增";
                Call(d, "FrmD_InputCustomer_Load", null, EventArgs.Empty);
                d.Controls.Find("txt_顾客名称", true)[0].Text = "张三";
                d.Controls.Find("txt_拼音码", true)[0].Text = "ZS";
                d.Controls.Find("txt_联系电话", true)[0].Text = "13800000000";
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, d.DialogResult);
                o_Customer saved = biz_Customer.Query_oByID(d._oCustomer.顾客ID.ToString());
                Assert.Equal("张三", saved.顾客名称);
                Assert.Equal("13800000000", saved.联系电话);
                Assert.Equal("ZS", saved.拼音码);
            }
        }

        // FrmD_GoodType: a new top-level category gets the next free code after the saved ones; a name its
        // siblings already have is refused.
        [Fact]
        public void GoodsCategory_NewOneGetsTheNextCodeAndADuplicateNameIsRefused()
        {
            NewAccountSet();
            using (FrmD_GoodType d = new FrmD_GoodType())
            {
                Call(d, "FrmI_GoodType_Load", null, EventArgs.Empty);
                d.Controls.Find("txt_名称", true)[0].Text = "食品";
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal("0001", d._oGoodsType.分类编号);
                Assert.True(biz_GoodsType.Add(d._oGoodsType));          // the caller saves it
            }
            using (FrmD_GoodType d = new FrmD_GoodType())
            {
                Call(d, "FrmI_GoodType_Load", null, EventArgs.Empty);
                d.Controls.Find("txt_名称", true)[0].Text = "饮料";
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal("0002", d._oGoodsType.分类编号);
            }
            using (FrmD_GoodType d = new FrmD_GoodType())
            {
                Call(d, "FrmI_GoodType_Load", null, EventArgs.Empty);
                d.Controls.Find("txt_名称", true)[0].Text = "食品";
                Answer("MessageBoxForm", m => m.Close());
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, d.DialogResult);
            }
        }

        // Frm_Employee's 新增: FrmD_InputEmployee ("Input") saves the employee with its rights and commission.
        [Fact]
        public void Employee_InputSavesIt()
        {
            NewAccountSet();
            using (FrmD_InputEmployee d = new FrmD_InputEmployee())
            {
                d._strOperatorType = "Input";
                Call(d, "FrmD_InputEmployee_Load", null, EventArgs.Empty);
                d.Controls.Find("txt_姓名", true)[0].Text = "李四";
                ((CheckBox)d.Controls.Find("chk_销售管理权", true)[0]).Checked = true;
                d.Controls.Find("txt_折扣", true)[0].Text = "0.05";
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, d.DialogResult);
                o_Employee saved = biz_Employee.Query_osByCond("姓名='李四'").objs[0];
                Assert.Equal(1, saved.销售管理权);
                Assert.Equal(0.05m, saved.提成比例);
            }
        }

        // In chain-store mode with 本地使用 ticked, the workstation's salesperson list takes the new employee's ID (it took
        // the unset ID 0).
        [Fact]
        public void Employee_InputForThisWorkstationListsItsID()
        {
            NewAccountSet();
            Frame.global_Set.xmlFileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            Frame.global_Set.is_连锁模式 = true;
            Frame.global_Set.str_本机业务员ID = "";
            try
            {
                using (FrmD_InputEmployee d = new FrmD_InputEmployee())
                {
                    d._strOperatorType = "Input";
                    Call(d, "FrmD_InputEmployee_Load", null, EventArgs.Empty);
                    d.Controls.Find("txt_姓名", true)[0].Text = "李四";
                    ((CheckBox)d.Controls.Find("chk_销售管理权", true)[0]).Checked = true;
                    ((CheckBox)d.Controls.Find("chk_本地使用", true)[0]).Checked = true;
                    Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                    Assert.Equal(DialogResult.OK, d.DialogResult);
                    Assert.Equal(biz_Employee.Query_osByCond("姓名='李四'").objs[0].员工ID.ToString(), Frame.global_Set.str_本机业务员ID);
                }
            }
            finally
            {
                Frame.global_Set.is_连锁模式 = false;
                Frame.global_Set.str_本机业务员ID = "";
            }
        }

        // FrmD_InputJingYing: a new income/expense category is saved as the chosen kind.
        [Fact]
        public void IncomeExpenseCategory_NewOneIsSaved()
        {
            NewAccountSet();
            using (FrmD_InputJingYing d = new FrmD_InputJingYing())
            {
                d._strOperatorType = "新增";
                Call(d, "FrmD_InputJingYing_Load", null, EventArgs.Empty);
                d.Controls.Find("txt_名称", true)[0].Text = "房租";
                ComboBox kind = (ComboBox)d.Controls.Find("cb_收支类型", true)[0];
                kind.SelectedIndex = kind.Items.Count - 1;
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, d.DialogResult);
                Assert.Equal(kind.SelectedItem.ToString(), biz_Finance_JingYing.Query_oByCond("名称='房租'").收入或支出);
            }
        }

        // FrmD_InputSmallDoc (the small lookup lists): a new unit is saved under its category; one without an
        // order number is refused with a message.
        [Fact]
        public void SmallDoc_NewItemIsSavedAndOneWithoutOrderIsRefused()
        {
            NewAccountSet();
            using (FrmD_InputSmallDoc d = new FrmD_InputSmallDoc())
            {
                d._strOperatorType = "新加";
                d._strSmallDocType = "单位";
                Call(d, "FrmD_InputSmallDoc_Load", null, EventArgs.Empty);
                d.Controls.Find("txt_Name", true)[0].Text = "托盘";
                bool shown = false;
                Answer("MessageBoxForm", m => { shown = true; m.Close(); });
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.True(shown);
                Assert.NotEqual(DialogResult.OK, d.DialogResult);

                d.Controls.Find("txt_Order", true)[0].Text = "9";
                Call(d, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(9, biz_doc_small_items.Query_oByCond("类别='单位' and 名称='托盘'").序号);
            }
        }
    }
}
