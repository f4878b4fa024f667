/*
 * Static helpers for a WinForms program built on DataTable and DataGridView: summing columns,
 * stripping empty rows, copying a grid into a DataTable, finding and selecting rows, filtering
 * keystrokes to numbers, reading Excel sheets through OleDb, and rounding prices. Many helpers
 * catch exceptions and signal failure with -1, an empty string, null or a message box rather than
 * throwing. Two painting features keep state. Set_绘制dgv单元格销量比例 stores a column name, font and
 * column maximum in static fields that RowPostPaint reads on every repaint, so it must run before
 * any bar can appear; dgv_添加行号 keeps its grid in an instance field read by its own paint handler.
 * Price rounding flows from Deal_售价按规则四舍五入 through the To_四舍五入 overloads, using unit and mode
 * settings read from global_Set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System.Data.OleDb;

///命名空间
namespace Frame
{
    ///公共类
    public partial class CommFun
    {
        /// <summary>
        /// 注册码、使用码的校验位。它的算法不在源代码中，这里不作推测：返回 null，与任何校验位都不相等，
        /// 注册与序列号校验因此照旧不通过（不造注册码）。
        /// </summary>
        public static string ChkHexCode(string code)
        {
            return null;
        }

        /// <summary>日期、时间的格式: 年月日, 时分秒(接在年月日后), 年月日时分秒, 编码用的连续数字</summary>
        public const string str_format_年月日 = "yyyy-MM-dd";
        /// <summary>
        /// Starts with a space so it can be appended straight to a 年月日 string; together the two
        /// give the same layout as str_format_年月日时分秒.
        /// </summary>
        public const string str_format_时分秒 = " HH:mm:ss";
        public const string str_format_年月日时分秒 = "yyyy-MM-dd HH:mm:ss";
        public const string str_format_编码 = "yyyyMMddHHmmss";

        ///求某列 数据 之和
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName)
        {
            // DBNull cells are skipped; any other cell is converted through its string form. A
            // non-numeric cell, a missing column or a null table lands in the catch, which returns
            // -1.
            decimal Sum = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                    {
                        Sum += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                    }

                }
                return Sum;
            }
            catch { return -1; }

        }
        ///判断一个datatable找出的结果是否为空
        public static bool isHave_记录(DataTable dt, string filter)
        {
            // RowFilter uses DataView expression syntax, so an invalid filter or an unknown column
            // name throws here instead of returning false.
            DataView dv = new DataView(dt);
            dv.RowFilter = filter;
            if (dv.Count > 0)
                return true;
            else
                return false;         
        }
        /// <summary>
        /// 还原真实编辑的dataTable
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public static DataTable Get_DataTable(DataGridView dgv,bool is添加行号列=false)
        {
            // Each grid column becomes a DataTable column of the same name, added without a type
            // argument and therefore typed as string. The optional 行号 column holds each grid row's
            // zero-based Index.
            DataTable dt = new DataTable();
            if(is添加行号列)
            { dt.Columns.Add("行号", typeof(System.Int32)); }
            foreach (DataGridViewColumn tmpDC in dgv.Columns)
            {
                dt.Columns.Add(tmpDC.Name);
            }
            // Every entry in dgv.Rows is copied, including the placeholder new row when the grid
            // shows one.
            foreach (DataGridViewRow dvr in dgv.Rows)
            {
                DataRow dr = dt.NewRow();
                if (is添加行号列)
                { dr["行号"] = dvr.Index; }

                foreach (DataGridViewColumn tmpDC in dgv.Columns)
                {

                    dr[tmpDC.Name] = dvr.Cells[tmpDC.Name].Value;


                }
                dt.Rows.Add(dr);

            }
            return dt;
        }
        /// <summary>
        ///删除null空
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DataTable DeleteNullRecord(DataTable dt)
        {
            int Count;
            if (dt != null)
            { Count = dt.Columns.Count; }
            else { return null; }
                // A row is deleted only if every cell is null or has an empty ToString();
                // DBNull.ToString() is empty, so DBNull counts as blank. Rows are collected first
                // and removed afterwards because removing rows while indexing through dt.Rows
                // would shift the indexes.
                bool isDelete = false;
                IList<DataRow> delRowList = new List<DataRow>();
                for (int row = 0; row < dt.Rows.Count; row++)
                {
                    isDelete = true;
                    for (int col = 0; col < Count; col++)
                        if(dt.Rows[row][col]!=null)
                        { if (dt.Rows[row][col].ToString() != "")//单元格有数据不删除该行                             
                            { isDelete=false; break; } }
                    if(isDelete)
                        delRowList.Add(dt.Rows[row]);
                }

                foreach (DataRow dr in delRowList)
                {
                    dt.Rows.Remove(dr);
                }
                // Commits the removals so the returned table carries no pending row changes.
                dt.AcceptChanges();
            
            return dt;
        }

        ///求某列 数据 之和，但是可以指定过滤
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            // Same as the unfiltered sum, but a row counts only when its FindColumn value,
            // compared as a string, equals FindValue exactly; a DBNull filter cell compares as an
            // empty string. Any conversion or column error gives -1.
            decimal Sum = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i][ColumnName] != DBNull.Value)
                    {
                        if (dt.Rows[i][FindColumn].ToString() == FindValue)
                        {
                            Sum += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                        }
                    }

                }
                return Sum;
            }
            catch { return -1; }

        }


        ///求某列 数据 之和，可以指定格式
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string format="")
        {
            ///判断合法性
            if (dgv_Main == null) { return 0; }
            ///变量初始化
            decimal sum = 0;
            
            
            // With a format, each cell is rounded to that format before it is added. For cells
            // 1.234 and 1.234 with format "0.00", the sum is 1.23 + 1.23 = 2.46 instead of 2.468.
            // An unknown column name throws inside the loop and returns -1.
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {
                    if (dgv_Main.Rows[i].Cells[ColumnName] != null)
                    {
                       
                       
                        ///根据条件计算总和
                        if( format =="")
                        sum += DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                        else
                        sum += DataType.decimal_from_obj(DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value).ToString(format));
                        
                        
                    }

                }
                return sum;
            }
            catch { return -1; }

        }
        ///删除指定列值为空的行
        public static void DeleteDataGridView(DataGridView dgv_Main, string ColumnName)
        {
            // Removes rows whose cell in ColumnName holds a null Value; a null grid or an unknown
            // column leaves the grid untouched.
            if (dgv_Main == null)
            { return; }
            //检查是否存在该列
            if (!dgv_Main.Columns.Contains(ColumnName))
            { return; }
            List<DataGridViewRow> delRowList;
            delRowList = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // The placeholder new row is skipped because a DataGridView does not allow it to
                // be removed.
                if (row.IsNewRow)
                    continue;
                if (row.Cells[ColumnName].Value != null)
                    continue;
                delRowList.Add(row);
            }
            if (delRowList.Count == 0)
            {
                return;
            }
            // Removal is done after the scan so that the foreach over dgv_Main.Rows never sees the
            // collection change.
            foreach (DataGridViewRow row in delRowList)
            {
                dgv_Main.Rows.Remove(row);
            }  
        }
      
          
        ///求某列 数据 之和，但是可以指定过滤
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            decimal Sum = 0;
            //变量初始化
            
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++)
                {

                    // Both columns are looked up by name; a filter cell whose Value is null throws
                    // on ToString(), which ends the loop through the catch and returns -1 for the
                    // whole sum.
                    if (dgv_Main.Rows[i].Cells[FindColumn].Value.ToString() == FindValue)
                    {
                        Sum += DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                    }





                }
                return Sum;
            }
            catch { return -1; }

        }
        /// <summary>
        /// Builds a caption string for an unfiltered grid total. For Caption "合计：", sum 12.5 and
        /// Format "0.00" the result is "合计：12.50". When the caption contains 法定金额, that word is
        /// replaced by the number instead of the number being appended.
        /// </summary>
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            decimal Sum = GetSumFrom_Dgv(dgv_Main, ColumnName,"");
            // -1 is the failure value of GetSumFrom_Dgv, so a real total of exactly -1 also yields
            // an empty string.
            if (Sum == -1)
                return "";
            string tmpStr = Caption + Sum.ToString(Format);
            if (Caption.Contains("法定金额"))
                tmpStr = Caption.Replace("法定金额", Sum.ToString(Format));
            return tmpStr;
        }
        #region 生成网格序号
        /// <summary>
        /// 给dgv添加序号列
        /// </summary>
        /// <param name="dgv"></param>
        public static void setDgvSequence(DataGridView dgv)
        {
            
            // Writes 1-based numbers into the row header cells, so the first row shows "1".
            for (int i = 1; i <= dgv.Rows.Count; i++)
            {
                dgv.Rows[i - 1].HeaderCell.Value = i.ToString();
            }
        }
        #endregion
        
        #region 判断一个字符串是否符合正则表达式

        /// <summary>

        /// 判断一个字符串是否符合正则表达式

        /// </summary>

        /// <param name="str_正则表达式"></param>

        /// <param name="str_内容"></param>

        /// <returns></returns>

        public static bool isMatch(string str_正则表达式, string str_内容)
        {

            // The parameters are taken in pattern, content order and swapped into the input,
            // pattern order that Regex.IsMatch expects.
            return Regex.IsMatch(str_内容, str_正则表达式);



        }

        /// <summary>

        /// 获取匹配正则表达式的字符串

        /// </summary>

        /// <param name="str_正则表达式"></param>

        /// <param name="str_内容"></param>

        public static String Match(string str_正则表达式, string str_内容)
        {



            // Only the first match is returned; no match gives an empty string, and an invalid
            // pattern throws from the Regex constructor.
            Regex rgex = new Regex(str_正则表达式);

            Match mc = rgex.Match(str_内容);

            if (mc.Success)
                return mc.Value;



            return "";

        }

        #endregion

        #region 查找datagridiview1的 指定单元格中的匹配内容并选中该行

        /// <summary>
        /// Selects the first row whose PrimaryName cell text equals PrimaryID and makes it the
        /// current row. A missing column or a null cell value before a match throws into the catch,
        /// which shows the error box; no match at all just leaves the selection as it was.
        /// </summary>
        public static void SelectEditRow(DataGridView dgv, string PrimaryName,string PrimaryID)
        {
            if (dgv.Rows.Count == 0)
            {
                return;
            }
            try
            { 
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (dgv.Rows[i].Cells[PrimaryName].Value.ToString() == PrimaryID)
                    {
                        dgv.Rows[i].Selected = true;
                        if (dgv.Rows[i].Selected)
                        {
                            // CurrentCell must be a visible cell, so the loop walks the columns to
                            // the first visible one; if none is visible the current cell is not
                            // moved.
                            int x = 0;
                            while (x < dgv.Columns.Count)
                            {
                                if (dgv.Columns[x].Visible)
                                {
                                    dgv.CurrentCell = dgv.Rows[i].Cells[x];
                                    break;
                                }
                                x++;
                            }
                        }
                        break;
                    }
                }
            }
            catch { MessageBox.Show("在表格："+ PrimaryName +"中找不到该行，请确保存在该行","确认",MessageBoxButtons.OK,MessageBoxIcon.Error); }
        }
        #endregion

        #region 查找DataGridView表格内的指定选项所在行的行号

        /// <summary>
        /// 选中指定列中数值最大的行
        /// </summary>        
        /// <param name="dgv"></param>
        /// <param name="PrimaryName"></param>
        public static void SelectAddRow(DataGridView dgv, string PrimaryName)
        {
            if (dgv.Rows.Count == 0)
            {
                return;
            }
            try
            {
                // biggest starts at 0 and the comparison is strict, so the first row holding the
                // largest value wins, and row 0 is chosen when every value is 0 or negative.
                // Convert.ToInt32 turns a null cell into 0 and throws on non-numeric text, which
                // shows the error box.
                int biggest = 0;
                int select_row = 0;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if (Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value) > biggest)
                    {
                        biggest = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                        select_row = i;
                    }
                }

                // Selection and current-cell setting follow the same first-visible-column rule as
                // SelectEditRow.
                dgv.Rows[select_row].Selected = true;
                int x = 0;
                while (x < dgv.Columns.Count)
                {
                    if (dgv.Columns[x].Visible)
                    {
                        dgv.CurrentCell = dgv.Rows[select_row].Cells[x];
                        break;
                    }
                    x++;
                }

            }
            catch
            {
                MessageBox.Show("在表格：" + PrimaryName + "中找不到该行，请确保存在该行", "确认", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region 绘制dgv单元格销量比例
        /// <summary>
        /// Prepares a horizontal proportion bar for ColumnName: the grid's font and the column name
        /// are stored in static fields, RowPostPaint is subscribed, and the column maximum is
        /// computed. These fields are shared by every grid, so the most recent call decides the
        /// column and maximum that RowPostPaint uses on any subscribed grid.
        /// </summary>
        public static void Set_绘制dgv单元格销量比例(DataGridView tmpDgv,string ColumnName)
        {
            ///检查是否存在该列
            if (!tmpDgv.Columns.Contains(ColumnName))
            { return; }
            ///变量初始化
            _font = tmpDgv.Font;
            ///设置变量值
            _str_CellName = ColumnName;
            ///重新绘制时间
            tmpDgv.RowPostPaint += RowPostPaint;
            ///计算在某一列中的最大值
            _int_最大取值 = 0;
            int MaxValue=0;
            for (int i = 0; i < tmpDgv.Rows.Count; i++)
            {
                decimal tmpValue = DataType.decimal_from_obj(tmpDgv.Rows[i].Cells[ColumnName].Value);
                // Each value is truncated to int before the comparison, so values 3.7 and 9.9 give
                // a maximum of 9.
                MaxValue = (int)tmpValue;
               
                
                if (MaxValue > _int_最大取值)
                    _int_最大取值 = MaxValue;
                
                
            }

        }
        /// <summary>
        /// Paints the bar inside the configured column of each row. It exits early until
        /// Set_绘制dgv单元格销量比例 has stored a column name and a maximum of at least 1, which also keeps
        /// the division below from dividing by zero. The sender must be a DataGridViewX, because
        /// the cast is unconditional.
        /// </summary>
        private static void RowPostPaint(object sender, object e)
        {
            DataGridViewX dgx;
            Brush GridBrush = null;
            Rectangle rect;
            decimal tmpValue;
            int tmpInt;
            string tmpStr = "";

            if (_str_CellName.Length < 1)
                return;
            if (_int_最大取值 < 1)
                return;
            dgx = (DataGridViewX)sender;
            if (!dgx.Columns.Contains(_str_CellName))
                return;
            ///最大可以绘制的宽度为该列宽度减去15
            _ColumnDrawing_Width = dgx.Columns[_str_CellName].Width - 15;
            // Every row is painted white first; the current row gets a light orange background
            // instead.
            GridBrush = Brushes.White;
            //比较单元格值是否是当前选中行，如果是则背景颜色为黄
            if (dgx.CurrentRow != null && ((DataGridViewRowPostPaintEventArgs)e).RowIndex == dgx.CurrentRow.Index)
            { GridBrush = new SolidBrush(Color.FromArgb(255, 210, 127)); }
            //设置当前的矩形的宽度和高度
            rect = dgx.GetCellDisplayRectangle(dgx.Columns[_str_CellName].Index, ((DataGridViewRowPostPaintEventArgs)e).RowIndex, false);
            // The cell rectangle is shrunk by 2 pixels so the painted background leaves the grid
            // lines visible.
            rect.Height = rect.Height - 2;
            rect.Width = rect.Width - 2;
            //绘制背景
            ((DataGridViewRowPostPaintEventArgs)e).Graphics.FillRectangle(GridBrush, rect);
            rect.X = rect.X + 1;
            rect.Y = rect.Y + 4;
            tmpValue = DataType.decimal_from_obj(dgx.Rows[((DataGridViewRowPostPaintEventArgs)e).RowIndex].Cells[_str_CellName].Value);
            ///计算出当前单元格的值与该列最大值得到比例然后乘上最大可以绘制的宽度
            tmpInt = (int)tmpValue * _ColumnDrawing_Width / _int_最大取值;
            rect.Y = rect.Y - 3;
            rect.Height = rect.Height + 1;
            rect.Width = tmpInt;
            //绘制比例条
            ((DataGridViewRowPostPaintEventArgs)e).Graphics.FillRectangle(Brushes.YellowGreen, rect);
            tmpStr = tmpValue.ToString("");
            // The text is placed near the right end of the drawable width, estimating 6 pixels per
            // character, so longer numbers start further left.
            Point point = new Point(rect.X + _ColumnDrawing_Width - tmpStr.Length * 6, rect.Y + 3);
            ///绘制该行数量
            ((DataGridViewRowPostPaintEventArgs)e).Graphics.DrawString(tmpStr, _font, Brushes.Black, (PointF)point);
        }
        ///添加行号列
        public void dgv_添加行号(DataGridView dgv)
        {
            // The grid is kept in an instance field that the paint handler reads, so one CommFun
            // instance numbers one grid.
            _dgv_商品添加行号 = dgv;
            _dgv_商品添加行号.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dgv_RowPostPaint_行号);
        }

        /// <summary>
        /// Draws the 1-based row number 5 pixels inside the row's top-left corner, skipping the
        /// placeholder new row. The brush takes the row-header fore colour and is disposed in
        /// finally on every repaint.
        /// </summary>
        private void dgv_RowPostPaint_行号(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridViewRow row;
            System.Drawing.SolidBrush b1 = new System.Drawing.SolidBrush(_dgv_商品添加行号.RowHeadersDefaultCellStyle.ForeColor);
            try
            {

                if (_dgv_商品添加行号.Rows.Count >= 1)
                {
                    //取得当前行对象
                    row = _dgv_商品添加行号.Rows[e.RowIndex];
                    //如果不是新的行
                    if (row != null && row.IsNewRow == false)
                    {
                        string strRowNumber = "";
                        int x = 0;
                        x = int.Parse(row.Index.ToString()) + 1;

                        strRowNumber = x.ToString();
                        //在指定的DataGridView的行表头位置绘制行号
                        e.Graphics.DrawString(strRowNumber, e.InheritedRowStyle.Font, b1, e.RowBounds.Location.X + 5, e.RowBounds.Location.Y + 5);


                    }
                }
            }
            finally
            { if (b1 != null) b1.Dispose(); }
        }
        #endregion

        #region 禁止输入非数字

        /// <summary>
        /// 禁止输入非数字
        /// </summary>
        /// <param name="dgv_Main"></param>
        /// <param name="e"></param>
        /// <param name="i_限制小数位"></param>
        public static void KeyPress_只允许数字录入(DataGridView dgv_Main, KeyPressEventArgs e, int i_限制小数位)
        {

            DataGridViewTextBoxEditingControl tb = null;
            string s_str = "";
            int n = 0;

            //全角空格转成半角空格
            if (e.KeyChar == 12288)
            {
                e.KeyChar = ' ';
            }
            //全角字符转成半角
            else if (e.KeyChar >= 65280 && e.KeyChar <= 65375)
            {
                e.KeyChar = (Char)(e.KeyChar - 65248);
            }

            if (dgv_Main.CurrentRow == null)
                return;
            if (dgv_Main.CurrentCell == null)
                return;

            //输入的为退格键
            if (e.KeyChar == (Char)8)
            {
                return;
            }

            //不允许输入空格、正号及逗号
            if (e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }

            // The cast assumes the current cell is edited in a text box cell; any other editing
            // control type throws here.
            tb = (DataGridViewTextBoxEditingControl)dgv_Main.EditingControl;
            if (tb == null)
                return;

            //文本框为空时允许输入负号
            if (e.KeyChar == '-' && tb.Text.Length == 0)
                return;

            //得到输入后的内容
            if (tb.SelectionLength == 0)
                s_str = tb.Text.Insert(tb.SelectionStart, Convert.ToString(e.KeyChar));
            else
                s_str = tb.Text.Substring(0, tb.SelectionStart) + Convert.ToString(e.KeyChar) + tb.Text.Substring(tb.SelectionStart + tb.SelectionLength);

            if (s_str == "")
                return;
            if (s_str == ".")
                return;

            //负号只能在首位
            if (s_str.IndexOf('-') > 0)
            {
                e.Handled = true;
                return;
            }

            //限制小数位数
            if (s_str.IndexOf('.') >= 0)
            {
                n = s_str.Length - (s_str.LastIndexOf('.') + 1);
                if (n > i_限制小数位)
                {
                    e.Handled = true;
                    return;
                }
            }
            // The final test is whether the resulting text parses as a decimal; if it doesn't,
            // Handled = true drops the key.
            try
            {
                Convert.ToDecimal(s_str);
            }
            catch
            {
                e.Handled = true;
            }
        }


        #endregion

        #region execel导入导出方法
        /// <summary>
        /// 连接Excel字符串
        /// </summary>
        /// <param name="excePath"></param>
        /// <returns></returns>
        public static string GetExcelConnectionString(string excePath)
        {
            // The ACE 12.0 provider is used by default and Jet 4.0 only for names ending in
            // ".xls"; the check is case-sensitive, so ".XLS" takes the ACE string. HDR=Yes takes
            // the sheet's first row as field names and IMEX=1 reads mixed columns as text.
            string strConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + excePath + ";Extended Properties='Excel 12.0;HDR=Yes;IMEX=1;'";
            if (excePath.EndsWith(".xls"))
            {
                strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + excePath + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1;'";
            }
            return strConn;
        }


        /// <summary>
        /// 获取所有的sheets
        /// </summary>
        /// <param name="excePath"></param>
        /// <returns></returns>
        public static DataTable GetExcelSheetNames(string excePath)
        {
            // The restriction array filters the schema on TABLE_TYPE "Table"; each row of the
            // result describes one sheet, with its name in the TABLE_NAME column. Open or schema
            // errors are not caught here.
            DataTable tables = null;
            OleDbConnection conn = null;
            string ConnStr = GetExcelConnectionString(excePath);
            conn = new OleDbConnection(ConnStr);
            conn.Open();
            tables = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
            conn.Close();
            return tables;
        }

        /// <summary>
        /// 获取指定的sheet
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="excePath"></param>
        /// <param name="dic_列类型"></param>
        /// <returns></returns>
        public static DataSet GetExcelSheetContent(string sql, string excePath, Dictionary<string, Type> dic_列类型 = null)
        {
            // Runs sql against the workbook, then rebuilds the first result table using the values
            // of its first returned row as column names and types from dic_列类型, defaulting to
            // string. Any error returns null; an empty result is returned unchanged.
            try
            {
                string ConnStr = GetExcelConnectionString(excePath);
                DataSet ds = new DataSet();
                OleDbDataAdapter oleDbData = new OleDbDataAdapter(sql, ConnStr);
                oleDbData.Fill(ds);
                if (ds != null && ds.Tables[0].Rows.Count != 0)
                {
                    DataTable dt = new DataTable();

                    foreach (DataColumn dc in ds.Tables[0].Columns)
                    {
                        // A column is kept only if its first-row value is non-empty and not
                        // already used as a name, so blank or repeated headings drop that column
                        // from the result.
                        if (ds.Tables[0].Rows[0][dc.ColumnName] != null && ds.Tables[0].Rows[0][dc.ColumnName].ToString() != "" && !dt.Columns.Contains(ds.Tables[0].Rows[0][dc.ColumnName].ToString()))
                        {
                            dc.ColumnName = ds.Tables[0].Rows[0][dc.ColumnName].ToString();
                            Type type = typeof(System.String);
                            if (dic_列类型 != null)
                            {
                                if (dic_列类型.ContainsKey(dc.ColumnName))
                                {
                                    type = dic_列类型[dc.ColumnName];
                                }
                            }
                            dt.Columns.Add(dc.ColumnName, type);
                        }
                    }
                    // The heading row is removed so it is not copied as data.
                    ds.Tables[0].Rows.RemoveAt(0);

                    foreach (DataRow org in ds.Tables[0].Rows)
                    {
                        DataRow dr = dt.NewRow();

                        bool isEmpyt = true;
                        foreach (DataColumn dc in dt.Columns)
                        {
                            // Cells are read as text and converted by the target column type; an
                            // int or decimal column goes through the DataType helpers.
                            object value = org[dc.ColumnName].ToString();
                            if (dc.DataType == typeof(System.Int32))
                            {
                                value = DataType.int_from_obj(value);
                            }
                            if (dc.DataType == typeof(System.Decimal))
                            {
                                value = DataType.decimal_from_obj(value);
                            }
                            if (dc.DataType == typeof(System.DateTime))
                            {
                                // A date that converts to DateTime.MinValue is treated as
                                // unparsable; continue leaves that field DBNull and also skips the
                                // emptiness check for that column.
                                if (DataType.ToDateTime(value.ToString()) == DateTime.MinValue)
                                    continue;
                                value = DataType.ToDateTime(value.ToString());
                            }
                            dr[dc.ColumnName] = value;


                            if (string.IsNullOrEmpty(DataType.string_from_obj(org[dc.ColumnName])) == false)
                                isEmpyt = false;
                        }
                        // A row is kept only if at least one copied source cell has non-empty
                        // text, so blank spreadsheet rows are dropped.
                        if (isEmpyt == false)
                            dt.Rows.Add(dr);
                    }
                    // The rebuilt table replaces every table in the DataSet, so callers read the
                    // result as Tables[0].
                    ds.Tables.Clear();
                    ds.Tables.Add(dt);
                }

                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        #region 计算相关
        /// <summary>
        /// 数据格式化(四舍五入，小数点位数按原有数据，如果原有数据没有小数点位，则不保留小数点位)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, int i)
        {
            // Passes mode 四舍五入, which the three-argument overload returns unchanged, so the result
            // equals value.
            return To_四舍五入(value, i, "四舍五入");
        }

        /// <summary>
        /// 数据格式化:按位数放大后按mode取舍，再还原
        /// mode=四舍五入或为空，直接返回数据
        /// i=4保留4位小数，i=3保留3位小数，i=2保留2位小数，i=1保留1位小数
        /// i=0取整，i=-1取到十位
        /// </summary>
        /// <param name="value"></param>
        /// <param name="i"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, int i, string mode)
        {
            // 四舍五入 and an empty mode both return value unchanged before any scaling.
            if (mode == "四舍五入")
            { return value; }
            if (mode == "")
            { return value; }
            // Scales so that the place to keep becomes the units digit: i of 1 to 4 multiplies by
            // 10 to 10000, i = -1 by 0.1, anything else by 1. Example with 进位: 12.345 at i = 2
            // becomes 1234.5, rounds up to 1235, and divides back to 12.35; 123 at i = -1 becomes
            // 12.3, then 13, then 130.
            decimal tmpNum = 1;
            if (i == 1)
            {
                tmpNum = 10;
            }
            else if (i == 2)
            {
                tmpNum = 100;
            }
            else if (i == 3)
            {
                tmpNum = 1000;
            }
            else if (i == 4)
            {
                tmpNum = 10000;
            }
            else if (i == -1)
            {
                tmpNum = 0.1M;
            }
            else { tmpNum = 1; }
            return To_四舍五入(value * tmpNum, mode) / tmpNum;
        }
        /// <summary>
        /// 数据格式化:进位，舍去，其余四舍五入
        /// mode=进位，value为负数则变为更小的负数，value为正数则变为更大的正数
        /// mode=舍去，去除小数点位
        /// </summary>
        /// <param name="value"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static decimal To_四舍五入(decimal value, string mode)
        {
            string str = "";
            ///格式化 保留2位小数点
            str = value.ToString("#0.00");
            ///如果不包含小数点则直接返回
            if (!str.Contains("."))
            {
                return value;
            }
            // Both directions are measured from zero. 进位 moves away from zero, so -1.2 becomes -2
            // and 1.2 becomes 2; 舍去 moves toward zero, so -1.2 becomes -1 and 1.2 becomes 1.
            if (value < 0)
            {
                if (mode == "进位")
                {
                    return Math.Floor(value);
                }
                else if (mode == "舍去")
                {
                    return Math.Ceiling(value);
                }
            }
            else
            {
                if (mode == "进位")
                {
                    return Math.Ceiling(value);
                }
                else if (mode == "舍去")
                {
                    return Math.Floor(value);
                }
            }

            ///四舍五入
            //【MidpointRounding.AwayFromZero】四舍五入，也就是常说的4舍5入规则；
            return Math.Round(value, MidpointRounding.AwayFromZero);

        }


        #endregion
        #region 计算商品售价方式
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            // The unit 角 keeps one decimal, 元 none and 分 two; an unrecognised unit keeps i = 0.
            // With 角 and rule 进位, a price of 12.34 becomes 12.4.
            string str_售价取整单位 = global_Set.str_售价取整单位;
            int i = 0;
            if (str_售价取整单位 == "角")
            {
                i = 1;
            }
            else if (str_售价取整单位 == "元")
            {
                i = 0;
            }
            else if (str_售价取整单位 == "分")
            {
                i = 2;
            }
            return CommFun.To_四舍五入(deci_价格, i, global_Set.str_售价进位规则);
        }
        #endregion
        #region 生成特定位数随机数
        /// <summary>            
        /// 随机数             
        /// </summary>            
        ///<param name="seed">随机种子</param>
        ///<param name="wei">随机数的位数</param>
        /// <returns>随机数</returns>             
        public static string GetRandNumber(int wei, int seed)
        {
            string num = "";

            // A Random built from a fixed seed returns the same sequence each time, so equal seed
            // and wei always give the same string.
            Random rd = new Random(seed);

            for (int i = 0; i < wei; i++)
            {

                // Next(10) yields 0 to 9, so each pass appends exactly one digit and leading zeros
                // are kept. A wei of 0 or less returns an empty string.
                num += rd.Next(10).ToString("#0");

            }

            return num;
        }
        #endregion


        public CommFun()
        {
        }

        /// <summary>
        /// Sets the drawing state before first use; the empty column name makes RowPostPaint return
        /// at once until Set_绘制dgv单元格销量比例 has run.
        /// </summary>
        static CommFun()
        {
            _ColumnDrawing_Width = 200;
            _int_最大取值 = 0; _str_CellName = "";
        }
        #region 计数+方法

        /// <summary>
        /// Largest truncated value of the drawn column, written by Set_绘制dgv单元格销量比例 and read as the
        /// divisor of the bar width in RowPostPaint.
        /// </summary>
        private static int _int_最大取值;
        /// <summary>
        /// Name of the column that RowPostPaint draws bars into; empty disables drawing.
        /// </summary>
        private static string _str_CellName;
        /// <summary>
        /// Drawable bar width in pixels; RowPostPaint recomputes it on each repaint as the column
        /// width minus 15.
        /// </summary>
        private static int _ColumnDrawing_Width;
        /// <summary>
        /// Font of the last grid passed to Set_绘制dgv单元格销量比例, used for the bar text.
        /// </summary>
        private static Font _font;
        /// <summary>
        /// Grid numbered by this instance; set by dgv_添加行号 and read by dgv_RowPostPaint_行号.
        /// </summary>
        private DataGridView _dgv_商品添加行号;

        #endregion
    }
}
