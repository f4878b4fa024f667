/*
 * Builds SQL text for the db_PriceChange table and runs it through the dbFunction member,
 * returning a bool for writes and a DataSet for reads. Insert and Update fill a new SqlBuilder per
 * call in a fixed order: table name first, then field and value pairs, then the update key if
 * there is one, and only then the finished SQL string. Delete, SelectAll and SelectByID
 * concatenate SQL directly, and parse any ID to an integer first. The condition queries append
 * caller text to a fixed select. No state is kept between calls.
 */
using System;
using Frame.Database;
using System.Data.SqlClient;
using Frame;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品价格异动表(db_PriceChange)
    /// </summary>
    public class db_PriceChange : base_db
    {

        #region 需要自己添加的方法
        /// <summary>
        /// 按条件取出相关的数据
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet Select_cond(string cond)
        {
            // cond is appended directly after the table name with no separator, so it must start
            // with whitespace. For example, " where 商品ID=5" gives "select * from db_PriceChange
            // where 商品ID=5", and an empty string returns every row.
            string sql = "select * from db_PriceChange" + cond;

            return dbFunction.GetDataSet(sql);
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public db_PriceChange()
            : base()
        {
        }

        #region 商品价格异动表(db_PriceChange) 中的基本方法：插入2；修改2；删除1；查询（全部）；查询（ID）；查询（条件）

        /// <summary>
        /// 插入(Insert方法)，如果成功返回true，否则返回false
        /// </summary>
        /// <param name="obj1">商品价格异动表(db_PriceChange)实体类</param>
        /// <returns>操作是否成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Insert(o_PriceChange obj1)
        {
            SqlBuilder sqlb = new SqlBuilder();

            sqlb.SetTableName("db_PriceChange");

            // The same nine columns are added here, in the overload below and in the full Update.
            // 调价记录ID is never sent on insert, so the key value never comes from obj1.
            sqlb.AddField("商品ID",obj1.商品ID);

            sqlb.AddField("操作员",obj1.操作员);

            sqlb.AddField("日期",obj1.日期);

            sqlb.AddField("时间",obj1.时间);

            sqlb.AddField("当时金额",obj1.当时金额);

            sqlb.AddField("当时数量",obj1.当时数量);

            sqlb.AddField("调前进价",obj1.调前进价);

            sqlb.AddField("调后进价",obj1.调后进价);

            sqlb.AddField("备注",obj1.备注);

            string sql = sqlb.GetSql_Insert();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 插入(Insert方法)，如果成功返回true，否则返回false
        /// </summary>
        /// <param name="obj1">商品价格异动表(db_PriceChange)实体类</param>
        /// <param name="autoID">添加后自动生成的ID</param>
        /// <returns>操作是否成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Insert(o_PriceChange obj1, ref int autoID)
        {
            SqlBuilder sqlb = new SqlBuilder();

            sqlb.SetTableName("db_PriceChange");

            sqlb.AddField("商品ID",obj1.商品ID);

            sqlb.AddField("操作员",obj1.操作员);

            sqlb.AddField("日期",obj1.日期);

            sqlb.AddField("时间",obj1.时间);

            sqlb.AddField("当时金额",obj1.当时金额);

            sqlb.AddField("当时数量",obj1.当时数量);

            sqlb.AddField("调前进价",obj1.调前进价);

            sqlb.AddField("调后进价",obj1.调后进价);

            sqlb.AddField("备注",obj1.备注);

            string sql = sqlb.GetSql_Insert();

            // autoID is passed by reference to the ExecuteSQL overload, which receives it to hand
            // back the ID generated for the new row. The returned bool still reports success.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        /// <summary>
        /// 完整修改(Update方法)，如果成功返回true，否则返回false
        /// </summary>
        /// <param name="obj1">商品价格异动表(db_PriceChange)实体类</param>
        /// <returns>操作是否成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Update(o_PriceChange obj1)
        {
            SqlBuilder sqlb = new SqlBuilder();

            sqlb.SetTableName("db_PriceChange");

            sqlb.AddField("商品ID",obj1.商品ID);

            sqlb.AddField("操作员",obj1.操作员);

            sqlb.AddField("日期",obj1.日期);

            sqlb.AddField("时间",obj1.时间);

            sqlb.AddField("当时金额",obj1.当时金额);

            sqlb.AddField("当时数量",obj1.当时数量);

            sqlb.AddField("调前进价",obj1.调前进价);

            sqlb.AddField("调后进价",obj1.调后进价);

            sqlb.AddField("备注",obj1.备注);

            // All nine columns are overwritten from obj1, so unset properties replace stored
            // values. The key is set after the fields and before GetSql_Update, which limits the
            // change to the row whose 调价记录ID matches obj1.
            sqlb.SetUpdateWhere("调价记录ID",obj1.调价记录ID);
            string sql = sqlb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 部分修改(Update方法)，如果成功返回true，否则返回false
        /// </summary>
        /// <param name="obj1">商品价格异动表(db_PriceChange)实体类</param>
        /// <param name="fieldList">字段列表</param>
        /// <returns>操作是否成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Update(o_PriceChange obj1, string fieldList)
        {
            SqlBuilder sqlb = new SqlBuilder();
            sqlb.SetTableName("db_PriceChange");

            // fieldList is a comma-separated list of names, each trimmed. For example, "操作员, 备注"
            // yields two entries, each used both as the column name and as the name passed to
            // Frame.CommonX.ReturnPropertyResult to fetch the value from obj1.
            string[] fieldArray = fieldList.Split(',');
            for (int i = 0; i < fieldArray.Length; i++)
            {
                if (!sqlb.AddField(fieldArray[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fieldArray[i].Trim())))
                {
                    // If AddField returns false for any name, the method returns false at once,
                    // before any SQL is built or run. Fields already added are dropped along with
                    // the builder.
                    return false;
                }
            }
            // The key is applied after the chosen fields, as in the full Update, so only the
            // listed columns of that one row change.
            sqlb.SetUpdateWhere("调价记录ID",obj1.调价记录ID);
            string sql = sqlb.GetSql_Update();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除(Delete方法)，如果成功返回true，否则返回false 
        /// </summary>
        /// <param name="str_调价记录ID">调价记录ID</param>
        /// <returns>操作是否成功</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Delete(string str_调价记录ID)
        {
            string sql;

            int id;
            // A non-numeric ID returns false without touching the database, so only a parsed
            // integer ever reaches the SQL text. int.TryParse accepts surrounding whitespace, so "
            // 12 " becomes 12, while "12abc" is rejected.
            if (!int.TryParse(str_调价记录ID, out id))
            {
                return false;
            }

            // For example, "7" gives "delete from db_PriceChange where 调价记录ID=7".
            sql = "delete from db_PriceChange where 调价记录ID=" + id.ToString();

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 从商品价格异动表(db_PriceChange)中取出全部数据方法(Select方法)
        /// </summary>
        /// <returns>数据集DataSet</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet SelectAll()
        {
            string sql;

            sql = "select * from db_PriceChange";
            
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 检索某一条记录，根据属性字段调价记录ID 
        /// </summary>
        /// <param name="str_调价记录ID">调价记录ID</param>
        /// <returns>数据集DataSet</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet SelectByID(string str_调价记录ID)
        {
            string sql = "select * from db_PriceChange";

            int id;
            // An unparsable ID becomes the literal NULL, giving "where 调价记录ID=NULL". Under
            // standard SQL null comparison this matches no rows, so the caller gets an empty
            // result rather than a failed call.
            string idText = int.TryParse(str_调价记录ID, out id) ? id.ToString() : "NULL";

            sql = sql + " where 调价记录ID=" + idText;

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 根据指定条件取出商品价格异动表(db_PriceChange)中记录，构成数据集返回
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DataSet SelectByCond(string cond)
        {
            // This behaves the same as Select_cond, and cond must likewise begin with whitespace.
            string sql = "select * from db_PriceChange" + cond;
            return dbFunction.GetDataSet(sql);
        }
        #endregion
    }
}
