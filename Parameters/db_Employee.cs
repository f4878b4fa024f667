/*
 * Maps o_Employee objects to the 员工 table and reads rows back as DataSets. The constructor sets
 * dbFunction, and every method depends on it, so it must run first. Insert and Update fill a
 * SqlBuilder with column/value pairs and pass the generated SQL to dbFunction.ExecuteSQL, which
 * returns a bool. Delete and the Select methods build SQL text by concatenation. They return
 * ExecuteSQL's bool or GetDataSet's DataSet. Rows are identified by 员工ID in Update, Delete and
 * SelectByID.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Parameters
{
    ///<summary>
    ///数据库操作：员工信息_db----类
    ///</summary>
    public partial class db_Employee :base_db
    {
        /// <summary>
        /// 构造函数 初始化数据库操作
        /// </summary>
        public db_Employee() 
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jcdhAtwzCls5J();
            // All later calls use dbFunction, so it is assigned once here from
            // global_Set.db_Connect, which is handed this instance.
            dbFunction = Frame.global_Set.db_Connect(this);
        }

        /// <summary>
        /// 插入数据库
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Insert(o_Employee obj1)
        {
            // The twelve fields added here are written; 员工ID is never added, so its value comes
            // from the database, not from obj1.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("员工");
            sqlBuilder.AddField("姓名",obj1.姓名);
            sqlBuilder.AddField("性别",obj1.性别);
            sqlBuilder.AddField("职务",obj1.职务);
            sqlBuilder.AddField("身份证号",obj1.身份证号);
            sqlBuilder.AddField("联系电话",obj1.联系电话);
            sqlBuilder.AddField("住址",obj1.住址);
            sqlBuilder.AddField("出生日期",obj1.出生日期);
            sqlBuilder.AddField("采购管理权",obj1.采购管理权);
            sqlBuilder.AddField("销售管理权",obj1.销售管理权);
            sqlBuilder.AddField("库存管理权",obj1.库存管理权);
            sqlBuilder.AddField("提成比例",obj1.提成比例);
            sqlBuilder.AddField("备注",obj1.备注);
            string sql = sqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 插入数据库,并返回ID
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Insert(o_Employee obj1, ref int autoID)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("员工");
            sqlBuilder.AddField("姓名",obj1.姓名);
            sqlBuilder.AddField("性别",obj1.性别);
            sqlBuilder.AddField("职务",obj1.职务);
            sqlBuilder.AddField("身份证号",obj1.身份证号);
            sqlBuilder.AddField("联系电话",obj1.联系电话);
            sqlBuilder.AddField("住址",obj1.住址);
            sqlBuilder.AddField("出生日期",obj1.出生日期);
            sqlBuilder.AddField("采购管理权",obj1.采购管理权);
            sqlBuilder.AddField("销售管理权",obj1.销售管理权);
            sqlBuilder.AddField("库存管理权",obj1.库存管理权);
            sqlBuilder.AddField("提成比例",obj1.提成比例);
            sqlBuilder.AddField("备注",obj1.备注);
            string sql = sqlBuilder.GetSql_Insert();
            // Identical to the plain Insert except that autoID is passed by ref to this ExecuteSQL
            // overload; this method itself never writes autoID.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 根据表字段ID更改数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Update(o_Employee obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("员工");
            sqlBuilder.AddField("姓名",obj1.姓名);
            sqlBuilder.AddField("性别",obj1.性别);
            sqlBuilder.AddField("职务",obj1.职务);
            sqlBuilder.AddField("身份证号",obj1.身份证号);
            sqlBuilder.AddField("联系电话",obj1.联系电话);
            sqlBuilder.AddField("住址",obj1.住址);
            sqlBuilder.AddField("出生日期",obj1.出生日期);
            sqlBuilder.AddField("采购管理权",obj1.采购管理权);
            sqlBuilder.AddField("销售管理权",obj1.销售管理权);
            sqlBuilder.AddField("库存管理权",obj1.库存管理权);
            sqlBuilder.AddField("提成比例",obj1.提成比例);
            sqlBuilder.AddField("备注",obj1.备注);
            // Every field listed above is overwritten, so properties left unset on obj1 replace
            // the stored values; only the row whose 员工ID matches obj1.员工ID is targeted.
            sqlBuilder.SetUpdateWhere("员工ID", obj1.员工ID);
            string sql = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据表字段ID,与修改内容更改数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Update(o_Employee obj1, string fieldList)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("员工");
            // Example: fieldList "姓名, 职务" splits into "姓名" and " 职务", and each name is trimmed
            // before use, so only those two columns are updated.
            string[] objFields = fieldList.Split(',');
            for (int i = 0; i < objFields.Length; i++)
            {
                // CommonX.ReturnPropertyResult reads the property of obj1 with the same name as
                // the column, so each field name must also be an o_Employee property name.
                if (sqlBuilder.AddField(objFields[i].Trim(), CommonX.ReturnPropertyResult(obj1,objFields[i].Trim())))
                {
                }
                else
                {
                    // Returning here means no SQL is ever run when one name is rejected, so a
                    // partial update cannot happen.
                    return false;//如果出现属性不匹配的情况,则不构造成功SQL语句
                }
            }
        sqlBuilder.SetUpdateWhere("员工ID", obj1.员工ID);
            string sql = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据ID号删除
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Delete(string str_员工ID)
        {
            int id_员工ID;
            // If parsing fails, id_员工ID stays 0. For example, "12" gives WHERE [员工ID] = 12, while
            // "abc" gives WHERE [员工ID] = 0.
            int.TryParse(str_员工ID, out id_员工ID);
            string sql = "DELETE ";
            sql += "FROM [员工] ";
            sql += "WHERE [员工ID] = " + id_员工ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询出所有
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet SelectAll()
        {
            string sql = "SELECT ";
            // Besides the business columns, this includes the Create_* and Update_* columns, which
            // Insert and Update never add, so any values in them are not set by this class.
            sql +="[员工].[员工ID]  " +
                 ",[员工].[姓名]  " +
                 ",[员工].[性别]  " +
                 ",[员工].[职务]  " +
                 ",[员工].[身份证号]  " +
                 ",[员工].[联系电话]  " +
                 ",[员工].[住址]  " +
                 ",[员工].[出生日期]  " +
                 ",[员工].[采购管理权]  " +
                 ",[员工].[销售管理权]  " +
                 ",[员工].[库存管理权]  " +
                 ",[员工].[提成比例]  " +
                 ",[员工].[备注]  " +
          ",[员工].[Create_MachineInfo]  " +
          ",[员工].[Create_ClientID]  " +
          ",[员工].[Create_LoginName]  " +
          ",[员工].[Create_DateTime]  " +
          ",[员工].[Update_MachineInfo]  " +
          ",[员工].[Update_ClientID]  " +
          ",[员工].[Update_LoginName]  " +
          ",[员工].[Update_DateTime]  ";
            // Only this query names the database and schema explicitly; the others use the bare
            // [员工] table name.
            sql += " FROM [GMS_DB].[dbo].[员工] ";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查询出数据
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet SelectByID(string str_员工ID)
        {
            int id_员工ID;
            // As in Delete, a non-numeric string becomes 0, so the query runs with WHERE [员工ID] =
            // 0.
            int.TryParse(str_员工ID, out id_员工ID);
            string sql = "SELECT * FROM [员工] ";
            sql += "WHERE [员工ID] = " + id_员工ID;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查询出数据
        /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet SelectByCond(string cond)
        {
            // cond is appended unchanged after Where, so it must be a complete predicate. For
            // example, [职务] = '经理' yields Select * From [员工] Where [职务] = '经理'.
            string sql = "Select * From [员工] Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 获得ID对应员工的销售处方与提成比例
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet query_Employee_ByID(int customerID)
        {
            // The int argument is compared with 员工ID, and only the three listed columns are
            // returned.
            string sql = "select 销售月达标处方, 销售处方, 提成比例 from 员工 where 员工ID=" + customerID;
            return dbFunction.GetDataSet(sql);
        }
    }
}
