/*
 * Groups the rows of a source DataTable by a set of condition columns and sums chosen item
 * columns, then shows one row per group in a grid with a totals line, and can export that grid to
 * an Excel file. The caller fills the three public fields before the form loads. On load,
 * refresh_统计 sorts a copy of the source and walks it once, using b_条件相同 to spot a change of group
 * and dr_生成行记录 to emit each finished group. Load then binds the result and formats the columns.
 * The export button is gated by a global permission flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;


namespace Frame.MyControls
{
    public partial class Frm_统计结果 : FrmBaseDialog
    {
        /// <summary>
        /// Read only in Load, so all three must be set before the form is shown; a null in any of
        /// them makes the form cancel itself.
        /// </summary>
        public DataTable _dt_源;
        public string[] _str_统计项目;
        public string[] _str_统计条件;

        #region 窗体事件
        private void Frm_统计结果_Load(object sender, EventArgs e)
        {
            DataTable dt_统计结果 = this.refresh_统计(_dt_源, _str_统计条件, _str_统计项目);
            if (dt_统计结果 == null)
            {
                // A null result means bad input or a message already shown; setting DialogResult
                // on a modal dialog closes it.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            
            this.dgv_统计结果.DataSource = dt_统计结果;

            txt_合计.Text = "合计统计项（共"+dgv_统计结果.Rows.Count+"项）:";
            // Starts after the condition columns, so it covers every item column plus the trailing
            // 条目数 count column, each summed over all grid rows.
            for (int j = _str_统计条件.Length; j < dgv_统计结果.Columns.Count; j++)
            {
                txt_合计.Text += "【"+dgv_统计结果.Columns[j].Name+":"+
                  CommFun.GetSumFrom_Dgv(this.dgv_统计结果, dgv_统计结果.Columns[j].Name, "").ToString("f3");

                // 数据列
                DataGridViewColumn col = dgv_统计结果.Columns[j];
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                if (col.Name.Contains("_项目值"))
                {
                    col.DefaultCellStyle.Format = "f3";
                }
                if (col.Name.Contains("条目数"))
                {
                    col.DefaultCellStyle.Format = "f0";
                }
            }

            // The first _str_统计条件.Length columns are the condition columns, because refresh_统计
            // adds them first.
            for (int i = 0; i < _str_统计条件.Length; i++)
            {
                dgv_统计结果.Columns[i].Width = 120;
            }
        }
        #endregion

        #region 结果返回表生成方法
        /// <summary>
        /// Returns a table whose columns are the condition columns (string), then the item columns
        /// (decimal), then 条目数, with one row per distinct run of condition values. Returns null on
        /// null input, on overlapping names, or on an unparsable item value. With no source rows it
        /// returns the empty table with its columns.
        /// </summary>
        private DataTable refresh_统计(DataTable dt_源, string[] str_统计条件, string[] str_统计项目)
        {
            DataTable dt_结果 = new DataTable();
            if(dt_源 == null)
            {
                return null;
            }
            //先生成表结构
            int i;
            if (str_统计条件 == null)
            {
                 return null;
            }
            if (str_统计项目 == null)
            {
                 return null;
            }

            //统计条件与统计项目不能重复
            for (i = 0; i < str_统计条件.Length; i++)
            {
                for (int j = 0; j < str_统计项目.Length; j++)
                {
                    if (str_统计条件[i].ToString() == str_统计项目[j].ToString())
                    {
                        MessageBox.Show("统计条件与统计项目不能相同！");
                        return null;
                    }
                }
            }

            //按统计条件排序，否则易出bug
            DataView dv = dt_源.DefaultView;
            // Sorting puts rows with equal condition values next to each other, which the
            // single-pass grouping below depends on. The sort is set on the source table's
            // DefaultView, so it stays there after this call.
            for (i = 0; i < str_统计条件.Length ; i++)
            {
                if (i == 0)
                {
                    dv.Sort = str_统计条件[i].ToString();
                }
                dv.Sort = dv.Sort +","+str_统计条件[i].ToString();
            }

            DataTable dt_剩余统计 = dv.ToTable("剩余统计");

            List<string> list条件 = new List<string>();
            List<decimal> list项目 = new List<decimal>();

            for (i = 0; i < str_统计条件.Length; i++)
            {
                dt_结果.Columns.Add(str_统计条件[i].ToString(), System.Type.GetType("System.String"));
                // Starts as empty strings, so a first row whose condition values all print as
                // empty counts as the same group and adds to the zero totals.
                list条件.Add("");
            }

            for (int j = 0; j < str_统计项目.Length; j++)
            {
                dt_结果.Columns.Add(str_统计项目[j].ToString(), System.Type.GetType("System.Decimal"));
                list项目.Add(new decimal(0));
            }
            // Added with no type, so this column holds strings.
            dt_结果.Columns.Add("条目数"); //增加一列，统计条目数

            DataRow dr生成行 = null;
            int int_条目数 = 0; //当前分组的条目数
            bool bln_条件相同;

            // Example with conditions A, A, B and item values 1, 2, 5: row 0 starts group A (1,
            // count 1), row 1 adds up to 3 and count 2, row 2 emits (A, 3, 2) and starts B (5, 1),
            // and the last-row check emits (B, 5, 1).
            for (int int_记录行 = 0; int_记录行 < dt_剩余统计.Rows.Count; int_记录行++)
            {
                bln_条件相同 = b_条件相同(str_统计条件, list条件, int_记录行, dt_剩余统计);
                if (bln_条件相同)
                {
                    //把统计值累加到项目统计列
                    for (int k = 0; k < str_统计项目.Length; k++)
                    {
                        try
                        {
                            string str_值 = dt_剩余统计.Rows[int_记录行][str_统计项目[k]].ToString();
                            // An empty value, including DBNull, counts as 0; decimal.Parse uses
                            // the current culture.
                            list项目[k] = list项目[k] + decimal.Parse(str_值 == "" ? "0" : str_值); //统计项目
                        }
                        catch
                        {
                            MessageBox.Show("结果集算术填入异常！");
                            return null;
                        }
                    }
                    int_条目数++;
                }
                else //不再相同，生成另一行
                {
                    // Row 0 has no earlier group to emit.
                    if (int_记录行 != 0)
                    {
                        dr生成行 = dr_生成行记录(dt_结果, str_统计条件, str_统计项目, list条件, list项目, int_条目数);
                        dt_结果.Rows.Add(dr生成行);//添加到统计表
                        int_条目数 = 0;
                    }

                    for (int k = 0; k < str_统计条件.Length; k++)
                    {
                        list条件[k] = dt_剩余统计.Rows[int_记录行][str_统计条件[k]].ToString();
                    }

                    for (int k = 0; k < str_统计项目.Length; k++)
                    {
                        try
                        {
                            string str_值 = dt_剩余统计.Rows[int_记录行][str_统计项目[k]].ToString();
                            list项目[k] = decimal.Parse(str_值 == "" ? "0" : str_值); //统计项目
                        }
                        catch
                        {
                            MessageBox.Show("结果集算术填入异常！");
                            return null;
                        }
                    }
                    int_条目数++;
                }

                //最后一条记录，生成统计行
                if (int_记录行 == dt_剩余统计.Rows.Count - 1)
                {
                    dr生成行 = dr_生成行记录(dt_结果, str_统计条件, str_统计项目, list条件, list项目, int_条目数);
                    dt_结果.Rows.Add(dr生成行);//添加到统计表
                }
            }
            
            return dt_结果;
        }

        //生成统计行
        private DataRow dr_生成行记录(DataTable dt, string[] str_生成条件, string[] str_生成项目, List<string> list_条件值, List<decimal> list_项目值, int int_条目数)
        {           
            DataRow dr_生成行 = dt.NewRow();
            int i条件数 = str_生成条件.Length;
            int i项目数 = str_生成项目.Length;
            for (int i = 0; i < i条件数; i++)
            {
                
                // Condition columns whose name contains 日期 keep at most their first 10 characters.
                if (str_生成条件[i].Contains("日期"))
                {
                    int length = list_条件值[i].Length;
                    if (length > 10)
                        dr_生成行[str_生成条件[i]] = list_条件值[i].Substring(0, 10);
                    else
                        dr_生成行[str_生成条件[i]] = list_条件值[i].Substring(0, length);                    
                }
                else
                {
                    dr_生成行[str_生成条件[i]] = list_条件值[i];
                }
            }

            for (int j = 0; j < i项目数; j++)
            {
                dr_生成行[str_生成项目[j]] = list_项目值[j];
            }

            dr_生成行["条目数"] = int_条目数;
            return dr_生成行;
        }

        //加入条目相同判断
        private bool b_条件相同(string[] str_生成条件, List<string> list_条件,int int_记录行,DataTable dt)
        {
            for (int i = 0; i < str_生成条件.Length; i++)
            {
                // Compares by ToString, so DBNull and an empty string count as equal. Returns
                // false at the first column that differs.
                if (dt.Rows[int_记录行][str_生成条件[i]].ToString() != list_条件[i])
                {
                    return false;
                }
            }

            return true;

        }
        #endregion

        #region EXCEL文件导出
        private void btn_导出_Click(object sender, EventArgs e)
        {

            if (dgv_统计结果 != null)
            {
                // Without this flag, no export happens and a message is shown.
                if (global_Set.IsHave_表格工具使用权)
                {
                    if (!toExcel())
                    {
                        MessageBox.Show("导出Excel失败！");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("未开启智能表格批量处理功能！");
                    return;
                }
            }
        }

        private bool toExcel()
        {

            // A cancelled save dialog returns true, so the caller shows no failure message.
            if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
                return true;
            string str_文件名 = dialog_SaveExcel.FileName;
            return dgvToExcel.writeExcelFile(dgv_统计结果, str_文件名, null, "");

        }
        #endregion

    }
}
