/*
 * Reads and writes the rows of the table named by o_GongYi_Detail.TableName, each row tying a
 * 商品ID, a 数量, a 仓库ID and a 原料或产品 value to a 工艺ID, keyed by 工艺明细ID. The Insert and Update methods
 * fill a new SqlBuilder with the same five columns, then either run the SQL through the inherited
 * dbFunction or return it as text for the caller to run. The Delete and Select methods build their
 * SQL by joining the given IDs or condition text into the statement, then pass it to dbFunction.
 * The class keeps no state between calls: each method builds its own builder or string.
 */
using Frame.Database;
using System;
using System.Data;
namespace Parameters
{
    //数据 工艺规程原料或产成品 表，
    public partial class db_GongYi_Detail : base_db
    {
        public db_GongYi_Detail()
        {
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="obj1">数据</param>
        /// <returns>布尔，成败</returns>
        public bool Insert(o_GongYi_Detail obj1)
        {
            // 工艺明细ID is not among the added fields, so the insert never sets the key. The result
            // is whatever dbFunction.ExecuteSQL reports.
            SqlBuilder myBuilder = new SqlBuilder();

            myBuilder.SetTableName(o_GongYi_Detail.TableName);
            myBuilder.AddField("工艺ID", obj1.工艺ID);
            myBuilder.AddField("商品ID", obj1.商品ID);
            myBuilder.AddField("数量", obj1.数量);
            myBuilder.AddField("原料或产品", obj1.原料或产品);
            myBuilder.AddField("仓库ID", obj1.仓库ID);

            return dbFunction.ExecuteSQL(myBuilder.GetSql_Insert());
        }
        /// <summary>
        /// 新增 二
        /// </summary>
        /// <param name="obj1">数据</param>
        /// <returns>SQL语句</returns>
        public string GetSQL_Insert(o_GongYi_Detail obj1)
        {
            // This builds the same five-column insert as Insert but runs nothing, so the caller
            // decides when and with what the text is executed.
            SqlBuilder myBuilder = new SqlBuilder();
            myBuilder.SetTableName(o_GongYi_Detail.TableName);
            myBuilder.AddField("工艺ID", obj1.工艺ID);
            myBuilder.AddField("商品ID", obj1.商品ID);
            myBuilder.AddField("数量", obj1.数量);
            myBuilder.AddField("原料或产品", obj1.原料或产品);
            myBuilder.AddField("仓库ID", obj1.仓库ID);

            return myBuilder.GetSql_Insert();

        }
        /// <summary>
        /// 新增 返回主键ID
        /// </summary>
        /// <param name="obj1">数据</param>
        /// <param name="autoID">返回主键ID</param>
        /// <returns>布尔，成败</returns>
        public bool Insert(o_GongYi_Detail obj1, ref int autoID)
        {

            // autoID is passed straight to dbFunction.ExecuteSQL so that it can hand back the new
            // row's key.
            SqlBuilder myBuilder = new SqlBuilder();

            myBuilder.SetTableName(o_GongYi_Detail.TableName);
            myBuilder.AddField("工艺ID", obj1.工艺ID);
            myBuilder.AddField("商品ID", obj1.商品ID);
            myBuilder.AddField("数量", obj1.数量);
            myBuilder.AddField("原料或产品", obj1.原料或产品);
            myBuilder.AddField("仓库ID", obj1.仓库ID);

            string sql = myBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="obj1">数据</param>
        /// <returns>布尔，成败</returns>
        public bool Update(o_GongYi_Detail obj1)
        {
            // All five columns are always written, so any property of obj1 left unset overwrites
            // the stored value. Use the fieldList overload to change only some columns.
            SqlBuilder myBuilder = new SqlBuilder();
            myBuilder.SetTableName(o_GongYi_Detail.TableName);
            myBuilder.AddField("工艺ID", obj1.工艺ID);
            myBuilder.AddField("商品ID", obj1.商品ID);
            myBuilder.AddField("数量", obj1.数量);
            myBuilder.AddField("原料或产品", obj1.原料或产品);
            myBuilder.AddField("仓库ID", obj1.仓库ID);
            myBuilder.SetUpdateWhere("工艺明细ID", obj1.工艺明细ID);
            string strSql = myBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="obj1">数据</param>
        /// <returns>SQL语句</returns>
        public string GetSQL_Update(o_GongYi_Detail obj1)
        {
            // This builds the same full update as Update, filtered by 工艺明细ID, and returns it
            // without running it.
            SqlBuilder myBuilder = new SqlBuilder();
            myBuilder.SetTableName(o_GongYi_Detail.TableName);
            myBuilder.AddField("工艺ID", obj1.工艺ID);
            myBuilder.AddField("商品ID", obj1.商品ID);
            myBuilder.AddField("数量", obj1.数量);
            myBuilder.AddField("原料或产品", obj1.原料或产品);
            myBuilder.AddField("仓库ID", obj1.仓库ID);
            myBuilder.SetUpdateWhere("工艺明细ID", obj1.工艺明细ID);


            return myBuilder.GetSql_Update();

        }
        /// <summary>
        /// 修改记录，根据字段名指定修改
        /// </summary>
        /// <param name="obj1">数据</param>
        /// <param name="fieldList">字段名列表</param>
        /// <returns>布尔，成败</returns>
        public bool Update(o_GongYi_Detail obj1, string fieldList)
        {
            SqlBuilder myBuilder;
            myBuilder = new SqlBuilder();
            myBuilder.SetTableName(o_GongYi_Detail.TableName);
            // fieldList is comma-separated and each name is trimmed. For example, "数量, 仓库ID"
            // yields the names "数量" and "仓库ID", and each value is read from obj1 by that property
            // name.
            string[] arr = fieldList.Split(',');
            for (int i = 0; i < arr.Length; i++)
            {
                // If AddField rejects any name, the method returns false before any SQL is built
                // or run, so the row is left unchanged.
                if (!myBuilder.AddField(arr[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, arr[i].Trim())))
                    return false;
            }
            // The row is always chosen by 工艺明细ID, even when that name is absent from fieldList.
            myBuilder.SetUpdateWhere("工艺明细ID", obj1.工艺明细ID);
            string strSql = myBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="str_工艺明细ID">查询条件</param>
        /// <returns>布尔，成败</returns>
        public bool Delete(string str_工艺明细ID)
        {
            long n_工艺明细ID;
            // Text that does not parse as a long returns false without reaching the database. The
            // parsed number, not the raw text, goes into the SQL, so " 12" deletes row 12.
            if (!long.TryParse(str_工艺明细ID, out n_工艺明细ID))
                return false;
            string strSql = "";
            strSql = "delete from " + o_GongYi_Detail.TableName;
            strSql += " where 工艺明细ID=" + n_工艺明细ID;
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="str_工艺明细ID">查询条件</param>
        /// <returns>SQL语句</returns>
        public string GetSQL_Delete(string str_工艺明细ID)
        {
            // Unlike Delete, this method does not parse the text; it is placed into the where
            // clause exactly as passed.
            string strSql = "";
            strSql = "delete from " + o_GongYi_Detail.TableName;
            strSql += " where 工艺明细ID=" + str_工艺明细ID;
            return strSql;
        }

        /// <summary>
        /// 查找所有记录
        /// </summary>
        /// <returns>数据集</returns>
        public DataSet SelectAll()
        {
            string strSql = "";
            strSql = "select * ";
            // 行号 counts from 1 in 工艺明细ID order, so the smallest key gets 1 and the next gets 2,
            // whatever order the rows come back in.
            strSql += ",行号=row_number() over (order by 工艺明细ID) ";

            strSql += " from " + o_GongYi_Detail.TableName;
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 按关键字（主键ID）查找记录
        /// </summary>
        /// <param name="str_工艺明细ID">查询条件</param>
        /// <returns>数据集</returns>
        public DataSet SelectByID(string str_工艺明细ID)
        {
            // The ID text goes in unparsed. An ID that matches nothing gives an empty table.
            string strSql = "select * from " + o_GongYi_Detail.TableName;
            strSql += " where 工艺明细ID=" + str_工艺明细ID;
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 按条件查找记录
        /// </summary>
        /// <param name="cond">组合查询条件,（不需要where关键字）</param>
        /// <returns>数据集</returns>
        public DataSet SelectByCond(string cond)
        {
            // The statement always ends in " where " followed by cond, so cond must be a non-empty
            // condition.
            string strSql = "select * from " + o_GongYi_Detail.TableName + " where " + cond;
            return dbFunction.GetDataSet(strSql);
        }


        /// <summary>
        /// 查询工艺明细（含商品及单位信息）
        /// </summary>
        /// <param name="cond">组合查询条件,（不需要where关键字）</param>
        /// <returns>数据集</returns>
        public DataSet Select_明细(string cond)
        {
            // The left joins keep every detail row even when its goods or unit row is missing,
            // leaving those columns null. 用量名 is the fixed text '正常用量' on every row. cond may
            // refer to the aliases g, p and h.
            string strSql = @"select g.工艺明细ID as 工艺明细ID,g.数量 as 数量,p.商品代码 as 商品代码,p.商品名称 as 商品简称
,p.单位ID as 单位ID,h.单位名 as 单位名,'正常用量' as 用量名,g.原料或产品 as 原料或产品,g.工艺ID as 工艺ID
            from dbo.db_GongYi_Detail as g left join db_SP_ShangPin as p on g.商品ID=p.商品ID 
                left join dbo.db_SP_SP_ShangPin_UOM as h on h.单位ID=p.单位ID
                 where " + cond;
            return dbFunction.GetDataSet(strSql);

        }
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="str_工艺ID">查询条件</param>
        /// <returns>布尔，成败</returns>
        public bool DeleteBy工艺ID(string str_工艺ID)
        {
            // This parses the ID the same way as Delete, then removes every row of one 工艺ID at
            // once, raw materials and products alike.
            long n_工艺ID;
            if (!long.TryParse(str_工艺ID, out n_工艺ID))
                return false;
            string strSql = "";
            strSql = "delete from " + o_GongYi_Detail.TableName;
            strSql += " where 工艺ID=" + n_工艺ID;
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 查询此商品是否已经被应用过
        /// </summary>
        /// <remarks>The lines of this process whose goods another process uses too.</remarks>
        /// <param name="str_工艺ID">查询条件</param>
        /// <returns>数据集</returns>
        public DataSet Select_工艺明细重复(string str_工艺ID)
        {
            // The subquery collects the 商品ID values used by every other 工艺ID. For example, if
            // process 5 has goods 7 and 8 and process 6 has goods 8, passing 5 returns only the
            // line holding goods 8.
            string strSql = "select 工艺明细ID from " + o_GongYi_Detail.TableName + " where 工艺ID=" +
                str_工艺ID + " and 商品ID in (select 商品ID from " + o_GongYi_Detail.TableName + " where 工艺ID<>" + str_工艺ID + ")";
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="str_工艺ID">查询条件</param>
        /// <param name="str_原料或产品">原料或产品</param>
        /// <returns>布尔，成败</returns>
        public bool Delete_原料或产品By工艺ID(string str_工艺ID, string str_原料或产品)
        {
            string strSql = "";
            strSql = "delete from " + o_GongYi_Detail.TableName;
            strSql += " where 工艺ID=" + str_工艺ID;
            // 原料或产品 is quoted as a string literal, while 工艺ID goes in unquoted and unparsed. Only
            // the rows of that one 工艺ID with the matching side are deleted.
            strSql += " and 原料或产品='" + str_原料或产品 + "'";

            return dbFunction.ExecuteSQL(strSql);
        }


    }
}
