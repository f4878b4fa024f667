/*
 * Copies a DataTable into a report's detail recordset, one record per row, and fills each report
 * field from the column with the same name.
 */
using System;
using System.Data;

namespace Common
{
    /// <summary>
    /// 报表取数：把数据表的行作为报表的明细记录
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 数据表的每一行追加为报表明细的一条记录，每列填入与列同名的报表字段
        /// </summary>
        public static void FillRecordToReport(grproLib.GridppReport report, DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                // Append opens a new detail record and Post commits it, so every field set between
                // the two calls goes into that row's record.
                report.DetailGrid.Recordset.Append();
                foreach (DataColumn col in dt.Columns)
                {
                    // DBNull becomes null so an empty cell leaves the report field empty; each
                    // column is looked up by its own name.
                    report.FieldByName(col.ColumnName).Value = row[col] == DBNull.Value ? null : row[col];
                }
                report.DetailGrid.Recordset.Post();
            }
        }
    }
}
