// Stand-in for SQL Server: runs a T-SQL batch against the SQLite files (one session: current database,
// other databases attached by name, variables, IF/BEGIN..END blocks, transactions).
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public partial class Engine : IDisposable
    {
        SqliteConnection conn;
        public string CurrentDatabase { get; private set; }
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public bool InTransaction { get; private set; }
        long tranId = 0;
        bool noCount;
        Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public Engine(string db) { Open(db); }

        void Open(string db)
        {
            conn?.Dispose();
            attached.Clear();
            conn = Databases.Open(db);
            CurrentDatabase = Databases.CanonicalName(db);
            Functions.Register(conn);
            Exec("PRAGMA journal_mode=WAL");
            Exec("PRAGMA case_sensitive_like=OFF");
        }

        void Exec(string sql)
        {
            using (var c = conn.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); }
        }

        public void Dispose() { try { if (InTransaction) Exec("ROLLBACK"); } catch { } conn?.Dispose(); }

        public void Reset(string loginDb)
        {
            if (InTransaction) { try { Exec("ROLLBACK"); } catch { } InTransaction = false; }
            noCount = false;
            if (!string.Equals(CurrentDatabase, loginDb, StringComparison.OrdinalIgnoreCase) && Databases.Exists(loginDb)) Open(loginDb);
        }

        /// <summary>
        /// SQLite attaches no database inside a transaction: those the batch names (Db.dbo.Table) are
        /// attached first, then others up to SQLite's limit for a transaction begun from the client.
        /// </summary>
        public long BeginTransaction()
        {
            if (InTransaction) throw new SqlError(50000, 16, "The SQL Server stand-in does not nest transactions.");
            List<string> named = toks == null ? new List<string>() : toks.Where((x, i) => i + 1 < toks.Count && toks[i + 1].IsOp(".") && Databases.CanonicalName(x.V) != null)
                .Select(x => Databases.CanonicalName(x.V)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            MakeRoom(named);
            foreach (string db in named.Concat(Databases.All()))
            {
                if (attached.Count >= 9) break;
                Attach(db);
            }
            Exec("BEGIN");
            InTransaction = true;
            return ++tranId;
        }

        public long Commit()
        {
            if (!InTransaction) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Exec("COMMIT"); InTransaction = false; return tranId;
        }

        public long Rollback()
        {
            if (!InTransaction) throw new SqlError(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Exec("ROLLBACK"); InTransaction = false; return tranId;
        }

        /// <summary>Detaches the databases not needed now when the needed ones would pass SQLite's limit of ten.</summary>
        void MakeRoom(ICollection<string> needed)
        {
            if (InTransaction || attached.Count + needed.Count(d => !attached.Contains(d)) <= 9) return;
            foreach (string db in attached.Where(d => !needed.Contains(d, StringComparer.OrdinalIgnoreCase)).ToList())
            {
                Exec("DETACH DATABASE " + Tok.Quote(db));
                attached.Remove(db);
            }
        }

        void Attach(string db)
        {
            string c = Databases.CanonicalName(db);
            if (c == null || string.Equals(c, CurrentDatabase, StringComparison.OrdinalIgnoreCase) || attached.Contains(c)) return;
            // In SQL Server a transaction can read and write any database. Here, a database first
            // reached after BEGIN throws, because SQLite attaches nothing inside a transaction.
            if (InTransaction) throw new SqlError(50000, 16, "Database '" + c + "' is used inside a transaction that began before it was reached (the SQL Server stand-in attaches databases outside transactions).");
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "ATTACH DATABASE $f AS " + Tok.Quote(c);
                cmd.Parameters.AddWithValue("$f", Databases.FileOf(c));
                cmd.ExecuteNonQuery();
            }
            attached.Add(c);
        }

        // ---------------------------------------------------------------- batch structure

        abstract class Node { }
        class Stmt : Node { public List<Tok> T; }
        class IfNode : Node { public List<Tok> Cond; public Node Then, Else; }
        class Block : Node { public List<Node> Body = new List<Node>(); }

        static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "select","insert","update","delete","create","drop","alter","set","if","else","begin","end","declare","use","exec","execute","print","commit","rollback","truncate","return","while","go","with","merge" };

        List<Tok> toks; int pos;

        List<Node> ParseBatch(List<Tok> t)
        {
            toks = t; pos = 0;
            var list = new List<Node>();
            while (pos < toks.Count)
            {
                if (toks[pos].K == TK.Semi || toks[pos].Is("go")) { pos++; continue; }
                list.Add(ParseNode());
            }
            return list;
        }

        Node ParseNode()
        {
            while (pos < toks.Count && toks[pos].K == TK.Semi) pos++;
            if (pos >= toks.Count) return new Block();
            Tok x = toks[pos];
            if (x.Is("if"))
            {
                pos++;
                var cond = Collect(false);
                var n = new IfNode { Cond = cond, Then = ParseNode() };
                int save = pos;
                while (pos < toks.Count && toks[pos].K == TK.Semi) pos++;
                if (pos < toks.Count && toks[pos].Is("else")) { pos++; n.Else = ParseNode(); } else pos = save;
                return n;
            }
            if (x.Is("begin") && !(pos + 1 < toks.Count && toks[pos + 1].IsAny("tran", "transaction", "distributed")))
            {
                pos++;
                if (pos < toks.Count && toks[pos].Is("try")) throw new SqlError(50000, 16, "BEGIN TRY is not supported by the SQL Server stand-in.");
                var b = new Block();
                while (true)
                {
                    while (pos < toks.Count && toks[pos].K == TK.Semi) pos++;
                    if (pos >= toks.Count) throw new SqlError(102, 15, "Incorrect syntax near 'BEGIN'. (END is missing)");
                    if (toks[pos].Is("end")) { pos++; break; }
                    b.Body.Add(ParseNode());
                }
                return b;
            }
            if (x.Is("while")) throw new SqlError(50000, 16, "WHILE is not supported by the SQL Server stand-in.");
            return new Stmt { T = Collect(true) };
        }

        // Tokens up to the start of the next statement at depth 0.
        List<Tok> Collect(bool statement)
        {
            var r = new List<Tok>();
            int depth = 0, caseDepth = 0;
            string first = pos < toks.Count && toks[pos].K == TK.Ident ? toks[pos].V.ToLowerInvariant() : "";
            bool wholeRest = statement && first == "create" && pos + 1 < toks.Count && toks[pos + 1].IsAny("trigger", "procedure", "proc", "function");
            bool seenSelect = false;
            while (pos < toks.Count)
            {
                Tok x = toks[pos];
                if (wholeRest) { r.Add(x); pos++; continue; }
                if (x.K == TK.LP) depth++;
                else if (x.K == TK.RP) depth--;
                else if (x.Is("case")) caseDepth++;
                else if (x.Is("end") && caseDepth > 0) { caseDepth--; r.Add(x); pos++; continue; }
                if (depth == 0 && caseDepth == 0 && r.Count > 0)
                {
                    if (x.K == TK.Semi) break;
                    if (x.K == TK.Ident && Starts.Contains(x.V) && !Continues(r, x, first, ref seenSelect)) break;
                }
                if (depth == 0 && x.Is("select")) seenSelect = true;
                r.Add(x); pos++;
            }
            if (!statement) return r;
            return r;
        }

        static bool Continues(List<Tok> r, Tok x, string first, ref bool seenSelect)
        {
            Tok prev = r[r.Count - 1];
            string k = x.V.ToLowerInvariant();
            switch (k)
            {
                case "select":
                    if (prev.IsAny("union", "all", "except", "intersect")) return true;
                    if (first == "insert" && r.Any(t => t.Is("values"))) return false;
                    if ((first == "insert" || first == "create" || first == "with" || first == "alter") && !seenSelect) return true;
                    return false;
                case "set": return first == "update" && !r.Any(t => t.Is("set"));
                case "with": return first != "";
                case "update":
                case "delete":
                case "insert":
                case "exec":
                case "execute":
                    return (first == "create" || first == "alter") && prev.IsAny("instead", "after", "for", "on", "of");
                default: return false;
            }
        }

        // ---------------------------------------------------------------- running

        List<KeyValuePair<string, object>> rpcParams;
        List<StatementResult> output;

        public void Execute(string sql, List<KeyValuePair<string, object>> pars, List<StatementResult> results)
        {
            rpcParams = pars;
            output = results;
            vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (pars != null) foreach (var p in pars) vars[p.Key.StartsWith("@") ? p.Key : "@" + p.Key] = Values.ToSqlite(p.Value);
            var nodes = ParseBatch(Lexer.Tokenize(sql));
            foreach (var n in nodes) Run(n);
        }

        void Run(Node n)
        {
            if (n is Block b) { foreach (var c in b.Body) Run(c); return; }
            if (n is IfNode f)
            {
                var cond = new List<Tok> { new Tok(TK.Ident, "select"), new Tok(TK.Ident, "case"), new Tok(TK.Ident, "when") };
                cond.AddRange(f.Cond);
                cond.AddRange(Lexer.Tokenize("then 1 else 0 end"));
                object v = Scalar(cond);
                if (v is long l && l == 1) Run(f.Then); else if (f.Else != null) Run(f.Else);
                return;
            }
            RunStatement(((Stmt)n).T);
        }

        object Scalar(List<Tok> t)
        {
            var res = Query(t, out _);
            return res.Rows.Count > 0 && res.Columns.Count > 0 ? res.Rows[0][0] : DBNull.Value;
        }

        static SqlError Unsupported(string what) => new SqlError(50000, 16, what + " is not supported by the SQL Server stand-in.");

        void RunStatement(List<Tok> t)
        {
            if (t.Count == 0) return;
            string k0 = t[0].K == TK.Ident ? t[0].V.ToLowerInvariant() : "";
            string k1 = t.Count > 1 && t[1].K == TK.Ident ? t[1].V.ToLowerInvariant() : "";
            switch (k0)
            {
                case "use":
                    {
                        string db = t.Count > 1 ? t[1].V : "";
                        if (!Databases.Exists(db)) throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
                        // SQL Server accepts USE inside an open transaction. Here it throws,
                        // because switching database reopens the SQLite connection.
                        if (InTransaction) throw Unsupported("USE inside a transaction");
                        if (!string.Equals(db, CurrentDatabase, StringComparison.OrdinalIgnoreCase)) Open(db);
                        return;
                    }
                case "set":
                    if (t.Count > 1 && t[1].K == TK.Var)
                    {
                        if (t.Count < 3 || !t[2].IsOp("=")) throw new SqlError(102, 15, "Incorrect syntax near '" + t[1].T + "'.");
                        var q = new List<Tok> { new Tok(TK.Ident, "select") }; q.AddRange(t.Skip(3));
                        vars[t[1].T] = Scalar(q);
                        return;
                    }
                    // Only SET @var, SET NOCOUNT and a SET ROWCOUNT of 0 have any effect here.
                    // Every other SET option, such as ANSI_NULLS or XACT_ABORT, is accepted and
                    // ignored, where SQL Server would apply it.
                    if (k1 == "rowcount" && t.Count > 2 && t[2].T != "0") throw Unsupported("SET ROWCOUNT");
                    if (k1 == "nocount") noCount = t.Count > 2 && t[2].Is("on");
                    return;
                case "declare":
                    {
                        foreach (var d in Lexer.SplitCommas(t, 1, t.Count))
                        {
                            if (d.Count == 0 || d[0].K != TK.Var) throw new SqlError(102, 15, "Incorrect syntax near 'declare'.");
                            if (d.Any(x => x.Is("table"))) throw Unsupported("A table variable");
                            int eq = d.FindIndex(x => x.IsOp("="));
                            object v = DBNull.Value;
                            if (eq > 0) { var q = new List<Tok> { new Tok(TK.Ident, "select") }; q.AddRange(d.Skip(eq + 1)); v = Scalar(q); }
                            vars[d[0].T] = v;
                        }
                        return;
                    }
                // SQL Server sends the PRINT text to the client as an informational message. Here
                // PRINT is dropped: the argument is not evaluated and nothing reaches the output.
                case "print": return;
                case "begin":
                    BeginTransaction(); return;
                case "commit": Commit(); return;
                case "rollback": Rollback(); return;
                case "exec":
                case "execute":
                    throw Unsupported("EXEC of a stored procedure");
                case "create":
                    if (k1 == "database") { Databases.Create(t[2].V); return; }
                    if (k1 == "table") { Simple(CreateTable(t), "create"); return; }
                    if (k1 == "index" || k1 == "unique" || k1 == "clustered" || k1 == "nonclustered") { CreateIndex(t); return; }
                    if (k1 == "view") { CreateView(t); return; }
                    if (k1 == "trigger") { CreateTrigger(t); return; }
                    throw Unsupported("CREATE " + k1.ToUpperInvariant());
                case "alter":
                    // SQL Server raises an error for ALTER VIEW on a view that does not exist.
                    // Here the old view is dropped with IF EXISTS and the view is created anew, so
                    // such a statement succeeds.
                    if (k1 == "view") { DropView(t[2]); CreateView(t); return; }
                    if (k1 == "table") { AlterTable(t); return; }
                    throw Unsupported("ALTER " + k1.ToUpperInvariant());
                case "drop":
                    if (k1 == "database") { Databases.Drop(t[2].V); return; }
                    if (k1 == "index") { DropIndex(t); return; }
                    if (k1 == "trigger") { DropTrigger(t); return; }
                    if (k1 == "table" || k1 == "view") { Simple(t, "drop"); return; }
                    throw Unsupported("DROP " + k1.ToUpperInvariant());
                case "truncate":
                    // SQL Server's TRUNCATE TABLE resets the identity seed. Here it becomes DELETE
                    // FROM, which leaves SQLite's AUTOINCREMENT counter in place, so new rows
                    // continue after the highest number used before.
                    if (k1 == "table") { var d = new List<Tok> { new Tok(TK.Ident, "delete"), new Tok(TK.Ident, "from") }; d.AddRange(t.Skip(2)); Simple(d, "delete"); return; }
                    break;
                case "merge":
                    throw Unsupported("MERGE");
                case "backup":
                case "restore":
                    if (k1 == "database") { BackupRestore(t, k0 == "restore"); return; }
                    throw Unsupported(k0.ToUpperInvariant() + " " + k1.ToUpperInvariant());
                case "select":
                    if (t.Count > 2 && t[1].K == TK.Var && t[2].IsOp("=")) { SelectAssign(t); return; }
                    if (t.Any(x => x.Is("into")) && IntoAtTop(t)) throw Unsupported("SELECT ... INTO");
                    break;
                case "insert":
                    if (k1 != "into") { t = new List<Tok>(t); t.Insert(1, new Tok(TK.Ident, "into")); }
                    break;
                case "delete":
                    if (k1 != "from") { t = new List<Tok>(t); t.Insert(1, new Tok(TK.Ident, "from")); }
                    break;
            }
            Simple(t, k0);
        }

        // BACKUP DATABASE [db] TO DISK = file WITH INIT / RESTORE DATABASE [db] FROM DISK = file [WITH REPLACE]:
        // the backup is a copy of the database's SQLite file (SQLite's online backup), restored by copying it back.
        void BackupRestore(List<Tok> t, bool restore)
        {
            int w = t.FindIndex(x => x.Is("with"));
            if (t.Count < 7 || !t[3].Is(restore ? "from" : "to") || !t[4].Is("disk") || !t[5].IsOp("=")) throw new SqlError(102, 15, "Incorrect syntax near '" + t[2].T + "'.");
            if (w < 0 ? !restore : t.Count != w + 2 || !t[w + 1].Is(restore ? "replace" : "init")) throw Unsupported(restore ? "RESTORE options other than WITH REPLACE" : "BACKUP without WITH INIT, or with other options,");
            if (InTransaction) throw new SqlError(3021, 16, "Cannot perform a backup or restore operation within a transaction.");
            var q = new List<Tok> { new Tok(TK.Ident, "select") }; q.AddRange(t.GetRange(6, (w < 0 ? t.Count : w) - 6));
            string file = Convert.ToString(Scalar(q));
            if (restore) Databases.Restore(t[2].V, file); else Databases.Backup(t[2].V, file);
        }

        static bool IntoAtTop(List<Tok> t)
        {
            int d = 0;
            foreach (var x in t) { if (x.K == TK.LP) d++; else if (x.K == TK.RP) d--; else if (d == 0 && x.Is("into")) return true; }
            return false;
        }

        void SelectAssign(List<Tok> t)
        {
            // select @a = expr, @b = expr from ...
            int fromAt = -1, d = 0;
            for (int i = 1; i < t.Count; i++) { if (t[i].K == TK.LP) d++; else if (t[i].K == TK.RP) d--; else if (d == 0 && t[i].IsAny("from", "where", "order", "group")) { fromAt = i; break; } }
            if (fromAt < 0) fromAt = t.Count;
            var items = Lexer.SplitCommas(t, 1, fromAt);
            var names = new List<string>();
            var q = new List<Tok> { new Tok(TK.Ident, "select") };
            foreach (var it in items)
            {
                if (it.Count < 3 || it[0].K != TK.Var || !it[1].IsOp("=")) throw Unsupported("A SELECT that mixes assignments and columns");
                if (names.Count > 0) q.Add(new Tok(TK.Comma, ","));
                names.Add(it[0].T);
                q.AddRange(it.Skip(2));
            }
            q.AddRange(t.Skip(fromAt));
            var res = Query(q, out _);
            if (res.Rows.Count > 0)
            {
                var last = res.Rows[res.Rows.Count - 1];
                for (int i = 0; i < names.Count; i++) vars[names[i]] = last[i] ?? DBNull.Value;
            }
        }

        // SQLite's views read only their own database: a view whose tables all sit in one other database
        // (Cur.dbo.T while the session is elsewhere) is made in that database.
        void CreateView(List<Tok> t)
        {
            int asAt = t.FindIndex(2, x => x.Is("as"));
            if (asAt < 0) throw new SqlError(102, 15, "Incorrect syntax near 'view'.");
            var nameToks = t.GetRange(2, asAt - 2).Where(x => x.K != TK.Dot).ToList();
            var rw = new Rewriter(this) { CaseInsensitive = true };
            string body = rw.Rewrite(t.GetRange(asAt + 1, t.Count - asAt - 1));
            string schema = rw.NeededDatabases.Count == 1 ? Tok.Quote(rw.NeededDatabases.First()) : "main";
            if (rw.NeededDatabases.Count == 1)
            {
                rw = new Rewriter(this) { CaseInsensitive = true, ViewDatabase = rw.NeededDatabases.First() };
                body = rw.Rewrite(t.GetRange(asAt + 1, t.Count - asAt - 1));
                rw.NeededDatabases.Add(rw.ViewDatabase);
            }
            RunSql("CREATE VIEW " + schema + "." + Tok.Quote(nameToks[nameToks.Count - 1].V) + " AS " + body, rw, "create", true);
        }

        void DropView(Tok nameTok)
        {
            using (var c = conn.CreateCommand()) { c.CommandText = "DROP VIEW IF EXISTS " + Tok.Quote(nameTok.V); c.ExecuteNonQuery(); }
        }

        static readonly HashSet<string> TextTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "varchar", "nvarchar", "char", "nchar", "text", "ntext", "sysname" };

        List<Tok> ColumnDef(List<Tok> d)
        {
            var r = new List<Tok>();
            for (int i = 0; i < d.Count; i++)
            {
                Tok x = d[i];
                if (x.IsAny("clustered", "nonclustered")) continue;
                if (x.Is("rowguidcol") || x.Is("sparse")) continue;
                if (x.Is("with") && i + 1 < d.Count && d[i + 1].K == TK.LP) { i = Lexer.Match(d, i + 1); continue; }
                if (x.Is("on") && i + 1 < d.Count && (d[i + 1].IsAny("primary") || d[i + 1].K == TK.QIdent) && !(i > 0 && d[i - 1].Is("delete"))) { i++; continue; }
                r.Add(x);
                if (i == 1 && TextTypes.Contains(x.V))
                {
                    if (i + 1 < d.Count && d[i + 1].K == TK.LP)
                    {
                        int c = Lexer.Match(d, i + 1);
                        if (!(c == i + 3 && d[i + 2].Is("max"))) r.AddRange(d.GetRange(i + 1, c - i));
                        i = c;
                    }
                    r.Add(new Tok(TK.Ident, "COLLATE")); r.Add(new Tok(TK.Ident, "NOCASE"));
                    continue;
                }
                if (i == 1 && i + 3 < d.Count && d[i + 1].K == TK.LP && d[i + 2].Is("max") && d[i + 3].K == TK.RP) { i += 3; continue; }
            }
            return r;
        }

        List<Tok> CreateTable(List<Tok> t)
        {
            int lp = t.FindIndex(x => x.K == TK.LP);
            if (lp < 0) throw new SqlError(102, 15, "Incorrect syntax near 'table'.");
            int rp = Lexer.Match(t, lp);
            var defs = Lexer.SplitCommas(t, lp + 1, rp);
            string idCol = null;
            var outDefs = new List<List<Tok>>();
            foreach (var d in defs)
            {
                if (d.Count == 0) continue;
                if (d.Any(x => x.Is("identity")))
                {
                    idCol = d[0].V;
                    // In SQL Server, IDENTITY does not make a column the primary key and takes a
                    // seed and an increment. Here the column always becomes INTEGER PRIMARY KEY
                    // AUTOINCREMENT, and any seed, increment, type or other constraint written for
                    // it is dropped.
                    outDefs.Add(new List<Tok> { d[0], new Tok(TK.Ident, "INTEGER"), new Tok(TK.Ident, "PRIMARY"), new Tok(TK.Ident, "KEY"), new Tok(TK.Ident, "AUTOINCREMENT") });
                    continue;
                }
                outDefs.Add(d);
            }
            var res = new List<Tok>(t.GetRange(0, lp + 1));
            bool firstDef = true;
            foreach (var d in outDefs)
            {
                List<Tok> def = d;
                bool isConstraint = d[0].IsAny("constraint", "primary", "unique", "foreign", "check");
                if (isConstraint)
                {
                    int pk = d.FindIndex(x => x.Is("primary"));
                    if (pk >= 0 && idCol != null)
                    {
                        int lp2 = d.FindIndex(pk, x => x.K == TK.LP);
                        if (lp2 > 0)
                        {
                            var cols = Lexer.SplitCommas(d, lp2 + 1, Lexer.Match(d, lp2));
                            if (cols.Count == 1 && cols[0].Count >= 1 && string.Equals(cols[0][0].V, idCol, StringComparison.OrdinalIgnoreCase)) continue;
                        }
                    }
                    def = new List<Tok>();
                    for (int i = 0; i < d.Count; i++)
                    {
                        if (d[i].IsAny("clustered", "nonclustered")) continue;
                        if (d[i].Is("with") && i + 1 < d.Count && d[i + 1].K == TK.LP) { i = Lexer.Match(d, i + 1); continue; }
                        if (d[i].Is("on") && i + 1 < d.Count && (d[i + 1].Is("primary") || d[i + 1].K == TK.QIdent)) { i++; continue; }
                        def.Add(d[i]);
                    }
                }
                else if (idCol == null || !string.Equals(d[0].V, idCol, StringComparison.OrdinalIgnoreCase)) def = ColumnDef(d);
                if (!firstDef) res.Add(new Tok(TK.Comma, ","));
                res.AddRange(def);
                firstDef = false;
            }
            res.Add(new Tok(TK.RP, ")"));
            return res;
        }

        void AlterTable(List<Tok> t)
        {
            int addAt = t.FindIndex(x => x.Is("add"));
            int dropAt = t.FindIndex(x => x.Is("drop"));
            if (t.Any(x => x.Is("alter")) && t.Skip(1).Any(x => x.Is("alter") || x.Is("column") && t.Skip(1).Any(y => y.Is("alter")))) { }
            var head = t.GetRange(0, Math.Max(addAt, dropAt) > 0 ? Math.Max(addAt, dropAt) : t.Count);
            if (t.Skip(2).Any(x => x.Is("alter")))
                throw Unsupported("ALTER TABLE ... ALTER COLUMN");
            if (addAt > 0 && (dropAt < 0 || addAt < dropAt))
            {
                head = t.GetRange(0, addAt);
                if (addAt + 1 < t.Count && t[addAt + 1].IsAny("constraint", "primary", "foreign", "unique", "check", "default")) throw Unsupported("ALTER TABLE ... ADD CONSTRAINT");
                foreach (var d in Lexer.SplitCommas(t, addAt + 1, t.Count))
                {
                    var def = d.Count > 0 && d[0].Is("column") ? d.Skip(1).ToList() : d;
                    var s = new List<Tok>(head) { new Tok(TK.Ident, "add"), new Tok(TK.Ident, "column") };
                    s.AddRange(ColumnDef(def));
                    Simple(s, "alter");
                }
                return;
            }
            if (dropAt > 0)
            {
                head = t.GetRange(0, dropAt);
                int from = dropAt + 1;
                if (from < t.Count && t[from].Is("column")) from++;
                else if (from < t.Count && t[from].Is("constraint")) throw Unsupported("ALTER TABLE ... DROP CONSTRAINT");
                foreach (var d in Lexer.SplitCommas(t, from, t.Count))
                {
                    var s = new List<Tok>(head) { new Tok(TK.Ident, "drop"), new Tok(TK.Ident, "column") };
                    s.AddRange(d);
                    Simple(s, "alter");
                }
                return;
            }
            throw Unsupported("This ALTER TABLE");
        }

        // CREATE [UNIQUE] [NON]CLUSTERED INDEX name ON table (cols) [INCLUDE (..)] [WITH (..)] [ON fg]
        void CreateIndex(List<Tok> t)
        {
            int idx = t.FindIndex(x => x.Is("index"));
            int on = t.FindIndex(idx, x => x.Is("on"));
            int lp = t.FindIndex(on, x => x.K == TK.LP);
            if (idx < 0 || on < 0 || lp < 0) throw new SqlError(102, 15, "Incorrect syntax near 'index'.");
            int rp = Lexer.Match(t, lp);
            var rw = new Rewriter(this);
            var (schema, table) = TableParts(t.GetRange(on + 1, lp - on - 1), rw);
            string sql = "CREATE " + (t.Take(idx).Any(x => x.Is("unique")) ? "UNIQUE " : "") + "INDEX " + schema + "." + Tok.Quote(t[idx + 1].V) +
                " ON " + Tok.Quote(table) + " (" + Lexer.Join(t.GetRange(lp + 1, rp - lp - 1)) + ")";
            RunSql(sql, rw, "create", false);
        }

        // DROP INDEX name ON table | DROP INDEX table.name
        void DropIndex(List<Tok> t)
        {
            var rw = new Rewriter(this);
            int on = t.FindIndex(x => x.Is("on"));
            string sql;
            if (on > 0)
            {
                var (schema, _) = TableParts(t.GetRange(on + 1, t.Count - on - 1), rw);
                sql = "DROP INDEX " + schema + "." + Tok.Quote(t[2].V);
            }
            else
            {
                var parts = t.Skip(2).Where(x => x.K != TK.Dot).ToList();
                sql = "DROP INDEX " + Tok.Quote(parts[parts.Count - 1].V);
            }
            RunSql(sql, rw, "drop", false);
        }

        (string, string) TableParts(List<Tok> nameToks, Rewriter rw)
        {
            var parts = new List<string>(); string cur = null;
            foreach (var x in nameToks) { if (x.K == TK.Dot) { parts.Add(cur); cur = null; } else cur = x.V; }
            parts.Add(cur);
            string table = parts[parts.Count - 1];
            string schema = "main";
            if (parts.Count >= 3 && parts[0] != null && !string.Equals(parts[0], CurrentDatabase, StringComparison.OrdinalIgnoreCase))
            {
                string c = Databases.CanonicalName(parts[0]);
                if (c == null) throw new SqlError(208, 16, "Invalid object name '" + string.Join(".", parts) + "'.");
                rw.NeededDatabases.Add(c);
                schema = Tok.Quote(c);
            }
            return (schema, table);
        }

        void Simple(List<Tok> t, string kind)
        {
            var rw = new Rewriter(this) { CaseInsensitive = kind != "create" && kind != "alter" };
            string sql = rw.Rewrite(t);
            RunSql(sql, rw, kind, true);
        }

        StatementResult Query(List<Tok> t, out string sql)
        {
            var rw = new Rewriter(this) { CaseInsensitive = true };
            sql = rw.Rewrite(t);
            return RunSql(sql, rw, "select", false);
        }

        static ushort CurCmd(string kind) => kind == "select" ? (ushort)0xC1 : kind == "insert" ? (ushort)0xC3 : kind == "delete" ? (ushort)0xC4 : kind == "update" ? (ushort)0xC5 : (ushort)0;

        StatementResult RunSql(string sql, Rewriter rw, string kind, bool send)
        {
            MakeRoom(rw.NeededDatabases);
            foreach (string db in rw.NeededDatabases) Attach(db);
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.WriteLine("SQL> " + sql);
            var res = new StatementResult { CurCmd = CurCmd(kind) };
            try
            {
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (var v in vars)
                        if (sql.IndexOf(v.Key, StringComparison.OrdinalIgnoreCase) >= 0) cmd.Parameters.AddWithValue(v.Key, v.Value ?? DBNull.Value);
                    using (var r = cmd.ExecuteReader())
                    {
                        if (r.FieldCount > 0)
                        {
                            var decl = Typing.DeclTypes(r);
                            var converts = new HashSet<int>();
                            if (kind == "select" && decl.Any(d => d == null))
                            {
                                var et = new ExprTypes(conn);
                                var derived = et.Columns(sql);
                                if (derived != null && derived.Length == decl.Length)
                                    for (int i = 0; i < decl.Length; i++) { if (decl[i] == null && et.Converts.Contains(i)) converts.Add(i); decl[i] = decl[i] ?? derived[i]; }
                            }
                            res.Rows = new List<object[]>();
                            while (r.Read())
                            {
                                var row = new object[r.FieldCount];
                                for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : converts.Contains(i) ? Values.ToKind(r.GetValue(i), decl[i]) : r.GetValue(i);
                                res.Rows.Add(row);
                            }
                            res.Columns = Typing.Columns(r, res.Rows, decl);
                            res.RowCount = res.Rows.Count;
                        }
                        else res.RowCount = kind == "insert" || kind == "update" || kind == "delete" ? r.RecordsAffected : -1;
                    }
                }
            }
            catch (SqliteException e)
            {
                var le = Functions.LastError; Functions.LastError = null;
                if (le != null) throw le;
                throw Map(e, sql);
            }
            Functions.LastError = null;
            if (noCount && res.Columns == null) res.RowCount = -1;
            if (send) output.Add(res);
            return res;
        }

        static SqlError Map(SqliteException e, string sql)
        {
            string m = e.Message;
            int at = m.IndexOf("'", StringComparison.Ordinal);
            string msg = m.Replace("SQLite Error " + e.SqliteErrorCode + ": ", "");
            if (msg.StartsWith("'") && msg.EndsWith("'.")) msg = msg.Substring(1, msg.Length - 3);
            if (msg.StartsWith("no such table: ")) return new SqlError(208, 16, "Invalid object name '" + msg.Substring(15) + "'.");
            if (msg.StartsWith("no such column: ")) return new SqlError(207, 16, "Invalid column name '" + msg.Substring(16) + "'.");
            // SQL Server reports duplicate keys in a unique index as error 2601 and reserves 2627
            // for PRIMARY KEY and UNIQUE constraints. Here every SQLite unique or primary key
            // failure becomes 2627, with SQLite's own message appended.
            if (msg.StartsWith("UNIQUE constraint failed") || msg.StartsWith("PRIMARY KEY")) return new SqlError(2627, 14, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key. (" + msg + ")");
            if (msg.StartsWith("NOT NULL constraint failed: ")) return new SqlError(515, 16, "Cannot insert the value NULL into column '" + msg.Substring(28) + "'; column does not allow nulls. INSERT fails.");
            if (msg.StartsWith("FOREIGN KEY")) return new SqlError(547, 16, "The statement conflicted with a FOREIGN KEY constraint.");
            if (msg.Contains("already exists"))
            {
                var mm = System.Text.RegularExpressions.Regex.Match(msg, "^(table|index|view|trigger) \"?([^\" ]+)\"? already exists");
                return new SqlError(mm.Success && mm.Groups[1].Value == "index" ? 1913 : 2714, 16, mm.Success ? (mm.Groups[1].Value == "index" ? "The operation failed because an index or statistics with name '" + mm.Groups[2].Value + "' already exists." : "There is already an object named '" + mm.Groups[2].Value + "' in the database.") : msg);
            }
            if (msg.StartsWith("duplicate column name: ")) return new SqlError(2705, 16, "Column names in each table must be unique. Column name '" + msg.Substring(23) + "' is specified more than once.");
            if (msg.Contains("syntax error")) return new SqlError(102, 15, "Incorrect syntax: " + msg + " [SQLite: " + sql + "]");
            if (msg.StartsWith("no such function: ")) return new SqlError(195, 15, "'" + msg.Substring(18) + "' is not a recognized built-in function name.");
            if (msg.StartsWith("Must add values for the following parameters")) return new SqlError(137, 15, "Must declare the scalar variable. (" + msg + ")");
            // Any SQLite error not matched above keeps its SQLite message text under the generic
            // number 50000, not the number SQL Server would give for the same fault.
            return new SqlError(50000, 16, msg);
        }
    }
}
