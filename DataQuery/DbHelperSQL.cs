using System.Data;
using Frame.Database;

namespace DataQuery
{
    /// <summary>
    /// A query of the report's own SQL on the account set's database (the expense curves' grid pages).
    /// </summary>
    public static class DbHelperSQL
    {
        /// <summary>The data class to query with when the report has none of its own.</summary>
        public static base_db GetDefaultDb()
        {
            return new base_db();
        }

        /// <summary>The rows of sql; null when there is none (DBConnect.GetDataSet).</summary>
        public static DataSet QueryCustom(base_db db, string sql)
        {
            return base_db.dbFunction.GetDataSet(sql);
        }

        /// <summary>The rows of sql as DBConnect.GetDataSet(sql, strTableName, SpaceIsNull) reads them.</summary>
        public static DataSet QueryCustom(base_db db, string sql, string strTableName, bool SpaceIsNull)
        {
            return base_db.dbFunction.GetDataSet(sql, strTableName, SpaceIsNull);
        }
    }

    /// <summary>Values that may be empty read as numbers.</summary>
    public static class NvlHelper
    {
        /// <summary>The text as a number; 0 when it is empty or no number.</summary>
        public static decimal ToDecimal(string s)
        {
            decimal d;
            return decimal.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0;
        }
    }
}
