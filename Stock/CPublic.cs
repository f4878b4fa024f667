/*
 * Holds stock-module helpers: a test for numeric text, and a generic loader that runs one SQL
 * statement and fills an object-set type by calling its Mapping(DataSet) method through
 * reflection.
 */
using System.Data;
using Frame.Database;

namespace Stock
{
    /// <summary>
    /// 数字判断;按整句SQL取对象集(os_X,用它的Mapping(DataSet))
    /// </summary>
    internal static class CPublic
    {
        /// <summary>
        /// 文字是否是数
        /// </summary>
        internal static bool IsNumeric(string s)
        {
            decimal d;
            // Null or unparsable text gives false.
            return decimal.TryParse(s, out d);
        }

        /// <summary>
        /// 按整句SQL取对象集;没有记录时返回null
        /// </summary>
        internal static T GetObjectFromSql<T>(string strSql) where T : class, new()
        {
            DataSet ds = ((DBConnect)base_db.dbFunction).GetDataSet(strSql);
            T os = new T();
            // T must have a public Mapping(DataSet) method returning bool; if it does not,
            // GetMethod yields null and the Invoke call throws.
            object ok = typeof(T).GetMethod("Mapping", new[] { typeof(DataSet) }).Invoke(os, new object[] { ds });
            // A false Mapping result becomes null.
            return (bool)ok ? os : null;
        }
    }
}
