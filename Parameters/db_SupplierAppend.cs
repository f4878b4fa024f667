/*
 * Inserts, updates, deletes and selects T_SupplierAppend rows keyed by 信息ID. SqlBuilder produces
 * the INSERT and UPDATE text from an o_SupplierAppend, while the delete and select methods write
 * their SQL directly, and everything runs through dbFunction. Numeric IDs are parsed before use,
 * and the condition query takes caller text as it is.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 供应商附加信息数据库类
    /// </summary>
    public class db_SupplierAppend : base_db
    {
        public db_SupplierAppend()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_SupplierAppend obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("T_SupplierAppend");
            // 信息ID is not added, so the new row's key does not come from obj1.
            sqlB.AddField("供应商ID", obj1.供应商ID);
            sqlB.AddField("名称", obj1.名称);
            sqlB.AddField("信息", obj1.信息);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_SupplierAppend obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("T_SupplierAppend");
            sqlB.AddField("供应商ID", obj1.供应商ID);
            sqlB.AddField("名称", obj1.名称);
            sqlB.AddField("信息", obj1.信息);
            // Only the row with obj1.信息ID changes, and all three fields are overwritten on it,
            // 供应商ID included.
            sqlB.SetUpdateWhere("信息ID", obj1.信息ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_信息ID)
        {
            string sql = "Delete From T_SupplierAppend";
            int int_信息ID;
            // A null or non-numeric ID parses to 0, so the statement becomes "Where 信息ID=0" rather
            // than throwing.
            int.TryParse(str_信息ID, out int_信息ID);
            sql += " Where 信息ID=" + int_信息ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "Select * From T_SupplierAppend";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_信息ID)
        {
            string sql = "Select * From T_SupplierAppend";
            int int_信息ID;
            // Same parsing as Delete: bad input looks up 信息ID 0.
            int.TryParse(str_信息ID, out int_信息ID);
            sql += " Where 信息ID=" + int_信息ID;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // WHERE is already written here, so cond must be a full non-empty condition such as
            // 供应商ID=5, not one that starts with AND.
            string sql = "Select * From T_SupplierAppend Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

    }
}
