/*
 * Loads credit onto a loyalty card in a separate MySQL database reached through the connection
 * string "CartaoFidelidade". Enter in the card box looks up the holder, shows the name and moves
 * focus to the amount. Enter in the amount box, or the button, runs Carregar, which checks the
 * card again and validates the amount. It then appends a ledger row whose opening balance is the
 * card's latest SaldoFinal. Success sets OK and closes the form; any database error is shown and
 * leaves the form open for another try.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Model;
using MySql.Data.MySqlClient;

namespace MelleVio {
    /// <summary>
    /// Top-up of a loyalty card (FinalizaVenda's pictureBox1): the card number (Enter shows its holder) and the
    /// amount. The credit is a row of cartaofidelidadearmazem_vendas with Credito, the balance carried from the
    /// card's last row, as 001's Baixa reads top-ups. OK tells the caller it was loaded.
    /// </summary>
    public class CarregaCartaoFidelidade : Form {
        /// <summary>
        /// Set only after the insert succeeds, and stays false on Escape, a validation failure or
        /// an error.
        /// </summary>
        public bool OK = false;
        public TextBox TEF_txCod = new TextBox { Location = new Point(12, 30), Size = new Size(220, 24) };
        public Label TEF_Cliente = new Label { Location = new Point(12, 60), Size = new Size(220, 20) };
        public TextBox TEF_Recarga = new TextBox { Location = new Point(12, 104), Size = new Size(220, 24) };

        public CarregaCartaoFidelidade() {
            var ok = new Button { Text = "Carregar (Enter)", Location = new Point(12, 140), Size = new Size(220, 32) };
            ok.Click += (s, e) => Carregar();
            TEF_txCod.KeyDown += (s, e) => {
                if (e.KeyCode == Keys.Enter) {
                    // An unknown card leaves the holder label blank.
                    TEF_Cliente.Text = Cliente();
                    TEF_Recarga.Focus();
                }
            };
            TEF_Recarga.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Carregar(); };
            Controls.AddRange(new Control[] {
                new Label { Text = "Cartão", Location = new Point(12, 10), AutoSize = true }, TEF_txCod, TEF_Cliente,
                new Label { Text = "Valor da Recarga", Location = new Point(12, 84), AutoSize = true }, TEF_Recarga, ok });
            Text = "Recarga do Cartão Fidelidade";
            ClientSize = new Size(244, 184);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            // KeyPreview lets the form see Escape before the focused text box, so Escape closes
            // the form from any field.
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            TopMost = true;
        }

        /// <summary>
        /// Each call opens a new connection, and both callers dispose it with using.
        /// </summary>
        private static MySqlConnection Conexao() {
            var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CartaoFidelidade"].ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>The holder's name, null when the card is not registered.</summary>
        private string Cliente() {
            using (var conn = Conexao())
            using (var cmd = new MySqlCommand("SELECT Nome FROM cartaofidelidadearmazem_cadastro WHERE NCartao = @NCartao", conn)) {
                cmd.Parameters.AddWithValue("@NCartao", TEF_txCod.Text);
                // ExecuteScalar returns null when no row matches, which gives a null name.
                return cmd.ExecuteScalar()?.ToString();
            }
        }

        private void Carregar() {
            try {
                // The lookup runs again here, so the number typed now is checked even if Enter was
                // never pressed in the card box.
                string nome = Cliente();
                if (nome == null) {
                    MessageBox.Show(this, "Cartão Invalido !!!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                TEF_Cliente.Text = nome;
                // Parsing uses the current culture, and zero or negative amounts are refused.
                if (!decimal.TryParse(TEF_Recarga.Text, out decimal recarga) || recarga <= 0) {
                    MessageBox.Show(this, "Valor Invalido", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                using (var conn = Conexao()) {
                    var ultimo = new MySqlCommand("SELECT SaldoFinal FROM cartaofidelidadearmazem_vendas WHERE NCartao = @NCartao ORDER BY id DESC LIMIT 1", conn);
                    ultimo.Parameters.AddWithValue("@NCartao", TEF_txCod.Text);
                    object saldo = ultimo.ExecuteScalar();
                    // A card with no ledger rows, or with a NULL SaldoFinal, starts from 0. For
                    // example, a latest SaldoFinal of 30.00 and a 20.00 top-up write SaldoInicial
                    // 30.00, Credito 20.00 and SaldoFinal 50.00, with ValorCompra 0.
                    decimal saldoInicial = saldo == null || saldo == DBNull.Value ? 0 : Convert.ToDecimal(saldo);
                    // Observacao 'RECARGA' marks the row as a top-up.
                    var cmd = new MySqlCommand("INSERT INTO cartaofidelidadearmazem_vendas (NCartao, Data, LojaCNPJ, LojaRazao, SaldoInicial, ValorCompra, Credito, SaldoFinal, Observacao) " +
                        "VALUES (@NCartao, @Data, @LojaCNPJ, @LojaRazao, @SaldoInicial, 0, @Credito, @SaldoFinal, 'RECARGA')", conn);
                    cmd.Parameters.AddWithValue("@NCartao", TEF_txCod.Text);
                    cmd.Parameters.AddWithValue("@Data", DateTime.Now);
                    cmd.Parameters.AddWithValue("@LojaCNPJ", ClasseGlobal._Empresa.CNPJ);
                    cmd.Parameters.AddWithValue("@LojaRazao", ClasseGlobal._Empresa.NomeFantasia);
                    cmd.Parameters.AddWithValue("@SaldoInicial", saldoInicial);
                    cmd.Parameters.AddWithValue("@Credito", recarga);
                    cmd.Parameters.AddWithValue("@SaldoFinal", saldoInicial + recarga);
                    cmd.ExecuteNonQuery();
                }
                OK = true;
                Close();
            } catch (Exception ex) {
                MessageBox.Show(this, "Falha na Recarga do Cartão por:\n " + ex.Message, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
