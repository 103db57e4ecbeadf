/*
 * Builds a modal form whose fields are placed one under the other by Campo, which moves the row
 * counter _linha down as it goes, so the buttons and the window size follow the last field. Salvar
 * checks the name and phone, takes a new code from _taCliente.ScalarQuery(), and writes the
 * customer, phone and address rows under that code. Only a successful save sets DialogResult to
 * OK, which closes the form; Cancel or Esc close it with Cancel and write nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;
using static Model.DataSet2;

namespace MelleVio.View
{
    /// <summary>
    /// Registers a delivery customer: name, phone and address go to PDV_Clientes, PDV_Telefone and
    /// PDV_Enderecos under a new customer code (one more than the highest id, as the delivery
    /// screen's own save does), so PDV_ListaClientesTel then finds the customer by the phone. The
    /// fields start from cliente when one is given (the delivery screen gives none) and the phone
    /// from telefone.
    /// </summary>
    public class Form_CadCli : Form
    {
        private readonly PDV_ClientesTableAdapter _taCliente = new PDV_ClientesTableAdapter();
        private readonly PDV_TelefoneTableAdapter _taTel = new PDV_TelefoneTableAdapter();
        private readonly PDV_EnderecosTableAdapter _taEnd = new PDV_EnderecosTableAdapter();
        private readonly TextBox txtNome, txtTelefone, txtCep, txtRua, txtNumero, txtBairro, txtPontoReferencia;
        /// <summary>
        /// Index of the next row of fields, 28 pixels apart. After the seven fields it is 7, so the
        /// buttons sit at y = 12 + 7 × 28 = 208 and the client height is 48 + 196 = 244.
        /// </summary>
        private int _linha;

        public Form_CadCli(PDV_ListaClientesTelRow cliente, string telefone)
        {
            txtNome = Campo("Nome:", cliente?.Nome);
            txtTelefone = Campo("Telefone:", telefone);
            txtCep = Campo("CEP:", cliente?.Cep);
            txtRua = Campo("Rua:", cliente?.Rua);
            txtNumero = Campo("Número:", cliente?.Numero);
            txtBairro = Campo("Bairro:", cliente?.Bairro);
            txtPontoReferencia = Campo("Referência:", cliente?.PontoReferencia);
            var salvar = new Button { Text = "Salvar", Location = new Point(216, 12 + _linha * 28) };
            salvar.Click += (s, e) => Salvar();
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(297, 12 + _linha * 28) };
            Controls.AddRange(new Control[] { salvar, cancelar });
            AcceptButton = salvar;
            CancelButton = cancelar;
            Text = "Cadastro de Cliente";
            ClientSize = new Size(384, 48 + _linha * 28);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private TextBox Campo(string rotulo, string texto)
        {
            // The text box takes the current row before the label's post-increment moves _linha
            // on. A null value, as with no cliente, becomes an empty box.
            var txt = new TextBox { Text = texto ?? "", Location = new Point(90, 12 + _linha * 28), Size = new Size(282, 20) };
            Controls.Add(new Label { Text = rotulo, Location = new Point(12, 15 + _linha++ * 28), AutoSize = true });
            Controls.Add(txt);
            return txt;
        }

        private void Salvar()
        {
            var tel = txtTelefone.Text.Trim();
            // An empty name or phone returns without a message and leaves the dialog open with
            // nothing written.
            if (txtNome.Text.Trim() == "" || tel == "") return;
            var id = _taCliente.ScalarQuery() + 1;
            // The same code string goes into all three inserts, which is what ties the phone and
            // address rows to the customer.
            var cod = id.ToString();
            _taCliente.InsertQuery(cod, txtNome.Text.Trim(), 5000, DateTime.Now.Date.ToString(), "", DateTime.Now.Date, false, "1", id, 10);
            _taTel.InsertQuery(cod, "", tel, tel, tel, tel, "0");
            var cidade = ClasseGlobal._Empresa.CodIbgeCidade;
            // An empty or null city code becomes 0; a non-numeric one makes Convert.ToInt32 throw
            // a FormatException. By then the customer and phone rows are already written.
            _taEnd.InsertQuery(cod, txtRua.Text.Trim(), txtNumero.Text.Trim(), "", txtBairro.Text.Trim(), "",
                               Convert.ToInt32(string.IsNullOrEmpty(cidade) ? "0" : cidade), txtCep.Text.Trim(), true, DateTime.Now.Date, txtPontoReferencia.Text.Trim());
            // The Salvar button has no DialogResult of its own, so this line is the only way a
            // save closes the form.
            DialogResult = DialogResult.OK;
        }
    }
}
