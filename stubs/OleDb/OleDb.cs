// Stand-in for System.Data.OleDb with the provider Microsoft.Jet.OLEDB.4.0 (the Access database
// LZL.mdb), which Mono does not implement. Only the members the programs call. The work goes to
// SQLite through Mono.Data.Sqlite: "Data Source=<folder>\LZL.mdb" opens that file as an SQLite
// database, and the Jet SQL the code sends is rewritten for SQLite (class Jet below).
using System.Data.Common;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        string connectionString;
        internal readonly SqliteConnection Inner = new SqliteConnection();

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var jet = new DbConnectionStringBuilder { ConnectionString = value };
                // Like Jet, a database file that is not there is an error, not a new empty file.
                var lite = new DbConnectionStringBuilder();
                // Only Data Source is carried over, with its backslashes turned into slashes;
                // Provider and any other Jet keys in the string have no effect here.
                lite["Data Source"] = jet["Data Source"].ToString().Replace('\\', '/');
                lite["FailIfMissing"] = "True";
                Inner.ConnectionString = lite.ConnectionString;
            }
        }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Jet.Run(() => { Inner.Open(); return 0; }); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class OleDbCommand : DbCommand
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        /// <summary>
        /// Stored but never passed to SQLite, unlike OleDbCommand, whose timeout defaults to 30
        /// seconds and applies to each execution.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public new OleDbConnection Connection { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        /// <summary>
        /// Cancel and Prepare do nothing here; the real OleDbCommand asks the provider to stop or
        /// to prepare the command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        /// <summary>
        /// Gives a SqliteParameter, where the real command gives an OleDbParameter.
        /// </summary>
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }

        public override int ExecuteNonQuery() { using (var c = ToSqlite()) return Jet.Run(() => c.ExecuteNonQuery()); }
        public override object ExecuteScalar() { using (var c = ToSqlite()) return Jet.Run(() => c.ExecuteScalar()); }
        public new OleDbDataReader ExecuteReader() { return (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var c = ToSqlite();
            return new OleDbDataReader(Jet.Run(() => c.ExecuteReader(behavior)), c);
        }

        // The ? marks become @p0, @p1, ... and take the parameters in the order they were added.
        SqliteCommand ToSqlite()
        {
            var c = new SqliteCommand(Jet.ToSqlite(CommandText), Connection.Inner);
            for (int i = 0; i < parameters.Count; i++)
                c.Parameters.Add(new SqliteParameter("@p" + i, Jet.ToSqliteValue(parameters[i].Value)));
            return c;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> list = new List<DbParameter>();

        public DbParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqliteParameter(parameterName, value);
            list.Add(p);
            return p;
        }
        public override int Count { get { return list.Count; } }
        public override object SyncRoot { get { return list; } }
        public override int Add(object value) { list.Add((DbParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string parameterName) { return list[IndexOf(parameterName)]; }
        public override int IndexOf(object value) { return list.IndexOf((DbParameter)value); }
        public override int IndexOf(string parameterName) { return list.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { list.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { list.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { list.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { list[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { list[IndexOf(parameterName)] = value; }
    }

    // Columns declared DATETIME come back as DateTime (Mono.Data.Sqlite reads the declared type).
    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SqliteDataReader r;
        readonly SqliteCommand command;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command) { r = reader; this.command = command; }

        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override object this[int ordinal] { get { return r[ordinal]; } }
        public override object this[string name] { get { return r[name]; } }
        public override bool GetBoolean(int ordinal) { return r.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return r.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return r.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return r.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return r.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return r.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return r.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return r.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return r.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return r.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return r.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return r.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return r.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return r.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return r.GetName(ordinal); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override string GetString(int ordinal) { return r.GetString(ordinal); }
        public override object GetValue(int ordinal) { return r.GetValue(ordinal); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return r.IsDBNull(ordinal); }
        public override bool NextResult() { return r.NextResult(); }
        public override bool Read() { return Jet.Run(() => r.Read()); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override void Close() { r.Close(); command.Dispose(); }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }
        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
    }

    // The commands are made by DbCommandBuilder from the select's key columns, with ? marks.
    public sealed class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { DataAdapter = adapter; }

        public new OleDbCommand GetUpdateCommand() { return (OleDbCommand)base.GetUpdateCommand(); }
        public new OleDbCommand GetInsertCommand() { return (OleDbCommand)base.GetInsertCommand(); }
        public new OleDbCommand GetDeleteCommand() { return (OleDbCommand)base.GetDeleteCommand(); }
        /// <summary>
        /// Left empty, so parameters get no type, precision or scale from the schema, as the real
        /// builder sets them.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "?"; }
        /// <summary>
        /// Left empty, so the builder does not hook the adapter's RowUpdating event; the real
        /// builder does, which lets DbDataAdapter.Update use its commands without them being
        /// assigned to the adapter.
        /// </summary>
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter) { }
    }

    public sealed class OleDbException : DbException
    {
        /// <summary>
        /// Carries only a message and an HResult; the real OleDbException also lists the provider's
        /// errors in its Errors collection.
        /// </summary>
        internal OleDbException(string message, int errorCode, Exception inner) : base(message, inner) { HResult = errorCode; }
    }

    // Jet SQL to SQLite: "DELETE * FROM" loses the *, ? marks are numbered, #date# literals and
    // date text ('dd.MM.yyyy', 'yyyy/M/d') become 'yyyy-MM-dd HH:mm:ss', which sorts and compares
    // as dates. [name] quoting, the RIGHT/LEFT JOINs (SQLite 3.39 or later), MAX(...) AS, LIKE and
    // ALTER TABLE ... ADD COLUMN are SQLite as they stand.
    static class Jet
    {
        const string Canonical = "yyyy-MM-dd HH:mm:ss";
        static readonly string[] DateForms = { "yyyy/M/d", "d.M.yyyy", "M/d/yyyy", "yyyy/M/d H:mm:ss", "d.M.yyyy H:mm:ss", "M/d/yyyy H:mm:ss" };
        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|#[^#]*#|\?");

        internal static string ToSqlite(string sql)
        {
            int n = 0;
            sql = Regex.Replace(sql, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            return Token.Replace(sql, m =>
            {
                string t = m.Value;
                if (t == "?") return "@p" + n++;
                DateTime d;
                // Any quoted text in one of these forms is rewritten, so a text value such as
                // '1.2.2020' is stored as a date string, where Jet would keep it as written.
                if (DateTime.TryParseExact(t.Substring(1, t.Length - 2), DateForms, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    return "'" + d.ToString(Canonical, CultureInfo.InvariantCulture) + "'";
                return t;
            });
        }

        internal static object ToSqliteValue(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString(Canonical, CultureInfo.InvariantCulture);
            return value ?? DBNull.Value;
        }

        // Jet's code for a column that is already there is DB_E_ERRORSOCCURRED; the rest is E_FAIL.
        internal static T Run<T>(Func<T> work)
        {
            try { return work(); }
            catch (SqliteException e)
            {
                int code = e.Message.Contains("duplicate column name") ? -2147217887 : -2147467259;
                throw new OleDbException(e.Message, code, e);
            }
        }
    }
}
