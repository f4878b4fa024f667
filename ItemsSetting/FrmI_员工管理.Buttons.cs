/*
 * Handles button and radio-button events on the employee-management form: filtering by employee
 * type, adding, copy-adding, editing and deleting. The checked radio button picks the type;
 * cond_条件 turns it into a condition fragment, and each filter change, and each add or copy-add
 * whose dialog is not cancelled, calls setListViewAndcount. Edit and delete go to separate helpers
 * for the table tab (dgv_Main) or the graphic tab (lstv_员工). Copy-add loads the selected employee
 * from whichever tab is active and opens FrmD_InputEmployee prefilled with that record.
 */
using System;
using Frame;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Parameters;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        #region 其他方法
        //for查询 员工条件
        string cond_条件()
        {
            // Stays empty when no radio button is checked, so no extra filter is added. Each
            // fragment starts with " and" so it can be appended after an existing condition.
            string cond = "";

            if (rb_All.Checked == true)
            {
                // The All option does not test 类型; it requires the 采购员, 业务员 and 库管员 fields to all
                // be true.
                cond += " and  采购员=true and 业务员=true and 库管员=true ";
            }
            else if (rb_库管员.Checked==true)
            {
                cond += " and 类型='库管员'";
            }
            else if (rb_采购员.Checked == true)
            {
                cond += " and 类型='采购员'";
            }
            else if (rb_业务员.Checked == true)
            {
                cond += " and 类型='业务员'";
            }
            return cond;
        }
        /// <summary>
        /// 删除采用图形界面的删除方法
        /// </summary>
        private void delete_图形()
        {
            int id = 0;
            string result = "";
            #region 控件状态检查
            // Nothing happens without items or a selection; only the first selected item is
            // deleted.
            if (lstv_员工.Items.Count < 1)
                return;
            if (lstv_员工.SelectedItems.Count < 1)
                return;
            #endregion

            // Cancel stops here, before anything is deleted.
            if (MessageBox.Show("确定删除员工[" + lstv_员工.SelectedItems[0].Text + "]?", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // The item's Tag holds the employee id as text; int.Parse throws if it is not an
            // integer.
            id = int.Parse(lstv_员工.SelectedItems[0].Tag.ToString().Trim());
            result = biz_Employee.删除员工信息(id);
            // An empty string means the delete succeeded; any other text is shown to the user and
            // the list is not refreshed.
            if (result != "")
            {
                MessageBox.Show(result);
                return;
            }
            this.setListViewAndcount();
        }
        #endregion


        #region 数据操作
        //新增
        private void bt_新增_Click(object sender, EventArgs e)
        {
            Common.FrmD_InputEmployee frm员工基本信息 = null;
            Parameters.o_Employee oinfo = null;
            // Stays empty when All is checked, so the dialog gets no preset employee type.
            string cond = "";
            
            if (rb_库管员.Checked)
            {
                cond = "库管员";
            }
            else if (rb_采购员.Checked)
            {
                cond = "采购员";
            }
            else if (rb_业务员.Checked)
            {
                cond = "业务员";
            }
            frm员工基本信息 = new Common.FrmD_InputEmployee();
            // oinfo is null, so the dialog opens with no existing employee.
            frm员工基本信息._oEmployee = oinfo;
            frm员工基本信息._strOperatorType = "Input";
            frm员工基本信息._str_员工类型 = cond;
            frm员工基本信息.Text = "员工基本信息";
            // Any result other than Cancel, such as OK, reloads the list.
            if (frm员工基本信息.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
        }
       

        //修改
        private void bt_修改_Click(object sender, EventArgs e)
        {
            // Only one tab can be selected, so at most one of these helpers runs.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                Modification_表格();
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                Modification_图形();
            }
        }

        private void bt_复制新增_Click(object sender, EventArgs e)
        {
            Common.FrmD_InputEmployee frm员工基本信息 =null ;
            Parameters.o_Employee oinfo=null;
            string employeeCode="";

            // If neither tab is selected, oinfo stays null and the dialog opens empty, like a
            // plain add.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.RowCount < 1)
                    return;
                if (dgv_Main.SelectedRows.Count < 1)
                    return;
                // The table view reads the code from the 编号 cell, while the graphic view reads it
                // from the item's Tag.
                employeeCode = dgv_Main.SelectedRows[0].Cells["编号"].Value.ToString();
                oinfo = biz_Employee.Query_oByID(employeeCode);
                if (oinfo == null)
                {
                    MessageBox.Show("没有任何选择");
                    return;
                }
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_员工.Items.Count < 1)
                    return;
                if (lstv_员工.SelectedItems.Count < 1)
                    return;
                employeeCode = lstv_员工.SelectedItems[0].Tag.ToString();
                oinfo = biz_Employee.Query_oByID(employeeCode);
                if (oinfo == null)
                {
                    MessageBox.Show("没有任何选择");
                    return;
                }
            }
            frm员工基本信息 = new Common.FrmD_InputEmployee();
            frm员工基本信息._oEmployee = oinfo;
            // Same "Input" mode as 新增, but with a prefilled record and no _str_员工类型 set.
            frm员工基本信息._strOperatorType = "Input";
            frm员工基本信息.Text = "员工基本信息";
            if (frm员工基本信息.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
            return;

        }
        

        //删除
        private void bt_删除_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                this.delete_表格();
            }
            if (tabControl1.SelectedTab == tabItem_图形)
            {
                this.delete_图形();
            }
        }
        #endregion

        /// <summary>
        /// Every type-filter change reloads the list through setListViewAndcount.
        /// </summary>
        private void rb_库管员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_采购员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_业务员_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void rb_All_CheckedChanged(object sender, EventArgs e)
        {
            setListViewAndcount();
        }
    }
}
