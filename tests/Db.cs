/*
 * Gives the tests their own MySql.Data connections to the test database, apart from the program's
 * adapters, to seed rows and read back results. Each call opens a fresh connection, switches it to
 * sql_mode MSSQL so the tests' [bracketed] SQL works, binds the values in order as @p0, @p1 and so
 * on, and closes the connection once the command has run.
 */
using MySql.Data.MySqlClient;

namespace Tests
{
    /// <summary>Direct access to the test database, to set up and read back what a job wrote.</summary>
    public static class Db
    {
        public const string ConnectionString = "server=127.0.0.1;database=PelleRexSAT_loja01;uid=pdv_user;pwd=pdv_local;SslMode=None;AllowPublicKeyRetrieval=true";

        public static int Execute(string sql, params object[] values)
        {
            // Disposing the connection as well closes the one Command opened for this single
            // statement.
            using (var command = Command(sql, values))
            using (command.Connection)
                return command.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var command = Command(sql, values))
            using (command.Connection)
                return command.ExecuteScalar();
        }

        public static void Clear(params string[] tables)
        {
            foreach (string table in tables)
                Execute("DELETE FROM [" + table + "]");
        }

        /// <summary>Sets every empty column of the table's rows to 0 or '' (a row saved through the program's forms has them).</summary>
        public static void Completa(string tabela)
        {
            // Builds one UPDATE with a COALESCE per column ('' for varchar, text and char, NOW()
            // for datetime, 0 otherwise, e.g. [Nome] = COALESCE([Nome], '')) and runs it; the
            // raised group_concat_max_len keeps a wide table's column list from being cut short.
            Execute(System.Convert.ToString(Scalar("SET SESSION group_concat_max_len = 100000; " +
                "SELECT CONCAT('UPDATE [', @p0, '] SET ', GROUP_CONCAT(CONCAT('[', COLUMN_NAME, '] = COALESCE([', COLUMN_NAME, '], ', " +
                "IF(DATA_TYPE IN ('varchar', 'text', 'char'), '''''', IF(DATA_TYPE = 'datetime', 'NOW()', '0')), ')'))) " +
                "FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @p0", tabela)));
        }

        private static MySqlCommand Command(string sql, object[] values)
        {
            var connection = new MySqlConnection(ConnectionString);
            connection.Open();
            new MySqlCommand("SET SESSION sql_mode='MSSQL'", connection).ExecuteNonQuery();
            var command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }
    }
}
