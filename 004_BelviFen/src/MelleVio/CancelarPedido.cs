/*
 * A modal dialog that collects a trimmed, non-empty cancellation reason into Motivo. The confirm
 * button closes it with OK only when text was typed, and Voltar or Escape closes it with Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MelleVio
{
    /// <summary>
    /// Asks the reason for cancelling a delivery order. Motivo stays empty when the operator gives
    /// up, and the caller then changes nothing.
    /// </summary>
    public class CancelarPedido : Form
    {
        public string Motivo = "";
        private readonly TextBox txtMotivo = new TextBox { Location = new Point(12, 32), Size = new Size(360, 60), Multiline = true, MaxLength = 200 };

        public CancelarPedido()
        {
            var lb = new Label { Text = "Motivo do cancelamento:", Location = new Point(12, 10), AutoSize = true };
            var ok = new Button { Text = "Cancelar pedido", Location = new Point(156, 100), Size = new Size(120, 28) };
            // The confirm button has no DialogResult of its own, so a blank or whitespace-only
            // reason leaves the dialog open with Motivo set to the empty string.
            ok.Click += (s, e) =>
            {
                Motivo = txtMotivo.Text.Trim();
                if (Motivo != "") DialogResult = DialogResult.OK;
            };
            var voltar = new Button { Text = "Voltar", DialogResult = DialogResult.Cancel, Location = new Point(282, 100), Size = new Size(90, 28) };
            Controls.AddRange(new Control[] { lb, txtMotivo, ok, voltar });
            // Escape goes to Voltar, which returns Cancel without touching Motivo.
            CancelButton = voltar;
            Text = "Cancelar Pedido";
            ClientSize = new Size(384, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
