/*
 * Runs the start-up splash: a chain of background workers checks the SQL Express service, loads
 * this computer's configuration and the company row, checks the licence and then waits for the
 * printer, updating the status label before each step. Each worker's completion handler starts the
 * next one, so the steps run strictly in order: TIni, BK1, BK2, BK3, BKValidade, BK4. In parallel,
 * BKIniciaImpressora waits for the configuration, opens the printer and then starts the daily
 * promotion price update. timer2 separately runs the activation worker after four seconds. State
 * is shared through ClasseGlobal._Configuracoes and the impOK and liberado flags, and the form
 * ends by setting DialogResult.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Model;
using System.IO;
using System.Threading;
using System.Management;
using MelleVio;
using BelviFen;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    public partial class Carregando : Form
    {
        #region instancias

        /// <summary>
        /// Machine name, used as the key for looking up this computer's configuration row.
        /// </summary>
        public string NT;
        public string dir;
        public string ArqZip;
        public string dirNFe;
        public string ArqZipNFe;

        private PDV_CONFIGURACAOTableAdapter TA_ConfECF = new PDV_CONFIGURACAOTableAdapter();
        private NFeTableAdapter TA_NFe = new NFeTableAdapter();
        private EnvioSATTableAdapter TA_ENV = new EnvioSATTableAdapter();

        private VerificaValidade vr = new VerificaValidade();
        /// <summary>
        /// Set by BKIniciaImpressora on its worker thread and polled by BK4_DoWork, which waits
        /// briefly for it to become true.
        /// </summary>
        public bool impOK = false;
        public bool ECFOK = false;

        public bool TemNFe = false;
        /// <summary>
        /// Result of the licence check set by BKValidade. False means either refused or not checked
        /// yet, so both completion handlers that read it simply return when it is false.
        /// </summary>
        private bool liberado = false;
        #endregion

        public Carregando()
        {
            InitializeComponent();
            
            NT = SystemInformation.ComputerName;
            // The printer worker starts before the configuration is loaded; it polls
            // ClasseGlobal._Configuracoes for up to about twenty seconds, so it also covers the
            // case where configuration is filled in later.
            BKIniciaImpressora.RunWorkerAsync();
            if (ClasseGlobal._Configuracoes == null)
            {
                ClasseGlobal._Configuracoes = Conecta();
                // No configuration for this computer: Configuracoes makes one (it sets _Configuracoes).
                if (ClasseGlobal._Configuracoes == null && new Configuracoes(NT).ShowDialog() != DialogResult.OK)
                {
                    // Declining the configuration dialog closes the form and leaves the
                    // constructor, so the timers below are never started.
                    this.NT = null;
                    this.Close();
                    Application.Exit();
                    Application.ExitThread();
                    return;
                }
            }
          
            timer2.Enabled = true;
            timer2.Start();
            // With no invoice folder configured, a default folder is created and used; BK3 builds
            // its closing-file path from this value, so it must not stay empty.
            if (String.IsNullOrEmpty(ClasseGlobal._Configuracoes.LocalNotaFiscal))
            {
                if (!Directory.Exists("c:\\LanveBex\\NFe\\XML"))
                    Directory.CreateDirectory("c:\\LanveBex\\NFe\\XML");

                ClasseGlobal._Configuracoes.LocalNotaFiscal = "c:\\LanveBex\\NFe\\XML";
            }
            // TIni keeps the default WinForms interval of 100 ms, so the loading chain starts
            // shortly after the form comes up.
            TIni.Enabled = true;
            TIni.Start();
        }

        /// <summary>
        /// Returns the first configuration row for this machine and
        /// ClasseGlobal.EmpresaCliente_HD_, or null when there is no row. A query exception shows
        /// the Alerta_SQL dialog and also returns null, so callers cannot tell a database failure
        /// from a missing configuration.
        /// </summary>
        private DataSet2.PDV_CONFIGURACAORow Conecta()
        {
            try
            {
                NT = SystemInformation.ComputerName;
                var DtConf = TA_ConfECF.GetDataByComp(NT, ClasseGlobal.EmpresaCliente_HD_);

                if (DtConf.Count == 0) return null;
                // Stores the printer name with every "DR700" substring removed; BKIniciaImpressora
                // later overwrites this with Reserva3 once configuration is present.
                ClasseGlobal._MarcaImp = DtConf[0].Impressora.Replace("DR700", "");
                return DtConf[0];
            }
            catch (Exception)
            {
                Alerta_SQL Sql = new Alerta_SQL("carregando Connecta");
                Sql.ShowDialog();
                return null;
            }
        }

        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {
        }

        public void Ativar()
        {
            try
            {
                // Only systems of type "EC" go on; any exception here is swallowed.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC") return;
                if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.CodAtivSAT.ToUpper()))
                {
                    PDV_IMPRESSORATableAdapter TA = new PDV_IMPRESSORATableAdapter();
                    DataSet2.PDV_IMPRESSORARow R = TA.GetDataBy(1).FirstOrDefault();
                }
            }
            catch (Exception) { return; }
        }

        /// <summary>
        /// Shows a confirmation box; on confirmation it asks for a login whose permissions include
        /// Configuracoes, puts back the previous permissions and opens the settings form. The
        /// application exits on every path except a refused login, which returns early.
        /// </summary>
        private void CxMensagemAção(string str, bool Alerta)
        {
            CXMsg Conf = new CXMsg(str, Alerta);
            Conf.ShowDialog();
            if (Conf.conf)
            {
                DataSet2.PDV_PermissoesRow perAntiga = ClasseGlobal._Permissoes;
                login login = new login(false);
                login.ShowDialog();

                if (login.DialogResult != DialogResult.OK || !login.per.Configuracoes)
                {
                    MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                ClasseGlobal._Permissoes = perAntiga;
                Configuracoes frm = new Configuracoes();
                frm.ShowDialog();
            }
            DialogResult = System.Windows.Forms.DialogResult.None;
            Application.Exit();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC") return;
            Ativar();
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If the licence check has not finished, or was refused, the form is left open and
                // the BK4 completion path decides the result instead.
                if (!liberado) return;
                this.Close();
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fires once, four seconds after the constructor enables the timer; the Stop at the end
        /// prevents repeat ticks.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (ClasseGlobal._Configuracoes  != null)
            {
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC") backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                // The timer is stopped before the modal dialog so no further tick can run while it
                // is open.
                timer2.Stop();
                Configuracoes c = new Configuracoes (NT);
                try
                {
                    if (c.ShowDialog() == DialogResult.OK)
                    {
                        if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC") backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.None;
                        this.Close();
                        return;
                    }
                }
                catch
                {
                    this.Close();
                    return;
                }
            }
            timer2.Stop();
        }

        private void BKIniciaImpressora_DoWork(object sender, DoWorkEventArgs e)
        {
            // A do-while loop, so it always sleeps at least one second; it gives up after 20
            // tries, about twenty seconds, if configuration never appears.
            int i = 0;
            do
            {
                Thread.Sleep(1000);
                i++;
            } while (ClasseGlobal._Configuracoes == null && i < 20);

            if (ClasseGlobal._Configuracoes != null)
            {
                if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.PortaImpressora))
                {
                    // The printer is treated as ready only if it is detected on the port and
                    // initialisation returns exactly 1; a blank port leaves impOK false.
                    impOK = CEvImp.VerificaImpAtiva(ClasseGlobal._Configuracoes.PortaImpressora, true)
                        && CEvImp.IniciaImpressora(ClasseGlobal._Configuracoes.PortaImpressora, ClasseGlobal._BaudImp) == 1;
                }
                else impOK = false;
                ClasseGlobal._MarcaImp = ClasseGlobal._Configuracoes.Reserva3;
            }
        }

        private void TIni_Tick(object sender, EventArgs e)
        {
            // Stopped first so the chain starts only once.
            TIni.Stop();
            msg.Text = "Verificando Serviço SQL ...                                                        ";
            msg.Refresh();
            BK1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the BKValidade worker thread. On refusal it keeps the message visible for three
        /// seconds and sets DialogResult to Retry, which ends the start sequence.
        /// </summary>
        private bool Licenca()
        {
            if (!vr.IniciaVerificacao())
            {
                msg.Text = "Software não Liberado      ...                                  ";
                msg.Refresh();
                Thread.Sleep(3000);
                DialogResult = DialogResult.Retry;
                return false;
            }
            else return true;
        }

        /// <summary>
        /// Applies promotion prices for promotions returned for today, then restores original
        /// prices for promotions returned as ending, marking each row after its price update.
        /// Today's date is passed as a culture-formatted string, and any error is ignored so
        /// start-up goes on.
        /// </summary>
        private void BKPromocaoDia_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                PromocaoTableAdapter TAPromocao = new PromocaoTableAdapter();
                PDV_PrecosTableAdapter TAPrecos = new PDV_PrecosTableAdapter();
                var Result = TAPromocao.GetDataAlterar(DateTime.Now.Date.ToString());
                foreach (var item in Result)
                {
                    TAPrecos.UpdateQueryPrecoVenda(item.PrecoPromocao, Convert.ToInt32(item.CdProd));
                    TAPromocao.UpdateQueryAlterar(item.id);
                }
                var Res = TAPromocao.GetDataByVoltar(DateTime.Now.Date.ToString());
                foreach (var item in Res)
                {
                    TAPrecos.UpdateQueryPrecoVenda(item.PrecoOriginal, Convert.ToInt32(item.CdProd));
                    TAPromocao.UpdateQueryNormalizar(item.id);
                }
            }
            catch { }
        }

        private void BKIniciaImpressora_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The promotion update runs only after the printer worker finishes, so it never
            // overlaps it.
            BKPromocaoDia.RunWorkerAsync();
        }

        private void Carregando_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void BK1_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(1000);
            try
            {
                // Starts the SQL Express service when it is stopped, paused or heading to either
                // state, and blocks until it reports Running. Failures are ignored; the completion
                // handler moves on regardless.
                System.ServiceProcess.ServiceController sc = new System.ServiceProcess.ServiceController("MSSQL$SQLEXPRESS");

                if (sc.Status.Equals(System.ServiceProcess.ServiceControllerStatus.Stopped) ||
                    sc.Status.Equals(System.ServiceProcess.ServiceControllerStatus.StopPending) ||
                    sc.Status.Equals(System.ServiceProcess.ServiceControllerStatus.Paused) ||
                    sc.Status.Equals(System.ServiceProcess.ServiceControllerStatus.PausePending))
                {
                    sc.Start();
                    sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running);
                }
            }
            catch
            { }
        }

        private void BK1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BK2.RunWorkerAsync();
            msg.Text = "Verificando Conexão de Rede ...                                                     ";
            msg.Refresh();
        }

        private void BK2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Thread.Sleep(1000);
                // Tries again to load configuration here when the constructor did not get it; a
                // null result or an exception shows a network error and exits the application.
                if (ClasseGlobal._Configuracoes == null)
                    ClasseGlobal._Configuracoes = Conecta();

                if (ClasseGlobal._Configuracoes == null)
                {
                    Thread.Sleep(1000);
                    MensagemErroCarregando Mensagem = new MensagemErroCarregando("Conexão de Rede Não Encontrada", "SQL", "", "");
                    Mensagem.ShowDialog();
                    Application.Exit();
                    return;
                }
            }
            catch
            {
                MensagemErroCarregando Mensagem = new MensagemErroCarregando("Conexão de Rede Não Encontrada", "SQL", "", "");
                Mensagem.ShowDialog();
                Application.Exit();
            }
        }

        private void BK2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BK3.RunWorkerAsync();
            msg.Text = "Carregando Empresa ...                                             ";
            msg.Refresh();
        }

        private void BK3_DoWork(object sender, DoWorkEventArgs e)
        {
            ClasseGlobal._Empresa = new PDV_EmpresaTableAdapter().GetData().FirstOrDefault();
            // Looks for last month's closing archive under a folder for that month's year, named
            // with a month-then-two-digit-year stamp: month 7 in a year ending 25 gives
            // FechamentoFiscalSAT_0725.ZIP. The closing send starts only if the file is missing
            // and the company's UltimoFechamento holds a different stamp.
            DateTime mesAnterior = DateTime.Now.AddMonths(-1);
            if (!File.Exists(ClasseGlobal._Configuracoes.LocalNotaFiscal + "\\" + mesAnterior.Year.ToString() + "\\FechamentoFiscalSAT_" + mesAnterior.ToString("MMyy") + ".ZIP"))
            {
                if (ClasseGlobal._Empresa.UltimoFechamento != mesAnterior.ToString("MMyy"))
                    BKEnviaFechamentoSAT.RunWorkerAsync();
            }
        }

        private void BK3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                msg.Text = "Buscando Liberação do Software ...                                  ";
                msg.Refresh();
                BKValidade.RunWorkerAsync();
            }
            catch
            {
            }
        }

        private void BK4_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.Impressora) && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.PortaImpressora))
                {
                    if (!impOK && ClasseGlobal._ImpressoraATIVA)
                    {
                        // Waits up to ten checks of 300 ms, about three seconds, for the printer
                        // worker to set impOK; this wait runs only when a printer and port are
                        // configured and the printer is marked active.
                        int i = 0;
                        do
                        {
                            Thread.Sleep(300);
                            i++;
                        } while (!impOK && i < 10);

                        if (i >= 10)
                        {
                            MensagemErroCarregando Mensagem = new MensagemErroCarregando("Impressora Não Detectada", "IMP", ClasseGlobal._Configuracoes.Impressora, ClasseGlobal._Configuracoes.PortaImpressora);
                            Mensagem.ShowDialog();
                            Application.Exit();
                            // Abort is set so the completion handler, which only replaces None
                            // with OK, keeps this failure result.
                            DialogResult = System.Windows.Forms.DialogResult.Abort;
                            return;
                        }
                    }
                }
                Thread.Sleep(500);
            }
            catch (Exception)
            {
                MensagemErroCarregando Mensagem = new MensagemErroCarregando("Impressora Não Detectada", "IMP", ClasseGlobal._Configuracoes.Impressora, ClasseGlobal._Configuracoes.PortaImpressora);
                Mensagem.ShowDialog();
                Application.Exit();
                DialogResult = System.Windows.Forms.DialogResult.Abort;
            }
        }

        private void BK4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.Impressora) && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.PortaImpressora))
            {
                if (ClasseGlobal._ImpressoraATIVA) msg.Text = "Impressora " + ClasseGlobal._Configuracoes.Impressora + " OK                                         ";
                else msg.Text = "Impressora Desativada                                                      ";
                msg.Refresh();
                // Sleeps on the UI thread so the printer status stays readable for two seconds
                // before the form finishes.
                Thread.Sleep(2000);
            }
            // OK is set only when nothing earlier chose a result, so Abort or Retry set during the
            // chain are kept.
            if (DialogResult == System.Windows.Forms.DialogResult.None) DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void BKValidade_DoWork(object sender, DoWorkEventArgs e)
        {
            liberado = Licenca();
        }

        private void BKValidade_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Refused: Licenca set DialogResult Retry, and the start ends there.
            if (!liberado) return;
            BK4.RunWorkerAsync();
            msg.Text = "Verificando Impressoras ...                                         ";
            msg.Refresh();
        }

        private void Carregando_Shown(object sender, EventArgs e)
        {
        }
    }
}
