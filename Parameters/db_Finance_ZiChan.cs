/*
 * Provides CRUD for Finance_ZiChan rows keyed by 资产分类ID, plus an in-place balance change. Inserts
 * and updates are built with SqlBuilder and run on the inherited dbFunction, while deletes and
 * selects concatenate SQL text. Update_资产金额 lets the database add to the stored 金额 rather than
 * writing back a value read earlier.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 资产分类数据库类
    /// </summary>
    public partial class db_Finance_ZiChan : base_db
    {
        public db_Finance_ZiChan()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Finance_ZiChan obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("Finance_ZiChan");
            sqlB.AddField("资产类别", obj1.资产类别);
            sqlB.AddField("名称", obj1.名称);
            sqlB.AddField("金额", obj1.金额);
            sqlB.AddField("图片编号", obj1.图片编号);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("停用", obj1.停用);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_Finance_ZiChan obj1, ref int autoID)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("Finance_ZiChan");
            sqlB.AddField("资产类别", obj1.资产类别);
            sqlB.AddField("名称", obj1.名称);
            sqlB.AddField("金额", obj1.金额);
            sqlB.AddField("图片编号", obj1.图片编号);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("停用", obj1.停用);
            string sql = sqlB.GetSql_Insert();
            // This ExecuteSQL overload takes autoID by ref, so the caller receives the key of the
            // new row.
            return dbFunction.ExecuteSQL(sql, ref autoID);
        }

        /// <summary>
        /// 修改记录,成功返回true
        /// </summary>
        public bool Update(o_Finance_ZiChan obj1)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("Finance_ZiChan");
            sqlB.AddField("资产类别", obj1.资产类别);
            sqlB.AddField("名称", obj1.名称);
            sqlB.AddField("金额", obj1.金额);
            sqlB.AddField("图片编号", obj1.图片编号);
            sqlB.AddField("备注", obj1.备注);
            sqlB.AddField("停用", obj1.停用);
            // 资产分类ID is only the WHERE key; all six fields above are overwritten from obj1.
            sqlB.SetUpdateWhere("资产分类ID", obj1.资产分类ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 修改指定字段(逗号分隔),成功返回true
        /// </summary>
        public bool Update(o_Finance_ZiChan obj1, string fieldList)
        {
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("Finance_ZiChan");
            // Each comma-separated name is trimmed and its value is read from obj1, so "名称, 金额"
            // updates just those two columns. A name that AddField rejects returns false, and no
            // SQL runs.
            string[] listArr = fieldList.Split(',');
            for (int i = 0; i < listArr.Length; i++)
            {
                if (!sqlB.AddField(listArr[i].Trim(), CommonX.ReturnPropertyResult(obj1, listArr[i].Trim()))) return false;
            }
            sqlB.SetUpdateWhere("资产分类ID", obj1.资产分类ID);
            string sql = sqlB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 删除记录,成功返回true
        /// </summary>
        public bool Delete(string str_资产分类ID)
        {
            string sql = "Delete From Finance_ZiChan";
            int int_资产分类ID;
            // The parse result is ignored, so unparsable text leaves the ID at 0 and the delete
            // still runs against 资产分类ID=0.
            int.TryParse(str_资产分类ID, out int_资产分类ID);
            sql += " Where 资产分类ID=" + int_资产分类ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public DataSet SelectAll()
        {
            string sql = "Select * From Finance_ZiChan";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据ID查找
        /// </summary>
        public DataSet SelectByID(string str_资产分类ID)
        {
            string sql = "Select * From Finance_ZiChan";
            int int_资产分类ID;
            int.TryParse(str_资产分类ID, out int_资产分类ID);
            // As in Delete, bad input queries ID 0.
            sql += " Where 资产分类ID=" + int_资产分类ID;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended verbatim after Where.
            string sql = "Select * From Finance_ZiChan Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 资产金额加上 str_金额(可为负数)
        /// </summary>
        public bool Update_资产金额(string str_金额, string str_资产分类ID)
        {
            // decimal.Parse uses the current culture and throws on non-numeric text, whereas a
            // failed ID parse falls back to 0.
            decimal deci_金额 = decimal.Parse(str_金额);
            int int_资产分类ID;
            int.TryParse(str_资产分类ID, out int_资产分类ID);
            // The amount is written with the invariant culture, so the SQL gets a dot separator;
            // -12.5 produces 金额 = 金额 + -12.5, which subtracts.
            string sql = "Update Finance_ZiChan Set 金额 = 金额 + " + deci_金额.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + " Where 资产分类ID=" + int_资产分类ID;
            return dbFunction.ExecuteSQL(sql);
        }
    }
}
