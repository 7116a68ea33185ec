// Stand-in for the OLE DB data provider (System.Data.OleDb), which Mono leaves unimplemented and
// for which no provider exists on this platform. Compiled into the web parts that use it, these
// classes take the provider's names with the members the parts call, and hand the work to SQLite
// through Mono.Data.Sqlite: the connection string is SQLite's, and the SQL runs as written, its ?
// placeholders bound in the order the parameters were added.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : DbConnection
    {
        internal readonly SqliteConnection Sqlite;

        /// <summary>
        /// The string reaches SqliteConnection unchanged, so it must be in SQLite's form, while the
        /// real OleDbConnection needs a Provider keyword.
        /// </summary>
        public OleDbConnection(string connectionString) { Sqlite = new SqliteConnection(connectionString); }

        public override string ConnectionString { get => Sqlite.ConnectionString; set => Sqlite.ConnectionString = value; }
        public override string Database => Sqlite.Database;
        public override string DataSource => Sqlite.DataSource;
        public override string ServerVersion => Sqlite.ServerVersion;
        public override ConnectionState State => Sqlite.State;
        public override void Open() => Sqlite.Open();
        public override void Close() => Sqlite.Close();
        public override void ChangeDatabase(string databaseName) => Sqlite.ChangeDatabase(databaseName);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Sqlite.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new OleDbCommand(null, this);
    }

    public class OleDbCommand : DbCommand
    {
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        /// <summary>
        /// Starts at 0 and is never passed on to SQLite, whereas the real command defaults to 30
        /// seconds and enforces it.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => parameters;
        public new OleDbParameterCollection Parameters => parameters;
        protected override DbParameter CreateDbParameter() => new OleDbParameter();
        /// <summary>
        /// Both methods do nothing here; the real Cancel tries to stop a running command, and the
        /// real Prepare compiles the command on the data source.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }

        // Parameters without a name bind to SQLite's ? placeholders by position.
        SqliteCommand ToSqlite()
        {
            var command = new SqliteCommand(CommandText, ((OleDbConnection)Connection).Sqlite);
            // Only Value is carried over, and DbType, Size and Direction are dropped, where the
            // real provider binds them; output parameters therefore never receive a value.
            foreach (DbParameter p in parameters) command.Parameters.Add(new SqliteParameter { Value = p.Value });
            return command;
        }

        public override int ExecuteNonQuery() { using (var command = ToSqlite()) return command.ExecuteNonQuery(); }
        public override object ExecuteScalar() { using (var command = ToSqlite()) return command.ExecuteScalar(); }
        // The command is disposed when its reader closes, so Close on the connection releases the file.
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { using (var command = ToSqlite()) return command.ExecuteReader(behavior); }
    }

    public class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> items = new List<DbParameter>();

        public OleDbParameter Add(OleDbParameter parameter) { items.Add(parameter); return parameter; }
        public OleDbParameter AddWithValue(string name, object value) => Add(new OleDbParameter(name, value));
        public override int Add(object value) { items.Add((DbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains((DbParameter)value);
        public override bool Contains(string name) => IndexOf(name) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override int Count => items.Count;
        public override object SyncRoot => items;
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string name) => items[IndexOf(name)];
        public override int IndexOf(object value) => items.IndexOf((DbParameter)value);
        public override int IndexOf(string name) => items.FindIndex(p => p.ParameterName == name);
        public override void Insert(int index, object value) => items.Insert(index, (DbParameter)value);
        public override void Remove(object value) => items.Remove((DbParameter)value);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string name) => items.RemoveAt(IndexOf(name));
        protected override void SetParameter(int index, DbParameter value) => items[index] = value;
        protected override void SetParameter(string name, DbParameter value) => items[IndexOf(name)] = value;
    }

    public class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        // The command builder listens here to supply the commands that save the changed rows.
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;
        protected override void OnRowUpdating(RowUpdatingEventArgs value) => RowUpdating?.Invoke(this, value);
    }

    // Builds the UPDATE, INSERT and DELETE commands from the adapter's SELECT, with ? placeholders.
    public class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { DataAdapter = adapter; }

        /// <summary>
        /// Left empty, so no provider type, precision or scale is set on the generated parameters,
        /// unlike the real builder.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) => "p" + parameterOrdinal;
        protected override string GetParameterName(string parameterName) => parameterName;
        protected override string GetParameterPlaceholder(int parameterOrdinal) => "?";

        // Called with the adapter being attached, and again with it when it is detached.
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == DataAdapter) ((OleDbDataAdapter)adapter).RowUpdating -= Supply;
            else ((OleDbDataAdapter)adapter).RowUpdating += Supply;
        }

        void Supply(object sender, RowUpdatingEventArgs e) => RowUpdatingHandler(e);
    }
}
