using System.Drawing;
using System.Windows.Forms;

namespace BelviFen
{
    /// <summary>
    /// The "loading" window shown while the sale screen opens or a receipt is sent: Show puts it
    /// up with a message (empty = "Carregando..."), Close takes it down.
    /// </summary>
    public static class Load
    {
        private static Form _tela;

        public static void Show(string msg)
        {
            if (_tela == null || _tela.IsDisposed)
            {
                _tela = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(320, 70), TopMost = true, ShowInTaskbar = false, BackColor = Color.White };
                _tela.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold) });
            }
            _tela.Controls[0].Text = string.IsNullOrEmpty(msg) ? "Carregando..." : msg;
            _tela.Show();
            _tela.Refresh();
        }

        public static void Close()
        {
            if (_tela != null && !_tela.IsDisposed) _tela.Dispose();
            _tela = null;
        }
    }
}
