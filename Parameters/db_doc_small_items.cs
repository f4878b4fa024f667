/*
 * Data access for doc_small_items, which holds short named entries grouped by 类别 and ordered by
 * 序号. Writes go through SqlBuilder and dbFunction.ExecuteSQL. Reads find rows by MainID, by a free
 * condition or by category.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 小资料数据库类
    /// </summary>
    public class db_doc_small_items : base_db
    {
        public db_doc_small_items()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_doc_small_items obj1)
        {
            // MainID is not written on insert; Update uses it only to find the row.
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("doc_small_items");
            sqlB.AddField("类别", obj1.类别);
            sqlB.AddField("名称", obj1.名称);
            sqlB.AddField("序号", obj1.序号);
            sqlB.AddField("备注", obj1.备注);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_doc_small_items obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("doc_small_items");
            sqlB.AddField("类别", obj1.类别);
            sqlB.AddField("名称", obj1.名称);
            sqlB.AddField("序号", obj1.序号);
            sqlB.AddField("备注", obj1.备注);
            sqlB.SetUpdateWhere("MainID", obj1.MainID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_MainID)
        {
            string sql = "Delete From doc_small_items";
            int int_MainID;
            // TryParse leaves 0 for text that is not a number, so the statement then targets
            // MainID 0.
            int.TryParse(str_MainID, out int_MainID);
            sql += " Where MainID=" + int_MainID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "Select * From doc_small_items";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_MainID)
        {
            string sql = "Select * From doc_small_items";
            int int_MainID;
            // Text that is not a number becomes 0, so the lookup targets MainID 0.
            int.TryParse(str_MainID, out int_MainID);
            sql += " Where MainID=" + int_MainID;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string sql = "Select * From doc_small_items Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 按类别查找
        /// </summary>
        public DataSet SelectByClass(string className)
        {
            // Single quotes in the category are doubled so a name containing an apostrophe stays
            // one literal. Results come back in 序号 order.
            string sql = "Select * From doc_small_items Where 类别='" + className.Replace("'", "''") + "' Order By 序号";
            return dbFunction.GetDataSet(sql);
        }

    }
}
