/*
 * Reads and writes rows of 顾客类型表, which hold a type name and 折扣, through the inherited dbFunction.
 * Insert and Update build their statements with SqlBuilder, while Delete and the selects
 * concatenate SQL text. Every method returns the dbFunction result unchanged.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 顾客类型数据库类
    /// </summary>
    public class db_CustomerType : base_db
    {
        public db_CustomerType()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_CustomerType obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("顾客类型表");
            sqlB.AddField("类型名称", obj1.类型名称);
            sqlB.AddField("折扣", obj1.折扣);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_CustomerType obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("顾客类型表");
            sqlB.AddField("类型名称", obj1.类型名称);
            sqlB.AddField("折扣", obj1.折扣);
            // 顾客类型ID only goes into the WHERE clause, so it selects the row and is never itself
            // changed.
            sqlB.SetUpdateWhere("顾客类型ID", obj1.顾客类型ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_顾客类型ID)
        {
            string sql = "Delete From 顾客类型表";
            int int_顾客类型ID;
            // The parse result is ignored, so text such as "x" leaves the ID at 0 and the delete
            // still runs as Where 顾客类型ID=0.
            int.TryParse(str_顾客类型ID, out int_顾客类型ID);
            sql += " Where 顾客类型ID=" + int_顾客类型ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "Select * From 顾客类型表";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_顾客类型ID)
        {
            string sql = "Select * From 顾客类型表";
            int int_顾客类型ID;
            // As in Delete, unparsable input queries ID 0 instead of returning early.
            int.TryParse(str_顾客类型ID, out int_顾客类型ID);
            sql += " Where 顾客类型ID=" + int_顾客类型ID;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is pasted after Where exactly as given, so the caller writes the whole
            // condition.
            string sql = "Select * From 顾客类型表 Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
