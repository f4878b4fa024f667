/*
 * Converts an amount into uppercase Chinese money text for printing. It builds the integer part
 * digit by digit from the three tables, then appends 元 followed by 角 and 分, or by 整.
 */
using System;

namespace Common
{
    /// <summary>
    /// 打印用的字符串格式
    /// </summary>
    public static class PrintString
    {
        static readonly string[] 数字 = { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
        static readonly string[] 节单位 = { "", "万", "亿", "万" };
        static readonly string[] 位单位 = { "", "拾", "佰", "仟" };

        /// <summary>
        /// 金额的中文大写，如 1234.50 为"壹仟贰佰叁拾肆元伍角整"，1000001 为"壹佰万零壹元整"；
        /// is显示零为真时角分都写出，如"壹仟贰佰叁拾肆元伍角零分"
        /// </summary>
        public static string funFormartMoney(decimal money, bool is显示零)
        {
            string sign = money < 0 ? "负" : "";
            // Rounds half away from zero to cents, so 1.005 becomes 1.01. The sign is taken before
            // rounding and written as 负.
            money = Math.Round(Math.Abs(money), 2, MidpointRounding.AwayFromZero);
            string digits = Math.Truncate(money).ToString("0");
            int cents = (int)((money - Math.Truncate(money)) * 100);
            int jiao = cents / 10, fen = cents % 10;

            string s = "";
            bool zero = false, groupHasValue = false;
            for (int i = 0; i < digits.Length; i++)
            {
                // p is the digit's place counted from the right. In 1234, the 1 has p = 3 and
                // takes 仟 from 位单位[3].
                int p = digits.Length - 1 - i;
                int d = digits[i] - '0';
                if (d == 0)
                {
                    zero = true;
                }
                else
                {
                    // Runs of zeros collapse into one 零 before the next nonzero digit, and leading
                    // zeros add nothing. For example, 1005 becomes 壹仟零伍.
                    if (zero && s != "") s += "零";
                    zero = false;
                    s += 数字[d] + 位单位[p % 4];
                    groupHasValue = true;
                }
                // At each group boundary (p = 4, 8, 12) the 万 or 亿 unit is added only if that
                // group had a nonzero digit. So 100000000 gives 壹亿, not 壹亿万.
                if (p % 4 == 0 && p > 0 && groupHasValue)
                {
                    s += 节单位[(p / 4) % 4];
                    groupHasValue = false;
                }
            }

            if (is显示零)
            {
                return sign + (s == "" ? "零" : s) + "元" + 数字[jiao] + "角" + 数字[fen] + "分";
            }
            if (cents == 0)
            {
                return sign + (s == "" ? "零" : s) + "元整";
            }
            string result = s == "" ? "" : s + "元";
            if (jiao > 0)
            {
                result += 数字[jiao] + "角";
            }
            else if (s != "")
            {
                // When there are yuan but no 角, a 零 marks the gap before the 分, so 10.05 gives
                // 壹拾元零伍分. Below one yuan, 0.05 gives just 伍分.
                result += "零";
            }
            result += fen > 0 ? 数字[fen] + "分" : "整";
            return sign + result;
        }
    }
}
