// Stand-in for the ExcelDataReader 2.x API (namespace Excel: ExcelReaderFactory, IExcelDataReader with
// IsFirstRowAsColumnNames and AsDataSet) as Frm_LoadExcel_商品资料 uses it. It hands on to the served
// ExcelDataReader 3.6.0, which reads the .xls/.xlsx file; only the 2.x AsDataSet (one table per sheet, the
// first row as column names when asked) is written here, as 3.x keeps it in a separate package.
using System.Data;
using System.IO;

namespace Excel
{
    public interface IExcelDataReader
    {
        bool IsFirstRowAsColumnNames { get; set; }

        DataSet AsDataSet();
    }

    public static class ExcelReaderFactory
    {
        public static IExcelDataReader CreateBinaryReader(Stream fileStream)
        {
            return new ExcelReader2(global::ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(fileStream));
        }

        public static IExcelDataReader CreateOpenXmlReader(Stream fileStream)
        {
            return new ExcelReader2(global::ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(fileStream));
        }
    }

    internal class ExcelReader2 : IExcelDataReader
    {
        private readonly global::ExcelDataReader.IExcelDataReader _reader;

        public bool IsFirstRowAsColumnNames { get; set; }

        internal ExcelReader2(global::ExcelDataReader.IExcelDataReader reader)
        {
            _reader = reader;
        }

        /// <summary>One table per sheet, named as the sheet; cells keep their values.</summary>
        public DataSet AsDataSet()
        {
            DataSet ds = new DataSet();
            _reader.Reset();
            do
            {
                DataTable table = new DataTable(_reader.Name);
                bool first = true;
                while (_reader.Read())
                {
                    if (first)
                    {
                        for (int i = 0; i < _reader.FieldCount; i++)
                        {
                            object header = IsFirstRowAsColumnNames ? _reader.GetValue(i) : null;
                            string name = header == null ? "" : header.ToString();
                            if (name == "" || table.Columns.Contains(name))
                            {
                                table.Columns.Add(null, typeof(object));
                            }
                            else
                            {
                                table.Columns.Add(name, typeof(object));
                            }
                        }
                        first = false;
                        if (IsFirstRowAsColumnNames)
                        {
                            continue;
                        }
                    }
                    object[] values = new object[table.Columns.Count];
                    for (int i = 0; i < values.Length && i < _reader.FieldCount; i++)
                    {
                        values[i] = _reader.GetValue(i);
                    }
                    table.Rows.Add(values);
                }
                ds.Tables.Add(table);
            }
            while (_reader.NextResult());
            return ds;
        }
    }
}
