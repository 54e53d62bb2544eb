// Stands in for SQL Server's T-SQL dialect: splits a batch into statements and rewrites each into MariaDB SQL
// (sql_mode=MSSQL), only for what the project, LINQ to SQL and EF6 send.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A token: w word, q quoted name, s string, n number, v @variable, o operator, g (group), r rewritten text.</summary>
    class Tok
    {
        public char K; public string S; public List<Tok> Kids; public bool Str;
        public Tok(char k, string s, bool str = false) { K = k; S = s; Str = str; }
        public bool Is(params string[] w) => (K == 'w') && w.Any(x => string.Equals(S, x, StringComparison.OrdinalIgnoreCase));
        public string U => S?.ToUpperInvariant();
    }

    /// <summary>What a statement asks for: run SQL, or something the stand-in does itself.</summary>
    enum Act { Sql, Nop, If, Use, NoCountOn, NoCountOff, FmtOnlyOn, FmtOnlyOff, Begin, Commit, Rollback }

    static class TSql
    {
        // ---- tokens ----
        public static List<Tok> Tokenize(string s)
        {
            var l = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                // A block comment ends at the first closing marker here, while SQL Server lets
                // block comments nest, so a nested comment ends early in this stub.
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    l.Add(new Tok('s', sb.ToString(), true)); continue;
                }
                if (c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    l.Add(new Tok('q', sb.ToString())); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int b = i;
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++; }
                    else while (i < n && (char.IsDigit(s[i]) || s[i] == '.' || ((s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) || ((s[i] == '-' || s[i] == '+') && (s[i - 1] == 'e' || s[i - 1] == 'E')))) i++;
                    l.Add(new Tok('n', s.Substring(b, i - b))); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
                {
                    int b = i; i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                    l.Add(new Tok(c == '@' ? 'v' : 'w', s.Substring(b, i - b))); continue;
                }
                if (i + 1 < n && new[] { "<=", ">=", "<>", "!=", "!<", "!>" }.Contains(s.Substring(i, 2))) { l.Add(new Tok('o', s.Substring(i, 2))); i += 2; continue; }
                l.Add(new Tok('o', c.ToString())); i++;
            }
            return Group(l);
        }

        static List<Tok> Group(List<Tok> flat)
        {
            var stack = new Stack<List<Tok>>(); var cur = new List<Tok>();
            foreach (var t in flat)
            {
                if (t.K == 'o' && t.S == "(") { var g = new Tok('g', null) { Kids = new List<Tok>() }; cur.Add(g); stack.Push(cur); cur = g.Kids; }
                else if (t.K == 'o' && t.S == ")" && stack.Count > 0) cur = stack.Pop();
                else cur.Add(t);
            }
            while (stack.Count > 0) cur = stack.Pop();
            return cur;
        }

        static readonly string[] StmtStart = { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "EXEC", "EXECUTE", "IF", "CREATE", "DROP", "ALTER", "TRUNCATE", "USE", "BEGIN", "COMMIT", "ROLLBACK", "SAVE", "PRINT", "GO", "MERGE" };

        /// <summary>Splits a batch into statements: at ';', GO, and where a statement keyword starts a new one.</summary>
        public static List<List<Tok>> Split(List<Tok> all)
        {
            var res = new List<List<Tok>>(); var cur = new List<Tok>();
            for (int i = 0; i < all.Count; i++)
            {
                var t = all[i];
                if (t.K == 'o' && t.S == ";") { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); continue; }
                if (cur.Count > 0 && t.K == 'w' && StmtStart.Contains(t.U) && StartsNew(cur, t)) { res.Add(cur); cur = new List<Tok>(); }
                cur.Add(t);
            }
            if (cur.Count > 0) res.Add(cur);
            return res.Where(s => !(s.Count == 1 && s[0].Is("GO"))).ToList();
        }

        /// <summary>IF cond stmt [ELSE stmt]: where the branches start (ELSE at -1 when there is none), or null.</summary>
        public static int[] IfParts(List<Tok> st)
        {
            if (!st[0].Is("IF")) return null;
            int k1 = -1, els = -1, cases = 0;
            for (int i = 1; i < st.Count; i++)
            {
                if (k1 < 0) { if (st[i].K == 'w' && StmtStart.Contains(st[i].U)) k1 = i; continue; }
                if (st[i].Is("CASE")) cases++; else if (st[i].Is("END")) cases--;
                else if (st[i].Is("ELSE") && cases == 0) { els = i; break; }
            }
            return k1 < 0 ? null : new[] { k1, els };
        }

        static bool StartsNew(List<Tok> cur, Tok t)
        {
            var first = cur[0]; var prev = cur[cur.Count - 1];
            if (first.Is("IF"))
            {
                var parts = IfParts(cur);
                if (parts == null || prev.Is("ELSE")) return false;
                var branch = cur.Skip(parts[1] >= 0 ? parts[1] + 1 : parts[0]).ToList();
                return StartsNew(branch, t);
            }
            if (prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT", "AS", "ON", "THEN", "ELSE", "NOT", "EXISTS", "FOR", "AFTER", "OF")) return false;
            if (first.Is("CREATE", "ALTER") && cur.Any(x => x.Is("PROCEDURE", "PROC", "FUNCTION", "TRIGGER", "VIEW"))) return false;
            if (t.Is("ALTER") && first.Is("ALTER") && cur.Count > 2 && cur[1].Is("TABLE")) return false; // ALTER TABLE t ALTER COLUMN
            if (first.Is("BEGIN", "COMMIT", "ROLLBACK", "SAVE") && t.Is("TRAN", "TRANSACTION")) return false;
            if (t.Is("SELECT") && first.Is("INSERT") && !cur.Any(x => x.Is("VALUES", "SELECT"))) return false;
            if (t.Is("SELECT") && first.Is("WITH")) return false;
            if (t.Is("SET") && first.Is("UPDATE") && !cur.Any(x => x.Is("SET"))) return false;
            if (t.Is("SET") && first.Is("SET") && cur.Count == 1) return false;
            if (t.Is("IF") && first.Is("DROP", "CREATE") && cur.Count <= 2) return false; // DROP TABLE IF EXISTS
            return true;
        }

        // ---- statements ----
        /// <summary>Turns one T-SQL statement into what to do; for Act.Sql, <paramref name="sql"/> is the MariaDB text.</summary>
        public static Act Statement(List<Tok> st, ISet<string> strParams, out string sql)
        {
            sql = null; var f = st[0]; string w2 = st.Count > 1 ? st[1].U : "";
            if (f.Is("USE")) { sql = Name(st[1]); return Act.Use; }
            // PRINT is dropped without any output, where SQL Server returns its text to the client
            // as an informational message.
            if (f.Is("GO", "PRINT") || (f.Is("BEGIN", "END") && st.Count == 1)) return Act.Nop;
            if (f.Is("SET") && st.Count > 1 && st[1].K == 'w')
            {
                bool on = st.Last().Is("ON");
                if (w2 == "NOCOUNT") return on ? Act.NoCountOn : Act.NoCountOff;
                if (w2 == "FMTONLY") return on ? Act.FmtOnlyOn : Act.FmtOnlyOff;
                if (w2 == "TRANSACTION" && !st.Last().Is("SNAPSHOT")) { sql = Emit(st); return Act.Sql; }
                // These SET options are accepted and ignored, so DATEFORMAT, LOCK_TIMEOUT,
                // IDENTITY_INSERT, QUOTED_IDENTIFIER and the rest change nothing here. In SQL
                // Server they alter parsing, conversion or locking for the session. SET
                // TRANSACTION ISOLATION LEVEL SNAPSHOT also ends up here.
                return Act.Nop; // ANSI_*, TEXTSIZE, ARITHABORT, QUOTED_IDENTIFIER, DATEFORMAT, IDENTITY_INSERT, LOCK_TIMEOUT, ...
            }
            if (f.Is("BEGIN") && (w2 == "TRAN" || w2 == "TRANSACTION")) return Act.Begin;
            if (f.Is("COMMIT")) return Act.Commit;
            // Any ROLLBACK gives Act.Rollback and ignores a savepoint name after it. SQL Server's
            // ROLLBACK TRANSACTION with a savepoint name undoes work only back to that savepoint.
            if (f.Is("ROLLBACK")) return Act.Rollback;
            if (f.Is("SAVE")) { sql = "SAVEPOINT " + Name(st.Last()); return Act.Sql; }
            // ALTER DATABASE does nothing in this stub, unlike SQL Server, which applies the
            // change.
            if (f.Is("ALTER") && w2 == "DATABASE") return Act.Nop;
            if (f.Is("CREATE", "DROP") && w2 == "DATABASE")
            {
                int k = 2; string ifx = "";
                if (st.Count > 3 && st[2].Is("IF")) { ifx = st[3].Is("NOT") ? " IF NOT EXISTS" : " IF EXISTS"; k = st[3].Is("NOT") ? 5 : 4; }
                sql = f.U + " DATABASE" + ifx + " `" + Name(st[k]) + "`"; return Act.Sql;
            }
            if (f.Is("DECLARE"))
            {
                var sets = Args(st.Skip(1).ToList()).Where(a => a.Count > 2 && a.Any(x => x.K == 'o' && x.S == "="))
                    .Select(a => "SET " + a[0].S + " = " + Emit(Rewrite(a.SkipWhile(x => !(x.K == 'o' && x.S == "=")).Skip(1).ToList(), strParams))).ToList();
                // A DECLARE without an initial value issues no SQL at all, and the declared type
                // is never used. SQL Server gives each declared variable NULL and enforces its
                // type.
                if (sets.Count == 0) return Act.Nop;
                sql = string.Join("; ", sets); return Act.Sql;
            }
            if (f.Is("EXEC", "EXECUTE") && st.Count > 1)
            {
                int k = 1; while (k + 2 < st.Count && st[k + 1].K == 'o' && st[k + 1].S == ".") k += 2;
                sql = "CALL " + Name(st[k]) + "(" + Emit(Rewrite(st.Skip(k + 1).ToList(), strParams)) + ")"; return Act.Sql;
            }
            if (f.Is("CREATE", "ALTER") && w2 == "TABLE") { sql = Ddl(st, strParams); return Act.Sql; }
            if (f.Is("IF")) { var p = IfParts(st); if (p != null) { sql = "SELECT CASE WHEN " + Emit(Rewrite(st.Skip(1).Take(p[0] - 1).ToList(), strParams)) + " THEN 1 ELSE 0 END"; return Act.If; } }
            if (f.Is("DELETE") && !st.Any(x => x.Is("FROM"))) st = new[] { f, new Tok('w', "FROM") }.Concat(st.Skip(1)).ToList();
            sql = Emit(Rewrite(st, strParams));
            return Act.Sql;
        }

        static readonly string[] NotColumns = { "CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "INDEX", "KEY", "CHECK" };

        /// <summary>CREATE TABLE / ALTER TABLE ADD|ALTER COLUMN with SQL Server's column types turned into MariaDB's
        /// (the convention in the README), IDENTITY into AUTO_INCREMENT, and storage options dropped.</summary>
        static string Ddl(List<Tok> st, ISet<string> sp)
        {
            int g = st.FindIndex(x => x.K == 'g');
            if (st[0].Is("CREATE") && g > 0)
            {
                var items = Args(st[g].Kids).Select(c => Column(c, sp, !st[g].Kids.Any(x => x.Is("PRIMARY")))).ToList();
                bool temp = st[2].S != null && st[2].S.StartsWith("#");
                return "CREATE " + (temp ? "TEMPORARY " : "") + "TABLE " + Emit(Rewrite(st.Skip(2).Take(g - 2).ToList(), sp)) + " (" + string.Join(", ", items) + ")";
            }
            int k = st.FindIndex(x => x.Is("ADD", "ALTER") && x != st[0]);
            if (k > 0 && k + 1 < st.Count && !st[k + 1].Is(NotColumns))
            {
                bool alter = st[k].Is("ALTER"); int c = k + 1 + (st[k + 1].Is("COLUMN") ? 1 : 0);
                return Emit(Rewrite(st.Take(k).ToList(), sp)) + (alter ? " MODIFY COLUMN " : " ADD ") + string.Join(alter ? ", " : ", ADD ", Args(st.Skip(c).ToList()).Select(x => Column(x, sp, false)));
            }
            return Emit(Rewrite(st, sp));
        }

        static string Column(List<Tok> c, ISet<string> sp, bool noKey)
        {
            if (c.Count < 2 || c[0].Is(NotColumns)) return Emit(Rewrite(c.Where(x => !x.Is("CLUSTERED", "NONCLUSTERED")).ToList(), sp));
            var o = new List<Tok> { c[0] }; int i = 2;
            var args = c.Count > 2 && c[2].K == 'g' ? Args(c[2].Kids).Select(x => x.Count == 1 ? x[0].S.ToUpperInvariant() : "").ToList() : null;
            if (args != null) i = 3;
            o.Add(new Tok('r', ColumnType(c[1].S.ToUpperInvariant(), args ?? new List<string>())));
            for (; i < c.Count; i++)
            {
                // IDENTITY seed and increment arguments are skipped, where SQL Server numbers rows
                // from the given seed by the given step. When the table lists no PRIMARY
                // constraint, the column is also made the primary key, which SQL Server's IDENTITY
                // does not imply.
                if (c[i].Is("IDENTITY")) { o.Add(new Tok('r', "AUTO_INCREMENT" + (noKey ? " PRIMARY KEY" : ""))); if (i + 1 < c.Count && c[i + 1].K == 'g') i++; continue; }
                // The COLLATE clause is discarded together with its collation name, so the column
                // takes the default collation instead of the one SQL Server would apply.
                if (c[i].Is("COLLATE")) { i++; continue; }
                if (c[i].Is("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) continue;
                o.Add(c[i]);
            }
            return Emit(Rewrite(o, sp));
        }

        static string ColumnType(string t, List<string> a)
        {
            string n = a.Count > 0 ? a[0] : "";
            switch (t)
            {
                case "INT": case "INTEGER": case "SMALLINT": case "BIGINT": case "DATE": return t;
                case "TINYINT": return "TINYINT UNSIGNED";
                case "BIT": return "TINYINT(1)";
                case "DECIMAL": case "NUMERIC": return "DECIMAL(" + (n == "" ? "18" : n) + "," + (a.Count > 1 ? a[1] : "0") + ")";
                case "MONEY": return "DECIMAL(19,4)";
                case "SMALLMONEY": return "DECIMAL(10,4)";
                case "FLOAT": return int.TryParse(n, out var f) && f <= 24 ? "FLOAT" : "DOUBLE";
                case "REAL": return "FLOAT";
                case "DATETIME": return "DATETIME(3)";
                // DATETIMEOFFSET keeps no time-zone offset in this mapping, unlike SQL Server.
                case "DATETIME2": case "DATETIMEOFFSET": return "DATETIME(6)";
                case "SMALLDATETIME": return "DATETIME";
                case "TIME": return "TIME(6)";
                // A CHAR or NCHAR longer than 255 becomes VARCHAR, which is not padded to a fixed
                // length as SQL Server pads CHAR.
                case "CHAR": case "NCHAR": return int.TryParse(n, out var cn) && cn <= 255 ? "CHAR(" + cn + ")" : n == "" ? "CHAR(1)" : "VARCHAR(" + n + ")";
                case "VARCHAR": case "NVARCHAR": return n == "MAX" ? "LONGTEXT" : "VARCHAR(" + (n == "" ? "1" : n) + ")";
                case "TEXT": case "NTEXT": case "XML": return "LONGTEXT";
                case "SYSNAME": return "VARCHAR(128)";
                case "BINARY": return "BINARY(" + (n == "" ? "1" : n) + ")";
                case "VARBINARY": return n == "MAX" ? "LONGBLOB" : "VARBINARY(" + (n == "" ? "1" : n) + ")";
                case "IMAGE": return "LONGBLOB";
                case "UNIQUEIDENTIFIER": return "UUID";
                // TIMESTAMP and ROWVERSION become a plain BINARY(8) column. SQL Server fills and
                // bumps that value itself on every insert and update.
                case "TIMESTAMP": case "ROWVERSION": return "BINARY(8)";
            }
            return t + (a.Count > 0 ? "(" + string.Join(",", a) + ")" : "");
        }

        public static string Name(Tok t) => t.K == 's' || t.K == 'q' || t.K == 'w' ? t.S : Emit(new List<Tok> { t });

        /// <summary>Splits a token list at its top-level commas.</summary>
        static List<List<Tok>> Args(List<Tok> l)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in l) if (t.K == 'o' && t.S == ",") r.Add(new List<Tok>()); else r.Last().Add(t);
            return r;
        }

        // ---- rewriting ----
        static readonly string[] Hints = { "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK", "READUNCOMMITTED", "READCOMMITTED", "REPEATABLEREAD", "SERIALIZABLE", "XLOCK", "NOWAIT", "INDEX" };
        static readonly string[] StrFuncs = { "LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "LEFT", "RIGHT", "REPLACE", "SPACE", "CONCAT", "REVERSE", "FORMAT", "TRIM", "STR", "DATENAME" };
        static readonly string[] PassFuncs = { "COALESCE", "IFNULL", "ISNULL", "NULLIF", "IF", "IIF", "MAX", "MIN" };

        public static List<Tok> Rewrite(List<Tok> seq, ISet<string> strParams)
        {
            var o = new List<Tok>(); string limit = null, offset = null; int part = 0; bool union = false;
            for (int i = 0; i < seq.Count; i++)
            {
                var t = seq[i]; Tok next = i + 1 < seq.Count ? seq[i + 1] : null;
                if (t.Is("UNION", "EXCEPT", "INTERSECT"))
                {
                    // a part of a UNION with TOP keeps its LIMIT inside parentheses
                    if (limit != null) { o.Insert(part, new Tok('r', "(")); o.Add(new Tok('r', "LIMIT " + limit + ")")); limit = null; }
                    o.Add(t); if (next != null && next.Is("ALL")) { o.Add(next); i++; }
                    part = o.Count; union = true; continue;
                }
                bool dotNext = next != null && next.K == 'o' && next.S == ".";
                if ((t.K == 'w' || t.K == 'q') && dotNext && string.Equals(t.S, "dbo", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                if ((t.K == 'w' || t.K == 'q') && dotNext && i + 2 < seq.Count && seq[i + 2].K == 'o' && seq[i + 2].S == ".") { o.Add(t); o.Add(next); i += 2; continue; }
                if (t.K == 'w' && dotNext && t.Is("sys", "INFORMATION_SCHEMA") && i + 2 < seq.Count)
                {
                    var view = Catalog(t.U + "." + seq[i + 2].S.ToUpperInvariant());
                    if (view != null)
                    {
                        bool aliased = i + 3 < seq.Count && (seq[i + 3].Is("AS") || seq[i + 3].K == 'q' || (seq[i + 3].K == 'w' && !seq[i + 3].Is("WHERE", "JOIN", "INNER", "LEFT", "RIGHT", "ON", "ORDER", "GROUP", "CROSS", "UNION")));
                        o.Add(new Tok('r', "(" + view + ")" + (aliased ? "" : " AS `" + seq[i + 2].S + "`"))); i += 2; continue;
                    }
                }
                if (t.K == 'g') { o.Add(new Tok('g', null) { Kids = Rewrite(t.Kids, strParams) }); continue; }
                if (t.K == 'v')
                {
                    switch (t.U)
                    {
                        // @@IDENTITY and SCOPE_IDENTITY() both map to LAST_INSERT_ID(). SQL Server
                        // tells them apart: @@IDENTITY also sees identity values that triggers
                        // insert.
                        case "@@IDENTITY": o.Add(new Tok('r', "LAST_INSERT_ID()")); continue;
                        // After a SELECT, MariaDB's ROW_COUNT() gives -1, where SQL Server's
                        // @@ROWCOUNT gives the number of rows returned.
                        case "@@ROWCOUNT": o.Add(new Tok('r', "ROW_COUNT()")); continue;
                        // @@TRANCOUNT is always 0 here, even inside BEGIN TRAN, where SQL Server
                        // reports the nesting depth of open transactions.
                        case "@@TRANCOUNT": o.Add(new Tok('r', "0")); continue;
                        case "@@SPID": o.Add(new Tok('r', "CONNECTION_ID()")); continue;
                        // @@DATEFIRST is fixed at 7 because SET DATEFIRST is ignored; in SQL
                        // Server the value follows SET DATEFIRST and the language.
                        case "@@DATEFIRST": o.Add(new Tok('r', "7")); continue;
                        case "@@VERSION": o.Add(new Tok('r', "'Microsoft SQL Server 2008 R2 (10.50.1600) stand-in on MariaDB'", true)); continue;
                    }
                    o.Add(new Tok('v', t.S, strParams != null && strParams.Contains(t.S))); continue;
                }
                // SQL Server reads 'yyyyMMdd HH:mm[:ss]' as a date and time; MariaDB only with dashes
                if (t.K == 's' && System.Text.RegularExpressions.Regex.IsMatch(t.S, @"^\d{8} \d{1,2}:\d{2}(:\d{2}(\.\d{1,3})?)?$")) { o.Add(new Tok('s', t.S.Insert(6, "-").Insert(4, "-"), true)); continue; }
                if (t.K != 'w') { o.Add(t); continue; }
                // TOP (n) -> LIMIT n at the end of this SELECT's scope
                if (t.Is("TOP") && next != null && o.Count > 0 && o.Last().Is("SELECT", "DISTINCT", "ALL", "UPDATE", "DELETE"))
                {
                    // PERCENT and WITH TIES are skipped after TOP. TOP (10) PERCENT therefore
                    // returns 10 rows rather than a tenth of the rows, and ties at the last row
                    // are not added.
                    limit = Emit(next.K == 'g' ? Rewrite(next.Kids, strParams) : new List<Tok> { next }); i++;
                    while (i + 1 < seq.Count && seq[i + 1].Is("PERCENT", "WITH", "TIES")) i++;
                    continue;
                }
                if (t.Is("OFFSET") && next != null && i + 2 < seq.Count && seq[i + 2].Is("ROWS", "ROW"))
                {
                    offset = Emit(Rewrite(new List<Tok> { next }, strParams)); i += 2;
                    if (i + 3 < seq.Count && seq[i + 1].Is("FETCH")) { limit = Emit(Rewrite(new List<Tok> { seq[i + 3] }, strParams)); i += 5; }
                    continue;
                }
                // Table hints such as NOLOCK or UPDLOCK are dropped, so none of the locking SQL
                // Server would apply for them takes place.
                if (t.Is("WITH") && next != null && next.K == 'g' && next.Kids.Count > 0 && next.Kids[0].Is(Hints)) { i++; continue; }
                // SYSDATETIME and SYSUTCDATETIME yield only millisecond precision, NOW(3) or
                // UTC_TIMESTAMP(3). SQL Server gives them 100-nanosecond precision.
                if (t.Is("SYSDATETIME", "GETDATE", "GETUTCDATE", "SYSUTCDATETIME", "CURRENT_TIMESTAMP") && (next == null || next.K != 'g' || next.Kids.Count == 0))
                {
                    o.Add(new Tok('r', t.Is("GETUTCDATE", "SYSUTCDATETIME") ? "UTC_TIMESTAMP(3)" : "NOW(3)")); if (next != null && next.K == 'g') i++; continue;
                }
                if (next != null && next.K == 'g')
                {
                    bool typeName = t.Is("CHAR", "NCHAR") && o.Count > 0 && (o.Last().K == 'q' || (o.Last().K == 'w' && !o.Last().Is(Bounds)));
                    var f = typeName ? null : Function(t, next.Kids, strParams);
                    if (f != null) { o.Add(f); i++; continue; }
                    var w = new Tok('w', t.S, t.Is(StrFuncs)); o.Add(w); continue;
                }
                o.Add(t);
            }
            if (limit != null && union) { o.Insert(part, new Tok('r', "(")); o.Add(new Tok('r', "LIMIT " + limit + ")")); limit = null; }
            if (limit != null) { o.Add(new Tok('w', "LIMIT")); o.Add(new Tok('r', limit)); }
            if (offset != null) { if (limit == null) o.Add(new Tok('r', "LIMIT 18446744073709551615")); o.Add(new Tok('w', "OFFSET")); o.Add(new Tok('r', offset)); }
            return o;
        }

        static string Catalog(string name)
        {
            switch (name)
            {
                // database_id is 0 for every row, where SQL Server gives each database a distinct
                // id.
                case "SYS.DATABASES": return "SELECT SCHEMA_NAME AS name, 0 AS database_id FROM information_schema.SCHEMATA";
                case "SYS.TABLES": case "SYS.OBJECTS": case "SYS.SYSOBJECTS": return "SELECT TABLE_NAME AS name, 'U' AS type, 'U' AS xtype FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()";
                case "INFORMATION_SCHEMA.TABLES": return "SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, CASE WHEN TABLE_TYPE = 'VIEW' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()";
                case "INFORMATION_SCHEMA.COLUMNS": return "SELECT TABLE_SCHEMA AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, TABLE_NAME, COLUMN_NAME, ORDINAL_POSITION, COLUMN_DEFAULT, IS_NULLABLE, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE()";
            }
            return null;
        }

        static string Arg(List<Tok> a, ISet<string> sp) => Emit(Rewrite(a, sp));

        static readonly Dictionary<string, string> Units = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["year"] = "YEAR", ["yy"] = "YEAR", ["yyyy"] = "YEAR", ["quarter"] = "QUARTER", ["qq"] = "QUARTER", ["q"] = "QUARTER",
            ["month"] = "MONTH", ["mm"] = "MONTH", ["m"] = "MONTH", ["dayofyear"] = "DAYOFYEAR", ["dy"] = "DAYOFYEAR", ["y"] = "DAYOFYEAR",
            ["day"] = "DAY", ["dd"] = "DAY", ["d"] = "DAY", ["week"] = "WEEK", ["wk"] = "WEEK", ["ww"] = "WEEK", ["weekday"] = "WEEKDAY", ["dw"] = "WEEKDAY",
            ["hour"] = "HOUR", ["hh"] = "HOUR", ["minute"] = "MINUTE", ["mi"] = "MINUTE", ["n"] = "MINUTE", ["second"] = "SECOND", ["ss"] = "SECOND", ["s"] = "SECOND",
            ["millisecond"] = "MILLISECOND", ["ms"] = "MILLISECOND",
        };

        /// <summary>Rewrites a call name(kids) that T-SQL and MariaDB spell differently; null when it stays as it is.</summary>
        static Tok Function(Tok name, List<Tok> kids, ISet<string> sp)
        {
            var a = Args(kids); string A(int k) => Arg(a[k], sp);
            switch (name.U)
            {
                case "ISNULL": return new Tok('r', "IFNULL(" + A(0) + ", " + A(1) + ")", IsStr(a[0], sp) || IsStr(a[1], sp));
                case "LEN": return new Tok('r', "CHAR_LENGTH(RTRIM(" + A(0) + "))");
                case "DATALENGTH": return new Tok('r', "LENGTH(" + A(0) + ")");
                case "SCOPE_IDENTITY": return new Tok('r', "LAST_INSERT_ID()");
                case "NEWID": return new Tok('r', "UUID()");
                case "CHARINDEX": return new Tok('r', "LOCATE(" + string.Join(", ", a.Select(x => Arg(x, sp))) + ")");
                case "REPLICATE": return new Tok('r', "REPEAT(" + A(0) + ", " + A(1) + ")", true);
                case "IIF": return new Tok('r', "IF(" + A(0) + ", " + A(1) + ", " + A(2) + ")", IsStr(a[1], sp));
                case "DB_NAME": return new Tok('r', "DATABASE()", true);
                // DB_ID gives 1 for any existing database and NULL otherwise, not the database's
                // own id as in SQL Server.
                case "DB_ID": return new Tok('r', "(SELECT 1 FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = " + A(0) + ")");
                case "SQUARE": return new Tok('r', "POW(" + A(0) + ", 2)");
                case "EOMONTH": return new Tok('r', "LAST_DAY(" + A(0) + ")");
                case "STUFF": return new Tok('r', "INSERT(" + A(0) + ", " + A(1) + ", " + A(2) + ", " + A(3) + ")", true);
                case "CHAR": case "NCHAR": return a.Count == 1 ? new Tok('r', "CHAR(" + A(0) + " USING utf8mb4)", true) : null;
                case "UNICODE": return new Tok('r', "ORD(" + A(0) + ")");
                case "COUNT_BIG": return new Tok('r', "CAST(COUNT(" + Emit(Rewrite(kids, sp)) + ") AS DECIMAL(65,0))");
                case "SERVERPROPERTY":
                    {
                        var p = a[0].Count == 1 ? a[0][0].S.ToUpperInvariant() : "";
                        // Apart from the three properties named, SERVERPROPERTY returns NULL. SQL
                        // Server returns a value for most of its documented properties.
                        return new Tok('r', p == "ENGINEEDITION" ? "3" : p == "PRODUCTVERSION" ? "'10.50.1600.1'" : p == "EDITION" ? "'Standard Edition'" : "NULL", p != "ENGINEEDITION");
                    }
                case "OBJECT_ID":
                    {
                        // OBJECT_ID keeps only the last dotted part of the name and searches just
                        // the tables of the current database. The result is 1, not the object's
                        // id. Views, procedures and other objects are not found, and a type
                        // argument is ignored.
                        var n = a[0].Count == 1 && a[0][0].K == 's' ? a[0][0].S.Replace("[", "").Replace("]", "") : "";
                        n = n.Substring(n.LastIndexOf('.') + 1).Replace("'", "''");
                        return new Tok('r', "(SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = '" + n + "')");
                    }
                case "DATEADD":
                    {
                        // An unknown date part falls back to DAY, where SQL Server rejects the
                        // statement.
                        var u = Units.TryGetValue(a[0][0].S, out var x) ? x : "DAY"; var n = A(1);
                        if (u == "MILLISECOND") { u = "MICROSECOND"; n = "(" + n + ") * 1000"; }
                        if (u == "DAYOFYEAR" || u == "WEEKDAY") u = "DAY";
                        return new Tok('r', "DATE_ADD(" + A(2) + ", INTERVAL (" + n + ") " + u + ")");
                    }
                case "DATEDIFF":
                    {
                        var u = Units.TryGetValue(a[0][0].S, out var x) ? x : "DAY"; string s = A(1), e = A(2);
                        switch (u)
                        {
                            case "YEAR": return new Tok('r', "(YEAR(" + e + ") - YEAR(" + s + "))");
                            case "MONTH": return new Tok('r', "((YEAR(" + e + ") - YEAR(" + s + ")) * 12 + MONTH(" + e + ") - MONTH(" + s + "))");
                            case "DAY": case "DAYOFYEAR": case "WEEKDAY": return new Tok('r', "DATEDIFF(" + e + ", " + s + ")");
                            case "MILLISECOND": return new Tok('r', "(TIMESTAMPDIFF(MICROSECOND, " + s + ", " + e + ") DIV 1000)");
                            // TIMESTAMPDIFF counts whole elapsed units. SQL Server's DATEDIFF
                            // counts boundaries crossed, so for 10:59 to 11:01 in hours SQL Server
                            // gives 1 and this gives 0.
                            default: return new Tok('r', "TIMESTAMPDIFF(" + u + ", " + s + ", " + e + ")");
                        }
                    }
                case "DATEPART":
                    {
                        var u = Units.TryGetValue(a[0][0].S, out var x) ? x : "DAY";
                        return new Tok('r', u == "WEEKDAY" ? "DAYOFWEEK(" + A(1) + ")" : u == "MILLISECOND" ? "(MICROSECOND(" + A(1) + ") DIV 1000)" : u == "WEEK" ? "WEEK(" + A(1) + ", 6)" : u + "(" + A(1) + ")");
                    }
                case "CONVERT": case "TRY_CONVERT":
                    {
                        var expr = A(1); int style = a.Count > 2 && a[2].Count == 1 && a[2][0].K == 'n' ? int.Parse(a[2][0].S) : -1;
                        return Cast(expr, a[0], style);
                    }
                case "CAST": case "TRY_CAST":
                    {
                        int k = kids.FindLastIndex(x => x.Is("AS"));
                        if (k < 0) return null;
                        return Cast(Arg(kids.Take(k).ToList(), sp), kids.Skip(k + 1).ToList(), -1);
                    }
            }
            return null;
        }

        static readonly Dictionary<int, string> Styles = new Dictionary<int, string>
        {
            [101] = "%m/%d/%Y", [102] = "%Y.%m.%d", [103] = "%d/%m/%Y", [104] = "%d.%m.%Y",
            [105] = "%d-%m-%Y", [110] = "%m-%d-%Y", [111] = "%Y/%m/%d", [112] = "%Y%m%d",
            [8] = "%H:%i:%s", [108] = "%H:%i:%s", [20] = "%Y-%m-%d %H:%i:%s", [120] = "%Y-%m-%d %H:%i:%s", [21] = "%Y-%m-%d %H:%i:%s.%f", [121] = "%Y-%m-%d %H:%i:%s.%f",
            [23] = "%Y-%m-%d", [126] = "%Y-%m-%dT%H:%i:%s.%f", [127] = "%Y-%m-%dT%H:%i:%s.%f",
        };

        /// <summary>CAST to the MariaDB type of a T-SQL type. Integer and bit results are cast to DECIMAL(61..65,0), which
        /// MariaDB keeps in the column's metadata and the stand-in reports back as bit/tinyint/smallint/int/bigint.</summary>
        static Tok Cast(string e, List<Tok> type, int style)
        {
            string t = type.Count > 0 ? type[0].S.ToUpperInvariant() : "";
            var p = type.Count > 1 && type[1].K == 'g' ? Args(type[1].Kids).Select(x => x.Count == 1 ? x[0].S : "").ToList() : new List<string>();
            switch (t)
            {
                case "BIT": return new Tok('r', "CAST((" + e + ") <> 0 AS DECIMAL(61,0))");
                case "TINYINT": return new Tok('r', "CAST(TRUNCATE(" + e + ", 0) AS DECIMAL(62,0))");
                case "SMALLINT": return new Tok('r', "CAST(TRUNCATE(" + e + ", 0) AS DECIMAL(63,0))");
                case "INT": case "INTEGER": return new Tok('r', "CAST(TRUNCATE(" + e + ", 0) AS DECIMAL(64,0))");
                case "BIGINT": return new Tok('r', "CAST(TRUNCATE(" + e + ", 0) AS DECIMAL(65,0))");
                case "DECIMAL": case "NUMERIC": return new Tok('r', "CAST(" + e + " AS DECIMAL(" + (p.Count > 0 ? p[0] : "18") + "," + (p.Count > 1 ? p[1] : "0") + "))");
                case "MONEY": return new Tok('r', "CAST(" + e + " AS DECIMAL(19,4))");
                case "SMALLMONEY": return new Tok('r', "CAST(" + e + " AS DECIMAL(10,4))");
                case "FLOAT": return new Tok('r', "CAST(" + e + " AS " + (p.Count > 0 && int.TryParse(p[0], out var fp) && fp <= 24 ? "FLOAT" : "DOUBLE") + ")");
                case "REAL": return new Tok('r', "CAST(" + e + " AS FLOAT)");
                case "DATE": return new Tok('r', "CAST(" + e + " AS DATE)");
                case "DATETIME": return new Tok('r', "CAST(" + e + " AS DATETIME(3))");
                case "SMALLDATETIME": return new Tok('r', "CAST(" + e + " AS DATETIME)");
                case "DATETIME2": case "DATETIMEOFFSET": return new Tok('r', "CAST(" + e + " AS DATETIME(6))");
                case "TIME": return new Tok('r', "CAST(" + e + " AS TIME(6))");
                case "UNIQUEIDENTIFIER": return new Tok('r', "CAST(" + e + " AS CHAR(36))");
                case "BINARY": case "VARBINARY": case "IMAGE": case "TIMESTAMP": case "ROWVERSION": return new Tok('r', "CAST(" + e + " AS BINARY)");
            }
            if (Styles.TryGetValue(style, out var fmt)) return new Tok('r', "DATE_FORMAT(" + e + ", '" + fmt + "')", true);
            var len = p.Count > 0 && int.TryParse(p[0], out var n) ? "(" + n + ")" : "";
            return new Tok('r', "CAST(" + e + " AS CHAR" + len + ")", true);
        }

        // ---- output ----
        static readonly string[] Bounds = { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "THEN", "ELSE", "WHEN", "END", "CASE", "BY", "LIKE", "IN", "IS", "BETWEEN", "ASC", "DESC", "SET", "VALUES", "JOIN", "HAVING", "ORDER", "GROUP", "UNION", "ESCAPE", "DISTINCT", "LIMIT", "OFFSET", "INTO", "UPDATE", "INSERT", "DELETE", "EXISTS", "ALL" };
        static readonly string[] BoundOps = { ",", "=", "<", ">", "<=", ">=", "<>", "!=", ";" };

        static bool IsStr(List<Tok> l, ISet<string> sp)
        {
            for (int i = 0; i < l.Count; i++)
            {
                var t = l[i];
                if (t.K == 's' || ((t.K == 'r' || t.K == 'w' || t.K == 'v') && t.Str)) return true;
                if (t.K == 'v' && sp != null && sp.Contains(t.S)) return true;
                if (t.K == 'w' && t.Is(PassFuncs) && i + 1 < l.Count && l[i + 1].K == 'g' && Args(l[i + 1].Kids).Any(x => IsStr(x, sp))) return true;
                if (t.K == 'g' && (i == 0 || l[i - 1].K != 'w') && t.Kids.Count > 0 && !t.Kids[0].Is("SELECT") && IsStr(Split(t.Kids, "+"), sp)) return true;
            }
            return false;
        }
        static bool IsStr(List<List<Tok>> parts, ISet<string> sp) => parts.Any(x => IsStr(x, sp));

        static List<List<Tok>> Split(List<Tok> l, string op)
        {
            var r = new List<List<Tok>> { new List<Tok>() };
            foreach (var t in l) if (t.K == 'o' && t.S == op) r.Add(new List<Tok>()); else r.Last().Add(t);
            return r;
        }

        /// <summary>MariaDB text of a rewritten token list; a '+' chain with a string operand becomes CONCAT(...).</summary>
        public static string Emit(List<Tok> seq)
        {
            var sb = new StringBuilder(); var seg = new List<Tok>();
            foreach (var t in seq)
            {
                if ((t.K == 'o' && BoundOps.Contains(t.S)) || (t.K == 'w' && t.Is(Bounds))) { Segment(sb, seg); seg.Clear(); Append(sb, Text(t), t); }
                else seg.Add(t);
            }
            Segment(sb, seg);
            return sb.ToString();
        }

        static void Segment(StringBuilder sb, List<Tok> seg)
        {
            if (seg.Count == 0) return;
            var parts = Split(seg, "+");
            if (parts.Count > 1 && parts.All(p => p.Count > 0) && IsStr(parts, null))
            {
                var last = parts.Last(); Tok alias = null;
                if (last.Count >= 2 && (last[last.Count - 1].K == 'w' || last[last.Count - 1].K == 'q') && last[last.Count - 2].K != 'o') { alias = last.Last(); last.RemoveAt(last.Count - 1); }
                Append(sb, "CONCAT(" + string.Join(", ", parts.Select(Join)) + ")", null);
                if (alias != null) Append(sb, Text(alias), alias);
                return;
            }
            Append(sb, Join(seg), null);
        }

        static string Join(List<Tok> l) { var sb = new StringBuilder(); foreach (var t in l) Append(sb, Text(t), t); return sb.ToString(); }

        static void Append(StringBuilder sb, string s, Tok t)
        {
            bool glue = sb.Length == 0 || sb[sb.Length - 1] == '.' || sb[sb.Length - 1] == '(' || (t != null && ((t.K == 'o' && t.S == ".") || (t.K == 'g' && sb.Length > 0 && (char.IsLetterOrDigit(sb[sb.Length - 1]) || sb[sb.Length - 1] == '_'))));
            if (!glue) sb.Append(' ');
            sb.Append(s);
        }

        static string Text(Tok t)
        {
            switch (t.K)
            {
                case 'q': return "`" + t.S.Replace("`", "``") + "`";
                case 'w': return t.S.StartsWith("#") ? "`" + t.S + "`" : t.S; // #temp table
                case 's': return "'" + t.S.Replace("\\", "\\\\").Replace("'", "''") + "'";
                case 'g': return "(" + Emit(t.Kids) + ")";
                default: return t.S;
            }
        }
    }
}
