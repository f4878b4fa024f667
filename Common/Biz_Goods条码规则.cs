/*
 * Builds and reads the automatic product barcode rule, a five-part '|'-separated text in the
 * global settings: two flags, the fixed text, a date format and the serial digit count. Every
 * reader splits the rule through get_规则. A barcode is the prefix from get_前缀 followed by the
 * zero-padded serial. getTodaySqlWhere lists today's matching codes, and get_数字 recovers the
 * serial from a code.
 */
using System;

namespace Common
{
    /// <summary>
    /// 商品条码规则：系统设置里定的自动条码（固定文字 + 日期 + 流水号），存在 global_Set.str_商品条码生成规则，
    /// 形如 "固定数字或字母|前缀是否日期|固定文字|日期规则|数字位数"，例如 "True|True|SP|yyMMdd|4" 今天给出 SP2612130001。
    /// </summary>
    public static class Biz_Goods条码规则
    {
        /// <summary>连锁总部发的条码前后各加的通配符</summary>
        public const string 通配符 = "*";

        public static string create_商品条码规则(string str_日期规则, string str_固定文字, string str_数字位数, bool is_前缀是否日期, bool is_固定数字或字母)
        {
            // The flags render as True or False, which is what get_前缀 compares against. '|' is
            // removed from the fixed text so it cannot add a sixth part, and nulls become empty.
            return is_固定数字或字母 + "|" + is_前缀是否日期 + "|" + (str_固定文字 ?? "").Replace("|", "") + "|" + (str_日期规则 ?? "") + "|" + (str_数字位数 ?? "");
        }

        /// <summary>
        /// 当前规则的各项，按 HashTable_Parameter 的键（系统设置显示它们）
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> get_商品规则各项()
        {
            string[] a = get_规则(get_商品规则());
            System.Collections.Generic.Dictionary<string, string> rule = new System.Collections.Generic.Dictionary<string, string>();
            rule[Parameters.HashTable_Parameter.商品条码_固定数字或字母] = a[0];
            rule[Parameters.HashTable_Parameter.商品条码_前缀是否日期] = a[1];
            rule[Parameters.HashTable_Parameter.商品条码_固定文字] = a[2];
            rule[Parameters.HashTable_Parameter.商品条码_日期规则] = a[3];
            rule[Parameters.HashTable_Parameter.商品条码_数字位数] = a[4];
            rule[Parameters.HashTable_Parameter.商品条码_自动生成] = Frame.global_Set.is_商品条码生成.ToString();
            return rule;
        }

        public static string get_商品规则()
        {
            return Frame.global_Set.str_商品条码生成规则 ?? "";
        }

        // 规则的五项；没有规则时：不加固定文字、不加日期、4位流水号
        static string[] get_规则(string str_规则)
        {
            string[] a = (str_规则 ?? "").Split('|');
            // Any other part count gives no prefix and four digits, including the one-part result
            // of an empty rule.
            if (a.Length != 5) return new string[] { "False", "False", "", "yyMMdd", "4" };
            return a;
        }

        static int get_数字位数(string str_规则)
        {
            int i;
            // A non-numeric count gives 0, which makes get_条码 return empty for every serial.
            return int.TryParse(get_规则(str_规则)[4], out i) ? i : 0;
        }

        /// <summary>条码里流水号前面的部分（固定文字、今天的日期）</summary>
        public static string get_前缀(string str_规则)
        {
            string[] a = get_规则(str_规则);
            string s = "";
            if (a[0] == true.ToString()) s += a[2];
            if (a[1] == true.ToString()) s += DateTime.Today.ToString(a[3]);
            return s;
        }

        /// <summary>第 int_流水号 个条码；流水号超出位数时为空</summary>
        public static string get_条码(string str_规则, int int_流水号)
        {
            int i位数 = get_数字位数(str_规则);
            if (i位数 <= 0 || int_流水号 < 0 || !is验证数字位数(int_流水号, str_规则)) return "";
            // With four digits, serial 37 becomes 0037; serial 10000 fails the length check above
            // and gives empty.
            return get_前缀(str_规则) + int_流水号.ToString().PadLeft(i位数, '0');
        }

        /// <summary>条码里的流水号（去掉前缀和通配符）</summary>
        public static string get_数字(string str_条码, string str_规则)
        {
            // Only the outer '*' are trimmed. A prefix that does not match stays in, and parsing
            // drops leading zeros, so 0037 gives 37; text that is not an int gives "0".
            string s = (str_条码 ?? "").Trim(通配符[0]);
            string str_前缀 = get_前缀(str_规则);
            if (s.StartsWith(str_前缀)) s = s.Substring(str_前缀.Length);
            int i;
            return int.TryParse(s, out i) ? i.ToString() : "0";
        }

        public static bool is验证数字位数(int int_流水号, string str_规则)
        {
            return int_流水号.ToString().Length <= get_数字位数(str_规则);
        }

        /// <summary>今天按规则发过的条码，最大的在前</summary>
        public static string getTodaySqlWhere(string str_规则)
        {
            string str_前缀 = get_前缀(str_规则).Replace("'", "''");
            // Every match has the same length and a zero-padded serial, so descending text order
            // is numeric order and the first row carries the highest serial.
            return "(条码 LIKE '" + str_前缀 + "%' OR 条码 LIKE '" + 通配符 + str_前缀 + "%') AND len(replace(条码,'" + 通配符 + "',''))=" + (str_前缀.Length + get_数字位数(str_规则)) + " ORDER BY replace(条码,'" + 通配符 + "','') DESC";
        }
    }
}
