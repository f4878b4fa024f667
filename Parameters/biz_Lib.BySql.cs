/*
 * Runs a caller-supplied SQL statement and turns the rows into warehouse objects, either by full
 * row mapping or from the _ID_/_Value_ pair; GetOneBySql takes the first of them.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class biz_Lib
    {
        /// <summary>
        /// 按整句SQL取仓库(视图o_Lib的_ID_/_Value_是仓库ID/仓库名称);没有时返回null
        /// </summary>
        public static os_Lib GetList(string strSql)
        {
            DataSet ds = base_db.dbFunction.GetDataSet(strSql);
            // A null data set, no table or no rows all give null, so callers never receive an
            // empty os_Lib.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            DataTable dt = ds.Tables[0];
            os_Lib os = new os_Lib();
            os.objs = new o_Lib[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                o_Lib o = new o_Lib();
                if (dt.Columns.Contains("仓库ID"))
                {
                    o.Mapping(dt.Rows[i]);
                }
                else
                {
                    // Without a 仓库ID column the result must have _ID_, because reading a missing
                    // column through the DataRow indexer throws; _Value_ is optional and defaults
                    // to an empty string.
                    o.仓库ID = Frame.DataType.int_from_obj(dt.Rows[i]["_ID_"]);
                    o.仓库名称 = dt.Columns.Contains("_Value_") ? dt.Rows[i]["_Value_"].ToString() : "";
                }
                os.objs[i] = o;
            }
            return os;
        }

        /// <summary>
        /// 按整句SQL取一个仓库;没有时返回null
        /// </summary>
        public static o_Lib GetOneBySql(string strSql)
        {
            os_Lib os = GetList(strSql);
            return os == null ? null : os.objs[0];
        }
    }
}
