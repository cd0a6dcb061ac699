// Stand-in for System.Data.SqlClient.SqlCommand (Microsoft SQL Server client): runs the T-SQL it is given on the
// connection's SQLite file. TSql below translates what the callers send (SCOPE_IDENTITY, @@IDENTITY, TOP, LEN,
// GETDATE, ISNULL, N'..', dbo., `+` on strings), runs DECLARE/SET/IF/WHILE batches statement by statement, and
// carries out BACKUP/RESTORE/CREATE/DROP DATABASE as file work on the catalog files.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand, ICloneable
    {
        private SqlConnection connection;
        private SqlTransaction transaction;
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { }

        public SqlCommand(string cmdText) { CommandText = cmdText; }

        public SqlCommand(string cmdText, SqlConnection connection) : this(cmdText) { this.connection = connection; }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection) { this.transaction = transaction; }

        public override string CommandText { get; set; }
        /// <summary>
        /// The timeout is kept but never applied, so a long statement is not stopped after 30
        /// seconds as the real command would stop it.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;
        /// <summary>
        /// CommandType is ignored, so StoredProcedure text runs as plain SQL where the real class
        /// would call the procedure.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get { return connection; } set { connection = value; } }
        public new SqlParameterCollection Parameters => parameters;
        public new SqlTransaction Transaction { get { return transaction; } set { transaction = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlConnection)value; } }
        protected override DbParameterCollection DbParameterCollection => parameters;
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlTransaction)value; } }

        /// <summary>
        /// Cancel does nothing in this stub, while the real SqlCommand tries to stop a running
        /// command on the server.
        /// </summary>
        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing here, unlike the real class, which prepares the statement on the
        /// server.
        /// </summary>
        public override void Prepare() { }
        /// <summary>
        /// The clone leaves the parameters behind, unlike the real Clone, which copies them.
        /// </summary>
        public object Clone() => new SqlCommand(CommandText, connection, transaction);
        protected override DbParameter CreateDbParameter() => new SqlParameter();
        public new SqlParameter CreateParameter() => new SqlParameter();

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new SqlDataReader ExecuteReader(CommandBehavior behavior) => (SqlDataReader)ExecuteDbDataReader(behavior);

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var command = RunBatch();
            if (command == null) return new SqlDataReader(new DataTable().CreateDataReader(), null);
            try
            {
                return new SqlDataReader(command.ExecuteReader(behavior), command);
            }
            catch (SqliteException e)
            {
                command.Dispose();
                throw Wrap(e, command.CommandText);
            }
        }

        public override int ExecuteNonQuery()
        {
            var command = RunBatch();
            if (command == null) return -1;
            using (command)
            {
                try { return command.ExecuteNonQuery(); }
                catch (SqliteException e) { throw Wrap(e, command.CommandText); }
            }
        }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteReader())
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }

        /// <summary>
        /// The message carries the SQL text, which a real SqlException message does not.
        /// </summary>
        private static SqlException Wrap(Exception e, string sql) => new SqlException(e.Message + Environment.NewLine + sql, e);

        /// <summary>Runs what can't be one SQLite statement (admin work, batches) and returns the command left to run, if any.</summary>
        private SqliteCommand RunBatch()
        {
            // A connection with an open transaction is not checked against Transaction here, while
            // the real class throws when a command on such a connection has none set.
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            var values = parameters.Items.ToDictionary(p => "@" + p.ParameterName.TrimStart('@'), p => p.Value, StringComparer.OrdinalIgnoreCase);
            try
            {
                if (TSql.RunAdmin(connection, CommandText, values)) return null;
                var batch = new TSql.Batch(this, TSql.Tokenize(CommandText), values);
                string last = batch.Run();
                return last == null ? null : Create(last, batch.Values);
            }
            catch (SqliteException e)
            {
                throw Wrap(e, CommandText);
            }
        }

        internal SqliteCommand Create(string sql, IDictionary<string, object> values)
        {
            var command = connection.Inner.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction?.Inner;
            foreach (var value in values)
                if (sql.IndexOf(value.Key, StringComparison.OrdinalIgnoreCase) >= 0)
                    command.Parameters.Add(new SqliteParameter(value.Key, value.Value == null ? DBNull.Value : value.Value is decimal d ? (object)(double)d : value.Value));
            return command;
        }
    }

    /// <summary>The T-SQL the callers send, turned into SQLite.</summary>
    internal static class TSql
    {
        internal sealed class Token
        {
            public string Text;
            public char Kind; // w word, v @variable, s string, n number, p punctuation, b [bracketed]
            public string Upper => Kind == 'w' || Kind == 'v' ? Text.ToUpperInvariant() : Text;
        }

        private static readonly HashSet<string> StatementStart = new HashSet<string>
        { "BEGIN", "END", "ELSE", "SET", "DECLARE", "IF", "WHILE", "EXEC", "EXECUTE", "SELECT", "INSERT", "UPDATE", "DELETE", "DROP", "RETURN", "PRINT" };

        private static readonly HashSet<string> StringFunctions = new HashSet<string>
        { "LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "REPLACE", "LEFT", "RIGHT", "CONVERT", "CAST", "SPACE" };

        internal static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); i = end < 0 ? n : end + 2; continue; }
                int start = i;
                char kind;
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { start = ++i; c = '\''; }
                if (c == '\'')
                {
                    kind = 's';
                    i++;
                    while (i < n && !(sql[i] == '\'' && (i + 1 >= n || sql[i + 1] != '\''))) i += sql[i] == '\'' ? 2 : 1;
                    i++;
                }
                else if (c == '[') { kind = 'b'; while (i < n && sql[i] != ']') i++; i++; }
                else if (c == '"') { kind = 'b'; i++; while (i < n && sql[i] != '"') i++; i++; }
                else if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    kind = c == '@' ? 'v' : 'w';
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                }
                else if (char.IsDigit(c)) { kind = 'n'; while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++; }
                else
                {
                    kind = 'p';
                    i++;
                    if (i < n && ("<>".Contains(c) && "=>".Contains(sql[i]) || c == '!' && sql[i] == '=' || c == '|' && sql[i] == '|')) i++;
                }
                tokens.Add(new Token { Text = sql.Substring(start, Math.Min(i, n) - start), Kind = kind });
            }
            return tokens;
        }

        /// <summary>Joins the tokens of one or more plain statements back into SQLite text.</summary>
        internal static string Translate(List<Token> tokens)
        {
            var output = new StringBuilder();
            var closers = new Stack<string>(); // the word before each open parenthesis
            var limits = new Stack<string>();
            string limit = null;
            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                string u = t.Upper, text = t.Text;
                Token next = i + 1 < tokens.Count ? tokens[i + 1] : null;
                Token prev = i > 0 ? tokens[i - 1] : null;
                if (t.Kind == 'w' && (u == "DBO" || u == "MASTER") && next?.Text == ".") { i++; if (u == "MASTER" && i + 1 < tokens.Count && tokens[i + 1].Upper == "DBO") i += 2; continue; }
                if (t.Kind == 'b' && text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase) && next?.Text == ".") { i++; continue; }
                if (u == "SELECT" && next != null && next.Upper == "SCOPE_IDENTITY" && output.Length > 0 && prev.Text != ";") output.Append(';');
                if (u == "SCOPE_IDENTITY" || u == "@@IDENTITY") { text = "last_insert_rowid()"; if (next?.Text == "(") i += 2; }
                else if (u == "LEN" && next?.Text == "(") text = "length";
                else if (u == "ISNULL" && next?.Text == "(") text = "ifnull";
                else if (u == "SPACE" && next?.Text == "(") { output.Append(" substr ( printf('%1000s', '') , 1 ,"); closers.Push(u); limits.Push(limit); limit = null; i++; continue; }
                else if (u == "GETDATE" && next?.Text == "(") { text = "datetime('now','localtime')"; i += 2; }
                else if (u == "TOP" && prev != null && (prev.Upper == "SELECT" || prev.Upper == "DISTINCT"))
                {
                    bool paren = next?.Text == "(";
                    limit = tokens[i + (paren ? 2 : 1)].Text;
                    i += paren ? 3 : 1;
                    continue;
                }
                else if (text == "+" && (IsStringy(prev, closers, true) || IsStringy(next, null, false))) text = "||";
                else if (text == ";" && closers.Count == 0 && limit != null) { output.Append(" limit ").Append(limit); limit = null; }

                if (text == "(") { closers.Push(prev?.Upper); limits.Push(limit); limit = null; }
                if (text == ")" && closers.Count > 0)
                {
                    if (limit != null) output.Append(" limit ").Append(limit);
                    limit = limits.Pop();
                    lastClosed = closers.Pop();
                }
                output.Append(' ').Append(text);
            }
            if (limit != null) output.Append(" limit ").Append(limit);
            return output.ToString();
        }

        [ThreadStatic] private static string lastClosed;

        private static bool IsStringy(Token t, Stack<string> closers, bool before)
        {
            if (t == null) return false;
            if (t.Kind == 's') return true;
            if (before) return t.Text == ")" && lastClosed != null && StringFunctions.Contains(lastClosed);
            return t.Kind == 'w' && StringFunctions.Contains(t.Upper);
        }

        /// <summary>BACKUP/RESTORE/CREATE/DROP DATABASE as file work on the catalog files.</summary>
        internal static bool RunAdmin(SqlConnection connection, string sql, IDictionary<string, object> values)
        {
            const string name = @"\[?(?<db>[^\]\s;]+)\]?";
            const string disk = @"(?<disk>@\w+|N?'[^']*')";
            Func<Match, string> diskOf = m => m.Groups["disk"].Value.StartsWith("@") ? Convert.ToString(values[m.Groups["disk"].Value]) : m.Groups["disk"].Value.TrimStart('N').Trim('\'');
            var drop = Regex.Match(sql, @"\bDROP\s+DATABASE\s+" + name, RegexOptions.IgnoreCase);
            if (drop.Success)
            {
                SqliteConnection.ClearAllPools();
                string file = connection.CatalogFile(drop.Groups["db"].Value);
                foreach (var suffix in new[] { "", "-wal", "-shm", "-journal" }) File.Delete(file + suffix);
                return true;
            }
            var create = Regex.Match(sql, @"^\s*CREATE\s+DATABASE\s+" + name, RegexOptions.IgnoreCase);
            if (create.Success)
            {
                SqlConnection.OpenFile(connection.CatalogFile(create.Groups["db"].Value), create.Groups["db"].Value).Dispose();
                return true;
            }
            var backup = Regex.Match(sql, @"^\s*BACKUP\s+DATABASE\s+" + name + @"\s+TO\s+DISK\s*=\s*" + disk, RegexOptions.IgnoreCase);
            if (backup.Success)
            {
                string target = diskOf(backup);
                File.Delete(target);
                using (var source = SqlConnection.OpenFile(connection.CatalogFile(backup.Groups["db"].Value), backup.Groups["db"].Value))
                using (var command = source.CreateCommand())
                {
                    command.CommandText = "VACUUM INTO @target";
                    command.Parameters.Add(new SqliteParameter("@target", target));
                    command.ExecuteNonQuery();
                }
                return true;
            }
            var restore = Regex.Match(sql, @"^\s*RESTORE\s+DATABASE\s+" + name + @"\s+FROM\s+DISK\s*=\s*" + disk, RegexOptions.IgnoreCase);
            if (restore.Success)
            {
                SqliteConnection.ClearAllPools();
                string file = connection.CatalogFile(restore.Groups["db"].Value);
                foreach (var suffix in new[] { "-wal", "-shm", "-journal" }) File.Delete(file + suffix);
                File.Copy(diskOf(restore), file, true);
                return true;
            }
            return false;
        }

        /// <summary>A batch (one statement, or several with DECLARE/SET/IF/WHILE), run statement by statement; local variables travel as parameters.</summary>
        internal sealed class Batch
        {
            private readonly SqlCommand owner;
            private readonly List<Token> tokens;
            private readonly IDictionary<string, object> values;
            private int pos;
            private string pending;

            public IDictionary<string, object> Values => values;

            public Batch(SqlCommand owner, List<Token> tokens, IDictionary<string, object> values)
            {
                this.owner = owner;
                this.tokens = tokens;
                this.values = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
            }

            /// <summary>Runs every statement but the last plain one, which is handed back for the caller to run.</summary>
            public string Run()
            {
                while (pos < tokens.Count) Statement(false);
                return pending;
            }

            private void Flush()
            {
                if (pending == null) return;
                // Rows of every statement but the last are thrown away here, where the real reader
                // returns one result set for each SELECT in the batch.
                using (var command = owner.Create(pending, values)) command.ExecuteNonQuery();
                pending = null;
            }

            private string Word => pos < tokens.Count ? tokens[pos].Upper : null;

            private void Statement(bool skip)
            {
                if (!skip && Word != ";") Flush();
                switch (Word)
                {
                    case ";": pos++; break;
                    case "BEGIN":
                        pos++;
                        while (pos < tokens.Count && Word != "END") Statement(skip);
                        pos++;
                        break;
                    case "IF":
                        {
                            pos++;
                            var condition = Read(false);
                            bool taken = !skip && Test(condition);
                            Statement(skip || !taken);
                            if (Word == "ELSE") { pos++; Statement(skip || taken); }
                            break;
                        }
                    case "WHILE":
                        {
                            pos++;
                            var condition = Read(false);
                            int body = pos;
                            // Loops stop after 100000 passes in this stub, and T-SQL sets no such
                            // cap.
                            for (int guard = 0; !skip && Test(condition) && guard < 100000; guard++) { pos = body; Statement(false); }
                            pos = body;
                            Statement(true);
                            break;
                        }
                    case "DECLARE":
                        pos++;
                        while (pos < tokens.Count && tokens[pos].Kind == 'v')
                        {
                            string name = tokens[pos++].Text;
                            values[name] = null;
                            while (pos < tokens.Count && Word != "=" && Word != "," && !IsStatementStart(pos)) pos++;
                            if (Word == "=") { pos++; var value = Read(false); if (!skip) values[name] = Eval(value); }
                            if (Word == ",") pos++;
                        }
                        break;
                    case "SET":
                        {
                            pos++;
                            string name = tokens[pos].Text;
                            bool assign = tokens[pos].Kind == 'v' && tokens[pos + 1].Text == "=";
                            pos += assign ? 2 : 0;
                            var value = Read(false);
                            if (!skip && assign) values[name] = Eval(value);
                            break;
                        }
                    // EXEC runs nothing in this stub, while SQL Server runs the procedure.
                    case "EXEC":
                    case "EXECUTE":
                        pos++;
                        Read(false);
                        break;
                    case "SELECT":
                        {
                            var statement = Read(true);
                            if (skip) break;
                            if (statement.Count > 2 && statement[1].Kind == 'v' && statement[2].Text == "=") Assign(statement);
                            else pending = Translate(statement);
                            break;
                        }
                    default:
                        {
                            var statement = Read(true);
                            if (!skip) pending = Translate(statement);
                            break;
                        }
                }
            }

            private bool IsStatementStart(int at) => tokens[at].Kind == 'w' && StatementStart.Contains(tokens[at].Upper);

            /// <summary>Reads an expression (or a whole statement) up to the next statement at the outer level.</summary>
            private List<Token> Read(bool statement)
            {
                var result = new List<Token>();
                int depth = 0, cases = 0;
                bool update = statement && Word == "UPDATE", insert = statement && Word == "INSERT";
                if (statement) result.Add(tokens[pos++]);
                for (; pos < tokens.Count; pos++)
                {
                    var t = tokens[pos];
                    if (t.Text == "(") depth++;
                    if (t.Text == ")") depth--;
                    if (t.Upper == "CASE") cases++;
                    if (depth == 0 && t.Upper == "VALUES") insert = false;
                    if (depth == 0 && cases == 0 && t.Text == ";") break;
                    if (depth == 0 && cases == 0 && IsStatementStart(pos))
                    {
                        string prev = result.Count > 0 ? result[result.Count - 1].Upper : null;
                        bool continues = (t.Upper == "SET" && update) || (t.Upper == "SELECT" && (insert || prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT"));
                        if (!continues) break;
                        update = insert = false;
                    }
                    if (t.Upper == "END" && cases > 0) cases--;
                    result.Add(t);
                }
                return result;
            }

            private object Eval(List<Token> expression)
            {
                var select = new List<Token> { new Token { Text = "select", Kind = 'w' } };
                select.AddRange(expression);
                using (var command = owner.Create(Translate(select), values))
                {
                    object value = command.ExecuteScalar();
                    return value is DBNull ? null : value;
                }
            }

            private bool Test(List<Token> condition)
            {
                var wrapped = new List<Token> { new Token { Text = "case", Kind = 'w' }, new Token { Text = "when", Kind = 'w' } };
                wrapped.AddRange(condition);
                wrapped.AddRange(Tokenize("then 1 else 0 end"));
                return Convert.ToInt32(Eval(wrapped)) == 1;
            }

            /// <summary>SELECT @a = x, @b = y FROM ...: runs the select and keeps the last row's values.</summary>
            private void Assign(List<Token> statement)
            {
                var names = new List<string>();
                var select = new List<Token> { statement[0] };
                for (int i = 1; i < statement.Count; i++)
                {
                    if (statement[i].Kind == 'v' && i + 1 < statement.Count && statement[i + 1].Text == "=" && (statement[i - 1].Text == "," || i == 1))
                    {
                        names.Add(statement[i].Text);
                        i++;
                        continue;
                    }
                    select.Add(statement[i]);
                }
                using (var command = owner.Create(Translate(select), values))
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        for (int i = 0; i < names.Count; i++) values[names[i]] = reader.IsDBNull(i) ? null : reader.GetValue(i);
            }
        }
    }
}
