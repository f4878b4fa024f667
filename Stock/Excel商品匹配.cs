/*
 * Matches Excel import rows to products: the match-mode text is split into column names, a row's
 * cell values for those columns become parameters of a products query, and the batch and expiry
 * columns narrow a stock total. Excel column names are turned into table columns only through the
 * two fixed dictionaries. Both lookups use the shared OleDb connection and send every value as
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Excel导入（销售订单、销售出库）的商品匹配：Excel 的一行按所选匹配字段找商品基础档案，找库存。
    /// 匹配字段是 Excel 的列名（FrmD_选择商品匹配方式 的字段名，或商品档案的列名）。
    /// </summary>
    internal static class Excel商品匹配
    {
        // Excel 列名 -> 商品基础档案 的列
        static readonly Dictionary<string, string> _商品列 = new Dictionary<string, string>
        {
            { "商品ID", "商品ID" }, { "条码", "条码" }, { "商品条码", "条码" }, { "商品编码", "条码" },
            { "商家编码", "商家编码" }, { "商品编号", "商家编码" }, { "品名", "品名" }, { "商品名称", "品名" },
            { "规格", "规格" }, { "规格型号", "规格" }, { "单位", "单位" }, { "品牌", "品牌" }, { "生产厂家", "品牌" },
        };

        // Excel 列名 -> 商品库存表 的列
        static readonly Dictionary<string, string> _库存列 = new Dictionary<string, string>
        {
            { "批号", "批号" }, { "有效期", "有效期" },
        };

        /// <summary>逗号分隔的匹配方式拆成字段</summary>
        public static List<string> 字段(string str_匹配方式)
        {
            List<string> list = new List<string>();
            // Null input gives an empty list; parts are trimmed, blanks dropped and duplicates
            // kept once, e.g. "条码, 品名,条码" gives [条码, 品名].
            foreach (string s in (str_匹配方式 ?? "").Split(','))
            {
                if (s.Trim() != "" && !list.Contains(s.Trim())) list.Add(s.Trim());
            }
            return list;
        }

        /// <summary>匹配字段中 Excel 表缺少的列，逗号分隔；空串表示都有</summary>
        public static string 缺少的列(DataTable dt, IEnumerable<string> fields)
        {
            string s = "";
            foreach (string f in fields)
            {
                // With a null table every field counts as missing.
                if (dt == null || !dt.Columns.Contains(f)) s = s + f + ",";
            }
            return s.TrimEnd(',');
        }

        static string 值(DataRow dr, string col)
        {
            // A column the sheet lacks reads as an empty string, not null.
            return dr.Table.Columns.Contains(col) ? Convert.ToString(dr[col]).Trim() : "";
        }

        static DataTable Query(string sql, List<object> values)
        {
            // The shared connection must be an OleDbConnection, or the cast throws.
            OleDbCommand cmd = new OleDbCommand(sql, (OleDbConnection)Frame.Database.base_db.dbFunction.DbConnect1);
            for (int i = 0; i < values.Count; i++)
            {
                // OleDb binds by position, so values are added in the same order as the @p markers
                // in the SQL; every value goes in as text of up to 255 characters.
                cmd.Parameters.Add("@p" + i, OleDbType.VarChar, 255).Value = values[i];
            }
            DataSet ds = new DataSet();
            new OleDbDataAdapter { SelectCommand = cmd }.Fill(ds);
            // Only the first result table is returned.
            return ds.Tables[0];
        }

        /// <summary>按匹配字段（商品档案的列）找未停用的商品，返回找到的商品ID</summary>
        public static List<int> 找商品(DataRow dr, IEnumerable<string> fields)
        {
            string sql = "select 商品ID from 商品基础档案 where 已停用=0";
            List<object> values = new List<object>();
            foreach (string f in fields)
            {
                // Fields with no products column, such as 批号, are skipped here and handled by 库存数.
                if (!_商品列.ContainsKey(f)) continue;
                // Column names come from the dictionary, not from Excel text, and the cell value
                // goes in as parameter @pN, where N is its index; e.g. [条码, 品名] gives "... and
                // [条码]=@p0 and [品名]=@p1".
                sql = sql + " and [" + _商品列[f] + "]=@p" + values.Count;
                values.Add(值(dr, f));
            }
            List<int> ids = new List<int>();
            // 没有一个商品档案的匹配字段时不匹配
            if (values.Count == 0) return ids;
            // Several products may match one row, so all IDs are returned for the caller to judge.
            foreach (DataRow r in Query(sql, values).Rows) ids.Add(Convert.ToInt32(r[0]));
            return ids;
        }

        /// <summary>商品在仓库的库存数量（匹配字段里有批号、有效期时只算相同的库存）</summary>
        public static decimal 库存数(DataRow dr, IEnumerable<string> fields, int int_商品ID, int int_仓库ID)
        {
            string sql = "select sum(数量) from 商品库存表 where 商品ID=@p0 and 仓库ID=@p1";
            // The IDs are passed as strings because Query sends every parameter as VarChar.
            List<object> values = new List<object> { int_商品ID.ToString(), int_仓库ID.ToString() };
            foreach (string f in fields)
            {
                if (!_库存列.ContainsKey(f)) continue;
                sql = sql + " and [" + _库存列[f] + "]=@p" + values.Count;
                values.Add(值(dr, f));
            }
            DataTable dt = Query(sql, values);
            // SUM over no matching stock rows gives DBNull, which is read as 0.
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToDecimal(dt.Rows[0][0]);
        }

        /// <summary>Excel 单元格的数字，空或不是数字时为 0</summary>
        public static decimal 数字(DataRow dr, string col)
        {
            decimal d;
            // Parsing follows the current culture's decimal rules.
            return decimal.TryParse(值(dr, col), out d) ? d : 0;
        }

        public static string 文本(DataRow dr, string col)
        {
            return 值(dr, col);
        }
    }
}
