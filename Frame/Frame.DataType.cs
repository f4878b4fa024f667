using System;
using System.Windows.Forms;

namespace Frame
{
    public class DataType
    {
        /// <summary>
        /// 仓库(库房)表的表名
        /// </summary>
        public const string _cT_KuFang = "仓库";

        /// <summary>
        /// 将对象转换为decimal类型，如果转换失败，返回0
        /// </summary>
        /// <param name="obj1">需要转换的值</param>
        /// <returns>decimal类型的值</returns>
        public static decimal decimal_from_obj(object obj1)
        {
            // A null input, a DBNull cell and an empty string all give 0 before any parsing is
            // tried.
            if (obj1 == null)
            {
                return 0;
            }
            // DBNull is detected by comparing the full type name as a string rather than with a
            // type check.
            String strSource = obj1.GetType().ToString(); //读取数据类型
            if (strSource == "System.DBNull")
            {
                return 0; 
            }

            if (obj1.ToString() == "")
            {
                return 0; 
            }
            decimal dValue;

            // Any parse failure falls back to 0, whether it is a bad format or an overflow. For
            // example, "12.5" gives 12.5 and "abc" gives 0.
            try
            {
                dValue = decimal.Parse(obj1.ToString());
            }
            catch
            {
                dValue = 0;
            }
            return dValue;

        }

        /// <summary>
        /// 将对象转换为int类型，如果转换失败，返回0
        /// </summary>
        /// <param name="obj1">需要转换的值</param>
        /// <returns>int类型的值</returns>
        public static int int_from_obj(object obj1)
        {
            if (obj1 == null)
            {
                return 0; 
            }
            String strSource = obj1.GetType().ToString(); //读取数据类型
            if (strSource == "System.DBNull")
            {
                return 0; 
            }

            if (obj1.ToString() == "")
            {
                return 0; 
            }
            int iValue;

            try
            {
                // int.Parse rejects decimal text, so "3.7" gives 0 rather than 3, and "2147483648"
                // overflows and also gives 0.
                iValue = int.Parse(obj1.ToString());
            }
            catch
            {
                iValue = 0;
            }
            return iValue;
        }

        /// <summary>
        /// 将对象转换为字符串类型，如果转换失败，返回''
        /// </summary>
        /// <param name="obj1">需要转换的值</param>
        /// <returns>字符串</returns>
        public static String string_from_obj(object obj1)
        {
            if (obj1 == null)
            {
                return "";
            }
            // The catch covers a ToString override that throws, so the caller always receives a
            // string.
            try
            {
                return obj1.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Strips full-width spaces, tabs, carriage returns, line feeds and ASCII spaces from
        /// anywhere in the string, not just its ends. The value must not be null, because the first
        /// Replace is called on it directly.
        /// </summary>
        public static string Replace_看不见的字符(string value)
        {
            value = value.Replace("　", "");
            value = value.Replace("\u0009", "");
            value = value.Replace("\r", "");
            value = value.Replace("\n", "");
            value = value.Replace(" ", "");
            return value;
        }

        /// <summary>
        /// The value is first parsed as a decimal from its ToString text and then formatted. For
        /// example, "1234.5" with "0.00" gives "1234.50", while unparsable text or an invalid
        /// format string gives "".
        /// </summary>
        public static String decimal_format(object obj1, String strFormat)
        {
            if (obj1 == null)
            {
                return "";
            }
            try
            {
                decimal dValue = decimal.Parse(obj1.ToString());

                return dValue.ToString(strFormat);
            }
            catch
            {
                return "";
            }
        }

        public static double strToDouble(string strSource)
        {
            double dValue;
            // Only null and "" take the early exit. Whitespace-only text reaches double.Parse,
            // fails, and is left at 0 by the empty catch.
            if (strSource == null || strSource == "") return 0.0;
            else dValue = 0;
            try
            {
                dValue = double.Parse(strSource);
            }
            catch
            {
            }

            return dValue;
        }

        public static bool strToBool(string strSource)
        {
            bool bValue;
            if (strSource == null || strSource == "") return false;
            else bValue = false;
            try
            {
                // bool.Parse accepts only "true" or "false" in any letter case, optionally
                // surrounded by whitespace, so "1" or "yes" stays false.
                bValue = bool.Parse(strSource);
            }
            catch
            {
            }

            return bValue;
        }
        public static int strToInt(string strSource)
        {
            int iValue;
            if (strSource == null || strSource == "") return 0;
            else iValue = 0;
            try
            {
                iValue = int.Parse(strSource);
            }
            catch
            {
            }

            return iValue;
        }

        public static long strToLong(string strSource)
        {
            long iValue;
            if (strSource == null || strSource == "") return 0;
            else iValue = 0;
            try
            {
                // The range is wider than strToInt, but a value past long's range still fails
                // silently and returns 0.
                iValue = long.Parse(strSource);
            }
            catch
            {
            }

            return iValue;
        }
        public static decimal strToDecimal(string strSource)
        {
            decimal dValue;
            if (strSource == null || strSource == "") return 0;
            else dValue = new decimal(0);
            try
            {
                dValue = decimal.Parse(strSource);
            }
            catch
            {
            }

            return dValue;
        }

        /// <summary>
        /// Works like decimal_format but takes a string, and it also returns "" for null or empty
        /// input.
        /// </summary>
        public static String decimalFormat(String sDecimal, String sFormat)
        {
            if (sDecimal == null || sDecimal == "") return "";
            decimal dValue = new decimal(0);
            try
            {
                dValue = decimal.Parse(sDecimal);
            }
            catch
            {
                return "";
            }

            return dValue.ToString(sFormat);

        }

        /// <summary>
        /// 将对象转换为double类型，如果转换失败，返回0
        /// </summary>
        /// <param name="obj1">需要转换的值</param>
        /// <param name="dateFormat">日期类型转换时的格式</param>
        /// <returns></returns>
        public static double ToDouble(object obj1, String dateFormat)
        {
            if (obj1 == null)
            {
                return 0;
            }
            // Dispatch uses the short type name, so a control whose class has any other name
            // returns 0 even if it derives from one of these controls.
            string strSource = obj1.GetType().Name.ToString(); //读取数据类型

            if (strSource == "TextBox")
            {
                // The text is trimmed first, so surrounding spaces in a text box do not make the
                // parse fail.
                return strToDouble(((TextBox)obj1).Text.Trim());
            }
            else if (strSource == "ComboBox" || strSource == "ComboBoxEx")
            {
                double RetValue;
                // The cast and the SelectedValue read are inside the try. A null SelectedValue, or
                // a control named ComboBoxEx that cannot be cast to ComboBox, therefore yields 0.
                try
                {
                    RetValue = strToDouble(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    RetValue = 0;
                }
                return RetValue;
            }
            else if (strSource == "DateTimePicker")
            {
                // The picker's value is formatted with dateFormat and then parsed as a number.
                // Only a digits-only format can succeed, because separators such as dashes or
                // colons make the parse fail and return 0.
                DateTime dtp = ((DateTimePicker)obj1).Value;
                return strToDouble(dtp.ToString(dateFormat));
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 将对象转换为double类型，如果转换失败，返回0
        /// </summary>
        /// <param name="obj1">需要转换的值</param>
        /// <returns></returns>
        public static double ToDouble(object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            // The default format contains dashes, spaces and colons, so a DateTimePicker passed
            // through this overload always yields 0.
            return ToDouble(obj1, "yyyy-MM-dd HH:mm:ss.FFF");
        }

        /// <summary>
        /// 将对象转换为int类型，如果转换失败，返回0
        /// </summary>
        /// <param name="obj1">需要转换的值</param>
        /// <param name="dateFormat">日期类型转换时的格式</param>
        /// <returns></returns>
        public static int ToInt(object obj1, String dateFormat)
        {
            if (obj1 == null)
            {
                return 0;
            }
            string strSource = obj1.GetType().Name.ToString(); //读取数据类型

            if (strSource == "TextBox")
            {
                return strToInt(((TextBox)obj1).Text.Trim());
            }
            else if (strSource == "ComboBox" || strSource == "ComboBoxEx")
            {
                int RetValue;
                try
                {
                    RetValue = strToInt(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    RetValue = 0;
                }
                return RetValue;
            }
            else if (strSource == "DateTimePicker")
            {
                DateTime dtp = ((DateTimePicker)obj1).Value;
                // An 8-digit year-month-day format fits in an int. Adding hours and minutes makes
                // the number exceed int's range, so it returns 0.
                return strToInt(dtp.ToString(dateFormat));
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 将对象转换为int类型，如果转换失败，返回0
        /// </summary>
        /// <param name="obj1">需要转换的值</param>
        /// <returns></returns>
        public static int ToInt(object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }
            return ToInt(obj1, "yyyy-MM-dd HH:mm:ss.FFF");
        }

        /// <summary>
        /// 将对象转换为字符串类型
        /// </summary>
        /// <param name="obj1">需要转换的值</param>
        /// <returns></returns>
        public static String ToStr(object obj1)
        {
            // Unlike string_from_obj, there is no try here, so an exception thrown by ToString
            // reaches the caller.
            if (obj1 == null)
            {
                return "";
            }
            return obj1.ToString();
        }

        /// <summary>
        /// 将字符串转化为DateTime类型，如果无法转换，则返回DateTime.MinValue
        /// </summary>
        /// <param name="str_DateTime"></param>
        /// <returns></returns>
        public static DateTime ToDateTime(string str_DateTime)
        {
            // A null string is not caught by this check. DateTime.Parse then throws on null, and
            // the catch turns that into MinValue as well.
            if (str_DateTime == "")
            {
                return DateTime.MinValue;
            }
            try
            {
                // Parsing follows the current culture, so the same text can give different dates,
                // or MinValue, on machines with different regional settings.
                return DateTime.Parse(str_DateTime);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }
}
