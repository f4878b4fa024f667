// The employee file (FrmI_员工管理, menu 员工管理) with 003's employee dialog, through the form as the menu opens it, on
// a fresh account set.
using System;
using System.Linq;
using System.Windows.Forms;
using ItemsSetting;
using Parameters;
using Xunit;
using static Tests.ItemsSetting006.Items;

namespace Tests.ItemsSetting006
{
    [Collection("Database")]
    public class FrmI_员工管理Tests
    {
        static FrmI_员工管理 Open()
        {
            FrmI_员工管理 f = new FrmI_员工管理();
            Call(f, "FrmI_员工管理_Load", null, EventArgs.Empty);
            Call(f, "FrmI_员工管理_Shown", null, EventArgs.Empty);
            Call(f, "btn_表格_Click", null, EventArgs.Empty);
            return f;
        }

        static int AddEmployee(string name, int 采购, int 销售, int 库存)
        {
            int id = 0;
            Assert.True(biz_Employee.Add(new o_Employee { 姓名 = name, 采购管理权 = 采购, 销售管理权 = 销售, 库存管理权 = 库存 }, ref id));
            return id;
        }

        static void Select(DataGridView dgv, int id)
        {
            dgv.ClearSelection();
            dgv.Rows[Array.IndexOf(Column(dgv, "员工ID"), id.ToString())].Selected = true;
        }

        // 新增 opens FrmD_InputEmployee; the employee typed there is saved and listed in the grid and the icon view.
        [Fact]
        public void Employees_AddShowsTheNewEmployee()
        {
            NewAccountSet();
            using (FrmI_员工管理 f = Open())
            {
                Answer("FrmD_InputEmployee", d => { d.Controls.Find("txt_姓名", true)[0].Text = "王五"; Click(d, "btn_Ok"); });
                Call(f, "bt_新增_Click", null, EventArgs.Empty);
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal(new[] { "王五" }, Column(dgv, "姓名"));
                Assert.Equal("合计:1", Field<Control>(f, "txt_合计").Text);
                ListView lv = Field<ListView>(f, "lstv_员工");
                Assert.Equal(Column(dgv, "员工ID")[0] + "(王五)", lv.Items[0].Text);
            }
            Assert.Single(biz_Employee.Query_osByCond("姓名='王五'").objs);
        }

        // Double-click (修改) opens the selected employee in the dialog; the change is saved on the same record.
        [Fact]
        public void Employees_EditSavesTheChange()
        {
            NewAccountSet();
            AddEmployee("甲", 0, 0, 0);
            int id = AddEmployee("乙", 0, 0, 0);
            using (FrmI_员工管理 f = Open())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Select(dgv, id);
                string shown = null;
                Answer("FrmD_InputEmployee", d =>
                {
                    shown = d.Controls.Find("txt_姓名", true)[0].Text;
                    d.Controls.Find("txt_职务", true)[0].Text = "店长";
                    Click(d, "btn_Ok");
                });
                Call(f, "dgv_Main_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("乙", shown);
            }
            Assert.Equal("店长", biz_Employee.Query_oByID(id.ToString()).职务);
            Assert.Equal(2, biz_Employee.Query_osByCond("1=1").objs.Length);
        }

        // 删除 deletes the selected employee once confirmed; cancelled, it stays.
        [Fact]
        public void Employees_DeleteAsksFirst()
        {
            NewAccountSet();
            int a = AddEmployee("丙", 0, 0, 0), b = AddEmployee("丁", 0, 0, 0);
            using (FrmI_员工管理 f = Open())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Select(dgv, a);
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.Cancel);
                Call(f, "bt_删除_Click", null, EventArgs.Empty);
                Assert.NotNull(biz_Employee.Query_oByID(a.ToString()));

                Select(dgv, a);
                Answer("MessageBoxForm", m => m.DialogResult = DialogResult.OK);
                Call(f, "bt_删除_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "丁" }, Column(dgv, "姓名"));
            }
            Assert.Null(biz_Employee.Query_oByID(a.ToString()));
            Assert.NotNull(biz_Employee.Query_oByID(b.ToString()));
        }

        // The role buttons list the employees of that role (their first right: 采购, 销售, 库存); 全部 lists the employees
        // of departments that serve all three roles (the default department does).
        [Fact]
        public void Employees_RoleButtonsFilterTheList()
        {
            NewAccountSet();
            AddEmployee("采购甲", 1, 0, 0);
            AddEmployee("销售乙", 0, 1, 0);
            AddEmployee("库管丙", 0, 0, 1);
            using (FrmI_员工管理 f = Open())
            {
                DataGridView dgv = Field<DataGridView>(f, "dgv_Main");
                Assert.Equal(3, dgv.Rows.Count);
                Field<RadioButton>(f, "rb_库管员").Checked = true;
                Assert.Equal(new[] { "库管丙" }, Column(dgv, "姓名"));
                Field<RadioButton>(f, "rb_采购员").Checked = true;
                Assert.Equal(new[] { "采购甲" }, Column(dgv, "姓名"));
                Field<RadioButton>(f, "rb_业务员").Checked = true;
                Assert.Equal(new[] { "销售乙" }, Column(dgv, "姓名"));
            }
        }
    }
}
