// Stand-in for the Microsoft Jet OLE DB provider (System.Data.OleDb), which does not run here.
// It is compiled as source into each project that talks to the database and hands every call
// on to SQLite through Mono.Data.Sqlite, translating the Access SQL that the program writes
// (#MM/dd/yyyy# dates, double-quoted strings, True/False, AUTOINCREMENT, SELECT @@IDENTITY)
// and returning Access's value types. Only the members that the program calls are here.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            // Access's form: "Provider=...;Data Source=<file>", Data Source last.
            int ix = connectionString.IndexOf("Data Source=", StringComparison.OrdinalIgnoreCase);
            // Takes all text after Data Source= as the file path and drops what comes before it,
            // where the real OleDbConnection parses each key=value pair, so a key placed after
            // Data Source would become part of the path here.
            string file = ix < 0 ? connectionString : connectionString.Substring(ix + 12).Trim();
            Inner = new SqliteConnection(string.Format("Data Source={0};Version=3", file));
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string name, object value)
        {
            var parameter = new OleDbParameter(name, value);
            Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand
    {
        /// <summary>
        /// The real OleDbCommand has no such member: dates are written to SQLite as text in this
        /// form and read back as DateTime only where the column is declared DATETIME.
        /// </summary>
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public OleDbCommand(string commandText) : this(commandText, null) { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (var command = CreateInner())
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            var table = new DataTable();
            Fill(table, 0, int.MaxValue, false);
            return table.Rows.Count == 0 || table.Columns.Count == 0 ? null : table.Rows[0][0];
        }

        /// <summary>
        /// Reads the result into the table with Access's value types; schemaOnly reads no rows.
        /// </summary>
        internal int Fill(DataTable table, int startRecord, int maxRecords, bool schemaOnly)
        {
            using (var command = CreateInner())
            using (var reader = command.ExecuteReader())
            {
                var types = new Type[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    types[i] = AccessType(reader.GetDataTypeName(i));
                    string name = reader.GetName(i);
                    if (!table.Columns.Contains(name))
                    {
                        table.Columns.Add(name, types[i] ?? typeof(object));
                    }
                }
                if (schemaOnly)
                {
                    return 0;
                }
                int count = 0, skipped = 0;
                var values = new List<object[]>();
                // With maxRecords 0 no rows are read here, whereas the real DbDataAdapter.Fill
                // reads every row after startRecord when maxRecords is 0.
                while (count < maxRecords && reader.Read())
                {
                    if (skipped++ < startRecord)
                    {
                        continue;
                    }
                    var row = new object[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[i] = ToAccessValue(reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i), types[i]);
                        if (types[i] == null && row[i] != DBNull.Value)
                        {
                            // An expression column takes the type of its first value.
                            types[i] = row[i].GetType();
                        }
                    }
                    values.Add(row);
                    count++;
                }
                for (int i = 0; i < types.Length; i++)
                {
                    DataColumn column = table.Columns[reader.GetName(i)];
                    if (column.DataType == typeof(object) && types[i] != null && table.Rows.Count == 0)
                    {
                        column.DataType = types[i];
                    }
                }
                table.BeginLoadData();
                foreach (object[] row in values)
                {
                    table.LoadDataRow(row, true);
                }
                table.EndLoadData();
                return count;
            }
        }

        private SqliteCommand CreateInner()
        {
            // A command with no Connection fails here with NullReferenceException, where the real
            // OleDbCommand throws InvalidOperationException.
            var command = new SqliteCommand(Translate(CommandText), Connection.Inner);
            foreach (OleDbParameter parameter in Parameters)
            {
                command.Parameters.Add(new SqliteParameter { Value = ToSqliteValue(parameter.Value) });
            }
            return command;
        }

        private static object ToSqliteValue(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            if (value is decimal)
            {
                return (double)(decimal)value;
            }
            return value;
        }

        private static Type AccessType(string declaredType)
        {
            string type = (declaredType ?? string.Empty).ToUpperInvariant();
            if (type == "INTEGER" || type == "AUTOINCREMENT" || type == "INT")
            {
                return typeof(int);
            }
            if (type == "NUMBER")
            {
                return typeof(double);
            }
            if (type == "YESNO")
            {
                return typeof(bool);
            }
            if (type == "CURRENCY")
            {
                return typeof(decimal);
            }
            if (type == "DATETIME")
            {
                return typeof(DateTime);
            }
            if (type.StartsWith("TEXT"))
            {
                return typeof(string);
            }
            return null;
        }

        private static object ToAccessValue(object value, Type type)
        {
            if (value == DBNull.Value)
            {
                return value;
            }
            if (type == null)
            {
                // Jet has no 64-bit integers: expression results such as COUNT(*) come as Int32.
                if (value is long && (long)value <= int.MaxValue && (long)value >= int.MinValue)
                {
                    return (int)(long)value;
                }
                return value;
            }
            if (type == typeof(DateTime) && value is string)
            {
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            }
            if (type == typeof(bool) && value is string)
            {
                return bool.Parse((string)value);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rewrites Access SQL into SQLite's dialect, leaving single-quoted text as it is.
        /// </summary>
        internal static string Translate(string sql)
        {
            var result = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = sql.IndexOf('\'', i + 1);
                    while (end > 0 && end + 1 < sql.Length && sql[end + 1] == '\'')
                    {
                        end = sql.IndexOf('\'', end + 2);
                    }
                    end = end < 0 ? sql.Length - 1 : end;
                    result.Append(sql, i, end - i + 1);
                    i = end + 1;
                }
                else if (c == '"')
                {
                    var text = new StringBuilder();
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == '"' && i + 1 < sql.Length && sql[i + 1] == '"')
                        {
                            text.Append('"');
                            i += 2;
                        }
                        else if (sql[i] == '"')
                        {
                            i++;
                            break;
                        }
                        else
                        {
                            text.Append(sql[i++]);
                        }
                    }
                    result.Append('\'').Append(text.ToString().Replace("'", "''")).Append('\'');
                }
                else if (c == '#')
                {
                    int end = sql.IndexOf('#', i + 1);
                    DateTime date = DateTime.Parse(sql.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture);
                    result.Append('\'').Append(date.ToString(DateFormat, CultureInfo.InvariantCulture)).Append('\'');
                    i = end + 1;
                }
                else if (char.IsLetter(c) || c == '_' || c == '@')
                {
                    int start = i;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@'))
                    {
                        i++;
                    }
                    string word = sql.Substring(start, i - start);
                    switch (word.ToUpperInvariant())
                    {
                        case "TRUE": result.Append('1'); break;
                        case "FALSE": result.Append('0'); break;
                        case "AUTOINCREMENT": result.Append("INTEGER"); break;
                        case "@@IDENTITY": result.Append("last_insert_rowid()"); break;
                        default: result.Append(word); break;
                    }
                }
                else
                {
                    result.Append(c);
                    i++;
                }
            }
            return result.ToString();
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(int startRecord, int maxRecords, params DataTable[] dataTables)
        {
            // Only the first table is filled and any others passed are ignored, unlike the real
            // adapter, which fills one table per result set.
            return SelectCommand.Fill(dataTables[0], startRecord, maxRecords, false);
        }

        public DataTable FillSchema(DataTable dataTable, SchemaType schemaType)
        {
            // schemaType is ignored, and only column names and types are added, without the
            // primary key or other key information that the real FillSchema sets.
            SelectCommand.Fill(dataTable, 0, 0, true);
            return dataTable;
        }
    }
}
