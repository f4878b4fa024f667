// Stands in for SQL Server's dialect inside the System.Data.OleDb stand-in (OleDb.cs): rewrites
// the T-SQL the programs send into SQLite on a token list (string literals and [names] stay whole),
// registers the T-SQL functions SQLite lacks, runs stored procedures kept in sys_procedures
// (the convention is at the top of OleDb.cs) and types the results as SQL Server would.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static partial class TSql
    {
        enum K { Word, Num, Str, QId, Var, Op, WS }

        sealed class Tok
        {
            public K K; public string S;
            public Tok(K k, string s) { K = k; S = s; }
            public bool Is(string s) { return (K == K.Word || K == K.Op) && string.Equals(S, s, StringComparison.OrdinalIgnoreCase); }
            public string Value { get { return K == K.Str ? S.Substring(1, S.Length - 2).Replace("''", "'") : S; } }
        }

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "select", "from", "where", "and", "or", "not", "when", "then", "else", "end", "as", "on", "in", "is",
            "between", "like", "escape", "order", "group", "by", "having", "set", "values", "into", "union", "all",
            "distinct", "top", "case", "join", "inner", "left", "right", "outer", "cross", "full", "exists", "asc",
            "desc", "limit", "update", "insert", "delete", "with", "over", "partition", "except", "intersect", "return" };

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || (c >= 0x80 && !char.IsWhiteSpace(c)); }

        static List<Tok> Tokenize(string s)
        {
            var t = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int j = i + 1;
                if (char.IsWhiteSpace(c)) { while (j < n && char.IsWhiteSpace(s[j])) j++; t.Add(new Tok(K.WS, s.Substring(i, j - i))); }
                else if (c == '-' && j < n && s[j] == '-') { while (j < n && s[j] != '\n') j++; t.Add(new Tok(K.WS, s.Substring(i, j - i))); }
                else if (c == '/' && j < n && s[j] == '*') { j = s.IndexOf("*/", j + 1, StringComparison.Ordinal); j = j < 0 ? n : j + 2; t.Add(new Tok(K.WS, s.Substring(i, j - i))); }
                else if (c == '\'')
                {
                    while (j < n && (s[j] != '\'' || (j + 1 < n && s[j + 1] == '\''))) j += s[j] == '\'' ? 2 : 1;
                    j = Math.Min(j + 1, n);
                    t.Add(new Tok(K.Str, s.Substring(i, j - i)));
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    j = s.IndexOf(close, j); j = j < 0 ? n : j + 1;
                    t.Add(new Tok(K.QId, s.Substring(i, j - i)));
                }
                else if (c == '@' && j < n && (s[j] == '@' || IsWordChar(s[j])))
                {
                    j++; while (j < n && IsWordChar(s[j])) j++;
                    t.Add(new Tok(K.Var, s.Substring(i, j - i)));
                }
                else if ((c == 'N' || c == 'n') && j < n && s[j] == '\'' && (i == 0 || !IsWordChar(s[i - 1]))) { }   // N'..' is a plain string here
                else if (IsWordChar(c))
                {
                    while (j < n && (IsWordChar(s[j]) || (char.IsDigit(c) && s[j] == '.'))) j++;
                    string w = s.Substring(i, j - i);
                    var num = Text.RegularExpressions.Regex.Match(w, @"^(\d+\.?\d*)([A-Za-z]*)$");   // 5and, 1where: a number, then a keyword
                    if (num.Success && (num.Groups[2].Value == "" || Keywords.Contains(num.Groups[2].Value)))
                    {
                        t.Add(new Tok(K.Num, num.Groups[1].Value));
                        if (num.Groups[2].Value != "") t.Add(new Tok(K.Word, num.Groups[2].Value));
                    }
                    else t.Add(char.IsDigit(w[0]) ? new Tok(K.QId, "\"" + w + "\"") : new Tok(K.Word, w));   // [24K金] once its brackets are gone
                }
                else
                {
                    string two = j < n ? s.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "*=" || two == "=*" || two == "==") j++;
                    t.Add(new Tok(K.Op, s.Substring(i, j - i)));
                }
                i = j;
            }
            return t;
        }

        static string Join(List<Tok> t, int s, int e)
        {
            var b = new StringBuilder();
            for (int i = s; i < e && i < t.Count; i++)
            {
                string x = t[i].S;
                if (x.Length == 0) continue;
                if (b.Length > 0 && IsWordChar(b[b.Length - 1]) && (IsWordChar(x[0]) || x[0] == '@')) b.Append(' ');
                b.Append(x);
            }
            return b.ToString();
        }
        static string Join(List<Tok> t) { return Join(t, 0, t.Count); }

        static int Next(List<Tok> t, int i) { while (i < t.Count && t[i].K == K.WS) i++; return i; }
        static int Prev(List<Tok> t, int i) { i--; while (i >= 0 && t[i].K == K.WS) i--; return i; }
        static bool At(List<Tok> t, int i, string s) { return i >= 0 && i < t.Count && t[i].Is(s); }
        static bool IsCall(List<Tok> t, int i) { return t[i].K == K.Word && At(t, Next(t, i + 1), "("); }

        /// <summary>Index of the ')' closing the '(' at open (t.Count if unclosed).</summary>
        static int Close(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")") && --d == 0) return i;
            }
            return t.Count;
        }

        /// <summary>Ranges [s,e) of the depth-0 comma separated parts of t[s..e).</summary>
        static List<int[]> Split(List<Tok> t, int s, int e, string sep = ",")
        {
            var parts = new List<int[]>();
            int d = 0, start = s;
            for (int i = s; i < e; i++)
            {
                if (t[i].Is("(")) d++;
                else if (t[i].Is(")")) d--;
                else if (d == 0 && t[i].Is(sep)) { parts.Add(new[] { start, i }); start = i + 1; }
            }
            parts.Add(new[] { start, e });
            return parts;
        }

        static readonly System.Text.RegularExpressions.Regex MidnightDate = new System.Text.RegularExpressions.Regex(@"^'\d{4}-\d{2}-\d{2} 00:00:00(\.0+)?'$");
        static readonly System.Text.RegularExpressions.Regex SlashDate = new System.Text.RegularExpressions.Regex(@"^'\d{4}/\d{1,2}/\d{1,2}'$");
        static Tok Quote(string s) { return new Tok(K.Str, "'" + s.Replace("'", "''") + "'"); }

        // ---------------------------------------------------------------- statements

        /// <summary>The T-SQL text as SQLite text. Parameter markers (? or @name) become @p0, @p1 ...
        /// in order when the command has parameters; procedures are looked up by name.</summary>
        public static string Rewrite(string sql, bool positional, Func<string, string[]> procedure)
        {
            return Rewrite(sql, positional, procedure, 0);
        }

        static string Rewrite(string sql, bool positional, Func<string, string[]> procedure, int depth)
        {
            var all = Tokenize(sql ?? "");
            var output = new List<string>();
            int marker = 0;
            foreach (var range in Split(all, 0, all.Count, ";"))
            {
                var t = all.GetRange(range[0], range[1] - range[0]);
                int f = Next(t, 0);
                if (f == t.Count) continue;
                int g = Next(t, f + 1);
                if ((t[f].Is("exec") || t[f].Is("execute")) && g < t.Count && depth < 16)
                {
                    if (t[g].Is("("))
                        output.Add(Rewrite(string.Concat(t.GetRange(g + 1, Close(t, g) - g - 1).Where(x => x.K == K.Str).Select(x => x.Value)), false, procedure, depth + 1));
                    else
                        output.Add(Rewrite(Call(t, g, procedure), false, procedure, depth + 1));
                    continue;
                }
                if (t[f].Is("create") && g < t.Count && (t[g].Is("proc") || t[g].Is("procedure")))
                {
                    output.Add(CreateProcedure(all.GetRange(range[0], all.Count - range[0]), g));   // the rest is its body
                    break;
                }
                if (positional)
                    for (int i = 0; i < t.Count; i++)
                        if (t[i].Is("?") || (t[i].K == K.Var && !t[i].S.StartsWith("@@"))) t[i] = new Tok(K.Var, "@p" + marker++);
                if (t[f].Is("create") && At(t, g, "table")) CreateTable(t);
                Names(t);
                NumericCompare(t);
                // A date at midnight is the date itself, as SQL Server compares them, so dates kept as text compare alike:
                // '2020-01-02 00:00:00' -> '2020-01-02', '2020/1/2' -> '2020-01-02'.
                for (int i = 0; i < t.Count; i++)
                    if (t[i].K == K.Str && MidnightDate.IsMatch(t[i].S)) t[i] = Quote(t[i].Value.Substring(0, 10));
                    else if (t[i].K == K.Str && SlashDate.IsMatch(t[i].S)) t[i] = Quote(DateTime.ParseExact(t[i].Value, "yyyy/M/d", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd"));
                Dml(t, f);
                Calls(t);
                for (int i = t.Count - 1; i >= 0; i--) if (t[i].Is("select")) Select(t, i);
                Plus(t, 0, t.Count);
                output.Add(Join(t));
            }
            return string.Join(";\n", output);
        }

        /// <summary>CREATE PROCEDURE name params AS body -> stored in sys_procedures.</summary>
        static string CreateProcedure(List<Tok> t, int g)
        {
            int name = Next(t, g + 1);
            while (At(t, Next(t, name + 1), ".")) name = Next(t, Next(t, name + 1) + 1);   // dbo.name
            int d = 0, a = name + 1;
            for (; a < t.Count; a++)
            {
                if (t[a].Is("(")) d++; else if (t[a].Is(")")) d--;
                else if (d == 0 && t[a].Is("as")) break;
            }
            string ps = Join(t, name + 1, a).Trim();
            if (ps.StartsWith("(") && ps.EndsWith(")")) ps = ps.Substring(1, ps.Length - 2);
            // With insert or replace, a second CREATE PROCEDURE of the same name silently
            // overwrites the first, where SQL Server rejects it as an object that already exists.
            return "create table if not exists sys_procedures(name varchar(128) primary key collate nocase, params text, body text);\n" +
                   "insert or replace into sys_procedures(name, params, body) values(" + Quote(t[name].S.Trim('[', ']')).S + ", " +
                   Quote(ps).S + ", " + Quote(Join(t, a + 1, t.Count).Trim()).S + ")";
        }

        /// <summary>exec name args: the procedure's body with its parameters bound.</summary>
        static string Call(List<Tok> t, int g, Func<string, string[]> procedure)
        {
            int name = g;
            while (At(t, Next(t, name + 1), ".")) name = Next(t, Next(t, name + 1) + 1);
            string[] proc = procedure(t[name].S.Trim('[', ']'));
            if (proc == null) throw new SqliteException("Could not find stored procedure '" + t[name].S + "'.");
            var values = new Dictionary<string, Tok>(StringComparer.OrdinalIgnoreCase);
            var ps = Tokenize(proc[0]);
            var names = new List<string>();
            foreach (var p in Split(ps, 0, ps.Count))
            {
                int v = Next(ps, p[0]);
                if (v >= p[1] || ps[v].K != K.Var) continue;
                names.Add(ps[v].S);
                int eq = Next(ps, v + 1);
                while (eq < p[1] && !ps[eq].Is("=")) eq++;
                int dv = Next(ps, eq + 1);
                // A parameter with no default that the call leaves out is bound to NULL here. SQL
                // Server refuses such a call, reporting that the parameter was not supplied.
                values[ps[v].S] = dv >= p[1] ? new Tok(K.Word, "NULL") : Next(ps, dv + 1) >= p[1] ? ps[dv] : new Tok(K.Word, Join(ps, dv, p[1]).Trim());
            }
            int start = Next(t, name + 1), k = 0;
            if (start < t.Count)
                foreach (var a in Split(t, start, t.Count))
                {
                    int v = Next(t, a[0]);
                    if (v >= a[1]) { k++; continue; }
                    string key = k < names.Count ? names[k] : "@" + k;
                    if (t[v].K == K.Var && At(t, Next(t, v + 1), "=")) { key = t[v].S; v = Next(t, Next(t, v + 1) + 1); }
                    int last = Prev(t, a[1]);
                    if (v < last || t[v].Is("null")) values[key] = new Tok(K.Word, Join(t, v, last + 1));   // an expression
                    else values[key] = t[v].K == K.Word ? Quote(t[v].S) : t[v];                              // a bare word is text
                    k++;
                }
            string body = proc[1];
            foreach (var kv in values)
                body = Text.RegularExpressions.Regex.Replace(body, Text.RegularExpressions.Regex.Escape("{" + kv.Key + "}"),
                    kv.Value.Is("null") ? "" : kv.Value.Value.Replace("$", "$$"), Text.RegularExpressions.RegexOptions.IgnoreCase);
            var b = Tokenize(body);
            // Arguments are pasted into the body as SQL text, and the parameter's declared type is
            // not applied. For @a int, exec p '5' puts the text '5' in the body, so select @a + 1
            // is rewritten to '5'||1 and gives '51'. SQL Server converts the argument to 5 and
            // gives 6.
            for (int i = 0; i < b.Count; i++)
                if (b[i].K == K.Var && values.ContainsKey(b[i].S)) b[i] = values[b[i].S];
            return Join(b);
        }

        /// <summary>char/text columns of a CREATE TABLE compare case-insensitively.</summary>
        static void CreateTable(List<Tok> t)
        {
            // Only char and text columns declared in CREATE TABLE get NOCASE, and SQLite's NOCASE
            // folds ASCII letters only. So 'A' = 'a' between two literals stays false here, and
            // accented letters still differ by case. A case-insensitive SQL Server collation
            // treats both pairs as equal.
            int open = 0;
            while (open < t.Count && !t[open].Is("(")) open++;
            int close = Close(t, open);
            var parts = Split(t, open + 1, close);
            for (int p = parts.Count - 1; p >= 0; p--)
            {
                int col = Next(t, parts[p][0]), type = Next(t, col + 1);
                if (type >= parts[p][1] || t[type].K != K.Word) continue;
                string ty = t[type].S.ToLowerInvariant();
                if (!(ty.EndsWith("char") || ty.EndsWith("text")) || t[col].Is("constraint") || t[col].Is("primary") || t[col].Is("unique")) continue;
                int after = type + 1;
                if (At(t, Next(t, after), "(")) after = Close(t, Next(t, after)) + 1;
                if (!At(t, Next(t, after), "collate")) t.Insert(after, new Tok(K.Word, " COLLATE NOCASE"));
            }
        }

        /// <summary>Token-level names: isnull, left/right, @@IDENTITY, SCOPE_IDENTITY(), IDENT_CURRENT,
        /// dbo. and db.. prefixes, (nolock) hints.</summary>
        static void Names(List<Tok> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                var k = t[i];
                // SCOPE_IDENTITY() and @@IDENTITY both become last_insert_rowid(). That gives the
                // rowid of the connection's last insert into any rowid table, or 0 before any
                // insert, and it comes back as a whole number. SQL Server gives NULL when no
                // identity value was inserted and types both as numeric(38,0).
                if (k.Is("isnull") && IsCall(t, i)) k.S = "ifnull";
                else if ((k.Is("left") || k.Is("right")) && IsCall(t, i)) k.S = "tsql_" + k.S.ToLowerInvariant();
                else if (k.Is("scope_identity") && IsCall(t, i)) k.S = "last_insert_rowid";
                else if (k.K == K.Var && k.S.Equals("@@identity", StringComparison.OrdinalIgnoreCase)) { k.K = K.Word; k.S = "last_insert_rowid()"; }
                else if (k.Is("ident_current") && IsCall(t, i))
                {
                    // IDENT_CURRENT('t') becomes a lookup in sqlite_sequence, which only
                    // AUTOINCREMENT tables fill, so any other table gives NULL here.
                    int open = Next(t, i + 1);
                    t.Insert(Close(t, open) + 1, new Tok(K.Op, ")"));
                    k.S = "(select seq from sqlite_sequence where name=";
                }
                else if ((k.K == K.Word || k.K == K.QId) && At(t, Next(t, i + 1), "."))
                {
                    int dot = Next(t, i + 1), after = Next(t, dot + 1);
                    bool dbo = IsSchema(k.S.Trim('[', ']'));
                    if (At(t, after, ".")) t.RemoveRange(i, after + 1 - i);                      // db..name
                    else if (dbo)                                                                   // [db.]dbo.name
                    {
                        int p = Prev(t, i), from = At(t, p, ".") && p > 0 && (t[Prev(t, p)].K == K.Word || t[Prev(t, p)].K == K.QId) ? Prev(t, p) : i;
                        t.RemoveRange(from, dot + 1 - from);
                        i = from;
                    }
                }
                else if (k.Is("(") && At(t, Next(t, i + 1), "nolock"))
                {
                    int close = Close(t, i), w = Prev(t, i);
                    int from = At(t, w, "with") ? w : i;
                    t.RemoveRange(from, close + 1 - from);
                    i = from;
                }
            }
        }

        /// <summary>insert t (...) -> insert into t; delete t -> delete from t; delete t from t -> delete from t; update t set t.a = ... -> set a = ...</summary>
        static void Dml(List<Tok> t, int f)
        {
            int g = Next(t, f + 1);
            if (g >= t.Count) return;
            if (t[f].Is("insert") && !t[g].Is("into")) t.Insert(g, new Tok(K.Word, "into "));
            else if (t[f].Is("delete") && (t[g].K == K.Word || t[g].K == K.QId) && !t[g].Is("from") && !At(t, Next(t, g + 1), "from")) t.Insert(g, new Tok(K.Word, "from "));
            else if (t[f].Is("delete") && (t[g].K == K.Word || t[g].K == K.QId) && !t[g].Is("from")) t.RemoveRange(g, Next(t, g + 1) - g);   // delete t from t where ... -> delete from t where ...
            else if (t[f].Is("update"))
            {
                int set = g, d = 0;
                while (set < t.Count && !t[set].Is("set")) set++;
                int end = set + 1;
                for (; end < t.Count; end++)
                {
                    if (t[end].Is("(")) d++; else if (t[end].Is(")")) d--;
                    else if (d == 0 && (t[end].Is("where") || t[end].Is("from"))) break;
                }
                var items = Split(t, set + 1, end);
                for (int p = items.Count - 1; p >= 0; p--)
                {
                    int a = Next(t, items[p][0]), dot = Next(t, a + 1), col = Next(t, dot + 1);
                    if (col < items[p][1] && At(t, dot, ".") && At(t, Next(t, col + 1), "=")) t.RemoveRange(a, col - a);
                }
            }
        }

        static readonly HashSet<string> DateParts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "datediff", "dateadd", "datepart" };

        /// <summary>convert(type, x[, style]) and cast(x as date type) -> tsql_convert('type', x[, style]);
        /// the date part of datediff/dateadd/datepart becomes a string.</summary>
        static void Calls(List<Tok> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!IsCall(t, i)) continue;
                int open = Next(t, i + 1), close = Close(t, open);
                var args = Split(t, open + 1, close);
                if (t[i].Is("convert") && args.Count >= 2)
                {
                    string type = Join(t, args[0][0], args[0][1]).Trim();
                    t.RemoveRange(args[0][0], args[0][1] - args[0][0]);
                    t.Insert(args[0][0], Quote(type));
                    t[i].S = "tsql_convert";
                }
                else if (t[i].Is("cast"))
                {
                    var r = Split(t, open + 1, close, "as");
                    if (r.Count != 2) continue;
                    string type = Join(t, r[1][0], r[1][1]).Trim();
                    // Only casts to date and time types become tsql_convert; the rest stay SQLite
                    // CASTs, which ignore a length. cast('abcdef' as varchar(3)) gives 'abcdef'
                    // here and 'abc' in SQL Server.
                    if (!Text.RegularExpressions.Regex.IsMatch(type, "^(small)?date|^time", Text.RegularExpressions.RegexOptions.IgnoreCase)) continue;
                    t.RemoveRange(r[0][1], close - r[0][1]);
                    t.Insert(open + 1, new Tok(K.Op, ","));
                    t.Insert(open + 1, Quote(type));
                    t[i].S = "tsql_convert";
                }
                else if (DateParts.Contains(t[i].S) && args.Count >= 2)
                {
                    int p = Next(t, args[0][0]);
                    if (t[p].K == K.Word) t[p] = Quote(t[p].S);
                }
            }
        }

        /// <summary>select [distinct] top n ... -> select [distinct] ... limit n;
        /// alias = expr in the select list -> expr AS "alias".</summary>
        static void Select(List<Tok> t, int sel)
        {
            int end = sel + 1, d = 0;
            for (; end < t.Count; end++)
            {
                if (t[end].Is("(")) d++;
                else if (t[end].Is(")") && d-- == 0) break;
            }
            int j = Next(t, sel + 1);
            if (At(t, j, "distinct") || At(t, j, "all")) j = Next(t, j + 1);
            if (At(t, j, "top"))
            {
                int k = Next(t, j + 1), last = k;
                if (At(t, k, "(")) last = Close(t, k);
                string n = At(t, k, "(") ? Join(t, k + 1, last) : k < t.Count ? t[k].S : "";
                // Any TOP n PERCENT keeps every row here, not just the share SQL Server keeps. A
                // plain TOP n instead becomes LIMIT n at the end of that select.
                bool percent = At(t, Next(t, last + 1), "percent");   // top 100 percent (views): all rows
                if (percent) last = Next(t, last + 1);
                else t.Insert(end, new Tok(K.Word, " limit " + n + " "));
                t.RemoveRange(j, last + 1 - j);
            }
            int listEnd = j;
            for (d = 0; listEnd < t.Count; listEnd++)
            {
                if (t[listEnd].Is("(")) d++;
                else if (t[listEnd].Is(")") && d-- == 0) break;
                else if (d == 0 && t[listEnd].K == K.Word && (t[listEnd].Is("from") || t[listEnd].Is("into") || t[listEnd].Is("where")
                    || t[listEnd].Is("group") || t[listEnd].Is("order") || t[listEnd].Is("union") || t[listEnd].Is("limit") || t[listEnd].S.StartsWith(" limit"))) break;
            }
            var items = Split(t, j, listEnd);
            for (int p = items.Count - 1; p >= 0; p--)
            {
                int a = Next(t, items[p][0]), eq = Next(t, a + 1);
                if (eq >= items[p][1] || t[eq].S != "=" || !(t[a].K == K.QId || t[a].K == K.Str || (t[a].K == K.Word && !Keywords.Contains(t[a].S)))) continue;
                string alias = t[a].K == K.Word ? "\"" + t[a].S + "\"" : t[a].K == K.Str ? "\"" + t[a].Value + "\"" : t[a].S;
                int itemEnd = Prev(t, items[p][1]) + 1;
                t.Insert(itemEnd, new Tok(K.Word, " AS " + alias));
                t.RemoveRange(a, eq + 1 - a);
            }
        }

        static readonly HashSet<string> TextFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "tsql_left", "tsql_right", "substring", "substr", "rtrim", "ltrim", "trim", "upper", "lower", "replace", "char", "nchar", "space", "replicate", "str" };

        /// <summary>'+' joining text (a chain with a string literal, a text function, a convert/cast
        /// to char, or a CASE giving text) becomes '||'. Works on t[s..e), nested groups first.</summary>
        static bool Plus(List<Tok> t, int s, int e)
        {
            // A chain with no text sign keeps '+', so two varchar columns joined without a literal
            // are added as numbers by SQLite ('ab' + 'cd' gives 0). A single literal, on the other
            // hand, turns the whole chain into text: '1' + 2 gives '12' here, where SQL Server
            // converts to int and gives 3.
            var plus = new List<int>();
            bool text = false, any = false;
            for (int i = s; i < e; i++)
            {
                var k = t[i];
                if (k.K == K.WS) continue;
                if (k.Is("("))
                {
                    int c = Math.Min(Close(t, i), e);
                    bool inner = Plus(t, i + 1, c);
                    int f = Prev(t, i);
                    if (f >= s && t[f].K == K.Word && !Keywords.Contains(t[f].S))
                    {
                        string fn = t[f].S;
                        int a = Next(t, i + 1);
                        if (TextFunctions.Contains(fn)) text = true;
                        else if (fn.Equals("tsql_convert", StringComparison.OrdinalIgnoreCase) && a < c && t[a].K == K.Str)
                            text |= Text.RegularExpressions.Regex.IsMatch(t[a].S, "char|text", Text.RegularExpressions.RegexOptions.IgnoreCase);
                        else if (fn.Equals("cast", StringComparison.OrdinalIgnoreCase))
                            text |= Text.RegularExpressions.Regex.IsMatch(Join(t, i, c), @"\bas\s+n?(var)?char|\bas\s+n?text", Text.RegularExpressions.RegexOptions.IgnoreCase);
                        else if (fn.Equals("ifnull", StringComparison.OrdinalIgnoreCase) || fn.Equals("coalesce", StringComparison.OrdinalIgnoreCase))
                            text |= inner;
                    }
                    else text |= inner;
                    i = c;
                    continue;
                }
                if (k.Is("case"))
                {
                    int d = 0, en = i;
                    for (; en < e; en++)
                    {
                        if (t[en].Is("case")) d++;
                        else if (t[en].Is("end") && --d == 0) break;
                    }
                    var branches = new List<int>();
                    for (int b = i + 1, dd = 0, pd = 0; b < en; b++)
                    {
                        if (t[b].Is("(")) pd++; else if (t[b].Is(")")) pd--;
                        else if (t[b].Is("case")) dd++; else if (t[b].Is("end")) dd--;
                        else if (dd == 0 && pd == 0 && (t[b].Is("when") || t[b].Is("then") || t[b].Is("else"))) branches.Add(b);
                    }
                    branches.Add(en);
                    for (int b = 0; b + 1 < branches.Count; b++)
                    {
                        bool r = Plus(t, branches[b] + 1, branches[b + 1]);
                        if (!t[branches[b]].Is("when")) text |= r;
                    }
                    i = en;
                    continue;
                }
                if (k.Is("+")) { plus.Add(i); continue; }
                if (k.K == K.Op && k.S != "-" && k.S != "*" && k.S != "/" && k.S != "%" && k.S != "." || k.K == K.Word && Keywords.Contains(k.S))
                {
                    if (text) foreach (int p in plus) t[p].S = "||";
                    any |= text;
                    plus.Clear(); text = false;
                    continue;
                }
                if (k.K == K.Str) text = true;
            }
            if (text) foreach (int p in plus) t[p].S = "||";
            return text || any;
        }

        // ---------------------------------------------------------------- procedures and results

        public static string[] FindProcedure(SqliteCommand c, string name)
        {
            using (var q = c.Connection.CreateCommand())
            {
                q.Transaction = c.Transaction;
                q.CommandText = "select params, body from sys_procedures where name = @n collate nocase";
                q.Parameters.Add(new SqliteParameter("@n", name));
                try
                {
                    using (var r = q.ExecuteReader())
                        if (r.Read()) return new[] { r.IsDBNull(0) ? "" : r.GetString(0), r.GetString(1) };
                }
                catch (SqliteException) { }
                return null;
            }
        }

        /// <summary>
        /// Types are chosen by substrings of the declared name. A real column gives double,
        /// timestamp gives DateTime and uniqueidentifier gives string here, while from SQL Server
        /// these reach .NET as Single, byte[] and Guid.
        /// </summary>
        static Type Declared(string decl)
        {
            string d = (decl ?? "").ToLowerInvariant();
            if (d == "") return null;
            if (d.Contains("bigint")) return typeof(long);
            if (d.Contains("smallint")) return typeof(short);
            if (d.Contains("tinyint")) return typeof(byte);
            if (d.Contains("int")) return typeof(int);
            if (d.Contains("bit") || d.Contains("bool")) return typeof(bool);
            if (d.Contains("dec") || d.Contains("numeric") || d.Contains("money")) return typeof(decimal);
            if (d.Contains("float") || d.Contains("real") || d.Contains("double")) return typeof(double);
            if (d.Contains("date") || d.Contains("time")) return typeof(DateTime);
            if (d.Contains("blob") || d.Contains("binary") || d.Contains("image")) return typeof(byte[]);
            return typeof(string);
        }

        static readonly Text.RegularExpressions.Regex DateTimeText = new Text.RegularExpressions.Regex(@"^\d{4}-\d{2}-\d{2}[ T]\d{2}:\d{2}(:\d{2}(\.\d+)?)?$");
        static readonly Text.RegularExpressions.Regex DateText = new Text.RegularExpressions.Regex(@"^\d{4}-\d{1,2}-\d{1,2}([ T]\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?)?$");

        /// <summary>One result set as a DataTable typed by the declared column types; computed
        /// columns: whole numbers -> int (long if large), other numbers -> decimal, date-time text ->
        /// DateTime (for ExecuteScalar also date-only text, as min(日期) gives it).</summary>
        public static DataTable ReadTable(SqliteDataReader r, bool scalar)
        {
            int n = r.FieldCount;
            var types = new Type[n];
            for (int i = 0; i < n; i++) types[i] = Declared(r.GetDataTypeName(i));
            var rows = new List<object[]>();
            while (r.Read())
            {
                var v = new object[n];
                for (int i = 0; i < n; i++)
                {
                    if (r.IsDBNull(i)) { v[i] = DBNull.Value; continue; }
                    try { v[i] = r.GetValue(i); }
                    catch (FormatException) { v[i] = r.GetString(i); }
                    catch (InvalidCastException) { v[i] = r.GetString(i); }
                }
                rows.Add(v);
            }
            var t = new DataTable();
            for (int i = 0; i < n; i++)
            {
                var vals = rows.Select(x => x[i]).Where(x => x != DBNull.Value).ToList();
                Type type = types[i];
                // A computed column's type is read from its values here, while SQL Server types it
                // by its expression. Over the ints 1 and 2, avg gives 1.5 as decimal here but the
                // int 1 in SQL Server. A computed column whose values are all NULL, or one from a
                // result with no rows, comes back as string.
                if (type == null)
                {
                    if (vals.Count > 0 && vals.All(x => x is long || x is int)) type = vals.All(x => Convert.ToInt64(x) >= int.MinValue && Convert.ToInt64(x) <= int.MaxValue) ? typeof(int) : typeof(long);
                    else if (vals.Count > 0 && vals.All(x => x is long || x is int || x is double || x is decimal)) type = typeof(decimal);
                    else if (vals.Count > 0 && vals.All(x => x is string && (scalar ? DateText : DateTimeText).IsMatch((string)x))) type = typeof(DateTime);
                    else if (vals.Count > 0 && vals.All(x => x is byte[])) type = typeof(byte[]);
                    else type = typeof(string);
                }
                string name = r.GetName(i), unique = name;
                for (int k = 1; t.Columns.Contains(unique); k++) unique = name + k;
                t.Columns.Add(unique, type);
            }
            t.BeginLoadData();
            foreach (var v in rows)
            {
                for (int i = 0; i < n; i++) v[i] = To(v[i], t.Columns[i].DataType);
                t.Rows.Add(v);
            }
            t.EndLoadData();
            t.AcceptChanges();
            return t;
        }

        static object To(object v, Type type)
        {
            if (v == DBNull.Value || v.GetType() == type) return v;
            try
            {
                if (type == typeof(DateTime)) { DateTime d; return ParseDate(v, out d) ? (object)d : DBNull.Value; }
                if (type == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
                if (type == typeof(bool) && v is string) return ((string)v).Trim() == "1" || ((string)v).Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
                if (type == typeof(byte[])) return v is string ? (object)Encoding.UTF8.GetBytes((string)v) : DBNull.Value;
                return Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException) { return DBNull.Value; }
            catch (InvalidCastException) { return DBNull.Value; }
            catch (OverflowException) { return DBNull.Value; }
        }

        // ---------------------------------------------------------------- functions

        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyy.MM.dd", "yyyy/MM/dd", "yyyy-MM-dd HH:mm" };

        internal static bool ParseDate(object v, out DateTime d)
        {
            d = DateTime.MinValue;
            if (v is DateTime) { d = (DateTime)v; return true; }
            string s = v as string;
            if (s == null) return false;
            s = s.Trim();
            return DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d);
        }

        static string Iso(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }

        static object Date(object v, Func<DateTime, object> f) { DateTime d; return ParseDate(v, out d) ? f(d) : null; }

        static string Part(object p)
        {
            switch ((Convert.ToString(p) ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
                default: return "day";
            }
        }

        static object DateDiff(object[] a)
        {
            DateTime x, y;
            // Text that is not a date gives NULL here, and likewise in dateadd, datepart, year,
            // month and day. SQL Server stops the statement with a conversion error instead.
            if (!ParseDate(a[1], out x) || !ParseDate(a[2], out y)) return null;
            switch (Part(a[0]))
            {
                case "year": return (long)(y.Year - x.Year);
                case "quarter": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "week": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7);
                case "hour": return (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, 0, 0) - new DateTime(x.Year, x.Month, x.Day, x.Hour, 0, 0)).TotalHours;
                case "minute": return (long)(y.AddSeconds(-y.Second).AddTicks(-(y.Ticks % TimeSpan.TicksPerSecond)) - x.AddSeconds(-x.Second).AddTicks(-(x.Ticks % TimeSpan.TicksPerSecond))).TotalMinutes;
                case "second": return (long)(y.AddTicks(-(y.Ticks % TimeSpan.TicksPerSecond)) - x.AddTicks(-(x.Ticks % TimeSpan.TicksPerSecond))).TotalSeconds;
                case "millisecond": return (long)(y - x).TotalMilliseconds;
                default: return (long)(y.Date - x.Date).TotalDays;
            }
        }

        static object DateAdd(object[] a)
        {
            double n = Convert.ToDouble(a[1], CultureInfo.InvariantCulture);
            // The result is ISO text cut to whole seconds, not a datetime. dateadd(ms, 500,
            // '2020-01-02 10:00:00') gives '2020-01-02 10:00:00' here, while SQL Server gives a
            // datetime ending in .500.
            return Date(a[2], d =>
            {
                switch (Part(a[0]))
                {
                    case "year": return Iso(d.AddYears((int)n));
                    case "quarter": return Iso(d.AddMonths(3 * (int)n));
                    case "month": return Iso(d.AddMonths((int)n));
                    case "week": return Iso(d.AddDays(7 * (int)n));
                    case "hour": return Iso(d.AddHours((int)n));
                    case "minute": return Iso(d.AddMinutes((int)n));
                    case "second": return Iso(d.AddSeconds((int)n));
                    case "millisecond": return Iso(d.AddMilliseconds((int)n));
                    default: return Iso(d.AddDays((int)n));
                }
            });
        }

        static object DatePart(object p, object v)
        {
            return Date(v, d =>
            {
                switch (Part(p))
                {
                    case "year": return (long)d.Year;
                    case "quarter": return (long)((d.Month + 2) / 3);
                    case "month": return (long)d.Month;
                    case "dayofyear": return (long)d.DayOfYear;
                    case "week": return (long)((d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                    case "weekday": return (long)d.DayOfWeek + 1;
                    case "hour": return (long)d.Hour;
                    case "minute": return (long)d.Minute;
                    case "second": return (long)d.Second;
                    case "millisecond": return (long)d.Millisecond;
                    default: return (long)d.Day;
                }
            });
        }

        /// <summary>convert(type, value[, style]) as SQL Server gives it, dates kept as ISO text.</summary>
        static object ConvertTo(object[] a)
        {
            string type = Convert.ToString(a[0]).ToLowerInvariant().Replace(" ", "");
            object v = a[1];
            if (v == null || v == DBNull.Value) return null;
            var m = Text.RegularExpressions.Regex.Match(type, @"^(\w+)(\((\w+)(,\d+)?\))?");
            string b = m.Groups[1].Value;
            int len;
            if (!int.TryParse(m.Groups[3].Value, out len)) len = b.Contains("char") ? 30 : int.MaxValue;
            // Converting to time gives the full date and time text here, where SQL Server keeps
            // only the time of day.
            if (b.Contains("date") || b == "time")
                return Date(v, d => b == "date" ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : Iso(d));
            if (b.Contains("char") || b.Contains("text"))
            {
                string s = Convert.ToString(v, CultureInfo.InvariantCulture);
                DateTime d;
                if (a.Length > 2 && a[2] != null && ParseDate(v, out d))
                {
                    switch (Convert.ToInt32(a[2]))
                    {
                        // Style 23 gives date and time here, for example '2020-01-02 00:00:00'
                        // under varchar(30), where SQL Server gives the date alone. A style not
                        // listed below, such as 104, leaves the value's plain invariant text.
                        case 23: case 120: case 20: s = Iso(d); break;
                        case 121: case 21: s = d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); break;
                        case 112: s = d.ToString("yyyyMMdd", CultureInfo.InvariantCulture); break;
                        case 102: s = d.ToString("yyyy.MM.dd", CultureInfo.InvariantCulture); break;
                        case 111: s = d.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture); break;
                        case 108: s = d.ToString("HH:mm:ss", CultureInfo.InvariantCulture); break;
                        case 101: s = d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture); break;
                    }
                }
                return s.Length > len ? s.Substring(0, len) : s;
            }
            if (b.Contains("int")) return v is string ? (object)long.Parse(((string)v).Trim(), CultureInfo.InvariantCulture) : Convert.ToInt64(Math.Truncate(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
            if (b == "bit") return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? 1L : 0L;
            double x = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            int scale;
            return m.Groups[4].Success && int.TryParse(m.Groups[4].Value.TrimStart(','), out scale) ? Math.Round(x, scale, MidpointRounding.AwayFromZero) : x;
        }

        static string S(object v) { return v == null || v == DBNull.Value ? null : Convert.ToString(v, CultureInfo.InvariantCulture); }

        /// <summary>
        /// getdate() gives the local time as text cut to whole seconds, where SQL Server's datetime
        /// keeps the milliseconds.
        /// </summary>
        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        sealed class FGetDate : SqliteFunction { public override object Invoke(object[] a) { return Iso(DateTime.Now); } }
        [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        sealed class FDateDiff : SqliteFunction { public override object Invoke(object[] a) { return DateDiff(a); } }
        [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        sealed class FDateAdd : SqliteFunction { public override object Invoke(object[] a) { return DateAdd(a); } }
        [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class FDatePart : SqliteFunction { public override object Invoke(object[] a) { return DatePart(a[0], a[1]); } }
        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class FYear : SqliteFunction { public override object Invoke(object[] a) { return DatePart("year", a[0]); } }
        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class FMonth : SqliteFunction { public override object Invoke(object[] a) { return DatePart("month", a[0]); } }
        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class FDay : SqliteFunction { public override object Invoke(object[] a) { return DatePart("day", a[0]); } }
        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class FLen : SqliteFunction { public override object Invoke(object[] a) { return S(a[0]) == null ? null : (object)(long)S(a[0]).TrimEnd(' ').Length; } }
        [SqliteFunction(Name = "charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
        sealed class FCharIndex : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string x = S(a[0]), y = S(a[1]);
                int from = a.Length > 2 ? Math.Max(Convert.ToInt32(a[2]) - 1, 0) : 0;
                return x == null || y == null ? null : (object)(long)(from > y.Length ? 0 : y.IndexOf(x, from, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }
        /// <summary>
        /// A negative length gives an empty string in tsql_left and tsql_right, where SQL Server
        /// rejects it as an invalid length parameter.
        /// </summary>
        [SqliteFunction(Name = "tsql_left", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class FLeft : SqliteFunction { public override object Invoke(object[] a) { string s = S(a[0]); int n = Math.Max(Convert.ToInt32(a[1]), 0); return s == null ? null : s.Substring(0, Math.Min(n, s.Length)); } }
        [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class FRight : SqliteFunction { public override object Invoke(object[] a) { string s = S(a[0]); int n = Math.Max(Convert.ToInt32(a[1]), 0); return s == null ? null : s.Substring(s.Length - Math.Min(n, s.Length)); } }
        [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
        sealed class FConvert : SqliteFunction { public override object Invoke(object[] a) { return ConvertTo(a); } }

        static bool registered;
        public static void RegisterFunctions()
        {
            if (registered) return;
            registered = true;
            foreach (var f in new[] { typeof(FGetDate), typeof(FDateDiff), typeof(FDateAdd), typeof(FDatePart), typeof(FYear), typeof(FMonth),
                                      typeof(FDay), typeof(FLen), typeof(FCharIndex), typeof(FLeft), typeof(FRight), typeof(FConvert), typeof(FToChar) })
                SqliteFunction.RegisterFunction(f);
        }
    }
}
