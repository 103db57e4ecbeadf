/*
 * Shows a customer's crediário statement and takes cash payments against it. The constructor
 * builds the dialog and calls CarregaExtrato, which fills the grid and the totals from
 * FUNCOES.CarregaExtratoCrediarioCliente and keeps the amount owed in total. BtReceber_Click
 * checks the typed amount against total, spreads it over the pending instalments with one
 * PagamentosCrediarios insert each, and then calls CarregaExtrato again so the grid and total show
 * the new balances.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelleVio;
using Model;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// A customer's crediário statement (F6 on the sale screen, and from the payment screens):
    /// each instalment with what is still owed on it (Funcoes.CarregaExtratoCrediarioCliente), the
    /// total and the overdue amount. "Receber" takes a payment in cash: the amount pays the oldest
    /// instalments first (PagamentosCrediarios, in this cash session) and may not exceed the total
    /// owed. cliente is the customer's code; the sale grid is not changed.
    /// </summary>
    public class CrediarioExtrato : Form
    {
        private readonly Funcoes FUNCOES = new Funcoes();
        private readonly PagamentosCrediariosTableAdapter TA_PgtoCrediario = new PagamentosCrediariosTableAdapter();
        private DataGridView dg = new DataGridView();
        private Label lbTotal = new Label();
        private Label lbAtrazo = new Label();
        private TextBox txValor = new TextBox();
        /// <summary>
        /// Sum of Pendente over the last loaded statement; BtReceber_Click uses it as the upper
        /// limit for a payment.
        /// </summary>
        private decimal total;

        public CrediarioExtrato(int cliente, DataGridView dgVenda)
        {
            // Set before CarregaExtrato runs, because the statement call below is given no
            // customer argument.
            ClasseGlobal._IdCliente = cliente;
            // The customer table is queried with the code as a string; if no row comes back, the
            // title shows the bare code instead of a name.
            var dados = new PDV_ClientesTableAdapter().GetDataBycdcli(cliente.ToString()).FirstOrDefault();
            var lb = new Label { Text = "Extrato do crediário: " + (dados == null ? cliente.ToString() : dados.Nome), Location = new Point(12, 12), Size = new Size(560, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            dg.Location = new Point(12, 42);
            dg.Size = new Size(560, 260);
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.RowHeadersVisible = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Columns.Add("Data", "Data");
            dg.Columns.Add("Numero", "Nº");
            dg.Columns.Add("Descricao", "Descrição");
            dg.Columns.Add("Pendente", "Pendente");
            lbTotal.Location = new Point(12, 310);
            lbTotal.Size = new Size(270, 24);
            lbTotal.Font = new Font(Font.FontFamily, 11F, FontStyle.Bold);
            lbAtrazo.Location = new Point(292, 310);
            lbAtrazo.Size = new Size(280, 24);
            lbAtrazo.ForeColor = Color.Red;
            var lbValor = new Label { Text = "Valor recebido:", Location = new Point(12, 346), Size = new Size(100, 24) };
            txValor.Location = new Point(114, 343);
            txValor.Size = new Size(100, 24);
            var receber = new Button { Text = "Receber", Location = new Point(224, 342) };
            receber.Click += BtReceber_Click;
            var fechar = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel, Location = new Point(497, 342) };
            Controls.AddRange(new Control[] { lb, dg, lbTotal, lbAtrazo, lbValor, txValor, receber, fechar });
            // Enter runs Receber, and Esc closes the dialog with DialogResult.Cancel.
            AcceptButton = receber;
            CancelButton = fechar;
            Text = "Crediário";
            ClientSize = new Size(584, 377);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            CarregaExtrato();
        }

        private void CarregaExtrato()
        {
            // The rows are cleared first because this runs again after every payment.
            dg.Rows.Clear();
            var extrato = FUNCOES.CarregaExtratoCrediarioCliente();
            foreach (var e in extrato)
                dg.Rows.Add(e.DT.ToString("dd/MM/yyyy"), e.Numero, e.Descricao, e.Pendente.ToString("f2"));
            // With an empty statement, total is 0, so no amount can pass the check in
            // BtReceber_Click.
            total = extrato.Sum(e => e.Pendente);
            lbTotal.Text = "Total devido: " + total.ToString("c2");
            // The overdue flag and amount are static values on Funcoes, read right after the load
            // call.
            lbAtrazo.Text = Funcoes.Extrato_Atrazado ? "Em atraso: " + Funcoes.Extrato_ValorAtrazado.ToString("c2") : "";
        }

        private void BtReceber_Click(object sender, EventArgs e)
        {
            decimal valor;
            // The amount must be above zero and at most the total owed; with 150,00 owed, entering
            // 200 shows the warning and nothing is written.
            if (!decimal.TryParse(txValor.Text.Trim(), out valor) || valor <= 0 || valor > total)
            {
                MessageBox.Show("Informe um valor entre 0,01 e " + total.ToString("f2"), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txValor.Focus();
                return;
            }
            // The statement is loaded again, fully paid instalments are skipped, and the rest are
            // taken oldest first by date, then by number.
            foreach (var parcela in FUNCOES.CarregaExtratoCrediarioCliente().Where(p => p.Pendente > 0).OrderBy(p => p.DT).ThenBy(p => p.Numero))
            {
                // Each instalment takes what is left of the amount, up to its pending value; with
                // 80 received and 50 and 60 pending, 50 goes to the first instalment and 30 to the
                // second.
                decimal pago = Math.Min(valor, parcela.Pendente);
                // Form of payment 1: cash, as the payment screens number it.
                TA_PgtoCrediario.InsertQuery(parcela.Numero, pago, 0, 1, 0, "Pagamento do crediário", 0, ClasseGlobal._IdAberturaDoCaixa, DateTime.Now.ToString(), pago.ToString("f2"));
                valor -= pago;
                // The loop stops once the amount is used up, so later instalments get no
                // zero-value rows.
                if (valor == 0) break;
            }
            txValor.Text = "";
            CarregaExtrato();
        }
    }
}
