/*
 * Shared UI and query helpers: messages, folder opening, a barcode LIKE condition, a table
 * transpose, a permission check and price-tag printing. The permission check prefers the cached
 * rights of the logged-in operator and queries the rights of anyone else. Price-tag printing
 * copies the visible grid text into a table named 价签 and hands it to the print preview form.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 公共函数：提示、打开文件夹、编号条件、行列转换、权限、价签打印
    /// </summary>
    public static partial class CommonFunction
    {
        /// <summary>
        /// 当前操作员ID
        /// </summary>
        public static string _operId
        {
            get { return global_Set.sNowOperatorID; }
        }

        /// <summary>
        /// 提示信息
        /// </summary>
        public static void MessageBox(string str_信息)
        {
            MyMessageBox.Show(str_信息);
        }

        /// <summary>
        /// 打开文件夹
        /// </summary>
        public static void OpenFolder(string str_文件夹)
        {
            // A missing folder returns silently; only a failed start is reported.
            if (!Directory.Exists(str_文件夹))
            {
                return;
            }
            try
            {
                Process.Start(str_文件夹);
            }
            catch (Exception ex)
            {
                MyMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 按条码查询商品的条件：" and 条码 like '%编码%'"，编码为空时为空串
        /// </summary>
        public static string sBianMa_Cond(string str_编码)
        {
            str_编码 = (str_编码 ?? "").Trim();
            if (str_编码 == "")
            {
                return "";
            }
            // Quotes are doubled so the value stays one literal, and the leading ' and ' lets the
            // result follow an existing condition.
            return " and 条码 like '%" + str_编码.Replace("'", "''") + "%'";
        }

        /// <summary>
        /// 行列转换：原表每一列成为新表的一行，新表第一列(str_标题列)为原列名；
        /// 原表每一行成为新表一列，列名取原表 str_列名列 的值，原表没有该列时为 str_标题 + 行号
        /// </summary>
        public static DataTable convertColumnRowForDataTable(DataTable dt, string str_列名列, string str_排除列, string str_标题)
        {
            DataTable result = new DataTable(dt.TableName);
            bool has列名列 = dt.Columns.Contains(str_列名列);
            result.Columns.Add(str_标题, typeof(string));
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                string name = has列名列 ? DataType.string_from_obj(dt.Rows[r][str_列名列]) : "";
                // Empty or repeated names, including one equal to the title column, fall back to
                // the title plus the 1-based row number; for example, a second row named A becomes
                // title + 2.
                if (name == "" || result.Columns.Contains(name))
                {
                    name = str_标题 + (r + 1).ToString();
                }
                result.Columns.Add(name, typeof(object));
            }
            // Example: columns 名称, 数量 and 金额 with rows A and B, and 名称 as the name column, give
            // columns [title], A and B, and rows 数量 and 金额.
            foreach (DataColumn col in dt.Columns)
            {
                if (col.ColumnName == str_列名列 || col.ColumnName == str_排除列)
                {
                    continue;
                }
                DataRow row = result.NewRow();
                row[0] = col.ColumnName;
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    row[r + 1] = dt.Rows[r][col];
                }
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>
        /// 操作员是否有此权限(权限类别、业务权限名称)
        /// </summary>
        public static bool Is_有权限(string str_操作员ID, string str_权限类别, string str_权限名称)
        {
            // The cached rights are used only for the logged-in operator and only once they are
            // loaded; anyone else is queried fresh.
            os_Right rights = str_操作员ID == global_Set.sNowOperatorID && biz_Right.os_NowOperatorRights != null
                ? biz_Right.os_NowOperatorRights
                : biz_Right.QueryAllByOperator(str_操作员ID);
            return rights != null && rights.HaveRight(str_权限类别, str_权限名称);
        }

        /// <summary>
        /// 打印表格中商品的价签(每行一张，flag为真时只打印选中行)：价签模板"价签"
        /// </summary>
        public static void print_价签(DataGridView grid, bool is_只打印选中行)
        {
            DataTable dt = new DataTable("价签");
            foreach (DataGridViewColumn col in grid.Columns)
            {
                // Hidden columns are left out, and a name already added is not added twice.
                if (col.Visible && !dt.Columns.Contains(col.Name))
                {
                    dt.Columns.Add(col.Name, typeof(string));
                }
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow || (is_只打印选中行 && !row.Selected))
                {
                    continue;
                }
                DataRow r = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                {
                    // FormattedValue takes the text as shown, with the grid's formats applied.
                    r[c] = DataType.string_from_obj(row.Cells[c.ColumnName].FormattedValue);
                }
                dt.Rows.Add(r);
            }
            // With nothing to print, only a message shows and no form opens.
            if (dt.Rows.Count == 0)
            {
                MyMessageBox.Show("没有要打印价签的商品！");
                return;
            }
            Frm_PrintBase frm = new Frm_PrintBase("价签", "", printType.prType_预览_打印);
            frm.fill_From_DataTable(dt);
            frm.ShowDialog();
        }
    }
}
