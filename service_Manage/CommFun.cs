/*
 * Static helpers for a WinForms app: column totals over DataTables and DataGridViews, Chinese
 * uppercase money text, rounding, grid row selection, small string and swap utilities, reflection
 * field access, and SQL dialect rewriting. The SQL path starts at AutoConvertSql, which counts
 * each call in SqlExecuteCount and then branches on the global_Set database settings. The Access
 * branch hands CASE blocks to AccessSql_多个Case, which passes each one to AccessSql_Case. The other
 * branch runs SqlLite_去掉str函数 and, for SqlLite only, SqlLite_函数转换by_sql, which chains the
 * top-to-limit, date, left and substring rewrites. Every branch ends by blanking any leftover
 * #limit# markers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using System.Text.RegularExpressions;
namespace service_Manage
{
    public class CommFun
    {
        /// <summary>
        /// Incremented only in AutoConvertSql, once per call, so it counts SQL strings passed
        /// through that method.
        /// </summary>
        public static int SqlExecuteCount = 0; //记录SQl执行次数

        #region ==========数据操作==========
        /// <summary>获得默认Table列名的合计值,没有找到合适的列名时，返回decimal.MinValue</summary>
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName)
        {
            decimal dec_合计值 = 0;
            // Any exception (missing column, text that is not a number) abandons the whole sum and
            // returns decimal.MinValue, so callers must test for that value rather than for zero.
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++) //for
                {
                    // The cell goes through ToString before Convert.ToDecimal, so one non-numeric
                    // text cell fails the whole sum; DBNull cells are skipped, e.g. 1.5, DBNull, 2
                    // gives 3.5.
                    if (dt.Rows[i][ColumnName] != System.DBNull.Value) dec_合计值 += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                } //for
            }
            catch
            {
                return decimal.MinValue;
            }
            return dec_合计值;
        }

        /// <summary>获得默认Table列名符合条件的合计值,没有找到合适的列名时，返回decimal.MinValue</summary>
        public static decimal GetSumFromDataTable(DataTable dt, string ColumnName, string FindColumn, string FindValue)
        {
            decimal dec_合计值 = 0;
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++) //for
                {
                    // The filter is an exact, case-sensitive string comparison; a DBNull filter
                    // cell gives "" from ToString, so FindValue "" matches rows whose filter
                    // column is null.
                    if (dt.Rows[i][ColumnName] != System.DBNull.Value)
                        if (dt.Rows[i][FindColumn].ToString() == FindValue) dec_合计值 += Convert.ToDecimal(dt.Rows[i][ColumnName].ToString());
                } //for
            }
            catch
            {
                return decimal.MinValue;
            }
            return dec_合计值;
        }

        /// <summary>获得dgv列名的合计值,没有找到合适的列名时，返回decimal.MinValue</summary>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName)
        {
            decimal dec_合计值 = 0;
            try
            {
                // Rows.Count includes the new-row placeholder when the grid allows adding rows, so
                // its empty cell is passed to DataType.decimal_from_obj as well; a missing column
                // name throws from Cells and yields decimal.MinValue.
                for (int i = 0; i < dgv_Main.Rows.Count; i++) //for
                {
                    dec_合计值 += DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                } //for
            }
            catch
            {
                return decimal.MinValue;
            }
            return dec_合计值;
        }

        /// <summary>获得dgv列名满足条件的合计值,没有找到合适的列名时，返回decimal.MinValue</summary>
        public static decimal GetSumFrom_Dgv(DataGridView dgv_Main, string ColumnName, string FindColumn, string FindValue)
        {
            decimal dec_合计值 = 0;
            try
            {
                for (int i = 0; i < dgv_Main.Rows.Count; i++) //for
                {
                    // A row with a null value in the filter column is skipped.
                    if (dgv_Main.Rows[i].Cells[FindColumn].Value != null && dgv_Main.Rows[i].Cells[FindColumn].Value.ToString() == FindValue) dec_合计值 += DataType.decimal_from_obj(dgv_Main.Rows[i].Cells[ColumnName].Value);
                } //for
            }
            catch
            {
                return decimal.MinValue;
            }
            return dec_合计值;
        }

        /// <summary>获得合计值的字符串描述,指定DGV，标题，列名，格式。如果列名不存在，那么返回空。</summary>
        public static string GetSumStrFrom_Dgv(DataGridView dgv_Main, string Caption, string ColumnName, string Format)
        {
            decimal dec_合计值;
            string str_return;

            // With the #Money# placeholder the formatted total is put in its place, e.g. Caption
            // "合计：#Money#元", Format "0.00", total 12.5 gives "合计：12.50元"; without it the total is
            // appended, giving "合计：12.50".
            if (Caption.Contains((String)"#Money#"))
            {
                //钱
                dec_合计值 = GetSumFrom_Dgv(dgv_Main, ColumnName);
                // decimal.MinValue from GetSumFrom_Dgv means the column was missing or a value
                // failed, and the caption is dropped entirely.
                if (dec_合计值 == decimal.MinValue) return "";

                str_return = Caption.Replace("#Money#", dec_合计值.ToString(Format));
            }
            else
            {
                dec_合计值 = GetSumFrom_Dgv(dgv_Main, ColumnName);
                if (dec_合计值 == decimal.MinValue) return "";

                str_return = Caption + dec_合计值.ToString(Format);
            }

            return str_return;
        }

        /// <summary>设置Dgv的序号</summary>
        public static void setDgvSequence(DataGridView dgv)
        {
            // Row headers are numbered from 1, row 0 getting "1"; the new-row placeholder, if
            // present, is numbered too.
            for (int i = 1; i <= dgv.Rows.Count; i++) //for
            {
                dgv.Rows[i - 1].HeaderCell.Value = i.ToString();
            } //for
        }

        #endregion

        #region ==========转换类==========

        /// <summary>中文大写数字金额，默认DisplayZero = false</summary>
        public static string ToChineseMoney(decimal DataInput)
        {
            // Passing false means zero digits and their units are collapsed by the Replace chain
            // below.
            return ToChineseMoney(DataInput, false);
        }

        /// <summary>中文大写数字金额，DisplayZero为true时保留金额中的零</summary>
        public static string ToChineseMoney(decimal DataInput, bool DisplayZero)
        {
            //金额单位，从分开始
            string[] cnUnits ={
                "分","角","元","拾","佰","仟","万","拾","佰","仟","亿","拾","佰","仟","兆","拾","佰","仟"
                };
            //大写数字
            string[] cnNumbers ={ "零","壹","贰","叁","肆","伍","陆","柒","捌","玖" };

            //获取传入的数字
            string strDataInput = DataInput.ToString("#.00");

            //小数位不足两位时需要补齐的位数
            int iOffset;
            // iOffset is the number of decimal places missing from two, and it shifts the index
            // into cnUnits so the last digit always lands on the right unit; "#.00" pads to two
            // places, so with a "." separator it is 0.
            if (strDataInput.IndexOf(".") != -1)
                iOffset = strDataInput.IndexOf(".") + 3 - strDataInput.Length;
            else
                iOffset = 2;

            // cnUnits covers 18 positions, two decimal places and sixteen integer places.
            if (iOffset < 0) return "小数位数超过两位，无法转换";

            //删除小数点
            string strDigits = strDataInput.Replace(".", "");

            //字符串str记录最终的结果
            string str = "";

            //标记数字是否为负
            if (DataInput < 0)
            {
                str = "负";
                // Drops the leading minus sign so only digits are mapped; "负" already holds the
                // sign.
                strDigits = strDigits.Remove(0, 1);
            }

            //从最高位开始，依次连上数字和单位
            for (int i = strDigits.Length; i > 0; i--)
            {
                // Trace for 12.34: digits "1234", iOffset 0; i=4 gives 壹+cnUnits[3]拾, i=3 贰+元, i=2
                // 叁+角, i=1 肆+分, so 壹拾贰元叁角肆分.
                str += cnNumbers[Convert.ToInt16(strDigits[strDigits.Length - i].ToString())];
                str += cnUnits[i - 1 + iOffset];
            }

            // With DisplayZero every digit keeps its unit, e.g. 10005 gives 壹万零仟零佰零拾伍元零角零分.
            if (DisplayZero) return str;

            //去掉多余的零
            str = str.Replace("零仟", "零");
            str = str.Replace("零佰", "零");
            str = str.Replace("零拾", "零");
            str = str.Replace("零零零零元", "元");
            str = str.Replace("零零零零万", "");
            str = str.Replace("零零零零亿", "");
            str = str.Replace("零零零零兆", "");
            str = str.Replace("零零零", "零");
            str = str.Replace("零零", "零");
            str = str.Replace("零元", "元");
            str = str.Replace("零万", "万");
            str = str.Replace("零亿", "亿");
            str = str.Replace("零兆", "兆");

            //不足一元时去掉开头的"元"
            if (str.StartsWith("元")) str = str.Remove(0, 1);
            return str;
        }

        /// <summary>返回四舍五入的结果，保留小数点后i位，采取中间数的上入原则</summary>
        public static decimal To_四舍五入(decimal value, int i)
        {
            // "自动选择" matches neither named mode, so it falls through to midpoint-away-from-zero
            // rounding: 2.345 with i=2 gives 234.5, then 235, then 2.35.
            return To_四舍五入(value, i, "自动选择");
        }

        /// <summary>返回舍入的结果，保留小数点后i位（i为-1时保留到十位），mode指定向上舍、向下舍，其他按中间数的上入原则</summary>
        public static decimal To_四舍五入(decimal value, int i, string mode)
        {
            decimal dec_100 = 1;

            // Only i of 2, 1, 0 and -1 changes the scale; any other i leaves dec_100 at 1 and
            // rounds to a whole number. With -1, 1234 becomes 123.4, rounds to 123 and is scaled
            // back to 1230.
            switch (i)
            {
                case 2:
                    dec_100 = 100;
                    break;
                case 1:
                    dec_100 = 10;
                    break;
                case 0:
                    dec_100 = 1;
                    break;
                case -1:
                    dec_100 = 0.1m;
                    break;
            }

            // Scales so the wanted digit sits in the units place, rounds to an integer in the
            // mode-aware overload, then scales back.
            decimal result = To_四舍五入(value * dec_100, mode) / dec_100;

            return result;

        }

        /// <summary>返回舍入的结果，保留小数点后0位, mode指定向上舍、向下舍，其他按中间数的上入原则</summary>
        public static decimal To_四舍五入(decimal value, string mode)
        {
            //已经是整数时直接返回
            int iValue = int.Parse(value.ToString("#0"));
            if (iValue == value) return value;

            // Only non-integers reach here, so adding or subtracting 1 is exact: -2.3 with 向上舍
            // gives Ceiling -2 minus 1, which is -3; with 向下舍 it gives Floor -3 plus 1, which is
            // -2. An unknown mode on either sign falls to Math.Round with AwayFromZero.
            if (value < 0)
            {
                if ("向上舍" == mode) //向上舍，负数向远离零的方向
                {
                    return Math.Ceiling(value) - 1;
                }
                else if ("向下舍" == mode) //向下舍，负数向零的方向
                {
                    return Math.Floor(value) + 1;
                }
            }
            else
            {
                // For positives, 向上舍 of 2.3 gives 3 and 向下舍 gives 2.
                if ("向上舍" == mode) //向上舍
                {
                    return Math.Ceiling(value);
                }
                else if ("向下舍" == mode) //向下舍
                {
                    return Math.Floor(value);
                }
            }

            //无法识别，按0.5中间原则进行舍入
            return Math.Round(value, MidpointRounding.AwayFromZero);

        }

        #endregion

        #region ==========DGV功能类==========

        /// <summary>根据关键字和关键值选中dgv中的行，并将第一个可见列设为当前单元格</summary>
        public static void SelectEditRow(DataGridView dgv, string PrimaryName, string PrimaryID)
        {
            // An empty grid returns with nothing selected and no message.
            if (dgv.Rows.Count == 0) return;

            try
            {
                for (int i = 0; i < dgv.Rows.Count; i++)//扫描当前全部数据，并不考虑是否可见
                {
                    // Cells are compared as text; a null cell, or an unknown column, throws and
                    // ends the scan in the catch with the message box, so later rows are not
                    // searched.
                    if (dgv.Rows[i].Cells[PrimaryName].Value.ToString() == PrimaryID) //找到修改行
                    {
                        //设置行选中
                        dgv.Rows[i].Selected = true;

                        // The current cell is moved only if the row actually accepted selection;
                        // the first visible column is used because hidden columns cannot hold the
                        // current cell.
                        if (dgv.Rows[i].Selected)
                        {
                            //将第一个可见的设置当前位置
                            for (int j = 0; j < dgv.Columns.Count; j++)
                            {
                                if (dgv.Columns[j].Visible)
                                {
                                    dgv.CurrentCell = dgv.Rows[i].Cells[j];
                                    break;
                                }
                            }
                        }
                        // Only the first row with a matching key is selected.
                        break;
                    }
                }
            }
            catch
            {
                // Any exception is reported in this dialog instead of propagating to the caller.
                MessageBox.Show("没有在Dgv中搜索到的我的" + PrimaryName + " = ", "Dgv中无该数据", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>选中主键值最大的行，并将第一个可见列设为当前单元格（Add）</summary>
        public static void SelectAddRow(DataGridView dgv, String PrimaryName)
        {
            if (dgv.Rows.Count == 0) return;

            try
            {
                // Starting at 0 means only positive keys can win; if none is positive, row 0 is
                // selected. Ties keep the earlier row, e.g. keys 3, 7, 7 select row 1.
                int PrimaryID = 0;
                int k = 0;//设置一个k来记录主键值最大的行
                int j;

                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Convert.ToInt32 gives 0 for a null cell, while DBNull or non-numeric text
                    // throws and leads to the message box.
                    j = Convert.ToInt32(dgv.Rows[i].Cells[PrimaryName].Value);
                    if (j > PrimaryID)
                    {
                        PrimaryID = j;
                        k = i;
                    }
                }

                //设置k行选中
                dgv.Rows[k].Selected = true;

                //将第一个可见的设置当前位置
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].Visible)
                    {
                        dgv.CurrentCell = dgv.Rows[k].Cells[i];
                        break;
                    }
                }
            }
            catch
            {
                MessageBox.Show("没有在Dgv中搜索到的我的" + PrimaryName + " = ", "Dgv中无该数据", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region ==========修改数据类==========

        //交换str类
        public static void SwapValue(ref string val1, ref string val2)
        {
            // Each SwapValue overload exchanges the caller's two variables through ref with a
            // temporary; the four overloads differ only in type.
            string temp;
            temp = val1;
            val1 = val2;
            val2 = temp;
        }
        //交换int类
        public static void SwapValue(ref int val1, ref int val2)
        {
            int temp;
            temp = val1;
            val1 = val2;
            val2 = temp;
        }
        //交换long类
        public static void SwapValue(ref long val1, ref long val2)
        {
            long temp;
            temp = val1;
            val1 = val2;
            val2 = temp;
        }
        //交换double类
        public static void SwapValue(ref double val1, ref double val2)
        {
            double temp;
            temp = val1;
            val1 = val2;
            val2 = temp;
        }

        /// <summary>剪取右部字符串</summary>
        public static string RightStr(string strSource, int iRight)
        {
            // Returns the whole string when iRight is at least its length, e.g. "ABCDE" with 2
            // gives "DE" and with 9 gives "ABCDE".
            if (iRight >= strSource.Length)
                return strSource;
            return strSource.Substring(strSource.Length - iRight);
        }

        /// <summary>去除字符串中的非字母数字字符</summary>
        public static string GetFormatedStr(string str1)
        {
            string str2 = str1;

            // Walks backwards so Remove never shifts characters not yet checked; "A-1 b" gives
            // "A1b", and Chinese characters count as letters and are kept.
            for (int i = str2.Length - 1; i >= 0; i--)
            {
                if (!char.IsLetterOrDigit(str2[i]))
                    str2 = str2.Remove(i, 1);
            }
            return str2;
        }

        /// <summary>以括号结尾时，删除第一个左括号及其之后的字符串</summary>
        public static string GetMenuFormatedStr(string str1)
        {
            string str1Tmp = str1;

            // Full-width parentheses are tried first; text is cut at the first opening
            // parenthesis, e.g. "保存（S）" gives "保存" and "A(b)(c)" gives "A".
            if (str1Tmp.EndsWith("）"))
            {
                return str1Tmp.Substring(0, str1Tmp.IndexOf("（"));
            }
            else if (str1Tmp.EndsWith(")"))
            {
                return str1Tmp.Substring(0, str1Tmp.IndexOf("("));
            }
            else
            {
                return str1Tmp;
            }
        }

        #endregion

        #region ==========反射类==========
        //赋值
        /// <summary>通过反射修改类中的字段值，ClassInstance是类，ControlName是类中的字段名，Value是类型无关的值，返回赋值是否成功</summary>
        public static bool SetItValue(object ClassInstance, String ControlName, object Value)
        {
            Type ty;
            ty = ClassInstance.GetType();
            FieldInfo fi = null;
            

            // Only instance fields are looked up, not properties; private fields declared in base
            // classes are not returned by GetField, and a null ClassInstance throws at GetType.
            fi = ty.GetField(ControlName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            
            if (fi != null)
            {
                try
                {
                    // The value is not converted, so a type that cannot be assigned to the field
                    // throws, is caught, and yields false.
                    fi.SetValue(ClassInstance, Value);
                    return true;
                }
                catch
                {
                    
                }
            }

            return false;

        }

        //获取
        /// <summary>通过反射得到类中的字段值，ClassInstance时调用它的类，ControlName是类中的字段名，获取失败统一返回null。</summary>
        public static object GetItValue(object ClassInstance, String ControlName)
        {
            Type ty;
            ty = ClassInstance.GetType();
            FieldInfo fi = null;

            fi = ty.GetField(ControlName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            if (fi != null)
            {
                try
                {
                    // A failed read returns null, so a null result cannot tell a missing field
                    // from a field holding null.
                    return fi.GetValue(ClassInstance);
                }
                catch
                {

                }
            }
            return null;
        }

        //获取
        /// <summary>通过反射得到类中的字段值，ClassInstance时调用它的类，ControlName是类中的字段名，获取失败统一返回null。</summary>
        public static string GetItString(object ClassInstance, String ControlName)
        {
            Type ty;
            ty = ClassInstance.GetType();
            FieldInfo fi = null;

            fi = ty.GetField(ControlName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);

            if (fi != null)
            {
                try
                {
                    // A field holding null throws at ToString and is caught, so null is returned
                    // for that case too.
                    return fi.GetValue(ClassInstance).ToString();
                }
                catch
                {

                }
            }
            return null;
        }
        #endregion

        #region ==========Str转换==========
        /// <summary>将字符串中的阿拉伯数字转换为中文数字，其他字符忽略</summary>
        public static string getNum(String val)
        {
            String vall = val.ToString();
            // The two arrays are aligned by index, with zero last in both, so a match at index i
            // maps to the Chinese numeral at i.
            string[] val_中文数字 = { "一", "二", "三", "四", "五", "六", "七", "八", "九", "零" };
            string[] val_阿拉伯数字 = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
            string val_return = "";

            // Each character is looked up on its own and anything that is not 0 to 9 is dropped,
            // e.g. "A12-0" gives "一二零".
            for (int index = 0; index < vall.Length; index++)
            {
                string val_单字 = vall.Substring(index, 1);

                //查找下标
                for (int i = 0; i < val_阿拉伯数字.Length; i++)
                {
                    if (val_单字.Equals(val_阿拉伯数字[i]))
                    {
                        val_return += val_中文数字[i];
                        break;
                    }
                }
            }
            return val_return;

        }

        /// <summary>转半角，将空格字符（值为12288）转为半角空格，全角的！到｝字符减去65248，从而转换为半角。</summary>
        public static string str_转换全角为半角(String source)
        {
            if (source == "") { return ""; }
            // Capacity and maximum capacity equal the input length, which fits because every
            // character maps to exactly one character.
            System.Text.StringBuilder build = new System.Text.StringBuilder(source.Length, source.Length);

            for (int i = 0; i < source.Length; i++)
            {
                // Character 12288 is the ideographic space and becomes the ASCII space 32.
                if (source[i] == ((char)12288)) { build.Append((char)32); continue; }
                // The bounds are exclusive, covering 65281 to 65373, which the shift maps to 33 to
                // 125; e.g. full-width Ａ, 65313, becomes 65, 'A'.
                if (source[i] > ((char)65280) && source[i] < ((char)65374)) { build.Append((char)(source[i] - 65248)); continue; }
                build.Append(source[i]);
            }
            return build.ToString();

        }

        #endregion

        #region ==========正则表达式==========

        /// <summary>对SQL生成语句按单机数据库类型进行转换，支持大小写。</summary>
        public static string AutoConvertSql(string sql)
        {
            string other_方法;

            //记录SQL执行次数
            SqlExecuteCount++;

            // The Access rewrite runs only when both settings agree; anything else, including
            // SqlLite, takes the else branch.
            if (global_Set.isAccessDatabase && global_Set.str_单机数据库类型 == "Access")
            {
                // != becomes <> because Access SQL uses <> for inequality.
                sql = sql.Replace("!=", "<>");
                //转换select中的top(50) 为 top 50
                other_方法 = Regex.Replace(sql, @"select [\s]?top\(([\d\.]+?)\)[\s]*", "select top $1 ");
                // CASE rewriting runs on the text after top(n) was normalised; substring then
                // becomes mid, matched as a whole word in any letter case.
                sql = AccessSql_多个Case(other_方法);
                sql = Regex.Replace(sql, @"\bsubstring\b", "mid", RegexOptions.IgnoreCase);
            }
            else
            {
                //转换select中的top(50) 为 top 50
                sql = Regex.Replace(sql, @"select [\s]?top[\s]*\(([\d\.]+?)\)[\s]*", "select top $1 ");
                // This pattern is case-sensitive and has no word boundary, so only lowercase
                // isnull is rewritten.
                sql = Regex.Replace(sql, @"isnull", "IFNULL");
                sql = SqlLite_去掉str函数(sql);

                // Only SqlLite gets the further function conversions; other non-Access types stop
                // after the top, isnull and str rewrites.
                if (global_Set.str_单机数据库类型 == "SqlLite")
                {
                    sql = SqlLite_函数转换by_sql(sql);
                }
            }

            //去掉未被替换的limit标记
            sql = sql.Replace("#limit#", " ");
            // In the SqlLite path the markers were already turned into limit clauses, so this
            // mainly clears markers in the other paths.
            return sql;
        }

        /// <summary>转换为access的语句</summary>
        public static string AccessSql(string sql)
        {
            String sqlDemo;

            // Unlike AutoConvertSql this checks only the database type string, not
            // isAccessDatabase.
            if (global_Set.str_单机数据库类型 != "Access")
            {
                return sql;
            }

            //把=* 换成 left join
            sqlDemo = Regex.Replace(sql, @"([a-zA-Z_0-9]+?)\.[\S\s]+?(=\*)", "left join $1 on $1$&");

            //转换select中的top(50) 为 top 50
            sqlDemo = Regex.Replace(sqlDemo, @"select [\s]?top\(([\d\.]+?)\)[\s]*", "select top $1 ");

            sqlDemo = Regex.Replace(sqlDemo, @"\bsubstring\b", "mid", RegexOptions.IgnoreCase);

            // CASE blocks are converted last, after the top(n) and substring rewrites.
            return AccessSql_多个Case(sqlDemo);
        }

        //专门针对多个CASE的情况-Access2007
        private static string AccessSql_多个Case(object s)
        {
            int pos;
            string m,t;
            // limit is the width of text still searched for CASE; it starts as the whole string.
            int limit = s.ToString().Length;
            while (true)
            {
                // The last CASE is rewritten first, so inner CASE blocks are converted before the
                // one that encloses them. The loop ends once every "CASE" text, in any letter
                // case, has been passed to the rewriter.
                pos = s.ToString().Substring(0, limit).ToUpper().LastIndexOf("CASE");
                if (pos < 0) break;

                t = s.ToString().Substring(0,pos);
                m = s.ToString().Substring(pos);

                s = t + AccessSql_Case(m);
                // The window is cut to just past where the rewritten CASE began, so the next
                // LastIndexOf looks only further left; Math.Min keeps it within the new string,
                // which may be shorter.
                limit = Math.Min(pos + 3, s.ToString().Length);
            }

            return s.ToString();
        }

        //专门针对CASE的情况-Access2007
        private static string AccessSql_Case(object s)
        {
            String varr = String.Empty;
            // varr, count and flag are captured by the evaluator and start fresh on each call, so
            // they describe only this CASE block.
            int count = 0;
            bool flag = false;
            // Group 1 is the keyword, group 2 the text after it (the CASE value, the WHEN condition or the ELSE
            // value) and group 3 the THEN value. Only the tokens up to this CASE's first END are taken, so
            // the ELSE and END of an enclosing CASE are left for its own turn.
            Regex regex = new Regex(@"(?<!\bend\b.*)\b(?:(?<type>end)\b|(?<type>case|when|else)\b\s*(?<value>.*?)(?:\s+then\s+(?<then>.*?))?\s*(?=\b(?:when|else|end)\b))",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Trace: "case x when 1 then 'a' when 2 then 'b' else 'c' end" yields "IIF(x=" +
            // "1,'a'" + ",IIF(x=2,'b'" + ",'c'" + "))", i.e. IIF(x=1,'a',IIF(x=2,'b','c')).
            return regex.Replace(s.ToString(), new MatchEvaluator(m =>
            {
                string t = ((Match)m).Groups[1].Value.ToLower();
                if (t == "case")
                {
                    varr = ((Match)m).Groups[2].Value;
                    // A searched CASE has no value after the keyword, so varr is empty and each
                    // WHEN condition is used as written, e.g. "case when a>1 then 'x' end" gives
                    // IIF(a>1,'x',null).
                    return "IIF(" + (varr == "" ? "" : varr + "=");
                }
                if (t == "when")
                {
                    // The first WHEN continues the IIF( opened by CASE; each later one opens a new
                    // nested IIF, so count equals the number of parentheses to close.
                    if (count == 0)
                    {
                        count++;
                        return ((Match)m).Groups[2].Value + "," + ((Match)m).Groups[3].Value;
                    }
                    count++;
                    return ",IIF(" + (varr == "" ? "" : varr + "=") + ((Match)m).Groups[2].Value + "," + ((Match)m).Groups[3].Value;
                }
                if (t == "else")
                {
                    flag = true;
                    return "," + ((Match)m).Groups[2].Value;
                }
                // With an ELSE present, the parentheses opened by the WHEN parts are closed.
                // Without one, the last IIF gets null as its false part first, as CASE gives NULL.
                if (flag) return new String(')', count);
                return ",null" + new String(')', count);
            }));
        }

        /// <summary>生成sql设置为sqlite形式</summary>
        private static string SqlLite_函数转换by_sql(Object sql)
        {
            //ifnull替换为Coalesce
            sql = Regex.Replace((String)sql, @"\bifnull\b", "Coalesce", RegexOptions.IgnoreCase);
            // Order: top becomes limit, then year, month and day, then left becomes substr, and
            // finally substring becomes substr; substr already produced is not touched because of
            // the word boundaries.
            sql = SqlLite_top_to_limit(sql);
            sql = SqlLite_年月日函数转换(sql);
            sql = Left_to_substr(sql);
            sql = Regex.Replace((String)sql, @"\bsubstring\b", "substr", RegexOptions.IgnoreCase);
            return (String)sql;
        }

        //将 select top n 转换为 limit
        private static string SqlLite_top_to_limit(Object str_Old)
        {
            // Markers are handled first; any remaining "select top n" is rewritten by
            // CorrectString, and since . does not cross newlines the limit is appended at the end
            // of that line.
            str_Old = Replace_Top_to_limit_by_Location(str_Old);
            //sqlite 与top不兼容，因此，必须改写而不能使用top参数
            return Regex.Replace((String)str_Old, @"select[\s]?top[\s]+[\d]+.*", new MatchEvaluator(CorrectString),
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        //把top n移到limit标记的位置
        private static string Replace_Top_to_limit_by_Location(Object str_Old)
        {
            int weizhi; string s1, strFront, strBehind;
            if (str_Old.ToString().Contains("#limit#"))
            {
                // Only the first marker is handled per call: the count comes from the first "top
                // n" before it, and every "top n" with that count before the marker is removed.
                weizhi = str_Old.ToString().IndexOf("#limit#");

                //取出top后面的行数，并删除top n
                s1 = Regex.Match(str_Old.ToString().Substring(0, weizhi), @"(?<=top[\s]+)[\d]+", RegexOptions.IgnoreCase).Value;
                str_Old = Regex.Replace(str_Old.ToString().Substring(0, weizhi), @"top[\s]+" + s1, "", RegexOptions.IgnoreCase)
                    + str_Old.ToString().Substring(weizhi, str_Old.ToString().Length - weizhi);

                //把limit标记替换为limit n
                weizhi = str_Old.ToString().IndexOf("#limit#");
                // strFront ends right after the first marker, so Replace changes only that one and
                // later markers are left for the recursive call, which runs until none remain.
                // Example: "select top 5 * from t order by id #limit#" gives "select  * from t
                // order by id limit 5 ".
                strFront = str_Old.ToString().Substring(0, weizhi + 7);
                strBehind = str_Old.ToString().Substring(weizhi + 7, str_Old.ToString().Length - weizhi - 7);
                str_Old = strFront.Replace("#limit#", "limit " + s1 + " ") + strBehind;
                return Replace_Top_to_limit_by_Location(str_Old);
            }
            else
                return (String)str_Old;
        }

        private static string CorrectString(Object match)
        {
            string t = ((Match)match).Value;
            string j = Regex.Match(t, @"(?<=top[\s]+)[\d]+", RegexOptions.IgnoreCase).Value;
            // The first "top n" in the matched text is removed and " limit n" is appended with
            // the count found above.
            t = new Regex(@"top[\s]+" + j, RegexOptions.IgnoreCase).Replace(t, "", 1) + " limit " + j;
            // Every "other" text, in any letter case, is also removed from the matched part; e.g.
            // "select top 10 name from t" gives "select  name from t limit 10".
            t = Regex.Replace(t, @"other", "", RegexOptions.IgnoreCase);
            return t;
        }

        /// <summary>函数转换，将year、month、day函数转化为等价的sqlite函数，暂时采用硬性替换策略。</summary>
        private static string SqlLite_年月日函数转换(Object s)
        {
            // The argument is kept, for example year(billdate) becomes strftime('%Y',billdate).
            s = Regex.Replace((String)s, @"year\(([^)]*?)\)", "strftime('%Y',$1)", RegexOptions.IgnoreCase);
            s = Regex.Replace((String)s, @"month\(([^)]*?)\)", "strftime('%m',$1)", RegexOptions.IgnoreCase);
            s = Regex.Replace((String)s, @"day\(([^)]*?)\)", "strftime('%d',$1)", RegexOptions.IgnoreCase);

            return (string)s;
        }

        /// <summary>left转换---sqlite中没有left关键字，但确实substr也是一样的啦。</summary>
        private static string Left_to_substr(Object s)
        {
            // A match runs from left( to the first closing parenthesis, so arguments holding their
            // own parentheses are not matched whole.
            return Regex.Replace((String)s, @"left\([^,]*[,\s]*[^)]*\)", new MatchEvaluator(Left_to_substr_once),
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        //匹配然后替换一次
        private static string Left_to_substr_once(Object match)
        {
            string t = ((Match)match).Value;
            t = Regex.Replace(t, @"left", "substr", RegexOptions.IgnoreCase);
            // Every comma in the matched text gets a start position of 1, e.g. left(name,3)
            // becomes substr(name,1,3).
            t = Regex.Replace(t, ",", ",1,");
            return t;
        }

        /// <summary>sqlite中可能会对str函数不太支持，因此直接删除此函数</summary>
        private static string SqlLite_去掉str函数(Object s)
        {
            // Each str( ) call is replaced by its first argument.
            return Regex.Replace((String)s, @"\bstr[\s]*\(([^(),]*)[^()]*\)", "$1",
                    RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        /// <summary>替换一次</summary>
        private static string SqlLite_去掉str函数_Once(Object match)
        {
            string t = ((Match)match).Value;

            // Matches a closing parenthesis and comma followed by text with no further ')' or ','
            // up to the end of the matched text.
            Regex regex = new Regex(@"\),[^\),]*$");

            System.Text.RegularExpressions.Match m = regex.Match(t);
            if (m.Success)
            {
                return m.Result("$1");
            }
            // With no such tail the matched text is replaced by an empty string.
            return "";
        }
        
        #endregion
    }
}
