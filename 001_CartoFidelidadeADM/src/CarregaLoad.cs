/*
 * Keeps at most one borderless, always-on-top black banner with a centred white message; Show
 * closes any banner still open before making a new one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CartãoFidelidadeADM
{
    /// <summary>Busy banner: a small window with a message, shown while Baixa settles rows.</summary>
    public static class CarregaLoad
    {
        private static Form banner;

        public static void Show(string mensagem)
        {
            Close();
            banner = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(460, 60), BackColor = Color.Black, TopMost = true, ShowInTaskbar = false };
            banner.Controls.Add(new Label { Text = mensagem, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 12F) });
            banner.Show();
            // Refresh paints the label straight away, so the text shows even if the caller keeps
            // the UI thread busy right after Show.
            banner.Refresh();
        }

        public static void Close()
        {
            banner?.Close();
            // Clearing the field makes a second Close, or the Close at the start of Show, do
            // nothing.
            banner = null;
        }
    }
}
