/*
 * Reads sales tickets for the receipt query, and prints or rates them. PiaoManage looks a ticket
 * up by number or by ID, and writes back only its 评价 column. Print_Piao holds one ticket number,
 * looks the ticket up through PiaoManage and passes its ID to the sales-slip printer. MsgParam
 * supplies the user token and the prompt texts.
 */
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 销售票的读取和保存(小票查询的打印、评价)
    /// </summary>
    internal static class PiaoManage
    {
        /// <summary>按票号(前面可带用户令牌)取销售票;没有时为null</summary>
        public static o_Piao_Out Get_Piao(string str_票号)
        {
            // The first 用户令牌.Length characters are cut off, so callers pass the token followed by
            // the ticket number, as Printing does. A shorter string throws.
            string str = str_票号.Substring(MsgParam.用户令牌.Length);
            // Single quotes are doubled because the number sits inside an SQL string literal.
            return biz_Piao_Out.Query_oByCond("票号='" + str.Replace("'", "''") + "'");
        }

        /// <summary>按销售票ID取销售票;没有时为null</summary>
        public static o_Piao_Out Get_PiaoByID(string str_销售票ID)
        {
            return biz_Piao_Out.Query_oByID(str_销售票ID);
        }

        /// <summary>保存销售票的评价</summary>
        public static bool Set_Piao(o_Piao_Out piao, string str_用户令牌)
        {
            return biz_Piao_Out.Modify(piao, "评价");
        }
    }

    /// <summary>
    /// 小票查询的提示文字和用户令牌(单机时无令牌)
    /// </summary>
    internal static class MsgParam
    {
        public const string 用户令牌 = "";
        public const string 系统提示 = "系统提示";
        public const string 查询无打印 = "没有找到要打印的销售票";
        public const string 作废票不能打印 = "作废的销售票不能打印";
    }

    /// <summary>
    /// 打印一张销售票(按票号)
    /// </summary>
    internal class Print_Piao
    {
        private readonly string _str_票号;

        public Print_Piao(string str_票号)
        {
            _str_票号 = str_票号;
        }

        /// <summary>以给定的样式打印(销售单)</summary>
        public void Printing(string str_样式)
        {
            // A ticket that is not found prints nothing, and no message is shown here.
            o_Piao_Out piao = PiaoManage.Get_Piao(MsgParam.用户令牌 + _str_票号);
            if (piao != null)
            {
                Common.ToPrint.print_销售单(piao.销售票ID, str_样式);
            }
        }
    }

    /// <summary>
    /// 查询条件文字的整理
    /// </summary>
    internal static partial class ConvertE
    {
        /// <summary>拼音码、编码的查询文字:大写</summary>
        public static string ToSearchStr(string str)
        {
            // A null input becomes an empty string, and ToUpper uses the current culture.
            return (str ?? "").ToUpper();
        }
    }
}
