/*
 * Sums one column of a DataTable. It returns 0 for a null table or an unknown column, and
 * otherwise adds every value that parses as a decimal.
 */
using System;
using System.Data;

namespace DataQuery
{
    /// <summary>
    /// 数据表计算
    /// </summary>
    public static partial class DataTableFunction
    {
        /// <summary>
        /// 一列的合计(空值和非数字不计)
        /// </summary>
        public static decimal Sum_Column(DataTable dt, string str_列名)
        {
            decimal sum = 0;
            if (dt == null || !dt.Columns.Contains(str_列名))
            {
                return 0;
            }
            foreach (DataRow dr in dt.Rows)
            {
                decimal d;
                // Deleted rows are skipped because reading their values throws. DBNull converts to
                // "", which fails to parse, so 1, null, "x" and 2 sum to 3.
                if (dr.RowState != DataRowState.Deleted && decimal.TryParse(Convert.ToString(dr[str_列名]), out d))
                {
                    sum += d;
                }
            }
            return sum;
        }
    }
}
