using System.Data;
using System.Reflection;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// The query builder's named parameters (Frm_FinanceRecord's trees): a parameter is read from the view
    /// [参数_name] of the account set (Schema.sql) and handed back as the row object or list the caller passes.
    /// </summary>
    public partial class MagicQuery
    {
        /// <summary>
        /// The parameter's rows mapped into obj: an os_X list is filled through its Mapping(DataSet), an o_X row object
        /// through its Mapping(DataRow) from the first row; null when there is no row.
        /// </summary>
        public object GetParameterValue(object obj, string str_参数名)
        {
            DataSet ds = Query(null, str_参数名);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            MethodInfo mapSet = obj.GetType().GetMethod("Mapping", new[] { typeof(DataSet) });
            if (mapSet != null)
            {
                object ok = mapSet.Invoke(obj, new object[] { ds });
                return ok is bool && !(bool)ok ? null : obj;
            }
            obj.GetType().GetMethod("Mapping", new[] { typeof(DataRow) }).Invoke(obj, new object[] { ds.Tables[0].Rows[0] });
            return obj;
        }

        /// <summary>The rows of the named parameter (the view [参数_name]).</summary>
        public DataSet Query(base_db db, string str_参数名)
        {
            return base_db.dbFunction.GetDataSet("select * from [参数_" + str_参数名.Replace("]", "") + "]");
        }
    }
}
