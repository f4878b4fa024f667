// Customers (Frm_Customer) with the bulk customer-type dialogs, through the form as the menu opens it, on a fresh
// account set. (Its search conditions are hidden strings, so the list shows every customer.)
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    /// <summary>
    /// Putting the class in xUnit's Database collection keeps its tests from running in parallel
    /// with the other classes of that collection.
    /// </summary>
    [Collection("Database")]
    public class CustomerTests
    {
        /// <summary>
        /// The operator's rights are set before the form is built. The Load and Shown handlers are
        /// then called in the order the form would raise them, and the form is never shown.
        /// </summary>
        static Frm_Customer Open()
        {
            biz_Right.os_NowOperatorRights = new os_Right();                // an operator without rights is logged in
            Frm_Customer f = new Frm_Customer();
            Call(f, "FrmQ_Customer_Load", null, EventArgs.Empty);
            Call(f, "Frm_Customer_Shown", null, EventArgs.Empty);
            return f;
        }

        /// <summary>
        /// Clears the selection, then selects the row whose 顾客编号 text equals each id, so
        /// Select(dgv, 3, 5) leaves two rows selected. An id not in the grid gives IndexOf -1, and
        /// Rows[-1] throws, failing the test there.
        /// </summary>
        static void Select(DataGridView dgv, params int[] ids)
        {
            dgv.ClearSelection();
            foreach (int id in ids) dgv.Rows[Array.IndexOf(Column(dgv, "顾客编号"), id.ToString())].Selected = true;
        }

        // The list shows the set's customers; 新增 opens FrmD_InputCustomer and the saved one appears.
        [Fact]
        public void Customers_AddShowsTheNewCustomerInTheList()
        {
            NewAccountSet();
            using (Frm_Customer f = Open())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                // Both sides are sorted, so only the set of names is compared and the grid's row
                // order does not matter.
                Assert.Equal(((os_Customer)biz_Customer.QueryAll()).objs.Select(o => o.顾客名称).OrderBy(x => x), Column(dgv, "顾客名称").OrderBy(x => x));
                // The answer for FrmD_InputCustomer is set before btn_新增_Click, because that click
                // opens the dialog and waits on it.
                Answer("FrmD_InputCustomer", d => { d.Controls.Find("txt_顾客名称", true)[0].Text = "陈七"; d.Controls.Find("txt_拼音码", true)[0].Text = "CQ"; Click(d, "btn_Ok"); });
                Call(f, "btn_新增_Click", null, EventArgs.Empty);
                Assert.Contains("陈七", Column(dgv, "顾客名称"));
            }
        }

        // 新增 with an opening receivable: the customer owes it (应收额, 期初欠款额), and 顾客收款's 对期初收款 offers it for
        // collection (it offered nothing).
        [Fact]
        public void Customers_AnOpeningReceivableIsOwedAndOfferedByTheOpeningReceipt()
        {
            NewAccountSet();
            using (Frm_Customer f = Open())
            {
                // The same add as above, with 100 typed into the opening receivable box.
                Answer("FrmD_InputCustomer", d => { d.Controls.Find("txt_顾客名称", true)[0].Text = "陈七"; d.Controls.Find("txt_拼音码", true)[0].Text = "CQ"; d.Controls.Find("txt_期初应收额", true)[0].Text = "100"; Click(d, "btn_Ok"); });
                Call(f, "btn_新增_Click", null, EventArgs.Empty);
            }
            o_Customer o = biz_Customer.Query_oByCond("where 顾客名称='陈七'");
            // One typed amount must land in all three fields: the opening receivable, the
            // receivable, and the opening debt.
            Assert.Equal(new[] { 100m, 100m, 100m }, new[] { o.期初应收额, o.应收额, o.期初欠款额 });

            decimal offered = 0;
            // The customer is handed to the receipt form through _oCustomer before Execute runs,
            // so the form works on 陈七.
            using (var pay = new Finance.Frm_CustomerPiaoPay { _oCustomer = o })
            {
                pay.Execute(null, new Frame.ControlParameters { isMdiWindow = false });
                // Records the amount the payment dialog is given to collect, then cancels so
                // nothing is actually paid.
                Answer("FrmD_公共付款对话框", d => { offered = Field<decimal>(d, "_JinE_应收付"); d.DialogResult = DialogResult.Cancel; });
                Call(pay, "btn_对期初收款_Click", null, EventArgs.Empty);
            }
            Assert.Equal(100m, offered);
        }

        // 修改 of the address keeps the phone 021-5555 and the opening receivable 12.5 (their boxes dropped '.' and '-':
        // 0215555 and 125 were written back).
        [Fact]
        public void Customers_EditKeepsThePhoneAndTheOpeningReceivable()
        {
            NewAccountSet();
            int id = 0;
            // Added directly with a dashed phone number and a fractional amount, the two values
            // the edit dialog must write back unchanged; ref id receives the new 顾客编号.
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "陈七", 拼音码 = "CQ", 联系电话 = "021-5555", 期初应收额 = 12.5m, 应收额 = 12.5m, 期初欠款额 = 12.5m }, ref id));
            using (Frm_Customer f = Open())
            {
                Call(f, "btn_表格_Click", null, EventArgs.Empty);
                Select(Field<DataGridView>(f, "dgv_Main"), id);
                Answer("FrmD_InputCustomer", d => { d.Controls.Find("txt_顾客地址", true)[0].Text = "Dong Jie 8"; Click(d, "btn_Ok"); });
                // Only the address is typed; the phone and the receivable go back exactly as the
                // dialog loaded them.
                Call(f, "btn_修改_Click", null, EventArgs.Empty);
            }
            o_Customer o = biz_Customer.Query_oByID(id.ToString());
            Assert.Equal(new[] { "Dong Jie 8", "021-5555" }, new[] { o.顾客地址, o.联系电话 });
            Assert.Equal(12.5m, o.期初应收额);
        }

        // 删除: the default (walk-in) customer is refused; an ordinary one is deleted once confirmed.
        [Fact]
        public void Customers_DeleteRefusesTheDefaultCustomer()
        {
            NewAccountSet();
            // GetDefaultCustomer supplies the walk-in customer's id; other receives the id of the
            // ordinary customer added next.
            int walkIn = biz_Customer.GetDefaultCustomer().顾客ID, other = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "陈七" }, ref other));
            using (Frm_Customer f = Open())
            {
                Call(f, "btn_表格_Click", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                // Each customer is deleted in turn with the confirmation answered OK, so the
                // walk-in customer is refused even though the user confirmed.
                foreach (int id in new[] { walkIn, other })
                {
                    Select(dgv, id);
                    Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                    Call(f, "btn_删除_Click", null, EventArgs.Empty);
                }
            }
            Assert.NotNull(biz_Customer.Query_oByID(walkIn.ToString()));
            Assert.Null(biz_Customer.Query_oByID(other.ToString()));
        }

        // 设定顾客类型 (FrmD_选择类型 -> FrmD_选择顾客类型) gives the selected customers the chosen type.
        [Fact]
        public void Customers_BulkCustomerType()
        {
            NewAccountSet();
            int a = 0, b = 0, c = 0;
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "甲" }, ref a));
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "乙" }, ref b));
            Assert.True(biz_Customer.Add(new o_Customer { 顾客名称 = "丙" }, ref c));
            Assert.True(biz_CustomerType.Add(new o_CustomerType { 类型名称 = "批发", 折扣 = 0.9m }));
            // The type's id is read back by name because this Add call returns no id.
            int type = biz_CustomerType.Query_oByCond("类型名称='批发'").顾客类型ID;
            using (Frm_Customer f = Open())
            {
                Call(f, "btn_表格_Click", null, EventArgs.Empty);
                Select(Field<DataGridView>(f, "dgv_Main"), a, c);
                // The dialog's combo box is set by id, and OK applies that type.
                Answer("FrmD_选择顾客类型", d => { ((ComboBox)d.Controls.Find("cb_顾客类型", true)[0]).SelectedValue = type; Click(d, "btn_Ok"); });
                // The menu item itself is passed as the sender of its click handler.
                Call(f, "设定顾客类型ToolStripMenuItem_Click", Field<ToolStripMenuItem>(f, "设定顾客类型ToolStripMenuItem"), EventArgs.Empty);
            }
            Assert.Equal(type, biz_Customer.Query_oByID(a.ToString()).顾客类型ID);
            Assert.Equal(type, biz_Customer.Query_oByID(c.ToString()).顾客类型ID);
            // 乙 was not selected, so its type must stay as it was.
            Assert.NotEqual(type, biz_Customer.Query_oByID(b.ToString()).顾客类型ID);
        }

        // Customer categories, made where the program edits them (顾客预收管理's tree, 添加下级分类): sibling
        // sub-categories take the parent's code and the next four digits, each its own.
        [Fact]
        public void CustomerCategories_SiblingSubCategoriesGetTheirOwnCodes()
        {
            NewAccountSet();
            biz_Right.os_NowOperatorRights = new os_Right();
            // A new operator with an empty rights set is logged in before this form is built, just
            // as Open does for Frm_Customer.
            using (var f = new Finance.Frm_顾客预收管理())
            {
                Call(f, "Frm_顾客预收管理_Load", null, EventArgs.Empty);
                CustomerTree tv = Field<CustomerTree>(f, "custTree");
                // Each pair is a parent and a new child. 华东 is added first because the next three
                // pairs select it as their parent.
                foreach (string[] add in new[] { new[] { "全部", "华东" }, new[] { "华东", "上海" }, new[] { "华东", "杭州" }, new[] { "华东", "南京" } })
                {
                    tv.SelectedNode = GoodsTypeTests.Find(tv.Nodes, add[0]);
                    Answer("FrmD_CustomerTree", d => { d.Controls.Find("txt_名称", true)[0].Text = add[1]; Click(d, "btn_Ok"); });
                    // The first context-menu item is the add-sub-category command. Its
                    // FrmD_CustomerTree dialog takes the name that was set up just before.
                    tv.ContextMenuStrip.Items[0].PerformClick();
                }
            }
            // 华东, under 全部, gets 0000. Its children get 0000 followed by 0000, 0001 and 0002 in
            // the order they were added.
            Assert.Equal(new[] { "0000", "00000000", "00000001", "00000002" },
                new[] { "华东", "上海", "杭州", "南京" }.Select(n => ((o_CustomerTree)biz_CustomerTree.Query_oByCond("where 名称='" + n + "'")).分类编号).ToArray());
        }
    }
}
