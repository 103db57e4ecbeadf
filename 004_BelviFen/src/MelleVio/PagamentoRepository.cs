using System;
using System.Data;
using System.Data.SqlClient;

namespace MelleVio
{
    public static class PagamentoRepository
    {
        /// <summary>
        /// Recupera pagamentos (cabeçalho) num período específico.
        /// Retorna DataTable com os campos da tabela [PDV_Pagamentos]
        /// </summary>
        public static DataTable GetPagamentosByPeriodo(
            DateTime dataInicial,
            DateTime dataFinal,
            string connectionString
        )
        {
            DataTable dt = new DataTable();

            // Cria a conexão utilizando a mesma string de conexão passada como parâmetro
            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                // BETWEEN includes both bounds, so rows dated exactly at dataFinal are returned.
                string sql = @"
                SELECT *
                FROM PDV_Pagamentos
                WHERE Data BETWEEN @DataInicial AND @DataFinal";

                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // Adiciona parâmetros para evitar vulnerabilidade a SQL Injection
                    cmd.Parameters.AddWithValue("@DataInicial", dataInicial);
                    cmd.Parameters.AddWithValue("@DataFinal", dataFinal);

                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        // Opened here, so Fill leaves it open and the using block closes it.
                        conn.Open();
                        // Suspends constraint checks and index updates while loading; EndLoadData
                        // reapplies them and throws if a row breaks one.
                        dt.BeginLoadData();      // Otimiza o preenchimento
                        adapter.Fill(dt);
                        dt.EndLoadData();
                    }
                }
            }

            // With no matching rows the table is empty but keeps the columns.
            return dt;
        }
    }
}
