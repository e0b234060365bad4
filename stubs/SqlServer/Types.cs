// Stand-in for SQL Server: the type of a result column that SQLite gives no declared type for (an expression),
// worked out from the SQL as SQL Server does: from the declared types of the columns it reads (tables, views and
// subqueries of the FROM clause) through isnull/coalesce, aggregates, round/abs, convert, CASE, arithmetic and +.
// Only a type comes out of it; the values stay as SQLite gives them, and a type the values do not fit is not used.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class ExprTypes
    {
        readonly SqliteConnection conn;
        readonly Dictionary<string, List<KeyValuePair<string, string>>> tables = new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);
        int depth;

        public ExprTypes(SqliteConnection conn) { this.conn = conn; }

        // The columns of the outer SELECT that are isnull/coalesce of a number or date with a text after it: SQL Server
        // converts the text to the first's type (isnull(IntCol, '') gives 0), SQLite leaves it text.
        public readonly HashSet<int> Converts = new HashSet<int>();
        bool mixed;

        class Source { public string Alias; public List<KeyValuePair<string, string>> Cols; }
        class Scope { public List<Source> Sources = new List<Source>(); public Scope Parent; }

        // The types of the columns of a SELECT written in SQLite's SQL (as the Rewriter gives it); null where not known.
        public string[] Columns(string sql)
        {
            try
            {
                var t = Lexer.Tokenize(sql);
                for (int i = 0; i < t.Count; i++) if (t[i].Is("collate") && i + 1 < t.Count) { t.RemoveRange(i, 2); i--; }
                if (t.Count == 0 || !t[0].Is("select")) return null;
                return Select(t, 0, t.Count, "main", null)?.Select(c => c.Value == "null" ? null : c.Value).ToArray();
            }
            catch (SqlError) { return null; }
        }

        static int Rank(string k)
        {
            switch (k)
            {
                case "datetime": return 7;
                case "float": return 6;
                case "decimal": return 5;
                case "bigint": return 4;
                case "int": return 3;
                case "bit": return 2;
                case "nvarchar": return 1;
                case "varbinary": return 0;
            }
            return -1;
        }

        // a declared type (SQL Server's or SQLite's) as one of the kinds the result sets carry
        static string Kind(string decl)
        {
            string d = (decl ?? "").ToLowerInvariant();
            // A column declared exactly text or numeric gets no kind here. In SQL Server text is a
            // character type and numeric is the same as decimal.
            if (d == "" || d == "text" || d == "blob" || d == "numeric") return null;
            if (d.Contains("bigint")) return "bigint";
            // smallint and tinyint come out as int here, while SQL Server keeps them as types of
            // their own.
            if (d.Contains("int")) return "int";
            if (d == "bit" || d == "boolean") return "bit";
            // money and smallmoney come out as decimal, and real as float. SQL Server keeps them
            // as separate types, with money ranked below decimal and real below float.
            if (d.Contains("dec") || d.Contains("numeric") || d.Contains("money")) return "decimal";
            if (d.Contains("float") || d.Contains("real") || d.Contains("double")) return "float";
            // date, time, smalldatetime, datetime2 and datetimeoffset all come out as datetime,
            // while SQL Server keeps each as its own type with its own precedence.
            if (d.Contains("date") || d.Contains("time")) return "datetime";
            // varchar, char and uniqueidentifier all come out as nvarchar. SQL Server keeps
            // varchar and char apart from nvarchar and ranks uniqueidentifier above the character
            // types.
            if (d.Contains("char") || d.Contains("text") || d.Contains("clob") || d == "sysname" || d == "uniqueidentifier") return "nvarchar";
            if (d.Contains("binary") || d.Contains("image")) return "varbinary";
            return null;
        }

        // The highest of the types (as SQL Server's type precedence); "null" (the NULL literal) gives way to any.
        // A text result is taken only when every part is known.
        static string Top(IEnumerable<string> kinds)
        {
            string best = null; bool unknown = false;
            foreach (string k in kinds)
            {
                if (k == null) { unknown = true; continue; }
                if (k == "null") { if (best == null) best = k; continue; }
                if (best == null || best == "null" || Rank(k) > Rank(best)) best = k;
            }
            if (unknown && (best == null || best == "null" || best == "nvarchar" || best == "varbinary")) return null;
            return best;
        }

        // ---------------------------------------------------------------- SELECT and FROM

        // A SELECT with its UNION branches: each column the highest of the branches' types, its name from the first.
        List<KeyValuePair<string, string>> Select(List<Tok> t, int s, int end, string schema, Scope parent)
        {
            // SELECTs nested deeper than 8 get no type here (null), while SQL Server still types
            // queries nested that deep.
            if (++depth > 8) { depth--; return null; }
            try
            {
                List<KeyValuePair<string, string>> res = null;
                while (s < end)
                {
                    int b = s + 1;
                    for (int d = 0; b < end; b++)
                    {
                        if (t[b].K == TK.LP) d++;
                        else if (t[b].K == TK.RP) d--;
                        else if (d == 0 && t[b].IsAny("union", "except", "intersect")) break;
                    }
                    var cols = Branch(t, s, b, schema, parent);
                    if (cols == null || (res != null && cols.Count != res.Count)) return null;
                    if (res == null) res = cols;
                    else for (int i = 0; i < res.Count; i++) res[i] = new KeyValuePair<string, string>(res[i].Key, Top(new[] { res[i].Value, cols[i].Value }));
                    s = b + 1;
                    while (s < end && !t[s].Is("select")) s++;
                }
                return res;
            }
            finally { depth--; }
        }

        List<KeyValuePair<string, string>> Branch(List<Tok> t, int s, int end, string schema, Scope parent)
        {
            {
                int from = -1, fromEnd = end, itemsEnd = end;
                for (int i = s + 1, d = 0; i < end; i++)
                {
                    if (t[i].K == TK.LP) d++;
                    else if (t[i].K == TK.RP) d--;
                    else if (d == 0 && t[i].IsAny("union", "except", "intersect")) { if (from < 0) itemsEnd = i; fromEnd = i; break; }
                    else if (d == 0 && from < 0 && t[i].Is("from")) { from = i; itemsEnd = i; }
                    else if (d == 0 && from >= 0 && t[i].IsAny("where", "group", "order", "having", "limit", "window")) { fromEnd = i; break; }
                }
                var scope = new Scope { Parent = parent };
                if (from >= 0) From(t, from + 1, fromEnd, schema, scope);
                int a = s + 1;
                while (a < itemsEnd && t[a].IsAny("distinct", "all")) a++;
                var res = new List<KeyValuePair<string, string>>();
                foreach (var item in Lexer.SplitCommas(t, a, itemsEnd))
                {
                    if (item.Count == 1 && item[0].IsOp("*")) { foreach (var src in scope.Sources) res.AddRange(src.Cols); continue; }
                    if (item.Count == 3 && item[2].IsOp("*"))
                    {
                        var src = scope.Sources.FirstOrDefault(x => string.Equals(x.Alias, item[0].V, StringComparison.OrdinalIgnoreCase));
                        if (src == null) return null;
                        res.AddRange(src.Cols); continue;
                    }
                    var e = item; string name = null;
                    int n = item.Count;
                    if (n >= 2 && item[n - 1].IsName && item[n - 2].Is("as")) { name = item[n - 1].V; e = item.GetRange(0, n - 2); }
                    else if (n >= 2 && item[n - 1].IsName && (item[n - 2].K == TK.RP || item[n - 2].K == TK.Num || item[n - 2].K == TK.Str || item[n - 2].IsName || item[n - 2].Is("end") || item[n - 2].Is("null")))
                    { name = item[n - 1].V; e = item.GetRange(0, n - 1); }
                    else if (n >= 1 && item[n - 1].IsName) name = item[n - 1].V;
                    mixed = false;
                    string k = Expr(e, scope);
                    if (mixed && depth == 1) Converts.Add(res.Count);
                    res.Add(new KeyValuePair<string, string>(name ?? "", k));
                }
                return res;
            }
        }

        void From(List<Tok> t, int a, int end, string schema, Scope scope)
        {
            bool expect = true;
            for (int i = a; i < end; i++)
            {
                Tok x = t[i];
                if (x.K == TK.LP && !expect) { i = Lexer.Match(t, i); continue; }
                if (x.K == TK.Comma || x.Is("join")) { expect = true; continue; }
                if (!expect) continue;
                if (x.IsAny("left", "right", "inner", "outer", "cross", "full", "natural")) continue;
                expect = false;
                List<KeyValuePair<string, string>> cols;
                int j;
                if (x.K == TK.LP)
                {
                    int c = Lexer.Match(t, i);
                    cols = i + 1 < c && t[i + 1].Is("select") ? Select(t, i + 1, c, schema, scope.Parent) : null;
                    j = c + 1;
                    string alias0 = null;
                    if (j < end && t[j].Is("as")) j++;
                    if (j < end && t[j].IsName && !t[j].IsAny("natural")) { alias0 = t[j].V; j++; }
                    scope.Sources.Add(new Source { Alias = alias0, Cols = cols ?? new List<KeyValuePair<string, string>>() });
                    i = j - 1;
                    continue;
                }
                var parts = new List<string> { x.V };
                j = i + 1;
                while (j + 1 < end && t[j].K == TK.Dot && (t[j + 1].K == TK.Ident || t[j + 1].K == TK.QIdent)) { parts.Add(t[j + 1].V); j += 2; }
                if (j < end && t[j].K == TK.LP) { i = Lexer.Match(t, j); continue; }   // a table-valued function
                string table = parts[parts.Count - 1];
                string sch = parts.Count > 1 ? parts[parts.Count - 2] : schema;
                string alias = table;
                if (j < end && t[j].Is("as")) j++;
                if (j < end && t[j].IsName && !t[j].IsAny("natural")) { alias = t[j].V; j++; }
                scope.Sources.Add(new Source { Alias = alias, Cols = Table(sch, table) });
                i = j - 1;
            }
        }

        // The columns of a table or view with their kinds; a view's expression columns from its own SELECT.
        List<KeyValuePair<string, string>> Table(string schema, string name)
        {
            string key = schema + "." + name;
            if (tables.TryGetValue(key, out var cached)) return cached;
            var cols = new List<KeyValuePair<string, string>>();
            tables[key] = cols;
            string viewSql = null;
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA " + Tok.Quote(schema) + ".table_info(" + Tok.Quote(name) + ")";
                    using (var r = cmd.ExecuteReader()) while (r.Read()) cols.Add(new KeyValuePair<string, string>(r.GetString(1), Kind(r.IsDBNull(2) ? null : r.GetString(2))));
                    if (cols.Count == 0 && schema == "main")
                    {
                        // SQLite finds a name without a database in the attached databases too
                        var dbs = new List<string>();
                        cmd.CommandText = "PRAGMA database_list";
                        using (var r = cmd.ExecuteReader()) while (r.Read()) if (r.GetString(1) != "main") dbs.Add(r.GetString(1));
                        foreach (string db in dbs)
                            if (cols.Count == 0) { cols = Table(db, name); tables[key] = cols; schema = db; }
                        return cols;
                    }
                    if (cols.Any(c => c.Value == null))
                    {
                        cmd.CommandText = "select sql from " + Tok.Quote(schema) + ".sqlite_master where type = 'view' and name = $n collate nocase";
                        cmd.Parameters.AddWithValue("$n", name);
                        viewSql = cmd.ExecuteScalar() as string;
                    }
                }
            }
            catch (SqliteException) { return cols; }
            if (viewSql != null)
            {
                var t = Lexer.Tokenize(viewSql);
                for (int i = 0; i < t.Count; i++) if (t[i].Is("collate") && i + 1 < t.Count) { t.RemoveRange(i, 2); i--; }
                int s = t.FindIndex(x => x.Is("select"));
                var v = s < 0 ? null : Select(t, s, t.Count, schema, null);
                if (v != null && v.Count == cols.Count)
                    for (int i = 0; i < cols.Count; i++) if (cols[i].Value == null) cols[i] = new KeyValuePair<string, string>(cols[i].Key, v[i].Value);
            }
            return cols;
        }

        string Column(Scope scope, string qualifier, string name)
        {
            for (var sc = scope; sc != null; sc = sc.Parent)
                foreach (var src in sc.Sources)
                {
                    if (qualifier != null && !string.Equals(src.Alias, qualifier, StringComparison.OrdinalIgnoreCase)) continue;
                    foreach (var c in src.Cols) if (string.Equals(c.Key, name, StringComparison.OrdinalIgnoreCase)) return c.Value;
                    if (qualifier != null) return null;
                }
            return null;
        }

        // ---------------------------------------------------------------- expressions

        static readonly HashSet<string> Arith = new HashSet<string> { "+", "-", "*", "/", "%", "||", "&", "|" };

        static readonly HashSet<string> TextFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "substr", "substring", "tsql_left", "tsql_right", "ltrim", "rtrim", "trim", "upper", "lower", "replace", "tsql_str", "tsql_datename", "tsql_space", "tsql_replicate", "tsql_reverse", "printf", "char" };
        static readonly HashSet<string> IntFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "count", "tsql_len", "tsql_charindex", "tsql_datediff", "tsql_datepart", "tsql_year", "tsql_month", "tsql_day", "unicode", "tsql_isnumeric", "tsql_isdate", "length", "instr" };
        static readonly HashSet<string> DateFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "tsql_dateadd", "tsql_eomonth", "datetime" };
        static readonly HashSet<string> FirstArgFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "sum", "total", "min", "max", "avg", "round", "abs", "tsql_floor", "tsql_ceiling", "nullif", "ifnull", "isnull" };

        string Expr(List<Tok> e, Scope scope)
        {
            if (e.Count == 0) return null;
            var operands = new List<List<Tok>>(); var cur = new List<Tok>();
            bool text = false;
            int d = 0;
            for (int i = 0; i < e.Count; i++)
            {
                Tok x = e[i];
                if (x.K == TK.LP || x.Is("case")) d++;
                else if (x.K == TK.RP || x.Is("end")) d--;
                else if (d == 0 && x.K == TK.Op && Arith.Contains(x.T) && cur.Count > 0) { if (x.T == "||") text = true; operands.Add(cur); cur = new List<Tok>(); continue; }
                else if (d == 0 && !((x.IsOp("-") || x.IsOp("+")) && cur.Count == 0) && (x.K == TK.Op || x.IsAny("and", "or", "not", "like", "in", "is", "between", "exists"))) return null;
                cur.Add(x);
            }
            operands.Add(cur);
            if (operands.Count == 1) return Atom(operands[0], scope);
            var kinds = operands.Select(o => Atom(o, scope)).ToList();
            if (text) return kinds.All(k => k == "nvarchar") ? "nvarchar" : null;
            if (kinds.Any(k => k == null)) return null;
            return Top(kinds);
        }

        string Atom(List<Tok> a, Scope scope)
        {
            int n = a.Count;
            if (n == 0) return null;
            Tok x = a[0];
            if (x.K == TK.Op && (x.T == "-" || x.T == "+")) return Atom(a.GetRange(1, n - 1), scope);
            if (x.K == TK.LP && Lexer.Match(a, 0) == n - 1)
            {
                if (n > 2 && a[1].Is("select")) { var c = Select(a, 1, n - 1, "main", scope); return c != null && c.Count > 0 ? c[0].Value : null; }
                return Expr(a.GetRange(1, n - 2), scope);
            }
            if (x.Is("case") && a[n - 1].Is("end")) return Case(a, scope);
            if (n == 1)
            {
                // A literal with an exponent, such as 1e5, counts as decimal here, though SQL
                // Server types it float. An integer literal beyond the int range counts as int
                // here, though SQL Server types it decimal.
                if (x.K == TK.Num) return x.T.Contains(".") || x.T.Contains("e") || x.T.Contains("E") ? "decimal" : "int";
                // Every string literal counts as nvarchar here, while SQL Server types 'abc' as
                // varchar and only N'abc' as nvarchar.
                if (x.K == TK.Str) return "nvarchar";
                if (x.Is("null")) return "null";
                if (x.IsName) return Column(scope, null, x.V);
                return null;
            }
            if ((x.K == TK.Ident || x.K == TK.QIdent) && a[1].K == TK.LP && Lexer.Match(a, 1) == n - 1) return Function(x.V, Lexer.SplitCommas(a, 2, n - 1), scope);
            if (n >= 3 && n % 2 == 1)
            {
                for (int i = 0; i < n; i++) if (i % 2 == 0 ? !(a[i].K == TK.Ident || a[i].K == TK.QIdent) : a[i].K != TK.Dot) return null;
                return Column(scope, a[n - 3].V, a[n - 1].V);
            }
            return null;
        }

        // the highest of the THEN / ELSE results
        string Case(List<Tok> a, Scope scope)
        {
            var kinds = new List<string>();
            int d = 0, start = -1;
            for (int i = 1; i < a.Count; i++)
            {
                Tok x = a[i];
                bool top = d == 0;
                if (x.K == TK.LP || x.Is("case")) d++;
                else if (x.K == TK.RP) d--;
                else if (x.Is("end")) { if (d == 0) { if (start >= 0) kinds.Add(Expr(a.GetRange(start, i - start), scope)); break; } d--; }
                if (!top) continue;
                if (x.IsAny("when", "else") && start >= 0) { kinds.Add(Expr(a.GetRange(start, i - start), scope)); start = -1; }
                if (x.IsAny("then", "else")) start = i + 1;
            }
            return Top(kinds);
        }

        string Function(string name, List<List<Tok>> args, Scope scope)
        {
            if (args.Count > 0 && args[0].Count > 0 && args[0][0].IsAny("distinct", "all")) args[0] = args[0].Skip(1).ToList();
            string n = name.ToLowerInvariant();
            if (TextFunctions.Contains(n)) return "nvarchar";
            if (IntFunctions.Contains(n)) return "int";
            if (DateFunctions.Contains(n)) return "datetime";
            if ((n == "tsql_convert" || n == "tsql_try_convert") && args.Count > 1 && args[0].Count == 1 && args[0][0].K == TK.Str) return Kind(args[0][0].V);
            if (n == "tsql_add" && args.Count == 2)
            {
                string l = Expr(args[0], scope), r = Expr(args[1], scope);
                if (l == null || r == null) return null;
                return l == "nvarchar" && r == "nvarchar" ? "nvarchar" : Top(new[] { l, r });
            }
            if (n == "coalesce")
            {
                var kinds = args.Select(x => Expr(x, scope)).ToList();
                string top = Top(kinds);
                if (top != null && top != "nvarchar" && top != "varbinary" && kinds.Contains("nvarchar")) mixed = true;
                return top;
            }
            if (FirstArgFunctions.Contains(n) && args.Count > 0)
            {
                string k = Expr(args[0], scope);
                if (k == "null" && (n == "ifnull" || n == "isnull") && args.Count > 1) return Expr(args[1], scope);
                if ((n == "ifnull" || n == "isnull") && args.Count > 1 && k != null && k != "nvarchar" && k != "varbinary" && Expr(args[1], scope) == "nvarchar") mixed = true;
                return k;
            }
            return null;
        }
    }
}
