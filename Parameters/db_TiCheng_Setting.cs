/*
 * Inserts, updates and looks up TiCheng_Setting rows keyed by 商品ID, using SqlBuilder for writes
 * and direct SQL text for reads, all run through dbFunction. Both Update overloads write to every
 * row with obj1's 商品ID, so that key identifies a product's setting.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 提成设置数据库类
    /// </summary>
    public partial class db_TiCheng_Setting : base_db
    {
        public db_TiCheng_Setting()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_TiCheng_Setting obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("TiCheng_Setting");
            // 商品ID comes from obj1, so the caller chooses the key.
            sqlB.AddField("商品ID", obj1.商品ID);
            sqlB.AddField("单品提成", obj1.单品提成);
            sqlB.AddField("百分比提成", obj1.百分比提成);
            sqlB.AddField("备注", obj1.备注);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_TiCheng_Setting obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("TiCheng_Setting");
            // 商品ID is used only in the WHERE and never set, so Update cannot move a setting to
            // another product.
            sqlB.AddField("单品提成", obj1.单品提成);
            sqlB.AddField("百分比提成", obj1.百分比提成);
            sqlB.AddField("备注", obj1.备注);
            sqlB.SetUpdateWhere("商品ID", obj1.商品ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_TiCheng_Setting obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("TiCheng_Setting");
            // Each comma-separated name is trimmed and its value read from obj1 by property name;
            // for example, "单品提成,备注" updates only those two columns, and the first name AddField
            // rejects returns false before any SQL runs.
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("商品ID", obj1.商品ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_商品ID)
        {
            string sql = "Select * From TiCheng_Setting";
            int int_商品ID;
            // A failed parse gives 0, so the query becomes "Where 商品ID=0".
            int.TryParse(str_商品ID, out int_商品ID);
            sql += " Where 商品ID=" + int_商品ID;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond must be a full condition, since WHERE is already written.
            string sql = "Select * From TiCheng_Setting Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
