/*
 * Shows a list of employees, narrowed by the name typed in and by an optional employee type, and
 * returns the chosen employee through chooseEmployee with DialogResult OK. Load sets the caption,
 * shows or hides the default-salesperson buttons, fills the grid through RefreshData and then
 * shows the machine's stored default salesperson. Every edit of the name box queries the database
 * again. The set and clear buttons write global_Set.int_本机默认业务员ID, save the local settings and
 * redraw the label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Parameters;
using Frame;
using System.Windows.Forms;

namespace Common
{
    //员工选择对话框
    public partial class FrmD_ChooseEmployee : FrmBaseDialog
    {
        /// <summary>
        /// Stays null until a row is confirmed; callers should read it only after the dialog
        /// returns OK.
        /// </summary>
        public Parameters.o_Employee chooseEmployee = null;

        /// <summary>
        /// Only "业务员", "采购员" and "仓管员" add a department filter in RefreshData; any other value,
        /// null included, lists every employee.
        /// </summary>
        public string str_员工类型;//为空则不区分员工类型,be_EmployeeType;为空则不区分员工类型

        public string str_标题 = "";
        /// <summary>
        /// Load reads this, so it must be set before the form is shown.
        /// </summary>
        public bool is允许管理本机默认业务员;


        public FrmD_ChooseEmployee()
        {
            InitializeComponent();


        }

        private void FrmD_ChooseSupplier_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;

            //跟新本项标签
            if (!string.IsNullOrEmpty(str_标题))
            {
                lb_Caption.Text = str_标题;
            }

            if (!is允许管理本机默认业务员)
            {
                this.btn_清空默认业务员.Visible = this.btn_设为默认业务员.Visible = false;
            }
            else
            {
                this.btn_清空默认业务员.Visible = this.btn_设为默认业务员.Visible = true;
            }

            RefreshData();



            txt_姓名.Select(); txt_姓名.Focus();

            // Runs after the visibility set above, so it can hide the clear button and the label
            // again when no default is stored.
            Init_默认业务员();

        }

        /// <summary>
        /// 跟新本地业务员
        /// </summary>
        private void Init_默认业务员()
        {
            // An ID of 0 means no default salesperson is stored.
            if (Frame.global_Set.int_本机默认业务员ID == 0)
            {
                lb_默认业务员.Text = "";
                this.btn_清空默认业务员.Visible = this.lb_默认业务员.Visible = false;
                return;
            }


            lb_默认业务员.Text = "";
            this.lb_默认业务员.Visible = true;
            this.btn_清空默认业务员.Visible = is允许管理本机默认业务员;


            // If no employee matches the stored ID, the label stays visible but empty.
            var model = Parameters.biz_Employee.Query_oByID(Frame.global_Set.int_本机默认业务员ID.ToString());
            if (model == null) return;
            lb_默认业务员.Text = model.姓名;
        }


        private void RefreshData()
        {
            var db = new Parameters.db_Employee(); DataSet ds = null;

            string str_Conditon = "";

            if (this.txt_姓名.Text != "")
            {
                // Single quotes are doubled so a name such as O'Neil becomes O''Neil inside the
                // LIKE literal.
                str_Conditon += "and 姓名 like '%" + this.txt_姓名.Text.Replace("'", "''") + "%' ";
            }


            if (str_员工类型 == "业务员")
            {
                str_Conditon += "and 部门 in(select 名称 from be_EmployeeDepartment where 业务员 = 1 )";
            }
            else if (str_员工类型 == "采购员")
            {
                str_Conditon += "and 部门 in(select 名称 from be_EmployeeDepartment where 采购员=1 )";
            }
            else if (str_员工类型 == "仓管员")
            {
                str_Conditon += "and 部门 in(select 名称 from be_EmployeeDepartment where 仓管员=1 )";
            }

            // "1=1 " lets every added clause start with "and"; for example, name 张 with type 业务员
            // gives "1=1 and 姓名 like '%张%' and 部门 in(...)".
            ds = db.SelectByCond("1=1 " + str_Conditon);
            if (ds == null)
            {
                dgv_Main.DataSource = null;
                return;
            }




            // AutoGenerateColumns is off, so only the designer columns, bound by DataPropertyName,
            // are shown.
            dgv_Main.DataSource = ds.Tables[0];


        }



        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //如果数据源为空
            if (dgv_Main.CurrentRow == null) { return; }
            // Reloads the full employee record by the hidden 员工ID cell instead of building it from
            // the grid row.
            chooseEmployee = Parameters.biz_Employee.Query_oByID(dgv_Main.SelectedRows[0].Cells["员工ID"].Value.ToString());
            if (chooseEmployee == null)
            {
                System.Windows.Forms.MessageBox.Show("请正确选择所选信息！！！");
                return;
            }
            // btn_Ok's own DialogResult is None, so the dialog closes only here, after a
            // successful lookup.
            DialogResult = DialogResult.OK;
        }



        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_Ok.PerformClick();
        }

        private void FrmD_ChooseSupplier_KeyDown(object sender, KeyEventArgs e)
        {
            //ESC 退出
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void dgv_Main_KeyDown(object sender, KeyEventArgs e)
        {
            //回车选择
            if (e.KeyCode == Keys.Return)
            {
                this.btn_Ok_Click(sender, e);
            }
        }

        private void txt_姓名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (dgv_Main.CurrentCell != null)
                {
                    if (dgv_Main.CurrentCell.RowIndex > 0)
                    {
                        // Keeps focus in the name box while moving the grid's current row; at the
                        // first row it stays put, and Handled stops the key from reaching the text
                        // box.
                        dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex - 1].Cells["姓名"];
                    }
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgv_Main.CurrentCell != null)
                {
                    if (dgv_Main.CurrentCell.RowIndex < dgv_Main.Rows.Count - 1)
                    {
                        dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.CurrentCell.RowIndex + 1].Cells["姓名"];
                    }
                    e.Handled = true;
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter runs the query again on the current text.
                RefreshData();
            }
        }

        private void FrmD_ChooseSupplier_Shown(object sender, EventArgs e)
        {
            //激活并全选字符
            this.txt_姓名.SelectAll(); txt_姓名.Focus();

        }

        private void txt_姓名_TextChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btn_设为默认业务员_Click(object sender, EventArgs e)
        {
            int int_Id;

            if (dgv_Main.CurrentRow == null) return;

            int_Id = Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["员工ID"].Value);
            // An ID below 1 is treated as no valid employee, and nothing is saved.
            if (int_Id < 1) { return; }



            global_Set.int_本机默认业务员ID = int_Id;

            if (Frame.global_Set.SaveAll_LocalSetting() == true)
            {
            }
            else { MessageBox.Show("设置本机业务员不成功，请退出后再试，如果仍不成功请联系开发人员！");return; }

            Init_默认业务员();
        }

        private void btn_清空默认业务员_Click(object sender, EventArgs e)
        {
            // 0 is the value that Init_默认业务员 treats as no default.
            global_Set.int_本机默认业务员ID = 0;

            if (Frame.global_Set.SaveAll_LocalSetting() == true)
            {
            }
            else { MessageBox.Show("清空本机业务员不成功，请退出后再试，如果仍不成功请联系开发人员！"); return; }

            Init_默认业务员();

        }




    }
}
