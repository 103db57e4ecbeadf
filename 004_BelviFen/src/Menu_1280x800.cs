/*
 * Runs the full-screen sale screen of a point-of-sale terminal on a fixed 1280x800 layout. The
 * layout holds the item grid, a numeric keypad, group and product button grids, function buttons
 * and a banner area. On load, the banner-area controls move depending on whether comandas or mesas
 * are enabled in ClasseGlobal._Configuracoes. Three timers drive the screen after that. Every 20
 * seconds one keeps the micro-terminal server process running when this machine is that server.
 * Every 15 seconds one shows a printer-failure banner while ClasseGlobal.ErroImpressoraP is
 * positive. The third fires once after 30 seconds to enable buttons by the ClasseGlobal._MODULO
 * tier.
 */
using Model;
using MessagingToolkit.QRCode.Codec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Windows.Forms;
namespace BelviFen
{
    public class Menu_1280x800 : Form
    {
        public Button KeyBottonSeta;
        public TextBox LbQtidadeCod;
        public DataGridView DgVenda;
        public Button BtSetaCima;
        public Button BtSetaBx;
        public Button BtCancelaOK;
        public Button KeyBottonEnter;
        public Button KeybotonAsterisco;
        public Button Keybottoncifrao;
        public PictureBox Baner;
        public PictureBox ImagemProduto;
        public Panel panel2;
        public TextBox LbTotalVenda;
        public Label LbDesc;
        public Label lbunid;
        public Button BtVoltarCancela;
        public Button BtFinalizaVenda;
        public Button BtBuscarProduto;
        public Button BtCancComanda;
        public Button BtComandasAbertas;
        public Button BtMesas;
        public Button BtUltimasVendas;
        public Timer timer1;
        public Timer timerLepeso;
        public TextBox LbMsg;
        /// <summary>
        /// Queried on every TimerVerificaTerminal tick; its rows list the micro terminals and the
        /// IPServidor each one reports to.
        /// </summary>
        private Model.DataSet2TableAdapters.PDV_MicroTerminalTableAdapter _taMt = new Model.DataSet2TableAdapters.PDV_MicroTerminalTableAdapter();
        public BackgroundWorker backgroundWorkerCarregaFormaPagamentoECF;
        public Panel paneltc;
        public BackgroundWorker BGCuponVendeItem;
        public BackgroundWorker BGCuponDesconto;
        public Button BtD9;
        public Button BtD8;
        public Button BtD6;
        public Button BtD5;
        public Button BtD3;
        public Button BtD7;
        public Button BtD2;
        public Button BtD4;
        private Controls.KeyButton keyButtonD9;
        private Controls.KeyButton keyButtonD8;
        private Controls.KeyButton keyButtonD6;
        private Controls.KeyButton keyButtonD5;
        private Controls.KeyButton keyButtonD3;
        public Controls.KeyButton keyButtonD7;
        private Controls.KeyButton keyButtonD2;
        public Controls.KeyButton keyButtonD4;
        private Controls.KeyButton keyButtonVirgula;
        public Controls.KeyButton keyButtonD1;
        public Button BtD1;
        public Button BtD00;
        private Controls.KeyButton keyButtonD00;
        public Button Bt0;
        public Controls.KeyButton keyButtonD0;
        public Button BtPorcent;
        public Button BtMais;
        public Button BtObs;
        private Controls.KeyButton keyButtonmais;
        private Controls.KeyButton keyButtonPonto;
        public Button BtCrediario;
        public Button BtAbreGaveta;
        public Button BtCalc;
        public Button BTMenuOp;
        public BackgroundWorker BKImprimirPedido;
        public BackgroundWorker BKInserirIV;

        public System.Drawing.Printing.PrintDocument printDocument1;
        private BackgroundWorker BKGFinalizaVenda;
        public BackgroundWorker BKGCancelaUltimaVenda;
        public PrintDocument printDocumentORC;
        public BackgroundWorker backgroundWorkerFinalizaVdNaoFiscal;

        private BackgroundWorker BKExtremeService;
        private Timer TExtremeService;
        public BackgroundWorker BkBuscaImgGrupo;
        public BackgroundWorker BKServicoDePedido;
        public Panel panel1;
        private ToolTip toolTip1;
        private Timer TimerMT;
        public Timer TimerSATCancelamento;
        private BackgroundWorker BKSATTime;
        public TextBox Prod;
        public Button BtVirgula;
        public Button BtF12;
        /// <summary>
        /// Enabled with a 30000 ms interval; its Tick handler stops it, so it fires once per form
        /// unless restarted.
        /// </summary>
        public Timer TempodeBuscaMsg;
        public Button BTMVSetaBx;
        public Button BTMVSetaCima;
        public GroupBox groupBox1;
        public Button BotãoGrupoSetaEsq;
        public Button BotãoGrupoSetaDir; public Button btTodos;
        public Button btgp3;
        public Button btgp2;
        public Button btgp1;
        public GroupBox groupBox2;
        private GroupBox groupBox10;
        public Button bt15;
        public Button bt14;
        public Button bt13;
        public Button bt12;
        public Button bt11;
        public Button bt10;
        public Button bt9;
        public Button bt8;
        public Button bt7;
        public Button bt6;
        public Button bt5;
        public Button bt4;
        public Button bt3;
        public Button bt2;
        public Button bt1;
        private GroupBox groupBox7;
        public TextBox LbHora;
        public TextBox LbData;
        private GroupBox groupBox3;
        public TextBox LbSubTotItem;
        public TextBox LbQtd;
        public TextBox LbPrecoUn;
        public TextBox LbCod;
        private GroupBox groupBox5;
        public TextBox LbComp;
        private GroupBox groupBox4;
        public TextBox LbOperador;
        public TextBox ClienteDelivery;
        public Label labelcli;
        public TextBox TelefoneDelivery;
        public Label labelTel;
        public TextBox LbMesa;
        public TextBox LbComanda;
        public Label label9;
        private Label label10;
        private BackgroundWorker BKAtualiza;
        private BackgroundWorker BKAtualizaBanco;
        private BackgroundWorker BKBKUP;
        public Timer TempoBackUp;
        private BackgroundWorker BKAtualizaPDV;
        private BackgroundWorker BKAtulaizaReport;
        public BackgroundWorker BKCarregaImagem;
        /// <summary>
        /// Ticks every 20000 ms; stopped while its error dialog is open so further ticks cannot
        /// open more dialogs.
        /// </summary>
        private Timer TimerVerificaTerminal;
        public Label LbTelefone;
        public Label lbtel3;
        public TextBox Modulotxt;
        public Label lbTel1;
        public BackgroundWorker BKVerificaServicoAtivo;
        /// <summary>
        /// Hidden by default; timerFalha_Tick shows it only while ClasseGlobal.ErroImpressoraP is
        /// above zero.
        /// </summary>
        public Panel BtFalha;
        /// <summary>
        /// Ticks every 15000 ms; the constructor starts it again, although InitializeComponent
        /// already enables it.
        /// </summary>
        public Timer timerFalha;
        private BackgroundWorker BKBuscaMSG;
        private Timer TimerRegistraMovimento;
        private BackgroundWorker BKRegistraMovimento;
        public BackgroundWorker backgroundWorker1;
        private Timer TempoAdminNuvem;
        private BackgroundWorker BKNuvemADM;
        public TextBox LbCaixa;
        private Label label5;
        private GroupBox groupBox11;
        public TextBox lbRazao;
        private BackgroundWorker BKNuvemConect;
        private BackgroundWorker BKBxArquivosNuvem;
        private Label label7;
        private Label label8;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label6;
        private Label label11;
        public TextBox LBVesao;
        private Label label12;
        public TextBox LBEstoque;
        /// <summary>
        /// Placeholder picture over the grid area; Menu_1280x800_Load shows it only when DgVenda
        /// has no rows.
        /// </summary>
        public PictureBox CaixaLivre;

        private DataGridViewTextBoxColumn ItemVenda;
        private DataGridViewTextBoxColumn Cod;
        private DataGridViewTextBoxColumn Produto;
        private DataGridViewTextBoxColumn Qtd;
        private DataGridViewTextBoxColumn Preco;
        private DataGridViewTextBoxColumn Desconto;
        private DataGridViewTextBoxColumn SubTotal;
        /// <summary>
        /// The id, pl and pr columns are created hidden, so their values travel with each row
        /// without being displayed.
        /// </summary>
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn pl;
        private DataGridViewTextBoxColumn pr;

        /// <summary>
        /// Owns the timers and the tooltip created with it, so Dispose stops and releases them
        /// together.
        /// </summary>
        private IContainer components = null;

        public Menu_1280x800(string acbrECF_ = null)
        {
            InitializeComponent();
            timerFalha.Start();
            // Puts the cursor in the quantity/code box, which the Load, Shown and Enter handlers
            // also do.
            LbQtidadeCod.Focus();
        }

        private void Menu_1280x800_Load(object sender, EventArgs e)
        {
            // With comandas or mesas on, the banner narrows from 670 to 456 pixels, so it ends at
            // x=458 and clears the Comanda and Mesa boxes at x=468; with both off it fills the
            // 670-pixel group box.
            Baner.Width = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? 456 : 670;
            // Each overlay on the banner moves left with it, most by 175 pixels, for example
            // LBVesao from x=515 to x=340.
            LBVesao.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(340, 16) : new Point(515, 16);
            Modulotxt.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(300, 40) : new Point(475, 40);
            LbTelefone.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(310, 103) : new Point(485, 103);
            lbTel1.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(220, 136) : new Point(400, 136);
            lbtel3.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(330, 136) : new Point(520, 136);
            BtFalha.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(230, 78) : new Point(405, 78);
            labelcli.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(225, 90) : new Point(400, 90);
            labelTel.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(250, 109) : new Point(425, 109);
            ClienteDelivery.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(286, 86) : new Point(461, 86);
            TelefoneDelivery.Location = ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._Configuracoes.UsaMesa ? new Point(286, 106) : new Point(461, 105);


            // Comanda and Mesa boxes are shown independently, so a terminal can show either one,
            // both or neither.
            label9.Visible = ClasseGlobal._Configuracoes.UsaComanda;
            LbComanda.Visible = ClasseGlobal._Configuracoes.UsaComanda;
            label10.Visible = ClasseGlobal._Configuracoes.UsaMesa;
            LbMesa.Visible = ClasseGlobal._Configuracoes.UsaMesa;
            // DgVenda disallows user-added rows, so Rows.Count counts only items added by code and
            // is zero on an empty sale.
            CaixaLivre.Visible = DgVenda.Rows.Count == 0;
            LbQtidadeCod.Focus();
        }

        private void Menu_1280x800_Shown(object sender, EventArgs e)
        {
            LbQtidadeCod.Focus();
        }

        private void Menu_1280x800_Enter(object sender, EventArgs e)
        {
            LbQtidadeCod.Focus();
        }

        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {
        }

        private void TimerVerificaTerminal_Tick(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the query or the process calls below lands in the catch
                // block.
                var dt = _taMt.GetData();
                // With no micro terminal registered, nothing is checked or started.
                if (!(dt.Count > 0)) return;
                // The servers of TipoMT 3 and 4 lie beside the PDV: Funcoes checks this machine's
                // addresses and starts the server when it is not running (under Mono it runs in
                // mono, named mono-sgen, and is found by its command line).
                if (ClasseGlobal._Configuracoes.TipoMT == 3 || ClasseGlobal._Configuracoes.TipoMT == 4)
                {
                    new MelleVio.Funcoes().StartMicroTerminal();
                    return;
                }
                // Takes this machine's host name, then resolves it to all its addresses for
                // matching against IPServidor.
                var ipAddress = Dns.GetHostName();
                var strIpAddress = Dns.GetHostAddresses(ipAddress);
                var exec = false;
                // Compares every row against every local address; once a match sets exec, the
                // guard keeps it true. For example, if the second row's IPServidor equals this
                // machine's second address, exec is true after the loops.
                foreach (var t in dt)
                {
                    foreach (var i in strIpAddress)
                        if (!exec) exec = i.ToString() == t.IPServidor;
                }

                // Only the machine whose address appears as a server starts the server process;
                // other terminals stop here.
                if (!exec) return;
                switch (ClasseGlobal._Configuracoes.TipoMT)
                {
                    // Starts the server only when no process of that name is running, so repeated
                    // ticks never start a second copy.
                    case 1:
                        var mt = Process.GetProcessesByName("ExtremeMT").FirstOrDefault();
                        if (mt != null) return;
                        Process.Start("ExtremeMT");
                        return;
                    case 2:
                        var mt2 = Process.GetProcessesByName("ExtremeMTWilbor").FirstOrDefault();
                        if (mt2 != null) return;
                        Process.Start("ExtremeMTWilbor");
                        return;
                    // Other TipoMT values start nothing.
                    default:
                        return;
                }
            }
            catch (Exception)
            {
                // The dialog is modal, and the UI timer keeps ticking while it pumps messages, so
                // stopping first prevents a stack of alert dialogs; the timer restarts after the
                // operator closes it.
                TimerVerificaTerminal.Stop();
                var a1 = new MelleVio.Alerta_SQL("Menu1280600" + " " + "verificaterminal");
                a1.ShowDialog();
                TimerVerificaTerminal.Start();
            }

        }

        private void timerFalha_Tick(object sender, EventArgs e)
        {
            // A positive failure count swaps the banner for the failure image and hides the text
            // drawn over the banner.
            if (ClasseGlobal.ErroImpressoraP > 0)
            {
                // The delivery, version, module and phone controls are hidden only when the image
                // is being swapped.
                if (Baner.Image != MelleVio.Properties.Resources.falhadeimpressao1)
                {
                    ClienteDelivery.Visible = false;
                    TelefoneDelivery.Visible = false;
                    BtFalha.Visible = true;
                    LBVesao.Visible = false;
                    Modulotxt.Visible = false;
                    LbTelefone.Visible = false;
                    lbtel3.Visible = false;
                    lbTel1.Visible = false;

                    Baner.Image = MelleVio.Properties.Resources.falhadeimpressao1;
                    Baner.Refresh();
                }
                else
                {
                    // When the count returns to zero, only BtFalha is hidden here; the banner
                    // image and the other hidden controls keep the state the failure set.
                    BtFalha.Visible = false;
                }
            }
            else
            {
                BtFalha.Visible = false;

            }
        }

        private void LbQtidadeCod_Enter(object sender, EventArgs e)
        {
            LbQtidadeCod.Focus();
        }

        private void TempodeBuscaMsg_Tick(object sender, EventArgs e)
        {
            // Runs once, 30 seconds after the form starts, and maps ClasseGlobal._MODULO to the
            // buttons the terminal may use.
            Modulotxt.Visible = true;

            // Calculator and crediário need _MODULO above 0; comandas also need UsaComanda; mesas
            // need _MODULO above 1 and UsaMesa. For example, _MODULO 1 with UsaMesa true leaves
            // BtMesas disabled.
            BtCalc.Enabled = ClasseGlobal._MODULO > 0;
            BtCalc.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.calculadora1 : MelleVio.Properties.Resources.CalculadoraDesabilitado;
            // Only the image of BtUltimasVendas follows the tier; its Enabled state is not changed
            // here.
            BtUltimasVendas.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.ultimasVendas2 : MelleVio.Properties.Resources.ultimasVendasDesabilitado;
            BtCrediario.Enabled = ClasseGlobal._MODULO > 0;
            BtCrediario.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.Crediário1 : MelleVio.Properties.Resources.CrediárioDesativado;
            BtCancComanda.Enabled = ClasseGlobal._MODULO > 0 && ClasseGlobal._Configuracoes.UsaComanda;
            BtCancComanda.BackgroundImage = ClasseGlobal._MODULO > 0 && ClasseGlobal._Configuracoes.UsaComanda ? MelleVio.Properties.Resources.CancelaComanda1 : MelleVio.Properties.Resources.CancelaComandaDesabilitado;
            BtComandasAbertas.Enabled = ClasseGlobal._MODULO > 0 && ClasseGlobal._Configuracoes.UsaComanda;
            BtComandasAbertas.BackgroundImage = ClasseGlobal._MODULO > 0 && ClasseGlobal._Configuracoes.UsaComanda ? MelleVio.Properties.Resources.Comandas1 : MelleVio.Properties.Resources.ComandasDesabilitado;
            BtMesas.Enabled = ClasseGlobal._MODULO > 1 && ClasseGlobal._Configuracoes.UsaMesa;
            BtMesas.BackgroundImage = ClasseGlobal._MODULO > 1 && ClasseGlobal._Configuracoes.UsaMesa ? MelleVio.Properties.Resources.Mesas1 : MelleVio.Properties.Resources.MesasDesabilitado;
            // 0 shows BASICO and 1 shows INTERMEDIARIO; every other value, including negatives,
            // shows AVANÇADO.
            Modulotxt.Text = ClasseGlobal._MODULO == 0 ? "BASICO" : ClasseGlobal._MODULO == 1 ? "INTERMEDIARIO" : "AVANÇADO";
            // Stopping here makes the mapping run once, because the designer enables this timer at
            // startup.
            TempodeBuscaMsg.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the timers and tooltip registered with it; the
            // controls go through base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control. Each SuspendLayout and BeginInit at the start is
        /// paired with ResumeLayout or EndInit at the end; adding a control between them keeps its
        /// layout deferred until the end. The only handlers wired here are Load, Shown, Enter,
        /// LbQtidadeCod.Enter and the Tick handlers of TempodeBuscaMsg, TimerVerificaTerminal and
        /// timerFalha. Other timers get intervals here but no handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(Menu_1280x800));
            var alternatingRowStyle = new DataGridViewCellStyle();
            var columnHeaderStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            var rowHeaderStyle = new DataGridViewCellStyle();
            var produtoCellStyle = new DataGridViewCellStyle();
            groupBox2 = new GroupBox();
            BTMVSetaBx = new Button();
            BTMVSetaCima = new Button();
            bt15 = new Button();
            bt14 = new Button();
            bt13 = new Button();
            bt12 = new Button();
            bt11 = new Button();
            bt10 = new Button();
            bt9 = new Button();
            bt8 = new Button();
            bt7 = new Button();
            bt6 = new Button();
            bt5 = new Button();
            bt4 = new Button();
            bt3 = new Button();
            bt2 = new Button();
            bt1 = new Button();
            groupBox1 = new GroupBox();
            BotãoGrupoSetaEsq = new Button();
            BotãoGrupoSetaDir = new Button();
            btTodos = new Button();
            btgp3 = new Button();
            btgp2 = new Button();
            btgp1 = new Button();
            LbDesc = new Label();
            lbunid = new Label();
            LbQtidadeCod = new TextBox();
            LbMsg = new TextBox();
            LbTotalVenda = new TextBox();
            timer1 = new Timer(components);
            timerLepeso = new Timer(components);
            backgroundWorkerCarregaFormaPagamentoECF = new BackgroundWorker();
            paneltc = new Panel();
            BtVirgula = new Button();
            BtD9 = new Button();
            BtD8 = new Button();
            BtD6 = new Button();
            BtD5 = new Button();
            BtD3 = new Button();
            BtD7 = new Button();
            BtD2 = new Button();
            BtD4 = new Button();
            BtD1 = new Button();
            BtD00 = new Button();
            Bt0 = new Button();
            BtObs = new Button();
            BtMais = new Button();
            KeyBottonSeta = new Button();
            KeybotonAsterisco = new Button();
            BtPorcent = new Button();
            Keybottoncifrao = new Button();
            ImagemProduto = new PictureBox();
            KeyBottonEnter = new Button();
            BGCuponVendeItem = new BackgroundWorker();
            BGCuponDesconto = new BackgroundWorker();
            BKImprimirPedido = new BackgroundWorker();
            BKInserirIV = new BackgroundWorker();
            groupBox10 = new GroupBox();
            LBVesao = new TextBox();
            LbMesa = new TextBox();
            LbComanda = new TextBox();
            label10 = new Label();
            label9 = new Label();
            LbTelefone = new Label();
            lbtel3 = new Label();
            Modulotxt = new TextBox();
            lbTel1 = new Label();
            ClienteDelivery = new TextBox();
            TelefoneDelivery = new TextBox();
            BtFalha = new Panel();
            labelcli = new Label();
            labelTel = new Label();
            Baner = new PictureBox();
            printDocument1 = new PrintDocument();
            BKGFinalizaVenda = new BackgroundWorker();
            BKGCancelaUltimaVenda = new BackgroundWorker();
            printDocumentORC = new PrintDocument();
            backgroundWorkerFinalizaVdNaoFiscal = new BackgroundWorker();
            BKExtremeService = new BackgroundWorker();
            TExtremeService = new Timer(components);
            BkBuscaImgGrupo = new BackgroundWorker();
            BKServicoDePedido = new BackgroundWorker();
            panel1 = new Panel();
            Prod = new TextBox();
            groupBox3 = new GroupBox();
            label12 = new Label();
            LBEstoque = new TextBox();
            LbSubTotItem = new TextBox();
            LbQtd = new TextBox();
            LbPrecoUn = new TextBox();
            LbCod = new TextBox();
            label3 = new Label();
            label6 = new Label();
            label1 = new Label();
            label4 = new Label();
            label2 = new Label();
            label11 = new Label();
            groupBox11 = new GroupBox();
            LbCaixa = new TextBox();
            label5 = new Label();
            groupBox7 = new GroupBox();
            lbRazao = new TextBox();
            LbHora = new TextBox();
            LbData = new TextBox();
            groupBox5 = new GroupBox();
            LbComp = new TextBox();
            label8 = new Label();
            groupBox4 = new GroupBox();
            LbOperador = new TextBox();
            label7 = new Label();
            BtF12 = new Button();
            BtSetaBx = new Button();
            BtSetaCima = new Button();
            BtVoltarCancela = new Button();
            BtCancComanda = new Button();
            BtFinalizaVenda = new Button();
            BtAbreGaveta = new Button();
            BtCancelaOK = new Button();
            BtBuscarProduto = new Button();
            BtUltimasVendas = new Button();
            BtComandasAbertas = new Button();
            BtMesas = new Button();
            BtCrediario = new Button();
            BtCalc = new Button();
            BTMenuOp = new Button();
            panel2 = new Panel();
            CaixaLivre = new PictureBox();
            DgVenda = new DataGridView();
            ItemVenda = new DataGridViewTextBoxColumn();
            Cod = new DataGridViewTextBoxColumn();
            Produto = new DataGridViewTextBoxColumn();
            Qtd = new DataGridViewTextBoxColumn();
            Preco = new DataGridViewTextBoxColumn();
            Desconto = new DataGridViewTextBoxColumn();
            SubTotal = new DataGridViewTextBoxColumn();
            id = new DataGridViewTextBoxColumn();
            pl = new DataGridViewTextBoxColumn();
            pr = new DataGridViewTextBoxColumn();
            toolTip1 = new ToolTip(components);
            TimerMT = new Timer(components);
            TimerSATCancelamento = new Timer(components);
            BKSATTime = new BackgroundWorker();
            TempodeBuscaMsg = new Timer(components);
            BKAtualiza = new BackgroundWorker();
            BKAtualizaBanco = new BackgroundWorker();
            BKBKUP = new BackgroundWorker();
            TempoBackUp = new Timer(components);
            BKAtualizaPDV = new BackgroundWorker();
            BKAtulaizaReport = new BackgroundWorker();
            BKCarregaImagem = new BackgroundWorker();
            TimerVerificaTerminal = new Timer(components);
            BKVerificaServicoAtivo = new BackgroundWorker();
            timerFalha = new Timer(components);
            BKBuscaMSG = new BackgroundWorker();
            TimerRegistraMovimento = new Timer(components);
            BKRegistraMovimento = new BackgroundWorker();
            backgroundWorker1 = new BackgroundWorker();
            TempoAdminNuvem = new Timer(components);
            BKNuvemADM = new BackgroundWorker();
            BKNuvemConect = new BackgroundWorker();
            BKBxArquivosNuvem = new BackgroundWorker();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            paneltc.SuspendLayout();
            ((ISupportInitialize)ImagemProduto).BeginInit();
            groupBox10.SuspendLayout();
            ((ISupportInitialize)Baner).BeginInit();
            panel1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)CaixaLivre).BeginInit();
            ((ISupportInitialize)DgVenda).BeginInit();
            SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox2.BackColor = Color.Gainsboro;
            groupBox2.Controls.Add(BTMVSetaBx);
            groupBox2.Controls.Add(BTMVSetaCima);
            groupBox2.Controls.Add(bt15);
            groupBox2.Controls.Add(bt14);
            groupBox2.Controls.Add(bt13);
            groupBox2.Controls.Add(bt12);
            groupBox2.Controls.Add(bt11);
            groupBox2.Controls.Add(bt10);
            groupBox2.Controls.Add(bt9);
            groupBox2.Controls.Add(bt8);
            groupBox2.Controls.Add(bt7);
            groupBox2.Controls.Add(bt6);
            groupBox2.Controls.Add(bt5);
            groupBox2.Controls.Add(bt4);
            groupBox2.Controls.Add(bt3);
            groupBox2.Controls.Add(bt2);
            groupBox2.Controls.Add(bt1);
            groupBox2.Location = new Point(795, 70);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(480, 274);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            // 
            // BTMVSetaBx
            // 
            BTMVSetaBx.BackColor = Color.Transparent;
            BTMVSetaBx.BackgroundImage = MelleVio.Properties.Resources.BotaoSetabaixo;
            BTMVSetaBx.BackgroundImageLayout = ImageLayout.Stretch;
            BTMVSetaBx.Cursor = Cursors.Hand;
            BTMVSetaBx.FlatStyle = FlatStyle.Flat;
            BTMVSetaBx.Location = new Point(443, 159);
            BTMVSetaBx.Name = "BTMVSetaBx";
            BTMVSetaBx.Size = new Size(37, 108);
            BTMVSetaBx.TabIndex = 17;
            BTMVSetaBx.TabStop = false;
            BTMVSetaBx.UseVisualStyleBackColor = false;
            // 
            // BTMVSetaCima
            // 
            BTMVSetaCima.BackColor = Color.Transparent;
            BTMVSetaCima.BackgroundImage = MelleVio.Properties.Resources.BotaoSetaCima;
            BTMVSetaCima.BackgroundImageLayout = ImageLayout.Stretch;
            BTMVSetaCima.Cursor = Cursors.Hand;
            BTMVSetaCima.FlatStyle = FlatStyle.Flat;
            BTMVSetaCima.Location = new Point(443, 7);
            BTMVSetaCima.Name = "BTMVSetaCima";
            BTMVSetaCima.Size = new Size(37, 100);
            BTMVSetaCima.TabIndex = 16;
            BTMVSetaCima.TabStop = false;
            BTMVSetaCima.UseVisualStyleBackColor = false;
            // 
            // bt15
            // 
            bt15.BackColor = Color.Silver;
            bt15.BackgroundImage = (Image)resources.GetObject("bt15.BackgroundImage");
            bt15.BackgroundImageLayout = ImageLayout.Stretch;
            bt15.Cursor = Cursors.Hand;
            bt15.FlatAppearance.BorderSize = 0;
            bt15.FlatStyle = FlatStyle.Flat;
            bt15.ImageAlign = ContentAlignment.TopCenter;
            bt15.Location = new Point(355, 184);
            bt15.Name = "bt15";
            bt15.Size = new Size(85, 85);
            bt15.TabIndex = 14;
            bt15.TabStop = false;
            bt15.Text = "button14";
            bt15.UseVisualStyleBackColor = false;
            // 
            // bt14
            // 
            bt14.BackColor = Color.Silver;
            bt14.BackgroundImage = (Image)resources.GetObject("bt14.BackgroundImage");
            bt14.BackgroundImageLayout = ImageLayout.Stretch;
            bt14.Cursor = Cursors.Hand;
            bt14.FlatAppearance.BorderSize = 0;
            bt14.FlatStyle = FlatStyle.Flat;
            bt14.ImageAlign = ContentAlignment.TopCenter;
            bt14.Location = new Point(267, 184);
            bt14.Name = "bt14";
            bt14.Size = new Size(85, 85);
            bt14.TabIndex = 13;
            bt14.TabStop = false;
            bt14.Text = "button15";
            bt14.UseVisualStyleBackColor = false;
            // 
            // bt13
            // 
            bt13.BackColor = Color.Silver;
            bt13.BackgroundImage = (Image)resources.GetObject("bt13.BackgroundImage");
            bt13.BackgroundImageLayout = ImageLayout.Stretch;
            bt13.Cursor = Cursors.Hand;
            bt13.FlatAppearance.BorderSize = 0;
            bt13.FlatStyle = FlatStyle.Flat;
            bt13.ImageAlign = ContentAlignment.TopCenter;
            bt13.Location = new Point(179, 184);
            bt13.Name = "bt13";
            bt13.Size = new Size(85, 85);
            bt13.TabIndex = 12;
            bt13.TabStop = false;
            bt13.Text = "button16";
            bt13.UseVisualStyleBackColor = false;
            // 
            // bt12
            // 
            bt12.BackColor = Color.Silver;
            bt12.BackgroundImage = (Image)resources.GetObject("bt12.BackgroundImage");
            bt12.BackgroundImageLayout = ImageLayout.Stretch;
            bt12.Cursor = Cursors.Hand;
            bt12.FlatAppearance.BorderSize = 0;
            bt12.FlatStyle = FlatStyle.Flat;
            bt12.ImageAlign = ContentAlignment.TopCenter;
            bt12.Location = new Point(91, 184);
            bt12.Name = "bt12";
            bt12.Size = new Size(85, 85);
            bt12.TabIndex = 11;
            bt12.TabStop = false;
            bt12.Text = "button9";
            bt12.UseVisualStyleBackColor = false;
            // 
            // bt11
            // 
            bt11.BackColor = Color.Silver;
            bt11.BackgroundImage = (Image)resources.GetObject("bt11.BackgroundImage");
            bt11.BackgroundImageLayout = ImageLayout.Stretch;
            bt11.Cursor = Cursors.Hand;
            bt11.FlatAppearance.BorderSize = 0;
            bt11.FlatStyle = FlatStyle.Flat;
            bt11.ImageAlign = ContentAlignment.TopCenter;
            bt11.Location = new Point(3, 184);
            bt11.Name = "bt11";
            bt11.Size = new Size(85, 85);
            bt11.TabIndex = 10;
            bt11.TabStop = false;
            bt11.Text = "button10";
            bt11.UseVisualStyleBackColor = false;
            // 
            // bt10
            // 
            bt10.BackColor = Color.Silver;
            bt10.BackgroundImage = (Image)resources.GetObject("bt10.BackgroundImage");
            bt10.BackgroundImageLayout = ImageLayout.Stretch;
            bt10.Cursor = Cursors.Hand;
            bt10.FlatAppearance.BorderSize = 0;
            bt10.FlatStyle = FlatStyle.Flat;
            bt10.ImageAlign = ContentAlignment.TopCenter;
            bt10.Location = new Point(355, 96);
            bt10.Name = "bt10";
            bt10.Size = new Size(85, 85);
            bt10.TabIndex = 9;
            bt10.TabStop = false;
            bt10.Text = "button11";
            bt10.UseVisualStyleBackColor = false;
            // 
            // bt9
            // 
            bt9.BackColor = Color.Silver;
            bt9.BackgroundImage = (Image)resources.GetObject("bt9.BackgroundImage");
            bt9.BackgroundImageLayout = ImageLayout.Stretch;
            bt9.Cursor = Cursors.Hand;
            bt9.FlatAppearance.BorderSize = 0;
            bt9.FlatStyle = FlatStyle.Flat;
            bt9.ImageAlign = ContentAlignment.TopCenter;
            bt9.Location = new Point(267, 96);
            bt9.Name = "bt9";
            bt9.Size = new Size(85, 85);
            bt9.TabIndex = 8;
            bt9.TabStop = false;
            bt9.Text = "button12";
            bt9.UseVisualStyleBackColor = false;
            // 
            // bt8
            // 
            bt8.BackColor = Color.Silver;
            bt8.BackgroundImage = (Image)resources.GetObject("bt8.BackgroundImage");
            bt8.BackgroundImageLayout = ImageLayout.Stretch;
            bt8.Cursor = Cursors.Hand;
            bt8.FlatAppearance.BorderSize = 0;
            bt8.FlatStyle = FlatStyle.Flat;
            bt8.ImageAlign = ContentAlignment.TopCenter;
            bt8.Location = new Point(179, 96);
            bt8.Name = "bt8";
            bt8.Size = new Size(85, 85);
            bt8.TabIndex = 7;
            bt8.TabStop = false;
            bt8.Text = "button5";
            bt8.UseVisualStyleBackColor = false;
            // 
            // bt7
            // 
            bt7.BackColor = Color.Silver;
            bt7.BackgroundImage = (Image)resources.GetObject("bt7.BackgroundImage");
            bt7.BackgroundImageLayout = ImageLayout.Stretch;
            bt7.Cursor = Cursors.Hand;
            bt7.FlatAppearance.BorderSize = 0;
            bt7.FlatStyle = FlatStyle.Flat;
            bt7.Font = new Font("Microsoft Sans Serif", 8.25f);
            bt7.ForeColor = Color.Black;
            bt7.ImageAlign = ContentAlignment.TopCenter;
            bt7.Location = new Point(91, 96);
            bt7.Name = "bt7";
            bt7.Size = new Size(85, 85);
            bt7.TabIndex = 6;
            bt7.TabStop = false;
            bt7.Text = "button6";
            bt7.UseVisualStyleBackColor = false;
            // 
            // bt6
            // 
            bt6.BackColor = Color.Silver;
            bt6.BackgroundImage = (Image)resources.GetObject("bt6.BackgroundImage");
            bt6.BackgroundImageLayout = ImageLayout.Stretch;
            bt6.Cursor = Cursors.Hand;
            bt6.FlatAppearance.BorderSize = 0;
            bt6.FlatStyle = FlatStyle.Flat;
            bt6.Font = new Font("Microsoft Sans Serif", 8.25f);
            bt6.ForeColor = Color.Black;
            bt6.ImageAlign = ContentAlignment.TopCenter;
            bt6.Location = new Point(3, 96);
            bt6.Name = "bt6";
            bt6.Size = new Size(85, 85);
            bt6.TabIndex = 5;
            bt6.TabStop = false;
            bt6.Text = "button7";
            bt6.UseVisualStyleBackColor = false;
            // 
            // bt5
            // 
            bt5.BackColor = Color.Silver;
            bt5.BackgroundImage = (Image)resources.GetObject("bt5.BackgroundImage");
            bt5.BackgroundImageLayout = ImageLayout.Stretch;
            bt5.Cursor = Cursors.Hand;
            bt5.FlatAppearance.BorderSize = 0;
            bt5.FlatStyle = FlatStyle.Flat;
            bt5.Font = new Font("Microsoft Sans Serif", 8.25f);
            bt5.ForeColor = Color.Black;
            bt5.ImageAlign = ContentAlignment.TopCenter;
            bt5.Location = new Point(355, 7);
            bt5.Name = "bt5";
            bt5.Size = new Size(85, 85);
            bt5.TabIndex = 4;
            bt5.TabStop = false;
            bt5.Text = "button8";
            bt5.UseVisualStyleBackColor = false;
            // 
            // bt4
            // 
            bt4.BackColor = Color.Silver;
            bt4.BackgroundImage = (Image)resources.GetObject("bt4.BackgroundImage");
            bt4.BackgroundImageLayout = ImageLayout.Stretch;
            bt4.Cursor = Cursors.Hand;
            bt4.FlatAppearance.BorderSize = 0;
            bt4.FlatStyle = FlatStyle.Flat;
            bt4.Font = new Font("Microsoft Sans Serif", 8.25f);
            bt4.ForeColor = Color.Black;
            bt4.ImageAlign = ContentAlignment.TopCenter;
            bt4.Location = new Point(267, 7);
            bt4.Name = "bt4";
            bt4.Size = new Size(85, 85);
            bt4.TabIndex = 3;
            bt4.TabStop = false;
            bt4.Text = "button4";
            bt4.UseVisualStyleBackColor = false;
            // 
            // bt3
            // 
            bt3.BackColor = Color.Silver;
            bt3.BackgroundImage = (Image)resources.GetObject("bt3.BackgroundImage");
            bt3.BackgroundImageLayout = ImageLayout.Stretch;
            bt3.Cursor = Cursors.Hand;
            bt3.FlatAppearance.BorderSize = 0;
            bt3.FlatStyle = FlatStyle.Flat;
            bt3.Font = new Font("Microsoft Sans Serif", 8.25f);
            bt3.ForeColor = Color.Black;
            bt3.ImageAlign = ContentAlignment.TopCenter;
            bt3.Location = new Point(179, 7);
            bt3.Name = "bt3";
            bt3.Size = new Size(85, 85);
            bt3.TabIndex = 2;
            bt3.TabStop = false;
            bt3.Text = "button3";
            bt3.UseVisualStyleBackColor = false;
            // 
            // bt2
            // 
            bt2.BackColor = Color.Silver;
            bt2.BackgroundImage = (Image)resources.GetObject("bt2.BackgroundImage");
            bt2.BackgroundImageLayout = ImageLayout.Stretch;
            bt2.Cursor = Cursors.Hand;
            bt2.FlatAppearance.BorderSize = 0;
            bt2.FlatStyle = FlatStyle.Flat;
            bt2.Font = new Font("Microsoft Sans Serif", 8.25f);
            bt2.ForeColor = Color.Black;
            bt2.ImageAlign = ContentAlignment.TopCenter;
            bt2.Location = new Point(91, 7);
            bt2.Name = "bt2";
            bt2.Size = new Size(85, 85);
            bt2.TabIndex = 1;
            bt2.TabStop = false;
            bt2.Text = "button2";
            bt2.UseVisualStyleBackColor = false;
            // 
            // bt1
            // 
            bt1.BackColor = Color.Silver;
            bt1.BackgroundImage = (Image)resources.GetObject("bt1.BackgroundImage");
            bt1.BackgroundImageLayout = ImageLayout.Stretch;
            bt1.Cursor = Cursors.Hand;
            bt1.FlatAppearance.BorderSize = 0;
            bt1.FlatStyle = FlatStyle.Flat;
            bt1.Font = new Font("Microsoft Sans Serif", 8.25f);
            bt1.ForeColor = Color.Black;
            bt1.ImageAlign = ContentAlignment.TopCenter;
            bt1.Location = new Point(3, 7);
            bt1.Name = "bt1";
            bt1.Size = new Size(85, 85);
            bt1.TabIndex = 0;
            bt1.TabStop = false;
            bt1.Text = "button1";
            bt1.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(BotãoGrupoSetaEsq);
            groupBox1.Controls.Add(BotãoGrupoSetaDir);
            groupBox1.Controls.Add(btTodos);
            groupBox1.Controls.Add(btgp3);
            groupBox1.Controls.Add(btgp2);
            groupBox1.Controls.Add(btgp1);
            groupBox1.Location = new Point(795, -9);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(481, 82);
            groupBox1.TabIndex = 5;
            groupBox1.TabStop = false;
            // 
            // BotãoGrupoSetaEsq
            // 
            BotãoGrupoSetaEsq.BackColor = Color.Transparent;
            BotãoGrupoSetaEsq.BackgroundImage = MelleVio.Properties.Resources.BotaoSetaDireita;
            BotãoGrupoSetaEsq.BackgroundImageLayout = ImageLayout.Stretch;
            BotãoGrupoSetaEsq.Cursor = Cursors.Hand;
            BotãoGrupoSetaEsq.FlatStyle = FlatStyle.Flat;
            BotãoGrupoSetaEsq.Location = new Point(421, 10);
            BotãoGrupoSetaEsq.Name = "BotãoGrupoSetaEsq";
            BotãoGrupoSetaEsq.Size = new Size(60, 70);
            BotãoGrupoSetaEsq.TabIndex = 5;
            BotãoGrupoSetaEsq.TabStop = false;
            BotãoGrupoSetaEsq.UseVisualStyleBackColor = false;
            // 
            // BotãoGrupoSetaDir
            // 
            BotãoGrupoSetaDir.BackColor = Color.Transparent;
            BotãoGrupoSetaDir.BackgroundImage = MelleVio.Properties.Resources.BotaoSetaEsquerda;
            BotãoGrupoSetaDir.BackgroundImageLayout = ImageLayout.Stretch;
            BotãoGrupoSetaDir.Cursor = Cursors.Hand;
            BotãoGrupoSetaDir.FlatStyle = FlatStyle.Flat;
            BotãoGrupoSetaDir.Location = new Point(356, 10);
            BotãoGrupoSetaDir.Name = "BotãoGrupoSetaDir";
            BotãoGrupoSetaDir.Size = new Size(60, 70);
            BotãoGrupoSetaDir.TabIndex = 4;
            BotãoGrupoSetaDir.TabStop = false;
            BotãoGrupoSetaDir.UseVisualStyleBackColor = false;
            // 
            // btTodos
            // 
            btTodos.BackColor = Color.Transparent;
            btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15;
            btTodos.BackgroundImageLayout = ImageLayout.Stretch;
            btTodos.Cursor = Cursors.Hand;
            btTodos.FlatAppearance.BorderSize = 0;
            btTodos.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btTodos.FlatStyle = FlatStyle.Flat;
            btTodos.ImageAlign = ContentAlignment.TopCenter;
            btTodos.Location = new Point(3, 10);
            btTodos.Name = "btTodos";
            btTodos.Size = new Size(85, 70);
            btTodos.TabIndex = 0;
            btTodos.TabStop = false;
            btTodos.TextAlign = ContentAlignment.BottomCenter;
            btTodos.UseVisualStyleBackColor = false;
            // 
            // btgp3
            // 
            btgp3.BackColor = Color.Transparent;
            btgp3.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
            btgp3.BackgroundImageLayout = ImageLayout.Stretch;
            btgp3.Cursor = Cursors.Hand;
            btgp3.FlatAppearance.BorderSize = 0;
            btgp3.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btgp3.FlatStyle = FlatStyle.Flat;
            btgp3.ForeColor = Color.Yellow;
            btgp3.ImageAlign = ContentAlignment.TopCenter;
            btgp3.Location = new Point(267, 10);
            btgp3.Name = "btgp3";
            btgp3.Size = new Size(85, 70);
            btgp3.TabIndex = 3;
            btgp3.TabStop = false;
            btgp3.UseVisualStyleBackColor = false;
            // 
            // btgp2
            // 
            btgp2.BackColor = Color.SkyBlue;
            btgp2.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
            btgp2.BackgroundImageLayout = ImageLayout.Stretch;
            btgp2.Cursor = Cursors.Hand;
            btgp2.FlatAppearance.BorderSize = 0;
            btgp2.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btgp2.FlatStyle = FlatStyle.Flat;
            btgp2.ForeColor = Color.Yellow;
            btgp2.ImageAlign = ContentAlignment.TopCenter;
            btgp2.Location = new Point(179, 10);
            btgp2.Name = "btgp2";
            btgp2.Size = new Size(85, 70);
            btgp2.TabIndex = 2;
            btgp2.TabStop = false;
            btgp2.UseVisualStyleBackColor = false;
            // 
            // btgp1
            // 
            btgp1.BackColor = Color.Transparent;
            btgp1.BackgroundImage = MelleVio.Properties.Resources.BotaoCinzaEscuro1;
            btgp1.BackgroundImageLayout = ImageLayout.Stretch;
            btgp1.Cursor = Cursors.Hand;
            btgp1.FlatAppearance.BorderSize = 0;
            btgp1.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            btgp1.FlatStyle = FlatStyle.Flat;
            btgp1.ForeColor = Color.Yellow;
            btgp1.ImageAlign = ContentAlignment.TopCenter;
            btgp1.Location = new Point(91, 10);
            btgp1.Name = "btgp1";
            btgp1.Size = new Size(85, 70);
            btgp1.TabIndex = 1;
            btgp1.TabStop = false;
            btgp1.UseVisualStyleBackColor = false;
            // 
            // LbDesc
            // 
            LbDesc.AutoSize = true;
            LbDesc.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbDesc.Location = new Point(1048, 472);
            LbDesc.Name = "LbDesc";
            LbDesc.Size = new Size(11, 16);
            LbDesc.TabIndex = 1;
            LbDesc.Text = "0";
            LbDesc.Visible = false;
            // 
            // LbQtidadeCod
            // 
            LbQtidadeCod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LbQtidadeCod.BackColor = Color.Black;
            LbQtidadeCod.Font = new Font("Microsoft Sans Serif", 26.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LbQtidadeCod.ForeColor = Color.White;
            LbQtidadeCod.Location = new Point(3, -3);
            LbQtidadeCod.Name = "LbQtidadeCod";
            LbQtidadeCod.Size = new Size(216, 47);
            LbQtidadeCod.TabIndex = 0;
            LbQtidadeCod.TextAlign = HorizontalAlignment.Center;
            LbQtidadeCod.Enter += new EventHandler(LbQtidadeCod_Enter);
            // 
            // LbMsg
            // 
            LbMsg.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LbMsg.BackColor = Color.Black;
            LbMsg.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LbMsg.ForeColor = Color.Yellow;
            LbMsg.Location = new Point(798, 468);
            LbMsg.Name = "LbMsg";
            LbMsg.ReadOnly = true;
            LbMsg.Size = new Size(477, 38);
            LbMsg.TabIndex = 0;
            LbMsg.TabStop = false;
            LbMsg.TextAlign = HorizontalAlignment.Center;
            // 
            // LbTotalVenda
            // 
            LbTotalVenda.BackColor = Color.Black;
            LbTotalVenda.Font = new Font("Microsoft Sans Serif", 48f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LbTotalVenda.ForeColor = Color.Yellow;
            LbTotalVenda.Location = new Point(7, 459);
            LbTotalVenda.Name = "LbTotalVenda";
            LbTotalVenda.ReadOnly = true;
            LbTotalVenda.Size = new Size(670, 80);
            LbTotalVenda.TabIndex = 8;
            LbTotalVenda.TabStop = false;
            LbTotalVenda.TextAlign = HorizontalAlignment.Center;
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 1000;
            // 
            // timerLepeso
            // 
            timerLepeso.Interval = 200;
            // 
            // paneltc
            // 
            paneltc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            paneltc.Controls.Add(BtVirgula);
            paneltc.Controls.Add(BtD9);
            paneltc.Controls.Add(BtD8);
            paneltc.Controls.Add(BtD6);
            paneltc.Controls.Add(BtD5);
            paneltc.Controls.Add(BtD3);
            paneltc.Controls.Add(BtD7);
            paneltc.Controls.Add(BtD2);
            paneltc.Controls.Add(BtD4);
            paneltc.Controls.Add(BtD1);
            paneltc.Controls.Add(BtD00);
            paneltc.Controls.Add(Bt0);
            paneltc.Controls.Add(BtObs);
            paneltc.Controls.Add(BtMais);
            paneltc.Controls.Add(KeyBottonSeta);
            paneltc.Controls.Add(KeybotonAsterisco);
            paneltc.Controls.Add(BtPorcent);
            paneltc.Controls.Add(Keybottoncifrao);
            paneltc.Controls.Add(LbQtidadeCod);
            paneltc.Controls.Add(ImagemProduto);
            paneltc.Controls.Add(KeyBottonEnter);
            paneltc.Location = new Point(795, 512);
            paneltc.Name = "paneltc";
            paneltc.Size = new Size(481, 265);
            paneltc.TabIndex = 0;
            // 
            // BtVirgula
            // 
            BtVirgula.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtVirgula.BackColor = Color.Transparent;
            BtVirgula.BackgroundImage = MelleVio.Properties.Resources.virg;
            BtVirgula.BackgroundImageLayout = ImageLayout.Stretch;
            BtVirgula.Cursor = Cursors.Hand;
            BtVirgula.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtVirgula.FlatAppearance.BorderSize = 0;
            BtVirgula.FlatStyle = FlatStyle.Flat;
            BtVirgula.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtVirgula.ForeColor = Color.White;
            BtVirgula.Location = new Point(352, 207);
            BtVirgula.Name = "BtVirgula";
            BtVirgula.Size = new Size(61, 51);
            BtVirgula.TabIndex = 18;
            BtVirgula.TabStop = false;
            BtVirgula.UseVisualStyleBackColor = false;
            // 
            // BtD9
            // 
            BtD9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD9.BackColor = Color.Transparent;
            BtD9.BackgroundImage = MelleVio.Properties.Resources.botao91;
            BtD9.BackgroundImageLayout = ImageLayout.Stretch;
            BtD9.Cursor = Cursors.Hand;
            BtD9.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD9.FlatAppearance.BorderSize = 0;
            BtD9.FlatStyle = FlatStyle.Flat;
            BtD9.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD9.ForeColor = Color.White;
            BtD9.Location = new Point(352, 50);
            BtD9.Name = "BtD9";
            BtD9.Size = new Size(61, 51);
            BtD9.TabIndex = 10;
            BtD9.TabStop = false;
            BtD9.UseVisualStyleBackColor = false;
            // 
            // BtD8
            // 
            BtD8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD8.BackColor = Color.Transparent;
            BtD8.BackgroundImage = MelleVio.Properties.Resources.botao81;
            BtD8.BackgroundImageLayout = ImageLayout.Stretch;
            BtD8.Cursor = Cursors.Hand;
            BtD8.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD8.FlatAppearance.BorderSize = 0;
            BtD8.FlatStyle = FlatStyle.Flat;
            BtD8.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD8.ForeColor = Color.White;
            BtD8.Location = new Point(288, 51);
            BtD8.Name = "BtD8";
            BtD8.Size = new Size(61, 51);
            BtD8.TabIndex = 9;
            BtD8.TabStop = false;
            BtD8.UseVisualStyleBackColor = false;
            // 
            // BtD6
            // 
            BtD6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD6.BackColor = Color.Transparent;
            BtD6.BackgroundImage = MelleVio.Properties.Resources.botao61;
            BtD6.BackgroundImageLayout = ImageLayout.Stretch;
            BtD6.Cursor = Cursors.Hand;
            BtD6.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD6.FlatAppearance.BorderSize = 0;
            BtD6.FlatStyle = FlatStyle.Flat;
            BtD6.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD6.ForeColor = Color.White;
            BtD6.Location = new Point(352, 102);
            BtD6.Name = "BtD6";
            BtD6.Size = new Size(61, 51);
            BtD6.TabIndex = 7;
            BtD6.TabStop = false;
            BtD6.UseVisualStyleBackColor = false;
            // 
            // BtD5
            // 
            BtD5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD5.BackColor = Color.Transparent;
            BtD5.BackgroundImage = MelleVio.Properties.Resources.botao51;
            BtD5.BackgroundImageLayout = ImageLayout.Stretch;
            BtD5.Cursor = Cursors.Hand;
            BtD5.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD5.FlatAppearance.BorderSize = 0;
            BtD5.FlatStyle = FlatStyle.Flat;
            BtD5.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD5.ForeColor = Color.White;
            BtD5.Location = new Point(288, 103);
            BtD5.Name = "BtD5";
            BtD5.Size = new Size(61, 51);
            BtD5.TabIndex = 6;
            BtD5.TabStop = false;
            BtD5.UseVisualStyleBackColor = false;
            // 
            // BtD3
            // 
            BtD3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD3.BackColor = Color.Transparent;
            BtD3.BackgroundImage = MelleVio.Properties.Resources.botao32;
            BtD3.BackgroundImageLayout = ImageLayout.Stretch;
            BtD3.Cursor = Cursors.Hand;
            BtD3.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD3.FlatAppearance.BorderSize = 0;
            BtD3.FlatStyle = FlatStyle.Flat;
            BtD3.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD3.ForeColor = Color.White;
            BtD3.Location = new Point(352, 155);
            BtD3.Name = "BtD3";
            BtD3.Size = new Size(61, 51);
            BtD3.TabIndex = 4;
            BtD3.TabStop = false;
            BtD3.UseVisualStyleBackColor = false;
            // 
            // BtD7
            // 
            BtD7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD7.BackColor = Color.Transparent;
            BtD7.BackgroundImage = MelleVio.Properties.Resources.botao71;
            BtD7.BackgroundImageLayout = ImageLayout.Stretch;
            BtD7.Cursor = Cursors.Hand;
            BtD7.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD7.FlatAppearance.BorderSize = 0;
            BtD7.FlatStyle = FlatStyle.Flat;
            BtD7.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD7.ForeColor = Color.White;
            BtD7.Location = new Point(224, 51);
            BtD7.Name = "BtD7";
            BtD7.Size = new Size(61, 51);
            BtD7.TabIndex = 8;
            BtD7.TabStop = false;
            BtD7.UseVisualStyleBackColor = false;
            // 
            // BtD2
            // 
            BtD2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD2.BackColor = Color.Transparent;
            BtD2.BackgroundImage = MelleVio.Properties.Resources.botao21;
            BtD2.BackgroundImageLayout = ImageLayout.Stretch;
            BtD2.Cursor = Cursors.Hand;
            BtD2.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD2.FlatAppearance.BorderSize = 0;
            BtD2.FlatStyle = FlatStyle.Flat;
            BtD2.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD2.ForeColor = Color.White;
            BtD2.Location = new Point(288, 155);
            BtD2.Name = "BtD2";
            BtD2.Size = new Size(61, 51);
            BtD2.TabIndex = 3;
            BtD2.TabStop = false;
            BtD2.UseVisualStyleBackColor = false;
            // 
            // BtD4
            // 
            BtD4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD4.BackColor = Color.Transparent;
            BtD4.BackgroundImage = MelleVio.Properties.Resources.botao42;
            BtD4.BackgroundImageLayout = ImageLayout.Stretch;
            BtD4.Cursor = Cursors.Hand;
            BtD4.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD4.FlatAppearance.BorderSize = 0;
            BtD4.FlatStyle = FlatStyle.Flat;
            BtD4.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD4.ForeColor = Color.White;
            BtD4.Location = new Point(224, 103);
            BtD4.Name = "BtD4";
            BtD4.Size = new Size(61, 51);
            BtD4.TabIndex = 5;
            BtD4.TabStop = false;
            BtD4.UseVisualStyleBackColor = false;
            // 
            // BtD1
            // 
            BtD1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD1.BackColor = Color.Transparent;
            BtD1.BackgroundImage = MelleVio.Properties.Resources.botao11;
            BtD1.BackgroundImageLayout = ImageLayout.Stretch;
            BtD1.Cursor = Cursors.Hand;
            BtD1.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD1.FlatAppearance.BorderSize = 0;
            BtD1.FlatStyle = FlatStyle.Flat;
            BtD1.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD1.ForeColor = Color.White;
            BtD1.Location = new Point(224, 155);
            BtD1.Name = "BtD1";
            BtD1.Size = new Size(61, 51);
            BtD1.TabIndex = 2;
            BtD1.TabStop = false;
            BtD1.UseVisualStyleBackColor = false;
            // 
            // BtD00
            // 
            BtD00.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtD00.BackColor = Color.Transparent;
            BtD00.BackgroundImage = MelleVio.Properties.Resources.botao00;
            BtD00.BackgroundImageLayout = ImageLayout.Stretch;
            BtD00.Cursor = Cursors.Hand;
            BtD00.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtD00.FlatAppearance.BorderSize = 0;
            BtD00.FlatStyle = FlatStyle.Flat;
            BtD00.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtD00.ForeColor = Color.White;
            BtD00.Location = new Point(288, 207);
            BtD00.Name = "BtD00";
            BtD00.Size = new Size(61, 51);
            BtD00.TabIndex = 19;
            BtD00.TabStop = false;
            BtD00.UseVisualStyleBackColor = false;
            // 
            // Bt0
            // 
            Bt0.AccessibleRole = AccessibleRole.None;
            Bt0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Bt0.BackColor = Color.Transparent;
            Bt0.BackgroundImage = MelleVio.Properties.Resources.botao01;
            Bt0.BackgroundImageLayout = ImageLayout.Stretch;
            Bt0.Cursor = Cursors.Hand;
            Bt0.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            Bt0.FlatAppearance.BorderSize = 0;
            Bt0.FlatStyle = FlatStyle.Flat;
            Bt0.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            Bt0.ForeColor = Color.White;
            Bt0.Location = new Point(224, 207);
            Bt0.Name = "Bt0";
            Bt0.Size = new Size(61, 51);
            Bt0.TabIndex = 1;
            Bt0.TabStop = false;
            Bt0.UseVisualStyleBackColor = false;
            // 
            // BtObs
            // 
            BtObs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtObs.BackColor = Color.Transparent;
            BtObs.BackgroundImage = MelleVio.Properties.Resources.Botaoobs;
            BtObs.BackgroundImageLayout = ImageLayout.Stretch;
            BtObs.Cursor = Cursors.Hand;
            BtObs.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtObs.FlatAppearance.BorderSize = 0;
            BtObs.FlatStyle = FlatStyle.Flat;
            BtObs.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtObs.ForeColor = Color.White;
            BtObs.Location = new Point(416, 103);
            BtObs.Name = "BtObs";
            BtObs.Size = new Size(61, 51);
            BtObs.TabIndex = 16;
            BtObs.TabStop = false;
            BtObs.UseVisualStyleBackColor = false;
            // 
            // BtMais
            // 
            BtMais.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtMais.BackColor = Color.Transparent;
            BtMais.BackgroundImage = MelleVio.Properties.Resources.mais;
            BtMais.BackgroundImageLayout = ImageLayout.Stretch;
            BtMais.Cursor = Cursors.Hand;
            BtMais.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtMais.FlatAppearance.BorderSize = 0;
            BtMais.FlatStyle = FlatStyle.Flat;
            BtMais.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtMais.ForeColor = Color.White;
            BtMais.Location = new Point(416, 50);
            BtMais.Name = "BtMais";
            BtMais.Size = new Size(61, 51);
            BtMais.TabIndex = 15;
            BtMais.TabStop = false;
            BtMais.UseVisualStyleBackColor = false;
            // 
            // KeyBottonSeta
            // 
            KeyBottonSeta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            KeyBottonSeta.BackColor = Color.Transparent;
            KeyBottonSeta.BackgroundImage = MelleVio.Properties.Resources.back;
            KeyBottonSeta.BackgroundImageLayout = ImageLayout.Stretch;
            KeyBottonSeta.Cursor = Cursors.Hand;
            KeyBottonSeta.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            KeyBottonSeta.FlatAppearance.BorderSize = 0;
            KeyBottonSeta.FlatStyle = FlatStyle.Flat;
            KeyBottonSeta.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            KeyBottonSeta.ForeColor = Color.White;
            KeyBottonSeta.Location = new Point(416, -3);
            KeyBottonSeta.Name = "KeyBottonSeta";
            KeyBottonSeta.Size = new Size(61, 51);
            KeyBottonSeta.TabIndex = 14;
            KeyBottonSeta.TabStop = false;
            KeyBottonSeta.UseVisualStyleBackColor = false;
            // 
            // KeybotonAsterisco
            // 
            KeybotonAsterisco.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            KeybotonAsterisco.BackColor = Color.Transparent;
            KeybotonAsterisco.BackgroundImage = MelleVio.Properties.Resources.x;
            KeybotonAsterisco.BackgroundImageLayout = ImageLayout.Stretch;
            KeybotonAsterisco.Cursor = Cursors.Hand;
            KeybotonAsterisco.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            KeybotonAsterisco.FlatAppearance.BorderSize = 0;
            KeybotonAsterisco.FlatStyle = FlatStyle.Flat;
            KeybotonAsterisco.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            KeybotonAsterisco.ForeColor = Color.White;
            KeybotonAsterisco.Location = new Point(352, -2);
            KeybotonAsterisco.Name = "KeybotonAsterisco";
            KeybotonAsterisco.Size = new Size(61, 51);
            KeybotonAsterisco.TabIndex = 13;
            KeybotonAsterisco.TabStop = false;
            KeybotonAsterisco.UseVisualStyleBackColor = false;
            // 
            // BtPorcent
            // 
            BtPorcent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtPorcent.BackColor = Color.Transparent;
            BtPorcent.BackgroundImage = MelleVio.Properties.Resources.botao0;
            BtPorcent.BackgroundImageLayout = ImageLayout.Stretch;
            BtPorcent.Cursor = Cursors.Hand;
            BtPorcent.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            BtPorcent.FlatAppearance.BorderSize = 0;
            BtPorcent.FlatStyle = FlatStyle.Flat;
            BtPorcent.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            BtPorcent.ForeColor = Color.White;
            BtPorcent.Image = MelleVio.Properties.Resources.porc;
            BtPorcent.Location = new Point(225, -1);
            BtPorcent.Name = "BtPorcent";
            BtPorcent.Size = new Size(61, 51);
            BtPorcent.TabIndex = 11;
            BtPorcent.TabStop = false;
            BtPorcent.UseVisualStyleBackColor = false;
            // 
            // Keybottoncifrao
            // 
            Keybottoncifrao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Keybottoncifrao.BackColor = Color.Transparent;
            Keybottoncifrao.BackgroundImage = MelleVio.Properties.Resources.cif;
            Keybottoncifrao.BackgroundImageLayout = ImageLayout.Stretch;
            Keybottoncifrao.Cursor = Cursors.Hand;
            Keybottoncifrao.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            Keybottoncifrao.FlatAppearance.BorderSize = 0;
            Keybottoncifrao.FlatStyle = FlatStyle.Flat;
            Keybottoncifrao.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold);
            Keybottoncifrao.ForeColor = Color.White;
            Keybottoncifrao.Location = new Point(288, -1);
            Keybottoncifrao.Name = "Keybottoncifrao";
            Keybottoncifrao.Size = new Size(61, 51);
            Keybottoncifrao.TabIndex = 12;
            Keybottoncifrao.TabStop = false;
            Keybottoncifrao.UseVisualStyleBackColor = false;
            // 
            // ImagemProduto
            // 
            ImagemProduto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ImagemProduto.BorderStyle = BorderStyle.Fixed3D;
            ImagemProduto.Location = new Point(4, 45);
            ImagemProduto.Name = "ImagemProduto";
            ImagemProduto.Size = new Size(214, 213);
            ImagemProduto.SizeMode = PictureBoxSizeMode.Zoom;
            ImagemProduto.TabIndex = 46;
            ImagemProduto.TabStop = false;
            // 
            // KeyBottonEnter
            // 
            KeyBottonEnter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            KeyBottonEnter.BackColor = Color.Transparent;
            KeyBottonEnter.BackgroundImage = MelleVio.Properties.Resources.botaoEnter;
            KeyBottonEnter.BackgroundImageLayout = ImageLayout.Stretch;
            KeyBottonEnter.Cursor = Cursors.Hand;
            KeyBottonEnter.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            KeyBottonEnter.FlatAppearance.BorderSize = 2;
            KeyBottonEnter.FlatStyle = FlatStyle.Flat;
            KeyBottonEnter.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            KeyBottonEnter.ForeColor = Color.White;
            KeyBottonEnter.Location = new Point(416, 156);
            KeyBottonEnter.Name = "KeyBottonEnter";
            KeyBottonEnter.Size = new Size(61, 102);
            KeyBottonEnter.TabIndex = 17;
            KeyBottonEnter.TabStop = false;
            KeyBottonEnter.TextAlign = ContentAlignment.BottomCenter;
            KeyBottonEnter.UseVisualStyleBackColor = false;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(LBVesao);
            groupBox10.Controls.Add(LbMesa);
            groupBox10.Controls.Add(LbComanda);
            groupBox10.Controls.Add(label10);
            groupBox10.Controls.Add(label9);
            groupBox10.Controls.Add(LbTelefone);
            groupBox10.Controls.Add(lbtel3);
            groupBox10.Controls.Add(Modulotxt);
            groupBox10.Controls.Add(lbTel1);
            groupBox10.Controls.Add(ClienteDelivery);
            groupBox10.Controls.Add(TelefoneDelivery);
            groupBox10.Controls.Add(BtFalha);
            groupBox10.Controls.Add(labelcli);
            groupBox10.Controls.Add(labelTel);
            groupBox10.Controls.Add(Baner);
            groupBox10.Location = new Point(7, 614);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(670, 163);
            groupBox10.TabIndex = 59;
            groupBox10.TabStop = false;
            // 
            // LBVesao
            // 
            LBVesao.BackColor = Color.Black;
            LBVesao.BorderStyle = BorderStyle.None;
            LBVesao.Font = new Font("Courier New", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBVesao.ForeColor = Color.Lime;
            LBVesao.Location = new Point(319, 22);
            LBVesao.Name = "LBVesao";
            LBVesao.Size = new Size(84, 15);
            LBVesao.TabIndex = 97;
            LBVesao.Text = "01.01.01";
            LBVesao.TextAlign = HorizontalAlignment.Center;
            LBVesao.Visible = false;
            // 
            // LbMesa
            // 
            LbMesa.BackColor = Color.Black;
            LbMesa.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LbMesa.ForeColor = Color.Chartreuse;
            LbMesa.Location = new Point(468, 108);
            LbMesa.Name = "LbMesa";
            LbMesa.ReadOnly = true;
            LbMesa.Size = new Size(196, 40);
            LbMesa.TabIndex = 95;
            LbMesa.TabStop = false;
            LbMesa.TextAlign = HorizontalAlignment.Center;
            // 
            // LbComanda
            // 
            LbComanda.BackColor = Color.Black;
            LbComanda.Font = new Font("Microsoft Sans Serif", 21.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LbComanda.ForeColor = Color.Chartreuse;
            LbComanda.Location = new Point(468, 36);
            LbComanda.Name = "LbComanda";
            LbComanda.ReadOnly = true;
            LbComanda.Size = new Size(196, 40);
            LbComanda.TabIndex = 96;
            LbComanda.TabStop = false;
            LbComanda.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.Black;
            label10.Location = new Point(534, 80);
            label10.Name = "label10";
            label10.Size = new Size(69, 25);
            label10.TabIndex = 93;
            label10.Text = "Mesa";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label9.ForeColor = Color.Black;
            label9.Location = new Point(513, 8);
            label9.Name = "label9";
            label9.Size = new Size(111, 25);
            label9.TabIndex = 94;
            label9.Text = "Comanda";
            // 
            // LbTelefone
            // 
            LbTelefone.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            LbTelefone.AutoSize = true;
            LbTelefone.BackColor = Color.Black;
            LbTelefone.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LbTelefone.ForeColor = Color.White;
            LbTelefone.Location = new Point(310, 103);
            LbTelefone.Name = "LbTelefone";
            LbTelefone.Size = new Size(88, 20);
            LbTelefone.TabIndex = 87;
            LbTelefone.Text = "Telefones";
            // 
            // lbtel3
            // 
            lbtel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lbtel3.AutoSize = true;
            lbtel3.BackColor = Color.Black;
            lbtel3.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbtel3.ForeColor = Color.White;
            lbtel3.Location = new Point(218, 136);
            lbtel3.Name = "lbtel3";
            lbtel3.Size = new Size(121, 18);
            lbtel3.TabIndex = 86;
            lbtel3.Text = "(00) 5555-0100";
            // 
            // Modulotxt
            // 
            Modulotxt.BackColor = Color.Black;
            Modulotxt.BorderStyle = BorderStyle.None;
            Modulotxt.Font = new Font("Courier New", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Modulotxt.ForeColor = Color.Lime;
            Modulotxt.Location = new Point(298, 39);
            Modulotxt.Name = "Modulotxt";
            Modulotxt.Size = new Size(127, 15);
            Modulotxt.TabIndex = 85;
            Modulotxt.Text = "INTERMEDIARIO";
            Modulotxt.TextAlign = HorizontalAlignment.Center;
            Modulotxt.Visible = false;
            // 
            // lbTel1
            // 
            lbTel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lbTel1.AutoSize = true;
            lbTel1.BackColor = Color.Black;
            lbTel1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbTel1.ForeColor = Color.White;
            lbTel1.Location = new Point(339, 136);
            lbTel1.Name = "lbTel1";
            lbTel1.Size = new Size(115, 18);
            lbTel1.TabIndex = 84;
            lbTel1.Text = "(00) 95555-0199";
            // 
            // ClienteDelivery
            // 
            ClienteDelivery.BackColor = Color.WhiteSmoke;
            ClienteDelivery.BorderStyle = BorderStyle.FixedSingle;
            ClienteDelivery.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            ClienteDelivery.ForeColor = Color.DarkGreen;
            ClienteDelivery.Location = new Point(286, 86);
            ClienteDelivery.Name = "ClienteDelivery";
            ClienteDelivery.Size = new Size(155, 20);
            ClienteDelivery.TabIndex = 67;
            ClienteDelivery.Visible = false;
            // 
            // TelefoneDelivery
            // 
            TelefoneDelivery.BackColor = Color.WhiteSmoke;
            TelefoneDelivery.BorderStyle = BorderStyle.FixedSingle;
            TelefoneDelivery.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            TelefoneDelivery.ForeColor = Color.DarkGreen;
            TelefoneDelivery.Location = new Point(285, 108);
            TelefoneDelivery.Name = "TelefoneDelivery";
            TelefoneDelivery.Size = new Size(156, 20);
            TelefoneDelivery.TabIndex = 70;
            TelefoneDelivery.Visible = false;
            // 
            // BtFalha
            // 
            BtFalha.BackColor = Color.Transparent;
            BtFalha.BackgroundImage = MelleVio.Properties.Resources.botao93;
            BtFalha.BackgroundImageLayout = ImageLayout.Stretch;
            BtFalha.Cursor = Cursors.Hand;
            BtFalha.Location = new Point(195, 86);
            BtFalha.Name = "BtFalha";
            BtFalha.Size = new Size(61, 57);
            BtFalha.TabIndex = 88;
            BtFalha.Visible = false;
            // 
            // labelcli
            // 
            labelcli.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            labelcli.AutoSize = true;
            labelcli.BackColor = Color.WhiteSmoke;
            labelcli.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelcli.Location = new Point(224, 90);
            labelcli.Name = "labelcli";
            labelcli.Size = new Size(60, 15);
            labelcli.TabIndex = 68;
            labelcli.Text = "Cliente :";
            labelcli.Visible = false;
            // 
            // labelTel
            // 
            labelTel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            labelTel.AutoSize = true;
            labelTel.BackColor = Color.WhiteSmoke;
            labelTel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelTel.Location = new Point(249, 109);
            labelTel.Name = "labelTel";
            labelTel.Size = new Size(35, 15);
            labelTel.TabIndex = 69;
            labelTel.Text = "Tel :";
            labelTel.Visible = false;
            // 
            // Baner
            // 
            Baner.BackColor = Color.Transparent;
            Baner.Image = MelleVio.Properties.Resources.falhadeimpressao1;
            Baner.Location = new Point(2, 6);
            Baner.Name = "Baner";
            Baner.Size = new Size(460, 157);
            Baner.SizeMode = PictureBoxSizeMode.StretchImage;
            Baner.TabIndex = 53;
            Baner.TabStop = false;
            // 
            // TExtremeService
            // 
            TExtremeService.Interval = 60000;
            // 
            // BKServicoDePedido
            // 
            BKServicoDePedido.WorkerSupportsCancellation = true;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.None;
            panel1.Controls.Add(Prod);
            panel1.Controls.Add(groupBox3);
            panel1.Controls.Add(groupBox11);
            panel1.Controls.Add(groupBox7);
            panel1.Controls.Add(groupBox5);
            panel1.Controls.Add(groupBox4);
            panel1.Controls.Add(BtF12);
            panel1.Controls.Add(BtSetaBx);
            panel1.Controls.Add(BtSetaCima);
            panel1.Controls.Add(BtVoltarCancela);
            panel1.Controls.Add(BtCancComanda);
            panel1.Controls.Add(BtFinalizaVenda);
            panel1.Controls.Add(BtAbreGaveta);
            panel1.Controls.Add(BtCancelaOK);
            panel1.Controls.Add(BtBuscarProduto);
            panel1.Controls.Add(BtUltimasVendas);
            panel1.Controls.Add(BtComandasAbertas);
            panel1.Controls.Add(BtMesas);
            panel1.Controls.Add(BtCrediario);
            panel1.Controls.Add(BtCalc);
            panel1.Controls.Add(BTMenuOp);
            panel1.Controls.Add(paneltc);
            panel1.Controls.Add(CaixaLivre);
            panel1.Controls.Add(DgVenda);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(LbTotalVenda);
            panel1.Controls.Add(LbMsg);
            panel1.Controls.Add(groupBox1);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(groupBox10);
            panel1.Controls.Add(LbDesc);
            panel1.Location = new Point(0, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(1280, 800);
            panel1.TabIndex = 60;
            // 
            // Prod
            // 
            Prod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Prod.BackColor = Color.Black;
            Prod.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Prod.ForeColor = Color.Yellow;
            Prod.Location = new Point(798, 340);
            Prod.Multiline = true;
            Prod.Name = "Prod";
            Prod.Size = new Size(477, 65);
            Prod.TabIndex = 1;
            Prod.TabStop = false;
            Prod.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox3.BackColor = Color.Transparent;
            groupBox3.CausesValidation = false;
            groupBox3.Controls.Add(label12);
            groupBox3.Controls.Add(LBEstoque);
            groupBox3.Controls.Add(LbSubTotItem);
            groupBox3.Controls.Add(LbQtd);
            groupBox3.Controls.Add(lbunid);
            groupBox3.Controls.Add(LbPrecoUn);
            groupBox3.Controls.Add(LbCod);
            groupBox3.Controls.Add(label3);
            groupBox3.Controls.Add(label6);
            groupBox3.Controls.Add(label1);
            groupBox3.Controls.Add(label4);
            groupBox3.Controls.Add(label2);
            groupBox3.Controls.Add(label11);
            groupBox3.Location = new Point(796, 400);
            groupBox3.Margin = new Padding(0);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new Padding(0);
            groupBox3.Size = new Size(479, 65);
            groupBox3.TabIndex = 68;
            groupBox3.TabStop = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = Color.Red;
            label12.Location = new Point(408, 12);
            label12.Name = "label12";
            label12.Size = new Size(63, 18);
            label12.TabIndex = 9;
            label12.Text = "Estoque";
            // 
            // LBEstoque
            // 
            LBEstoque.BackColor = Color.LightGray;
            LBEstoque.BorderStyle = BorderStyle.None;
            LBEstoque.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LBEstoque.Location = new Point(405, 35);
            LBEstoque.Name = "LBEstoque";
            LBEstoque.Size = new Size(66, 19);
            LBEstoque.TabIndex = 8;
            LBEstoque.TextAlign = HorizontalAlignment.Center;
            // 
            // LbSubTotItem
            // 
            LbSubTotItem.BackColor = Color.LightGray;
            LbSubTotItem.BorderStyle = BorderStyle.None;
            LbSubTotItem.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbSubTotItem.Location = new Point(310, 35);
            LbSubTotItem.Name = "LbSubTotItem";
            LbSubTotItem.Size = new Size(90, 19);
            LbSubTotItem.TabIndex = 5;
            LbSubTotItem.TextAlign = HorizontalAlignment.Center;
            // 
            // LbQtd
            // 
            LbQtd.BackColor = Color.LightGray;
            LbQtd.BorderStyle = BorderStyle.None;
            LbQtd.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbQtd.Location = new Point(201, 35);
            LbQtd.Name = "LbQtd";
            LbQtd.Size = new Size(90, 19);
            LbQtd.TabIndex = 4;
            LbQtd.TextAlign = HorizontalAlignment.Center;
            // 
            // lbunid
            // 
            lbunid.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbunid.Location = new Point(291, 38);
            lbunid.Name = "lbunid";
            lbunid.Size = new Size(19, 16);
            // 
            // LbPrecoUn
            // 
            LbPrecoUn.BackColor = Color.LightGray;
            LbPrecoUn.BorderStyle = BorderStyle.None;
            LbPrecoUn.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbPrecoUn.Location = new Point(76, 35);
            LbPrecoUn.Name = "LbPrecoUn";
            LbPrecoUn.Size = new Size(101, 19);
            LbPrecoUn.TabIndex = 3;
            LbPrecoUn.TextAlign = HorizontalAlignment.Center;
            // 
            // LbCod
            // 
            LbCod.BackColor = Color.LightGray;
            LbCod.BorderStyle = BorderStyle.None;
            LbCod.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbCod.Location = new Point(3, 35);
            LbCod.Name = "LbCod";
            LbCod.Size = new Size(67, 19);
            LbCod.TabIndex = 2;
            LbCod.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Red;
            label3.Location = new Point(220, 12);
            label3.Name = "label3";
            label3.Size = new Size(53, 20);
            label3.TabIndex = 0;
            label3.Text = "Quant";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.Red;
            label6.Location = new Point(333, 12);
            label6.Name = "label6";
            label6.Size = new Size(44, 20);
            label6.TabIndex = 0;
            label6.Text = "Total";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.Red;
            label1.Location = new Point(17, 12);
            label1.Name = "label1";
            label1.Size = new Size(38, 20);
            label1.TabIndex = 0;
            label1.Text = "Cod";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.Red;
            label4.Location = new Point(101, 12);
            label4.Name = "label4";
            label4.Size = new Size(50, 20);
            label4.TabIndex = 0;
            label4.Text = "Preço";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Black;
            label2.Location = new Point(180, 38);
            label2.Name = "label2";
            label2.Size = new Size(20, 20);
            label2.TabIndex = 6;
            label2.Text = "X";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label11.ForeColor = Color.Black;
            label11.Location = new Point(290, 38);
            label11.Name = "label11";
            label11.Size = new Size(18, 20);
            label11.TabIndex = 7;
            label11.Text = "=";
            // 
            // groupBox11
            // 
            groupBox11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox11.BackColor = Color.Transparent;
            groupBox11.Controls.Add(LbCaixa);
            groupBox11.Controls.Add(label5);
            groupBox11.FlatStyle = FlatStyle.Flat;
            groupBox11.Location = new Point(410, -4);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new Size(78, 46);
            groupBox11.TabIndex = 67;
            groupBox11.TabStop = false;
            // 
            // LbCaixa
            // 
            LbCaixa.BackColor = Color.LightGray;
            LbCaixa.BorderStyle = BorderStyle.None;
            LbCaixa.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LbCaixa.ForeColor = Color.DarkBlue;
            LbCaixa.Location = new Point(6, 24);
            LbCaixa.Name = "LbCaixa";
            LbCaixa.ReadOnly = true;
            LbCaixa.Size = new Size(62, 17);
            LbCaixa.TabIndex = 5;
            LbCaixa.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = Color.Black;
            label5.Location = new Point(3, 7);
            label5.Name = "label5";
            label5.Size = new Size(33, 13);
            label5.TabIndex = 4;
            label5.Text = "Caixa";
            // 
            // groupBox7
            // 
            groupBox7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox7.BackColor = Color.Transparent;
            groupBox7.Controls.Add(lbRazao);
            groupBox7.Controls.Add(LbHora);
            groupBox7.Controls.Add(LbData);
            groupBox7.FlatStyle = FlatStyle.Flat;
            groupBox7.Location = new Point(496, -4);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(182, 46);
            groupBox7.TabIndex = 65;
            groupBox7.TabStop = false;
            // 
            // lbRazao
            // 
            lbRazao.BackColor = Color.LightGray;
            lbRazao.BorderStyle = BorderStyle.None;
            lbRazao.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lbRazao.ForeColor = Color.Black;
            lbRazao.Location = new Point(6, 10);
            lbRazao.Name = "lbRazao";
            lbRazao.ReadOnly = true;
            lbRazao.Size = new Size(172, 13);
            lbRazao.TabIndex = 4;
            lbRazao.TabStop = false;
            lbRazao.TextAlign = HorizontalAlignment.Center;
            // 
            // LbHora
            // 
            LbHora.BackColor = Color.LightGray;
            LbHora.BorderStyle = BorderStyle.None;
            LbHora.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            LbHora.ForeColor = Color.DarkBlue;
            LbHora.Location = new Point(96, 28);
            LbHora.Name = "LbHora";
            LbHora.ReadOnly = true;
            LbHora.Size = new Size(82, 13);
            LbHora.TabIndex = 3;
            LbHora.TabStop = false;
            LbHora.TextAlign = HorizontalAlignment.Center;
            // 
            // LbData
            // 
            LbData.BackColor = Color.LightGray;
            LbData.BorderStyle = BorderStyle.None;
            LbData.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbData.ForeColor = Color.Black;
            LbData.Location = new Point(6, 28);
            LbData.Name = "LbData";
            LbData.ReadOnly = true;
            LbData.Size = new Size(84, 13);
            LbData.TabIndex = 3;
            LbData.TabStop = false;
            LbData.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox5.BackColor = Color.Transparent;
            groupBox5.Controls.Add(LbComp);
            groupBox5.Controls.Add(label8);
            groupBox5.FlatStyle = FlatStyle.Flat;
            groupBox5.Location = new Point(218, -4);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(186, 46);
            groupBox5.TabIndex = 66;
            groupBox5.TabStop = false;
            // 
            // LbComp
            // 
            LbComp.BackColor = Color.LightGray;
            LbComp.BorderStyle = BorderStyle.None;
            LbComp.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbComp.ForeColor = Color.DarkBlue;
            LbComp.Location = new Point(6, 22);
            LbComp.Name = "LbComp";
            LbComp.ReadOnly = true;
            LbComp.Size = new Size(160, 17);
            LbComp.TabIndex = 3;
            LbComp.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = Color.Black;
            label8.Location = new Point(6, 7);
            label8.Name = "label8";
            label8.Size = new Size(64, 13);
            label8.TabIndex = 2;
            label8.Text = "Computador";
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.Transparent;
            groupBox4.Controls.Add(LbOperador);
            groupBox4.Controls.Add(label7);
            groupBox4.FlatStyle = FlatStyle.Flat;
            groupBox4.Location = new Point(6, -4);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(206, 46);
            groupBox4.TabIndex = 64;
            groupBox4.TabStop = false;
            // 
            // LbOperador
            // 
            LbOperador.BackColor = Color.LightGray;
            LbOperador.BorderStyle = BorderStyle.None;
            LbOperador.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LbOperador.ForeColor = Color.DarkBlue;
            LbOperador.Location = new Point(8, 25);
            LbOperador.Name = "LbOperador";
            LbOperador.ReadOnly = true;
            LbOperador.Size = new Size(183, 17);
            LbOperador.TabIndex = 3;
            LbOperador.TabStop = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.Black;
            label7.Location = new Point(5, 10);
            label7.Name = "label7";
            label7.Size = new Size(51, 13);
            label7.TabIndex = 1;
            label7.Text = "Operador";
            // 
            // BtF12
            // 
            BtF12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtF12.BackColor = Color.Transparent;
            BtF12.BackgroundImage = MelleVio.Properties.Resources.DeliveryDesativado;
            BtF12.BackgroundImageLayout = ImageLayout.Stretch;
            BtF12.Cursor = Cursors.Hand;
            BtF12.FlatAppearance.BorderColor = Color.Gray;
            BtF12.FlatAppearance.BorderSize = 2;
            BtF12.FlatStyle = FlatStyle.Flat;
            BtF12.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtF12.Location = new Point(685, 695);
            BtF12.Name = "BtF12";
            BtF12.Size = new Size(105, 82);
            BtF12.TabIndex = 0;
            BtF12.UseVisualStyleBackColor = false;
            // 
            // BtSetaBx
            // 
            BtSetaBx.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtSetaBx.BackColor = Color.Transparent;
            BtSetaBx.BackgroundImage = MelleVio.Properties.Resources.ImprimiPedido;
            BtSetaBx.BackgroundImageLayout = ImageLayout.Stretch;
            BtSetaBx.Cursor = Cursors.Hand;
            BtSetaBx.FlatAppearance.BorderSize = 2;
            BtSetaBx.FlatStyle = FlatStyle.Flat;
            BtSetaBx.ForeColor = SystemColors.ControlLight;
            BtSetaBx.Location = new Point(685, 262);
            BtSetaBx.Name = "BtSetaBx";
            BtSetaBx.Size = new Size(105, 82);
            BtSetaBx.TabIndex = 5;
            BtSetaBx.TabStop = false;
            BtSetaBx.UseVisualStyleBackColor = false;
            // 
            // BtSetaCima
            // 
            BtSetaCima.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtSetaCima.BackColor = Color.Transparent;
            BtSetaCima.BackgroundImage = MelleVio.Properties.Resources.cancelamento;
            BtSetaCima.BackgroundImageLayout = ImageLayout.Stretch;
            BtSetaCima.Cursor = Cursors.Hand;
            BtSetaCima.FlatAppearance.BorderSize = 2;
            BtSetaCima.FlatStyle = FlatStyle.Flat;
            BtSetaCima.ForeColor = SystemColors.ControlLight;
            BtSetaCima.Location = new Point(685, 177);
            BtSetaCima.Name = "BtSetaCima";
            BtSetaCima.Size = new Size(105, 82);
            BtSetaCima.TabIndex = 4;
            BtSetaCima.TabStop = false;
            BtSetaCima.UseVisualStyleBackColor = false;
            // 
            // BtVoltarCancela
            // 
            BtVoltarCancela.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtVoltarCancela.BackColor = Color.Transparent;
            BtVoltarCancela.BackgroundImage = MelleVio.Properties.Resources.BotaoVoltar1;
            BtVoltarCancela.BackgroundImageLayout = ImageLayout.Stretch;
            BtVoltarCancela.Cursor = Cursors.Hand;
            BtVoltarCancela.FlatAppearance.BorderColor = Color.Gray;
            BtVoltarCancela.FlatAppearance.BorderSize = 2;
            BtVoltarCancela.FlatStyle = FlatStyle.Flat;
            BtVoltarCancela.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtVoltarCancela.ForeColor = SystemColors.ControlLight;
            BtVoltarCancela.Location = new Point(685, 1);
            BtVoltarCancela.Name = "BtVoltarCancela";
            BtVoltarCancela.Size = new Size(105, 82);
            BtVoltarCancela.TabIndex = 0;
            BtVoltarCancela.UseVisualStyleBackColor = false;
            // 
            // BtCancComanda
            // 
            BtCancComanda.AutoEllipsis = true;
            BtCancComanda.BackColor = Color.Transparent;
            BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComanda1;
            BtCancComanda.BackgroundImageLayout = ImageLayout.Stretch;
            BtCancComanda.Cursor = Cursors.Hand;
            BtCancComanda.FlatAppearance.BorderColor = Color.Gray;
            BtCancComanda.FlatAppearance.BorderSize = 2;
            BtCancComanda.FlatStyle = FlatStyle.Flat;
            BtCancComanda.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtCancComanda.Location = new Point(579, 541);
            BtCancComanda.Name = "BtCancComanda";
            BtCancComanda.Size = new Size(97, 73);
            BtCancComanda.TabIndex = 3;
            BtCancComanda.UseVisualStyleBackColor = false;
            // 
            // BtFinalizaVenda
            // 
            BtFinalizaVenda.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtFinalizaVenda.BackColor = Color.Transparent;
            BtFinalizaVenda.BackgroundImage = MelleVio.Properties.Resources.Finaliza_Venda;
            BtFinalizaVenda.BackgroundImageLayout = ImageLayout.Stretch;
            BtFinalizaVenda.Cursor = Cursors.Hand;
            BtFinalizaVenda.FlatAppearance.BorderColor = Color.Gray;
            BtFinalizaVenda.FlatAppearance.BorderSize = 2;
            BtFinalizaVenda.FlatStyle = FlatStyle.Flat;
            BtFinalizaVenda.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            BtFinalizaVenda.Location = new Point(685, 348);
            BtFinalizaVenda.Name = "BtFinalizaVenda";
            BtFinalizaVenda.Size = new Size(105, 82);
            BtFinalizaVenda.TabIndex = 6;
            BtFinalizaVenda.UseVisualStyleBackColor = false;
            // 
            // BtAbreGaveta
            // 
            BtAbreGaveta.AutoEllipsis = true;
            BtAbreGaveta.BackColor = Color.Transparent;
            BtAbreGaveta.BackgroundImage = MelleVio.Properties.Resources.AbrirGaveta1;
            BtAbreGaveta.BackgroundImageLayout = ImageLayout.Stretch;
            BtAbreGaveta.Cursor = Cursors.Hand;
            BtAbreGaveta.FlatAppearance.BorderColor = Color.Gray;
            BtAbreGaveta.FlatAppearance.BorderSize = 2;
            BtAbreGaveta.FlatStyle = FlatStyle.Flat;
            BtAbreGaveta.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtAbreGaveta.Location = new Point(351, 541);
            BtAbreGaveta.Name = "BtAbreGaveta";
            BtAbreGaveta.Size = new Size(97, 73);
            BtAbreGaveta.TabIndex = 5;
            BtAbreGaveta.UseVisualStyleBackColor = false;
            // 
            // BtCancelaOK
            // 
            BtCancelaOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtCancelaOK.BackColor = Color.Transparent;
            BtCancelaOK.BackgroundImage = MelleVio.Properties.Resources.BotaoConfirma2;
            BtCancelaOK.BackgroundImageLayout = ImageLayout.Stretch;
            BtCancelaOK.Cursor = Cursors.Hand;
            BtCancelaOK.Enabled = false;
            BtCancelaOK.FlatAppearance.BorderColor = Color.Gray;
            BtCancelaOK.FlatAppearance.BorderSize = 2;
            BtCancelaOK.FlatStyle = FlatStyle.Flat;
            BtCancelaOK.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtCancelaOK.ForeColor = Color.LightGray;
            BtCancelaOK.Location = new Point(685, 90);
            BtCancelaOK.Name = "BtCancelaOK";
            BtCancelaOK.Size = new Size(105, 82);
            BtCancelaOK.TabIndex = 2;
            BtCancelaOK.UseVisualStyleBackColor = false;
            // 
            // BtBuscarProduto
            // 
            BtBuscarProduto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtBuscarProduto.BackgroundImage = MelleVio.Properties.Resources.BotaoBusca;
            BtBuscarProduto.BackgroundImageLayout = ImageLayout.Stretch;
            BtBuscarProduto.Cursor = Cursors.Hand;
            BtBuscarProduto.FlatAppearance.BorderColor = Color.Gray;
            BtBuscarProduto.FlatAppearance.BorderSize = 2;
            BtBuscarProduto.FlatStyle = FlatStyle.Flat;
            BtBuscarProduto.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtBuscarProduto.Location = new Point(685, 435);
            BtBuscarProduto.Name = "BtBuscarProduto";
            BtBuscarProduto.Size = new Size(105, 82);
            BtBuscarProduto.TabIndex = 3;
            BtBuscarProduto.UseVisualStyleBackColor = false;
            // 
            // BtUltimasVendas
            // 
            BtUltimasVendas.AutoEllipsis = true;
            BtUltimasVendas.BackColor = Color.Transparent;
            BtUltimasVendas.BackgroundImage = MelleVio.Properties.Resources.ultimasVendas2;
            BtUltimasVendas.BackgroundImageLayout = ImageLayout.Stretch;
            BtUltimasVendas.Cursor = Cursors.Hand;
            BtUltimasVendas.FlatAppearance.BorderColor = Color.Gray;
            BtUltimasVendas.FlatAppearance.BorderSize = 2;
            BtUltimasVendas.FlatStyle = FlatStyle.Flat;
            BtUltimasVendas.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtUltimasVendas.Location = new Point(237, 541);
            BtUltimasVendas.Name = "BtUltimasVendas";
            BtUltimasVendas.Size = new Size(97, 73);
            BtUltimasVendas.TabIndex = 6;
            BtUltimasVendas.UseVisualStyleBackColor = false;
            // 
            // BtComandasAbertas
            // 
            BtComandasAbertas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtComandasAbertas.BackgroundImage = MelleVio.Properties.Resources.Comandas1;
            BtComandasAbertas.BackgroundImageLayout = ImageLayout.Stretch;
            BtComandasAbertas.Cursor = Cursors.Hand;
            BtComandasAbertas.FlatAppearance.BorderColor = Color.Gray;
            BtComandasAbertas.FlatAppearance.BorderSize = 2;
            BtComandasAbertas.FlatStyle = FlatStyle.Flat;
            BtComandasAbertas.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtComandasAbertas.Location = new Point(685, 521);
            BtComandasAbertas.Name = "BtComandasAbertas";
            BtComandasAbertas.Size = new Size(105, 82);
            BtComandasAbertas.TabIndex = 2;
            BtComandasAbertas.UseVisualStyleBackColor = false;
            // 
            // BtMesas
            // 
            BtMesas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtMesas.BackgroundImage = MelleVio.Properties.Resources.Mesas1;
            BtMesas.BackgroundImageLayout = ImageLayout.Stretch;
            BtMesas.Cursor = Cursors.Hand;
            BtMesas.FlatAppearance.BorderColor = Color.Gray;
            BtMesas.FlatAppearance.BorderSize = 2;
            BtMesas.FlatStyle = FlatStyle.Flat;
            BtMesas.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtMesas.Location = new Point(685, 608);
            BtMesas.Name = "BtMesas";
            BtMesas.Size = new Size(105, 82);
            BtMesas.TabIndex = 1;
            BtMesas.UseVisualStyleBackColor = false;
            // 
            // BtCrediario
            // 
            BtCrediario.AutoEllipsis = true;
            BtCrediario.BackColor = Color.Transparent;
            BtCrediario.BackgroundImage = MelleVio.Properties.Resources.Crediário1;
            BtCrediario.BackgroundImageLayout = ImageLayout.Stretch;
            BtCrediario.Cursor = Cursors.Hand;
            BtCrediario.FlatAppearance.BorderColor = Color.Gray;
            BtCrediario.FlatAppearance.BorderSize = 2;
            BtCrediario.FlatStyle = FlatStyle.Flat;
            BtCrediario.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtCrediario.Location = new Point(465, 541);
            BtCrediario.Name = "BtCrediario";
            BtCrediario.Size = new Size(97, 73);
            BtCrediario.TabIndex = 4;
            BtCrediario.UseVisualStyleBackColor = false;
            // 
            // BtCalc
            // 
            BtCalc.AutoEllipsis = true;
            BtCalc.BackColor = Color.Transparent;
            BtCalc.BackgroundImage = MelleVio.Properties.Resources.calculadora1;
            BtCalc.BackgroundImageLayout = ImageLayout.Stretch;
            BtCalc.Cursor = Cursors.Hand;
            BtCalc.FlatAppearance.BorderColor = Color.Gray;
            BtCalc.FlatAppearance.BorderSize = 2;
            BtCalc.FlatStyle = FlatStyle.Flat;
            BtCalc.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BtCalc.Location = new Point(123, 541);
            BtCalc.Name = "BtCalc";
            BtCalc.Size = new Size(97, 73);
            BtCalc.TabIndex = 7;
            BtCalc.UseVisualStyleBackColor = false;
            // 
            // BTMenuOp
            // 
            BTMenuOp.BackColor = Color.Transparent;
            BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperador1;
            BTMenuOp.BackgroundImageLayout = ImageLayout.Stretch;
            BTMenuOp.Cursor = Cursors.Hand;
            BTMenuOp.FlatAppearance.BorderColor = Color.Gray;
            BTMenuOp.FlatAppearance.BorderSize = 2;
            BTMenuOp.FlatStyle = FlatStyle.Flat;
            BTMenuOp.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            BTMenuOp.Location = new Point(9, 541);
            BTMenuOp.Name = "BTMenuOp";
            BTMenuOp.Size = new Size(97, 73);
            BTMenuOp.TabIndex = 8;
            BTMenuOp.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            panel2.BackgroundImage = MelleVio.Properties.Resources.Imagem1;
            panel2.BackgroundImageLayout = ImageLayout.Stretch;
            panel2.Location = new Point(7, 44);
            panel2.Name = "panel2";
            panel2.Size = new Size(672, 412);
            panel2.TabIndex = 7;
            // 
            // CaixaLivre
            // 
            CaixaLivre.BackColor = Color.Transparent;
            CaixaLivre.Image = MelleVio.Properties.Resources.CaixaLivre1;
            CaixaLivre.Location = new Point(9, 47);
            CaixaLivre.Name = "CaixaLivre";
            CaixaLivre.Size = new Size(667, 406);
            CaixaLivre.SizeMode = PictureBoxSizeMode.StretchImage;
            CaixaLivre.TabIndex = 99;
            CaixaLivre.TabStop = false;
            // 
            // DgVenda
            // 
            DgVenda.AllowUserToAddRows = false;
            DgVenda.AllowUserToDeleteRows = false;
            DgVenda.AllowUserToResizeColumns = false;
            DgVenda.AllowUserToResizeRows = false;
            alternatingRowStyle.BackColor = Color.White;
            alternatingRowStyle.SelectionBackColor = Color.LightSteelBlue;
            alternatingRowStyle.SelectionForeColor = Color.Black;
            DgVenda.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            DgVenda.BackgroundColor = Color.White;
            DgVenda.CellBorderStyle = DataGridViewCellBorderStyle.None;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = Color.DarkSeaGreen;
            columnHeaderStyle.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeaderStyle.ForeColor = Color.Black;
            columnHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            columnHeaderStyle.SelectionForeColor = Color.Black;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            DgVenda.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            DgVenda.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgVenda.Columns.AddRange(new DataGridViewColumn[] { ItemVenda, Cod, Produto, Qtd, Preco, Desconto, SubTotal, id, pl, pr });
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = Color.White;
            defaultCellStyle.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            DgVenda.DefaultCellStyle = defaultCellStyle;
            DgVenda.EnableHeadersVisualStyles = false;
            DgVenda.Location = new Point(10, 46);
            DgVenda.MultiSelect = false;
            DgVenda.Name = "DgVenda";
            DgVenda.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.LightSteelBlue;
            rowHeaderStyle.SelectionForeColor = Color.Black;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            DgVenda.RowHeadersDefaultCellStyle = rowHeaderStyle;
            DgVenda.RowHeadersVisible = false;
            DgVenda.RowHeadersWidth = 60;
            DgVenda.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DgVenda.Size = new Size(666, 406);
            DgVenda.TabIndex = 0;
            // 
            // ItemVenda
            // 
            ItemVenda.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            ItemVenda.FillWeight = 40f;
            ItemVenda.HeaderText = "Item";
            ItemVenda.Name = "ItemVenda";
            ItemVenda.ReadOnly = true;
            ItemVenda.Width = 40;
            // 
            // Cod
            // 
            Cod.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Cod.FillWeight = 50f;
            Cod.HeaderText = "Cod";
            Cod.MinimumWidth = 50;
            Cod.Name = "Cod";
            Cod.ReadOnly = true;
            Cod.Width = 50;
            // 
            // Produto
            // 
            Produto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            produtoCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            produtoCellStyle.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Produto.DefaultCellStyle = produtoCellStyle;
            Produto.HeaderText = "Produto";
            Produto.Name = "Produto";
            Produto.ReadOnly = true;
            // 
            // Qtd
            // 
            Qtd.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            Qtd.FillWeight = 62f;
            Qtd.HeaderText = "Qtd";
            Qtd.MinimumWidth = 62;
            Qtd.Name = "Qtd";
            Qtd.ReadOnly = true;
            Qtd.Width = 62;
            // 
            // Preco
            // 
            Preco.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Preco.HeaderText = "Preço";
            Preco.Name = "Preco";
            Preco.ReadOnly = true;
            Preco.Width = 69;
            // 
            // Desconto
            // 
            Desconto.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Desconto.FillWeight = 60f;
            Desconto.HeaderText = "Desconto";
            Desconto.MinimumWidth = 60;
            Desconto.Name = "Desconto";
            Desconto.ReadOnly = true;
            Desconto.Width = 91;
            // 
            // SubTotal
            // 
            SubTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            SubTotal.HeaderText = "SubTotal";
            SubTotal.Name = "SubTotal";
            SubTotal.ReadOnly = true;
            SubTotal.Width = 88;
            // 
            // id
            // 
            id.HeaderText = "id";
            id.Name = "id";
            id.ReadOnly = true;
            id.Visible = false;
            // 
            // pl
            // 
            pl.HeaderText = "pl";
            pl.Name = "pl";
            pl.ReadOnly = true;
            pl.Visible = false;
            // 
            // pr
            // 
            pr.HeaderText = "pr";
            pr.Name = "pr";
            pr.ReadOnly = true;
            pr.Visible = false;
            // 
            // TimerMT
            // 
            TimerMT.Enabled = true;
            // 
            // TimerSATCancelamento
            // 
            TimerSATCancelamento.Interval = 180000000;
            // 
            // TempodeBuscaMsg
            // 
            TempodeBuscaMsg.Enabled = true;
            TempodeBuscaMsg.Interval = 30000;
            TempodeBuscaMsg.Tick += new EventHandler(TempodeBuscaMsg_Tick);
            // 
            // TempoBackUp
            // 
            TempoBackUp.Enabled = true;
            TempoBackUp.Interval = 1000;
            // 
            // TimerVerificaTerminal
            // 
            TimerVerificaTerminal.Enabled = true;
            TimerVerificaTerminal.Interval = 20000;
            TimerVerificaTerminal.Tick += new EventHandler(TimerVerificaTerminal_Tick);
            // 
            // timerFalha
            // 
            timerFalha.Enabled = true;
            timerFalha.Interval = 15000;
            timerFalha.Tick += new EventHandler(timerFalha_Tick);
            // 
            // TimerRegistraMovimento
            // 
            TimerRegistraMovimento.Enabled = true;
            TimerRegistraMovimento.Interval = 10000;
            // 
            // TempoAdminNuvem
            // 
            TempoAdminNuvem.Interval = 300000;
            // 
            // Menu_1280x800
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightGray;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(1280, 780);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Menu_1280x800";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Menu";
            WindowState = FormWindowState.Maximized;
            Load += new EventHandler(Menu_1280x800_Load);
            Shown += new EventHandler(Menu_1280x800_Shown);
            Enter += new EventHandler(Menu_1280x800_Enter);
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            paneltc.ResumeLayout(false);
            paneltc.PerformLayout();
            ((ISupportInitialize)ImagemProduto).EndInit();
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            ((ISupportInitialize)Baner).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            panel2.ResumeLayout(false);
            ((ISupportInitialize)CaixaLivre).EndInit();
            ((ISupportInitialize)DgVenda).EndInit();
            ResumeLayout(false);
        }
    }
}
