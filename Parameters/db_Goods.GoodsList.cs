/*
 * Queries the Goods list and switches products in 商品基础档案 on or off in bulk. GetAllData reads the
 * Goods view with caller-supplied clauses, and Goods_Disable checks every ID before writing.
 */
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品资料列表(Frm_Goods)的查询、停用
    /// </summary>
    public partial class db_Goods
    {
        /// <summary>
        /// 商品列表：视图 Goods 中按条件(含 WHERE/ORDER BY)的商品，top 为 " TOP n " 或空
        /// </summary>
        public DataSet GetAllData(string cond, string top)
        {
            // top must carry its own spaces or be empty, and cond supplies its own WHERE or ORDER
            // BY. For example, " TOP 100 " and "WHERE 已停用=0" give SELECT  TOP 100  * FROM Goods
            // WHERE 已停用=0.
            string sql = "SELECT " + top + " * FROM Goods " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 商品的ID(id)与品名(name)；cond 为空时全部
        /// </summary>
        public DataSet query_商品(string cond)
        {
            string sql = "SELECT 商品ID AS id, 品名 AS name FROM 商品基础档案";
            // null or empty cond returns every product.
            if (!string.IsNullOrEmpty(cond))
            {
                sql += " WHERE " + cond;
            }
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 停用(is停用 true)或启用逗号分隔的商品ID
        /// </summary>
        public bool Goods_Disable(string 商品IDs, bool is停用)
        {
            // Every item must parse as an integer, so "12,a" returns false and nothing is updated;
            // the untrimmed string then forms the IN list.
            foreach (string id in 商品IDs.Split(','))
            {
                int int_商品ID;
                if (!int.TryParse(id.Trim(), out int_商品ID))
                {
                    return false;
                }
            }
            string sql = "update 商品基础档案 set 已停用=" + (is停用 ? 1 : 0) + " where 商品ID in (" + 商品IDs + ")";
            return dbFunction.ExecuteSQL(sql);
        }
    }
}
