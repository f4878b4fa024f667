/*
 * Passes report data requests straight to data-layer query methods. It also turns a query result
 * into a chart table: each numeric column after the first becomes a decimal series column, and the
 * first column's text becomes a trailing 分组 column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 报表窗体取数:按数据层对象取其查询的结果
    /// </summary>
    public static partial class Factory
    {
        /// <summary>销售票:wherestr 为 视图 顾客销售票 的条件;SpaceIsNull 时没有票得 null</summary>
        public static DataSet CreateUIDataManager(db_Piao_Out db, string wherestr, bool SpaceIsNull)
        {
            return db.Select_顾客销售票(wherestr, SpaceIsNull);
        }

        /// <summary>经营利润分析的数据(db_Zhang_Out.Select_经营利润)</summary>
        public static DataSet CreateUIDataManager(db_Zhang_Out db, string str_数据, string str_项目, string str_起始日期, string str_结束日期)
        {
            return db.Select_经营利润(str_数据, str_项目, str_起始日期, str_结束日期);
        }
    }

    /// <summary>
    /// 交叉表
    /// </summary>
    public static partial class CrossTableFunction
    {
        /// <summary>
        /// 图表用的表:数值列(str列 为 "all" 时全部数值列,否则只那一列)各为一个系列,最后一列为分组(原表第一列的文字);
        /// 表为 null 时得 null
        /// </summary>
        public static DataTable ToCrossTable(this DataTable dt, string str列)
        {
            if (dt == null) return null;
            DataTable cross = new DataTable();
            List<DataColumn> series = new List<DataColumn>();
            foreach (DataColumn dc in dt.Columns)
            {
                // Only decimal, int, long and double count as numeric; float, short and other
                // types are left out.
                bool isNumber = dc.DataType == typeof(decimal) || dc.DataType == typeof(int) || dc.DataType == typeof(long) || dc.DataType == typeof(double);
                // Ordinal > 0 keeps the first column out of the series even when it is numeric,
                // because that column supplies the group label.
                if (dc.Ordinal > 0 && isNumber && (str列 == "all" || dc.ColumnName == str列))
                {
                    series.Add(dc);
                    cross.Columns.Add(dc.ColumnName, typeof(decimal));
                }
            }
            cross.Columns.Add("分组", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                DataRow row = cross.NewRow();
                // DBNull becomes 0, so the row ("一月", 120, null) over series A and B yields A=120,
                // B=0, 分组="一月".
                foreach (DataColumn dc in series) row[dc.ColumnName] = dr[dc] == System.DBNull.Value ? 0m : Convert.ToDecimal(dr[dc]);
                // A DBNull label turns into empty text.
                row["分组"] = dr[0].ToString();
                cross.Rows.Add(row);
            }
            return cross;
        }
    }
}
