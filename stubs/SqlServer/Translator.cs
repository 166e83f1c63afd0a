// Stands in for Microsoft SQL Server for the program's tests and runs: reads the T-SQL that the
// program sends (tokens, statements, IF ... BEGIN ... END) and writes each statement as SQLite runs it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    enum TokKind { Word, Ident, Str, Num, Var, Op }

    class Tok
    {
        public readonly TokKind Kind;
        public readonly string Text;
        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
        public bool Is(string s) { return (Kind == TokKind.Word || Kind == TokKind.Op) && string.Equals(Text, s, StringComparison.OrdinalIgnoreCase); }
        public bool IsName { get { return Kind == TokKind.Word || Kind == TokKind.Ident; } }
    }

    static class Lexer
    {
        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                char n = i + 1 < s.Length ? s[i + 1] : '\0';
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && n == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
                if (c == '/' && n == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
                if (c == '\'' || c == '[' || c == '"' || (c == 'N' || c == 'n') && n == '\'')
                {
                    // The N prefix is dropped, so N'x' and 'x' become the same string token here,
                    // while SQL Server types the first as nvarchar and the second as varchar.
                    if (c != '\'' && c != '[' && c != '"') { i++; c = '\''; }
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    int j = i + 1;
                    while (true)
                    {
                        if (j >= s.Length)
                            throw c == '\'' ? new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.")
                                : new SqlError(102, "Incorrect syntax near '" + sb + "'.");
                        if (s[j] == close)
                        {
                            if (j + 1 < s.Length && s[j + 1] == close) { sb.Append(close); j += 2; continue; }
                            break;
                        }
                        sb.Append(s[j++]);
                    }
                    list.Add(new Tok(c == '\'' ? TokKind.Str : TokKind.Ident, sb.ToString()));
                    i = j + 1;
                    continue;
                }
                if (c == '@' || c == '_' || c == '#' || char.IsLetter(c))
                {
                    int j = i + 1;
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || "_@#$".IndexOf(s[j]) >= 0)) j++;
                    list.Add(new Tok(c == '@' ? TokKind.Var : TokKind.Word, s.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                if (char.IsDigit(c) || c == '.' && char.IsDigit(n))
                {
                    int j = i;
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < s.Length && (s[j] == 'e' || s[j] == 'E'))
                    {
                        j++;
                        if (j < s.Length && (s[j] == '+' || s[j] == '-')) j++;
                        while (j < s.Length && char.IsDigit(s[j])) j++;
                    }
                    list.Add(new Tok(TokKind.Num, s.Substring(i, j - i)));
                    i = j;
                    continue;
                }
                string two = s.Substring(i, Math.Min(2, s.Length - i));
                bool pair = two == "<=" || two == ">=" || two == "<>" || two == "!=";
                list.Add(new Tok(TokKind.Op, pair ? two : c.ToString()));
                i += pair ? 2 : 1;
            }
            return list;
        }
    }

    /// <summary>A statement (Toks), an IF (Toks = condition, Then, Else) or a BEGIN ... END block (Body).</summary>
    class Node
    {
        public List<Tok> Toks;
        public Node Then, Else;
        public List<Node> Body;
    }

    static class Parser
    {
        static readonly HashSet<string> Starts = new HashSet<string> {
            "SELECT", "INSERT", "UPDATE", "DELETE", "TRUNCATE", "IF", "BEGIN", "END", "ELSE", "SET", "DECLARE",
            "EXEC", "EXECUTE", "CREATE", "DROP", "ALTER", "WHILE", "RETURN", "PRINT", "USE", "MERGE", "WITH" };

        public static List<Node> List(List<Tok> t, ref int i, bool untilEnd)
        {
            var nodes = new List<Node>();
            while (i < t.Count)
            {
                if (t[i].Is(";")) { i++; continue; }
                if (t[i].Is("END"))
                {
                    if (untilEnd) { i++; return nodes; }
                    throw new SqlError(156, "Incorrect syntax near the keyword 'END'.");
                }
                nodes.Add(One(t, ref i));
            }
            if (untilEnd) throw new SqlError(102, "Incorrect syntax near '" + t[t.Count - 1].Text + "'.");
            return nodes;
        }

        static Node One(List<Tok> t, ref int i)
        {
            if (t[i].Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
            {
                i++;
                return new Node { Body = List(t, ref i, true) };
            }
            int start = i;
            bool isIf = t[i].Is("IF");
            i = End(t, i + 1, t[i].Text.ToUpperInvariant());
            if (!isIf) return new Node { Toks = t.GetRange(start, i - start) };
            if (i >= t.Count || i == start + 1) throw new SqlError(102, "Incorrect syntax near '" + t[i - 1].Text + "'.");
            var node = new Node { Toks = t.GetRange(start + 1, i - start - 1), Then = One(t, ref i) };
            while (i < t.Count && t[i].Is(";")) i++;
            if (i < t.Count && t[i].Is("ELSE")) { i++; node.Else = One(t, ref i); }
            return node;
        }

        /// <summary>Where the statement that starts with the word first ends: at ';' or the next statement's first word.</summary>
        static int End(List<Tok> t, int i, string first)
        {
            int depth = 0, cases = 0;
            bool set = false, values = false;
            for (; i < t.Count; i++)
            {
                Tok k = t[i];
                if (k.Is("(")) depth++;
                else if (k.Is(")")) depth--;
                else if (depth == 0 && k.Is(";")) return i;
                if (depth > 0 || k.Kind != TokKind.Word) continue;
                string w = k.Text.ToUpperInvariant();
                if (w == "CASE") cases++;
                else if (w == "END" && cases > 0) cases--;
                else if (w == "VALUES") values = true;
                else if (Starts.Contains(w)
                    && !(w == "SELECT" && (first == "INSERT" && !values || t[i - 1].Is("UNION") || t[i - 1].Is("ALL") || t[i - 1].Is("EXCEPT") || t[i - 1].Is("INTERSECT")))
                    && !(w == "SET" && first == "UPDATE" && !set))
                    return i;
                if (w == "SET") set = true;
            }
            return i;
        }

        /// <summary>The comma-separated items inside the parentheses that open before start; close is the closing one.</summary>
        public static List<int[]> Items(List<Tok> t, int start, out int close)
        {
            var items = new List<int[]>();
            int depth = 0, s = start;
            for (int i = start; i < t.Count; i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")") && depth-- == 0 || t[i].Is(",") && depth == 0)
                {
                    if (i > s) items.Add(new[] { s, i });
                    s = i + 1;
                    if (t[i].Is(")")) { close = i; return items; }
                }
            }
            throw new SqlError(102, "Incorrect syntax near '" + t[t.Count - 1].Text + "'.");
        }
    }

    /// <summary>One T-SQL statement (SELECT, INSERT, UPDATE, DELETE) as SQLite runs it.</summary>
    class Translator
    {
        static readonly HashSet<string> Reserved = new HashSet<string> {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "NULL", "IS", "IN", "LIKE", "BETWEEN", "ORDER", "BY", "GROUP", "HAVING",
            "ASC", "DESC", "TOP", "DISTINCT", "INSERT", "INTO", "VALUES", "UPDATE", "SET", "DELETE", "TABLE", "AS", "ON", "JOIN",
            "INNER", "LEFT", "RIGHT", "OUTER", "CROSS", "FULL", "UNION", "ALL", "CASE", "WHEN", "THEN", "ELSE", "END", "EXISTS",
            "ESCAPE", "COLLATE", "PERCENT" };
        /// <summary>
        /// GETDATE() is turned into this local-time text from SQLite, to the millisecond, instead
        /// of the datetime value that SQL Server returns.
        /// </summary>
        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        readonly Database db;
        readonly List<Tok> t = new List<Tok>();
        readonly Dictionary<string, Param> vars;
        readonly List<Table> tables = new List<Table>();
        readonly Dictionary<int, Column> slots = new Dictionary<int, Column>();   // value token -> column it is stored into
        readonly Dictionary<int, string> after = new Dictionary<int, string>();   // text added after a token
        readonly Dictionary<int, string> replace = new Dictionary<int, string>(); // text put in place of a token
        readonly Dictionary<int, int> tops = new Dictionary<int, int>();          // SELECT token -> its TOP count token
        readonly HashSet<int> removed = new HashSet<int>();
        readonly Dictionary<string, string> bound = new Dictionary<string, string>();
        public readonly string Kind;
        public readonly List<SqliteParameter> Params = new List<SqliteParameter>();
        public readonly Dictionary<string, ColType> Hints = new Dictionary<string, ColType>(StringComparer.OrdinalIgnoreCase);

        public Translator(Database db, List<Tok> toks, Dictionary<string, Param> vars)
        {
            this.db = db;
            this.vars = vars;
            // [Nemesis_system].[dbo].x, Nemesis_system.dbo.x, Nemesis_system..x and dbo.x all name x.
            for (int i = 0; i < toks.Count; i++)
            {
                Func<int, bool> dot = j => j < toks.Count && toks[j].Is(".");
                if (toks[i].IsName && Database.Fold(toks[i].Text) == "NEMESIS_SYSTEM" && dot(i + 1))
                {
                    if (dot(i + 2)) { i += 2; continue; }
                    if (i + 2 < toks.Count && toks[i + 2].IsName && dot(i + 3)) { i += 3; continue; }
                }
                if (toks[i].IsName && Database.Fold(toks[i].Text) == "DBO" && dot(i + 1) && !(i > 0 && toks[i - 1].Is("."))) { i++; continue; }
                t.Add(toks[i]);
            }
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (t[i].Is("FROM") || t[i].Is("JOIN") || t[i].Is("UPDATE") || t[i].Is("INTO") || t[i].Is("TABLE"))
                {
                    Table tb = t[i + 1].IsName ? db.Table(t[i + 1].Text) : null;
                    if (tb != null) tables.Add(tb);
                }
                if (t[i].Is("SELECT"))
                {
                    int j = i + 1;
                    if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                    if (j + 1 < t.Count && t[j].Is("TOP"))
                    {
                        bool par = t[j + 1].Is("(");
                        tops[i] = par ? j + 2 : j + 1;
                        // Only TOP, its count and any parentheses around the count are removed and
                        // turned into a LIMIT. A PERCENT or WITH TIES after the count is left in
                        // the text, whereas SQL Server applies them.
                        for (int k = j; k <= j + (par ? 3 : 1); k++) removed.Add(k);
                    }
                }
            }
            Kind = t.Count > 0 && t[0].Kind == TokKind.Word ? t[0].Text.ToUpperInvariant() : "";
            // Only SELECT, INSERT, UPDATE and DELETE run here, with IF and BEGIN ... END already
            // split up by the parser. Every other statement that SQL Server accepts, such as
            // DECLARE, SET, EXEC, CREATE or BEGIN TRAN, is refused with error 50000. So variables
            // come only from the vars passed in, and there are no transactions.
            if (Kind == "INSERT") Insert();
            else if (Kind == "UPDATE") Update();
            else if (Kind == "SELECT") Select();
            else if (Kind != "DELETE")
                throw new SqlError(50000, "The SQL Server stand-in runs only SELECT, INSERT, UPDATE, DELETE and IF; it cannot run: "
                    + string.Join(" ", t.Take(8).Select(k => k.Text)));
        }

        Table Target(int i)
        {
            Table tb = i < t.Count ? db.Table(t[i].Text) : null;
            if (tb == null) throw new SqlError(208, "Invalid object name '" + (i < t.Count ? t[i].Text : "") + "'.");
            return tb;
        }

        static bool IsValue(Tok k) { return k.Kind == TokKind.Str || k.Kind == TokKind.Num || k.Kind == TokKind.Var; }

        // INSERT [INTO] t [(cols)] VALUES (...), (...): each plain value is converted to its column's type.
        void Insert()
        {
            int i = t.Count > 1 && t[1].Is("INTO") ? 2 : 1;
            Table tb = Target(i);
            List<Column> cols;
            int close;
            if (i + 1 < t.Count && t[i + 1].Is("("))
            {
                cols = new List<Column>();
                foreach (int[] item in Parser.Items(t, i + 2, out close))
                {
                    Column c = tb.Find(t[item[0]].Text);
                    if (c == null) throw new SqlError(207, "Invalid column name '" + t[item[0]].Text + "'.");
                    // Error 544 matches SQL Server's, but SET statements are refused here, so
                    // IDENTITY_INSERT can never be turned on as it can in SQL Server.
                    if (c.Type.Identity)
                        throw new SqlError(544, "Cannot insert explicit value for identity column in table '" + tb.Name + "' when IDENTITY_INSERT is set to OFF.");
                    cols.Add(c);
                }
                i = close + 1;
            }
            else
            {
                cols = tb.Columns.Where(c => !c.Type.Identity).ToList();
                after[i++] = " (" + string.Join(", ", cols.Select(c => Database.Quote(c.Name, '"'))) + ")";
            }
            if (i >= t.Count || !t[i].Is("VALUES")) return;
            for (i++; i < t.Count && t[i].Is("("); i = close + 2)
            {
                List<int[]> items = Parser.Items(t, i + 1, out close);
                if (items.Count != cols.Count)
                    throw new SqlError(items.Count < cols.Count ? 109 : 110, "There are " + (items.Count < cols.Count ? "more" : "fewer")
                        + " columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                for (int k = 0; k < items.Count; k++)
                    if (items[k][1] - items[k][0] == 1 && IsValue(t[items[k][0]])) slots[items[k][0]] = cols[k];
                if (close + 1 >= t.Count || !t[close + 1].Is(",")) break;
            }
        }

        // UPDATE t SET col = value, ...: each plain value is converted to its column's type.
        void Update()
        {
            Table tb = Target(1);
            int depth = 0;
            for (int i = 3; i + 2 < t.Count && t[2].Is("SET"); i++)
            {
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
                if (depth > 0) continue;
                if (t[i].Is("WHERE") || t[i].Is("FROM")) break;
                bool start = t[i - 1].Is("SET") || t[i - 1].Is(",");
                if (!start || !t[i].IsName || !t[i + 1].Is("=")) continue;
                Column c = tb.Find(t[i].Text);
                if (c != null && c.Type.Identity) throw new SqlError(8102, "Cannot update identity column '" + c.Name + "'.");
                if (c != null && IsValue(t[i + 2]) && (i + 3 == t.Count || t[i + 3].Is(",") || t[i + 3].Is("WHERE") || t[i + 3].Is("FROM")))
                    slots[i + 2] = c;
            }
        }

        // The select list: expressions without a name get one (sent as "") and a type from what they compute.
        void Select()
        {
            int i = 1, depth = 0, s, n = 0;
            while (removed.Contains(i) || t.Count > i && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
            var items = new List<int[]>();
            for (s = i; i <= t.Count; i++)
            {
                bool end = i == t.Count || depth == 0 && (t[i].Is("FROM") || t[i].Is("WHERE") || t[i].Is("ORDER") || t[i].Is("GROUP") || t[i].Is("UNION"));
                if (end || depth == 0 && t[i].Is(","))
                {
                    if (i > s) items.Add(new[] { s, i });
                    s = i + 1;
                    if (end) break;
                }
                else if (t[i].Is("(")) depth++;
                else if (t[i].Is(")")) depth--;
            }
            foreach (int[] item in items)
            {
                int a = item[0], e = item[1], len = e - a;
                Tok last = t[e - 1];
                // SELECT * lists the columns in the schema's order, whatever order the data file has them in.
                if (last.Is("*") && len == 1 && tables.Count == 1)
                    replace[a] = string.Join(", ", tables[0].Columns.Select(c => Database.Quote(c.Name, '"')));
                if (last.Is("*")) continue;
                bool aliased = len >= 2 && last.IsName && !Reserved.Contains(last.Text.ToUpperInvariant())
                    && (t[e - 2].Is("AS") || t[e - 2].Kind != TokKind.Op || t[e - 2].Is(")"));
                if (!aliased && (len == 1 && last.IsName || len == 3 && t[a].IsName && t[a + 1].Is(".") && last.IsName)) continue;
                string alias = aliased ? last.Text : "__e" + n++;
                if (!aliased) after[e - 1] = " AS \"" + alias + "\"";
                ColType hint = Aggregate(a, aliased ? (t[e - 2].Is("AS") ? e - 2 : e - 1) : e);
                if (hint != null) Hints[alias] = hint;
            }
        }

        ColType Aggregate(int a, int e)
        {
            string f = t[a].Text.ToUpperInvariant();
            if (e - a < 3 || !t[a + 1].Is("(") || !t[e - 1].Is(")")) return null;
            if (f == "COUNT") return new ColType { Name = "INT" };
            if (f == "COUNT_BIG") return new ColType { Name = "BIGINT" };
            if (f == "GETDATE") return new ColType { Name = "DATETIME" };
            ColType c = e - a == 4 || e - a == 6 && t[a + 3].Is(".") ? ColumnType(t[e - 2].Text) : null;
            if (c == null) return null;
            bool integer = c.Name == "INT" || c.Name == "SMALLINT" || c.Name == "TINYINT";
            switch (f)
            {
                case "MIN": case "MAX": return c;
                case "SUM":
                case "AVG":
                    if (c.Name == "DECIMAL") return new ColType { Name = "DECIMAL", P = 38, S = f == "SUM" ? c.S : Math.Max(6, c.S) };
                    return new ColType { Name = integer ? "INT" : c.Name == "BIGINT" ? "BIGINT" : "FLOAT" };
            }
            return null;
        }

        ColType ColumnType(string name)
        {
            foreach (Table tb in tables.Concat(db.Tables))
            {
                Column c = tb.Find(name);
                if (c != null) return c.Type;
            }
            return null;
        }

        public string Translate()
        {
            var sb = new StringBuilder();
            var limits = new Dictionary<int, string>();
            int depth = 0;
            string lim;
            for (int i = 0; i < t.Count; i++)
            {
                if (removed.Contains(i)) continue;
                int top;
                if (tops.TryGetValue(i, out top)) limits[depth] = Emit(ref top);
                if (t[i].Is("(")) depth++;
                else if (t[i].Is(")"))
                {
                    if (limits.TryGetValue(depth, out lim)) { sb.Append(" LIMIT ").Append(lim); limits.Remove(depth); }
                    depth--;
                }
                sb.Append(' ').Append(Emit(ref i));
                string a;
                if (after.TryGetValue(i, out a)) sb.Append(a);
            }
            if (limits.TryGetValue(0, out lim)) sb.Append(" LIMIT ").Append(lim);
            return sb.ToString();
        }

        Tok At(int i) { return i >= 0 && i < t.Count ? t[i] : new Tok(TokKind.Op, ""); }

        string Emit(ref int i)
        {
            Tok k = t[i];
            Column slot;
            string text;
            if (replace.TryGetValue(i, out text)) return text;
            if (slots.TryGetValue(i, out slot)) return Bind(Database.ToColumn(Value(k), slot));
            switch (k.Kind)
            {
                case TokKind.Str: return Database.Quote(k.Text, '\'');
                case TokKind.Num: return k.Text;
                case TokKind.Var: return Var(k.Text);
                case TokKind.Op: return k.Text == "+" && Concat(i) ? "||" : k.Text;
            }
            string up = k.Text.ToUpperInvariant(), canon = db.Canon(k.Text);
            if (k.Kind == TokKind.Word && At(i + 1).Is("(") && canon == null)
            {
                if (up == "GETDATE" && At(i + 2).Is(")")) { i += 2; return Now; }
                // SQLite's ifnull returns the second argument with its own type, while SQL
                // Server's ISNULL converts it to the type and length of the first argument.
                if (up == "ISNULL") return "ifnull";
                // Unlike SQL Server's OBJECT_ID, this finds only tables and only from a string
                // literal. It drops any database or schema part, ignores any object-type argument
                // after the name, and gives the sqlite_master rowid rather than a SQL Server
                // object id, so only whether the result is null carries over.
                if (up == "OBJECT_ID" && At(i + 2).Kind == TokKind.Str)
                {
                    string name = At(i + 2).Text;
                    Table tb = db.Table(name.Substring(name.LastIndexOf('.') + 1).Trim('[', ']'));
                    while (!t[i].Is(")")) i++;
                    return "(SELECT rowid FROM sqlite_master WHERE type = 'table' AND name = " + Database.Quote(tb != null ? tb.Name : "", '\'') + ")";
                }
                return k.Text;
            }
            if (k.Kind == TokKind.Word && Reserved.Contains(up)) return k.Text;
            if (canon == null && k.Kind == TokKind.Word) return k.Text;   // an alias, or a wrong name that SQLite reports
            string q = Database.Quote(canon ?? k.Text, '"');
            // LIKE on a decimal column matches its text with the column's scale, "13.00".
            ColType c = At(i - 1).Is(".") || At(i + 1).Is(".") ? null : ColumnType(k.Text);
            if (c != null && c.Name == "DECIMAL" && (At(i + 1).Is("LIKE") || At(i + 1).Is("NOT") && At(i + 2).Is("LIKE")))
                return "(CASE WHEN " + q + " IS NULL THEN NULL ELSE printf('%." + c.S + "f', " + q + ") END)";
            return q;
        }

        /// <summary>'+' joins strings when an operand is a string and the other is not a number.</summary>
        bool Concat(int i)
        {
            char l = Operand(At(i - 1)), r = Operand(At(i + 1));
            return l == 'S' && r != 'N' || r == 'S' && l != 'N';
        }

        char Operand(Tok k)
        {
            Param p;
            ColType c;
            if (k.Kind == TokKind.Str) return 'S';
            if (k.Kind == TokKind.Num) return 'N';
            if (k.Kind == TokKind.Var) return vars.TryGetValue(k.Text, out p) && k.Text != "" ? (p.IsString ? 'S' : 'N') : '?';
            if (k.IsName && (c = ColumnType(k.Text)) != null) return c.IsText ? 'S' : 'N';
            return '?';
        }

        object Value(Tok k)
        {
            if (k.Kind == TokKind.Str) return k.Text;
            if (k.Kind == TokKind.Num) return decimal.Parse(k.Text, NumberStyles.Float, CultureInfo.InvariantCulture);
            return Variable(k.Text).Value;
        }

        Param Variable(string name)
        {
            Param p;
            if (name.Length < 2 || !vars.TryGetValue(name, out p)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            return p;
        }

        string Var(string name)
        {
            string key;
            if (!bound.TryGetValue(Database.Fold(name), out key))
                bound[Database.Fold(name)] = key = Bind(Database.ToSqlite(Variable(name).Value));
            return key;
        }

        string Bind(object v)
        {
            string key = "@p" + Params.Count;
            Params.Add(new SqliteParameter(key, v));
            return key;
        }
    }
}
