/*
 * Shows a yes/no print prompt with a split box that starts at "1". Sim accepts only a whole number
 * of 1 or more, stores it in AuxDividirPor and closes with OK. Não or Esc closes with Cancel and
 * leaves AuxDividirPor at "1".
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen
{
    /// <summary>
    /// Asks before the quote (with conta, the bill) is printed, and between how many people its
    /// total is split: AuxDividirPor, "1" for no split (Controle.MontarCupomOrcamentoCupom prints
    /// the share of each). OK means print.
    /// </summary>
    public class ConfirmacaoImprimir : Form
    {
        public string AuxDividirPor = "1";
        private TextBox txDividir = new TextBox();

        public ConfirmacaoImprimir(bool conta)
        {
            var lb = new Label { Text = conta ? "Imprimir a conta?" : "Imprimir o orçamento?", Location = new Point(12, 12), Size = new Size(360, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            var lbDividir = new Label { Text = "Dividir por:", Location = new Point(12, 50), Size = new Size(90, 24) };
            // The box starts from the field, so it shows "1".
            txDividir.Text = AuxDividirPor;
            txDividir.Location = new Point(104, 47);
            txDividir.Size = new Size(60, 24);
            var sim = new Button { Text = "Sim", Location = new Point(216, 84) };
            sim.Click += BtSim_Click;
            var nao = new Button { Text = "Não", DialogResult = DialogResult.Cancel, Location = new Point(297, 84) };
            Controls.AddRange(new Control[] { lb, lbDividir, txDividir, sim, nao });
            AcceptButton = sim;
            CancelButton = nao;
            Text = "Confirmação";
            ClientSize = new Size(384, 119);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void BtSim_Click(object sender, System.EventArgs e)
        {
            int pessoas;
            // For example, "3" passes, while "0", "-2", "1,5" or an empty box show the warning and
            // keep the dialog open with the cursor in the box.
            if (!int.TryParse(txDividir.Text.Trim(), out pessoas) || pessoas < 1)
            {
                MessageBox.Show("Informe por quantas pessoas dividir (1 ou mais)", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txDividir.Focus();
                return;
            }
            // Stores the parsed number, not the raw text, so " 02 " becomes "2".
            AuxDividirPor = pessoas.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
