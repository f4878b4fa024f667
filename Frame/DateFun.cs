/*
 * Static helpers that turn dates packed into doubles as yyyyMMddHHmmss digits into DateTime values
 * and text, and find a month's first and last day as DateTime or as yyyyMMdd numbers. They also
 * compute whole-year age and ask the user, through a dialog, to confirm any date other than today.
 * The double-to-text overloads build on doubleToDate, and no method keeps state between calls.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 日期常用方法
    /// </summary>
    public class DateFun
    {

        #region 系统日期

        /// <summary>
        /// 获取系统日期
        /// </summary>
        public static string getNowDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }


        #endregion
        #region 取月第一天 与最后一天

        /// <summary>
        /// 取月最后一日
        /// </summary>
        public static DateTime getLastDate(DateTime dtTmp)
        {
            DateTime dt;
            // December is handled on its own because Month + 1 would be 13, which the DateTime
            // constructor rejects; any other month takes the first of the next month and steps
            // back one day.
            if (dtTmp.Month == 12)
                dt = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
            else
            {
                dt = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);
                // Stepping back from the next month's first day gives 28, 29, 30 or 31 without a
                // table, e.g. March 1 minus one day lands on February 29 in a leap year.
                dt = dt.AddDays(-1);

            }
            return dt;
        }

        /// <summary>
        /// 取月第一天
        /// </summary>
        public static DateTime getFirstDate(DateTime dtTmp)
        {
            return new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);

        }
        /// <summary>
        /// 取月最后一日
        /// </summary>
        public static double doubleLastDate(DateTime dtTmp)
        {
            DateTime dt;
            if (dtTmp.Month == 12)
                dt = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
            else
            {
                dt = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);
                dt = dt.AddDays(-1);
            }

            // The digits form year*10000 + month*100 + day, so these numbers sort in date order.
            return double.Parse(dt.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// 取月第一天
        /// </summary>
        public static double doubleFirstDate(DateTime dtTmp)
        {
            DateTime dt;
            dt = new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
            return double.Parse(dt.ToString("yyyyMMdd"));

        }
        #endregion

        #region double时间类型
        /// <summary>
        /// double型转日期类型
        /// </summary>
        public static DateTime doubleToDate(double doubleDate)
        {
            string chrTime;
            int intYear, intMonth, intDay, intHour, intMinute, intSecond;
            DateTime dtTime;
            chrTime = doubleDate.ToString();
            // Dropping any fractional part leaves only the integer digits for the positional
            // parsing below.
            if (chrTime.IndexOf(".") > 0)
                chrTime = chrTime.Substring(0, chrTime.IndexOf("."));
            intYear = 1800;//取得年份
            intMonth = 1;
            intDay = 1;
            intHour = 0;
            intMinute = 0;
            intSecond = 0;
            try
            {
                // Fields are read by position as yyyy, MM, dd, HH, mm, ss, and a shorter string
                // keeps the defaults for what is missing, so six digits give the first day of that
                // month at midnight.
                if (chrTime.Length >= 4)
                    intYear = int.Parse(chrTime.Substring(0, 4));
                if (chrTime.Length >= 6)
                    intMonth = int.Parse(chrTime.Substring(4, 2));
                if (chrTime.Length >= 8)
                    intDay = int.Parse(chrTime.Substring(6, 2));
                if (chrTime.Length >= 10)
                    intHour = int.Parse(chrTime.Substring(8, 2));
                if (chrTime.Length >= 12)
                    intMinute = int.Parse(chrTime.Substring(10, 2));
                if (chrTime.Length >= 14)
                    intSecond = int.Parse(chrTime.Substring(12, 2));
                dtTime = new DateTime(intYear, intMonth, intDay, intHour, intMinute, intSecond, 0);
            }
            catch
            {
                // A bad component such as month 13 or day 31 in a 30-day month throws, and the
                // caller gets DateTime.MinValue instead of an exception.
                dtTime = DateTime.MinValue;
            }
            return dtTime;
        }
        /// <summary>
        /// doubl型转文本日期
        /// </summary>
        public static string doubleToString(double doubleDate, string strFormat)
        {
            DateTime dtTmp = doubleToDate(doubleDate);
            return dtTmp.ToString(strFormat);
        }

        /// <summary>
        /// doubl型转文本日期
        /// </summary>
        public static string doubleToString(double doubleDate)
        {
            return doubleToString(doubleDate, "yyyy-MM-dd");
        }


        /// <summary>
        /// 算年龄
        /// </summary>
        public static int getAge(DateTime birthday)
        {
            int result = 0;
            TimeSpan ts = DateTime.Now - birthday;
            // Whole calendar years are counted, so the age goes up on the birthday itself.
            DateTime today = DateTime.Today;
            result = today.Year - birthday.Year;
            // Born on the 10th of a month and checked on the 9th of that month 30 years later:
            // result is 30, today.AddYears(-30) is the 9th, the 10th is later, so 29 is returned.
            // A February 29 birthday counts up on March 1 in non-leap years.
            if (birthday.Date > today.AddYears(-result))
                result--;
            return result;
        }
        #region 判断日期是否有错
        /// <summary>
        /// 判断日期是否有错
        /// </summary>
        public static bool continue_DateError(DateTime newDate)
        {
            // Only the date part is compared, so today at any time passes without a prompt.
            if (newDate.Date == DateTime.Today)

                return true;
            // OK confirms the date; Cancel or closing the dialog returns false.
            if (MessageBox.Show("確定使用 " + newDate.ToString("yyyy/MM/dd") + " 作為要的新日期嗎?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                return true;
            return false;
        }
        #endregion
        #endregion
    }
}
