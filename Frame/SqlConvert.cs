/*
 * Rewrites SQL text for the local database selected through global_Set, with AutoConvertSql as the
 * main entry point. It takes one of two paths. The Access path brackets words, reworks CASE
 * expressions starting from the last CASE and moving back, maps getdate() to now() and drops dbo
 * prefixes. The other path strips brackets, turns 【】 aliases into double-quoted names and unwraps
 * str(...) calls. For SQLite it then chains further string rewrites in a fixed order.
 * AutoConvert_多国语言 and AccessSql are separate entry points, and SqlExecuteCount is the only shared
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.SessionState;


namespace Frame
{
    public class SqlConvert
    {
        /// <summary>
        /// Shared by every caller in the process; AutoConvertSql adds one per call before
        /// converting anything, and nothing here resets it.
        /// </summary>
        public static int SqlExecuteCount = 0;

        /// <summary>
        /// 多国语言sql转换 添加【】中括号
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AutoConvert_多国语言(string sql)
        {
            //先替换 保留的 关键字，处理完 别名 后再还原
            sql = sql.Replace(" [value] AS", "#value_AS#");
            // The longer " [value] AS" form is replaced first so this shorter pattern cannot break
            // it up; both placeholders take in the surrounding spaces, which come back when they
            // are restored.
            sql = sql.Replace(" [value] ", "#value#");
            sql = sql.Replace("】", "#右括号#");
            sql = sql.Replace("【", "#左括号#");
            // Quotes and full-width brackets become placeholders while the alias pass runs, then
            // are put back at the end.
            sql = sql.Replace("'", "#单引号#");

            // Only lowercase whole-word "as" is collected, because the pattern has no IgnoreCase;
            // each match runs up to and includes one whitespace character. Example: "select a as
            // total from t" yields "as total ".
            MatchCollection mc = Regex.Matches(sql, @"(\bas\b\s*)([A-Za-z0-9_]+?)(\s)");
            // Used as a set, so each distinct match text is rewritten once even if it occurs
            // several times.
            Dictionary<string, string> sq = new Dictionary<string, string>();
            foreach (Match m in mc)
            {
                if (sq.ContainsKey(m.Value)) { continue; }
                sq.Add(m.Value, m.Value);
            }
            //别名 中的 关键字
            foreach (var item in sq.Keys)
            {
                // When the item already follows AS【, only a space and [ are inserted; the check on
                // the next line then fails and the one after it skips the regex pass for this
                // item.
                if (sql.Contains("AS【" + item)) { sql = sql.Replace("AS【" + item, "AS [【" + item); }
                if (sql.Contains("AS【" + item)) { continue; }
                if (sql.Contains("AS [【" + item)) { continue; }
                // Escape keeps the item literal; every occurrence starting at a word boundary gets
                // "AS [【" in front, and the item itself stays. Example: "as total " becomes "AS
                // [【as total ".
                sql = Regex.Replace(sql, @"\b" + Regex.Escape(item), "AS [【" + item);
            }
            //还原 保留的 关键字
            sql = sql.Replace("#value_AS#", " [value] AS");
            sql = sql.Replace("#value#", " [value] ");
            sql = sql.Replace("#单引号#", "'");
            sql = sql.Replace("#右括号#", "】");
            sql = sql.Replace("#左括号#", "【");
            return sql;
        }

        /// <summary>
        /// 自动转换sql 本地数据。
        /// 替换 getdate
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AutoConvertSql(String sql)
        {
            SqlExecuteCount++;

            // Both the flag and the type string must agree for the Access path; the flag set with
            // any other type falls to the else branch.
            if (global_Set.isAccessDatabase == true && global_Set.str_单机数据库类型 == "Access")
            {
                // The placeholder goes back to a call before bracketing, so it is treated like any
                // other word.
                sql = sql.Replace("#getdate#", "getdate()");
                // Wraps each run of word characters in [ ] when a character precedes it and that
                // character is not '['; at position 0 there is no preceding character, so the
                // match begins one letter later.
                string str = Regex.Replace(sql, @"(?<=[^\[])(\w+)", "[$1]");
                // CASE rewriting runs after bracketing, so it works on the bracketed text.
                sql = Frame.SqlConvert.AccessSql_多个Case(str);
                //【 一般是别名 】
                sql = Regex.Replace(sql, @"【(.*?)】", "[$1]");
                sql = Regex.Replace(sql, @"getdate\(\)", "now()", RegexOptions.IgnoreCase);
                // Bracketing turns "dbo.t" into "[dbo].[t]", and this removes the "[dbo]." prefix.
                sql = Regex.Replace(sql, @"\[dbo\]\.", "", RegexOptions.IgnoreCase);
            }
            else
            {
                // All square brackets go first, so the 【】 aliases end up as the only quoted names,
                // in double quotes.
                sql = Regex.Replace(sql, @"[\[\]]", "");
                //【 一般是别名 】
                sql = Regex.Replace(sql, @"【(.*?)】", "\"$1\"");
                // Runs for every non-Access engine, before the SQLite-only stage.
                sql = Frame.SqlConvert.SqlLite_去掉str函数(sql);
                if (global_Set.str_单机数据库类型 == "SQLite")
                {
                    sql = Frame.SqlConvert.SqlLite_函数转换by_sql(sql);
                }
            }
            return sql;
        }



        /// <summary>
        /// 转换sql
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static string AccessSql(string sql)
        {
            // Only the type string is checked here; unlike AutoConvertSql, isAccessDatabase is
            // ignored.
            if (global_Set.str_单机数据库类型 != "Access")
            {
                return sql;
            }
            string str = Regex.Replace(sql, @"#将字符串#\((?<str>.*?)\)", @"[$1]$2[$3]");
            str = Regex.Replace(str, @"(?<=[^\[])(\w+)", "[$1]");
            str = Regex.Replace(str, @"getdate\(\)", "now()", RegexOptions.IgnoreCase);
            return Frame.SqlConvert.AccessSql_多个Case(str);
        }

        #region 动态替换

        #region "AccessSql中第二种方法 <--Access本地--Case替换"

        /// <summary>
        /// Access函数替换 Case
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string AccessSql_多个Case(object s)
        {
            // The search upper-cases the text so any casing of CASE is found, and starts from the
            // end so later or inner expressions are handled before the ones before or around them.
            var indexStart = ((string)s).ToUpper().LastIndexOf(@"CASE");

            if (indexStart < 0)
            {
                return (string)s;
            }
            var replaceValueInFront = ((string)s).Substring(0, indexStart);
            var replaceString = ((string)s).Substring(indexStart);
            var replacedString = Frame.SqlConvert.AccessSql_Case(replaceString);
            // An unchanged tail is set aside and only the head is searched again; a changed tail
            // is joined back so the whole string is searched once more.
            if (replacedString == replaceString)
            {
                return Frame.SqlConvert.AccessSql_多个Case(replaceValueInFront) + replaceString;
            }

            return Frame.SqlConvert.AccessSql_多个Case(replaceValueInFront + replacedString);
        }

        /// <summary>
        /// Access函数替换 Case
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string AccessSql_Case(object s)
        {
            // A fresh evaluator per call, so the WHEN count and ELSE flag never carry over from
            // another string.
            var varr = new CaseEvaluator();
            varr.varr = string.Empty;
            varr.count = 0;
            varr.flag = false;
            // The pattern is case-sensitive and lazy, running from an uppercase CASE through WHEN
            // and ELSE to the nearest END; each whole match is passed once to Evaluate.
            Regex rex = new Regex(@"CASE\s+.+?\s+WHEN.+?ELSE.+?END");
            return rex.Replace((string)s, new MatchEvaluator(varr.Evaluate));
        }


        #region CaseClass
        /// <summary>
        /// Reads the named groups type, value, condition and true from each match and keeps the
        /// case operand, the WHEN count and whether ELSE was seen across calls on one instance.
        /// </summary>
        private sealed class CaseEvaluator
        {
            public string varr;
            public int count;
            public bool flag;

            public string Evaluate(Match m)
            {
                string condition = m.Groups["type"].Value.ToLower();
                if (condition == "case")
                {
                    varr = m.Groups["value"].Value;
                    // An empty operand gives just "case ", without a second space.
                    return "case " + (varr == "" ? "" : varr + " ");
                }
                if (condition == "when")
                {
                    // The first WHEN gives condition THEN result with nothing in front; later ones
                    // get the fixed prefix in arr[0] and repeat the stored operand. Example: with
                    // operand x, a second WHEN y THEN 2 yields that prefix plus "x y THEN 2".
                    if (count == 0)
                    {
                        count++;
                        return m.Groups["condition"].Value + " THEN " + m.Groups["true"].Value;
                    }
                    count++;
                    string[] arr = new string[5];
                    arr[0] = "卡卡卡";
                    arr[1] = varr == "" ? "" : varr + " ";
                    arr[2] = m.Groups["condition"].Value;
                    arr[3] = " THEN ";
                    arr[4] = m.Groups["true"].Value;
                    return string.Concat(arr);
                }
                if (condition == "else")
                {
                    flag = true;
                    return " THEN " + m.Groups["true"].Value;
                }
                // Any other type closes parentheses: count of them after an ELSE, one more
                // without. Example: two WHENs plus ELSE give "))", two WHENs alone give ")))".
                if (flag)
                {
                    return new string(')', count);
                }
                return ")" + new string(')', count);
            }
        }
        #endregion CaseClass end
        #endregion "AccessSql中第二种方法 <--Access本地--Case替换"
        /// <summary>
        /// SQLlite 函数方法转换
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        private static string SqlLite_函数转换by_sql(object sql)
        {
            // Each SQLite rewrite takes the previous result, and the object variable is cast back
            // to string at every step.
            sql = Regex.Replace(sql as string, "smalldatetime", "datetime", RegexOptions.IgnoreCase);
            //替换 top
            sql = SqlLite_top_to_limit(sql);
            //替换 年月日 函数
            sql = SqlLite_年月日函数转换(sql);
            //替换 left to substr
            sql = Left_to_substr(sql);
            // Each getdate() becomes a " #getdate#" placeholder with a leading space.
            sql = Regex.Replace(sql as string, @"getdate\(\)", " #getdate#", RegexOptions.IgnoreCase);
            return sql as string;
        }


        /// <summary>
        /// 替换 top 和 判定为 [value] as 别名 最完整分析给了匹配 
        /// </summary>
        /// <param name="str_Old"></param>
        /// <returns></returns>
        private static string SqlLite_top_to_limit(object str_Old)
        {
            // The position-based pass runs first, and its result is then matched against the
            // select…from pattern, with each match handed to CorrectString.
            str_Old = Replace_Top_to_limit_by_Location(str_Old);
            return Regex.Replace(str_Old as string
                , @"
                            (select .*?)                id_01
                            \s*
                            (top\s+(\d+)\s+(|percent)|distinct)               id_11
                            \s*
                            (?<asing>.*?)                                     id_21
                            \s+
                            from                                              id_31
                            \s+
                            (                                                 id_41--↓↓↓
                               (?<quotation><([a-zA-Z_0-9〖〗\[\]]+[\.｜。～%]+[a-zA-Z_0-9〖〗\[\]]+[\.｜。～%]+[a-zA-Z_0-9〖〗\[\]]+
                                ([\s,_]*(order|out|id|group|order\s+by|left\s+outer\s+join|left\s+join))?.*?)>)
                            |(?<tablename>[a-zA-Z0-9\._\~%｜。]+)                             id_51
                            )
                            \s*                                               id_61
                             (\s+(?<asname>[a-zA-Z0-9_\-\[\]]+))?                                  id_71
                             (\s*(?<where>where.*?))?$                        id_81--删除 order by 1 top 100 语句 的 order by 部分
                    ", new MatchEvaluator(CorrectString)
                , RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }



        #region SqlLite_top_to_limit--替换 top 和 判定为 [value] as 别名


        /// <summary>
        /// 最终方法 替换 top 和 判定为 [value] as 别名 最完整分析给了匹配 
        /// </summary>
        /// <param name="str_Old"></param>
        /// <returns></returns>
        private static string Replace_Top_to_limit_by_Location(object str_Old)
        {
            string str = str_Old as string;
            // Only lowercase " top " with a space on both sides is handled; the method calls
            // itself until none is left.
            if (!str.Contains(" top "))
            {
                return str;
            }
            int intTop = str.IndexOf(" top ");
            // v runs from the first "select" followed by whitespace and at least one more
            // character to the end of the prefix; it is empty when the prefix is only "select".
            var v = Regex.Match(str.Substring(0, intTop), @"(select\s+.+?)$", RegexOptions.IgnoreCase).Value;
            // Removes v and the whitespace before it from the prefix; v goes into the pattern as
            // it is, without escaping.
            str = Regex.Replace(str.Substring(0, intTop), @"\s*" + v, "", RegexOptions.IgnoreCase) + str.Substring(intTop, str.Length - intTop);
            intTop = str.IndexOf(" top ");
            // The left part keeps " top " plus the two characters after it; fewer than seven
            // characters from the start of " top " to the end makes Substring throw.
            var leftstr = str.Substring(0, intTop + 7);
            string topwebstr = str.Substring(intTop + 7, str.Length - intTop - 7);
            // Example: "select top 10 a from t" gives an empty v, so the result is "select#获取一行#
            // 10 a from t", and the recursive call finds no " top ".
            str = leftstr.Replace(" top ", "#获取一行#" + v + " ") + topwebstr;
            return Replace_Top_to_limit_by_Location(str);
        }
        #region --手动替换方法


        /// <summary>
        /// 替换 top 和 判定为 [value] as 别名 最完整分析给了匹配 
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        private static string CorrectString(object match)
        {
            string leftrightStr;
            string timeStr;
            leftrightStr = ((Match)match).Value;
            // Only the first 【…】 span in the match is used. Example: with 【D】 present, "x +
            // [value] as" becomes "x  as[【D】]".
            timeStr = Regex.Match(leftrightStr, @"【.*?】", RegexOptions.IgnoreCase).Value;
            leftrightStr = Regex.Replace(leftrightStr, @"\+\s+\[value\]\s+as", " as[" + timeStr + "]", RegexOptions.IgnoreCase);
            // Removes ± followed by a single digit in 【】.
            leftrightStr = Regex.Replace(leftrightStr, @"±【\d】", "", RegexOptions.IgnoreCase);
            return leftrightStr;
        }
        #endregion

        #endregion

        #region "存储过程-年月日函数转换"
        /// <summary>
        /// SQLlite 年月日函数转换
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string SqlLite_年月日函数转换(Object s)
        {               
            // The capture is lazy and stops at the first ')', and no word boundary is needed
            // before the name. Example: "year(d)" becomes "strftime('%Y',d)".
            s = Regex.Replace(s as string, @"year\((.+?)\)", @"strftime('%Y',$1)", RegexOptions.IgnoreCase);
            s = Regex.Replace(s as string, @"month\((.+?)\)", @"strftime('%m',$1)", RegexOptions.IgnoreCase);
            s = Regex.Replace(s as string, @"day\((.+?)\)", @"strftime('%d',$1)", RegexOptions.IgnoreCase);
            return s as string;
        }
        #endregion
        #region "转换substr"
        /// <summary>
        /// Left to substr 
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private static string Left_to_substr(Object s)
        {
            // Each left(a,b) match, ending at the first ')', is passed to Left_to_substr_once.
            return Regex.Replace(s as string
                , @"left\((.+?),(.+?)\)"
                , new MatchEvaluator(Left_to_substr_once)
                , RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }
        private static string Left_to_substr_once(object match)
        {
            // The left( call itself stays; only " getdate()" inside it and each +'+'+ sequence are
            // changed.
            string leftrightStr = ((Match)match).Value;
            leftrightStr = Regex.Replace(leftrightStr, @" getdate\(\)", " #getdate#", RegexOptions.IgnoreCase);
            return leftrightStr = Regex.Replace(leftrightStr, @"\+'\+'\+", "+#'+'#+");
        }
        #endregion
        #region "转换 getSql 中加入的一堆函数 去掉str 来保持 Access 能直接利用"
        private static string SqlLite_去掉str函数(Object s)
        {
            // The outer pattern ignores case and allows spaces before '('. The inner one in
            // SqlLite_去掉str函数_Once does the same, so a call like "STR (x,5)" keeps its first
            // argument.
            return Regex.Replace(s as string, @"\bstr\s*\((.+?),(.+?)\)", new MatchEvaluator(SqlLite_去掉str函数_Once)
                , RegexOptions.IgnoreCase | RegexOptions.Compiled);
        }

        private static string SqlLite_去掉str函数_Once(object match)
        {
            // Same shape as the outer pattern but without \b; group 1 is the first argument up to
            // the first comma. Example: "str(price,10)" returns "price".
            string pattern = @"str\s*\((.+?),(.+?)\)";
            string leftrightStr = ((Match)match).Value;
            Regex rex = new Regex(pattern, RegexOptions.IgnoreCase);
            Match m;
            m = rex.Match(leftrightStr);
            if (m.Success)
            {
                return m.Result("$1");
            }
            else
            {
                // With no inner match, the matched text is replaced by an empty string.
                return "";
            }
        }
        #endregion

        #endregion
    }
}
