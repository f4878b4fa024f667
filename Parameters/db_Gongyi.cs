/*
 * Inserts and updates GongYi rows (工艺名称, 分类, 备注, 是否停用) keyed by 工艺ID, building statements with
 * SqlBuilder and executing them on the inherited dbFunction. Delete and the template queries are
 * declared in db_Gongyi.Templates.cs.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 加工工艺数据库类
    /// </summary>
    public partial class db_Gongyi : base_db
    {
        public db_Gongyi()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Gongyi obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("GongYi");
            sqlB.AddField("工艺名称", obj1.工艺名称);
            sqlB.AddField("分类", obj1.分类);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("是否停用", obj1.是否停用);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Gongyi obj1, ref int autoID)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("GongYi");
            sqlB.AddField("工艺名称", obj1.工艺名称);
            sqlB.AddField("分类", obj1.分类);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("是否停用", obj1.是否停用);
            string sql = sqlB.GetSql_Insert();
            // The ref ExecuteSQL overload returns the key generated for the new row through
            // autoID.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_Gongyi obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("GongYi");
            sqlB.AddField("工艺名称", obj1.工艺名称);
            sqlB.AddField("分类", obj1.分类);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("是否停用", obj1.是否停用);
            // 工艺ID only selects the row; it is not among the fields written.
            sqlB.SetUpdateWhere("工艺ID", obj1.工艺ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_Gongyi obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("GongYi");
            // fieldList names obj1 properties, so "备注,是否停用" writes only those two columns. Any
            // name AddField rejects returns false before SQL runs.
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("工艺ID", obj1.工艺ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

    }
}
