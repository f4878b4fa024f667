using System;
using System.Data;

namespace DataQuery
{
    /// <summary>
    /// A column's total (Sum_Column) under the names the expense register and the expense curves read.
    /// </summary>
    public static partial class DataTableFunction
    {
        /// <summary>The column's total.</summary>
        public static decimal ToDecimal2(this DataTable dt, string str_列名)
        {
            return Sum_Column(dt, str_列名);
        }

        /// <summary>The column's total.</summary>
        public static decimal GetDecimal(this DataTable dt, string str_列名)
        {
            return Sum_Column(dt, str_列名);
        }

        /// <summary>The column's total in the format; str_无行 when the table has no row.</summary>
        public static string ToString2(this DataTable dt, string str_列名, string str_格式, string str_无行)
        {
            return dt == null || dt.Rows.Count == 0 ? str_无行 : Sum_Column(dt, str_列名).ToString(str_格式);
        }

        /// <summary>The value as text, "" for null or DBNull.</summary>
        public static string ToString2(this object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : obj.ToString();
        }
    }
}
