// Stands in for the Jet/ACE Excel provider behind System.Data.OleDb (OleDb.cs): worksheets are read
// with the NuGet package ExcelDataReader (looked up at run time, so a program that reads no Excel
// file, such as the server manager, builds without it). "select * from [Sheet1$]",
// "[Sheet1$A1:D5000]" or a bare "[Sheet1$A:IV]" give the sheet (or range) as a table of text
// (IMEX=1), the first row naming the columns when HDR=Yes (blank names become F1, F2 ...).
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class OleDbExcel
    {
        static List<List<object[]>> Read(string path, List<string> names)
        {
            var sheets = new List<List<object[]>>();
            var factory = Type.GetType("ExcelDataReader.ExcelReaderFactory, ExcelDataReader", true);
            var create = factory.GetMethod("CreateReader", new[] { typeof(Stream), factory.Assembly.GetType("ExcelDataReader.ExcelReaderConfiguration") });
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = (IDataReader)create.Invoke(null, new object[] { stream, null }))
                do
                {
                    names.Add((string)reader.GetType().GetProperty("Name").GetValue(reader, null));
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var v = new object[reader.FieldCount];
                        for (int i = 0; i < v.Length; i++) v[i] = reader.GetValue(i);
                        rows.Add(v);
                    }
                    sheets.Add(rows);
                } while (reader.NextResult());
            return sheets;
        }

        public static List<string> SheetNames(string path)
        {
            var names = new List<string>();
            Read(path, names);
            return names;
        }

        static int Column(string letters)
        {
            int n = 0;
            foreach (char c in letters.ToUpperInvariant()) n = n * 26 + c - 'A' + 1;
            return n - 1;
        }

        /// <summary>
        /// Only the sheet or range named in brackets, or after from, is taken from the SQL here.
        /// Any column list, where or order by clause is ignored and the whole range comes back,
        /// where the Excel provider runs the query itself.
        /// </summary>
        public static DataTable Select(string path, bool header, string sql)
        {
            var m = Regex.Match(sql, @"\[([^\]]*)\]");
            string target = m.Success ? m.Groups[1].Value : Regex.Match(sql, @"from\s+(\S+)", RegexOptions.IgnoreCase).Groups[1].Value;
            int dollar = target.IndexOf('$');
            string sheet = (dollar >= 0 ? target.Substring(0, dollar) : target).Trim('\'');
            var range = Regex.Match(dollar >= 0 ? target.Substring(dollar + 1).TrimStart('$') : "", @"^([A-Za-z]+)(\d*)(:([A-Za-z]+)(\d*))?$");

            var names = new List<string>();
            var sheets = Read(path, names);
            int index = names.FindIndex(x => string.Equals(x, sheet, StringComparison.OrdinalIgnoreCase));
            if (index < 0) throw new InvalidOperationException("Microsoft Office Access 数据库引擎找不到对象“" + sheet + "”。");
            var rows = sheets[index];
            int r1 = 0, r2 = rows.Count - 1, c1 = 0, c2 = int.MaxValue;
            if (range.Success)
            {
                c1 = Column(range.Groups[1].Value);
                if (range.Groups[2].Value != "") r1 = int.Parse(range.Groups[2].Value) - 1;
                if (range.Groups[4].Success) c2 = Column(range.Groups[4].Value);
                if (range.Groups[5].Value != "") r2 = Math.Min(r2, int.Parse(range.Groups[5].Value) - 1);
            }
            int width = 0;
            for (int r = r1; r <= r2; r++) width = Math.Max(width, Math.Min(rows[r].Length - 1, c2) - c1 + 1);

            var t = new DataTable(sheet + "$");
            for (int c = 0; c < width; c++)
            {
                object h = header && r1 <= r2 && c1 + c < rows[r1].Length ? rows[r1][c1 + c] : null;
                string name = h == null || h.ToString().Trim() == "" ? "F" + (c + 1) : h.ToString();
                if (t.Columns.Contains(name)) name = "F" + (c + 1);
                t.Columns.Add(name, typeof(string));
            }
            for (int r = header ? r1 + 1 : r1; r <= r2; r++)
            {
                var v = new object[width];
                for (int c = 0; c < width; c++)
                {
                    object x = c1 + c < rows[r].Length ? rows[r][c1 + c] : null;
                    v[c] = x == null ? (object)DBNull.Value : x.ToString();
                }
                t.Rows.Add(v);
            }
            return t;
        }
    }
}
