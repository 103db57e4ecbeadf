/*
 * Busca refills the grid from the name-or-phone query and keeps each source row in its grid row's
 * Tag. Escolhe reads the current row's Tag and closes with OK. Preenche copies the code, name and
 * phone into the public fields. The phone shown and returned is the landline, or the mobile when
 * the landline is an empty string.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// Customer search (PDV_ListaClientesTel). Shown, it lists the customers whose name, nickname
    /// or phone holds the typed text (Enter searches); the one chosen (Enter or double click on the
    /// list) gives CodCli (the customer's code), NomeCli and TelCli. Closed without a choice, the
    /// three stay empty. Built with a phone number, it looks that phone up at once, unshown.
    /// </summary>
    public class BuscaCliente : Form
    {
        /// <summary>
        /// These stay empty strings until Preenche runs, so an empty CodCli after the dialog means
        /// no customer was picked.
        /// </summary>
        public string CodCli = "";
        public string NomeCli = "";
        public string TelCli = "";
        /// <summary>
        /// One adapter serves both the list search and the phone lookup.
        /// </summary>
        private readonly PDV_ListaClientesTelTableAdapter TA_Lista = new PDV_ListaClientesTelTableAdapter();
        private TextBox txBusca = new TextBox();
        private DataGridView dg = new DataGridView();

        public BuscaCliente()
        {
            var lb = new Label { Text = "Nome ou telefone do cliente:", Location = new Point(12, 12), Size = new Size(560, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            txBusca.Location = new Point(12, 42);
            txBusca.Size = new Size(560, 24);
            txBusca.KeyDown += txBusca_KeyDown;
            dg.Location = new Point(12, 74);
            dg.Size = new Size(560, 280);
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.RowHeadersVisible = false;
            dg.MultiSelect = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dg.Columns.Add("Codigo", "Código");
            dg.Columns.Add("Nome", "Nome");
            dg.Columns.Add("Telefone", "Telefone");
            dg.Columns.Add("Endereco", "Endereço");
            dg.KeyDown += dg_KeyDown;
            // A RowIndex of -1 is the header row, so double-clicking a column header picks
            // nothing.
            dg.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Escolhe(); };
            var ok = new Button { Text = "OK", Location = new Point(416, 364) };
            ok.Click += (s, e) => Escolhe();
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(497, 364) };
            Controls.AddRange(new Control[] { lb, txBusca, dg, ok, cancelar });
            CancelButton = cancelar;
            Text = "Busca de Cliente";
            ClientSize = new Size(584, 399);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        /// <summary>The customer with this phone (or mobile) number, looked up unshown.</summary>
        public BuscaCliente(string telefone) : this()
        {
            // The same trimmed number fills both query parameters. With several matches only the
            // first row is used; with none the fields stay empty. This constructor never sets
            // DialogResult.
            var cliente = TA_Lista.GetDataByTelefone(telefone.Trim(), telefone.Trim()).FirstOrDefault();
            if (cliente != null) Preenche(cliente);
        }

        private void txBusca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Keeps the Enter from also going on as a key press to the text box.
                e.SuppressKeyPress = true;
                Busca();
            }
            else if (e.KeyCode == Keys.Down && dg.Rows.Count > 0)
            {
                dg.Focus();
            }
        }

        private void dg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Without Handled, the grid's own Enter handling would move the current row down, away
            // from the highlighted customer.
            e.Handled = true;
            Escolhe();
        }

        private void Busca()
        {
            // Each search replaces the earlier results instead of adding to them.
            dg.Rows.Clear();
            foreach (var c in TA_Lista.GetDataByNomeTel(txBusca.Text.Trim()))
            {
                // The address is joined with single spaces and then trimmed. For example, Rua "A",
                // Numero "" and Bairro "" give "A", but an empty Numero between a street and a
                // district leaves a double space inside.
                int i = dg.Rows.Add(c.CodigoCliente, c.Nome, Telefone(c), (c.Rua + " " + c.Numero + " " + c.Bairro).Trim());
                dg.Rows[i].Tag = c;
            }
            // Moving focus to the grid lets the operator press Enter at once to take the first
            // row.
            if (dg.Rows.Count > 0) dg.Focus();
        }

        private void Escolhe()
        {
            // With an empty grid there is no current row, so OK and Enter do nothing and the
            // dialog stays open.
            if (dg.CurrentRow == null) return;
            // Every grid row comes from Busca, which sets Tag to its source row.
            Preenche((Model.DataSet2.PDV_ListaClientesTelRow)dg.CurrentRow.Tag);
            DialogResult = DialogResult.OK;
        }

        private void Preenche(Model.DataSet2.PDV_ListaClientesTelRow cliente)
        {
            CodCli = cliente.CodigoCliente;
            NomeCli = cliente.Nome;
            TelCli = Telefone(cliente);
        }

        private static string Telefone(Model.DataSet2.PDV_ListaClientesTelRow cliente)
        {
            return cliente.Telefone != "" ? cliente.Telefone : cliente.Celular;
        }
    }
}
