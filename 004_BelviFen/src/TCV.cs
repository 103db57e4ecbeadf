/*
 * Builds the dialog in code: a bold title, one text box seeded with the initial text, and OK and
 * Cancel buttons. Retorno is set at construction and replaced only by the OK handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen
{
    /// <summary>
    /// Text entry under a title (cheque fields, notes, customer name). Retorno is the text on
    /// confirm; cancelled, it keeps the text the caller gave.
    /// </summary>
    public class TCV : Form
    {
        public string Retorno;
        private TextBox tx = new TextBox();

        public TCV(string titulo) : this(titulo, "")
        {
        }

        public TCV(string titulo, string inicial)
        {
            Retorno = inicial;
            var lb = new Label { Text = titulo, Location = new Point(12, 12), Size = new Size(460, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            tx.Text = inicial;
            tx.Location = new Point(12, 44);
            tx.Size = new Size(460, 24);
            var ok = new Button { Text = "OK", Location = new Point(316, 80) };
            // OK copies the box into Retorno before setting the result; Cancel and Esc leave the
            // initial text there.
            ok.Click += (s, e) => { Retorno = tx.Text; DialogResult = DialogResult.OK; };
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(397, 80) };
            Controls.AddRange(new Control[] { lb, tx, ok, cancelar });
            // Enter confirms through AcceptButton, so the typed text is taken just as with a
            // click.
            AcceptButton = ok;
            CancelButton = cancelar;
            Text = titulo;
            ClientSize = new Size(484, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
