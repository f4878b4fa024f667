/*
 * Saves the employee being edited. When tEdit工号.Tag is null the record is new: the number is
 * checked against employees not flagged 是否删除, and the save is refused if it exists. Otherwise Tag
 * holds the 员工ID and the stored record is loaded. Field values are then copied from the controls
 * and validated, and the record is inserted or updated, reloading the grid on success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;

using Common;
using System.Web.Services;
namespace ItemsSetting
{ 
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        void Save()
        {
            // Both branches below replace this instance.
            Parameters.db_Employee.Oop_EmployeeInfo o_db_Employee = new Parameters.db_Employee.Oop_EmployeeInfo();
            if (tEdit工号.Tag == null)
            {
                o_db_Employee = new Parameters.db_Employee.Oop_EmployeeInfo(tEdit工号.Text, Common.DateFormat.ChineseDate);
                Parameters.db_Employee o_db_Employee_Sel = new Parameters.db_Employee();
                // Doubling single quotes keeps the typed number inside the SQL string literal.
                DataSet ds_db_Employee_Sel = (DataSet)o_db_Employee_Sel.SelectByCond(" and " + Parameters.db_Employee.ColumnName.员工工号 + " = '" + tEdit工号.Text.Replace("'", "''") + "' and " + Parameters.db_Employee.ColumnName.是否删除 + " = 0");
                if (ds_db_Employee_Sel.Tables.Count != 0 && ds_db_Employee_Sel.Tables[0].Rows.Count !=0)
                {
                    MessageX.Show("错误，该" + GetValString(comboX工号类型) + "已存在！");
                    return;
                }
            }
            else
            {
                Parameters.db_Employee o_db_Employee_Sel = new Parameters.db_Employee();
                // Tag is placed in the condition as is, so it must hold a numeric ID.
                DataSet ds_db_Employee_Sel = (DataSet)o_db_Employee_Sel.SelectByCond(" and " + Parameters.db_Employee.ColumnName.员工ID + " = " + tEdit工号.Tag);

                o_db_Employee = (Parameters.db_Employee.Oop_EmployeeInfo)o_db_Employee_Sel.ConvertTo(ds_db_Employee_Sel, typeof(Parameters.db_Employee.Oop_EmployeeInfo));
            }

            o_db_Employee.Item = tEdit工号.Text;
            o_db_Employee.Name = tEdit姓名.Text;
            o_db_Employee.Tel = tEdit联系电话.Text;
            o_db_Employee.ItemType = GetValString(comboX工号类型);
            o_db_Employee.Position = GetValString(comboX职位);
            o_db_Employee.Department = GetValString(comboX部门);
            o_db_Employee.Class = GetValString(comboX班别);
            o_db_Employee.Group = GetValString(comboX班组);

            o_db_Employee.WorkStatus = GetValString(comboX在职状态);

            // Checks run in order and only the first failure is shown. The number must be
            // non-blank and pass dt.CheckNode_Letter_Num.
            if (o_db_Employee.Item.Trim() == "" || !dt.CheckNode_Letter_Num(o_db_Employee.Item))
            {
                MessageX.Show("请输入工号");
            }
            else if (o_db_Employee.Name.Trim() == "")
            {
                MessageX.Show("请输入姓名");
            }
            else if (o_db_Employee.Department == "''" || o_db_Employee.Department.Trim() == "")
            {
                MessageX.Show("请输入部门");
            }
            else if (o_db_Employee.Position.Trim() == "")
            {
                MessageX.Show("请输入职位");
            }
            else if (o_db_Employee.WorkStatus.Trim() == "")
            {
                MessageX.Show("请输入在职状态");
            }
            else
            {
                string Sid;
                o_db_Employee.Jobs = GetValJobs();
                if (tEdit工号.Tag == null)
                {
                    // Creation time and creator are set only for new records; updates keep the
                    // stored values.
                    o_db_Employee.CreateDateTime = daTi.GetDateTime();
                    o_db_Employee.Creator = RightManage.BLL.User.GetLogonID(System.Windows.Forms.Application.UserAppDataPath);

                    Sid = o_db_Employee.Insert();
                }
                else
                {
                    // The dismission date is set only on update and only when the status text is
                    // exactly 离职, formatted like 2024-01-31.
                    if (comboX在职状态.Text == "离职") o_db_Employee.DimissionDate = dtpicker18.Value.ToString("yyyy-MM-dd");

                    Sid = o_db_Employee.Update();
                }

                // A result of 1 or -1 counts as success; any other text is shown after the failure
                // message. The result must parse as an integer, otherwise int.Parse throws.
                if (1 == int.Parse(Sid) || -1 == int.Parse(Sid))
                {
                    MessageX.Show("保存成功");
                    // The table is reloaded first so the grid reflects the saved row before
                    // loadData runs.
                    this.loadTable();
                    this.loadData();
                }
                else
                {
                    MessageX.Show("保存失败！" + Sid);
                }
            }
        }
    }
}
