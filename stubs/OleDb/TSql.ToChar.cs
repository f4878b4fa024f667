// Part of the T-SQL rewriting of the System.Data.OleDb stand-in (TSql.cs): to_char(date, format), which the expense
// curves' SQL (FrmQ_费用曲线图) calls as Oracle/PostgreSQL write it: the date as text in a picture of YYYY (year),
// MM (month), DD (day), HH24/HH (hour), MI (minute), SS (second): to_char(日期, 'YYYY-MM') -> '2026-12'.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static partial class TSql
    {
        [SqliteFunction(Name = "to_char", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class FToChar : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string f = (S(a[1]) ?? "").ToUpperInvariant().Replace("YYYY", "yyyy").Replace("DD", "dd").Replace("HH24", "HH")
                    .Replace("MI", "mm").Replace("SS", "ss");
                return Date(a[0], d => d.ToString(f, CultureInfo.InvariantCulture));
            }
        }
    }
}
