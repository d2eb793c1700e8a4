// Stand-in for the Access database engine reached through OLE DB, which this machine lacks
// (Mono's own System.Data.OleDb throws NotImplementedException, even from its finalizer). The
// sources are compiled into the program, so every OleDb* name in its code reaches these types.
// Provider=Microsoft.ACE.OLEDB.12.0: the Data Source file is opened with Mono.Data.Sqlite and the
// Access SQL the program writes is turned into SQLite's: & joins text, [table.column] names a
// column, ? takes the parameters in order, a date written as text is stored as that date, whole
// numbers come back as Int32 (Access's Long Integer) and DATETIME columns as DateTime; as in
// Access, = null and <> null are never true. Provider=Microsoft.Jet.OleDb.4.0 with Extended Properties "Text": the Data
// Source is a folder, and SELECT * FROM [file.csv] reads that file, its first line naming the
// columns.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbException : Exception
    {
        public OleDbException(string message, Exception inner = null) : base(message, inner) { }
    }

    internal class OleDbConnection : IDisposable
    {
        internal SqliteConnection sqlite;
        internal string textFolder;

        public OleDbConnection() { ConnectionString = string.Empty; }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite != null || textFolder != null ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string provider = builder.ContainsKey("Provider") ? builder["Provider"].ToString() : string.Empty;
            string source = builder.ContainsKey("Data Source") ? builder["Data Source"].ToString().Trim() : string.Empty;
            string extended = builder.ContainsKey("Extended Properties") ? builder["Extended Properties"].ToString() : string.Empty;
            // \\folder\CP\cheque.accdb names the file /folder/CP/cheque.accdb here.
            string path = Regex.Replace(source.Replace('\\', '/'), "^/+", "/");
            if (provider.IndexOf("Jet", StringComparison.OrdinalIgnoreCase) >= 0 && extended.StartsWith("Text", StringComparison.OrdinalIgnoreCase))
            {
                if (!Directory.Exists(path))
                    throw new OleDbException("'" + source + "' is not a valid path.");
                textFolder = path;
                return;
            }
            if (provider.IndexOf("ACE.OLEDB", StringComparison.OrdinalIgnoreCase) < 0)
                throw new OleDbException("The '" + provider + "' provider is not registered on the local machine.");
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + source + "'.");
            try
            {
                SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True;Default Timeout=30");
                connection.Open();
                using (SqliteCommand pragma = new SqliteCommand("PRAGMA busy_timeout = 30000", connection))
                    pragma.ExecuteNonQuery();
                sqlite = connection;
            }
            catch (Exception ex)
            {
                throw new OleDbException("Unrecognized database format '" + source + "'.", ex);
            }
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Close();
                sqlite.Dispose();
            }
            sqlite = null;
            textFolder = null;
        }

        /// <summary>Closes the connection; unlike ADO.NET's, it may be opened again after.</summary>
        public void Dispose()
        {
            Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            if (sqlite == null)
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            return new OleDbTransaction(sqlite.BeginTransaction());
        }
    }

    internal class OleDbTransaction
    {
        private readonly SqliteTransaction transaction;

        internal OleDbTransaction(SqliteTransaction transaction) { this.transaction = transaction; }

        public void Commit() { transaction.Commit(); }

        public void Rollback() { transaction.Rollback(); }
    }

    internal class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    internal class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            Add(parameter);
            return parameter;
        }
    }

    internal class OleDbCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            // The Transaction property is never passed on, and the command runs on the SQLite
            // connection whatever it holds. ADO.NET's OleDbCommand throws when the connection has
            // a pending transaction that is not set on the command.
            using (SqliteCommand command = CreateSqliteCommand())
                return command.ExecuteNonQuery();
        }

        internal SqliteCommand CreateSqliteCommand()
        {
            if (Connection == null || Connection.sqlite == null)
                throw new InvalidOperationException("The command requires an open and available Connection.");
            SqliteCommand command = new SqliteCommand(AccessSql.Translate(CommandText, Parameters.Count), Connection.sqlite);
            for (int i = 0; i < Parameters.Count; i++)
                command.Parameters.AddWithValue("@p" + i, AccessSql.ToSqliteValue(Parameters[i].Value));
            return command;
        }
    }

    internal class OleDbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
            : this(new OleDbCommand(selectCommandText, connection)) { }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        /// <summary>Opens a closed connection for the query and closes it again, as ADO.NET does.</summary>
        public int Fill(DataSet dataSet, string srcTable)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool opened = false;
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
                opened = true;
            }
            try
            {
                DataTable table = connection.textFolder != null ? ReadText(connection.textFolder) : ReadSqlite();
                table.TableName = srcTable;
                // A table with the same name is dropped and replaced. ADO.NET's Fill merges the
                // new rows into it, appending them or updating them by primary key.
                if (dataSet.Tables.Contains(srcTable))
                    dataSet.Tables.Remove(srcTable);
                dataSet.Tables.Add(table);
                return table.Rows.Count;
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }

        private DataTable ReadSqlite()
        {
            DataTable table = new DataTable();
            using (SqliteCommand command = SelectCommand.CreateSqliteCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                        values[i] = AccessSql.ToAccessValue(reader.GetValue(i));
                    rows.Add(values);
                }
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    // A repeated name gets another 1 each time (id, id1, id11), while ADO.NET's
                    // adapter numbers duplicates id, id1, id2.
                    while (table.Columns.Contains(name))
                        name += "1";
                    // The column type comes from the values actually read, not from the provider's
                    // schema as in ADO.NET. A column with no non-null value falls back to the
                    // declared type, with Int64 becoming Int32.
                    table.Columns.Add(name, AccessSql.ColumnType(rows, i, reader.GetFieldType(i)));
                }
                foreach (object[] values in rows)
                    table.Rows.Add(values);
            }
            return table;
        }

        private DataTable ReadText(string folder)
        {
            // Only the bracketed file name after FROM is used. Column lists and WHERE clauses are
            // ignored, so every column and row of the file comes back, unlike with the Jet text
            // driver.
            Match match = Regex.Match(SelectCommand.CommandText, @"FROM\s+\[([^\]]+)\]", RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new OleDbException("Syntax error in FROM clause.");
            string path = Path.Combine(folder, match.Groups[1].Value);
            if (!File.Exists(path))
                throw new OleDbException("The Microsoft Jet database engine could not find the object '" + match.Groups[1].Value + "'.");
            DataTable table = new DataTable();
            string[] lines = File.ReadAllLines(path);
            if (lines.Length == 0)
                return table;
            // Every column is typed string and an empty field becomes DBNull. The Jet text driver
            // guesses numeric and date types from the rows it scans.
            foreach (string column in AccessSql.SplitCsv(lines[0]))
                table.Columns.Add(column.Trim(), typeof(string));
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim() == string.Empty)
                    continue;
                List<string> fields = AccessSql.SplitCsv(lines[i]);
                DataRow row = table.NewRow();
                for (int c = 0; c < table.Columns.Count; c++)
                    row[c] = c < fields.Count && fields[c] != string.Empty ? (object)fields[c] : DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }

    /// <summary>The Access SQL, values and text files the stand-in understands.</summary>
    internal static class AccessSql
    {
        private static readonly Regex DateText = new Regex(@"^\d{1,2}[/.-]\d{1,2}[/.-]\d{4}( \d{1,2}:\d{2}(:\d{2})?( ?[AaPp][Mm])?)?$");

        public static string Translate(string sql, int parameterCount)
        {
            StringBuilder result = new StringBuilder();
            StringBuilder outside = new StringBuilder();
            int parameter = 0;
            int i = 0;
            while (i < sql.Length)
            {
                if (sql[i] != '\'')
                {
                    if (sql[i] == '?' && parameter < parameterCount)
                        outside.Append("@p" + parameter++);
                    else
                        outside.Append(sql[i]);
                    i++;
                    continue;
                }
                result.Append(TranslateOutside(outside.ToString()));
                outside.Clear();
                int end = i + 1;
                StringBuilder literal = new StringBuilder();
                while (end < sql.Length)
                {
                    if (sql[end] == '\'' && end + 1 < sql.Length && sql[end + 1] == '\'')
                    {
                        literal.Append('\'');
                        end += 2;
                        continue;
                    }
                    if (sql[end] == '\'')
                        break;
                    literal.Append(sql[end]);
                    end++;
                }
                result.Append('\'').Append(TranslateLiteral(literal.ToString()).Replace("'", "''")).Append('\'');
                i = end + 1;
            }
            result.Append(TranslateOutside(outside.ToString()));
            return result.ToString();
        }

        private static string TranslateOutside(string part)
        {
            part = part.Replace("&", "||");
            return Regex.Replace(part, @"\[(\w+)\.(\w+)\]", "$1.$2");
        }

        /// <summary>A date written as text in the machine's format is stored as that date.</summary>
        private static string TranslateLiteral(string literal)
        {
            DateTime date;
            if (DateText.IsMatch(literal) && DateTime.TryParse(literal, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return literal;
        }

        public static object ToSqliteValue(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is bool)
                return (bool)value ? 1 : 0;
            return value ?? DBNull.Value;
        }

        /// <summary>Whole numbers come back as Access's Long Integer (Int32).</summary>
        public static object ToAccessValue(object value)
        {
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            return value;
        }

        public static Type ColumnType(List<object[]> rows, int column, Type declared)
        {
            Type found = null;
            foreach (object[] row in rows)
            {
                object value = row[column];
                if (value == null || value is DBNull)
                    continue;
                Type type = value.GetType();
                if (found == null || found == type)
                    found = type;
                else if ((found == typeof(int) || found == typeof(double)) && (type == typeof(int) || type == typeof(double)))
                    found = typeof(double);
                else
                    return typeof(object);
            }
            if (found != null)
                return found;
            return declared == typeof(long) ? typeof(int) : declared ?? typeof(string);
        }

        public static List<string> SplitCsv(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                }
                else if (c == '"') quoted = true;
                else if (c == ',') { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }
}
