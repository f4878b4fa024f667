/*
 * Static string helpers that test text against regular expressions (digits, email, IPv4, URL,
 * database name and backup path), measure length with non-ASCII characters counted as two, and
 * trim or filter strings. The methods share no state and never call one another, and each call
 * builds its own Regex objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;

namespace Frame
{
    /// <summary>
    /// 字符串处理类
    /// </summary>
    public class MyString
    {

        /// <summary>
        /// 判断字符串是否都是数字
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNumber(string strNumber)
        {
            // Only notNumber, nintege and isNumber decide any result, because a string that gets
            // past notNumber holds only digits. So "123" and "0123" give true, "0", "000", "",
            // "1.5" and "-3" give false.
            Regex notNumber = new Regex("[^0-9]"); //匹配不是数字字符
            Regex isNumber = new Regex("^[0-9]+$"); //完全匹配数字
            Regex integer = new Regex(@"^\+?[1-9][0-9]*$"); //匹配正整数
            Regex nintege = new Regex("^((-\\d+)|(0+))$"); //匹配负整数
            string Numeric = @"^([+-]?)\d*\.?\d+$"; //浮点数字
            string integral = @"^[1-9]\d*|0$";    //非负整数
            Regex numberPattern = new Regex("(" + Numeric + ")|(" + integral + ")");
            if (notNumber.IsMatch(strNumber))
            {
                return false;
            }
            else if (nintege.IsMatch(strNumber))
            {
                return false;
            }
            else if (isNumber.IsMatch(strNumber))
            {
                return true;
            }
            else if (integer.IsMatch(strNumber))
            {
                return false;
            }
            else return numberPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// 验证字符串是否与正则表达式匹配
        /// </summary>
        /// <param name="str_正则表达式">regexp</param>
        /// <param name="str_内容">content</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isMatch(string str_正则表达式, string str_内容)
        {
            // The pattern comes first here, but Regex.IsMatch takes the input first, so the
            // arguments are swapped on the call. The match is unanchored unless the pattern has
            // its own anchors.
            return Regex.IsMatch(str_内容, str_正则表达式);
        }

        /// <summary>
        /// 返回匹配的字符串
        /// </summary>
        /// <param name="str_正则表达式">regexp</param>
        /// <param name="str_内容">content</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Match(string str_正则表达式, string str_内容)
        {
            // Returns the first match only. No match gives "", and so does a match of zero length,
            // so the two cases can't be told apart.
            Regex regex = new Regex(str_正则表达式);
            Match match = regex.Match(str_内容);
            if (match.Success)
            {
                return match.Value;
            }
            return "";
        }

        #region 将Unicode字符串中英文区分开（中文每个占2字节，英文占一字节）返回字符串长度
        /// <summary>
        /// 将Unicode字符串中英文区分开（中文每个占2字节，英文占一字节）返回字符串长度
        /// </summary>
        /// <param name="inputString">要判断的字符串</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetStrLength(string inputString)
        {
            ASCIIEncoding n = new ASCIIEncoding();
            int clength = 0;
            // ASCIIEncoding writes '?' (63) for each character it can't encode, and the loop
            // counts 2 for each '?'. "ab中" gives 4, and a real '?' in the input also counts 2.
            byte[] bytes = n.GetBytes(inputString);
            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] == 63)    //判断是否为汉字或全脚符号
                {
                    clength += 2;
                }
                else
                {
                    clength++;
                }
            }
            return clength;
        }
        #endregion

        /// <summary>
        /// 取字符串右边若干位
        /// </summary>
        /// <param name="strSource">原字符串</param>
        /// <param name="iRight">右边位数</param>
        /// <returns>返回取得的字符串</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RightStr(string strSource, int iRight)
        {
            // Null input throws here. A negative iRight makes the Substring start past the end and
            // throws. Example: "abcdef" with 2 gives "ef", and with 0 gives "".
            if (iRight >= strSource.Length)
                return strSource;
            else
                return strSource.Substring(strSource.Length - iRight);
        }

        /// <summary>
        /// 对字符串进行简单的（可能不完善）格式化显示
        /// </summary>
        /// <param name="str1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFormatedStr(string str1)
        {
            string resulestr = str1;
            int len;

            // The loop runs backwards so that Remove only shifts characters that were already
            // checked. Example: "a-b c" gives "abc".
            for (len = resulestr.Length - 1; len >= 0; len--)
            {
                if (!char.IsLetterOrDigit(resulestr[len]))
                {
                    resulestr = resulestr.Remove(len, 1);
                }
            }
            return resulestr;
        }

        /// <summary>
        /// 格式化带树型结构的字符串，去掉汉字后面的括号或-后面的字符串
        /// </summary>
        /// <param name="str1"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMenuFormatedStr(string str1)
        {
            // Only a trailing "(" or "-" triggers the cut, and the cut is at the first occurrence.
            // "A(b)(" gives "A", and "Menu(x)" is returned unchanged.
            if (str1.EndsWith("("))
                return str1.Substring(0, str1.IndexOf("("));
            else if (str1.EndsWith("-"))
                return str1.Substring(0, str1.IndexOf("-"));
            else
                return str1;
        }

        /// <summary>
        /// 判断字符串是不是Email地址
        /// </summary>
        /// <param name="str_Email"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEmail(string str_Email)
        {
            string reg = @"^\s*[\w+-]+(\.[\w+-]+)*@([\w-]+\.)+\w+\s*$";
            Regex objRegex = new Regex(reg);
            return objRegex.IsMatch(str_Email);
        }

        /// <summary>
        /// 判断字符串是不是IP地址
        /// </summary>
        /// <param name="IP"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsIP(string IP)
        {
            string reg = @"([01]?\d?\d|2[0-4]\d|25[0-5])";
            return System.Text.RegularExpressions.Regex.IsMatch(IP, "^" + reg + @"\." + reg + @"\." + reg + @"\." + reg + "$");
        }

        /// <summary>
        /// 网址
        /// </summary>
        /// <param name="str_url"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsUrl(string str_url)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(str_url, @"[a-zA-z]+://[^\s]*");
        }

        #region 数据库合法性

        /// <summary>
        /// 验证数据库名称
        /// </summary>
        /// <param name="str_Value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOk_数据库名称(string str_Value)
        {
            // The pattern is anchored, so the whole string must hold only letters, digits or
            // underscores, one of them a letter or underscore. For example, "1a" passes, "a-b" does not.
            string demo = "^[0-9_a-zA-Z]*[_a-zA-Z][0-9_a-zA-Z]*$";
            return System.Text.RegularExpressions.Regex.IsMatch(str_Value, demo);
        }

        /// <summary>
        /// 验证数据库备份路径格式
        /// </summary>
        /// <param name="str_Value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOk_数据库备份路径(string str_Value)
        {
            // The path needs a drive letter, a colon and exactly one slash or backslash (\x5c),
            // then at least one more character, and it must end in ".bak". "C:\db\x.bak" passes
            // and "C:x.bak" fails.
            string demo = @"^[a-zA-Z]:[/\x5c]{1}[\w|/|\x5c][\w/\x5c]*\.bak$";
            return System.Text.RegularExpressions.Regex.IsMatch(str_Value, demo);
        }

        #endregion
    }
}
