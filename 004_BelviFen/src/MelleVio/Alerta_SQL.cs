/*
 * A fixed, topmost dialog that reports a failed database connection, with the origin text appended
 * to the message, and is closed by its single OK button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MelleVio
{
    /// <summary>The database cannot be reached; the origin names the screen that tried.</summary>
    public class Alerta_SQL : Form
    {
        public Alerta_SQL(string origem)
        {
            var msg = new Label { Text = "Falha na conexão com o banco de dados.\n\nOrigem: " + origem, Location = new Point(12, 12), Size = new Size(360, 80) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(297, 100) };
            Controls.AddRange(new Control[] { msg, ok });
            // Enter presses OK, and OK's DialogResult closes the dialog when it is shown modally.
            AcceptButton = ok;
            Text = "Banco de Dados";
            ClientSize = new Size(384, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
