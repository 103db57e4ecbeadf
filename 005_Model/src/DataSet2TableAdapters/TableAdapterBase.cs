using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Model.DataSet2TableAdapters
{
    /// <summary>
    /// The plumbing every generated TableAdapter repeats, in one place: the connection, the
    /// DataAdapter with its Insert/Update commands, the command collection of the custom queries,
    /// and the open-if-closed run of a command. Query values go in as parameters @p0, @p1...
    /// </summary>
    public abstract partial class TableAdapterBase : Component
    {
        private SqlConnection _connection;
        private SqlDataAdapter _adapter;
        private SqlCommand[] _commandCollection;

        public bool ClearBeforeFill { get; set; } = true;

        internal SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = new SqlConnection(DefaultConnectionString);
                return _connection;
            }
            set
            {
                _connection = value;
                foreach (SqlCommand command in new[] { _adapter?.InsertCommand, _adapter?.UpdateCommand, _adapter?.DeleteCommand }.Concat(_commandCollection ?? new SqlCommand[0]))
                    if (command != null) command.Connection = value;
            }
        }

        internal SqlDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    _adapter = new SqlDataAdapter();
                    InitAdapter(_adapter);
                }
                return _adapter;
            }
        }

        private protected SqlCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null)
                    _commandCollection = InitCommandCollection();
                return _commandCollection;
            }
        }

        /// <summary>Sets the adapter's Insert/Update/Delete commands of the adapters whose methods use them.</summary>
        private protected virtual void InitAdapter(SqlDataAdapter adapter)
        {
        }

        /// <summary>The custom queries, at the indexes the methods use.</summary>
        private protected virtual SqlCommand[] InitCommandCollection()
        {
            return new SqlCommand[0];
        }

        /// <summary>A command on this adapter's connection with its parameters named in order.</summary>
        private protected SqlCommand Command(string sql, params string[] parameterNames)
        {
            var command = new SqlCommand(sql, Connection);
            foreach (string name in parameterNames)
                command.Parameters.Add(new SqlParameter("@" + name, null));
            return command;
        }

        /// <summary>INSERT INTO table (columns) VALUES (@column...).</summary>
        private protected SqlCommand InsertCommand(string table, params string[] columns)
        {
            return Command("INSERT INTO [" + table + "] (" + string.Join(", ", columns.Select(c => "[" + c + "]")) + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c)) + ")", columns);
        }

        /// <summary>
        /// The generator's optimistic UPDATE: SET every column of <paramref name="columns"/>, WHERE each
        /// column of <paramref name="originals"/> still holds its Original_ value. A name ending in "?"
        /// is a nullable column, matched through the @IsNull_X/@Original_X pair. Extra names are
        /// parameters that only the generator's refresh query used.
        /// </summary>
        private protected SqlCommand UpdateCommand(string table, string[] columns, string[] originals, params string[] extra)
        {
            var names = columns.ToList();
            var conditions = originals.Select(o =>
            {
                string c = o.TrimEnd('?');
                if (!o.EndsWith("?"))
                {
                    names.Add("Original_" + c);
                    return "([" + c + "] = @Original_" + c + ")";
                }
                names.Add("IsNull_" + c);
                names.Add("Original_" + c);
                return "((@IsNull_" + c + " = 1 AND [" + c + "] IS NULL) OR ([" + c + "] = @Original_" + c + "))";
            }).ToList();
            names.AddRange(extra);
            return Command("UPDATE [" + table + "] SET " + string.Join(", ", columns.Select(c => "[" + c + "] = @" + c)) + " WHERE (" + string.Join(" AND ", conditions) + ")", names.ToArray());
        }

        private protected TTable Fill<TTable>(TTable table, string sql, params object[] values) where TTable : DataTable
        {
            return Fill(table, Bind(sql, values));
        }

        /// <summary>Fills the table from a command whose parameters take <paramref name="values"/> in order.</summary>
        private protected TTable Fill<TTable>(TTable table, SqlCommand command, params object[] values) where TTable : DataTable
        {
            using (var adapter = new SqlDataAdapter(WithValues(command, values)))
            {
                if (ClearBeforeFill)
                    table.Clear();
                adapter.Fill(table);
            }
            return table;
        }

        private protected int Execute(string sql, params object[] values)
        {
            return Execute(Bind(sql, values));
        }

        private protected int Execute(SqlCommand command, params object[] values)
        {
            return Run(WithValues(command, values), c => c.ExecuteNonQuery());
        }

        /// <summary>The first value of the first row; null when there is none or it is NULL, as the generated queries return.</summary>
        private protected object Scalar(string sql, params object[] values)
        {
            object value = Run(Bind(sql, values), c => c.ExecuteScalar());
            return value is System.DBNull ? null : value;
        }

        /// <summary>Runs a command, opening the connection only when closed and closing it again after.</summary>
        private protected static T Run<T>(SqlCommand command, System.Func<SqlCommand, T> action)
        {
            ConnectionState previous = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
                command.Connection.Open();
            try
            {
                return action(command);
            }
            finally
            {
                if (previous == ConnectionState.Closed)
                    command.Connection.Close();
            }
        }

        /// <summary>A day the callers pass as text: "dd/MM/yyyy" or the culture's own date format.</summary>
        private protected static System.DateTime DiaDoTexto(string text)
        {
            System.DateTime day;
            if (System.DateTime.TryParseExact(text.Trim(), "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out day))
                return day;
            return System.DateTime.Parse(text, System.Globalization.CultureInfo.CurrentCulture);
        }

        private SqlCommand Bind(string sql, object[] values)
        {
            var command = new SqlCommand(sql, Connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.Add(new SqlParameter("@p" + i, null));
            return WithValues(command, values);
        }

        private static SqlCommand WithValues(SqlCommand command, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                command.Parameters[i].Value = values[i] ?? System.DBNull.Value;
            return command;
        }
    }
}
