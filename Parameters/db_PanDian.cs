/*
 * Data access for the PanDian stocktaking header table through the shared dbFunction helper. Both
 * Insert overloads write the same eight columns through SqlBuilder and leave 盘点ID to the database;
 * the ref overload runs the insert through the ExecuteSQL overload that takes autoID by reference.
 * Delete and SelectByID accept the ID as text, parse it to an integer, and put only that integer
 * into the SQL. The Update overload in the other part of the class writes the same columns, keyed
 * on 盘点ID.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 盘点数据库类
    /// </summary>
    public partial class db_PanDian : base_db
    {
        public db_PanDian()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_PanDian obj1)
        {
            // The column list must stay in step with the ref overload below and with Update.
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("PanDian");
            sqlB.AddField("开始日期", obj1.开始日期);
            sqlB.AddField("完成日期", obj1.完成日期);
            sqlB.AddField("差异数量", obj1.差异数量);
            sqlB.AddField("差异金额", obj1.差异金额);
            sqlB.AddField("盘点结束", obj1.盘点结束);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("区分批号", obj1.区分批号);
            sqlB.AddField("区分供应商", obj1.区分供应商);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_PanDian obj1, ref int autoID)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("PanDian");
            sqlB.AddField("开始日期", obj1.开始日期);
            sqlB.AddField("完成日期", obj1.完成日期);
            sqlB.AddField("差异数量", obj1.差异数量);
            sqlB.AddField("差异金额", obj1.差异金额);
            sqlB.AddField("盘点结束", obj1.盘点结束);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("区分批号", obj1.区分批号);
            sqlB.AddField("区分供应商", obj1.区分供应商);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_盘点ID)
        {
            string sql = "Delete From PanDian";
            int int_盘点ID;
            // When parsing fails, int_盘点ID stays 0, so "12" gives Where 盘点ID=12 while "abc" or
            // null gives Where 盘点ID=0.
            int.TryParse(str_盘点ID, out int_盘点ID);
            sql += " Where 盘点ID=" + int_盘点ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_盘点ID)
        {
            string sql = "Select * From PanDian";
            int int_盘点ID;
            // Parses the ID the same way Delete does: text that is not a number becomes 盘点ID=0.
            int.TryParse(str_盘点ID, out int_盘点ID);
            sql += " Where 盘点ID=" + int_盘点ID;
            return dbFunction.GetDataSet(sql);
        }

    }
}
