/*
 * Shows a fixed-size dialog that reports a startup failure. It appends extra lines to msg
 * according to tipo: the printer and port for "IMP", or a database-connection hint for "SQL". Any
 * other tipo shows msg alone, and imp and porta are used only for "IMP".
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen
{
    /// <summary>
    /// A failure of the start: tipo "SQL" (no database) or "IMP" (the printer, shown with its port).
    /// </summary>
    public class MensagemErroCarregando : Form
    {
        public MensagemErroCarregando(string msg, string tipo, string imp, string porta)
        {
            string texto = msg;
            if (tipo == "IMP") texto += "\n\nImpressora: " + imp + "\nPorta: " + porta;
            else if (tipo == "SQL") texto += "\n\nVerifique a conexão com o servidor de banco de dados.";
            // The label has a fixed 360×90 size with a bold 10-point font, so long text is cut off
            // rather than resizing the dialog.
            var lb = new Label { Text = texto, Location = new Point(12, 12), Size = new Size(360, 90), Font = new Font(Font.FontFamily, 10F, FontStyle.Bold) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(297, 110) };
            Controls.AddRange(new Control[] { lb, ok });
            AcceptButton = ok;
            Text = "Erro ao Carregar";
            ClientSize = new Size(384, 145);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
