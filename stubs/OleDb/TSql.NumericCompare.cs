// Part of the T-SQL rewriting of the System.Data.OleDb stand-in (TSql.cs): SQL Server compares a text with a number as
// numbers (the text is converted, int ranking above varchar), while SQLite puts every text above every number. A left()/
// right() call compared with a number (=, <, >, <=, >=, <>, != or BETWEEN) is therefore made a number first:
// right(BirthDay,5) BETWEEN 1210 AND 1220 -> cast(tsql_right(BirthDay,5) as integer) BETWEEN 1210 AND 1220.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    internal static partial class TSql
    {
        static readonly string[] Comparisons = { "between", "=", "<", ">", "<=", ">=", "<>", "!=" };

        static void NumericCompare(List<Tok> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!(t[i].Is("tsql_left") || t[i].Is("tsql_right")) || !IsCall(t, i)) continue;
                int close = Close(t, Next(t, i + 1)), op = Next(t, close + 1), num = Next(t, op + 1);
                if (op >= t.Count || num >= t.Count || t[num].K != K.Num) continue;
                bool compared = false;
                foreach (string c in Comparisons) compared |= t[op].Is(c);
                if (!compared) continue;
                t.Insert(close + 1, new Tok(K.Word, " as integer)"));
                t.Insert(i, new Tok(K.Op, "cast("));
            }
        }
    }
}
