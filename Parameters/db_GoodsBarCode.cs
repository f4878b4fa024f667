/*
 * Adds one row to 商品条码 linking a product's 商品ID to a barcode; each call writes exactly one barcode
 * row.
 */
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 商品的多条码 (表 商品条码: 一个商品的每个条码一行)
    /// </summary>
    public class db_GoodsBarCode : base_db
    {
        public bool Insert条码(o_Goods oGoods, string str_条码)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("商品条码");
            sqlBuilder.AddField("商品ID", oGoods.商品ID);
            sqlBuilder.AddField("条码", str_条码);
            return dbFunction.ExecuteSQL(sqlBuilder.GetSql_Insert());
        }
    }
}
