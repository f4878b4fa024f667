/*
 * Reads and writes rows of the UsedInfo table, where each record is found by the pair of columns
 * 日期 and 模块名称. The Insert and Update methods put the three columns into a SqlBuilder and pass the
 * SQL it builds to dbFunction. Delete and the select methods build their SQL text directly.
 * Update, Delete and SelectByID all find a row by the same two-column pair, so both key values
 * must match the stored ones exactly.
 */
using System;
using Frame.Database;
using System.Windows.Forms;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 使用情况
    /// </summary>
    public class db_UsedInfo : base_db
    {
        public db_UsedInfo() : base() 
        {
        }
        #region 数据创建
        /// <summary>
        /// 插入
        /// </summary>
        /// <returns></returns>
        public bool Insert(o_UsedInfo obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("UsedInfo");
            sb.AddField("日期", obj1.日期);
            sb.AddField("模块名称", obj1.模块名称);
            sb.AddField("频率", obj1.频率);
            string sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }
        
        /// <summary>
        /// 插入，返回自增ID
        /// </summary>
        /// <returns></returns>
        public bool Insert(o_UsedInfo obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("UsedInfo");
            sb.AddField("日期", obj1.日期);
            sb.AddField("模块名称", obj1.模块名称);
            sb.AddField("频率", obj1.频率);
            string sql = sb.GetSql_Insert();
            // This builds the same statement as the plain Insert, but passes autoID by reference
            // so this overload of ExecuteSQL can set it.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        
        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns></returns>
        public bool Update(o_UsedInfo obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("UsedInfo");
            sb.AddField("日期", obj1.日期);
            sb.AddField("模块名称", obj1.模块名称);
            sb.AddField("频率", obj1.频率);
            // The key columns are both set fields and the where pair, so the row found by its
            // current 日期 and 模块名称 keeps those values; this overload never changes a key.
            sb.SetUpdateWhere("日期", obj1.日期);
            sb.SetUpdateWhere("模块名称", obj1.模块名称);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 根据指定字段列修改数据
        /// </summary>
        /// <returns></returns>
        public bool Update(o_UsedInfo obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("UsedInfo");
            // Names are split on commas and trimmed, so "频率, 模块名称" gives two fields, and each
            // value is read from the property of obj1 with that name.
            string[] fields = fieldList.Split(',');
            for (int i = 0; i < fields.Length; i++)
            {
                // If AddField rejects any name, the method returns false before any SQL runs, and
                // the row stays as it was.
                if (!sb.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim()))) { return false; }
            }
            sb.SetUpdateWhere("日期", obj1.日期);
            sb.SetUpdateWhere("模块名称", obj1.模块名称);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion 数据创建

        #region 删除
        /// <summary>
        /// 删除数据库记录
        /// </summary>
        /// <returns></returns>
        public bool Delete(string str_日期, string str_模块名称)
        {
            string sql = "delete from UsedInfo";

            // Null arguments become empty strings, and each single quote is doubled so it stays
            // inside the literal; for example, a'b is written as 'a''b'.
            sql = sql + " where (" + "日期" + " = '" + (str_日期 ?? "").Replace("'", "''") +  "' and " + "模块名称" + " = '" + (str_模块名称 ?? "").Replace("'", "''") + "')";
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion 删除

        #region 查询
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string sql = "select * from UsedInfo";
            // Rows come back sorted by 日期, oldest first under the default ascending order.
            sql = sql + " " + "order by " + "日期";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据主键列查询指定一条记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectByID(string str_日期, string str_模块名称)
        {
            string sql = "select * from UsedInfo";
            sql = sql + " where (" + "日期" + " = '" + (str_日期 ?? "").Replace("'", "''") + "' and " + "模块名称" + " = '" + (str_模块名称 ?? "").Replace("'", "''") + "')";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据指定条件查询多条记录
        /// </summary>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is added verbatim after one space, so the caller writes the whole where or
            // order by clause; an empty string returns every row.
            string sql = "select * from UsedInfo" + " " + cond;
            return dbFunction.GetDataSet(sql);
        }
       
        /// <summary>
        /// 查询使用最小日期
        /// </summary>
        /// <returns></returns>
        public string Select_最小日期()
        {
            // Returns the earliest 日期 stored in UsedInfo, read back as text.
            string sql = "select min(日期) from UsedInfo";
            return dbFunction.GetStringValue(sql, false);
        }
        #endregion 查询

    }
}
