// Stand-in for SQL Server: CREATE TRIGGER ... ON T AFTER INSERT|UPDATE|DELETE AS body, made as SQLite triggers in
// the database file of T (one FOR EACH ROW trigger an event), so that the writes of every connection fire them.
// The body runs as SQL Server would run it for one row: inserted/deleted are that row (NEW/OLD) or empty, DECLARE/SET/
// SELECT @v = and IF/BEGIN/END/RETURN become conditions on the statements that follow (SQLite triggers hold no
// variables), UPDATE T SET .. FROM T JOIN inserted ON c becomes UPDATE T SET .. WHERE c, and TRIGGER_NESTLEVEL()
// counts the triggers running, kept in the table standin_trigger_nest of the database.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public partial class Engine
    {
        public const string NestTable = "standin_trigger_nest";

        class TriggerBody
        {
            public string Event;
            public List<string> Cols;
            public Dictionary<string, List<Tok>> Vars = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
            public List<List<Tok>> Returned = new List<List<Tok>>();
            public List<string> Out = new List<string>();
        }

        static List<Tok> Toks(string s) => Lexer.Tokenize(s);

        void CreateTrigger(List<Tok> t)
        {
            int on = t.FindIndex(x => x.Is("on"));
            int evAt = on < 0 ? -1 : t.FindIndex(on, x => x.IsAny("after", "for", "instead"));
            int asAt = evAt < 0 ? -1 : t.FindIndex(evAt, x => x.Is("as"));
            if (asAt < 0) throw new SqlError(102, 15, "Incorrect syntax near 'TRIGGER'.");
            // SQL Server accepts INSTEAD OF triggers, but this stub refuses them with Unsupported,
            // so only AFTER (or FOR) triggers are made.
            if (t[evAt].Is("instead")) throw Unsupported("CREATE TRIGGER ... INSTEAD OF");
            string name = t.GetRange(2, on - 2).Last(x => x.K != TK.Dot).V;
            string table = t.GetRange(on + 1, evAt - on - 1).Last(x => x.K != TK.Dot).V;
            var cols = new List<string>();
            using (var c = conn.CreateCommand())
            {
                c.CommandText = "select name from pragma_table_info($t, 'main')";
                c.Parameters.AddWithValue("$t", table);
                using (var r = c.ExecuteReader()) while (r.Read()) cols.Add(r.GetString(0));
            }
            if (cols.Count == 0) throw new SqlError(8197, 16, "The object '" + table + "' does not exist or is invalid for this operation.");
            var events = Lexer.SplitCommas(t, evAt + 1, asAt).Select(e => e.Count == 1 ? e[0].V.ToLowerInvariant() : "").ToList();
            if (events.Any(e => e != "insert" && e != "update" && e != "delete")) throw new SqlError(102, 15, "Incorrect syntax near 'AS'.");

            var saveToks = toks; int savePos = pos;
            List<Node> body;
            try { body = ParseBatch(t.GetRange(asAt + 1, t.Count - asAt - 1)); } finally { toks = saveToks; pos = savePos; }

            var sqls = new List<string>();
            foreach (string ev in events)
            {
                var b = new TriggerBody { Event = ev, Cols = cols };
                foreach (var n in body) Walk(b, n, null);
                // A FOR EACH ROW trigger runs no body for a statement that changes no rows and
                // runs it once per row for one that changes several. SQL Server fires an AFTER
                // trigger once per statement, even when no rows are affected, with every changed
                // row in inserted and deleted.
                sqls.Add("CREATE TRIGGER main." + Tok.Quote(ev == events[0] ? name : name + "$" + ev) + " AFTER " + ev.ToUpperInvariant() + " ON " + Tok.Quote(table) +
                    " FOR EACH ROW BEGIN UPDATE " + NestTable + " SET n = n + 1; " + string.Concat(b.Out.Select(s => s + "; ")) + "UPDATE " + NestTable + " SET n = n - 1; END");
            }
            // made and then compiled once for each event (EXPLAIN codes the triggers too), or not made at all
            Exec("SAVEPOINT tsql_trigger");
            try
            {
                Exec("CREATE TABLE IF NOT EXISTS main." + NestTable + " (n INTEGER NOT NULL)");
                Exec("INSERT INTO main." + NestTable + " SELECT 0 WHERE NOT EXISTS (SELECT 1 FROM main." + NestTable + ")");
                foreach (string s in sqls)
                {
                    if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.WriteLine("SQL> " + s);
                    Exec(s);
                }
                string q = Tok.Quote(table), c0 = Tok.Quote(cols[0]);
                foreach (string ev in events)
                    Exec(ev == "insert" ? "EXPLAIN INSERT INTO main." + q + " SELECT * FROM main." + q + " WHERE 0" :
                         ev == "update" ? "EXPLAIN UPDATE main." + q + " SET " + c0 + " = " + c0 + " WHERE 0" : "EXPLAIN DELETE FROM main." + q + " WHERE 0");
                Exec("RELEASE tsql_trigger");
            }
            catch (SqliteException e)
            {
                Exec("ROLLBACK TO tsql_trigger"); Exec("RELEASE tsql_trigger");
                throw Map(e, string.Join("\n", sqls));
            }
            output.Add(new StatementResult { RowCount = -1 });
        }

        // DROP TRIGGER name drops the triggers made for its other events too.
        void DropTrigger(List<Tok> t)
        {
            Simple(t, "drop");
            string name = t.Last(x => x.K != TK.Dot).V;
            foreach (string ev in new[] { "insert", "update", "delete" }) Exec("DROP TRIGGER IF EXISTS main." + Tok.Quote(name + "$" + ev));
        }

        void Walk(TriggerBody b, Node n, List<Tok> path)
        {
            if (n is Block bl) { foreach (var c in bl.Body) Walk(b, c, path); return; }
            if (n is IfNode f)
            {
                var cond = Toks("(case when"); cond.AddRange(Subst(b, f.Cond)); cond.AddRange(Toks("then 1 else 0 end)"));
                Walk(b, f.Then, And(path, cond.Concat(Toks("= 1")).ToList()));
                if (f.Else != null) Walk(b, f.Else, And(path, cond.Concat(Toks("= 0")).ToList()));
                return;
            }
            var s = ((Stmt)n).T;
            var g = path;
            foreach (var r in b.Returned) g = And(g, r == null ? Toks("0 = 1") : Toks("not").Concat(Paren(r)).ToList());
            string k0 = s[0].K == TK.Ident ? s[0].V.ToLowerInvariant() : "";
            switch (k0)
            {
                case "declare":
                    foreach (var d in Lexer.SplitCommas(s, 1, s.Count))
                    {
                        if (d.Count == 0 || d[0].K != TK.Var) throw new SqlError(102, 15, "Incorrect syntax near 'declare'.");
                        // SQL Server allows table variables in a trigger body, but they are
                        // refused here.
                        if (d.Any(x => x.Is("table"))) throw Unsupported("A table variable");
                        int eq = d.FindIndex(x => x.IsOp("="));
                        b.Vars[d[0].T] = Toks("null");
                        if (eq > 0) Assign(b, d[0].T, Paren(Subst(b, d.Skip(eq + 1).ToList())), g);
                    }
                    return;
                case "set":
                    if (s.Count > 2 && s[1].K == TK.Var && s[2].IsOp("=")) Assign(b, s[1].T, Paren(Subst(b, s.Skip(3).ToList())), g);
                    return;
                case "select":
                    if (s.Count > 2 && s[1].K == TK.Var && s[2].IsOp("="))
                    {
                        // select @v = expr from ...: the row's value, the variable unchanged when there is no row
                        int from = s.FindIndex(x => x.Is("from"));
                        // SQL Server lets one SELECT assign several variables, or assign without a
                        // FROM clause. Here exactly one @v = item with a FROM clause is accepted.
                        if (from < 0 || Lexer.SplitCommas(s, 1, from).Count != 1) throw Unsupported("This SELECT @variable = in a trigger");
                        if (PseudoOnly(s, 0, s.Count) is Tok p)
                        {
                            // from inserted|deleted alone: its row's value, or no row
                            if (Present(b, p)) Assign(b, s[1].T, Paren(Subst(b, new List<Tok> { new Tok(TK.Ident, "select") }.Concat(s.Skip(3)).ToList())), g);
                            return;
                        }
                        var rest = Subst(b, s.Skip(from).ToList());
                        var v = Toks("(case when exists (select 1").Concat(rest).Concat(Toks(") then (select")).Concat(Subst(b, s.GetRange(3, from - 3))).Concat(rest).Concat(Toks(") else"))
                            .Concat(b.Vars.TryGetValue(s[1].T, out var old) ? old : throw Undeclared(s[1].T)).Concat(Toks("end)")).ToList();
                        Assign(b, s[1].T, v, g);
                        return;
                    }
                    break;
                case "return":
                    b.Returned.Add(g);
                    return;
                case "update":
                case "delete":
                case "insert":
                    b.Out.Add(Dml(b, Subst(b, s), g));
                    return;
            }
            // Any other statement, such as PRINT, RAISERROR, ROLLBACK or a plain SELECT that
            // returns rows, is refused here, though SQL Server runs these in a trigger.
            throw Unsupported("This statement in a trigger (" + Lexer.Join(s.Take(3)) + " ...)");
        }

        static SqlError Undeclared(string v) => new SqlError(137, 15, "Must declare the scalar variable \"" + v + "\".");

        static List<Tok> Paren(List<Tok> e) { var r = new List<Tok> { new Tok(TK.LP, "(") }; r.AddRange(e); r.Add(new Tok(TK.RP, ")")); return r; }

        static List<Tok> And(List<Tok> a, List<Tok> b) => a == null ? b : Paren(a).Concat(Toks("and")).Concat(Paren(b)).ToList();

        void Assign(TriggerBody b, string v, List<Tok> value, List<Tok> g)
        {
            if (!b.Vars.TryGetValue(v, out var old)) throw Undeclared(v);
            b.Vars[v] = g == null ? value : Toks("(case when").Concat(g).Concat(Toks("then")).Concat(value).Concat(Toks("else")).Concat(old).Concat(Toks("end)")).ToList();
        }

        // variables by their values, TRIGGER_NESTLEVEL() by the count of triggers running
        List<Tok> Subst(TriggerBody b, List<Tok> s)
        {
            var r = new List<Tok>();
            for (int i = 0; i < s.Count; i++)
            {
                if (s[i].K == TK.Var && !s[i].T.StartsWith("@@"))
                {
                    if (!b.Vars.TryGetValue(s[i].T, out var v)) throw Undeclared(s[i].T);
                    r.AddRange(Paren(v)); continue;
                }
                if (s[i].Is("exists") && i + 1 < s.Count && s[i + 1].K == TK.LP && PseudoOnly(s, i + 2, Lexer.Match(s, i + 1)) is Tok p)
                { r.AddRange(Toks(Present(b, p) ? "(1 = 1)" : "(1 = 0)")); i = Lexer.Match(s, i + 1); continue; }
                // Only the argument-less TRIGGER_NESTLEVEL() is replaced. SQL Server's forms that
                // take an object id or trigger type arguments are not replaced here.
                if (s[i].Is("trigger_nestlevel") && i + 2 < s.Count && s[i + 1].K == TK.LP && s[i + 2].K == TK.RP)
                { r.Add(Tok.Raw("(select n from " + NestTable + ")")); i += 2; continue; }
                r.Add(s[i]);
            }
            return r;
        }

        static bool Present(TriggerBody b, Tok pseudo) => pseudo.Is("inserted") ? b.Event != "delete" : b.Event != "insert";

        // "select .. from inserted|deleted [alias]" (nothing after): that table, else null
        static Tok PseudoOnly(List<Tok> s, int a, int end)
        {
            if (a >= end || !s[a].Is("select")) return null;
            int from = -1;
            for (int i = a, d = 0; i < end; i++) { if (s[i].K == TK.LP) d++; else if (s[i].K == TK.RP) d--; else if (d == 0 && s[i].Is("from")) { from = i; break; } }
            if (from < 0 || from + 1 >= end || !s[from + 1].IsAny("inserted", "deleted")) return null;
            return end - from - 2 == 0 || (end - from - 2 == 1 && s[from + 2].IsName) ? s[from + 1] : null;
        }

        // An UPDATE, DELETE or INSERT .. SELECT of the body with its condition, in SQLite's SQL.
        string Dml(TriggerBody b, List<Tok> s, List<Tok> g)
        {
            s = new List<Tok>(s);
            string k0 = s[0].V.ToLowerInvariant();
            if (k0 == "insert" && !s[1].Is("into")) s.Insert(1, new Tok(TK.Ident, "into"));
            if (k0 == "delete" && !s[1].Is("from")) s.Insert(1, new Tok(TK.Ident, "from"));
            // SQL Server allows INSERT ... VALUES in a trigger, but here only INSERT ... SELECT is
            // accepted.
            if (k0 == "insert" && !s.Any(x => x.Is("select"))) throw Unsupported("INSERT ... VALUES in a trigger");
            if (k0 == "update")
                for (int i = 3, d = 0; i + 3 < s.Count; i++)   // SET T.col = .. -> SET col = ..
                {
                    if (s[i - 1].K == TK.LP) d++; else if (s[i - 1].K == TK.RP) d--;
                    if (d == 0 && (s[i - 1].Is("set") || s[i - 1].K == TK.Comma) && s[i].IsName && s[i + 1].K == TK.Dot && s[i + 3].IsOp("=")) s.RemoveRange(i, 2);
                }
            int start = k0 == "insert" ? s.FindIndex(x => x.Is("select")) : 0, from = -1, where = -1;
            for (int i = start + 1, d = 0; i < s.Count; i++)
            {
                if (s[i].K == TK.LP) d++;
                else if (s[i].K == TK.RP) d--;
                else if (d == 0 && s[i].Is("from") && from < 0 && where < 0) from = i;
                else if (d == 0 && s[i].Is("where") && where < 0) where = i;
                else if (d == 0 && s[i].IsAny("group", "order", "union", "having", "output")) throw Unsupported("This statement in a trigger");
            }
            var conds = new List<List<Tok>>();
            if (k0 == "update" && from > 0)
            {
                // FROM T [INNER] JOIN inserted|deleted ON c -> WHERE c
                int end = where > 0 ? where : s.Count;
                var f = s.GetRange(from + 1, end - from - 1);
                int j = f.FindIndex(x => x.Is("join")), onAt = f.FindIndex(x => x.Is("on"));
                bool ok = j > 0 && onAt == j + 2 && f[0].Is(s[1].V) && (j == 1 || (j == 2 && f[1].Is("inner"))) && f[j + 1].IsAny("inserted", "deleted");
                // SQL Server accepts any FROM clause in an UPDATE, but here only FROM T [INNER]
                // JOIN inserted or deleted ON .. is accepted.
                if (!ok) throw Unsupported("UPDATE ... FROM in a trigger other than FROM T INNER JOIN inserted/deleted ON ..");
                conds.Add(f.Skip(onAt + 1).ToList());
                s.RemoveRange(from, end - from);
                if (where > 0) where = from;
            }
            if (where > 0) { conds.Insert(0, s.Skip(where + 1).ToList()); s.RemoveRange(where, s.Count - where); }
            if (g != null) conds.Add(g);
            if (conds.Count > 0)
            {
                s.Add(new Tok(TK.Ident, "where"));
                for (int i = 0; i < conds.Count; i++) { if (i > 0) s.Add(new Tok(TK.Ident, "and")); s.AddRange(Paren(conds[i])); }
            }
            var rw = new Rewriter(this) { CaseInsensitive = true, NumbersOnly = true };
            string sql = rw.Rewrite(Pseudo(b, s));
            // SQL Server lets a trigger read and write other databases through three-part names.
            // This stub refuses any statement for which the Rewriter reports another database.
            if (rw.NeededDatabases.Count > 0) throw Unsupported("A trigger that reads or writes another database");
            if (sql.IndexOf("tsql_", StringComparison.OrdinalIgnoreCase) >= 0) throw Unsupported("This function in a trigger (" + System.Text.RegularExpressions.Regex.Match(sql, "tsql_[a-z_]+", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Value + ")");
            return sql;
        }

        // inserted / deleted as the row (NEW / OLD) or as an empty table, as the event gives them
        List<Tok> Pseudo(TriggerBody b, List<Tok> s)
        {
            // the row's columns that the statement names (all of them for a SELECT * other than in EXISTS)
            bool all = s.Where((x, i) => x.IsOp("*") && i > 0 && s[i - 1].Is("select") && !(i > 2 && s[i - 2].K == TK.LP && s[i - 3].Is("exists"))).Any();
            var cols = all ? b.Cols : b.Cols.Where(c => s.Any(x => (x.K == TK.Ident || x.K == TK.QIdent) && string.Equals(x.V, c, StringComparison.OrdinalIgnoreCase))).ToList();
            if (cols.Count == 0) cols.Add(b.Cols[0]);
            var r = new List<Tok>();
            for (int i = 0; i < s.Count; i++)
            {
                Tok x = s[i];
                if (!x.IsAny("inserted", "deleted")) { r.Add(x); continue; }
                bool ins = x.Is("inserted");
                string row = ins ? (b.Event != "delete" ? "NEW" : null) : (b.Event != "insert" ? "OLD" : null);
                if (i + 2 < s.Count && s[i + 1].K == TK.Dot && s[i + 2].IsName)
                {
                    r.Add(Tok.Raw(row == null ? "NULL" : row + "." + Tok.Quote(s[i + 2].V))); i += 2; continue;
                }
                if (i > 0 && s[i - 1].IsAny("from", "join"))
                {
                    r.Add(Tok.Raw(row == null ? "(select " + string.Join(", ", cols.Select(c => "NULL as " + Tok.Quote(c))) + " where 0)"
                                              : "(select " + string.Join(", ", cols.Select(c => row + "." + Tok.Quote(c) + " as " + Tok.Quote(c))) + ")"));
                    if (!(i + 1 < s.Count && s[i + 1].IsName)) r.Add(Tok.Raw(Tok.Quote(x.V)));
                    continue;
                }
                throw Unsupported("This use of " + x.V + " in a trigger");
            }
            return r;
        }
    }
}
