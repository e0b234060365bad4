// Stand-in for SQL Server: a tokenizer-based rewriter from the T-SQL the project sends to SQLite's SQL.
// It is not a parser: it turns names, functions, TOP, + and the system views into SQLite forms, and leaves the rest.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum TK { Ident, QIdent, Str, Num, Var, Op, LP, RP, Comma, Dot, Semi, Raw }

    public class Tok
    {
        public TK K;
        public string T;   // text as it goes out
        public string V;   // identifier name, string value
        public Tok(TK k, string t, string v = null) { K = k; T = t; V = v ?? t; }
        public bool Is(string kw) => K == TK.Ident && string.Equals(V, kw, StringComparison.OrdinalIgnoreCase);
        public bool IsAny(params string[] kws) { foreach (var k in kws) if (Is(k)) return true; return false; }
        public bool IsOp(string op) => K == TK.Op && T == op;
        public bool IsName => K == TK.QIdent || (K == TK.Ident && !Lexer.Keywords.Contains(V));
        public override string ToString() => T;
        public static Tok Raw(string s) => new Tok(TK.Raw, s);
        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string Lit(string s) => "'" + (s ?? "").Replace("'", "''") + "'";
    }

    public static class Lexer
    {
        public static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select","from","where","and","or","not","as","on","join","left","right","inner","outer","cross","full","group","by","order",
            "having","union","all","case","when","then","else","end","in","is","like","between","exists","distinct","into","values","set",
            "update","delete","insert","asc","desc","limit","over","partition","top","collate","escape","create","drop","alter","table",
            "index","view","if","begin","declare","use","exec","execute","with","except","intersect","primary","key","default","constraint",
            "references","foreign","unique","check","identity","percent","go","print","return","while","commit","rollback","tran","transaction"
        };

        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2; continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (true)
                    {
                        if (i >= n) throw new SqlError(105, 15, "Unclosed quotation mark after the character string '" + sb + "'.");
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    string v = sb.ToString();
                    list.Add(new Tok(TK.Str, Tok.Lit(v), v));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    // If the closing ] or " never comes, the name runs to the end of the text and
                    // no error is raised, whereas SQL Server reports an unclosed quotation mark.
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } break; }
                        sb.Append(s[i++]);
                    }
                    i++;
                    list.Add(new Tok(TK.QIdent, Tok.Quote(sb.ToString()), sb.ToString()));
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i + 2; i = st;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    string hex = s.Substring(st, i - st);
                    if (hex.Length % 2 == 1) hex = "0" + hex;
                    list.Add(new Tok(TK.Raw, "X'" + hex + "'"));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2; while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Tok(TK.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                    string w = s.Substring(st, i - st);
                    list.Add(w.StartsWith("#") ? new Tok(TK.QIdent, Tok.Quote(w), w) : new Tok(TK.Ident, w));
                    continue;
                }
                if (c == '@')
                {
                    int st = i; i++;
                    if (i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                    list.Add(new Tok(TK.Var, s.Substring(st, i - st)));
                    continue;
                }
                switch (c)
                {
                    case '(': list.Add(new Tok(TK.LP, "(")); i++; continue;
                    case ')': list.Add(new Tok(TK.RP, ")")); i++; continue;
                    case ',': list.Add(new Tok(TK.Comma, ",")); i++; continue;
                    case '.': list.Add(new Tok(TK.Dot, ".")); i++; continue;
                    case ';': list.Add(new Tok(TK.Semi, ";")); i++; continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" || two == "||" || two == "+=" || two == "-=")
                {
                    string op = two == "!<" ? ">=" : two == "!>" ? "<=" : two;
                    list.Add(new Tok(TK.Op, op)); i += 2; continue;
                }
                list.Add(new Tok(TK.Op, c.ToString())); i++;
            }
            return list;
        }

        public static int Match(List<Tok> t, int lp)
        {
            int d = 0;
            for (int i = lp; i < t.Count; i++)
            {
                if (t[i].K == TK.LP) d++;
                else if (t[i].K == TK.RP) { d--; if (d == 0) return i; }
            }
            throw new SqlError(102, 15, "Incorrect syntax near '('.");
        }

        // Top-level comma-separated pieces of t[from..to).
        public static List<List<Tok>> SplitCommas(List<Tok> t, int from, int to)
        {
            var res = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].K == TK.LP) d++; else if (t[i].K == TK.RP) d--;
                if (d == 0 && t[i].K == TK.Comma) { res.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            res.Add(cur);
            return res;
        }

        public static string Join(IEnumerable<Tok> t)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (var x in t)
            {
                if (prev != null && !(x.K == TK.Dot || prev.K == TK.Dot || x.K == TK.Comma || x.K == TK.RP || prev.K == TK.LP || (x.K == TK.LP && prev.K == TK.Ident))) sb.Append(' ');
                sb.Append(x.T);
                prev = x;
            }
            return sb.ToString();
        }
    }

    public class Rewriter
    {
        readonly Engine engine;
        public readonly HashSet<string> NeededDatabases = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        // Text compares without regard to case, as SQL Server's default collation does: literals and variables carry
        // COLLATE NOCASE, which SQLite prefers over the other operand's collation (columns made here are NOCASE too).
        public bool CaseInsensitive;

        // A view keeps to its own database: names of that database are written without one.
        public string ViewDatabase;

        // A trigger's body: + stays SQLite's (the bodies add numbers), as tsql_add is not in the other connections.
        public bool NumbersOnly;

        public Rewriter(Engine engine) { this.engine = engine; }

        List<Tok> WithNoCase(Tok x)
        {
            var r = new List<Tok> { x };
            if (CaseInsensitive) { r.Add(new Tok(TK.Ident, "COLLATE")); r.Add(new Tok(TK.Ident, "NOCASE")); }
            return r;
        }

        public string Rewrite(List<Tok> input)
        {
            var t = new List<Tok>(input);
            RemoveTop(t);
            Pivot(t);
            var outp = Pass(t, 0, t.Count);
            if (!NumbersOnly) outp = AddPass(outp);
            return Lexer.Join(outp);
        }

        // SELECT TOP n ... becomes ... LIMIT n at the end of that select's level.
        void RemoveTop(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("top") || i == 0 || !t[i - 1].IsAny("select", "distinct", "all")) continue;
                int j = i + 1; string n;
                if (j < t.Count && t[j].K == TK.Num) { n = t[j].T; j++; }
                else if (j + 2 < t.Count && t[j].K == TK.LP && t[j + 2].K == TK.RP && (t[j + 1].K == TK.Num || t[j + 1].K == TK.Var)) { n = t[j + 1].T; j += 3; }
                else throw new SqlError(102, 15, "Incorrect syntax near 'top'.");
                bool percent = j < t.Count && t[j].Is("percent");
                // Only TOP 100 PERCENT is accepted, and it is dropped without adding a LIMIT; SQL
                // Server accepts any percentage here.
                if (percent) { if (n != "100") throw new SqlError(50000, 16, "TOP n PERCENT is not supported by the SQL Server stand-in."); j++; }
                t.RemoveRange(i, j - i);
                if (percent) { i--; continue; }
                int d = 0, k = i;
                for (; k < t.Count; k++)
                {
                    if (t[k].K == TK.LP) d++;
                    else if (t[k].K == TK.RP) { if (d == 0) break; d--; }
                    else if (t[k].K == TK.Semi && d == 0) break;
                }
                var lim = new Tok(TK.Raw, "LIMIT " + (n.StartsWith("@") ? n : n));
                t.Insert(k, lim);
                i--;
            }
        }

        // "(subquery) src PIVOT (agg(col) FOR pcol IN ([v1], ...)) piv" becomes
        // "(select others, agg(case when pcol = 'v1' then col end) [v1], ... from (subquery) src group by others) piv",
        // the others being the columns of the subquery's select list other than col and pcol.
        void Pivot(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("pivot") || i < 2 || i + 1 >= t.Count || t[i + 1].K != TK.LP) continue;
                Tok src = t[i - 1];
                int rp = i - 2;
                if (rp >= 0 && t[rp].Is("as")) rp--;
                // Only a parenthesized subquery can be pivoted here, whereas SQL Server also
                // pivots a table or view named directly.
                if (rp < 0 || t[rp].K != TK.RP) throw new SqlError(50000, 16, "PIVOT over a table (not a subquery) is not supported by the SQL Server stand-in.");
                int lp = rp, d = 0;
                for (; lp >= 0; lp--) { if (t[lp].K == TK.RP) d++; else if (t[lp].K == TK.LP && --d == 0) break; }
                int close = Lexer.Match(t, i + 1);
                int k = i + 2;
                if (k + 1 >= close || t[k + 1].K != TK.LP) throw new SqlError(102, 15, "Incorrect syntax near 'pivot'.");
                int aggClose = Lexer.Match(t, k + 1);
                var val = t.GetRange(k + 2, aggClose - k - 2);
                int f = aggClose + 1;
                if (f + 3 >= close || !t[f].Is("for") || !t[f + 2].Is("in") || t[f + 3].K != TK.LP) throw new SqlError(102, 15, "Incorrect syntax near 'pivot'.");
                Tok pcol = t[f + 1];
                int inClose = Lexer.Match(t, f + 3);
                var vals = Lexer.SplitCommas(t, f + 4, inClose);
                int from = -1; d = 0;
                for (int j = lp + 1; j < rp; j++)
                {
                    if (t[j].K == TK.LP) d++; else if (t[j].K == TK.RP) d--;
                    else if (d == 0 && t[j].Is("from")) { from = j; break; }
                }
                if (!t[lp + 1].Is("select") || from < 0) throw new SqlError(50000, 16, "PIVOT of this subquery is not supported by the SQL Server stand-in.");
                var others = new List<Tok>();
                foreach (var item in Lexer.SplitCommas(t, lp + 2, from))
                {
                    Tok last = item.LastOrDefault();
                    if (last == null || !last.IsName) throw new SqlError(50000, 16, "PIVOT of a subquery with an unnamed column is not supported by the SQL Server stand-in.");
                    if (val.Count == 1 && string.Equals(last.V, val[0].V, StringComparison.OrdinalIgnoreCase)) continue;
                    if (string.Equals(last.V, pcol.V, StringComparison.OrdinalIgnoreCase)) continue;
                    others.Add(last);
                }
                var o = new List<Tok> { new Tok(TK.LP, "("), new Tok(TK.Ident, "select") };
                foreach (var c in others) { o.Add(c); o.Add(new Tok(TK.Comma, ",")); }
                for (int v = 0; v < vals.Count; v++)
                {
                    if (vals[v].Count != 1) throw new SqlError(102, 15, "Incorrect syntax near 'in'.");
                    if (v > 0) o.Add(new Tok(TK.Comma, ","));
                    o.Add(t[k]); o.Add(new Tok(TK.LP, "(")); o.Add(new Tok(TK.Ident, "case")); o.Add(new Tok(TK.Ident, "when")); o.Add(pcol); o.Add(new Tok(TK.Op, "="));
                    o.Add(new Tok(TK.Str, Tok.Lit(vals[v][0].V), vals[v][0].V)); o.Add(new Tok(TK.Ident, "then")); o.AddRange(val); o.Add(new Tok(TK.Ident, "end")); o.Add(new Tok(TK.RP, ")"));
                    o.Add(vals[v][0]);
                }
                o.Add(new Tok(TK.Ident, "from"));
                o.AddRange(t.GetRange(lp, rp - lp + 1));
                o.Add(src);
                if (others.Count > 0)
                {
                    o.Add(new Tok(TK.Ident, "group")); o.Add(new Tok(TK.Ident, "by"));
                    for (int c = 0; c < others.Count; c++) { if (c > 0) o.Add(new Tok(TK.Comma, ",")); o.Add(others[c]); }
                }
                o.Add(new Tok(TK.RP, ")"));
                t.RemoveRange(lp, close - lp + 1);
                t.InsertRange(lp, o);
                i = lp + o.Count - 1;
            }
        }

        Tok Next(List<Tok> t, int i, int end) => i < end ? t[i] : null;

        // The general pass over t[from..to).
        public List<Tok> Pass(List<Tok> t, int from, int to)
        {
            var o = new List<Tok>();
            for (int i = from; i < to; i++)
            {
                Tok x = t[i];
                Tok nx = Next(t, i + 1, to);
                // table hints
                if (x.Is("with") && nx != null && nx.K == TK.LP && i + 2 < to && t[i + 2].IsAny("nolock", "readuncommitted", "rowlock", "updlock", "holdlock", "readpast", "tablock"))
                { i = Lexer.Match(t, i + 1); continue; }
                // Locking hints, in both the WITH (...) form and the bare (NOLOCK) form, are
                // removed and have no effect here, whereas SQL Server takes or skips locks
                // according to them.
                if (x.K == TK.LP && nx != null && nx.IsAny("nolock", "readuncommitted") && i + 2 < to && t[i + 2].K == TK.RP) { i += 2; continue; }
                // A column alias written as a string ("expr AS 'Name'") is a name: no collation after it.
                if (x.K == TK.Str && i > from && t[i - 1].Is("as")) { o.Add(new Tok(TK.QIdent, Tok.Quote(x.V), x.V)); continue; }
                if (x.K == TK.Str)
                {
                    string d = Values.NormalizeDateLiteral(x.V);
                    o.AddRange(WithNoCase(d != null ? new Tok(TK.Str, Tok.Lit(d), d) : x));
                    continue;
                }
                if (x.K == TK.Var)
                {
                    string u = x.T.ToUpperInvariant();
                    if (u == "@@IDENTITY") { o.Add(Tok.Raw("last_insert_rowid()")); continue; }
                    if (u == "@@ROWCOUNT") { o.Add(Tok.Raw("changes()")); continue; }
                    // The value is only ever 1 or 0, depending on whether the engine is in a
                    // transaction; SQL Server counts nested BEGIN TRANSACTION levels, so after two
                    // nested begins it gives 2.
                    if (u == "@@TRANCOUNT") { o.Add(Tok.Raw(engine.InTransaction ? "1" : "0")); continue; }
                    // This returns a fixed text, not the build and platform details that SQL
                    // Server's @@VERSION reports.
                    if (u == "@@VERSION") { o.Add(Tok.Raw("'Microsoft SQL Server (SQLite stand-in)'")); continue; }
                    o.AddRange(WithNoCase(x)); continue;
                }
                if (x.K == TK.Ident && nx != null && nx.K == TK.LP)
                {
                    int close = Lexer.Match(t, i + 1);
                    var f = Function(t, i, close);
                    if (f != null) { o.AddRange(f); i = close; continue; }
                }
                // a name without its database (".dbo.T", "..T") is one of the current database
                if ((x.K == TK.Dot && nx != null && (nx.K == TK.Ident || nx.K == TK.QIdent || nx.K == TK.Dot)) && o.Count > 0 && o[o.Count - 1].IsAny("from", "join", "into", "update"))
                    continue;
                if (x.IsAny("from", "join", "into", "update") && nx != null && nx.K == TK.Dot) { o.Add(x); continue; }
                if ((x.K == TK.Ident || x.K == TK.QIdent) && nx != null && nx.K == TK.Dot)
                {
                    int j = i;
                    var parts = new List<Tok> { x };
                    j++;
                    while (j < to && t[j].K == TK.Dot)
                    {
                        if (j + 1 < to && t[j + 1].K == TK.Dot) { parts.Add(null); j++; continue; }
                        if (j + 1 < to && (t[j + 1].K == TK.Ident || t[j + 1].K == TK.QIdent)) { parts.Add(t[j + 1]); j += 2; continue; }
                        break;
                    }
                    if (parts.Count >= 2)
                    {
                        o.AddRange(Name(parts, Next(t, j, to)));
                        i = j - 1;
                        continue;
                    }
                }
                if (x.K == TK.Ident && x.IsAny("sysobjects", "sysindexes", "syscolumns") && o.Count > 0 && o[o.Count - 1].IsAny("from", "join"))
                { o.AddRange(SysView("main", x.V, nx)); continue; }
                // A number compared (=, <>, <, >, <=, >=, BETWEEN) is cast, which makes SQLite compare the other side as a number,
                // as SQL Server converts a text meeting a number (SQLite leaves isnull(TextCol,0) text and makes the number text).
                if (x.K == TK.Num && Compared(t, i, from, to)) { o.Add(Tok.Raw("cast(" + x.T + (x.T.All(char.IsDigit) ? " as numeric)" : " as real)"))); continue; }
                o.Add(x);
            }
            return o;
        }

        static readonly HashSet<string> CompareOps = new HashSet<string> { "=", "<>", "!=", "<", ">", "<=", ">=" };

        // t[i] is an operand of a comparison: beside its operator, after BETWEEN or after the AND of a BETWEEN.
        static bool Compared(List<Tok> t, int i, int from, int to)
        {
            if (i + 1 < to && t[i + 1].K == TK.Op && CompareOps.Contains(t[i + 1].T)) return true;
            if (i == from) return false;
            if ((t[i - 1].K == TK.Op && CompareOps.Contains(t[i - 1].T)) || t[i - 1].Is("between")) return true;
            if (!t[i - 1].Is("and")) return false;
            for (int k = i - 2, d = 0; k >= from; k--)
            {
                if (t[k].K == TK.RP) d++;
                else if (t[k].K == TK.LP) { if (d == 0) return false; d--; }
                else if (d == 0 && t[k].Is("between")) return true;
                else if (d == 0 && t[k].IsAny("and", "or", "where", "on", "when", "then", "else", "select", "having", "set")) return false;
            }
            return false;
        }

        string Schema(string db)
        {
            if (string.Equals(db, engine.CurrentDatabase, StringComparison.OrdinalIgnoreCase) || db.Equals("tempdb", StringComparison.OrdinalIgnoreCase) || string.Equals(db, ViewDatabase, StringComparison.OrdinalIgnoreCase)) return "main";
            string c = Databases.CanonicalName(db);
            if (c == null) throw new SqlError(208, 16, "Invalid object name '" + db + "'. (Database '" + db + "' does not exist.)");
            NeededDatabases.Add(c);
            return Tok.Quote(c);
        }

        List<Tok> Name(List<Tok> parts, Tok after)
        {
            var names = parts.Select(p => p?.V).ToList();
            if (names[0] != null && names[0].Equals("dbo", StringComparison.OrdinalIgnoreCase))
            {
                names.RemoveAt(0); parts.RemoveAt(0);
                if (names.Count == 1) return Single(parts[0], "main", after);
            }
            if (names.Count >= 3 && names[0] != null && (names[1] == null || names[1].Equals("dbo", StringComparison.OrdinalIgnoreCase)))
            {
                string schema = Schema(names[0]);
                if (names.Count == 3) return Single(parts[2], schema, after);
                var r = schema == "main" ? new List<Tok>() : new List<Tok> { Tok.Raw(schema), new Tok(TK.Dot, ".") };
                for (int k = 2; k < parts.Count; k++) { if (k > 2) r.Add(new Tok(TK.Dot, ".")); r.Add(Quoted(parts[k])); }
                return r;
            }
            if (names.Count >= 3 && names[1] != null && (names[1].Equals("sys", StringComparison.OrdinalIgnoreCase) || names[1].Equals("information_schema", StringComparison.OrdinalIgnoreCase)))
                return SysView(Schema(names[0]), names[1] + "." + names[2], after);
            if (names.Count == 2 && names[0] != null && (names[0].Equals("sys", StringComparison.OrdinalIgnoreCase) || names[0].Equals("information_schema", StringComparison.OrdinalIgnoreCase)))
                return SysView("main", names[0] + "." + names[1], after);
            var res = new List<Tok>();
            for (int k = 0; k < parts.Count; k++)
            {
                if (k > 0) res.Add(new Tok(TK.Dot, "."));
                if (parts[k] == null) throw new SqlError(102, 15, "Incorrect syntax near '.'.");
                res.Add(parts[k]);
            }
            return res;
        }

        List<Tok> Single(Tok name, string schema, Tok after)
        {
            if (name.IsAny("sysobjects", "sysindexes", "syscolumns")) return SysView(schema, name.V, after);
            if (schema == "main") return new List<Tok> { Quoted(name) };
            return new List<Tok> { Tok.Raw(schema), new Tok(TK.Dot, "."), Quoted(name) };
        }

        static Tok Quoted(Tok p) => p.K == TK.QIdent ? p : new Tok(TK.QIdent, Tok.Quote(p.V), p.V);

        static string TypeCode(string col) => "case " + col + " when 'table' then 'U' when 'view' then 'V' when 'index' then 'IX' when 'trigger' then 'TR' else '' end";

        // the objects of a database without SQLite's own tables
        static string Master(string s) => "(select rowid as rowid, type, name, tbl_name from " + s + ".sqlite_master where name not like 'sqlite^_%' escape '^' and name <> '" + Engine.NestTable + "')";

        List<Tok> SysView(string s, string name, Tok after)
        {
            string n = name.ToLowerInvariant(), q;
            const string nc = " collate nocase";
            switch (n)
            {
                case "sysobjects":
                case "sys.sysobjects":
                    q = "select m.rowid as id, m.name" + nc + " as name, " + TypeCode("m.type") + " as xtype, " + TypeCode("m.type") + " as type, 0 as uid, " +
                        "ifnull((select t.rowid from " + Master(s) + " t where t.name = m.tbl_name and t.type = 'table' and m.type <> 'table'), 0) as parent_obj from " + Master(s) + " m"; break;
                case "sys.objects":
                case "sys.all_objects":
                    q = "select m.rowid as object_id, m.name" + nc + " as name, " + TypeCode("m.type") + " as type, case m.type when 'table' then 'USER_TABLE' when 'view' then 'VIEW' when 'trigger' then 'SQL_TRIGGER' else '' end as type_desc, 1 as schema_id from " + Master(s) + " m where m.type <> 'index'"; break;
                case "sys.tables":
                    q = "select m.rowid as object_id, m.name" + nc + " as name, 'U' as type, 1 as schema_id from " + Master(s) + " m where m.type = 'table'"; break;
                case "sys.views":
                    q = "select m.rowid as object_id, m.name" + nc + " as name, 'V' as type, 1 as schema_id from " + Master(s) + " m where m.type = 'view'"; break;
                case "sys.indexes":
                case "sysindexes":
                case "sys.sysindexes":
                    // Every index gets index_id 2, whereas SQL Server numbers the indexes of each
                    // table separately, with 1 for the clustered index.
                    q = "select m.name" + nc + " as name, t.rowid as object_id, t.rowid as id, 2 as index_id from " + Master(s) + " m join " + Master(s) + " t on t.name = m.tbl_name and t.type = 'table' where m.type = 'index'"; break;
                case "sys.columns":
                case "syscolumns":
                case "sys.syscolumns":
                    q = "select p.name" + nc + " as name, t.rowid as object_id, t.rowid as id, p.cid + 1 as column_id from " + Master(s) + " t, pragma_table_info(t.name, '" + s.Trim('"') + "') p where t.type in ('table','view')"; break;
                case "information_schema.tables":
                    q = "select '" + engine.CurrentDatabase + "' as TABLE_CATALOG, 'dbo' as TABLE_SCHEMA, m.name" + nc + " as TABLE_NAME, case m.type when 'view' then 'VIEW' else 'BASE TABLE' end as TABLE_TYPE from " + Master(s) + " m where m.type in ('table','view')"; break;
                case "information_schema.columns":
                    q = "select 'dbo' as TABLE_SCHEMA, t.name" + nc + " as TABLE_NAME, p.name" + nc + " as COLUMN_NAME, p.cid + 1 as ORDINAL_POSITION, p.type as DATA_TYPE from " + Master(s) + " t, pragma_table_info(t.name, '" + s.Trim('"') + "') p where t.type in ('table','view')"; break;
                case "sys.databases":
                case "sys.sysdatabases":
                case "sysdatabases":
                    {
                        var dbs = Databases.All();
                        // Database ids are positions in the Databases.All() list, counted from 1,
                        // and state is always 0. In SQL Server, ids are fixed when each database
                        // is created, and state reflects whether the database is online.
                        q = string.Join(" union all ", dbs.Select((d, k) => "select " + Tok.Lit(d) + nc + " as name, " + (k + 1) + " as database_id, " + (k + 1) + " as dbid, 0 as state"));
                        break;
                    }
                case "sys.database_files":
                    {
                        string db = s == "main" ? engine.CurrentDatabase : s.Trim('"');
                        // Only one data file row is returned. SQL Server also lists each
                        // database's log file, with type 1.
                        q = "select 1 as file_id, 0 as type, " + Tok.Lit(db) + " as name, " + Tok.Lit(Databases.FileOf(db)) + " as physical_name";
                        break;
                    }
                default:
                    throw new SqlError(208, 16, "Invalid object name '" + name + "'. (The SQL Server stand-in does not have this system view.)");
            }
            var r = new List<Tok> { Tok.Raw("(" + q + ")") };
            bool hasAlias = after != null && (after.Is("as") || after.IsName);
            if (!hasAlias) r.Add(Tok.Raw(Tok.Quote(name.Substring(name.LastIndexOf('.') + 1))));
            return r;
        }

        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "isnull", "ifnull" }, { "len", "tsql_len" }, { "left", "tsql_left" }, { "right", "tsql_right" }, { "charindex", "tsql_charindex" },
            { "str", "tsql_str" }, { "floor", "tsql_floor" }, { "ceiling", "tsql_ceiling" }, { "year", "tsql_year" }, { "month", "tsql_month" },
            { "day", "tsql_day" }, { "space", "tsql_space" }, { "replicate", "tsql_replicate" }, { "isnumeric", "tsql_isnumeric" },
            { "substring", "substr" }, { "ascii", "unicode" }, { "newid", "tsql_newid" }, { "isdate", "tsql_isdate" }, { "eomonth", "tsql_eomonth" },
            { "ltrim", "ltrim" }, { "rtrim", "rtrim" }, { "format", "tsql_format" }, { "patindex", "tsql_patindex" }, { "reverse", "tsql_reverse" },
        };

        List<Tok> Function(List<Tok> t, int i, int close)
        {
            string name = t[i].V.ToLowerInvariant();
            var args = Lexer.SplitCommas(t, i + 2, close);
            bool noArgs = close == i + 2;
            switch (name)
            {
                case "getdate":
                case "sysdatetime":
                case "current_timestamp":
                    // The value is SQLite text to whole seconds, whereas SQL Server's GETDATE
                    // returns a datetime with fractional seconds and SYSDATETIME returns a
                    // datetime2 with finer precision.
                    return new List<Tok> { Tok.Raw("datetime('now','localtime')") };
                case "scope_identity":
                    return new List<Tok> { Tok.Raw("last_insert_rowid()") };
                case "db_name":
                    if (noArgs) return new List<Tok> { new Tok(TK.Str, Tok.Lit(engine.CurrentDatabase), engine.CurrentDatabase) };
                    break;
                case "ident_current":
                    if (args.Count == 1 && args[0].Count == 1 && args[0][0].K == TK.Str)
                    {
                        var (s, tn) = SplitObjectName(args[0][0].V);
                        return new List<Tok> { Tok.Raw("(select seq from " + s + ".sqlite_sequence where name = " + Tok.Lit(tn) + " collate nocase)") };
                    }
                    break;
                case "object_id":
                    if (args.Count >= 1 && args[0].Count == 1 && args[0][0].K == TK.Str)
                    {
                        var (s, tn) = SplitObjectName(args[0][0].V);
                        string types = "'table','view','trigger','index'";
                        if (args.Count > 1 && args[1].Count == 1 && args[1][0].K == TK.Str)
                        {
                            string ty = args[1][0].V.Trim().ToUpperInvariant();
                            types = ty == "U" ? "'table'" : ty == "V" ? "'view'" : ty == "TR" ? "'trigger'" : "'none'";
                        }
                        return new List<Tok> { Tok.Raw("(select rowid from " + s + ".sqlite_master where name = " + Tok.Lit(tn) + " collate nocase and type in (" + types + "))") };
                    }
                    break;
                case "objectproperty":
                    if (args.Count == 2 && args[1].Count == 1 && args[1][0].K == TK.Str)
                    {
                        string prop = args[1][0].V.ToLowerInvariant();
                        string ty = prop == "isview" ? "view" : prop == "isusertable" || prop == "istable" ? "table" : prop == "istrigger" ? "trigger" : null;
                        if (ty == null) break;
                        var r = new List<Tok> { Tok.Raw("(select count(*) from main.sqlite_master om where om.rowid = (") };
                        r.AddRange(Pass(args[0], 0, args[0].Count));
                        r.Add(Tok.Raw(") and om.type = '" + ty + "')"));
                        return r;
                    }
                    break;
                case "convert":
                case "try_convert":
                    {
                        if (args.Count < 2) break;
                        var r = new List<Tok> { new Tok(TK.Ident, name == "convert" ? "tsql_convert" : "tsql_try_convert"), new Tok(TK.LP, "("), new Tok(TK.Str, Tok.Lit(Lexer.Join(args[0]).Replace(" ", "")), "") };
                        for (int k = 1; k < args.Count; k++) { r.Add(new Tok(TK.Comma, ",")); r.AddRange(Pass(args[k], 0, args[k].Count)); }
                        r.Add(new Tok(TK.RP, ")"));
                        return r;
                    }
                case "cast":
                case "try_cast":
                    {
                        int d = 0, asAt = -1;
                        for (int k = i + 2; k < close; k++)
                        {
                            if (t[k].K == TK.LP) d++; else if (t[k].K == TK.RP) d--;
                            else if (d == 0 && t[k].Is("as")) asAt = k;
                        }
                        if (asAt < 0) break;
                        string type = Lexer.Join(t.GetRange(asAt + 1, close - asAt - 1)).Replace(" ", "");
                        var r = new List<Tok> { new Tok(TK.Ident, name == "cast" ? "tsql_convert" : "tsql_try_convert"), new Tok(TK.LP, "("), new Tok(TK.Str, Tok.Lit(type), ""), new Tok(TK.Comma, ",") };
                        r.AddRange(Pass(t, i + 2, asAt));
                        r.Add(new Tok(TK.RP, ")"));
                        return r;
                    }
                case "datediff":
                case "dateadd":
                case "datename":
                case "datepart":
                    {
                        if (args.Count < 2 || args[0].Count != 1) break;
                        var r = new List<Tok> { new Tok(TK.Ident, "tsql_" + name), new Tok(TK.LP, "("), new Tok(TK.Str, Tok.Lit(args[0][0].V.ToLowerInvariant()), "") };
                        for (int k = 1; k < args.Count; k++) { r.Add(new Tok(TK.Comma, ",")); r.AddRange(Pass(args[k], 0, args[k].Count)); }
                        r.Add(new Tok(TK.RP, ")"));
                        return r;
                    }
            }
            if (Renames.TryGetValue(name, out string nn))
            {
                // LEFT/RIGHT are join words too: only as calls
                var r = new List<Tok> { new Tok(TK.Ident, nn), new Tok(TK.LP, "(") };
                r.AddRange(Pass(t, i + 2, close));
                r.Add(new Tok(TK.RP, ")"));
                return r;
            }
            return null;
        }

        // 'Db.dbo.Name', '[dbo].[Name]', 'Name' -> (schema, name)
        (string, string) SplitObjectName(string s)
        {
            var toks = Lexer.Tokenize(s);
            var parts = new List<string>(); string cur = null;
            foreach (var x in toks)
            {
                if (x.K == TK.Dot) { parts.Add(cur); cur = null; } else cur = x.V;
            }
            parts.Add(cur);
            string name = parts[parts.Count - 1] ?? "";
            string schema = parts.Count >= 3 && parts[0] != null ? Schema(parts[0]) : "main";
            return (schema, name);
        }

        // a + b becomes tsql_add(a, b): numbers add, strings join, as SQL Server decides by the values' types.
        static readonly HashSet<string> MulOps = new HashSet<string> { "*", "/", "%" };

        class Item { public Tok Tok; public List<Tok> Group; public bool IsCase; public List<Tok> Flat() => Group ?? new List<Tok> { Tok }; }

        List<Tok> AddPass(List<Tok> t)
        {
            // group parens and CASE..END
            var items = new List<Item>();
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].K == TK.LP)
                {
                    int c = Lexer.Match(t, i);
                    var inner = AddPass(t.GetRange(i + 1, c - i - 1));
                    var g = new List<Tok> { t[i] }; g.AddRange(inner); g.Add(t[c]);
                    items.Add(new Item { Group = g }); i = c; continue;
                }
                if (t[i].Is("case"))
                {
                    int d = 0, k = i;
                    for (; k < t.Count; k++)
                    {
                        if (t[k].Is("case")) d++;
                        else if (t[k].Is("end")) { d--; if (d == 0) break; }
                    }
                    if (k >= t.Count) throw new SqlError(102, 15, "Incorrect syntax near 'case'.");
                    var inner = AddPass(t.GetRange(i + 1, k - i - 1));
                    var g = new List<Tok> { t[i] }; g.AddRange(inner); g.Add(t[k]);
                    items.Add(new Item { Group = g, IsCase = true }); i = k; continue;
                }
                items.Add(new Item { Tok = t[i] });
            }
            var o = new List<Tok>();
            for (int p = 0; p < items.Count;)
            {
                bool afterOperand = p > 0 && EndsOperand(items[p - 1]);
                int q = afterOperand ? -1 : Term(items, p);
                if (q < 0) { o.AddRange(items[p].Flat()); p++; continue; }
                var acc = Flat(items, p, q);
                bool any = false;
                while (q < items.Count && items[q].Tok != null && (items[q].Tok.IsOp("+") || items[q].Tok.IsOp("-")))
                {
                    int r = Term(items, q + 1);
                    if (r < 0) break;
                    var term = Flat(items, q + 1, r);
                    if (items[q].Tok.IsOp("+"))
                    {
                        var n = new List<Tok> { new Tok(TK.Ident, "tsql_add"), new Tok(TK.LP, "(") };
                        n.AddRange(acc); n.Add(new Tok(TK.Comma, ",")); n.AddRange(term); n.Add(new Tok(TK.RP, ")"));
                        acc = n; any = true;
                    }
                    else { acc.Add(items[q].Tok); acc.AddRange(term); }
                    q = r;
                }
                o.AddRange(acc);
                p = q;
                if (!any) continue;
            }
            return o;
        }

        static bool EndsOperand(Item it) => it.Group != null || (it.Tok.K != TK.Op && it.Tok.K != TK.Comma && it.Tok.K != TK.Semi && !(it.Tok.K == TK.Ident && Lexer.Keywords.Contains(it.Tok.V) && !it.Tok.Is("end")));

        static List<Tok> Flat(List<Item> items, int a, int b) { var r = new List<Tok>(); for (int k = a; k < b; k++) r.AddRange(items[k].Flat()); return r; }

        static bool OperandTok(Tok x) => x.K == TK.Str || x.K == TK.Num || x.K == TK.Var || x.K == TK.Raw || x.K == TK.QIdent || (x.K == TK.Ident && (!Lexer.Keywords.Contains(x.V) || x.Is("null")));

        int Operand(List<Item> it, int p)
        {
            if (p >= it.Count) return -1;
            if (it[p].Tok != null && (it[p].Tok.IsOp("-") || it[p].Tok.IsOp("+") || it[p].Tok.IsOp("~"))) p++;
            if (p >= it.Count) return -1;
            if (it[p].Group != null) return p + 1;
            if (!OperandTok(it[p].Tok)) return -1;
            bool ident = it[p].Tok.K == TK.Ident || it[p].Tok.K == TK.QIdent || it[p].Tok.K == TK.Raw;
            p++;
            while (ident && p + 1 < it.Count && it[p].Tok != null && it[p].Tok.K == TK.Dot && it[p + 1].Tok != null) p += 2;
            if (ident && p < it.Count && it[p].Group != null && !it[p].IsCase) p++;
            if (p + 1 < it.Count && it[p].Tok != null && it[p].Tok.Is("collate") && it[p + 1].Tok != null) p += 2;
            return p;
        }

        int Term(List<Item> it, int p)
        {
            int q = Operand(it, p);
            if (q < 0) return -1;
            while (q < it.Count && it[q].Tok != null && it[q].Tok.K == TK.Op && MulOps.Contains(it[q].Tok.T))
            {
                int r = Operand(it, q + 1);
                if (r < 0) break;
                q = r;
            }
            return q;
        }
    }
}
