/*
 * Static helpers that turn loosely typed values (database cells, raw strings and WinForms
 * controls) into numbers, strings, formatted text or dates. On null, DBNull or unparsable input
 * they return 0, "" or DateTime.MinValue instead of throwing. The control readers pick a branch by
 * the exact runtime type name of the control, take its value or trimmed text, and pass that text
 * to the string parsers, so each path ends in a parse wrapped in a try. The Parse calls pass no
 * culture, so separators follow the current culture.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace service_Manage
{
    public class DataType
    {
        /// <summary>
        /// Returns 0 for null, DBNull or text that decimal.Parse rejects, so a missing cell and a
        /// zero cell look the same to callers.
        /// </summary>
        static public decimal decimal_from_obj(object obj1)
        {
            if (null == obj1)
            {
                return 0;
            }
            string s = obj1.GetType().ToString();
            // The check compares the runtime type name as a string, which matches DBNull.Value as
            // read from database rows.
            if ("System.DBNull" == s)
            {

                return 0;
            }
            try
            {
                return decimal.Parse(obj1.ToString());
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Works from the object's text, not by casting: a boxed 2.5m becomes text with a
        /// fractional part, int.Parse rejects it, and the result is 0 rather than 2.
        /// </summary>
        static public int int_from_obj(object obj1)
        {
            if (null == obj1)
            {
                return 0;
            }
            string s = obj1.GetType().ToString();
            if ("System.DBNull" == s)
            {

                return 0;
            }
            try
            {
                return int.Parse(obj1.ToString());
            }
            catch
            {
                return 0;
            }
        }
        static public string string_from_obj(object obj1)
        {
            if (null == obj1)
            {
                return "";
            }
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
        /// Both parsing and formatting sit inside the try, so an invalid format string also yields
        /// "". For example, 3.5m with "0.00" gives "3.50".
        /// </summary>
        static public string decimal_format(object obj1, string strFormat)
        {

            if (null == obj1)
            {
                return "";
            }
            try
            {
                decimal d = decimal.Parse(obj1.ToString());
                return d.ToString(strFormat);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// The empty-string guard and the catch both leave 0, so null, "" and "abc" all return 0.
        /// </summary>
        static public double strToDouble(string strSource)
        {
            double num = 0.00;
            if (strSource == null || strSource == "")
            {
                return 0.00;
            }
            else
            {
                num = 0.00;
            }
            try
            {
                num = double.Parse(strSource);
            }
            catch
            {
            }
            return num;
        }
        /// <summary>
        /// Overflow is swallowed too: "3000000000" exceeds int range, int.Parse throws, and 0 is
        /// returned.
        /// </summary>
        static public int strToInt(string strSource)
        {
            int iNumber = 0;
            if (strSource == null || strSource == "")
            {
                return 0;
            }
            else
            {
                iNumber = 0;
            }
            try
            {
                iNumber = int.Parse(strSource);
            }
            catch
            {
            }

            return iNumber;
        }
        static public long strToLong(string strSource)
        {
            long lNumber = 0;
            if (strSource == null || strSource == "")
            {
                return 0;
            }
            else
            {
                lNumber = 0;
            }
            try
            {
                lNumber = (long)(long.Parse(strSource));
            }
            catch
            {
            }
            return lNumber;
        }
        static public decimal strToDecimal(string strSource)
        {
            decimal number = 0.0M;
            if (strSource == null || strSource == "")
            {
                return 0;
            }
            else
            {
                number = 0;
            }
            try
            {
                number = decimal.Parse(strSource);
            }
            catch
            {
            }
            return number;
        }
        /// <summary>
        /// Unlike decimal_format, the formatting call is outside the try, so an invalid sFormat
        /// throws to the caller while an unparsable sDecimal returns "".
        /// </summary>
        static public string decimalFormat(string sDecimal, string sFormat)
        {
            if (sDecimal == null || sDecimal == "")
            {
                return "";
            }
            decimal number = 0.0M;
            try
            {
                number = decimal.Parse(sDecimal);

            }
            catch
            {
                return "";
            }
            return number.ToString(sFormat);
        }

        /// <summary>
        /// Matching uses the exact type name, so a class derived from TextBox or ComboBox falls
        /// through to the final return 0.
        /// </summary>
        static public double ToDouble(object obj1, string dateFormat)
        {
            if (null == obj1)
            {
                return 0;
            }
            string s = obj1.GetType().ToString();
            if ("System.Windows.Forms.DateTimePicker" == s)
            {

                DateTime date;
                date = ((DateTimePicker)obj1).Value;
                // The picker's date is rendered with dateFormat and that text is parsed as a
                // number; text that double.Parse rejects gives 0.
                return strToDouble(date.ToString(dateFormat));
            }
            else
            {
                if ("System.Windows.Forms.TextBox" == s)
                {


                    return strToDouble(((TextBox)obj1).Text.Trim());
                }
                // A NumericUpDown also takes this branch and reads its Value; a null SelectedValue
                // on a ComboBox makes the catch return 0.
                if ("System.Windows.Forms.ComboBox" == s || "System.Windows.Forms.NumericUpDown" == s)
                {
                    double val;
                    try
                    {
                        val = strToDouble(obj1 is NumericUpDown ? ((NumericUpDown)obj1).Value.ToString() : ((ComboBox)obj1).SelectedValue.ToString());
                    }
                    catch
                    {
                        val = 0;
                    }
                    return val;
                }
            }
            return 0;
        }
        static public double ToDouble(object obj1)
        {
            if (null == obj1)
            {
                return 0;
            }
            // Supplies the default date format used when the object is a DateTimePicker.
            return ToDouble(obj1, "dd-MM-yyyy");
        }
        static public int ToInt(object obj1, string dateFormat)
        {
            if (null == obj1)
            {

                return 0;
            }
            string s = obj1.GetType().ToString();
            if ("System.Windows.Forms.DateTimePicker" == s)
            {

                DateTime date;
                date = ((DateTimePicker)obj1).Value;
                return strToInt(date.ToString(dateFormat));
            }
            else
            {
                if ("System.Windows.Forms.TextBox" == s)
                {
                    return strToInt(((TextBox)obj1).Text.Trim());
                }
                if ("System.Windows.Forms.ComboBox" == s || "System.Windows.Forms.NumericUpDown" == s)
                {
                    int val;
                    try
                    {
                        // NumericUpDown.Value is a decimal, so a fractional value such as 2.5
                        // gives text that int.Parse rejects, and the result is 0.
                        val = strToInt(obj1 is NumericUpDown ? ((NumericUpDown)obj1).Value.ToString() : ((ComboBox)obj1).SelectedValue.ToString());
                    }
                    catch
                    {
                        val = 0;
                    }
                    return val;

                }
            }
                return 0;

        }
        static public int ToInt(object obj1)
        {
            if (null == obj1)
            {

                return 0;
            }
            return ToInt(obj1, "dd-MM-yyyy");
        }
        /// <summary>
        /// Unlike string_from_obj, an exception thrown by the object's ToString is not caught here.
        /// </summary>
        static public string ToStr(object obj1)
        {
            if (null == obj1)
            {

                return "";
            }
            return obj1.ToString();
        }
        /// <summary>
        /// Null or unparsable text returns DateTime.MinValue; DateTime.Parse(null) throws
        /// ArgumentNullException, which the catch also absorbs.
        /// </summary>
        static public DateTime strToDatetime(string strSouce)
        {
            try
            {
                return System.DateTime.Parse(strSouce);
            }
            catch
            {
                return System.DateTime.MinValue;
            }
        }
    }
}
