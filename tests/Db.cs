using MySql.Data.MySqlClient;

namespace Tests
{
    /// <summary>Direct access to the test database, to set up and read back what a job wrote.</summary>
    public static class Db
    {
        public const string ConnectionString = "server=127.0.0.1;database=PelleRexSAT_loja01;uid=pdv_user;pwd=pdv_local;SslMode=None;AllowPublicKeyRetrieval=true";

        public static int Execute(string sql, params object[] values)
        {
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
