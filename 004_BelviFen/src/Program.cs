using System;
using System.Windows.Forms;

namespace BelviFen
{
    internal static class Program
    {
        /// <summary>
        /// The PDV's start: the loading screen (configuration, printer, promotions, licence), then
        /// the operator's login, the cash opening and the sale screen.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var carregando = new Carregando();
            if (carregando.IsDisposed || carregando.ShowDialog() != DialogResult.OK) return;
            if (new login(true).ShowDialog() != DialogResult.OK) return;
            if (new AberturaCX(false, true).ShowDialog() != DialogResult.OK) return;
            Load.Show("");
            new Controls.Controle(System.Threading.Thread.CurrentThread, null);
        }
    }
}
