// SQL Server stand-in (TDS listener over PostgreSQL): rewrites the T-SQL forms the program uses
// into PostgreSQL. Functions T-SQL has and PostgreSQL lacks (getdate, isnull, len, datediff,
// dateadd, datepart, text + text, scope_identity, sysobjects...) come from tsql.sql instead.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum StatementKind { Sql, NoOp, Backup, FmtOnlyOn, FmtOnlyOff }

    sealed class Statement
    {
        public StatementKind Kind;
        public string Sql;
        /// <summary>The T-SQL parameter names (with @, lower case) in $1, $2... order.</summary>
        public List<string> Params = new List<string>();
        /// <summary>Column aliases of the outer select list as written (PostgreSQL folds them).</summary>
        public List<string> Aliases = new List<string>();
        /// <summary>For BACKUP: the file, as a parameter name or a literal.</summary>
        public string BackupFile;
    }

    static class SqlTranslator
    {
        enum K { Space, Str, Quoted, Word, Num, Param, Var, Punct }

        sealed class Tok
        {
            public K Kind; public string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) => Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
            public bool IsP(string p) => Kind == K.Punct && Text == p;
        }

        /// <summary>
        /// bit becomes int here, so a column stores any integer, where SQL Server's bit turns every
        /// nonzero value into 1.
        /// </summary>
        static readonly Dictionary<string, string> TypeMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["datetime"] = "timestamp", ["smalldatetime"] = "timestamp", ["datetime2"] = "timestamp",
            ["nvarchar"] = "varchar", ["nchar"] = "char", ["ntext"] = "text", ["bit"] = "int",
            ["tinyint"] = "smallint", ["money"] = "numeric(19,4)", ["smallmoney"] = "numeric(10,4)",
            ["uniqueidentifier"] = "uuid", ["image"] = "bytea", ["varbinary"] = "bytea", ["binary"] = "bytea",
            ["float"] = "float8", ["sql_variant"] = "text",
        };

        static readonly HashSet<string> DateFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "datediff", "dateadd", "datepart" };
        static readonly HashSet<string> ClauseWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "from", "where", "into", "group", "order", "having", "union", "except", "intersect" };

        public static List<Statement> Translate(string tsql)
        {
            var result = new List<Statement>();
            var cur = new List<Tok>();
            var all = Tokenize(tsql).ToList();
            int depth = 0;
            for (int i = 0; i < all.Count; i++)
            {
                Tok t = all[i];
                if (t.IsP("(")) depth++;
                if (t.IsP(")")) depth--;
                if (t.IsP(";") && depth <= 0) { Add(result, cur); cur = new List<Tok>(); continue; }
                if (t.Is("set") && depth <= 0 && IsSetOption(all, i)) { Add(result, cur); cur = new List<Tok>(); }
                if (t.Is("select") && depth <= 0 && EndsInsertValues(cur)) { Add(result, cur); cur = new List<Tok>(); }
                cur.Add(t);
            }
            Add(result, cur);
            return result;
        }

        static void Add(List<Statement> result, List<Tok> toks)
        {
            var sig = toks.Where(t => t.Kind != K.Space).ToList();
            if (sig.Count == 0) return;
            if (sig[0].Is("set"))
            {
                // SET options: FMTONLY (sent by FillSchema) is kept by the session, the rest have no effect here.
                bool fmt = sig.Count > 2 && sig[1].Is("fmtonly");
                result.Add(new Statement { Kind = !fmt ? StatementKind.NoOp : sig[2].Is("on") ? StatementKind.FmtOnlyOn : StatementKind.FmtOnlyOff });
                return;
            }
            if (sig[0].Is("backup"))
            {
                // BACKUP DATABASE <db> TO DISK = <file>
                Tok file = sig.Last();
                result.Add(new Statement { Kind = StatementKind.Backup, BackupFile = file.Kind == K.Param ? file.Text.ToLowerInvariant() : Unquote(file.Text) });
                return;
            }
            if (sig[0].Is("exec") || sig[0].Is("execute"))
            {
                // EXEC proc a, b -> SELECT * FROM proc(a, b)
                int i = toks.IndexOf(sig[0]), n = toks.IndexOf(sig[1]);
                var call = new List<Tok> { new Tok(K.Word, "select"), new Tok(K.Space, " "), new Tok(K.Punct, "*"), new Tok(K.Space, " "), new Tok(K.Word, "from"), new Tok(K.Space, " ") };
                call.AddRange(toks.Skip(n).Take(sig.Count > 2 && sig[2].IsP(".") ? 3 : 1));
                call.Add(new Tok(K.Punct, "("));
                call.AddRange(toks.Skip(n + (sig.Count > 2 && sig[2].IsP(".") ? 3 : 1)));
                call.Add(new Tok(K.Punct, ")"));
                toks = call;
            }
            result.Add(Rewrite(RewriteConvert(toks)));
        }

        /// <summary>
        /// INSERT ... VALUES (...) so far: a SELECT after it (LINQ to SQL's SCOPE_IDENTITY query) starts
        /// a statement of its own even without a semicolon before it.
        /// </summary>
        static bool EndsInsertValues(List<Tok> cur)
        {
            var sig = cur.Where(t => t.Kind != K.Space).ToList();
            int depth = 0;
            bool values = false;
            foreach (Tok t in sig)
            {
                if (t.IsP("(")) depth++;
                else if (t.IsP(")")) depth--;
                else if (depth == 0 && t.Is("values")) values = true;
            }
            return sig.Count > 0 && sig[0].Is("insert") && values && sig.Last().IsP(")");
        }

        /// <summary>SET NAME ON|OFF: a statement of its own even without a semicolon before it.</summary>
        static bool IsSetOption(List<Tok> toks, int i)
        {
            int a = Next(toks, i), b = a < 0 ? -1 : Next(toks, a);
            return b >= 0 && toks[a].Kind == K.Word && (toks[b].Is("on") || toks[b].Is("off"));
        }

        static string Unquote(string s) => s.Length >= 2 && s[0] == '\'' ? s.Substring(1, s.Length - 2).Replace("''", "'") : s;

        /// <summary>convert(type, expr[, style]) -> cast(expr as type); the style is not kept.</summary>
        static List<Tok> RewriteConvert(List<Tok> toks)
        {
            for (int i = toks.Count - 1; i >= 0; i--)
            {
                if (!toks[i].Is("convert")) continue;
                int open = Next(toks, i);
                if (open < 0 || !toks[open].IsP("(")) continue;
                int depth = 0, close = -1;
                var commas = new List<int>();
                for (int j = open; j < toks.Count && close < 0; j++)
                {
                    if (toks[j].IsP("(")) depth++;
                    else if (toks[j].IsP(")") && --depth == 0) close = j;
                    else if (toks[j].IsP(",") && depth == 1) commas.Add(j);
                }
                if (close < 0 || commas.Count == 0) continue;
                int exprEnd = commas.Count > 1 ? commas[1] : close;
                var repl = new List<Tok> { new Tok(K.Word, "cast"), new Tok(K.Punct, "(") };
                repl.AddRange(toks.GetRange(commas[0] + 1, exprEnd - commas[0] - 1));
                repl.Add(new Tok(K.Space, " ")); repl.Add(new Tok(K.Word, "as")); repl.Add(new Tok(K.Space, " "));
                repl.AddRange(toks.GetRange(open + 1, commas[0] - open - 1));
                repl.Add(new Tok(K.Punct, ")"));
                toks.RemoveRange(i, close - i + 1);
                toks.InsertRange(i, repl);
            }
            return toks;
        }

        static int Prev(List<Tok> toks, int i)
        {
            for (int j = i - 1; j >= 0; j--) if (toks[j].Kind != K.Space) return j;
            return -1;
        }

        static int Next(List<Tok> toks, int i)
        {
            for (int j = i + 1; j < toks.Count; j++) if (toks[j].Kind != K.Space) return j;
            return -1;
        }

        static Statement Rewrite(List<Tok> toks)
        {
            var st = new Statement { Kind = StatementKind.Sql };
            var sb = new StringBuilder();
            var selectList = new Dictionary<int, bool>();
            var limit = new Dictionary<int, string>();
            var func = new Dictionary<int, string>();
            int depth = 0;
            string lastWord = null;
            for (int i = 0; i < toks.Count; i++)
            {
                Tok t = toks[i];
                int nx = Next(toks, i);
                Tok next = nx >= 0 ? toks[nx] : null;
                switch (t.Kind)
                {
                    case K.Word:
                        string w = t.Text.ToLowerInvariant();
                        // ALTER TABLE ... ADD column type: the type in PostgreSQL's name.
                        int pc = Prev(toks, i), pa = pc >= 0 ? Prev(toks, pc) : -1;
                        if (TypeMap.ContainsKey(w) && pa >= 0 && toks[pa].Is("add"))
                        { sb.Append(MapType(toks, ref i)); lastWord = null; continue; }
                        if ((w == "dbo" || w == "master") && next != null && next.IsP("."))
                        { i = nx; continue; }
                        if (w == "select")
                        {
                            sb.Append(t.Text);
                            selectList[depth] = true;
                            int j = nx;
                            if (j >= 0 && (toks[j].Is("distinct") || toks[j].Is("all"))) { sb.Append(' ').Append(toks[j].Text); i = j; j = Next(toks, j); }
                            if (j >= 0 && toks[j].Is("top"))
                            {
                                int v = Next(toks, j);
                                bool paren = toks[v].IsP("(");
                                if (paren) v = Next(toks, v);
                                Tok count = toks[v];
                                limit[depth] = count.Kind == K.Param ? ParamRef(st, count.Text) : count.Text;
                                if (paren) v = Next(toks, v);
                                int p = Next(toks, v);
                                // TOP n PERCENT becomes LIMIT n, which caps the row count rather
                                // than taking a share: TOP 10 PERCENT of 200 rows gives 10 rows
                                // here, while SQL Server gives 20.
                                if (p >= 0 && toks[p].Is("percent")) v = p;
                                i = v;
                            }
                            lastWord = w;
                            continue;
                        }
                        if (ClauseWords.Contains(w)) selectList[depth] = false;
                        if (w == "as" && next != null && (next.Kind == K.Word || next.Kind == K.Quoted))
                        {
                            if (func.TryGetValue(depth, out string f) && f == "cast")
                            {
                                sb.Append("as ").Append(MapType(toks, ref nx));
                                i = nx; continue;
                            }
                            if (depth == 0 && selectList.GetValueOrDefault(0)) st.Aliases.Add(next.Text);
                        }
                        if (DateFuncs.Contains(w) && next != null && next.IsP("("))
                        {
                            int u = Next(toks, nx);
                            if (u >= 0 && toks[u].Kind == K.Word)
                            {
                                sb.Append(w).Append("('").Append(toks[u].Text.ToLowerInvariant()).Append('\'');
                                depth++; func[depth] = w; selectList[depth] = false; limit.Remove(depth);
                                i = u; continue;
                            }
                        }
                        if (w == "char" && next != null && next.IsP("(") && lastWord != "as") { sb.Append("chr"); lastWord = "chr"; continue; }
                        // The WITH (NOLOCK) table hint is dropped, so the read keeps PostgreSQL's
                        // own isolation and never sees uncommitted rows, as SQL Server's NOLOCK
                        // can.
                        if (w == "with" && next != null && next.IsP("(") && IsNoLock(toks, nx, out int end)) { i = end; continue; }
                        sb.Append(t.Text);
                        lastWord = w;
                        continue;
                    case K.Quoted:
                        if (t.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next != null && next.IsP(".")) { i = nx; continue; }
                        sb.Append('"').Append(t.Text.ToLowerInvariant().Replace("\"", "\"\"")).Append('"');
                        lastWord = null;
                        continue;
                    case K.Param:
                        sb.Append(ParamRef(st, t.Text));
                        continue;
                    case K.Var:
                        // @@IDENTITY is sent as scope_identity(), so both give the same value,
                        // whereas SQL Server's @@IDENTITY also counts rows that triggers insert.
                        sb.Append(t.Text.Equals("@@identity", StringComparison.OrdinalIgnoreCase) ? "scope_identity()" : t.Text);
                        continue;
                    case K.Punct:
                        if (t.Text == "(")
                        {
                            if (IsNoLock(toks, i, out int close)) { i = close; continue; }
                            depth++;
                            func[depth] = lastWord; selectList[depth] = false; limit.Remove(depth);
                        }
                        else if (t.Text == ")")
                        {
                            if (limit.TryGetValue(depth, out string l)) { sb.Append(" LIMIT ").Append(l).Append(' '); limit.Remove(depth); }
                            depth--;
                        }
                        sb.Append(t.Text);
                        lastWord = null;
                        continue;
                    default:
                        sb.Append(t.Text);
                        if (t.Kind != K.Space) lastWord = null;
                        continue;
                }
            }
            if (limit.TryGetValue(0, out string lim)) sb.Append(" LIMIT ").Append(lim);
            st.Sql = sb.ToString();
            return st;
        }

        static string ParamRef(Statement st, string name)
        {
            name = name.ToLowerInvariant();
            int k = st.Params.IndexOf(name);
            if (k < 0) { st.Params.Add(name); k = st.Params.Count - 1; }
            return "$" + (k + 1);
        }

        /// <summary>The type after AS inside CAST, in PostgreSQL's name; (max) is dropped.</summary>
        static string MapType(List<Tok> toks, ref int i)
        {
            string name = toks[i].Text;
            string mapped = TypeMap.TryGetValue(name, out string m) ? m : name;
            int open = Next(toks, i);
            if (open >= 0 && toks[open].IsP("("))
            {
                int close = open;
                var inner = new StringBuilder();
                while (++close < toks.Count && !toks[close].IsP(")")) inner.Append(toks[close].Text);
                string args = inner.ToString().Trim();
                // Any size on a type that maps to bytea or timestamp is dropped. For example,
                // varbinary(16) becomes an unbounded bytea, so values longer than 16 bytes are
                // stored rather than refused as SQL Server refuses them.
                if (args.Equals("max", StringComparison.OrdinalIgnoreCase) || mapped == "bytea" || mapped == "timestamp")
                    mapped = mapped == "varchar" || mapped == "char" ? "text" : mapped;
                else
                    mapped += "(" + args + ")";
                i = close;
            }
            return mapped;
        }

        /// <summary>( NOLOCK ) from position i (the opening parenthesis).</summary>
        static bool IsNoLock(List<Tok> toks, int i, out int end)
        {
            end = i;
            int a = Next(toks, i);
            if (a < 0 || !toks[a].Is("nolock")) return false;
            int b = Next(toks, a);
            if (b < 0 || !toks[b].IsP(")")) return false;
            end = b;
            return true;
        }

        static IEnumerable<Tok> Tokenize(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    yield return new Tok(K.Space, s.Substring(start, i - start));
                }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    yield return new Tok(K.Space, " ");
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? s.Length : e + 2;
                    yield return new Tok(K.Space, " ");
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    if (c != '\'') { i++; start++; }
                    i++;
                    while (i < s.Length && !(s[i] == '\'' && (i + 1 >= s.Length || s[i + 1] != '\''))) i += s[i] == '\'' ? 2 : 1;
                    i++;
                    yield return new Tok(K.Str, s.Substring(start, Math.Min(i, s.Length) - start));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var name = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { name.Append(close); i += 2; continue; } i++; break; }
                        name.Append(s[i++]);
                    }
                    yield return new Tok(K.Quoted, name.ToString());
                }
                else if (c == '@')
                {
                    i++;
                    if (i < s.Length && s[i] == '@') i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
                    string text = s.Substring(start, i - start);
                    yield return new Tok(text.StartsWith("@@") ? K.Var : K.Param, text);
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                    yield return new Tok(K.Word, s.Substring(start, i - start));
                }
                else if (char.IsDigit(c))
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                    yield return new Tok(K.Num, s.Substring(start, i - start));
                }
                else
                {
                    i++;
                    yield return new Tok(K.Punct, c.ToString());
                }
            }
        }
    }
}
