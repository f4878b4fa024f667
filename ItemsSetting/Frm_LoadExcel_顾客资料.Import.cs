/*
 * Reads a chosen Excel worksheet of customer records into the grid for review, then turns each
 * grid row into a customer object and hands the whole list to a bulk loader. Check_ExcelFile
 * guards the first step and fills dgv_Main and the total only when the sheet has a 顾客名称 column.
 * The import reads every cell through Cell, so optional Excel columns may be absent. Nothing is
 * saved until every row is built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料
    {
        /// <summary>
        /// 第一步：须选了 Excel 文件和工作簿；读出工作簿数据放入表格(第二步核对)
        /// </summary>
        private bool Check_ExcelFile()
        {
            // Only the first tab is checked; on any other tab the step passes unchanged.
            if (tabControl1.SelectedTab != tabItem_第一步)
                return true;
            if (txt_Excel文件路径.Text == "" || cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择Excel文件及工作簿！");
                return false;
            }
            DataTable dt = ReadCustomerInfo();
            // A null table, or one without the name column, fails the step and leaves the grid as
            // it was.
            if (dt == null || !dt.Columns.Contains("顾客名称"))
            {
                MessageBox.Show("所选工作簿中没有顾客资料(缺少“顾客名称”列)！");
                return false;
            }
            dgv_Main.DataSource = dt;
            txt_合计.Text = "合计：" + dt.Rows.Count.ToString();
            return true;
        }

        /// <summary>
        /// 导入：核对条码唯一及名称重复后，把表格各行存为顾客(顾客类型按名称找，勾选"自动添加顾客类型"时没有的新增)
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            if (dgv_Main.Rows.Count < 1)
            {
                MessageBox.Show("没有要导入的顾客资料！");
                return;
            }
            if (!Check_条码唯一性及名称重复())
                return;
            List<o_Customer> list = new List<o_Customer>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                o_Customer o = new o_Customer();
                o.顾客名称 = Cell(row, "顾客名称");
                // An empty name stops the whole import with that cell selected; rows built so far
                // are dropped, since nothing has been saved yet.
                if (o.顾客名称 == "")
                {
                    dgv_Main.CurrentCell = row.Cells["顾客名称"];
                    MessageBox.Show("顾客名称不能为空，请修改后重新读取Excel！");
                    return;
                }
                o.拼音码 = Cell(row, "拼音码");
                o.条码 = Cell(row, "条码");
                o.证件号码 = Cell(row, "证件号码");
                o.所属区域 = Cell(row, "所属区域");
                o.联系电话 = Cell(row, "联系电话");
                o.顾客地址 = Cell(row, "顾客地址");
                o.联系人 = Cell(row, "联系人");
                o.传真号 = Cell(row, "传真");
                o.Email = Cell(row, "Email");
                o.联系方式2 = Cell(row, "联系电话2");
                o.QQ = Cell(row, "QQ");
                o.顾客备注 = Cell(row, "顾客备注");
                o.选定价格 = Cell(row, "选定价格");
                o.积分 = DataType.decimal_from_obj(Cell(row, "积分"));
                o.期初应收额 = DataType.decimal_from_obj(Cell(row, "期初应收额"));
                // The opening receivable also seeds the opening debt and the current receivable,
                // e.g. 期初应收额 500 gives 期初欠款额 500 and 应收额 500.
                o.期初欠款额 = o.期初应收额;
                o.应收额 = o.期初应收额;
                o.期初预收额 = DataType.decimal_from_obj(Cell(row, "期初预收额"));
                o.预收款 = o.期初预收额;
                // Only the exact text "是" gives 1; blank, other text or a missing column gives 0.
                o.是否允许欠款 = Cell(row, "是否允许欠款") == "是" ? 1 : 0;
                o.是否正式会员 = Cell(row, "是否正式会员") == "是" ? 1 : 0;
                o.已停用 = Cell(row, "已停用") == "是" ? 1 : 0;
                o.分类编号 = Cell(row, "分类编号");
                if (Cell(row, "生日") != "")
                    o.生日 = DataType.ToDateTime(Cell(row, "生日"));
                if (Cell(row, "开户日期") != "")
                    o.开户日期 = DataType.ToDateTime(Cell(row, "开户日期"));
                string str_类型 = Cell(row, "顾客类型");
                if (str_类型 != "")
                {
                    // Single quotes are doubled so the name stays one quoted literal in the
                    // condition string.
                    o_CustomerType type = biz_CustomerType.Query_oByCond("类型名称='" + str_类型.Replace("'", "''") + "'");
                    if (type == null && chk_自动添加顾客类型.Checked)
                    {
                        // A new type is added with 折扣 1, then queried again to get its ID; if
                        // still not found, 顾客类型ID is left unset.
                        biz_CustomerType.Add(new o_CustomerType { 类型名称 = str_类型, 折扣 = 1 });
                        type = biz_CustomerType.Query_oByCond("类型名称='" + str_类型.Replace("'", "''") + "'");
                    }
                    if (type != null)
                        o.顾客类型ID = type.顾客类型ID;
                }
                string str_业务员 = Cell(row, "默认业务员");
                if (str_业务员 != "")
                {
                    os_Employee emps = biz_Employee.Query_osByCond("姓名='" + str_业务员.Replace("'", "''") + "'");
                    // When several employees share the name, the first one returned is used.
                    if (emps != null && emps.objs != null && emps.objs.Length > 0)
                        o.默认业务员ID = emps.objs[0].员工ID;
                }
                list.Add(o);
            }
            // A non-empty result is an error message; the dialog stays open.
            string str_error = Parameters.ZiLiao.顾客.Load_顾客信息(list, ref _frm_进度条);
            if (str_error != "")
            {
                MessageBox.Show(str_error);
                return;
            }
            MessageBox.Show("成功导入 " + list.Count + " 个顾客！");
            DialogResult = DialogResult.OK;
            Close();
        }

        private static string Cell(DataGridViewRow row, string column)
        {
            // An absent column yields "" instead of throwing, so callers treat missing and blank
            // cells alike.
            if (!row.DataGridView.Columns.Contains(column))
                return "";
            return DataType.string_from_obj(row.Cells[column].Value).Trim();
        }
    }
}
