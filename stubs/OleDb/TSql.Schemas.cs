// Part of the T-SQL rewriting of the System.Data.OleDb stand-in (TSql.cs): the schema names a query may put before a
// table or view. SQL Server keeps objects in schemas (dbo, and the ledger views' Finance schema: "Finance.V_往来记录_应付");
// SQLite has none, so the prefix is dropped as dbo. is.
namespace System.Data.OleDb
{
    internal static partial class TSql
    {
        static readonly string[] Schemas = { "dbo", "Finance" };

        static bool IsSchema(string name)
        {
            foreach (string s in Schemas)
                if (s.Equals(name, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }
    }
}
