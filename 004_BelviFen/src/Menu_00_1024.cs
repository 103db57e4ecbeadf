/*
 * A point-of-sale form that replaces the Menu_1280x800 layout with its own, sets up the Comanda
 * and Mesa fields from the global configuration when it loads, and every 20 seconds, on the
 * TimerVerificaTerminal tick set in the designer, checks the micro-terminal servers. The check
 * reads the PDV_MicroTerminal rows through _taMt. If one of those servers runs on this machine, it
 * starts the matching server process when that process is not already running.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class Menu_00_1024 : Menu_1280x800
    {
        public Menu_00_1024()
        {
            // As in Menu_00: this layout replaces the base's, whose extra controls stay off screen.
            Controls.Clear();
            InitializeComponent();
            timerFalha.Start();
            LbQtidadeCod.Focus();
        }

        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {
        }

        private void Menu_Load(object sender, EventArgs e)
        {
            label9.Visible = Model.ClasseGlobal._Configuracoes.UsaComanda;
            LbComanda.Visible = Model.ClasseGlobal._Configuracoes.UsaComanda;
            label10.Visible = Model.ClasseGlobal._Configuracoes.UsaMesa;
            LbMesa.Visible = Model.ClasseGlobal._Configuracoes.UsaMesa;
            // The CaixaLivre image covers the grid only while the sale has no rows.
            CaixaLivre.Visible = DgVenda.Rows.Count == 0;
            LbQtidadeCod.Focus();
        }

        private void TimerVerificaTerminal_Tick(object sender, EventArgs e)
        {
            try
            {
                Model.DataSet2.PDV_MicroTerminalDataTable terminais = _taMt.GetData();
                // With no terminal rows there is nothing to check, and the tick ends here.
                if (terminais.Count <= 0)
                    return;
                // The servers of TipoMT 3 and 4 lie beside the PDV: Funcoes checks this machine's
                // addresses and starts the server when it is not running (also when run by mono).
                if (Model.ClasseGlobal._Configuracoes.TipoMT == 3 || Model.ClasseGlobal._Configuracoes.TipoMT == 4)
                {
                    new MelleVio.Funcoes().StartMicroTerminal();
                    return;
                }

                string nomeHost = Dns.GetHostName();
                IPAddress[] enderecos = Dns.GetHostAddresses(nomeHost);
                bool servidorLocal = false;
                // The check compares the text of each of this host's addresses with each row's
                // IPServidor, so both must be written the same way to match.
                foreach (Model.DataSet2.PDV_MicroTerminalRow terminal in terminais)
                {
                    foreach (IPAddress endereco in enderecos)
                    {
                        if (endereco.ToString() == terminal.IPServidor)
                            servidorLocal = true;
                    }
                }
                if (!servidorLocal)
                    return;

                string nomeProcesso = null;
                // Only TipoMT 1 and 2 have a process name here, so any other value returns without
                // starting anything.
                switch (Model.ClasseGlobal._Configuracoes.TipoMT)
                {
                    case 1:
                        nomeProcesso = "ExtremeMT";
                        break;
                    case 2:
                        nomeProcesso = "ExtremeMTWilbor";
                        break;
                }
                if (nomeProcesso == null)
                    return;

                // The process is started only when none with this name is running.
                Process processoAtivo = Process.GetProcessesByName(nomeProcesso).FirstOrDefault();
                if (processoAtivo != null)
                    return;
                Process.Start(nomeProcesso);
            }
            catch (Exception)
            {
                // The timer stays stopped while the modal alert is open, so more failing ticks
                // cannot stack alerts, and it restarts once the alert is closed.
                TimerVerificaTerminal.Stop();
                MelleVio.Alerta_SQL alerta = new MelleVio.Alerta_SQL("Menu1024 verificaterminal");
                alerta.ShowDialog();
                TimerVerificaTerminal.Start();
            }
        }

        private void LbQtidadeCod_Enter(object sender, EventArgs e)
        {
            LbQtidadeCod.Focus();
        }
    }
}
