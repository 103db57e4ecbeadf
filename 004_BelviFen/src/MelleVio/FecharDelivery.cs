using System.Drawing;
using System.Windows.Forms;

namespace MelleVio
{
    /// <summary>
    /// Confirms closing the delivery order being keyed on the sale screen, showing its total. OK
    /// closes it; Cancel keeps the operator on the order.
    /// </summary>
    public class FecharDelivery : Form
    {
        public FecharDelivery(decimal total)
        {
            var lb = new Label { Text = "Fechar o pedido de delivery?\nTotal: " + total.ToString("C2"), Location = new Point(12, 12), Size = new Size(360, 60), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            var ok = new Button { Text = "Fechar", DialogResult = DialogResult.OK, Location = new Point(216, 80) };
            var voltar = new Button { Text = "Voltar", DialogResult = DialogResult.Cancel, Location = new Point(297, 80) };
            Controls.AddRange(new Control[] { lb, ok, voltar });
            AcceptButton = ok;
            CancelButton = voltar;
            Text = "Delivery";
            ClientSize = new Size(384, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
