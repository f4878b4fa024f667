/*
 * Pulls one field out of multi-line key=value text with a regular expression.
 */
using System.Text.RegularExpressions;

namespace WeiXinZhiFu
{
    /// <summary>
    /// 从微信返回结果的打印文本（WxPayData.ToPrintStr，每行 key=value）里取出字段。
    /// </summary>
    public class RegexUntil
    {
        /// <summary>
        /// 错误代码描述 err_code_des 的值；没有则为空串。
        /// </summary>
        public string GetErr_Code_Des(string printStr)
        {
            // (?m) makes ^ and $ match at each line, so only a line beginning with err_code_des=
            // counts, and the first such line wins.
            Match m = Regex.Match(printStr, @"(?m)^err_code_des=(.*)$");
            // Trim removes the \r that .* keeps from CRLF line endings.
            return m.Success ? m.Groups[1].Value.Trim() : "";
        }
    }
}
