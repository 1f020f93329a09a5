// Stand-in for System.Data.OleDb and the Jet OLE DB provider, which Mono and this machine lack.
// It is compiled into the BrideLor library, where its types take the place of Mono's
// (warning CS0436). Every table is a CSV text file with a header row: a folder DataSource holds one
// table per .csv or .txt file, named by its file name; a file DataSource is itself the one table.
// A command is a table name (CommandType.TableDirect) or "SELECT * | col, ... FROM table".
// All columns are read as strings.
namespace System.Data.OleDb
{
    using System.Collections.Generic;
    using System.Data.Common;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using Microsoft.VisualBasic.FileIO;

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message) : base(message) { }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public OleDbConnectionStringBuilder() { }
        public OleDbConnectionStringBuilder(string connectionString) { this.ConnectionString = connectionString; }
        public string Provider { get { return this.Get("Provider"); } set { this["Provider"] = value; } }
        public string DataSource { get { return this.Get("Data Source"); } set { this["Data Source"] = value; } }
        public bool PersistSecurityInfo
        {
            // Only the exact text True counts as on here; the framework's builder also accepts
            // true, yes and other casings as on.
            get { return this.Get("Persist Security Info") == bool.TrueString; }
            set { this["Persist Security Info"] = value.ToString(); }
        }
        private string Get(string key)
        {
            object value;
            return this.TryGetValue(key, out value) ? Convert.ToString(value) : "";
        }
    }

    public sealed class OleDbConnection : IDisposable
    {
        public OleDbConnection(string connectionString) { this.ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
        public ConnectionState State { get; private set; }
        internal string DataSource { get { return new OleDbConnectionStringBuilder(this.ConnectionString).DataSource; } }

        public void Open()
        {
            // Open on a connection that is already open just sets State again here, whereas the
            // framework's connection throws InvalidOperationException; Provider and every key but
            // Data Source go unread.
            if (!File.Exists(this.DataSource) && !Directory.Exists(this.DataSource))
                throw new OleDbException("Data source not found: '" + this.DataSource + "'.");
            this.State = ConnectionState.Open;
        }
        public void Close() { this.State = ConnectionState.Closed; }
        public void Dispose() { this.Close(); }

        /// <summary>Only the Tables rowset; restrictions are catalog, schema, name and type.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Tables)
                throw new ArgumentException("Only OleDbSchemaGuid.Tables is supported.");
            this.CheckOpen();
            DataTable result = new DataTable("Tables");
            // Only these four columns, with catalog and schema null and the file name, extension
            // included, as TABLE_NAME; the provider's Tables rowset also has TABLE_GUID,
            // DESCRIPTION, TABLE_PROPID, DATE_CREATED and DATE_MODIFIED.
            foreach (string name in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                result.Columns.Add(name);
            IEnumerable<string> files = File.Exists(this.DataSource)
                ? new[] { this.DataSource }
                : (IEnumerable<string>)Directory.GetFiles(this.DataSource).Where(f => IsTableFile(f)).OrderBy(f => f);
            foreach (string file in files)
            {
                object[] row = { null, null, Path.GetFileName(file), "TABLE" };
                if (Enumerable.Range(0, 4).All(i => restrictions == null || i >= restrictions.Length
                    || restrictions[i] == null || string.Equals(Convert.ToString(restrictions[i]), Convert.ToString(row[i]), StringComparison.OrdinalIgnoreCase)))
                    result.Rows.Add(row);
            }
            return result;
        }
        private static bool IsTableFile(string file)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            return ext == ".csv" || ext == ".txt";
        }
        internal void CheckOpen()
        {
            if (this.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
        }
        /// <summary>The file that holds a table; a file DataSource holds only itself.</summary>
        internal string TableFile(string table)
        {
            table = table.Trim().TrimStart('[').TrimEnd(']');
            string file = File.Exists(this.DataSource)
                ? (string.Equals(Path.GetFileName(this.DataSource), table, StringComparison.OrdinalIgnoreCase) ? this.DataSource : null)
                : Path.Combine(this.DataSource, table);
            if (file == null || !File.Exists(file))
                throw new OleDbException("Table not found: '" + table + "'.");
            return file;
        }
    }

    public sealed class OleDbCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.CommandText = commandText;
            this.Connection = connection;
            this.CommandType = CommandType.Text;
        }
        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public CommandType CommandType { get; set; }
    }

    /// <summary>
    /// Attaching it lets the adapter write changes back; this stand-in's adapter writes the CSV file
    /// itself, so the builder only has to exist.
    /// </summary>
    public sealed class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { }
    }

    /// <summary>
    /// Fill reads the command's table into a DataTable and remembers which file record each row
    /// came from; Update writes changed, added and deleted rows back to that file.
    /// </summary>
    public sealed class OleDbDataAdapter
    {
        private string file;
        private List<string> header;
        private List<string[]> records;
        private readonly Dictionary<DataRow, string[]> source = new Dictionary<DataRow, string[]>();

        public OleDbDataAdapter(OleDbCommand selectCommand) { this.SelectCommand = selectCommand; }
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            OleDbConnection conn = this.SelectCommand.Connection;
            bool wasClosed = conn.State != ConnectionState.Open;
            if (wasClosed) conn.Open();
            try
            {
                string table = this.SelectCommand.CommandText;
                string columns = "*";
                if (this.SelectCommand.CommandType != CommandType.TableDirect)
                {
                    // Only a plain SELECT of columns from one table matches, so WHERE, ORDER BY or
                    // JOIN make the match fail and throw a syntax error here, where the provider
                    // would run them.
                    Match m = Regex.Match(table, @"^\s*SELECT\s+(?<cols>.+?)\s+FROM\s+(?<table>\[[^\]]+\]|\S+)\s*;?\s*$",
                                          RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (!m.Success)
                        throw new OleDbException("Syntax error in query: '" + table + "'.");
                    table = m.Groups["table"].Value;
                    columns = m.Groups["cols"].Value.Trim();
                }
                this.file = conn.TableFile(table);
                this.Read();
                List<int> picked = columns == "*"
                    ? Enumerable.Range(0, this.header.Count).ToList()
                    : columns.Split(',').Select(c => this.ColumnIndex(c.Trim().TrimStart('[').TrimEnd(']'))).ToList();
                foreach (int i in picked)
                    if (!dataTable.Columns.Contains(this.header[i]))
                        dataTable.Columns.Add(this.header[i], typeof(string));
                this.source.Clear();
                foreach (string[] record in this.records)
                {
                    DataRow row = dataTable.NewRow();
                    foreach (int i in picked)
                        row[this.header[i]] = i < record.Length ? record[i] : "";
                    dataTable.Rows.Add(row);
                    this.source[row] = record;
                }
                dataTable.AcceptChanges();
                return this.records.Count;
            }
            finally
            {
                if (wasClosed) conn.Close();
            }
        }

        public int Update(DataTable dataTable)
        {
            if (this.file == null)
                throw new InvalidOperationException("Update needs a table read by Fill.");
            int count = 0;
            foreach (DataRow row in dataTable.Rows)
            {
                string[] record;
                switch (row.RowState)
                {
                    case DataRowState.Added:
                        record = Enumerable.Repeat("", this.header.Count).ToArray();
                        this.records.Add(record);
                        this.source[row] = record;
                        break;
                    case DataRowState.Modified:
                        record = this.source[row];
                        break;
                    case DataRowState.Deleted:
                        this.records.Remove(this.source[row]);
                        count++;
                        continue;
                    default:
                        continue;
                }
                foreach (DataColumn column in dataTable.Columns)
                    record[this.ColumnIndex(column.ColumnName)] = Convert.ToString(row[column]);
                count++;
            }
            this.Write();
            dataTable.AcceptChanges();
            return count;
        }

        private int ColumnIndex(string name)
        {
            int i = this.header.FindIndex(h => string.Equals(h, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0)
                throw new OleDbException("No column '" + name + "' in " + Path.GetFileName(this.file) + ".");
            return i;
        }

        private void Read()
        {
            using (TextFieldParser parser = new TextFieldParser(this.file, Encoding.UTF8))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;
                this.header = (parser.ReadFields() ?? new string[0]).ToList();
                this.records = new List<string[]>();
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    if (fields != null)
                    {
                        Array.Resize(ref fields, Math.Max(fields.Length, this.header.Count));
                        this.records.Add(fields.Select(f => f ?? "").ToArray());
                    }
                }
            }
        }

        private void Write()
        {
            StringBuilder text = new StringBuilder();
            foreach (IEnumerable<string> line in new[] { this.header.AsEnumerable() }.Concat(this.records))
                text.AppendLine(string.Join(",", line.Select(Quote)));
            File.WriteAllText(this.file, text.ToString());
        }

        private static string Quote(string field)
        {
            return field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 && field.Trim() == field
                ? field
                : "\"" + field.Replace("\"", "\"\"") + "\"";
        }
    }
}
