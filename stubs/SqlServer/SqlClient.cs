// Stand-in for System.Data.SqlClient (SQL Server can't be had here). The types keep SQL Server's
// names and hand every command to MariaDB through MySql.Data: the connection string's SQL Server
// keys are mapped and each session runs with sql_mode MSSQL, so [bracketed] names work.
// The types are internal and this file is compiled into each project that uses them.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using MySql.Data.MySqlClient;

namespace System.Data.SqlClient
{
    internal sealed class SqlConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();
        private string _connectionString = "";

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? ""; Inner.ConnectionString = Map(_connectionString); }
        }

        // SQL Server keys to MySql.Data's: "Data Source=HOST\INSTANCE" names the host only.
        private static string Map(string connectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var target = new MySqlConnectionStringBuilder { AllowUserVariables = true, SslMode = MySqlSslMode.None, CharacterSet = "utf8mb4", AllowPublicKeyRetrieval = true };
            foreach (string key in source.Keys)
            {
                string value = Convert.ToString(source[key]);
                // Any key outside these cases is dropped here, so Integrated Security, Encrypt and
                // the rest have no effect; real SqlClient acts on them and throws
                // ArgumentException for a keyword it does not know.
                switch (key.Replace(" ", "").ToLowerInvariant())
                {
                    case "datasource": case "server": case "address": case "addr":
                        // A port after the comma is dropped too, so "tcp:db,1533" reaches host db
                        // on MySql.Data's default port, where real SqlClient would use 1533.
                        target.Server = value.Split('\\')[0].Replace("tcp:", "").Split(',')[0]; break;
                    case "initialcatalog": case "database":
                        target.Database = value; break;
                    case "userid": case "uid": case "user":
                        target.UserID = value; break;
                    case "password": case "pwd":
                        target.Password = value; break;
                    case "connecttimeout": case "connectiontimeout": case "timeout":
                        target.ConnectionTimeout = uint.Parse(value); break;
                }
            }
            return target.ConnectionString;
        }

        public static void ClearPool(SqlConnection connection) { MySqlConnection.ClearPool(connection.Inner); }

        public override void Open()
        {
            Inner.Open();
            using (var mode = new MySqlCommand("SET SESSION sql_mode = 'MSSQL'", Inner)) mode.ExecuteNonQuery();
        }

        public override void Close() { Inner.Close(); }
        public override ConnectionState State { get { return Inner.State; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public new SqlTransaction BeginTransaction() { return new SqlTransaction(this, Inner.BeginTransaction()); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new SqlTransaction(this, Inner.BeginTransaction(isolationLevel)); }
        protected override DbCommand CreateDbCommand() { return new SqlCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    internal sealed class SqlTransaction : DbTransaction
    {
        internal readonly MySqlTransaction Inner;
        private readonly SqlConnection _connection;
        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner) { _connection = connection; Inner = inner; }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        protected override DbConnection DbConnection { get { return _connection; } }
    }

    internal sealed class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection _parameters = new SqlParameterCollection();

        public SqlCommand() { }
        public SqlCommand(string commandText) { CommandText = commandText; }
        public SqlCommand(string commandText, SqlConnection connection) { CommandText = commandText; Connection = connection; }
        public SqlCommand(string commandText, SqlConnection connection, SqlTransaction transaction) : this(commandText, connection) { Transaction = transaction; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get; set; }
        public new SqlTransaction Transaction { get; set; }
        public new SqlParameterCollection Parameters { get { return _parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlConnection)value; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlTransaction)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }
        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }
        /// <summary>
        /// Cancel and Prepare do nothing here; real SqlCommand.Cancel asks the server to stop the
        /// running command, and Prepare prepares it on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }

        // A MySqlCommand carrying this command's text and parameter values.
        private MySqlCommand ToMySql()
        {
            var command = new MySqlCommand(CommandText, Connection.Inner, Transaction == null ? null : Transaction.Inner)
            {
                CommandType = CommandType,
                CommandTimeout = CommandTimeout
            };
            foreach (SqlParameter p in _parameters)
            {
                string name = p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName;
                // Only name, value and direction are carried over: DbType, Size and IsNullable
                // never reach the server, unlike real SqlClient. A name without @ gets one.
                command.Parameters.Add(new MySqlParameter(name, p.Value ?? DBNull.Value) { Direction = p.Direction });
            }
            return command;
        }

        private void CopyOutputs(MySqlCommand command)
        {
            for (int i = 0; i < _parameters.Count; i++)
                if (_parameters[i].Direction != ParameterDirection.Input) _parameters[i].Value = command.Parameters[i].Value;
        }

        public override int ExecuteNonQuery()
        {
            using (var command = ToMySql()) { int rows = command.ExecuteNonQuery(); CopyOutputs(command); return rows; }
        }

        public override object ExecuteScalar()
        {
            using (var command = ToMySql()) { object value = command.ExecuteScalar(); CopyOutputs(command); return value; }
        }

        public new SqlDataReader ExecuteReader() { return (SqlDataReader)ExecuteDbDataReader(CommandBehavior.Default); }
        public new SqlDataReader ExecuteReader(CommandBehavior behavior) { return (SqlDataReader)ExecuteDbDataReader(behavior); }
        /// <summary>
        /// Output and return parameters are never copied back for a reader, whereas real SqlClient
        /// fills them once the reader is closed.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new SqlDataReader(ToMySql().ExecuteReader(behavior)); }
    }

    internal sealed class SqlParameter : DbParameter
    {
        public SqlParameter() { }
        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        /// <summary>
        /// DbType is a plain stored value, not inferred from Value as in real SqlParameter, and
        /// ResetDbType does nothing.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    internal sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> _items = new List<SqlParameter>();

        public SqlParameter Add(SqlParameter parameter) { _items.Add(parameter); return parameter; }
        public SqlParameter AddWithValue(string parameterName, object value) { return Add(new SqlParameter(parameterName, value)); }
        public new SqlParameter this[int index] { get { return _items[index]; } set { _items[index] = value; } }
        public new SqlParameter this[string name] { get { return _items[IndexOf(name)]; } set { _items[IndexOf(name)] = value; } }

        public override int Count { get { return _items.Count; } }
        public override object SyncRoot { get { return _items; } }
        public override int Add(object value) { _items.Add((SqlParameter)value); return _items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { _items.Clear(); }
        public override bool Contains(object value) { return _items.Contains(value as SqlParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
        public override int IndexOf(object value) { return _items.IndexOf(value as SqlParameter); }
        public override int IndexOf(string parameterName) { return _items.FindIndex(p => p.ParameterName.TrimStart('@') == parameterName.TrimStart('@')); }
        public override void Insert(int index, object value) { _items.Insert(index, (SqlParameter)value); }
        public override void Remove(object value) { _items.Remove(value as SqlParameter); }
        public override void RemoveAt(int index) { _items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return _items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { _items[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { _items[IndexOf(parameterName)] = (SqlParameter)value; }
    }

    internal sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection connection) { SelectCommand = new SqlCommand(selectCommandText, connection); }
        public new SqlCommand SelectCommand { get { return (SqlCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCommand InsertCommand { get { return (SqlCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCommand UpdateCommand { get { return (SqlCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCommand DeleteCommand { get { return (SqlCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }

    // The reader MariaDB returns, under SQL Server's name.
    internal sealed class SqlDataReader : DbDataReader
    {
        private readonly MySqlDataReader _inner;
        internal SqlDataReader(MySqlDataReader inner) { _inner = inner; }
        public override object this[int ordinal] { get { return _inner[ordinal]; } }
        public override object this[string name] { get { return _inner[name]; } }
        public override int Depth { get { return _inner.Depth; } }
        public override int FieldCount { get { return _inner.FieldCount; } }
        public override bool HasRows { get { return _inner.HasRows; } }
        public override bool IsClosed { get { return _inner.IsClosed; } }
        public override int RecordsAffected { get { return _inner.RecordsAffected; } }
        public override bool GetBoolean(int ordinal) { return _inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return _inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return _inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return _inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return _inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return _inner.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return ((IEnumerable)_inner).GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return _inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return _inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return _inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return _inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return _inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return _inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return _inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _inner.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return _inner.GetSchemaTable(); }
        public override string GetString(int ordinal) { return _inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return _inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return _inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }
        public override bool NextResult() { return _inner.NextResult(); }
        public override bool Read() { return _inner.Read(); }
        public override void Close() { _inner.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) _inner.Dispose(); base.Dispose(disposing); }
    }
}
