/*
 * Thin helpers for the split/merge stock windows: tolerant integer parsing, the negative-stock
 * setting, a goods lookup and the two change-ticket queries, which both pass their row limit
 * through Get_Top.
 */
using System.Data;
using Parameters;

namespace Common
{
    /// <summary>
    /// 库存窗口共用的小函数(拆分合并窗口调用)：数字转换、负库存开关、取商品、取转换票及其明细
    /// </summary>
    public static class CmStockPublic
    {
        /// <summary>
        /// 文字转整数，不是整数时为0
        /// </summary>
        public static int s_ToInt(string str)
        {
            int i;
            // Surrounding spaces are ignored; null, empty or non-integer text gives 0.
            return int.TryParse((str ?? "").Trim(), out i) ? i : 0;
        }

        /// <summary>
        /// 系统设置：是否允许产生负库存
        /// </summary>
        public static bool s_AllowNegativeStock()
        {
            return Frame.global_Set.Allow产生负库存;
        }

        /// <summary>
        /// 按商品ID取商品，没有时为null
        /// </summary>
        public static object GetGoodByID(string str_商品ID)
        {
            return biz_Goods.Query_oByID(str_商品ID);
        }

        /// <summary>
        /// 转换票(拆分、合并)列表；strTop为"top n"或空(全部)
        /// </summary>
        public static DataSet GetDataFromDB(db_Piao_Change db, string strWhere, string strTop)
        {
            return db.SelectPiao_票信息(strWhere, Get_Top(strTop));
        }

        /// <summary>
        /// 转换票的转换前(changetype=1)、转换后(changetype=2)明细
        /// </summary>
        public static DataSet GetDetailDataFromDB(db_Piao_Change db, string strWhere, string strTop)
        {
            return db.SelectZhang_转换明细(strWhere, Get_Top(strTop));
        }

        /// <summary>
        /// "top 100" 取出行数；空时取全部
        /// </summary>
        private static string Get_Top(string strTop)
        {
            string str = (strTop ?? "").Trim();
            // The prefix test ignores case, so 'TOP 20' and 'top 20' both give '20'; text after
            // the prefix is passed on unchecked.
            if (str.ToLower().StartsWith("top"))
            {
                str = str.Substring(3).Trim();
            }
            // No limit becomes int.MaxValue as text, so an empty limit still reaches the queries
            // as a row count.
            return str == "" ? int.MaxValue.ToString() : str;
        }
    }
}
