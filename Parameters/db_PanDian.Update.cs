/*
 * Writes all eight data columns of one PanDian row, matched on 盘点ID, from an o_PanDian object.
 * Every column is overwritten, so the caller must pass an object whose unchanged fields still hold
 * their current values. 盘点ID itself is only used in the where clause and is never written.
 */
using Frame.Database;

namespace Parameters
{
    public partial class db_PanDian
    {
        /// <summary>
        /// 通过主键更新盘点(分批盘点关窗时存差异数量、差异金额;全部批修正库存后存完成日期、盘点结束)
        /// </summary>
        public bool Update(o_PanDian obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("PanDian");
            sb.AddField("开始日期", obj1.开始日期);
            sb.AddField("完成日期", obj1.完成日期);
            sb.AddField("差异数量", obj1.差异数量);
            sb.AddField("差异金额", obj1.差异金额);
            sb.AddField("盘点结束", obj1.盘点结束);
            sb.AddField("备注", obj1.备注);
            sb.AddField("区分批号", obj1.区分批号);
            sb.AddField("区分供应商", obj1.区分供应商);
            sb.SetUpdateWhere("盘点ID", obj1.盘点ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }
    }
}
