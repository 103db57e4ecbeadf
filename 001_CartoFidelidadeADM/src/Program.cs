using System;
using System.Configuration;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace CartãoFidelidadeADM
{
    /// <summary>
    /// Start of the settlement program: CartaoFidelidadeADM.exe "Loja" "CNPJ" opens Baixa for that store
    /// with its pending totals (sales to pass on, top-ups to collect) read from the loyalty database.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                MessageBox.Show("Uso: CartaoFidelidadeADM.exe \"Loja\" \"CNPJ\"", "Baixa");
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Abrir(args[0], args[1]));
        }

        internal static Baixa Abrir(string loja, string cnpj)
        {
            decimal repasse = 0, recebimento = 0;
            using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CartaoFidelidade"].ConnectionString))
            {
                conn.Open();
                // Same rows and the same split as Baixa's load: a row without Credito (or 0) is a sale.
                var cmd = new MySqlCommand("SELECT `ValorCompra`, `Credito` FROM `lanvebex_cliente`.`cartaofidelidadearmazem_vendas` WHERE `LojaCNPJ` = @cnpj AND `PG` = '0'", conn);
                cmd.Parameters.AddWithValue("@cnpj", cnpj);
                using (var rdr = cmd.ExecuteReader())
                    while (rdr.Read())
                    {
                        if (rdr.IsDBNull(1) || rdr.GetDecimal(1) == 0) repasse += rdr.IsDBNull(0) ? 0 : rdr.GetDecimal(0);
                        else recebimento += rdr.GetDecimal(1);
                    }
            }
            return new Baixa(loja, cnpj, "R$ " + repasse.ToString("N2"), "R$ " + recebimento.ToString("N2"));
        }
    }
}
