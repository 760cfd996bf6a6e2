// Stand-in for Microsoft SQL Server, which cannot run here. Not a database engine and not a full
// T-SQL translator: it rewrites only the T-SQL constructs that this program's own SQL uses into
// MariaDB's dialect (with sql_mode MSSQL, which takes [bracketed] names as they are). A small
// tokenizer keeps string literals, [names], "names" and comments whole, so nothing inside them is
// ever touched. Batches that start with CREATE, ALTER or DROP pass through unchanged.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace QualeTra.SqlServerStandIn
{
    public sealed class TSqlRewriter
    {
        enum K { Space, Word, Name, Str, Num, Var, Op }

        struct Tok
        {
            public K Kind;
            public string Text;
        }

        // A rendered piece of one nesting level; Primary marks literals, variables, calls,
        // parentheses and CASE...END, Ident marks words and names that dots may join.
        sealed class Unit
        {
            public string Text;
            public bool Space, Primary, Ident, Str;
        }

        /// <summary>
        /// The hints in this set are dropped in Expr. In SQL Server, NOLOCK and READUNCOMMITTED
        /// read uncommitted rows. Here the statement reads at the session's isolation level, and
        /// UPDLOCK, HOLDLOCK and the other lock hints have no effect.
        /// </summary>
        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "NOLOCK", "READPAST", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "NOWAIT", "TABLOCK", "PAGLOCK", "READUNCOMMITTED" };
        static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "WHERE", "JOIN", "LEFT", "RIGHT", "INNER", "OUTER", "CROSS", "FULL", "ON", "GROUP", "ORDER", "UNION", "HAVING", "WITH" };
        static readonly Dictionary<string, string> Renamed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            { { "ISNULL", "IFNULL" }, { "GETDATE", "NOW" }, { "NEWID", "UUID" }, { "CHARINDEX", "LOCATE" }, { "SCOPE_IDENTITY", "LAST_INSERT_ID" } };
        static readonly HashSet<string> Special = new HashSet<string>(Renamed.Keys.Concat(new[] { "LEN", "CONVERT", "CAST", "DATEDIFF", "SUBSTRING", "SERVERPROPERTY" }), StringComparer.OrdinalIgnoreCase);

        readonly List<Tok> t;
        readonly string m_sql;
        readonly Func<string, IList<string>> m_procParams;

        TSqlRewriter(string sql, Func<string, IList<string>> procParams)
        {
            m_sql = sql ?? "";
            m_procParams = procParams;
            t = Tokenize(m_sql);
        }

        /// <summary>Rewrites a T-SQL batch. procParams gives a procedure's parameter names in
        /// declared order, for EXEC with named arguments; it may be null.</summary>
        public static string Rewrite(string sql, Func<string, IList<string>> procParams = null)
        {
            return new TSqlRewriter(sql, procParams).Batch();
        }

        /// <summary>A stored procedure's name as MariaDB knows it: no brackets, no dbo, Db..Proc
        /// as Db.Proc, a name of more parts (BL.Membership.ChangeCardType) as one quoted name.</summary>
        public static string ProcedureName(string name)
        {
            var parts = new List<string> { "" };
            foreach (Tok tok in Tokenize(name ?? ""))
            {
                if (tok.Kind == K.Op && tok.Text == ".") parts.Add("");
                else if (tok.Kind != K.Space) parts[parts.Count - 1] += tok.Kind == K.Name ? tok.Text.Substring(1, tok.Text.Length - 2) : tok.Text;
            }
            parts = parts.Where(p => p != "" && !p.Equals("dbo", StringComparison.OrdinalIgnoreCase)).ToList();
            // More parts than Db.Proc: the dotted name is the procedure's own name, quoted whole.
            return parts.Count > 2 ? "`" + string.Join(".", parts) + "`" : string.Join(".", parts);
        }

        static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                K kind;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    kind = K.Space;
                }
                else if (c == '-' && j < s.Length && s[j] == '-')
                {
                    while (j < s.Length && s[j] != '\n') j++;
                    kind = K.Space;
                }
                else if (c == '/' && j < s.Length && s[j] == '*')
                {
                    j = s.IndexOf("*/", j + 1, StringComparison.Ordinal);
                    j = j < 0 ? s.Length : j + 2;
                    kind = K.Space;
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && j < s.Length && s[j] == '\''))
                {
                    if (c != '\'') i++;   // N'..': the national prefix is dropped, utf8mb4 holds it all
                    j = Quoted(s, i + 1, '\'');
                    kind = K.Str;
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    j = Quoted(s, j, c == '[' ? ']' : c);
                    kind = K.Name;
                }
                else if (c == '@')
                {
                    while (j < s.Length && (s[j] == '@' || IsWordChar(s[j]))) j++;
                    kind = K.Var;
                }
                else if (char.IsDigit(c) || (c == '.' && j < s.Length && char.IsDigit(s[j])))
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '.')) j++;
                    kind = K.Num;
                }
                else if (IsWordChar(c))
                {
                    while (j < s.Length && IsWordChar(s[j])) j++;
                    kind = K.Word;
                }
                else
                {
                    if (j < s.Length && "<>!".IndexOf(c) >= 0 && "=>".IndexOf(s[j]) >= 0) j++;
                    kind = K.Op;
                }
                // Comments go as plain space: MariaDB wants a blank after "--", T-SQL does not.
                bool comment = kind == K.Space && !char.IsWhiteSpace(c);
                list.Add(new Tok { Kind = kind, Text = comment ? " " : s.Substring(i, j - i) });
                i = j;
            }
            return list;
        }

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$'; }

        // The index after the closing quote; a doubled quote stays inside.
        static int Quoted(string s, int i, char close)
        {
            while (i < s.Length)
            {
                if (s[i++] != close) continue;
                if (i < s.Length && s[i] == close) i++;
                else return i;
            }
            return s.Length;
        }

        // ---- helpers over the token list ----

        string Raw(int s, int e)
        {
            var sb = new StringBuilder();
            for (int i = s; i < e; i++) sb.Append(t[i].Text);
            return sb.ToString();
        }

        int Skip(int i, int e) { while (i < e && t[i].Kind == K.Space) i++; return i; }

        int Back(int i, int s) { i--; while (i >= s && t[i].Kind == K.Space) i--; return i; }

        bool IsWord(int i, params string[] words)
        {
            return i >= 0 && i < t.Count && t[i].Kind == K.Word && words.Any(w => w.Equals(t[i].Text, StringComparison.OrdinalIgnoreCase));
        }

        bool IsOp(int i, string op) { return i >= 0 && i < t.Count && t[i].Kind == K.Op && t[i].Text == op; }

        int Close(int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (IsOp(i, "(")) depth++;
                else if (IsOp(i, ")") && --depth == 0) return i;
            }
            throw new NotSupportedException("Unbalanced parentheses in: " + m_sql);
        }

        // The first index in [s, e) outside parentheses that matches, or -1.
        int Find(int s, int e, Func<int, bool> match)
        {
            for (int i = s; i < e; i++)
            {
                if (match(i)) return i;
                if (IsOp(i, "(")) i = Close(i);
            }
            return -1;
        }

        List<int[]> Split(int s, int e)
        {
            var parts = new List<int[]>();
            for (int c; (c = Find(s, e, i => IsOp(i, ","))) >= 0; s = c + 1) parts.Add(new[] { s, c });
            parts.Add(new[] { s, e });
            return parts;
        }

        // ---- batches and statements ----

        string Batch()
        {
            if (IsWord(Skip(0, t.Count), "CREATE", "ALTER", "DROP")) return m_sql;
            var sb = new StringBuilder();
            int start = 0;
            for (int i = 0; i < t.Count; i++)
            {
                if (IsOp(i, "(")) i = Close(i);
                else if (IsOp(i, ";"))
                {
                    sb.Append(Statement(start, i)).Append(';');
                    start = i + 1;
                }
                // T-SQL runs statements that no ';' separates; MariaDB needs the ';'.
                else if (IsWord(i, "INSERT", "UPDATE", "DELETE", "MERGE", "EXEC", "EXECUTE")
                         && Skip(start, i) < i && !IsWord(Back(i, start), "THEN", "ON", "FOR", "KEY"))
                {
                    sb.Append(Statement(start, i)).Append(';');
                    start = i;
                }
            }
            return sb.Append(Statement(start, t.Count)).ToString();
        }

        string Statement(int s, int e)
        {
            int f = Skip(s, e);
            if (IsWord(f, "MERGE")) return Raw(s, f) + Merge(f + 1, e);
            if (IsWord(f, "EXEC", "EXECUTE")) return Raw(s, f) + Exec(f + 1, e);
            if (IsWord(f, "DELETE"))
            {
                // DELETE t WHERE ... needs FROM; DELETE a FROM t a JOIN ... is already MariaDB's.
                int j = Skip(f + 1, e);
                if (!IsWord(j, "FROM"))
                {
                    while (j < e && (t[j].Kind == K.Word || t[j].Kind == K.Name || IsOp(j, "."))) j++;
                    if (!IsWord(Skip(j, e), "FROM")) return Raw(s, f + 1) + " FROM" + Expr(f + 1, e);
                }
            }
            return Expr(s, e);
        }

        // EXEC proc a, b / EXEC proc @p1 = a, @p2 = b  ->  CALL proc(a, b)
        string Exec(int s, int e)
        {
            int n = Skip(s, e), j = n;
            while (j < e && (t[j].Kind == K.Word || t[j].Kind == K.Name || IsOp(j, "."))) j++;
            string proc = ProcedureName(Raw(n, j));
            var positional = new List<string>();
            var named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (Skip(j, e) < e)
            {
                foreach (int[] a in Split(j, e))
                {
                    int v = Skip(a[0], a[1]), eq = Skip(v + 1, a[1]);
                    int end = IsWord(Back(a[1], v), "OUTPUT", "OUT") ? Back(a[1], v) : a[1];
                    if (t[v].Kind == K.Var && IsOp(eq, "=")) named[t[v].Text.TrimStart('@')] = Expr(eq + 1, end).Trim();
                    else positional.Add(Expr(v, end).Trim());
                }
            }
            IList<string> order = named.Count > 0 && m_procParams != null ? m_procParams(proc) : null;
            if (order != null && order.Count > 0)
            {
                foreach (string p in order.Skip(positional.Count))
                {
                    string value;
                    // A named parameter that the call leaves out gets NULL here. SQL Server would
                    // use the default declared for that parameter instead.
                    positional.Add(named.TryGetValue(p.TrimStart('@'), out value) ? value : "NULL");
                }
            }
            else positional.AddRange(named.Values);
            return "CALL " + proc + "(" + string.Join(", ", positional) + ")";
        }

        // MERGE target t USING source s ON cond WHEN MATCHED THEN UPDATE SET ...
        // WHEN NOT MATCHED THEN INSERT (cols) VALUES (vals)  ->  an UPDATE ... JOIN for the matched
        // rows, then INSERT ... SELECT ... WHERE NOT EXISTS for the rest. The UPDATE runs first, so
        // rows inserted by this statement are not updated; correct while the UPDATE does not change
        // the columns that the ON condition reads, which holds for the program's MERGEs.
        string Merge(int s, int e)
        {
            if (IsWord(Skip(s, e), "INTO")) s = Skip(s, e) + 1;
            int usingAt = Find(s, e, i => IsWord(i, "USING"));
            int onAt = Find(usingAt, e, i => IsWord(i, "ON"));
            int whenAt = Find(onAt, e, i => IsWord(i, "WHEN"));
            if (usingAt < 0 || onAt < 0 || whenAt < 0) throw new NotSupportedException("MERGE form not handled: " + m_sql);
            string target = Expr(s, usingAt).Trim();
            string[] words = target.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string table = words[0], alias = words.Last();
            string source = Expr(usingAt + 1, onAt).Trim();
            string cond = Expr(onAt + 1, whenAt).Trim();
            var sql = new List<string>();
            while (whenAt >= 0)
            {
                int next = Find(whenAt + 1, e, i => IsWord(i, "WHEN"));
                int end = next < 0 ? e : next;
                int thenAt = Find(whenAt, end, i => IsWord(i, "THEN"));
                int andAt = Find(whenAt, thenAt, i => IsWord(i, "AND"));
                string extra = andAt < 0 ? "" : Expr(andAt + 1, thenAt).Trim();
                bool matched = !IsWord(Skip(whenAt + 1, end), "NOT");
                if (Find(whenAt, thenAt, i => IsWord(i, "SOURCE")) >= 0) throw new NotSupportedException("MERGE ... BY SOURCE: " + m_sql);
                int act = Skip(thenAt + 1, end);
                if (matched && IsWord(act, "UPDATE"))
                {
                    int set = Find(act, end, i => IsWord(i, "SET"));
                    var assigns = Split(set + 1, end).Select(a =>
                    {
                        int eq = Find(a[0], a[1], i => IsOp(i, "="));
                        string column = Raw(a[0], eq).Trim();
                        return (column.Contains(".") ? column : alias + "." + column) + " = " + Expr(eq + 1, a[1]).Trim();
                    });
                    sql.Add("UPDATE " + target + " JOIN " + source + " ON " + cond + " SET " + string.Join(", ", assigns)
                            + (extra == "" ? "" : " WHERE " + extra));
                }
                else if (matched && IsWord(act, "DELETE"))
                    sql.Add("DELETE " + alias + " FROM " + target + " JOIN " + source + " ON " + cond + (extra == "" ? "" : " WHERE " + extra));
                else if (!matched && IsWord(act, "INSERT"))
                {
                    int cols = Find(act, end, i => IsOp(i, "("));
                    int vals = Find(Close(cols), end, i => IsOp(i, "("));
                    sql.Add("INSERT INTO " + table + " " + Raw(cols, Close(cols) + 1) + " SELECT " + Expr(vals + 1, Close(vals)).Trim()
                            + " FROM " + source + " WHERE NOT EXISTS (SELECT 1 FROM " + target + " WHERE " + cond + ")"
                            + (extra == "" ? "" : " AND (" + extra + ")"));
                }
                else throw new NotSupportedException("MERGE clause not handled: " + Raw(whenAt, end));
                whenAt = next;
            }
            return string.Join(";\n", sql);
        }

        // ---- expressions: one nesting level at a time ----

        string Expr(int s, int e)
        {
            var units = new List<Unit>();
            string limit = null;
            for (int i = s; i < e; i++)
            {
                Tok tok = t[i];
                int n = Skip(i + 1, e);
                if (tok.Kind == K.Space) units.Add(new Unit { Text = tok.Text, Space = true });
                else if ((IsWord(i, "dbo") || tok.Text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase)) && IsOp(i + 1, "."))
                    i++;                                            // dbo.X -> X
                else if (IsOp(i, ".") && IsOp(i + 1, "."))
                    continue;                                       // Db..Proc -> Db.Proc
                else if (IsWord(i, "WITH") && IsOp(n, "(") && Hints.Contains(t[Skip(n + 1, e)].Text))
                    i = Close(n);                                   // WITH (NOLOCK) goes
                else if (tok.Kind == K.Var && tok.Text.Equals("@@identity", StringComparison.OrdinalIgnoreCase))
                    units.Add(new Unit { Text = "LAST_INSERT_ID()", Primary = true });
                else if (IsOp(i, "("))
                {
                    int c = Close(i);
                    units.Add(new Unit { Text = "(" + Expr(i + 1, c) + ")", Primary = true });
                    i = c;
                }
                else if (tok.Kind == K.Word && (IsOp(i + 1, "(") || (Special.Contains(tok.Text) && IsOp(n, "("))))
                {
                    int c = Close(n);
                    units.Add(new Unit { Text = Call(i, n, c), Primary = true });
                    i = c;
                }
                else if (IsWord(i, "CASE"))
                {
                    int end = CaseEnd(i, e);
                    units.Add(new Unit { Text = tok.Text + Expr(i + 1, end) + t[end].Text, Primary = true });
                    i = end;
                }
                else if (IsWord(i, "SELECT"))
                {
                    // SELECT [DISTINCT] TOP n | TOP (n)  ->  ... LIMIT n at the end of this level
                    units.Add(new Unit { Text = tok.Text });
                    int top = IsWord(n, "DISTINCT", "ALL") ? Skip(n + 1, e) : n;
                    if (IsWord(top, "TOP"))
                    {
                        if (limit != null) throw new NotSupportedException("Two TOPs on one level: " + m_sql);
                        int v = Skip(top + 1, e), after = IsOp(v, "(") ? Close(v) + 1 : v + 1;
                        limit = IsOp(v, "(") ? Expr(v + 1, after - 1).Trim() : t[v].Text;
                        if (IsWord(Skip(after, e), "PERCENT")) throw new NotSupportedException("TOP PERCENT: " + m_sql);
                        units.Add(new Unit { Text = Raw(i + 1, top) });
                        i = after - 1;
                    }
                }
                else if (IsWord(i, "LIMIT") && (n >= e || (t[n].Kind != K.Num && t[n].Kind != K.Var)))
                    units.Add(new Unit { Text = "[" + tok.Text + "]", Ident = true });  // a column LIMIT: MariaDB reserves the word
                else if (IsOp(i, "*") && units.LastOrDefault(u => !u.Space)?.Text == ",")
                    units.Add(new Unit { Text = Star(i, e) });     // SELECT x, * -> SELECT x, a.*
                else
                    units.Add(new Unit
                    {
                        Text = tok.Text,
                        Primary = tok.Kind == K.Str || tok.Kind == K.Num || tok.Kind == K.Var,
                        Ident = tok.Kind == K.Word || tok.Kind == K.Name,
                        Str = tok.Kind == K.Str,
                    });
            }
            Concatenations(units);
            if (limit != null)
            {
                int last = units.FindLastIndex(u => !u.Space);
                units.Insert(last + 1, new Unit { Text = " LIMIT " + limit });
            }
            return string.Concat(units.Select(u => u.Text));
        }

        int CaseEnd(int i, int e)
        {
            int depth = 0;
            for (; i < e; i++)
            {
                if (IsOp(i, "(")) i = Close(i);
                else if (IsWord(i, "CASE")) depth++;
                else if (IsWord(i, "END") && --depth == 0) return i;
            }
            throw new NotSupportedException("CASE without END: " + m_sql);
        }

        // In T-SQL a bare * may follow other columns; MariaDB wants it qualified there.
        string Star(int i, int e)
        {
            int from = Find(i, e, j => IsWord(j, "FROM"));
            if (from < 0) return "*";
            int n = Skip(from + 1, e), j = n;
            while (j < e && (t[j].Kind == K.Word || t[j].Kind == K.Name || IsOp(j, "."))) j++;
            if (j == n) return "*";
            string name = Expr(n, j), qualifier = name;
            int a = Skip(j, e);
            if (IsWord(a, "AS")) a = Skip(a + 1, e);
            if (a < e && ((t[a].Kind == K.Word && !NotAlias.Contains(t[a].Text)) || t[a].Kind == K.Name))
            {
                qualifier = t[a].Text;
                a = Skip(a + 1, e);
            }
            // With a join, T-SQL's * means every table's columns; that is not rewritten.
            return IsWord(a, "JOIN", "LEFT", "RIGHT", "INNER", "CROSS", "FULL") || IsOp(a, ",") ? "*" : qualifier + ".*";
        }

        // Chains a + b + c in which an operand is a string literal become CONCAT(a, b, c);
        // numeric + stays as it is.
        static void Concatenations(List<Unit> us)
        {
            for (int i = 0; i < us.Count; i++)
            {
                if (us[i].Text != "+" || us[i].Space) continue;
                int l = OperandBack(us, i);
                if (l < 0) continue;
                var operands = new List<int[]> { new[] { l, LastNonSpace(us, i) } };
                int plus = i;
                while (true)
                {
                    int r = NextNonSpace(us, plus + 1), end = OperandForward(us, r);
                    if (end < 0) break;
                    operands.Add(new[] { r, end });
                    int after = NextNonSpace(us, end + 1);
                    if (after >= us.Count || us[after].Text != "+") break;
                    plus = after;
                }
                int last = operands.Last()[1];
                Func<int[], string> text = o => string.Concat(us.Skip(o[0]).Take(o[1] - o[0] + 1).Select(u => u.Text));
                // A chain is rewritten only when one operand is a string literal or a CONCAT(...).
                // SQL Server also concatenates two string columns or variables (a.First + b.Last).
                // Here such a + stays as it is, and MariaDB adds the two values as numbers.
                if (operands.Count < 2 || !operands.Any(o => o[0] == o[1] && (us[o[0]].Str || us[o[0]].Text.StartsWith("CONCAT(", StringComparison.Ordinal))))
                {
                    i = last;
                    continue;
                }
                string concat = "CONCAT(" + string.Join(", ", operands.Select(o => text(o).Trim())) + ")";
                us.RemoveRange(l, last - l + 1);
                us.Insert(l, new Unit { Text = concat, Primary = true });
                i = l;
            }
        }

        static int LastNonSpace(List<Unit> us, int i) { i--; while (i >= 0 && us[i].Space) i--; return i; }
        static int NextNonSpace(List<Unit> us, int i) { while (i < us.Count && us[i].Space) i++; return i; }

        // Where the operand that ends just before us[plus] begins, or -1.
        static int OperandBack(List<Unit> us, int plus)
        {
            int i = LastNonSpace(us, plus);
            if (i < 0) return -1;
            if (us[i].Primary) return i;
            if (!us[i].Ident) return -1;
            while (i >= 2 && us[i - 1].Text == "." && us[i - 2].Ident) i -= 2;
            return i;
        }

        // Where the operand that begins at us[i] ends, or -1.
        static int OperandForward(List<Unit> us, int i)
        {
            if (i >= us.Count) return -1;
            if (us[i].Primary) return i;
            if (!us[i].Ident) return -1;
            while (i + 2 < us.Count && us[i + 1].Text == "." && us[i + 2].Ident) i += 2;
            return i;
        }

        // ---- function calls: name at i, '(' at open, ')' at close ----

        string Call(int i, int open, int close)
        {
            string name = t[i].Text.ToUpperInvariant();
            List<int[]> args = Split(open + 1, close);
            Func<int, string> arg = k => Expr(args[k][0], args[k][1]).Trim();
            switch (name)
            {
                case "LEN":      // T-SQL's LEN does not count trailing spaces
                    return "CHAR_LENGTH(RTRIM(" + Expr(open + 1, close) + "))";
                case "CONVERT":
                    return Convert(Raw(args[0][0], args[0][1]), arg(1), args.Count > 2 ? Raw(args[2][0], args[2][1]).Trim() : null);
                case "CAST":
                    int asAt = -1;
                    for (int k = open + 1; k < close; k++)
                    {
                        if (IsWord(k, "AS")) asAt = k;
                        if (IsOp(k, "(")) k = Close(k);
                    }
                    return asAt < 0 ? t[i].Text + Raw(i + 1, open) + "(" + Expr(open + 1, close) + ")"
                                    : Convert(Raw(asAt + 1, close), Expr(open + 1, asAt).Trim(), null);
                case "DATEDIFF":
                    return DateDiff(Raw(args[0][0], args[0][1]).Trim().ToUpperInvariant(), arg(1), arg(2));
                case "SERVERPROPERTY":  // only the collation is asked for (the login's edition check)
                    if (arg(0).Trim('\'').Equals("Collation", StringComparison.OrdinalIgnoreCase))
                        return "@@collation_server";
                    // Any property other than Collation falls through and goes out as
                    // SERVERPROPERTY(...). SQL Server answers these, but MariaDB has no such
                    // function.
                    break;
                case "SPLITSTRING":
                    // dbo.SplitString(list, separator, n), a table of the list's items in a column
                    // Value: MariaDB reads the list as a JSON array. A table needs an alias there.
                    string items = "JSON_TABLE(CONCAT('[\"', REPLACE(REPLACE(" + arg(0) + ", '\"', '\\\\\"'), " + arg(1)
                        + ", '\",\"'), '\"]'), '$[*]' COLUMNS (Value VARCHAR(4000) PATH '$'))";
                    int next = Skip(close + 1, t.Count);
                    bool aliased = next < t.Count && (t[next].Kind == K.Name || (t[next].Kind == K.Word
                        && !IsWord(next, "WHERE", "JOIN", "LEFT", "RIGHT", "INNER", "CROSS", "ON", "GROUP", "ORDER", "UNION", "HAVING")));
                    return aliased ? items : items + " AS SplitString";
                case "SUBSTRING":
                    // T-SQL counts a start below 1 against the length: SUBSTRING(x, 0, n) gives n-1 chars
                    int start;
                    if (args.Count == 3 && int.TryParse(Raw(args[1][0], args[1][1]).Trim(), out start) && start < 1)
                        return "SUBSTRING(" + arg(0) + ", 1, (" + arg(2) + ") - " + (1 - start) + ")";
                    break;
            }
            string renamed;
            return (Renamed.TryGetValue(name, out renamed) ? renamed : t[i].Text) + Raw(i + 1, open) + "(" + Expr(open + 1, close) + ")";
        }

        // CONVERT(type, x[, style]) and CAST(x AS type)
        static string Convert(string type, string x, string style)
        {
            type = type.Trim();
            int paren = type.IndexOf('(');
            string baseType = (paren < 0 ? type : type.Substring(0, paren)).Trim().ToUpperInvariant();
            string size = paren < 0 ? "" : type.Substring(paren + 1).TrimEnd(')', ' ').Trim();
            int length;
            bool hasLength = int.TryParse(size, out length);
            bool text = baseType.Contains("CHAR") || baseType.Contains("TEXT") || baseType == "SYSNAME";
            // A style given with a target that is not text, such as CONVERT(datetime, s, 103), is
            // ignored. MariaDB then parses the string by its own rules, whereas SQL Server reads
            // it by that style.
            if (text && style != null)
            {
                string format;
                switch (style)
                {
                    case "20": case "120": format = "%Y-%m-%d %H:%i:%s"; break;
                    case "23": format = "%Y-%m-%d"; break;
                    case "108": format = "%H:%i:%s"; break;
                    case "112": format = "%Y%m%d"; break;
                    // SQL Server accepts many more styles than these four groups; every other
                    // style throws here.
                    default: throw new NotSupportedException("CONVERT style " + style);
                }
                string formatted = "DATE_FORMAT(" + x + ", '" + format + "')";
                return hasLength ? "LEFT(" + formatted + ", " + length + ")" : formatted;
            }
            string to;
            switch (baseType)
            {
                // SIGNED is a 64-bit integer, so CONVERT(tinyint, 300) gives 300 here, where SQL
                // Server raises an arithmetic overflow error.
                case "INT": case "BIGINT": case "SMALLINT": case "TINYINT": to = "SIGNED"; break;
                case "BIT": return "(" + x + " <> 0)";
                case "DECIMAL": case "NUMERIC": to = "DECIMAL(" + (size == "" ? "18,0" : size) + ")"; break;
                case "MONEY": case "SMALLMONEY": to = "DECIMAL(19,4)"; break;
                case "FLOAT": case "REAL": to = "DOUBLE"; break;
                // With no precision, MariaDB's DATETIME keeps no fractional seconds. DATETIME and
                // DATETIME2 values therefore lose their milliseconds here, unlike in SQL Server.
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": to = "DATETIME"; break;
                case "DATE": case "TIME": to = baseType; break;
                case "UNIQUEIDENTIFIER": to = "CHAR(36)"; break;
                default:
                    if (!text) throw new NotSupportedException("CONVERT/CAST to " + type);
                    // Without a length, SQL Server's CAST and CONVERT to char or varchar cut the
                    // result to 30 characters. MariaDB's CHAR with no length does not cut it, so
                    // longer values come back whole.
                    to = hasLength ? "CHAR(" + length + ")" : "CHAR";
                    break;
            }
            return "CAST(" + x + " AS " + to + ")";
        }

        // T-SQL's DATEDIFF counts the boundaries crossed between a and b.
        static string DateDiff(string part, string a, string b)
        {
            switch (part)
            {
                case "DAY": case "DD": case "D": case "DAYOFYEAR": case "DY": case "Y":
                    return "DATEDIFF(" + b + ", " + a + ")";
                case "MONTH": case "MM": case "M":
                    return "((YEAR(" + b + ") - YEAR(" + a + ")) * 12 + MONTH(" + b + ") - MONTH(" + a + "))";
                case "YEAR": case "YY": case "YYYY":
                    return "(YEAR(" + b + ") - YEAR(" + a + "))";
                case "HOUR": case "HH":
                    return "TIMESTAMPDIFF(HOUR, DATE_FORMAT(" + a + ", '%Y-%m-%d %H:00:00'), DATE_FORMAT(" + b + ", '%Y-%m-%d %H:00:00'))";
                case "MINUTE": case "MI": case "N":
                    return "TIMESTAMPDIFF(MINUTE, DATE_FORMAT(" + a + ", '%Y-%m-%d %H:%i:00'), DATE_FORMAT(" + b + ", '%Y-%m-%d %H:%i:00'))";
                case "SECOND": case "SS": case "S":
                    return "TIMESTAMPDIFF(SECOND, " + a + ", " + b + ")";
                // SQL Server also accepts WEEK, QUARTER, MILLISECOND and other date parts; each of
                // them throws here.
                default:
                    throw new NotSupportedException("DATEDIFF " + part);
            }
        }
    }
}
