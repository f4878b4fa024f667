/*
 * Releases the form's designer components on disposal, and lets the user pick a salesperson
 * through an employee-chooser dialog whose chosen name is passed to the salesperson combo box.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Frame;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_OutOrder_Edit : FrmBaseSizeFrame
    {
        #region 释放资源处理回收内存泄漏 ***
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose with a created container; the
            // base call still runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void btn_业务员_Click(object sender, EventArgs e)
        {
            FrmD_ChooseEmployee frmD_ChooseEmployee = new FrmD_ChooseEmployee();
            frmD_ChooseEmployee.str_标题 = "选择" + GlobalStatic.str_业务员;
            frmD_ChooseEmployee.str_员工类型 = "内部职工";//只能从内部职员中产生
            frmD_ChooseEmployee.is允许管理本机默认业务员 = true;
            // Cancelling leaves the combo box unchanged.
            if (frmD_ChooseEmployee.ShowDialog() == DialogResult.OK)
            {
                o_Employee o_Employee = frmD_ChooseEmployee.chooseEmployee;
                // The combo box is given the employee's 姓名.
                this.cb_业务员.Set_SelectItem(o_Employee.姓名);
            }
        }
    }
}
