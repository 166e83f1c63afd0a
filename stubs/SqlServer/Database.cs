// Stands in for Microsoft SQL Server for the program's tests and runs: the Nemesis_system database
// kept in SQLite (Mono.Data.Sqlite), the catalogue of declared column types read from the T-SQL
// schema file, running a batch, and the conversions between SQL Server's types and SQLite's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class SqlError : Exception
    {
        public readonly int Number;
        public readonly byte Class;
        public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
    }

    /// <summary>A declared SQL type: INT BIGINT SMALLINT TINYINT BIT FLOAT REAL DECIMAL(P,S) DATETIME NVARCHAR(Len, -1 = max).</summary>
    class ColType
    {
        public string Name;
        public int P, S, Len;
        public bool Identity;

        public static ColType Parse(string text)
        {
            var m = Regex.Match(text, @"^\s*(\w+)\s*(?:\(\s*(max|-?\d+)\s*(?:,\s*(\d+)\s*)?\))?", RegexOptions.IgnoreCase);
            string n = m.Groups[1].Value.ToUpperInvariant(), a = m.Groups[2].Value.ToUpperInvariant();
            int arg = a == "" || a == "MAX" ? -1 : int.Parse(a);
            switch (n)
            {
                case "INT": case "INTEGER": return new ColType { Name = "INT" };
                case "BIGINT": case "SMALLINT": case "TINYINT": case "BIT": case "REAL": return new ColType { Name = n };
                case "FLOAT": return new ColType { Name = arg > 0 && arg <= 24 ? "REAL" : "FLOAT" };
                case "DECIMAL": case "NUMERIC": case "DEC":
                    return new ColType { Name = "DECIMAL", P = arg > 0 ? arg : 18, S = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0 };
                case "MONEY": return new ColType { Name = "DECIMAL", P = 19, S = 4 };
                case "SMALLMONEY": return new ColType { Name = "DECIMAL", P = 10, S = 4 };
                // DATE, DATETIME2 and SMALLDATETIME all become DATETIME here. A DATE column
                // therefore keeps any time part, and a DATETIME2 value comes back in DATETIME's
                // 1/300-second steps. SQL Server keeps the three types apart.
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": case "DATE": return new ColType { Name = "DATETIME" };
                // Fixed-length and variable text types all become NVARCHAR, so CHAR(n) values are
                // not padded with spaces as SQL Server pads them. A text type declared with no
                // length gets Len -1 here, which sets no limit, while SQL Server gives such a
                // column a length of 1.
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT": case "SYSNAME":
                    return new ColType { Name = "NVARCHAR", Len = arg };
            }
            throw new SqlError(2715, "Cannot find data type " + text.Trim() + ".");
        }

        public bool IsText { get { return Name == "NVARCHAR"; } }

        public string SqliteDecl
        {
            get
            {
                return Identity ? "INTEGER" : Name == "DECIMAL" ? "DECIMAL(" + P + "," + S + ")"
                    : Name == "NVARCHAR" ? (Len < 0 ? "NVARCHAR" : "NVARCHAR(" + Len + ")") : Name;
            }
        }

        public string SqlName { get { return Name == "DECIMAL" ? "numeric" : Name.ToLowerInvariant(); } }
    }

    class Column
    {
        public string Name;
        public ColType Type;
    }

    class Table
    {
        public string Name;
        public readonly List<Column> Columns = new List<Column>();
        public string Ddl;

        public Column Find(string name) { return Columns.FirstOrDefault(c => Database.Fold(c.Name) == Database.Fold(name)); }
    }

    /// <summary>One statement's outcome: a row set (Columns != null) or a count of affected rows.</summary>
    class Result
    {
        public List<Column> Columns;
        public List<object[]> Rows;
        public ushort Command;
        public long Count;
    }

    // Text compares as under Greek_CI_AS: ignoring case (final sigma too) and trailing spaces.
    [SqliteFunction(Name = "TSQL", FuncType = FunctionType.Collation)]
    class TsqlCollation : SqliteFunction
    {
        /// <summary>
        /// Order is by the code points of the folded text, whereas SQL Server's Greek_CI_AS orders
        /// text by the language's sort rules.
        /// </summary>
        public override int Compare(string a, string b)
        {
            return string.CompareOrdinal(Database.Fold(a.TrimEnd(' ')), Database.Fold(b.TrimEnd(' ')));
        }
    }

    // LIKE as SQL Server has it: % _ [set] [^set], case-insensitive for Greek as well.
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    class TsqlLike : SqliteFunction
    {
        static readonly Dictionary<string, Regex> cache = new Dictionary<string, Regex>();

        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull || args[1] == null || args[1] is DBNull) return DBNull.Value;
            string pattern = Database.Fold(Convert.ToString(args[0], CultureInfo.InvariantCulture));
            Regex re;
            if (!cache.TryGetValue(pattern, out re))
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < pattern.Length; i++)
                {
                    char c = pattern[i];
                    int close = c == '[' ? pattern.IndexOf(']', i + 1) : -1;
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (close > i + 1)
                    {
                        string set = pattern.Substring(i + 1, close - i - 1);
                        bool not = set[0] == '^' && set.Length > 1;
                        sb.Append(not ? "[^" : "[").Append((not ? set.Substring(1) : set).Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = close;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                cache[pattern] = re = new Regex(sb.Append('$').ToString(), RegexOptions.Singleline | RegexOptions.CultureInvariant);
            }
            return re.IsMatch(Database.Fold(Convert.ToString(args[1], CultureInfo.InvariantCulture))) ? 1L : 0L;
        }
    }

    class Database
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly SqliteConnection conn;
        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>();
        readonly Dictionary<string, string> names = new Dictionary<string, string>();

        public static string Fold(string s) { return s.ToUpperInvariant().Replace('\u03C2', '\u03A3'); }

        public Database(string dataFile, string schemaFile)
        {
            SqliteFunction.RegisterFunction(typeof(TsqlCollation));
            SqliteFunction.RegisterFunction(typeof(TsqlLike));
            LoadSchema(File.ReadAllText(schemaFile));
            conn = new SqliteConnection("Data Source=" + dataFile + ";Version=3");
            conn.Open();
            foreach (var tb in tables.Values)
            {
                Execute(tb.Ddl);
                var have = new HashSet<string>();
                using (var cmd = new SqliteCommand("PRAGMA table_info(" + Quote(tb.Name, '"') + ")", conn))
                using (var rd = cmd.ExecuteReader())
                    while (rd.Read()) have.Add(Fold(rd.GetString(1)));
                // A data file made from an older schema file gains the columns added since.
                foreach (var c in tb.Columns.Where(c => !have.Contains(Fold(c.Name)) && !c.Type.Identity))
                    Execute("ALTER TABLE " + Quote(tb.Name, '"') + " ADD COLUMN " + ColumnDdl(c, false, null));
            }
        }

        void Execute(string sql)
        {
            using (var cmd = new SqliteCommand(sql, conn)) cmd.ExecuteNonQuery();
        }

        public Table Table(string name)
        {
            Table t;
            return tables.TryGetValue(Fold(name), out t) ? t : null;
        }

        /// <summary>A table's or column's name as the schema spells it; null when there is none.</summary>
        public string Canon(string name)
        {
            string n;
            return names.TryGetValue(Fold(name), out n) ? n : null;
        }

        public IEnumerable<Table> Tables { get { return tables.Values; } }

        public static string Quote(string s, char q) { return q + s.Replace(q.ToString(), new string(q, 2)) + q; }

        // CREATE TABLE [dbo].[x] ( [col] TYPE [IDENTITY (1, 1)] [NOT] NULL [DEFAULT (...)], ..., PRIMARY KEY (...) ) ; GO
        void LoadSchema(string text)
        {
            List<Tok> t = Lexer.Tokenize(text);
            for (int i = 0; i + 1 < t.Count; i++)
            {
                if (!t[i].Is("CREATE") || !t[i + 1].Is("TABLE")) continue;
                i += 2;
                while (i + 1 < t.Count && t[i + 1].Is(".")) i += 2;
                var tb = new Table { Name = t[i].Text };
                var keys = new List<string>();
                var ddl = new List<string>();
                int close;
                foreach (int[] item in Parser.Items(t, i + 2, out close))
                {
                    int s = item[0], e = item[1];
                    if (t[s].Is("CONSTRAINT")) s += 2;
                    if (t[s].Is("PRIMARY") || t[s].Is("UNIQUE"))
                    {
                        int k = s;
                        while (!t[k].Is("(")) k++;
                        var cols = new List<string>();
                        for (k++; !t[k].Is(")"); k++)
                            if (t[k].Kind == TokKind.Word && !t[k].Is("ASC") && !t[k].Is("DESC") || t[k].Kind == TokKind.Ident) cols.Add(Quote(t[k].Text, '"'));
                        if (t[s].Is("PRIMARY")) keys.AddRange(cols); else ddl.Add("UNIQUE (" + string.Join(", ", cols) + ")");
                        continue;
                    }
                    // FOREIGN KEY and CHECK constraints and indexes never reach the SQLite table,
                    // so no foreign key or check is enforced here, while SQL Server rejects a row
                    // that breaks one.
                    if (t[s].Is("FOREIGN") || t[s].Is("CHECK") || t[s].Is("INDEX")) continue;
                    var c = new Column { Name = t[s].Text };
                    int j = s + 2;
                    string type = t[s + 1].Text;
                    if (j < e && t[j].Is("("))
                        for (; j < e; j++) { type += t[j].Text; if (t[j].Is(")")) { j++; break; } }
                    c.Type = ColType.Parse(type);
                    bool notNull = false;
                    string def = null;
                    for (; j < e; j++)
                    {
                        // The IDENTITY seed and increment are passed over by the parenthesis
                        // branch below. Every identity column therefore counts 1, 2, 3 through
                        // SQLite AUTOINCREMENT, while SQL Server starts at the declared seed and
                        // steps by the declared increment.
                        if (t[j].Is("IDENTITY")) c.Type.Identity = true;
                        else if (t[j].Is("NOT") && j + 1 < e && t[j + 1].Is("NULL")) notNull = true;
                        else if (t[j].Is("PRIMARY")) keys.Add(Quote(c.Name, '"'));
                        else if (t[j].Is("COLLATE") || t[j].Is("CONSTRAINT")) j++;
                        else if (t[j].Is("DEFAULT"))
                        {
                            int d = j + 1, depth = 0;
                            do { depth += t[d].Is("(") ? 1 : t[d].Is(")") ? -1 : 0; d++; } while (depth > 0 && d < e);
                            def = DefaultSql(t.GetRange(j + 1, d - j - 1));
                            j = d - 1;
                        }
                        else if (t[j].Is("(")) while (!t[j].Is(")")) j++;
                    }
                    tb.Columns.Add(c);
                    names[Fold(c.Name)] = c.Name;
                    ddl.Insert(tb.Columns.Count - 1, ColumnDdl(c, notNull, def));   // columns before any UNIQUE (...)
                }
                Column id = tb.Columns.FirstOrDefault(c => c.Type.Identity);
                if (keys.Count > 0 && !(id != null && keys.Count == 1 && Fold(keys[0]) == Fold(Quote(id.Name, '"'))))
                    ddl.Add((id != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", keys) + ")");
                tb.Ddl = "CREATE TABLE IF NOT EXISTS " + Quote(tb.Name, '"') + " (" + string.Join(", ", ddl) + ")";
                tables[Fold(tb.Name)] = tb;
                names[Fold(tb.Name)] = tb.Name;
                i = close;
            }
            if (tables.Count == 0) throw new InvalidOperationException("no CREATE TABLE in the schema file");
        }

        static string ColumnDdl(Column c, bool notNull, string def)
        {
            return Quote(c.Name, '"') + " " + c.Type.SqliteDecl + (c.Type.Identity ? " PRIMARY KEY AUTOINCREMENT" : "")
                + (c.Type.IsText ? " COLLATE TSQL" : "") + (notNull ? " NOT NULL" : "") + (def != null ? " DEFAULT (" + def + ")" : "");
        }

        static string DefaultSql(List<Tok> t)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
                if (t[i].Is("GETDATE")) { sb.Append(Translator.Now); i += 2; }
                else sb.Append(t[i].Kind == TokKind.Str ? Quote(t[i].Text, '\'') : t[i].Text);
            return sb.ToString();
        }

        /// <summary>Runs one batch; results collect each statement's outcome until an error stops the batch.</summary>
        public void Run(string sql, Dictionary<string, Param> vars, List<Result> results)
        {
            Param decl;
            if (vars.TryGetValue("", out decl))
                foreach (var p in vars.Values.Where(p => p.Missing))
                    throw new SqlError(8178, "The parameterized query '(" + decl.Value + ")' expects the parameter '" + p.Name + "', which was not supplied.");
            List<Tok> toks = Lexer.Tokenize(sql);
            int i = 0;
            List<Node> nodes = Parser.List(toks, ref i, false);
            // The first error thrown ends the whole batch, while SQL Server, unless XACT_ABORT is
            // on, goes on to the next statement after statement-level errors such as a duplicate
            // key or a NULL put into a NOT NULL column. The lock also runs all sessions' batches
            // one at a time, where SQL Server runs sessions side by side.
            lock (conn)
                foreach (Node n in nodes) Exec(n, vars, results);
        }

        void Exec(Node n, Dictionary<string, Param> vars, List<Result> results)
        {
            if (n.Body != null)
            {
                foreach (Node x in n.Body) Exec(x, vars, results);
            }
            else if (n.Then != null)
            {
                var q = new List<Tok> { new Tok(TokKind.Word, "SELECT"), new Tok(TokKind.Word, "CASE"), new Tok(TokKind.Word, "WHEN") };
                q.AddRange(n.Toks);
                q.AddRange(new[] { new Tok(TokKind.Word, "THEN"), new Tok(TokKind.Num, "1"), new Tok(TokKind.Word, "ELSE"), new Tok(TokKind.Num, "0"), new Tok(TokKind.Word, "END") });
                if ((long)Statement(q, vars).Rows[0][0] == 1) Exec(n.Then, vars, results);
                else if (n.Else != null) Exec(n.Else, vars, results);
            }
            else
            {
                results.Add(Statement(n.Toks, vars));
            }
        }

        Result Statement(List<Tok> toks, Dictionary<string, Param> vars)
        {
            var tr = new Translator(this, toks, vars);
            string sql = tr.Translate();
            using (var cmd = new SqliteCommand(sql, conn))
            {
                foreach (var p in tr.Params) cmd.Parameters.Add(p);
                try
                {
                    if (tr.Kind != "SELECT")
                        return new Result { Command = (ushort)(tr.Kind == "INSERT" ? 0xC3 : tr.Kind == "DELETE" ? 0xC4 : 0xC5), Count = cmd.ExecuteNonQuery() };
                    var r = new Result { Command = 0xC1, Columns = new List<Column>(), Rows = new List<object[]>() };
                    using (var rd = cmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            var row = new object[rd.FieldCount];
                            for (int c = 0; c < row.Length; c++) row[c] = rd.IsDBNull(c) ? null : rd.GetValue(c);
                            r.Rows.Add(row);
                        }
                        for (int c = 0; c < rd.FieldCount; c++)
                        {
                            string name = rd.GetName(c), decl = rd.GetDataTypeName(c);
                            ColType type;
                            if (!tr.Hints.TryGetValue(name, out type))
                                type = decl != "" ? ColType.Parse(decl) : Infer(r.Rows.Select(row => row[c]));
                            r.Columns.Add(new Column { Name = name.StartsWith("__e") ? "" : name, Type = type });
                        }
                    }
                    foreach (object[] row in r.Rows)
                        for (int c = 0; c < row.Length; c++) row[c] = Out(row[c], r.Columns[c].Type);
                    r.Count = r.Rows.Count;
                    return r;
                }
                catch (SqliteException e)
                {
                    throw Map(e, tr.Kind, toks[toks.Count - 1].Text);
                }
                catch (FormatException)
                {
                    throw new SqlError(8114, "Error converting data type nvarchar to numeric.");
                }
            }
        }

        static ColType Infer(IEnumerable<object> values)
        {
            var v = values.Where(x => x != null).ToList();
            if (v.Any(x => x is string)) return new ColType { Name = "NVARCHAR", Len = v.Any(x => x is string && ((string)x).Length > 4000) ? -1 : 4000 };
            if (v.Any(x => x is double)) return new ColType { Name = "FLOAT" };
            return new ColType { Name = v.Any(x => x is long && ((long)x > int.MaxValue || (long)x < int.MinValue)) ? "BIGINT" : "INT" };
        }

        /// <summary>A stored value as the result column's type sends it.</summary>
        static object Out(object v, ColType t)
        {
            if (v == null) return null;
            switch (t.Name)
            {
                case "NVARCHAR": return v as string ?? Text(v);
                case "BIT": return v is bool ? v : Convert.ToDecimal(v, Inv) != 0;
                case "FLOAT": case "REAL": return Convert.ToDouble(v, Inv);
                case "DECIMAL": return Math.Round(Convert.ToDecimal(v, Inv), t.S, MidpointRounding.AwayFromZero);
                case "DATETIME":
                    if (v is DateTime) return v;
                    DateTime d;
                    if (v is string && ParseDate((string)v, out d)) return d;
                    throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                default: return (long)decimal.Truncate(Convert.ToDecimal(v, Inv));
            }
        }

        static string Text(object v)
        {
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is DateTime)
            {
                var d = (DateTime)v;
                var en = CultureInfo.GetCultureInfo("en-US");
                return string.Format(en, "{0:MMM} {1,2} {0:yyyy} {2,2}:{0:mm}{0:tt}", d, d.Day, d.Hour % 12 == 0 ? 12 : d.Hour % 12);
            }
            if (v is byte[]) return Encoding.Unicode.GetString((byte[])v);
            return Convert.ToString(v, Inv);
        }

        public static bool ParseDate(string s, out DateTime d)
        {
            s = s.Trim();
            if (s == "") { d = new DateTime(1900, 1, 1); return true; }
            return DateTime.TryParseExact(s, new[] { "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF" }, Inv, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.AllowWhiteSpaces, out d);
        }

        public static string DateText(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv); }

        /// <summary>A value for SQLite: numbers as long or double, dates as sortable text.</summary>
        public static object ToSqlite(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal || v is float) return Convert.ToDouble(v, Inv);
            if (v is byte || v is short || v is int) return Convert.ToInt64(v);
            if (v is DateTime) return DateText((DateTime)v);
            return v;
        }

        /// <summary>A value stored into a column, converted as SQL Server converts it on INSERT/UPDATE.</summary>
        public static object ToColumn(object v, Column c)
        {
            if (v == null) return DBNull.Value;
            ColType t = c.Type;
            string s = v as string, src = s != null ? "nvarchar" : v is DateTime ? "datetime" : "numeric";
            switch (t.Name)
            {
                case "NVARCHAR":
                    s = s ?? Text(v);
                    if (t.Len >= 0 && s.Length > t.Len) throw new SqlError(8152, "String or binary data would be truncated.");
                    return s;
                case "DATETIME":
                    DateTime d;
                    if (v is DateTime) return DateText((DateTime)v);
                    if (s != null && ParseDate(s, out d)) return DateText(d);
                    throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
                case "FLOAT": case "REAL":
                    double f;
                    if (v is DateTime) throw new SqlError(206, "Operand type clash: datetime is incompatible with float");
                    if (s == null) return Convert.ToDouble(v, Inv);
                    if (s.Trim() == "") return 0.0;
                    if (double.TryParse(s, NumberStyles.Float, Inv, out f)) return f;
                    throw new SqlError(8114, "Error converting data type nvarchar to float.");
                case "DECIMAL":
                    decimal m = 0;
                    if (s != null ? !decimal.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, Inv, out m)
                        : v is DateTime)
                        throw new SqlError(8114, "Error converting data type " + src + " to numeric.");
                    if (s == null) m = Convert.ToDecimal(v, Inv);
                    m = Math.Round(m, t.S, MidpointRounding.AwayFromZero);
                    if (Math.Abs(m) >= (decimal)Math.Pow(10, t.P - t.S))
                        throw new SqlError(8115, "Arithmetic overflow error converting " + src + " to data type numeric.");
                    // DECIMAL values are kept as double in SQLite, so digits beyond about 15
                    // significant ones are lost, while SQL Server stores decimal values exactly to
                    // 38 digits.
                    return (double)m;
                default:   // integers and bit
                    long l;
                    if (s != null)
                    {
                        string x = s.Trim();
                        if (x == "") return 0L;
                        if (t.Name == "BIT" && (x.Equals("true", StringComparison.OrdinalIgnoreCase) || x.Equals("false", StringComparison.OrdinalIgnoreCase)))
                            return x.Length == 4 ? 1L : 0L;
                        if (!long.TryParse(x, NumberStyles.Integer, Inv, out l))
                            throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + s + "' to data type " + t.SqlName + ".");
                    }
                    else if (v is DateTime) throw new SqlError(206, "Operand type clash: datetime is incompatible with " + t.SqlName);
                    else l = (long)decimal.Truncate(Convert.ToDecimal(v, Inv));
                    if (t.Name == "BIT") return l != 0 ? 1L : 0L;
                    long max = t.Name == "BIGINT" ? long.MaxValue : t.Name == "SMALLINT" ? short.MaxValue : t.Name == "TINYINT" ? 255 : int.MaxValue;
                    long min = t.Name == "BIGINT" ? long.MinValue : t.Name == "SMALLINT" ? short.MinValue : t.Name == "TINYINT" ? 0 : int.MinValue;
                    if (l > max || l < min) throw new SqlError(8115, "Arithmetic overflow error converting expression to data type " + t.SqlName + ".");
                    return l;
            }
        }

        static SqlError Map(SqliteException e, string kind, string last)
        {
            string m = e.Message.Substring(e.Message.LastIndexOf('\n') + 1).Trim();
            Match x;
            if (m == "incomplete input") return new SqlError(102, "Incorrect syntax near '" + last + "'.");
            if ((x = Regex.Match(m, "^(?:no such column: |table \\S+ has no column named )(?:.*\\.)?(.+)$")).Success)
                return new SqlError(207, "Invalid column name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, "^no such table: (?:.*\\.)?(.+)$")).Success)
                return new SqlError(208, "Invalid object name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, "^near \"(.*)\": syntax error$")).Success)
                return new SqlError(102, "Incorrect syntax near '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, "^ambiguous column name: (?:.*\\.)?(.+)$")).Success)
                return new SqlError(209, "Ambiguous column name '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, "^NOT NULL constraint failed: (.+)\\.(.+)$")).Success)
                return new SqlError(515, "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table 'Nemesis_system.dbo."
                    + x.Groups[1].Value + "'; column does not allow nulls. " + kind + " fails.");
            // Every UNIQUE failure, including one on a UNIQUE constraint, is reported as a PRIMARY
            // KEY violation named PK_ plus the table. SQL Server names the actual constraint and
            // reports a UNIQUE constraint as a UNIQUE KEY violation.
            if ((x = Regex.Match(m, "^UNIQUE constraint failed: ([^.]+)\\.")).Success)
                return new SqlError(2627, "Violation of PRIMARY KEY constraint 'PK_" + x.Groups[1].Value + "'. Cannot insert duplicate key in object 'dbo."
                    + x.Groups[1].Value + "'.");
            return new SqlError(50000, "The SQL Server stand-in could not run the statement: " + m);
        }
    }
}
