using System;
using System.Windows.Forms;

namespace BelviFen
{
    internal static class Program
    {
        /// <summary>
        /// The PDV's start: the loading screen (configuration, printer, promotions, licence), then
        /// the operator's login and the cash opening.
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
            // TODO(issue 10): the sale screen, once Controle compiles:
            // new Controle(System.Threading.Thread.CurrentThread, null);
        }
    }
}
