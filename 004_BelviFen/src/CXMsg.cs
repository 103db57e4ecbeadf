/*
 * Builds a fixed-size, always-on-top dialog with a bold message and one or two buttons. The first
 * button sets conf and closes with OK; the optional Não button closes with Cancel through its
 * DialogResult, which Esc also triggers.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen
{
    /// <summary>
    /// A message: with erro it only informs (OK); otherwise it asks, and conf tells whether the
    /// operator confirmed.
    /// </summary>
    public class CXMsg : Form
    {
        /// <summary>
        /// Only the first button sets this, so leaving by Não, Esc or the window's close box keeps
        /// it false.
        /// </summary>
        public bool conf = false;

        public CXMsg(string msg, bool erro)
        {
            var lb = new Label { Text = msg, Location = new Point(12, 12), Size = new Size(360, 60), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            var sim = new Button { Text = erro ? "OK" : "Sim", Location = new Point(erro ? 297 : 216, 80) };
            sim.Click += (s, e) => { conf = true; DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { lb, sim });
            if (!erro)
            {
                var nao = new Button { Text = "Não", DialogResult = DialogResult.Cancel, Location = new Point(297, 80) };
                Controls.Add(nao);
                CancelButton = nao;
            }
            AcceptButton = sim;
            Text = erro ? "Erro" : "Confirmação";
            ClientSize = new Size(384, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }
    }
}
