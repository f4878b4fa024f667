/*
 * Holds table, view and column names plus two small SQL builders used when composing print
 * queries. The single-machine and network constants resolve to the same names, so either one can
 * be used, and the order detail names refer to views. The helpers return SQL text fragments for
 * splicing into statements, not values.
 */
namespace Common
{
    /// <summary>
    /// 打印用的表名、列名和SQL片段(单机版与网络版同一数据库结构)
    /// </summary>
    public static class RightModeDefaSql
    {
        /// <summary>采购订单表</summary>
        public const string tbPiaoInOrder = "t_Piao_In_Order";
        /// <summary>采购订单表(网络版)</summary>
        public const string tb_AlleLix_PiaoIn_Order = "t_Piao_In_Order";
        /// <summary>采购订单明细(带订单的仓库、有效性，见 Schema.sql)</summary>
        public const string tbPiaoInOrderDetail = "v_采购订单明细";
        /// <summary>采购订单明细(网络版)</summary>
        public const string tb_AlleLix_PiaoIn_Order_Detail = "v_采购订单明细";
        /// <summary>采购订单ID列</summary>
        public const string PiaoInOrderID = "订单票ID";

        /// <summary>销售订单表</summary>
        public const string tbPiaoOutOrder = "订单票表";
        /// <summary>销售订单表(网络版)</summary>
        public const string tb_AlleLix_PiaoOut_Order = "订单票表";
        /// <summary>销售订单明细(带订单的仓库、有效性，见 Schema.sql)</summary>
        public const string tbPiaoOutOrderDetail = "v_销售订单明细";
        /// <summary>销售订单ID列</summary>
        public const string PiaoOutOrderID = "订单票ID";

        /// <summary>调库票表</summary>
        public const string tbPiaoTo = "T_Piao_To";
        /// <summary>调库明细(带商品名称，见 Schema.sql)</summary>
        public const string tb_AlleLix_PiaoToDetail = "v_调库明细";
        /// <summary>调库票ID列</summary>
        public const string PiaoToID = "调库票ID";
        /// <summary>调库单的打印模板</summary>
        public const string printType_pr调库打印 = "调库单";

        /// <summary>仓库ID列</summary>
        public const string LibID = "仓库ID";
        /// <summary>有效性列(订单作废时为"作废")</summary>
        public const string state_有效性 = "有效性";
        /// <summary>有效</summary>
        public const string state_有效 = "有效";

        /// <summary>
        /// 取左边n个字符的SQL表达式
        /// </summary>
        public static string left(string str_列, int n)
        {
            // Builds text only: left("票号", 4) gives left(票号,4), with the column inserted unquoted.
            return "left(" + str_列 + "," + n.ToString() + ")";
        }

        /// <summary>
        /// 去掉两边空格后的SQL文字常量
        /// </summary>
        public static string deblanking(string str_值)
        {
            // Null becomes '', spaces are trimmed and single quotes are doubled, so " a'b " gives
            // 'a''b'.
            return "'" + (str_值 ?? "").Trim().Replace("'", "''") + "'";
        }
    }
}
