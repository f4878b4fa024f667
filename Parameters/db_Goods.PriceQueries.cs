/*
 * Runs ad hoc queries and supplies the price-management list and a barcode search condition.
 * HQGoodsLoad wraps a join of 商品基础档案 and 商品的分类 as the derived table goods, so callers filter and
 * sort on its aliased columns.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品资料：售价管理、默认进价管理的查询
    /// </summary>
    public partial class db_Goods
    {
        /// <summary>
        /// 执行给定的查询语句
        /// </summary>
        public DataSet SelectBySql(string sql)
        {
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 售价管理的商品价格列表：where 为以 " where" 开头的条件(可带 order by)，
        /// 列名 goods.类型(分类编号)、goods.商品名(品名)、售价(零售价)、参考售价1~3、商品特价、折扣、是否修改(0)
        /// </summary>
        public DataSet HQGoodsLoad(string where)
        {
            // The left join keeps products without a category, with 分类 null, and '0' as 是否修改 marks
            // every row unmodified. where follows the alias goods directly, so it must begin with
            // a space.
            string sql = "select * from (select g.商品ID, g.分类编号 as 类型, t.名称 as 分类, g.品名 as 商品名, g.品名, g.规格, g.单位,"
                + " g.零售价 as 售价, g.参考售价 as 参考售价1, g.参考价2 as 参考售价2, g.参考价3 as 参考售价3, g.特价 as 商品特价,"
                + " g.商品折扣 as 折扣, g.最低限价, g.普通限价, g.是否特价商品, g.默认进价, g.品牌, g.拼音码, g.条码, g.商家编码, g.商品备注,"
                + " g.已停用, '0' as 是否修改"
                + " from 商品基础档案 g left join 商品的分类 t on t.分类编号 = g.分类编号) goods" + where;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按条码查询的条件(不带 and)：条码或商家编码包含所输入的编码
        /// </summary>
        public static string Get条码条件(string str_条码)
        {
            // null becomes empty and single quotes are doubled, so " 69'1 " gives (条码 like
            // '%69''1%' or 商家编码 like '%69''1%'); empty input gives '%%' on both.
            string s = (str_条码 ?? "").Trim().Replace("'", "''");
            return "(条码 like '%" + s + "%' or 商家编码 like '%" + s + "%')";
        }
    }
}
