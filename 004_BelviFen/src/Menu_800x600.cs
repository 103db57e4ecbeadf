/*
 * Builds and runs the 800x600 sales screen: a borderless, maximized form whose designer code
 * creates the item grid, numeric keypad, group and product button grids, total boxes and a footer
 * banner. Menu_Load then fits the footer to the UsaComanda and UsaMesa settings read from the
 * shared ClasseGlobal configuration. Several handlers keep putting focus back on the LbQtidadeCod
 * entry box. Three timers wired in InitializeComponent do the periodic work. One enables buttons
 * by the level in ClasseGlobal._MODULO and then stops. One switches the banner into a
 * print-failure state while ClasseGlobal.ErroImpressoraP is positive. One checks every 20 seconds
 * whether this machine hosts a micro terminal server and starts its process when needed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// Most controls are public fields, so code outside the form can set their text, images and
    /// state directly; the form itself attaches handlers only to three timers, the focus events and
    /// Load.
    /// </summary>
    public class Menu_800x600 : Form
    {
        public GroupBox groupBox2;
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
        public Button BotãoGrupoSetaEsq;
        public Button BotãoGrupoSetaDir;
        public Button btTodos;
        public Button btgp3;
        public Button btgp2;
        public Button btgp1;
        private BelviFen.Controls.KeyButton keyButtonD9;
        private BelviFen.Controls.KeyButton keyButtonD8;
        private BelviFen.Controls.KeyButton keyButtonD6;
        private BelviFen.Controls.KeyButton keyButtonD5;
        private BelviFen.Controls.KeyButton keyButtonD3;
        public BelviFen.Controls.KeyButton keyButtonD7;
        private BelviFen.Controls.KeyButton keyButtonD2;
        public BelviFen.Controls.KeyButton keyButtonD4;
        private BelviFen.Controls.KeyButton keyButtonVirgula;
        public BelviFen.Controls.KeyButton keyButtonD1;
        private BelviFen.Controls.KeyButton keyButtonD00;
        public BelviFen.Controls.KeyButton keyButtonD0;
        private BelviFen.Controls.KeyButton keyButtonmais;
        private BelviFen.Controls.KeyButton keyButtonPonto;
        public Button KeyBottonEnter;
        public Button Keybottoncifrao;
        public Button KeybotonAsterisco;
        public Button KeyBottonSeta;
        /// <summary>
        /// Entry box; Load, Shown and Enter on the form, and its own Enter, all request focus for
        /// it so typed input lands here.
        /// </summary>
        public TextBox LbQtidadeCod;
        private Panel panel2;
        public PictureBox ImagemProduto;
        public Label LbDesc;
        public TextBox LbMsg;
        public TextBox LbTotalVenda;
        /// <summary>
        /// Read-only item grid of the current sale; when it has zero rows at load, the CaixaLivre
        /// picture is shown over it. Columns id, pl and pr are hidden and only carry values.
        /// </summary>
        public DataGridView DgVenda;
        public Button BtSetaCima;
        public Button BtSetaBx;
        public Button BtCancelaOK;
        public Button BtVoltarCancela;
        /// <summary>
        /// Footer banner; the designer starts it with the print-failure image, and timerFalha_Tick
        /// compares against that same resource before switching layout.
        /// </summary>
        public PictureBox Baner;
        public Button BtBuscarProduto;
        public Button BtFinalizaVenda;
        public Timer timer1;
        public Button BtComandasAbertas;
        public Button BtCancComanda;
        public Button BtMesas;
        private GroupBox groupBox9;
        public Button BtUltimasVendas;
        public Timer timerLepeso;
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
        public Button BtD1;
        public Button BtD00;
        public Button BtPorcent;
        public Button BtMais;
        public Button BtObs;
        public Button BtCrediario;
        public Button BtF12;
        public Button BtAbreGaveta;
        public Button BTMenuOp;
        public BackgroundWorker BKImprimirPedido;
        public BackgroundWorker BKInserirIV;
        private GroupBox groupBox10;
        public System.Drawing.Printing.PrintDocument printDocument1;
        private BackgroundWorker BKGFinalizaVenda;
        public BackgroundWorker BKGCancelaUltimaVenda;
        public System.Drawing.Printing.PrintDocument printDocumentORC;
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
        public Panel panel3;
        public Button BtVirgula;
        public Button Bt0;
        public Timer TempodeBuscaMsg;
        public Button BTMVSetaBx;
        public Button BTMVSetaCima;
        private BackgroundWorker BKAtualiza;
        private BackgroundWorker BKAtualizaBanco;
        public Timer TempoBackUp;
        private BackgroundWorker BKBKUP;
        private BackgroundWorker BKAtualizaPDV;
        private BackgroundWorker BKAtulaizaReport;
        public BackgroundWorker BKCarregaImagem;
        private Timer TimerVerificaTerminal;
        public GroupBox groupBox1;
        public TextBox TelefoneDelivery;
        public Label labelcli;
        public TextBox ClienteDelivery;
        public Label labelTel;
        public Label LbTelefone;
        public Label lbtel3;
        public TextBox Modulotxt;
        public Label lbTel1;
        public BackgroundWorker BKVerificaServicoAtivo;
        public Timer timerFalha;
        /// <summary>
        /// Panel used as a button; it is shown only while a print error is flagged, and Menu_Load
        /// moves it with the narrow or wide footer layout.
        /// </summary>
        public Panel BtFalha;
        private BackgroundWorker BKBuscaMSG;
        private Timer TimerRegistraMovimento;
        private BackgroundWorker BKRegistraMovimento;
        public BackgroundWorker backgroundWorker1;
        private Timer TempoAdminNuvem;
        private BackgroundWorker BKNuvemADM;
        private BackgroundWorker BKNuvemConect;
        public TextBox LbMesa;
        public TextBox LbComanda;
        private Label label10;
        public Label label9;
        private GroupBox groupBox4;
        public TextBox LbOperador;
        private Label label7;
        private GroupBox groupBox5;
        public TextBox LbComp;
        private Label label8;
        private GroupBox groupBox11;
        public TextBox LbCaixa;
        private Label label5;
        private GroupBox groupBox7;
        public TextBox LbHora;
        public TextBox LbData;
        public PictureBox CaixaLivre;
        private BackgroundWorker BKBxArquivosNuvem;
        public TextBox lbrazao;
        private GroupBox groupBox3;
        private Label label12;
        public TextBox LBEstoque;
        public TextBox LbSubTotItem;
        public TextBox LbQtd;
        public TextBox LbPrecoUn;
        public TextBox LbCod;
        private Label label3;
        private Label label6;
        private Label label1;
        private Label label4;
        private Label label2;
        private Label label11;
        public TextBox LBVesao;
        private DataGridViewTextBoxColumn ItemVenda;
        private DataGridViewTextBoxColumn Cod;
        private DataGridViewTextBoxColumn Produto;
        private DataGridViewTextBoxColumn Qtd;
        private DataGridViewTextBoxColumn Preco;
        private DataGridViewTextBoxColumn Desconto;
        private DataGridViewTextBoxColumn SubTotal;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn pl;
        private DataGridViewTextBoxColumn pr;

        /// <summary>
        /// Reused by every TimerVerificaTerminal tick to reload the PDV_MicroTerminal rows; a
        /// failing GetData ends in that handler's catch.
        /// </summary>
        private PDV_MicroTerminalTableAdapter _taMt = new PDV_MicroTerminalTableAdapter();
        /// <summary>
        /// Owns the timers and tooltip created with it in InitializeComponent, so Dispose releases
        /// them together.
        /// </summary>
        private IContainer components = null;

        // Constructor
        public Menu_800x600(string acbrECF_)
        {

            // Must run first, because every control and timer used below stays null until the
            // designer code creates it.
            InitializeComponent();

            // InitializeComponent already sets timerFalha.Enabled, so this leaves the 15-second
            // failure check running rather than starting a second one.
            timerFalha.Start();

            // Focus usually has no effect before the form is visible, which is why Load, Shown and
            // Enter request it again.
            LbQtidadeCod.Focus();

        }

        /// <summary>
        /// Chooses one of two footer layouts inside the 380-pixel groupBox10. When neither comandas
        /// nor mesas are used, the banner fills the box and the labels shift right. Otherwise the
        /// banner shrinks to 237 so the Comanda and Mesa boxes at x=251 stay uncovered.
        /// </summary>
        private void Menu_Load(object sender, EventArgs e)
        {

            // Example: UsaComanda=false and UsaMesa=false give width 380 and the first point of
            // each pair below; UsaComanda=true alone gives 237 and the second point, e.g. LBVesao
            // at (160,4).
            Baner.Width = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? 380 : 237;
            LBVesao.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(280, 4) : new Point(160, 4);
            Modulotxt.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(245, 28) : new Point(125, 20);

            LbTelefone.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(258, 77) : new Point(138, 77);
            lbTel1.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(230, 96) : new Point(90, 96);
            lbtel3.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(300, 96) : new Point(160, 96);

            BtFalha.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(320, 78) : new Point(260, 78);

            labelcli.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(160, 62) : new Point(82, 62);
            labelTel.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(186, 84) : new Point(106, 84);

            ClienteDelivery.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(226, 60) : new Point(145, 60);
            TelefoneDelivery.Location = !Model.ClasseGlobal._Configuracoes.UsaComanda && !Model.ClasseGlobal._Configuracoes.UsaMesa ? new Point(226, 84) : new Point(145, 84);

            // Each caption and box pair follows its own flag, so with only UsaMesa on, the Comanda
            // pair is hidden and the Mesa pair shown.
            label9.Visible = Model.ClasseGlobal._Configuracoes.UsaComanda;
            LbComanda.Visible = Model.ClasseGlobal._Configuracoes.UsaComanda;

            label10.Visible = Model.ClasseGlobal._Configuracoes.UsaMesa;
            LbMesa.Visible = Model.ClasseGlobal._Configuracoes.UsaMesa;

            // The idle picture shows only when no item rows exist. This runs once at load, so rows
            // added later do not hide it through this method.
            CaixaLivre.Visible = DgVenda.Rows.Count == 0;

            LbQtidadeCod.Focus();
        }
        private void Menu_800x600_Shown(object sender, EventArgs e)
        {
            LbQtidadeCod.Focus();
        }
        private void Menu_800x600_Enter(object sender, EventArgs e)
        {
            LbQtidadeCod.Focus();
        }
        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {
            // nao registrado 
        }
        /// <summary>
        /// Runs every 20 seconds. With no PDV_MicroTerminal rows it does nothing; otherwise it
        /// decides whether this machine is the server named by any row and makes sure the matching
        /// process is running.
        /// </summary>
        private void TimerVerificaTerminal_Tick(object sender, EventArgs e)
        {
            try
            {
                DataSet2.PDV_MicroTerminalDataTable TablePDV = _taMt.GetData();
                if (TablePDV.Count > 0)
                {
                    // The servers of TipoMT 3 and 4 lie beside the PDV: Funcoes checks this machine's
                    // addresses and starts the server when it is not running (also when run by mono).
                    if (Model.ClasseGlobal._Configuracoes.TipoMT == 3 || Model.ClasseGlobal._Configuracoes.TipoMT == 4)
                    {
                        new MelleVio.Funcoes().StartMicroTerminal();
                        return;
                    }
                    // Gathers every address of this host so a row matches whichever local
                    // interface its IPServidor names.
                    string HostName = Dns.GetHostName();
                    IPAddress[] ip = Dns.GetHostAddresses(HostName);
                    bool MT = false;

                    // MT becomes true at the first row whose IPServidor equals the text of any
                    // local address and is never reset, so later comparisons are skipped. Example:
                    // with two rows, where only the second names a local address, MT is true after
                    // the second row.
                    foreach (DataSet2.PDV_MicroTerminalRow r in TablePDV)
                    {

                        foreach (IPAddress ip1 in ip)
                        {
                            if (!MT)
                            {
                                MT = ip1.ToString() == r.IPServidor;
                            }
                        }
                    }
                    if (MT)
                    {
                        // Only TipoMT 1 and 2 are handled here; 3 and 4 returned earlier, and any
                        // other value does nothing even on a server machine.
                        switch (Model.ClasseGlobal._Configuracoes.TipoMT)
                        {
                            case 1:
                                // GetProcessesByName takes the name without extension, so an
                                // already running instance prevents a second start.
                                Process micro = Process.GetProcessesByName("ExtremeMT").FirstOrDefault();
                                if (micro == null)
                                {
                                    Process.Start("ExtremeMT");
                                }
                                break;
                            case 2:
                                Process micror = Process.GetProcessesByName("ExtremeMTWilbor").FirstOrDefault();
                                if (micror == null)
                                {
                                    Process.Start("ExtremeMTWilbor");
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // ShowDialog keeps pumping messages, so the timer would go on ticking and stack
                // more alerts. Stopping it first and restarting it after the dialog closes keeps
                // at most one alert open.
                TimerVerificaTerminal.Stop();
                MelleVio.Alerta_SQL AL = new MelleVio.Alerta_SQL("Menu800 verificaterminal");
                AL.ShowDialog();
                TimerVerificaTerminal.Start();
            }
        }
        /// <summary>
        /// Every 15 seconds, while ClasseGlobal.ErroImpressoraP is positive, switches the footer to
        /// the failure banner. The delivery, version, module and phone controls are hidden and
        /// BtFalha is shown.
        /// </summary>
        private void timerFalha_Tick(object sender, EventArgs e)
        {
            if (ClasseGlobal.ErroImpressoraP > 0)
            {
                // The switch runs only when the banner does not already hold that resource object;
                // otherwise this branch just hides BtFalha.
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
                    BtFalha.Visible = false;
                }
            }
            else
            {
                // A zero or negative error count only hides BtFalha; the footer controls hidden
                // above are not made visible again here.
                BtFalha.Visible = false;
            }
        }
        private void LbQtidadeCod_Enter(object sender, EventArgs e)
        {
            LbQtidadeCod.Focus();
        }
        /// <summary>
        /// Fires once, 30 seconds after the form is created. _MODULO above 0 enables the crediário
        /// button and, with UsaComanda, the comanda buttons. Above 1 with UsaMesa it enables mesas.
        /// </summary>
        private void TempodeBuscaMsg_Tick(object sender, EventArgs e)
        {
            Modulotxt.Visible = true;
            // BtUltimasVendas only changes its image by level; its Enabled state is left
            // unchanged.
            BtUltimasVendas.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.ultimasVendas2 : MelleVio.Properties.Resources.ultimasVendasDesabilitado;
            BtCrediario.Enabled = ClasseGlobal._MODULO > 0;
            BtCrediario.BackgroundImage = ClasseGlobal._MODULO > 0 ? MelleVio.Properties.Resources.Crediário1 : MelleVio.Properties.Resources.CrediárioDesativado;
            BtCancComanda.Enabled = ClasseGlobal._MODULO > 0 && Model.ClasseGlobal._Configuracoes.UsaComanda ? true : false;
            BtCancComanda.BackgroundImage = ClasseGlobal._MODULO > 0 && Model.ClasseGlobal._Configuracoes.UsaComanda ? MelleVio.Properties.Resources.CancelaComanda1 : MelleVio.Properties.Resources.CancelaComandaDesabilitado;
            BtComandasAbertas.Enabled = ClasseGlobal._MODULO > 0 && Model.ClasseGlobal._Configuracoes.UsaComanda ? true : false;
            BtComandasAbertas.BackgroundImage = ClasseGlobal._MODULO > 0 && Model.ClasseGlobal._Configuracoes.UsaComanda ? MelleVio.Properties.Resources.Comandas1 : MelleVio.Properties.Resources.ComandasDesabilitado;
            // Example: _MODULO=1 with both flags on enables the comanda buttons but leaves mesas
            // disabled, since mesas need a value above 1.
            BtMesas.Enabled = ClasseGlobal._MODULO > 1 && Model.ClasseGlobal._Configuracoes.UsaMesa ? true : false;
            BtMesas.BackgroundImage = ClasseGlobal._MODULO > 1 && Model.ClasseGlobal._Configuracoes.UsaMesa ? MelleVio.Properties.Resources.Mesas1 : MelleVio.Properties.Resources.MesasDesabilitado;
            // 0 maps to BASICO, 1 to INTERMEDIARIO, and any other value, negatives included, to
            // AVANÇADO.
            Modulotxt.Text = ClasseGlobal._MODULO == 0 ? "BASICO" : ClasseGlobal._MODULO == 1 ? "INTERMEDIARIO" : "AVANÇADO";
            // Stopping inside the handler makes this a one-shot check; a later change to _MODULO
            // is not shown unless the timer is started again.
            TempodeBuscaMsg.Stop();
        }

        /// <summary>
        /// Disposes the components container, and with it the timers and tooltip, only on an
        /// explicit dispose, then lets the Form base release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the fixed 800x600 client area. Of the timers, only TempodeBuscaMsg,
        /// TimerVerificaTerminal and timerFalha get Tick handlers here, and the form wires Load,
        /// Shown and Enter. Layout is suspended on each container while children are added and
        /// resumed at the end, so positions are computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Menu_800x600));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.groupBox2 = new GroupBox();
            this.BTMVSetaBx = new Button();
            this.bt15 = new Button();
            this.BTMVSetaCima = new Button();
            this.bt14 = new Button();
            this.bt13 = new Button();
            this.bt12 = new Button();
            this.bt11 = new Button();
            this.bt10 = new Button();
            this.bt9 = new Button();
            this.bt8 = new Button();
            this.bt7 = new Button();
            this.bt6 = new Button();
            this.bt5 = new Button();
            this.bt4 = new Button();
            this.bt3 = new Button();
            this.bt2 = new Button();
            this.bt1 = new Button();
            this.groupBox1 = new GroupBox();
            this.BotãoGrupoSetaEsq = new Button();
            this.BotãoGrupoSetaDir = new Button();
            this.btTodos = new Button();
            this.btgp3 = new Button();
            this.btgp2 = new Button();
            this.btgp1 = new Button();
            this.LbDesc = new Label();
            this.LbQtidadeCod = new TextBox();
            this.LbMsg = new TextBox();
            this.LbTotalVenda = new TextBox();
            this.timer1 = new Timer(this.components);
            this.groupBox9 = new GroupBox();
            this.BtSetaBx = new Button();
            this.BtSetaCima = new Button();
            this.BtVoltarCancela = new Button();
            this.BtFinalizaVenda = new Button();
            this.BtCancelaOK = new Button();
            this.BtBuscarProduto = new Button();
            this.BtComandasAbertas = new Button();
            this.BtMesas = new Button();
            this.BtF12 = new Button();
            this.timerLepeso = new Timer(this.components);
            this.backgroundWorkerCarregaFormaPagamentoECF = new BackgroundWorker();
            this.paneltc = new Panel();
            this.BtVirgula = new Button();
            this.BtD9 = new Button();
            this.BtD8 = new Button();
            this.BtD6 = new Button();
            this.BtD5 = new Button();
            this.BtD3 = new Button();
            this.BtD7 = new Button();
            this.BtD2 = new Button();
            this.BtD4 = new Button();
            this.BtD1 = new Button();
            this.BtD00 = new Button();
            this.Bt0 = new Button();
            this.BtObs = new Button();
            this.BtMais = new Button();
            this.KeyBottonSeta = new Button();
            this.KeybotonAsterisco = new Button();
            this.BtPorcent = new Button();
            this.Keybottoncifrao = new Button();
            this.ImagemProduto = new PictureBox();
            this.KeyBottonEnter = new Button();
            this.BGCuponVendeItem = new BackgroundWorker();
            this.BGCuponDesconto = new BackgroundWorker();
            this.BKImprimirPedido = new BackgroundWorker();
            this.BKInserirIV = new BackgroundWorker();
            this.groupBox10 = new GroupBox();
            this.LbMesa = new TextBox();
            this.LbComanda = new TextBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.labelcli = new Label();
            this.labelTel = new Label();
            this.LbTelefone = new Label();
            this.lbtel3 = new Label();
            this.LBVesao = new TextBox();
            this.Modulotxt = new TextBox();
            this.lbTel1 = new Label();
            this.TelefoneDelivery = new TextBox();
            this.ClienteDelivery = new TextBox();
            this.BtFalha = new Panel();
            this.Baner = new PictureBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.BKGFinalizaVenda = new BackgroundWorker();
            this.BKGCancelaUltimaVenda = new BackgroundWorker();
            this.printDocumentORC = new System.Drawing.Printing.PrintDocument();
            this.backgroundWorkerFinalizaVdNaoFiscal = new BackgroundWorker();
            this.BKExtremeService = new BackgroundWorker();
            this.TExtremeService = new Timer(this.components);
            this.BkBuscaImgGrupo = new BackgroundWorker();
            this.BKServicoDePedido = new BackgroundWorker();
            this.panel1 = new Panel();
            this.Prod = new TextBox();
            this.groupBox3 = new GroupBox();
            this.label12 = new Label();
            this.LBEstoque = new TextBox();
            this.LbSubTotItem = new TextBox();
            this.LbQtd = new TextBox();
            this.LbPrecoUn = new TextBox();
            this.LbCod = new TextBox();
            this.label3 = new Label();
            this.label6 = new Label();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label2 = new Label();
            this.label11 = new Label();
            this.groupBox7 = new GroupBox();
            this.lbrazao = new TextBox();
            this.LbHora = new TextBox();
            this.LbData = new TextBox();
            this.groupBox11 = new GroupBox();
            this.LbCaixa = new TextBox();
            this.label5 = new Label();
            this.groupBox4 = new GroupBox();
            this.LbOperador = new TextBox();
            this.label7 = new Label();
            this.panel3 = new Panel();
            this.BtCancComanda = new Button();
            this.BtAbreGaveta = new Button();
            this.BtUltimasVendas = new Button();
            this.BtCrediario = new Button();
            this.BTMenuOp = new Button();
            this.panel2 = new Panel();
            this.CaixaLivre = new PictureBox();
            this.DgVenda = new DataGridView();
            this.ItemVenda = new DataGridViewTextBoxColumn();
            this.Cod = new DataGridViewTextBoxColumn();
            this.Produto = new DataGridViewTextBoxColumn();
            this.Qtd = new DataGridViewTextBoxColumn();
            this.Preco = new DataGridViewTextBoxColumn();
            this.Desconto = new DataGridViewTextBoxColumn();
            this.SubTotal = new DataGridViewTextBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.pl = new DataGridViewTextBoxColumn();
            this.pr = new DataGridViewTextBoxColumn();
            this.toolTip1 = new ToolTip(this.components);
            this.TimerMT = new Timer(this.components);
            this.TimerSATCancelamento = new Timer(this.components);
            this.BKSATTime = new BackgroundWorker();
            this.TempodeBuscaMsg = new Timer(this.components);
            this.BKAtualiza = new BackgroundWorker();
            this.BKAtualizaBanco = new BackgroundWorker();
            this.TempoBackUp = new Timer(this.components);
            this.BKBKUP = new BackgroundWorker();
            this.BKAtualizaPDV = new BackgroundWorker();
            this.BKAtulaizaReport = new BackgroundWorker();
            this.BKCarregaImagem = new BackgroundWorker();
            this.TimerVerificaTerminal = new Timer(this.components);
            this.BKVerificaServicoAtivo = new BackgroundWorker();
            this.timerFalha = new Timer(this.components);
            this.BKBuscaMSG = new BackgroundWorker();
            this.TimerRegistraMovimento = new Timer(this.components);
            this.BKRegistraMovimento = new BackgroundWorker();
            this.backgroundWorker1 = new BackgroundWorker();
            this.TempoAdminNuvem = new Timer(this.components);
            this.BKNuvemADM = new BackgroundWorker();
            this.BKNuvemConect = new BackgroundWorker();
            this.groupBox5 = new GroupBox();
            this.LbComp = new TextBox();
            this.label8 = new Label();
            this.BKBxArquivosNuvem = new BackgroundWorker();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.paneltc.SuspendLayout();
            ((ISupportInitialize)(this.ImagemProduto)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((ISupportInitialize)(this.Baner)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.CaixaLivre)).BeginInit();
            ((ISupportInitialize)(this.DgVenda)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox2.BackColor = Color.Gainsboro;
            this.groupBox2.Controls.Add(this.BTMVSetaBx);
            this.groupBox2.Controls.Add(this.bt15);
            this.groupBox2.Controls.Add(this.BTMVSetaCima);
            this.groupBox2.Controls.Add(this.bt14);
            this.groupBox2.Controls.Add(this.bt13);
            this.groupBox2.Controls.Add(this.bt12);
            this.groupBox2.Controls.Add(this.bt11);
            this.groupBox2.Controls.Add(this.bt10);
            this.groupBox2.Controls.Add(this.bt9);
            this.groupBox2.Controls.Add(this.bt8);
            this.groupBox2.Controls.Add(this.bt7);
            this.groupBox2.Controls.Add(this.bt6);
            this.groupBox2.Controls.Add(this.bt5);
            this.groupBox2.Controls.Add(this.bt4);
            this.groupBox2.Controls.Add(this.bt3);
            this.groupBox2.Controls.Add(this.bt2);
            this.groupBox2.Controls.Add(this.bt1);
            this.groupBox2.Location = new Point(454, 52);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(342, 195);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // BTMVSetaBx
            // 
            this.BTMVSetaBx.BackColor = Color.Transparent;
            this.BTMVSetaBx.BackgroundImage = MelleVio.Properties.Resources.BotaoSetabaixo;
            this.BTMVSetaBx.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTMVSetaBx.Cursor = Cursors.Hand;
            this.BTMVSetaBx.FlatStyle = FlatStyle.Flat;
            this.BTMVSetaBx.Location = new Point(314, 113);
            this.BTMVSetaBx.Name = "BTMVSetaBx";
            this.BTMVSetaBx.Size = new Size(26, 78);
            this.BTMVSetaBx.TabIndex = 17;
            this.BTMVSetaBx.TabStop = false;
            this.BTMVSetaBx.UseVisualStyleBackColor = false;
            // 
            // bt15
            // 
            this.bt15.BackColor = Color.Silver;
            this.bt15.BackgroundImage = ((Image)(resources.GetObject("bt15.BackgroundImage")));
            this.bt15.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt15.Cursor = Cursors.Hand;
            this.bt15.FlatAppearance.BorderSize = 0;
            this.bt15.FlatStyle = FlatStyle.Flat;
            this.bt15.ImageAlign = ContentAlignment.TopCenter;
            this.bt15.Location = new Point(250, 132);
            this.bt15.Name = "bt15";
            this.bt15.Size = new Size(60, 60);
            this.bt15.TabIndex = 14;
            this.bt15.TabStop = false;
            this.bt15.Text = "button14";
            this.bt15.UseVisualStyleBackColor = false;
            // 
            // BTMVSetaCima
            // 
            this.BTMVSetaCima.BackColor = Color.Transparent;
            this.BTMVSetaCima.BackgroundImage = MelleVio.Properties.Resources.BotaoSetaCima;
            this.BTMVSetaCima.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTMVSetaCima.Cursor = Cursors.Hand;
            this.BTMVSetaCima.FlatStyle = FlatStyle.Flat;
            this.BTMVSetaCima.Location = new Point(313, 11);
            this.BTMVSetaCima.Name = "BTMVSetaCima";
            this.BTMVSetaCima.Size = new Size(26, 78);
            this.BTMVSetaCima.TabIndex = 16;
            this.BTMVSetaCima.TabStop = false;
            this.BTMVSetaCima.UseVisualStyleBackColor = false;
            // 
            // bt14
            // 
            this.bt14.BackColor = Color.Silver;
            this.bt14.BackgroundImage = ((Image)(resources.GetObject("bt14.BackgroundImage")));
            this.bt14.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt14.Cursor = Cursors.Hand;
            this.bt14.FlatAppearance.BorderSize = 0;
            this.bt14.FlatStyle = FlatStyle.Flat;
            this.bt14.ImageAlign = ContentAlignment.TopCenter;
            this.bt14.Location = new Point(188, 132);
            this.bt14.Name = "bt14";
            this.bt14.Size = new Size(60, 60);
            this.bt14.TabIndex = 13;
            this.bt14.TabStop = false;
            this.bt14.Text = "button15";
            this.bt14.UseVisualStyleBackColor = false;
            // 
            // bt13
            // 
            this.bt13.BackColor = Color.Silver;
            this.bt13.BackgroundImage = ((Image)(resources.GetObject("bt13.BackgroundImage")));
            this.bt13.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt13.Cursor = Cursors.Hand;
            this.bt13.FlatAppearance.BorderSize = 0;
            this.bt13.FlatStyle = FlatStyle.Flat;
            this.bt13.ImageAlign = ContentAlignment.TopCenter;
            this.bt13.Location = new Point(126, 132);
            this.bt13.Name = "bt13";
            this.bt13.Size = new Size(60, 60);
            this.bt13.TabIndex = 12;
            this.bt13.TabStop = false;
            this.bt13.Text = "button16";
            this.bt13.UseVisualStyleBackColor = false;
            // 
            // bt12
            // 
            this.bt12.BackColor = Color.Silver;
            this.bt12.BackgroundImage = ((Image)(resources.GetObject("bt12.BackgroundImage")));
            this.bt12.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt12.Cursor = Cursors.Hand;
            this.bt12.FlatAppearance.BorderSize = 0;
            this.bt12.FlatStyle = FlatStyle.Flat;
            this.bt12.ImageAlign = ContentAlignment.TopCenter;
            this.bt12.Location = new Point(64, 132);
            this.bt12.Name = "bt12";
            this.bt12.Size = new Size(60, 60);
            this.bt12.TabIndex = 11;
            this.bt12.TabStop = false;
            this.bt12.Text = "button9";
            this.bt12.UseVisualStyleBackColor = false;
            // 
            // bt11
            // 
            this.bt11.BackColor = Color.Silver;
            this.bt11.BackgroundImage = ((Image)(resources.GetObject("bt11.BackgroundImage")));
            this.bt11.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt11.Cursor = Cursors.Hand;
            this.bt11.FlatAppearance.BorderSize = 0;
            this.bt11.FlatStyle = FlatStyle.Flat;
            this.bt11.ImageAlign = ContentAlignment.TopCenter;
            this.bt11.Location = new Point(2, 132);
            this.bt11.Name = "bt11";
            this.bt11.Size = new Size(60, 60);
            this.bt11.TabIndex = 10;
            this.bt11.TabStop = false;
            this.bt11.Text = "button10";
            this.bt11.UseVisualStyleBackColor = false;
            // 
            // bt10
            // 
            this.bt10.BackColor = Color.Silver;
            this.bt10.BackgroundImage = ((Image)(resources.GetObject("bt10.BackgroundImage")));
            this.bt10.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt10.Cursor = Cursors.Hand;
            this.bt10.FlatAppearance.BorderSize = 0;
            this.bt10.FlatStyle = FlatStyle.Flat;
            this.bt10.ImageAlign = ContentAlignment.TopCenter;
            this.bt10.Location = new Point(250, 71);
            this.bt10.Name = "bt10";
            this.bt10.Size = new Size(60, 60);
            this.bt10.TabIndex = 9;
            this.bt10.TabStop = false;
            this.bt10.Text = "button11";
            this.bt10.UseVisualStyleBackColor = false;
            // 
            // bt9
            // 
            this.bt9.BackColor = Color.Silver;
            this.bt9.BackgroundImage = ((Image)(resources.GetObject("bt9.BackgroundImage")));
            this.bt9.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt9.Cursor = Cursors.Hand;
            this.bt9.FlatAppearance.BorderSize = 0;
            this.bt9.FlatStyle = FlatStyle.Flat;
            this.bt9.ImageAlign = ContentAlignment.TopCenter;
            this.bt9.Location = new Point(188, 71);
            this.bt9.Name = "bt9";
            this.bt9.Size = new Size(60, 60);
            this.bt9.TabIndex = 8;
            this.bt9.TabStop = false;
            this.bt9.Text = "button12";
            this.bt9.UseVisualStyleBackColor = false;
            // 
            // bt8
            // 
            this.bt8.BackColor = Color.Silver;
            this.bt8.BackgroundImage = ((Image)(resources.GetObject("bt8.BackgroundImage")));
            this.bt8.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt8.Cursor = Cursors.Hand;
            this.bt8.FlatAppearance.BorderSize = 0;
            this.bt8.FlatStyle = FlatStyle.Flat;
            this.bt8.ImageAlign = ContentAlignment.TopCenter;
            this.bt8.Location = new Point(126, 71);
            this.bt8.Name = "bt8";
            this.bt8.Size = new Size(60, 60);
            this.bt8.TabIndex = 7;
            this.bt8.TabStop = false;
            this.bt8.Text = "button5";
            this.bt8.UseVisualStyleBackColor = false;
            // 
            // bt7
            // 
            this.bt7.BackColor = Color.Silver;
            this.bt7.BackgroundImage = ((Image)(resources.GetObject("bt7.BackgroundImage")));
            this.bt7.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt7.Cursor = Cursors.Hand;
            this.bt7.FlatAppearance.BorderSize = 0;
            this.bt7.FlatStyle = FlatStyle.Flat;
            this.bt7.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.bt7.ForeColor = Color.Black;
            this.bt7.ImageAlign = ContentAlignment.TopCenter;
            this.bt7.Location = new Point(64, 71);
            this.bt7.Name = "bt7";
            this.bt7.Size = new Size(60, 60);
            this.bt7.TabIndex = 6;
            this.bt7.TabStop = false;
            this.bt7.Text = "button6";
            this.bt7.UseVisualStyleBackColor = false;
            // 
            // bt6
            // 
            this.bt6.BackColor = Color.Silver;
            this.bt6.BackgroundImage = ((Image)(resources.GetObject("bt6.BackgroundImage")));
            this.bt6.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt6.Cursor = Cursors.Hand;
            this.bt6.FlatAppearance.BorderSize = 0;
            this.bt6.FlatStyle = FlatStyle.Flat;
            this.bt6.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.bt6.ForeColor = Color.Black;
            this.bt6.ImageAlign = ContentAlignment.TopCenter;
            this.bt6.Location = new Point(2, 71);
            this.bt6.Name = "bt6";
            this.bt6.Size = new Size(60, 60);
            this.bt6.TabIndex = 5;
            this.bt6.TabStop = false;
            this.bt6.Text = "button7";
            this.bt6.UseVisualStyleBackColor = false;
            // 
            // bt5
            // 
            this.bt5.BackColor = Color.Silver;
            this.bt5.BackgroundImage = ((Image)(resources.GetObject("bt5.BackgroundImage")));
            this.bt5.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt5.Cursor = Cursors.Hand;
            this.bt5.FlatAppearance.BorderSize = 0;
            this.bt5.FlatStyle = FlatStyle.Flat;
            this.bt5.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.bt5.ForeColor = Color.Black;
            this.bt5.ImageAlign = ContentAlignment.TopCenter;
            this.bt5.Location = new Point(250, 10);
            this.bt5.Name = "bt5";
            this.bt5.Size = new Size(60, 60);
            this.bt5.TabIndex = 4;
            this.bt5.TabStop = false;
            this.bt5.Text = "button8";
            this.bt5.UseVisualStyleBackColor = false;
            // 
            // bt4
            // 
            this.bt4.BackColor = Color.Silver;
            this.bt4.BackgroundImage = ((Image)(resources.GetObject("bt4.BackgroundImage")));
            this.bt4.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt4.Cursor = Cursors.Hand;
            this.bt4.FlatAppearance.BorderSize = 0;
            this.bt4.FlatStyle = FlatStyle.Flat;
            this.bt4.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.bt4.ForeColor = Color.Black;
            this.bt4.ImageAlign = ContentAlignment.TopCenter;
            this.bt4.Location = new Point(188, 10);
            this.bt4.Name = "bt4";
            this.bt4.Size = new Size(60, 60);
            this.bt4.TabIndex = 3;
            this.bt4.TabStop = false;
            this.bt4.Text = "button4";
            this.bt4.UseVisualStyleBackColor = false;
            // 
            // bt3
            // 
            this.bt3.BackColor = Color.Silver;
            this.bt3.BackgroundImage = ((Image)(resources.GetObject("bt3.BackgroundImage")));
            this.bt3.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt3.Cursor = Cursors.Hand;
            this.bt3.FlatAppearance.BorderSize = 0;
            this.bt3.FlatStyle = FlatStyle.Flat;
            this.bt3.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.bt3.ForeColor = Color.Black;
            this.bt3.ImageAlign = ContentAlignment.TopCenter;
            this.bt3.Location = new Point(126, 10);
            this.bt3.Name = "bt3";
            this.bt3.Size = new Size(60, 60);
            this.bt3.TabIndex = 2;
            this.bt3.TabStop = false;
            this.bt3.Text = "button3";
            this.bt3.UseVisualStyleBackColor = false;
            // 
            // bt2
            // 
            this.bt2.BackColor = Color.Silver;
            this.bt2.BackgroundImage = ((Image)(resources.GetObject("bt2.BackgroundImage")));
            this.bt2.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt2.Cursor = Cursors.Hand;
            this.bt2.FlatAppearance.BorderSize = 0;
            this.bt2.FlatStyle = FlatStyle.Flat;
            this.bt2.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.bt2.ForeColor = Color.Black;
            this.bt2.ImageAlign = ContentAlignment.TopCenter;
            this.bt2.Location = new Point(64, 10);
            this.bt2.Name = "bt2";
            this.bt2.Size = new Size(60, 60);
            this.bt2.TabIndex = 1;
            this.bt2.TabStop = false;
            this.bt2.Text = "button2";
            this.bt2.UseVisualStyleBackColor = false;
            // 
            // bt1
            // 
            this.bt1.BackColor = Color.Silver;
            this.bt1.BackgroundImage = ((Image)(resources.GetObject("bt1.BackgroundImage")));
            this.bt1.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt1.Cursor = Cursors.Hand;
            this.bt1.FlatAppearance.BorderSize = 0;
            this.bt1.FlatStyle = FlatStyle.Flat;
            this.bt1.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.bt1.ForeColor = Color.Black;
            this.bt1.ImageAlign = ContentAlignment.TopCenter;
            this.bt1.Location = new Point(2, 10);
            this.bt1.Name = "bt1";
            this.bt1.Size = new Size(60, 60);
            this.bt1.TabIndex = 0;
            this.bt1.TabStop = false;
            this.bt1.Text = "button1";
            this.bt1.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.BotãoGrupoSetaEsq);
            this.groupBox1.Controls.Add(this.BotãoGrupoSetaDir);
            this.groupBox1.Controls.Add(this.btTodos);
            this.groupBox1.Controls.Add(this.btgp3);
            this.groupBox1.Controls.Add(this.btgp2);
            this.groupBox1.Controls.Add(this.btgp1);
            this.groupBox1.Location = new Point(454, -9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(342, 71);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // BotãoGrupoSetaEsq
            // 
            this.BotãoGrupoSetaEsq.BackColor = Color.Transparent;
            this.BotãoGrupoSetaEsq.BackgroundImage = MelleVio.Properties.Resources.BotaoSetaDireita;
            this.BotãoGrupoSetaEsq.BackgroundImageLayout = ImageLayout.Stretch;
            this.BotãoGrupoSetaEsq.Cursor = Cursors.Hand;
            this.BotãoGrupoSetaEsq.FlatStyle = FlatStyle.Flat;
            this.BotãoGrupoSetaEsq.Location = new Point(298, 11);
            this.BotãoGrupoSetaEsq.Name = "BotãoGrupoSetaEsq";
            this.BotãoGrupoSetaEsq.Size = new Size(39, 57);
            this.BotãoGrupoSetaEsq.TabIndex = 5;
            this.BotãoGrupoSetaEsq.TabStop = false;
            this.BotãoGrupoSetaEsq.UseVisualStyleBackColor = false;
            // 
            // BotãoGrupoSetaDir
            // 
            this.BotãoGrupoSetaDir.BackColor = Color.Transparent;
            this.BotãoGrupoSetaDir.BackgroundImage = MelleVio.Properties.Resources.BotaoSetaEsquerda;
            this.BotãoGrupoSetaDir.BackgroundImageLayout = ImageLayout.Stretch;
            this.BotãoGrupoSetaDir.Cursor = Cursors.Hand;
            this.BotãoGrupoSetaDir.FlatStyle = FlatStyle.Flat;
            this.BotãoGrupoSetaDir.Location = new Point(256, 11);
            this.BotãoGrupoSetaDir.Name = "BotãoGrupoSetaDir";
            this.BotãoGrupoSetaDir.Size = new Size(39, 57);
            this.BotãoGrupoSetaDir.TabIndex = 4;
            this.BotãoGrupoSetaDir.TabStop = false;
            this.BotãoGrupoSetaDir.UseVisualStyleBackColor = false;
            // 
            // btTodos
            // 
            this.btTodos.BackColor = Color.Transparent;
            this.btTodos.BackgroundImage = MelleVio.Properties.Resources.Botao15;
            this.btTodos.BackgroundImageLayout = ImageLayout.Stretch;
            this.btTodos.Cursor = Cursors.Hand;
            this.btTodos.FlatAppearance.BorderSize = 0;
            this.btTodos.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            this.btTodos.FlatStyle = FlatStyle.Flat;
            this.btTodos.ImageAlign = ContentAlignment.TopCenter;
            this.btTodos.Location = new Point(3, 11);
            this.btTodos.Name = "btTodos";
            this.btTodos.Size = new Size(60, 57);
            this.btTodos.TabIndex = 0;
            this.btTodos.TabStop = false;
            this.btTodos.TextAlign = ContentAlignment.BottomCenter;
            this.btTodos.UseVisualStyleBackColor = false;
            // 
            // btgp3
            // 
            this.btgp3.BackColor = Color.Transparent;
            this.btgp3.BackgroundImage = ((Image)(resources.GetObject("btgp3.BackgroundImage")));
            this.btgp3.BackgroundImageLayout = ImageLayout.Stretch;
            this.btgp3.Cursor = Cursors.Hand;
            this.btgp3.FlatAppearance.BorderSize = 0;
            this.btgp3.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            this.btgp3.FlatStyle = FlatStyle.Flat;
            this.btgp3.ForeColor = Color.Yellow;
            this.btgp3.ImageAlign = ContentAlignment.TopCenter;
            this.btgp3.Location = new Point(190, 11);
            this.btgp3.Name = "btgp3";
            this.btgp3.Size = new Size(60, 57);
            this.btgp3.TabIndex = 3;
            this.btgp3.TabStop = false;
            this.btgp3.UseVisualStyleBackColor = false;
            // 
            // btgp2
            // 
            this.btgp2.BackColor = Color.SkyBlue;
            this.btgp2.BackgroundImage = ((Image)(resources.GetObject("btgp2.BackgroundImage")));
            this.btgp2.BackgroundImageLayout = ImageLayout.Stretch;
            this.btgp2.Cursor = Cursors.Hand;
            this.btgp2.FlatAppearance.BorderSize = 0;
            this.btgp2.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            this.btgp2.FlatStyle = FlatStyle.Flat;
            this.btgp2.ForeColor = Color.Yellow;
            this.btgp2.ImageAlign = ContentAlignment.TopCenter;
            this.btgp2.Location = new Point(127, 11);
            this.btgp2.Name = "btgp2";
            this.btgp2.Size = new Size(60, 57);
            this.btgp2.TabIndex = 2;
            this.btgp2.TabStop = false;
            this.btgp2.UseVisualStyleBackColor = false;
            // 
            // btgp1
            // 
            this.btgp1.BackColor = Color.Transparent;
            this.btgp1.BackgroundImage = ((Image)(resources.GetObject("btgp1.BackgroundImage")));
            this.btgp1.BackgroundImageLayout = ImageLayout.Stretch;
            this.btgp1.Cursor = Cursors.Hand;
            this.btgp1.FlatAppearance.BorderSize = 0;
            this.btgp1.FlatAppearance.CheckedBackColor = Color.SteelBlue;
            this.btgp1.FlatStyle = FlatStyle.Flat;
            this.btgp1.ForeColor = Color.Yellow;
            this.btgp1.Location = new Point(65, 11);
            this.btgp1.Name = "btgp1";
            this.btgp1.Size = new Size(60, 57);
            this.btgp1.TabIndex = 1;
            this.btgp1.TabStop = false;
            this.btgp1.UseVisualStyleBackColor = false;
            // 
            // LbDesc
            // 
            this.LbDesc.AutoSize = true;
            this.LbDesc.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LbDesc.Location = new Point(1050, 476);
            this.LbDesc.Name = "LbDesc";
            this.LbDesc.Size = new Size(11, 16);
            this.LbDesc.TabIndex = 1;
            this.LbDesc.Text = "0";
            this.LbDesc.Visible = false;
            // 
            // LbQtidadeCod
            // 
            this.LbQtidadeCod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LbQtidadeCod.BackColor = Color.Black;
            this.LbQtidadeCod.Font = new Font("Microsoft Sans Serif", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LbQtidadeCod.ForeColor = Color.White;
            this.LbQtidadeCod.Location = new Point(3, 6);
            this.LbQtidadeCod.Name = "LbQtidadeCod";
            this.LbQtidadeCod.Size = new Size(140, 47);
            this.LbQtidadeCod.TabIndex = 0;
            this.LbQtidadeCod.TextAlign = HorizontalAlignment.Center;
            this.LbQtidadeCod.Enter += new EventHandler(this.LbQtidadeCod_Enter);
            // 
            // LbMsg
            // 
            this.LbMsg.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LbMsg.BackColor = Color.Black;
            this.LbMsg.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LbMsg.ForeColor = Color.Yellow;
            this.LbMsg.Location = new Point(454, 340);
            this.LbMsg.Name = "LbMsg";
            this.LbMsg.ReadOnly = true;
            this.LbMsg.Size = new Size(340, 35);
            this.LbMsg.TabIndex = 0;
            this.LbMsg.TabStop = false;
            this.LbMsg.TextAlign = HorizontalAlignment.Center;
            // 
            // LbTotalVenda
            // 
            this.LbTotalVenda.BackColor = Color.Black;
            this.LbTotalVenda.Font = new Font("Microsoft Sans Serif", 27.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LbTotalVenda.ForeColor = Color.Yellow;
            this.LbTotalVenda.Location = new Point(-1, 377);
            this.LbTotalVenda.Name = "LbTotalVenda";
            this.LbTotalVenda.ReadOnly = true;
            this.LbTotalVenda.Size = new Size(381, 49);
            this.LbTotalVenda.TabIndex = 8;
            this.LbTotalVenda.TabStop = false;
            this.LbTotalVenda.TextAlign = HorizontalAlignment.Center;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox9.AutoSize = true;
            this.groupBox9.BackColor = Color.LightGray;
            this.groupBox9.Controls.Add(this.BtSetaBx);
            this.groupBox9.Controls.Add(this.BtSetaCima);
            this.groupBox9.Controls.Add(this.BtVoltarCancela);
            this.groupBox9.Controls.Add(this.BtFinalizaVenda);
            this.groupBox9.Controls.Add(this.BtCancelaOK);
            this.groupBox9.Controls.Add(this.BtBuscarProduto);
            this.groupBox9.Controls.Add(this.BtComandasAbertas);
            this.groupBox9.Controls.Add(this.BtMesas);
            this.groupBox9.Controls.Add(this.BtF12);
            this.groupBox9.FlatStyle = FlatStyle.Flat;
            this.groupBox9.Location = new Point(382, -5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(72, 621);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            // 
            // BtSetaBx
            // 
            this.BtSetaBx.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtSetaBx.BackColor = Color.Transparent;
            this.BtSetaBx.BackgroundImage = MelleVio.Properties.Resources.ImprimiPedido;
            this.BtSetaBx.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtSetaBx.Cursor = Cursors.Hand;
            this.BtSetaBx.FlatAppearance.BorderSize = 2;
            this.BtSetaBx.FlatStyle = FlatStyle.Flat;
            this.BtSetaBx.ForeColor = SystemColors.ControlLight;
            this.BtSetaBx.Location = new Point(0, 209);
            this.BtSetaBx.Name = "BtSetaBx";
            this.BtSetaBx.Size = new Size(70, 65);
            this.BtSetaBx.TabIndex = 5;
            this.BtSetaBx.TabStop = false;
            this.BtSetaBx.UseVisualStyleBackColor = false;
            // 
            // BtSetaCima
            // 
            this.BtSetaCima.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtSetaCima.BackColor = Color.Transparent;
            this.BtSetaCima.BackgroundImage = MelleVio.Properties.Resources.cancelamento;
            this.BtSetaCima.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtSetaCima.Cursor = Cursors.Hand;
            this.BtSetaCima.FlatAppearance.BorderSize = 2;
            this.BtSetaCima.FlatStyle = FlatStyle.Flat;
            this.BtSetaCima.ForeColor = SystemColors.ControlLight;
            this.BtSetaCima.Location = new Point(0, 142);
            this.BtSetaCima.Name = "BtSetaCima";
            this.BtSetaCima.Size = new Size(70, 65);
            this.BtSetaCima.TabIndex = 4;
            this.BtSetaCima.TabStop = false;
            this.BtSetaCima.UseVisualStyleBackColor = false;
            // 
            // BtVoltarCancela
            // 
            this.BtVoltarCancela.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtVoltarCancela.BackColor = Color.Transparent;
            this.BtVoltarCancela.BackgroundImage = MelleVio.Properties.Resources.BotaoVoltar1;
            this.BtVoltarCancela.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtVoltarCancela.Cursor = Cursors.Hand;
            this.BtVoltarCancela.FlatAppearance.BorderColor = Color.Gray;
            this.BtVoltarCancela.FlatAppearance.BorderSize = 2;
            this.BtVoltarCancela.FlatStyle = FlatStyle.Flat;
            this.BtVoltarCancela.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtVoltarCancela.ForeColor = SystemColors.ControlLight;
            this.BtVoltarCancela.Location = new Point(0, 6);
            this.BtVoltarCancela.Name = "BtVoltarCancela";
            this.BtVoltarCancela.Size = new Size(70, 65);
            this.BtVoltarCancela.TabIndex = 0;
            this.BtVoltarCancela.UseVisualStyleBackColor = false;
            // 
            // BtFinalizaVenda
            // 
            this.BtFinalizaVenda.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtFinalizaVenda.BackColor = Color.Transparent;
            this.BtFinalizaVenda.BackgroundImage = MelleVio.Properties.Resources.Finaliza_Venda;
            this.BtFinalizaVenda.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtFinalizaVenda.Cursor = Cursors.Hand;
            this.BtFinalizaVenda.FlatAppearance.BorderColor = Color.Gray;
            this.BtFinalizaVenda.FlatAppearance.BorderSize = 2;
            this.BtFinalizaVenda.FlatStyle = FlatStyle.Flat;
            this.BtFinalizaVenda.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BtFinalizaVenda.Location = new Point(0, 277);
            this.BtFinalizaVenda.Name = "BtFinalizaVenda";
            this.BtFinalizaVenda.Size = new Size(70, 65);
            this.BtFinalizaVenda.TabIndex = 6;
            this.BtFinalizaVenda.UseVisualStyleBackColor = false;
            // 
            // BtCancelaOK
            // 
            this.BtCancelaOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtCancelaOK.BackColor = Color.Transparent;
            this.BtCancelaOK.BackgroundImage = MelleVio.Properties.Resources.BotaoConfirma2;
            this.BtCancelaOK.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtCancelaOK.Cursor = Cursors.Hand;
            this.BtCancelaOK.Enabled = false;
            this.BtCancelaOK.FlatAppearance.BorderColor = Color.Gray;
            this.BtCancelaOK.FlatAppearance.BorderSize = 2;
            this.BtCancelaOK.FlatStyle = FlatStyle.Flat;
            this.BtCancelaOK.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtCancelaOK.ForeColor = Color.LightGray;
            this.BtCancelaOK.Location = new Point(0, 75);
            this.BtCancelaOK.Name = "BtCancelaOK";
            this.BtCancelaOK.Size = new Size(70, 65);
            this.BtCancelaOK.TabIndex = 2;
            this.BtCancelaOK.UseVisualStyleBackColor = false;
            // 
            // BtBuscarProduto
            // 
            this.BtBuscarProduto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtBuscarProduto.BackgroundImage = MelleVio.Properties.Resources.BotaoBusca;
            this.BtBuscarProduto.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtBuscarProduto.Cursor = Cursors.Hand;
            this.BtBuscarProduto.FlatAppearance.BorderColor = Color.Gray;
            this.BtBuscarProduto.FlatAppearance.BorderSize = 2;
            this.BtBuscarProduto.FlatStyle = FlatStyle.Flat;
            this.BtBuscarProduto.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtBuscarProduto.Location = new Point(0, 346);
            this.BtBuscarProduto.Name = "BtBuscarProduto";
            this.BtBuscarProduto.Size = new Size(70, 58);
            this.BtBuscarProduto.TabIndex = 3;
            this.BtBuscarProduto.UseVisualStyleBackColor = false;
            // 
            // BtComandasAbertas
            // 
            this.BtComandasAbertas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtComandasAbertas.BackgroundImage = MelleVio.Properties.Resources.Comandas1;
            this.BtComandasAbertas.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtComandasAbertas.Cursor = Cursors.Hand;
            this.BtComandasAbertas.FlatAppearance.BorderColor = Color.Gray;
            this.BtComandasAbertas.FlatAppearance.BorderSize = 2;
            this.BtComandasAbertas.FlatStyle = FlatStyle.Flat;
            this.BtComandasAbertas.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtComandasAbertas.Location = new Point(0, 410);
            this.BtComandasAbertas.Name = "BtComandasAbertas";
            this.BtComandasAbertas.Size = new Size(70, 58);
            this.BtComandasAbertas.TabIndex = 2;
            this.BtComandasAbertas.UseVisualStyleBackColor = false;
            // 
            // BtMesas
            // 
            this.BtMesas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtMesas.BackgroundImage = MelleVio.Properties.Resources.Mesas1;
            this.BtMesas.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtMesas.Cursor = Cursors.Hand;
            this.BtMesas.FlatAppearance.BorderColor = Color.Gray;
            this.BtMesas.FlatAppearance.BorderSize = 2;
            this.BtMesas.FlatStyle = FlatStyle.Flat;
            this.BtMesas.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtMesas.Location = new Point(0, 473);
            this.BtMesas.Name = "BtMesas";
            this.BtMesas.Size = new Size(70, 58);
            this.BtMesas.TabIndex = 1;
            this.BtMesas.UseVisualStyleBackColor = false;
            // 
            // BtF12
            // 
            this.BtF12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtF12.BackColor = Color.Transparent;
            this.BtF12.BackgroundImage = MelleVio.Properties.Resources.DeliveryDesativado;
            this.BtF12.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtF12.Cursor = Cursors.Hand;
            this.BtF12.FlatAppearance.BorderColor = Color.Gray;
            this.BtF12.FlatAppearance.BorderSize = 2;
            this.BtF12.FlatStyle = FlatStyle.Flat;
            this.BtF12.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtF12.Location = new Point(0, 537);
            this.BtF12.Name = "BtF12";
            this.BtF12.Size = new Size(70, 65);
            this.BtF12.TabIndex = 0;
            this.BtF12.UseVisualStyleBackColor = false;
            // 
            // timerLepeso
            // 
            this.timerLepeso.Interval = 200;
            // 
            // paneltc
            // 
            this.paneltc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.paneltc.Controls.Add(this.BtVirgula);
            this.paneltc.Controls.Add(this.BtD9);
            this.paneltc.Controls.Add(this.BtD8);
            this.paneltc.Controls.Add(this.BtD6);
            this.paneltc.Controls.Add(this.BtD5);
            this.paneltc.Controls.Add(this.BtD3);
            this.paneltc.Controls.Add(this.BtD7);
            this.paneltc.Controls.Add(this.BtD2);
            this.paneltc.Controls.Add(this.BtD4);
            this.paneltc.Controls.Add(this.BtD1);
            this.paneltc.Controls.Add(this.BtD00);
            this.paneltc.Controls.Add(this.Bt0);
            this.paneltc.Controls.Add(this.BtObs);
            this.paneltc.Controls.Add(this.BtMais);
            this.paneltc.Controls.Add(this.KeyBottonSeta);
            this.paneltc.Controls.Add(this.KeybotonAsterisco);
            this.paneltc.Controls.Add(this.BtPorcent);
            this.paneltc.Controls.Add(this.Keybottoncifrao);
            this.paneltc.Controls.Add(this.LbQtidadeCod);
            this.paneltc.Controls.Add(this.ImagemProduto);
            this.paneltc.Controls.Add(this.KeyBottonEnter);
            this.paneltc.Location = new Point(454, 371);
            this.paneltc.Name = "paneltc";
            this.paneltc.Size = new Size(341, 227);
            this.paneltc.TabIndex = 0;
            // 
            // BtVirgula
            // 
            this.BtVirgula.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtVirgula.BackColor = Color.Transparent;
            this.BtVirgula.BackgroundImage = MelleVio.Properties.Resources.virg;
            this.BtVirgula.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtVirgula.Cursor = Cursors.Hand;
            this.BtVirgula.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtVirgula.FlatAppearance.BorderSize = 0;
            this.BtVirgula.FlatStyle = FlatStyle.Flat;
            this.BtVirgula.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtVirgula.ForeColor = Color.White;
            this.BtVirgula.Location = new Point(244, 182);
            this.BtVirgula.Name = "BtVirgula";
            this.BtVirgula.Size = new Size(45, 42);
            this.BtVirgula.TabIndex = 18;
            this.BtVirgula.TabStop = false;
            this.BtVirgula.UseVisualStyleBackColor = false;
            // 
            // BtD9
            // 
            this.BtD9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD9.BackColor = Color.Transparent;
            this.BtD9.BackgroundImage = MelleVio.Properties.Resources.botao9;
            this.BtD9.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD9.Cursor = Cursors.Hand;
            this.BtD9.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD9.FlatAppearance.BorderSize = 0;
            this.BtD9.FlatStyle = FlatStyle.Flat;
            this.BtD9.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD9.ForeColor = Color.White;
            this.BtD9.Location = new Point(244, 50);
            this.BtD9.Name = "BtD9";
            this.BtD9.Size = new Size(45, 42);
            this.BtD9.TabIndex = 10;
            this.BtD9.TabStop = false;
            this.BtD9.UseVisualStyleBackColor = false;
            // 
            // BtD8
            // 
            this.BtD8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD8.BackColor = Color.Transparent;
            this.BtD8.BackgroundImage = MelleVio.Properties.Resources.botao8;
            this.BtD8.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD8.Cursor = Cursors.Hand;
            this.BtD8.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD8.FlatAppearance.BorderSize = 0;
            this.BtD8.FlatStyle = FlatStyle.Flat;
            this.BtD8.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD8.ForeColor = Color.White;
            this.BtD8.Location = new Point(195, 50);
            this.BtD8.Name = "BtD8";
            this.BtD8.Size = new Size(45, 42);
            this.BtD8.TabIndex = 9;
            this.BtD8.TabStop = false;
            this.BtD8.UseVisualStyleBackColor = false;
            // 
            // BtD6
            // 
            this.BtD6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD6.BackColor = Color.Transparent;
            this.BtD6.BackgroundImage = MelleVio.Properties.Resources.botao6;
            this.BtD6.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD6.Cursor = Cursors.Hand;
            this.BtD6.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD6.FlatAppearance.BorderSize = 0;
            this.BtD6.FlatStyle = FlatStyle.Flat;
            this.BtD6.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD6.ForeColor = Color.White;
            this.BtD6.Location = new Point(244, 94);
            this.BtD6.Name = "BtD6";
            this.BtD6.Size = new Size(45, 42);
            this.BtD6.TabIndex = 7;
            this.BtD6.TabStop = false;
            this.BtD6.UseVisualStyleBackColor = false;
            // 
            // BtD5
            // 
            this.BtD5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD5.BackColor = Color.Transparent;
            this.BtD5.BackgroundImage = MelleVio.Properties.Resources.botao5;
            this.BtD5.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD5.Cursor = Cursors.Hand;
            this.BtD5.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD5.FlatAppearance.BorderSize = 0;
            this.BtD5.FlatStyle = FlatStyle.Flat;
            this.BtD5.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD5.ForeColor = Color.White;
            this.BtD5.Location = new Point(195, 94);
            this.BtD5.Name = "BtD5";
            this.BtD5.Size = new Size(45, 42);
            this.BtD5.TabIndex = 6;
            this.BtD5.TabStop = false;
            this.BtD5.UseVisualStyleBackColor = false;
            // 
            // BtD3
            // 
            this.BtD3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD3.BackColor = Color.Transparent;
            this.BtD3.BackgroundImage = MelleVio.Properties.Resources.botao3;
            this.BtD3.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD3.Cursor = Cursors.Hand;
            this.BtD3.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD3.FlatAppearance.BorderSize = 0;
            this.BtD3.FlatStyle = FlatStyle.Flat;
            this.BtD3.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD3.ForeColor = Color.White;
            this.BtD3.Location = new Point(244, 138);
            this.BtD3.Name = "BtD3";
            this.BtD3.Size = new Size(45, 42);
            this.BtD3.TabIndex = 4;
            this.BtD3.TabStop = false;
            this.BtD3.UseVisualStyleBackColor = false;
            // 
            // BtD7
            // 
            this.BtD7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD7.BackColor = Color.Transparent;
            this.BtD7.BackgroundImage = MelleVio.Properties.Resources.botao7;
            this.BtD7.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD7.Cursor = Cursors.Hand;
            this.BtD7.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD7.FlatAppearance.BorderSize = 0;
            this.BtD7.FlatStyle = FlatStyle.Flat;
            this.BtD7.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD7.ForeColor = Color.White;
            this.BtD7.Location = new Point(146, 50);
            this.BtD7.Name = "BtD7";
            this.BtD7.Size = new Size(45, 42);
            this.BtD7.TabIndex = 8;
            this.BtD7.TabStop = false;
            this.BtD7.UseVisualStyleBackColor = false;
            // 
            // BtD2
            // 
            this.BtD2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD2.BackColor = Color.Transparent;
            this.BtD2.BackgroundImage = MelleVio.Properties.Resources.botao2;
            this.BtD2.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD2.Cursor = Cursors.Hand;
            this.BtD2.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD2.FlatAppearance.BorderSize = 0;
            this.BtD2.FlatStyle = FlatStyle.Flat;
            this.BtD2.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD2.ForeColor = Color.White;
            this.BtD2.Location = new Point(195, 138);
            this.BtD2.Name = "BtD2";
            this.BtD2.Size = new Size(45, 42);
            this.BtD2.TabIndex = 3;
            this.BtD2.TabStop = false;
            this.BtD2.UseVisualStyleBackColor = false;
            // 
            // BtD4
            // 
            this.BtD4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD4.BackColor = Color.Transparent;
            this.BtD4.BackgroundImage = MelleVio.Properties.Resources.botao4;
            this.BtD4.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD4.Cursor = Cursors.Hand;
            this.BtD4.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD4.FlatAppearance.BorderSize = 0;
            this.BtD4.FlatStyle = FlatStyle.Flat;
            this.BtD4.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD4.ForeColor = Color.White;
            this.BtD4.Location = new Point(146, 94);
            this.BtD4.Name = "BtD4";
            this.BtD4.Size = new Size(45, 42);
            this.BtD4.TabIndex = 5;
            this.BtD4.TabStop = false;
            this.BtD4.UseVisualStyleBackColor = false;
            // 
            // BtD1
            // 
            this.BtD1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD1.BackColor = Color.Transparent;
            this.BtD1.BackgroundImage = MelleVio.Properties.Resources.botao1;
            this.BtD1.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD1.Cursor = Cursors.Hand;
            this.BtD1.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD1.FlatAppearance.BorderSize = 0;
            this.BtD1.FlatStyle = FlatStyle.Flat;
            this.BtD1.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD1.ForeColor = Color.White;
            this.BtD1.Location = new Point(146, 138);
            this.BtD1.Name = "BtD1";
            this.BtD1.Size = new Size(45, 42);
            this.BtD1.TabIndex = 2;
            this.BtD1.TabStop = false;
            this.BtD1.UseVisualStyleBackColor = false;
            // 
            // BtD00
            // 
            this.BtD00.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtD00.BackColor = Color.Transparent;
            this.BtD00.BackgroundImage = MelleVio.Properties.Resources.botao00;
            this.BtD00.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtD00.Cursor = Cursors.Hand;
            this.BtD00.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtD00.FlatAppearance.BorderSize = 0;
            this.BtD00.FlatStyle = FlatStyle.Flat;
            this.BtD00.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtD00.ForeColor = Color.White;
            this.BtD00.Location = new Point(195, 182);
            this.BtD00.Name = "BtD00";
            this.BtD00.Size = new Size(45, 42);
            this.BtD00.TabIndex = 19;
            this.BtD00.TabStop = false;
            this.BtD00.UseVisualStyleBackColor = false;
            // 
            // Bt0
            // 
            this.Bt0.AccessibleRole = AccessibleRole.None;
            this.Bt0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Bt0.BackColor = Color.Transparent;
            this.Bt0.BackgroundImage = MelleVio.Properties.Resources.botao0;
            this.Bt0.BackgroundImageLayout = ImageLayout.Stretch;
            this.Bt0.Cursor = Cursors.Hand;
            this.Bt0.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.Bt0.FlatAppearance.BorderSize = 0;
            this.Bt0.FlatStyle = FlatStyle.Flat;
            this.Bt0.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.Bt0.ForeColor = Color.White;
            this.Bt0.Location = new Point(146, 182);
            this.Bt0.Name = "Bt0";
            this.Bt0.Size = new Size(45, 42);
            this.Bt0.TabIndex = 1;
            this.Bt0.TabStop = false;
            this.Bt0.UseVisualStyleBackColor = false;
            // 
            // BtObs
            // 
            this.BtObs.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtObs.BackColor = Color.Transparent;
            this.BtObs.BackgroundImage = MelleVio.Properties.Resources.Botaoobs;
            this.BtObs.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtObs.Cursor = Cursors.Hand;
            this.BtObs.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtObs.FlatAppearance.BorderSize = 0;
            this.BtObs.FlatStyle = FlatStyle.Flat;
            this.BtObs.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtObs.ForeColor = Color.White;
            this.BtObs.Location = new Point(293, 94);
            this.BtObs.Name = "BtObs";
            this.BtObs.Size = new Size(45, 42);
            this.BtObs.TabIndex = 16;
            this.BtObs.TabStop = false;
            this.BtObs.UseVisualStyleBackColor = false;
            // 
            // BtMais
            // 
            this.BtMais.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtMais.BackColor = Color.Transparent;
            this.BtMais.BackgroundImage = MelleVio.Properties.Resources.mais;
            this.BtMais.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtMais.Cursor = Cursors.Hand;
            this.BtMais.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtMais.FlatAppearance.BorderSize = 0;
            this.BtMais.FlatStyle = FlatStyle.Flat;
            this.BtMais.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtMais.ForeColor = Color.White;
            this.BtMais.Location = new Point(293, 50);
            this.BtMais.Name = "BtMais";
            this.BtMais.Size = new Size(45, 42);
            this.BtMais.TabIndex = 15;
            this.BtMais.TabStop = false;
            this.BtMais.UseVisualStyleBackColor = false;
            // 
            // KeyBottonSeta
            // 
            this.KeyBottonSeta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.KeyBottonSeta.BackColor = Color.Transparent;
            this.KeyBottonSeta.BackgroundImage = MelleVio.Properties.Resources.back;
            this.KeyBottonSeta.BackgroundImageLayout = ImageLayout.Stretch;
            this.KeyBottonSeta.Cursor = Cursors.Hand;
            this.KeyBottonSeta.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.KeyBottonSeta.FlatAppearance.BorderSize = 0;
            this.KeyBottonSeta.FlatStyle = FlatStyle.Flat;
            this.KeyBottonSeta.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.KeyBottonSeta.ForeColor = Color.White;
            this.KeyBottonSeta.Location = new Point(293, 6);
            this.KeyBottonSeta.Name = "KeyBottonSeta";
            this.KeyBottonSeta.Size = new Size(45, 42);
            this.KeyBottonSeta.TabIndex = 14;
            this.KeyBottonSeta.TabStop = false;
            this.KeyBottonSeta.UseVisualStyleBackColor = false;
            // 
            // KeybotonAsterisco
            // 
            this.KeybotonAsterisco.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.KeybotonAsterisco.BackColor = Color.Transparent;
            this.KeybotonAsterisco.BackgroundImage = MelleVio.Properties.Resources.x;
            this.KeybotonAsterisco.BackgroundImageLayout = ImageLayout.Stretch;
            this.KeybotonAsterisco.Cursor = Cursors.Hand;
            this.KeybotonAsterisco.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.KeybotonAsterisco.FlatAppearance.BorderSize = 0;
            this.KeybotonAsterisco.FlatStyle = FlatStyle.Flat;
            this.KeybotonAsterisco.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.KeybotonAsterisco.ForeColor = Color.White;
            this.KeybotonAsterisco.Location = new Point(244, 6);
            this.KeybotonAsterisco.Name = "KeybotonAsterisco";
            this.KeybotonAsterisco.Size = new Size(45, 42);
            this.KeybotonAsterisco.TabIndex = 13;
            this.KeybotonAsterisco.TabStop = false;
            this.KeybotonAsterisco.UseVisualStyleBackColor = false;
            // 
            // BtPorcent
            // 
            this.BtPorcent.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtPorcent.BackColor = Color.Transparent;
            this.BtPorcent.BackgroundImage = MelleVio.Properties.Resources.porc;
            this.BtPorcent.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtPorcent.Cursor = Cursors.Hand;
            this.BtPorcent.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.BtPorcent.FlatAppearance.BorderSize = 0;
            this.BtPorcent.FlatStyle = FlatStyle.Flat;
            this.BtPorcent.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.BtPorcent.ForeColor = Color.White;
            this.BtPorcent.Location = new Point(147, 6);
            this.BtPorcent.Name = "BtPorcent";
            this.BtPorcent.Size = new Size(45, 42);
            this.BtPorcent.TabIndex = 11;
            this.BtPorcent.TabStop = false;
            this.BtPorcent.UseVisualStyleBackColor = false;
            // 
            // Keybottoncifrao
            // 
            this.Keybottoncifrao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Keybottoncifrao.BackColor = Color.Transparent;
            this.Keybottoncifrao.BackgroundImage = MelleVio.Properties.Resources.cif;
            this.Keybottoncifrao.BackgroundImageLayout = ImageLayout.Stretch;
            this.Keybottoncifrao.Cursor = Cursors.Hand;
            this.Keybottoncifrao.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.Keybottoncifrao.FlatAppearance.BorderSize = 0;
            this.Keybottoncifrao.FlatStyle = FlatStyle.Flat;
            this.Keybottoncifrao.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold);
            this.Keybottoncifrao.ForeColor = Color.White;
            this.Keybottoncifrao.Location = new Point(195, 6);
            this.Keybottoncifrao.Name = "Keybottoncifrao";
            this.Keybottoncifrao.Size = new Size(45, 42);
            this.Keybottoncifrao.TabIndex = 12;
            this.Keybottoncifrao.TabStop = false;
            this.Keybottoncifrao.UseVisualStyleBackColor = false;
            // 
            // ImagemProduto
            // 
            this.ImagemProduto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ImagemProduto.BorderStyle = BorderStyle.Fixed3D;
            this.ImagemProduto.Location = new Point(3, 54);
            this.ImagemProduto.Name = "ImagemProduto";
            this.ImagemProduto.Size = new Size(139, 170);
            this.ImagemProduto.SizeMode = PictureBoxSizeMode.Zoom;
            this.ImagemProduto.TabIndex = 46;
            this.ImagemProduto.TabStop = false;
            // 
            // KeyBottonEnter
            // 
            this.KeyBottonEnter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.KeyBottonEnter.BackColor = Color.Transparent;
            this.KeyBottonEnter.BackgroundImage = MelleVio.Properties.Resources.botaoEnter3;
            this.KeyBottonEnter.BackgroundImageLayout = ImageLayout.Stretch;
            this.KeyBottonEnter.Cursor = Cursors.Hand;
            this.KeyBottonEnter.FlatAppearance.BorderColor = Color.DarkSlateBlue;
            this.KeyBottonEnter.FlatAppearance.BorderSize = 2;
            this.KeyBottonEnter.FlatStyle = FlatStyle.Flat;
            this.KeyBottonEnter.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.KeyBottonEnter.ForeColor = Color.White;
            this.KeyBottonEnter.Location = new Point(291, 139);
            this.KeyBottonEnter.Name = "KeyBottonEnter";
            this.KeyBottonEnter.Size = new Size(48, 85);
            this.KeyBottonEnter.TabIndex = 17;
            this.KeyBottonEnter.TabStop = false;
            this.KeyBottonEnter.TextAlign = ContentAlignment.BottomCenter;
            this.KeyBottonEnter.UseVisualStyleBackColor = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.LbMesa);
            this.groupBox10.Controls.Add(this.LbComanda);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.labelcli);
            this.groupBox10.Controls.Add(this.labelTel);
            this.groupBox10.Controls.Add(this.LbTelefone);
            this.groupBox10.Controls.Add(this.lbtel3);
            this.groupBox10.Controls.Add(this.LBVesao);
            this.groupBox10.Controls.Add(this.Modulotxt);
            this.groupBox10.Controls.Add(this.lbTel1);
            this.groupBox10.Controls.Add(this.TelefoneDelivery);
            this.groupBox10.Controls.Add(this.ClienteDelivery);
            this.groupBox10.Controls.Add(this.BtFalha);
            this.groupBox10.Controls.Add(this.Baner);
            this.groupBox10.Location = new Point(0, 486);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new Size(380, 115);
            this.groupBox10.TabIndex = 59;
            this.groupBox10.TabStop = false;
            // 
            // LbMesa
            // 
            this.LbMesa.BackColor = Color.Black;
            this.LbMesa.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LbMesa.ForeColor = Color.Chartreuse;
            this.LbMesa.Location = new Point(251, 80);
            this.LbMesa.Name = "LbMesa";
            this.LbMesa.ReadOnly = true;
            this.LbMesa.Size = new Size(121, 31);
            this.LbMesa.TabIndex = 95;
            this.LbMesa.TabStop = false;
            this.LbMesa.TextAlign = HorizontalAlignment.Center;
            // 
            // LbComanda
            // 
            this.LbComanda.BackColor = Color.Black;
            this.LbComanda.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LbComanda.ForeColor = Color.Chartreuse;
            this.LbComanda.Location = new Point(251, 24);
            this.LbComanda.Name = "LbComanda";
            this.LbComanda.ReadOnly = true;
            this.LbComanda.Size = new Size(121, 31);
            this.LbComanda.TabIndex = 96;
            this.LbComanda.TabStop = false;
            this.LbComanda.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(275, 55);
            this.label10.Name = "label10";
            this.label10.Size = new Size(69, 25);
            this.label10.TabIndex = 93;
            this.label10.Text = "Mesa";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(253, -1);
            this.label9.Name = "label9";
            this.label9.Size = new Size(111, 25);
            this.label9.TabIndex = 94;
            this.label9.Text = "Comanda";
            // 
            // labelcli
            // 
            this.labelcli.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelcli.AutoSize = true;
            this.labelcli.BackColor = Color.WhiteSmoke;
            this.labelcli.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelcli.Location = new Point(82, 62);
            this.labelcli.Name = "labelcli";
            this.labelcli.Size = new Size(60, 15);
            this.labelcli.TabIndex = 69;
            this.labelcli.Text = "Cliente :";
            this.labelcli.Visible = false;
            // 
            // labelTel
            // 
            this.labelTel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelTel.AutoSize = true;
            this.labelTel.BackColor = Color.WhiteSmoke;
            this.labelTel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTel.Location = new Point(106, 84);
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new Size(35, 15);
            this.labelTel.TabIndex = 70;
            this.labelTel.Text = "Tel :";
            this.labelTel.Visible = false;
            // 
            // LbTelefone
            // 
            this.LbTelefone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LbTelefone.AutoSize = true;
            this.LbTelefone.BackColor = Color.Black;
            this.LbTelefone.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LbTelefone.ForeColor = Color.White;
            this.LbTelefone.Location = new Point(138, 77);
            this.LbTelefone.Name = "LbTelefone";
            this.LbTelefone.Size = new Size(70, 15);
            this.LbTelefone.TabIndex = 87;
            this.LbTelefone.Text = "Telefones";
            // 
            // lbtel3
            // 
            this.lbtel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbtel3.AutoSize = true;
            this.lbtel3.BackColor = Color.Black;
            this.lbtel3.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbtel3.ForeColor = Color.White;
            this.lbtel3.Location = new Point(91, 96);
            this.lbtel3.Name = "lbtel3";
            this.lbtel3.Size = new Size(66, 12);
            this.lbtel3.TabIndex = 86;
            this.lbtel3.Text = "(00) 0000-0000";
            // 
            // LBVesao
            // 
            this.LBVesao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LBVesao.BackColor = Color.Black;
            this.LBVesao.BorderStyle = BorderStyle.None;
            this.LBVesao.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LBVesao.ForeColor = Color.Lime;
            this.LBVesao.Location = new Point(144, 7);
            this.LBVesao.Name = "LBVesao";
            this.LBVesao.Size = new Size(78, 13);
            this.LBVesao.TabIndex = 85;
            this.LBVesao.Text = "10.10.2021";
            this.LBVesao.TextAlign = HorizontalAlignment.Center;
            this.LBVesao.Visible = false;
            // 
            // Modulotxt
            // 
            this.Modulotxt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Modulotxt.BackColor = Color.Black;
            this.Modulotxt.BorderStyle = BorderStyle.None;
            this.Modulotxt.Font = new Font("Courier New", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Modulotxt.ForeColor = Color.Lime;
            this.Modulotxt.Location = new Point(124, 21);
            this.Modulotxt.Name = "Modulotxt";
            this.Modulotxt.Size = new Size(107, 14);
            this.Modulotxt.TabIndex = 85;
            this.Modulotxt.Text = "INTERMEDIARIO";
            this.Modulotxt.TextAlign = HorizontalAlignment.Center;
            this.Modulotxt.Visible = false;
            // 
            // lbTel1
            // 
            this.lbTel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lbTel1.AutoSize = true;
            this.lbTel1.BackColor = Color.Black;
            this.lbTel1.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbTel1.ForeColor = Color.White;
            this.lbTel1.Location = new Point(158, 96);
            this.lbTel1.Name = "lbTel1";
            this.lbTel1.Size = new Size(71, 12);
            this.lbTel1.TabIndex = 84;
            this.lbTel1.Text = "(00) 00000-0000";
            // 
            // TelefoneDelivery
            // 
            this.TelefoneDelivery.BackColor = Color.WhiteSmoke;
            this.TelefoneDelivery.BorderStyle = BorderStyle.FixedSingle;
            this.TelefoneDelivery.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TelefoneDelivery.ForeColor = Color.DarkGreen;
            this.TelefoneDelivery.Location = new Point(143, 82);
            this.TelefoneDelivery.Name = "TelefoneDelivery";
            this.TelefoneDelivery.Size = new Size(102, 18);
            this.TelefoneDelivery.TabIndex = 71;
            this.TelefoneDelivery.Visible = false;
            // 
            // ClienteDelivery
            // 
            this.ClienteDelivery.BackColor = Color.WhiteSmoke;
            this.ClienteDelivery.BorderStyle = BorderStyle.FixedSingle;
            this.ClienteDelivery.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ClienteDelivery.ForeColor = Color.DarkGreen;
            this.ClienteDelivery.Location = new Point(144, 60);
            this.ClienteDelivery.Name = "ClienteDelivery";
            this.ClienteDelivery.Size = new Size(101, 18);
            this.ClienteDelivery.TabIndex = 68;
            this.ClienteDelivery.Visible = false;
            // 
            // BtFalha
            // 
            this.BtFalha.BackColor = Color.Transparent;
            this.BtFalha.BackgroundImage = MelleVio.Properties.Resources.botao92;
            this.BtFalha.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtFalha.Cursor = Cursors.Hand;
            this.BtFalha.Location = new Point(110, 46);
            this.BtFalha.Name = "BtFalha";
            this.BtFalha.Size = new Size(48, 39);
            this.BtFalha.TabIndex = 88;
            this.BtFalha.Visible = false;
            // 
            // Baner
            // 
            this.Baner.BackColor = Color.Transparent;
            this.Baner.Image = MelleVio.Properties.Resources.falhadeimpressao1;
            this.Baner.Location = new Point(0, -1);
            this.Baner.Name = "Baner";
            this.Baner.Size = new Size(380, 113);
            this.Baner.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Baner.TabIndex = 53;
            this.Baner.TabStop = false;
            // 
            // TExtremeService
            // 
            this.TExtremeService.Interval = 60000;
            // 
            // BKServicoDePedido
            // 
            this.BKServicoDePedido.WorkerSupportsCancellation = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LbMsg);
            this.panel1.Controls.Add(this.Prod);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox7);
            this.panel1.Controls.Add(this.groupBox11);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.paneltc);
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.LbTotalVenda);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox10);
            this.panel1.Controls.Add(this.LbDesc);
            this.panel1.Location = new Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(799, 600);
            this.panel1.TabIndex = 60;
            // 
            // Prod
            // 
            this.Prod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Prod.BackColor = Color.Black;
            this.Prod.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Prod.ForeColor = Color.Yellow;
            this.Prod.Location = new Point(454, 246);
            this.Prod.Multiline = true;
            this.Prod.Name = "Prod";
            this.Prod.Size = new Size(340, 47);
            this.Prod.TabIndex = 1;
            this.Prod.TabStop = false;
            this.Prod.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.CausesValidation = false;
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.LBEstoque);
            this.groupBox3.Controls.Add(this.LbSubTotItem);
            this.groupBox3.Controls.Add(this.LbQtd);
            this.groupBox3.Controls.Add(this.LbPrecoUn);
            this.groupBox3.Controls.Add(this.LbCod);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new Point(452, 283);
            this.groupBox3.Margin = new Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(0);
            this.groupBox3.Size = new Size(347, 61);
            this.groupBox3.TabIndex = 69;
            this.groupBox3.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(298, 13);
            this.label12.Name = "label12";
            this.label12.Size = new Size(46, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Estoque";
            // 
            // LBEstoque
            // 
            this.LBEstoque.BackColor = Color.LightGray;
            this.LBEstoque.BorderStyle = BorderStyle.None;
            this.LBEstoque.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LBEstoque.Location = new Point(299, 35);
            this.LBEstoque.Name = "LBEstoque";
            this.LBEstoque.Size = new Size(45, 14);
            this.LBEstoque.TabIndex = 8;
            this.LBEstoque.TextAlign = HorizontalAlignment.Center;
            // 
            // LbSubTotItem
            // 
            this.LbSubTotItem.BackColor = Color.LightGray;
            this.LbSubTotItem.BorderStyle = BorderStyle.None;
            this.LbSubTotItem.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LbSubTotItem.Location = new Point(237, 35);
            this.LbSubTotItem.Name = "LbSubTotItem";
            this.LbSubTotItem.Size = new Size(57, 14);
            this.LbSubTotItem.TabIndex = 5;
            this.LbSubTotItem.TextAlign = HorizontalAlignment.Center;
            // 
            // LbQtd
            // 
            this.LbQtd.BackColor = Color.LightGray;
            this.LbQtd.BorderStyle = BorderStyle.None;
            this.LbQtd.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LbQtd.Location = new Point(150, 35);
            this.LbQtd.Name = "LbQtd";
            this.LbQtd.Size = new Size(61, 14);
            this.LbQtd.TabIndex = 4;
            this.LbQtd.TextAlign = HorizontalAlignment.Center;
            // 
            // LbPrecoUn
            // 
            this.LbPrecoUn.BackColor = Color.LightGray;
            this.LbPrecoUn.BorderStyle = BorderStyle.None;
            this.LbPrecoUn.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LbPrecoUn.Location = new Point(59, 35);
            this.LbPrecoUn.Name = "LbPrecoUn";
            this.LbPrecoUn.Size = new Size(68, 14);
            this.LbPrecoUn.TabIndex = 3;
            this.LbPrecoUn.TextAlign = HorizontalAlignment.Center;
            // 
            // LbCod
            // 
            this.LbCod.BackColor = Color.LightGray;
            this.LbCod.BorderStyle = BorderStyle.None;
            this.LbCod.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LbCod.Location = new Point(4, 35);
            this.LbCod.Name = "LbCod";
            this.LbCod.Size = new Size(47, 14);
            this.LbCod.TabIndex = 2;
            this.LbCod.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(160, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Quant";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.Red;
            this.label6.Location = new Point(248, 12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Total";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(33, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cod";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(71, 12);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Preço";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(131, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(15, 15);
            this.label2.TabIndex = 6;
            this.label2.Text = "X";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(220, 34);
            this.label11.Name = "label11";
            this.label11.Size = new Size(14, 15);
            this.label11.TabIndex = 7;
            this.label11.Text = "=";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox7.BackColor = Color.Transparent;
            this.groupBox7.Controls.Add(this.lbrazao);
            this.groupBox7.Controls.Add(this.LbHora);
            this.groupBox7.Controls.Add(this.LbData);
            this.groupBox7.FlatStyle = FlatStyle.Flat;
            this.groupBox7.Location = new Point(279, -1);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(100, 46);
            this.groupBox7.TabIndex = 65;
            this.groupBox7.TabStop = false;
            // 
            // lbrazao
            // 
            this.lbrazao.BackColor = Color.LightGray;
            this.lbrazao.BorderStyle = BorderStyle.None;
            this.lbrazao.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbrazao.ForeColor = Color.Black;
            this.lbrazao.Location = new Point(4, 13);
            this.lbrazao.Name = "lbrazao";
            this.lbrazao.ReadOnly = true;
            this.lbrazao.Size = new Size(93, 11);
            this.lbrazao.TabIndex = 4;
            this.lbrazao.TabStop = false;
            this.lbrazao.TextAlign = HorizontalAlignment.Center;
            // 
            // LbHora
            // 
            this.LbHora.BackColor = Color.LightGray;
            this.LbHora.BorderStyle = BorderStyle.None;
            this.LbHora.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LbHora.ForeColor = Color.DarkBlue;
            this.LbHora.Location = new Point(54, 29);
            this.LbHora.Name = "LbHora";
            this.LbHora.ReadOnly = true;
            this.LbHora.Size = new Size(43, 11);
            this.LbHora.TabIndex = 3;
            this.LbHora.TabStop = false;
            this.LbHora.TextAlign = HorizontalAlignment.Center;
            // 
            // LbData
            // 
            this.LbData.BackColor = Color.LightGray;
            this.LbData.BorderStyle = BorderStyle.None;
            this.LbData.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LbData.ForeColor = Color.Black;
            this.LbData.Location = new Point(3, 29);
            this.LbData.Name = "LbData";
            this.LbData.ReadOnly = true;
            this.LbData.Size = new Size(49, 11);
            this.LbData.TabIndex = 3;
            this.LbData.TabStop = false;
            this.LbData.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox11.BackColor = Color.Transparent;
            this.groupBox11.Controls.Add(this.LbCaixa);
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.FlatStyle = FlatStyle.Flat;
            this.groupBox11.Location = new Point(229, -1);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new Size(49, 46);
            this.groupBox11.TabIndex = 64;
            this.groupBox11.TabStop = false;
            // 
            // LbCaixa
            // 
            this.LbCaixa.BackColor = Color.LightGray;
            this.LbCaixa.BorderStyle = BorderStyle.None;
            this.LbCaixa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LbCaixa.ForeColor = Color.DarkBlue;
            this.LbCaixa.Location = new Point(6, 24);
            this.LbCaixa.Name = "LbCaixa";
            this.LbCaixa.ReadOnly = true;
            this.LbCaixa.Size = new Size(41, 13);
            this.LbCaixa.TabIndex = 5;
            this.LbCaixa.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(3, 7);
            this.label5.Name = "label5";
            this.label5.Size = new Size(33, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Caixa";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = Color.Transparent;
            this.groupBox4.Controls.Add(this.LbOperador);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.FlatStyle = FlatStyle.Flat;
            this.groupBox4.Location = new Point(2, -1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(95, 46);
            this.groupBox4.TabIndex = 61;
            this.groupBox4.TabStop = false;
            // 
            // LbOperador
            // 
            this.LbOperador.BackColor = Color.LightGray;
            this.LbOperador.BorderStyle = BorderStyle.None;
            this.LbOperador.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LbOperador.ForeColor = Color.DarkBlue;
            this.LbOperador.Location = new Point(8, 25);
            this.LbOperador.Name = "LbOperador";
            this.LbOperador.ReadOnly = true;
            this.LbOperador.Size = new Size(86, 13);
            this.LbOperador.TabIndex = 3;
            this.LbOperador.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Black;
            this.label7.Location = new Point(5, 10);
            this.label7.Name = "label7";
            this.label7.Size = new Size(51, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Operador";
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.Controls.Add(this.BtCancComanda);
            this.panel3.Controls.Add(this.BtAbreGaveta);
            this.panel3.Controls.Add(this.BtUltimasVendas);
            this.panel3.Controls.Add(this.BtCrediario);
            this.panel3.Controls.Add(this.BTMenuOp);
            this.panel3.Location = new Point(0, 427);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(379, 59);
            this.panel3.TabIndex = 60;
            // 
            // BtCancComanda
            // 
            this.BtCancComanda.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtCancComanda.AutoEllipsis = true;
            this.BtCancComanda.BackColor = Color.Transparent;
            this.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComanda1;
            this.BtCancComanda.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtCancComanda.Cursor = Cursors.Hand;
            this.BtCancComanda.FlatAppearance.BorderColor = Color.Gray;
            this.BtCancComanda.FlatAppearance.BorderSize = 2;
            this.BtCancComanda.FlatStyle = FlatStyle.Flat;
            this.BtCancComanda.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtCancComanda.Location = new Point(304, 0);
            this.BtCancComanda.Name = "BtCancComanda";
            this.BtCancComanda.Size = new Size(70, 56);
            this.BtCancComanda.TabIndex = 3;
            this.BtCancComanda.UseVisualStyleBackColor = false;
            // 
            // BtAbreGaveta
            // 
            this.BtAbreGaveta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtAbreGaveta.AutoEllipsis = true;
            this.BtAbreGaveta.BackColor = Color.Transparent;
            this.BtAbreGaveta.BackgroundImage = MelleVio.Properties.Resources.AbrirGaveta1;
            this.BtAbreGaveta.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtAbreGaveta.Cursor = Cursors.Hand;
            this.BtAbreGaveta.FlatAppearance.BorderColor = Color.Gray;
            this.BtAbreGaveta.FlatAppearance.BorderSize = 2;
            this.BtAbreGaveta.FlatStyle = FlatStyle.Flat;
            this.BtAbreGaveta.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtAbreGaveta.Location = new Point(152, 0);
            this.BtAbreGaveta.Name = "BtAbreGaveta";
            this.BtAbreGaveta.Size = new Size(70, 56);
            this.BtAbreGaveta.TabIndex = 5;
            this.BtAbreGaveta.UseVisualStyleBackColor = false;
            // 
            // BtUltimasVendas
            // 
            this.BtUltimasVendas.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtUltimasVendas.AutoEllipsis = true;
            this.BtUltimasVendas.BackColor = Color.Transparent;
            this.BtUltimasVendas.BackgroundImage = MelleVio.Properties.Resources.ultimasVendas2;
            this.BtUltimasVendas.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtUltimasVendas.Cursor = Cursors.Hand;
            this.BtUltimasVendas.FlatAppearance.BorderColor = Color.Gray;
            this.BtUltimasVendas.FlatAppearance.BorderSize = 2;
            this.BtUltimasVendas.FlatStyle = FlatStyle.Flat;
            this.BtUltimasVendas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtUltimasVendas.Location = new Point(76, 0);
            this.BtUltimasVendas.Name = "BtUltimasVendas";
            this.BtUltimasVendas.Size = new Size(70, 56);
            this.BtUltimasVendas.TabIndex = 6;
            this.BtUltimasVendas.UseVisualStyleBackColor = false;
            // 
            // BtCrediario
            // 
            this.BtCrediario.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtCrediario.AutoEllipsis = true;
            this.BtCrediario.BackColor = Color.Transparent;
            this.BtCrediario.BackgroundImage = MelleVio.Properties.Resources.Crediário1;
            this.BtCrediario.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtCrediario.Cursor = Cursors.Hand;
            this.BtCrediario.FlatAppearance.BorderColor = Color.Gray;
            this.BtCrediario.FlatAppearance.BorderSize = 2;
            this.BtCrediario.FlatStyle = FlatStyle.Flat;
            this.BtCrediario.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BtCrediario.Location = new Point(228, 0);
            this.BtCrediario.Name = "BtCrediario";
            this.BtCrediario.Size = new Size(70, 56);
            this.BtCrediario.TabIndex = 4;
            this.BtCrediario.UseVisualStyleBackColor = false;
            // 
            // BTMenuOp
            // 
            this.BTMenuOp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTMenuOp.BackColor = Color.Transparent;
            this.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperador1;
            this.BTMenuOp.BackgroundImageLayout = ImageLayout.Stretch;
            this.BTMenuOp.Cursor = Cursors.Hand;
            this.BTMenuOp.FlatAppearance.BorderColor = Color.Gray;
            this.BTMenuOp.FlatAppearance.BorderSize = 2;
            this.BTMenuOp.FlatStyle = FlatStyle.Flat;
            this.BTMenuOp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.BTMenuOp.Location = new Point(1, 0);
            this.BTMenuOp.Name = "BTMenuOp";
            this.BTMenuOp.Size = new Size(70, 56);
            this.BTMenuOp.TabIndex = 8;
            this.BTMenuOp.UseVisualStyleBackColor = false;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = MelleVio.Properties.Resources.Imagem1;
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Controls.Add(this.CaixaLivre);
            this.panel2.Controls.Add(this.DgVenda);
            this.panel2.Location = new Point(2, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(378, 330);
            this.panel2.TabIndex = 7;
            // 
            // CaixaLivre
            // 
            this.CaixaLivre.BackColor = Color.Transparent;
            this.CaixaLivre.Image = MelleVio.Properties.Resources.CL;
            this.CaixaLivre.Location = new Point(1, 1);
            this.CaixaLivre.Name = "CaixaLivre";
            this.CaixaLivre.Size = new Size(375, 326);
            this.CaixaLivre.SizeMode = PictureBoxSizeMode.StretchImage;
            this.CaixaLivre.TabIndex = 99;
            this.CaixaLivre.TabStop = false;
            // 
            // DgVenda
            // 
            this.DgVenda.AllowUserToAddRows = false;
            this.DgVenda.AllowUserToDeleteRows = false;
            this.DgVenda.AllowUserToResizeColumns = false;
            this.DgVenda.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            this.DgVenda.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgVenda.BackgroundColor = Color.White;
            this.DgVenda.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.DarkSeaGreen;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.DgVenda.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgVenda.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgVenda.Columns.AddRange(new DataGridViewColumn[] {
            this.ItemVenda,
            this.Cod,
            this.Produto,
            this.Qtd,
            this.Preco,
            this.Desconto,
            this.SubTotal,
            this.id,
            this.pl,
            this.pr});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.DgVenda.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgVenda.EnableHeadersVisualStyles = false;
            this.DgVenda.Location = new Point(3, 1);
            this.DgVenda.MultiSelect = false;
            this.DgVenda.Name = "DgVenda";
            this.DgVenda.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.DgVenda.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgVenda.RowHeadersVisible = false;
            this.DgVenda.RowHeadersWidth = 60;
            this.DgVenda.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgVenda.Size = new Size(373, 326);
            this.DgVenda.TabIndex = 0;
            // 
            // ItemVenda
            // 
            this.ItemVenda.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ItemVenda.FillWeight = 40F;
            this.ItemVenda.HeaderText = "Item";
            this.ItemVenda.Name = "ItemVenda";
            this.ItemVenda.ReadOnly = true;
            this.ItemVenda.Width = 40;
            // 
            // Cod
            // 
            this.Cod.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Cod.FillWeight = 40F;
            this.Cod.HeaderText = "Cod";
            this.Cod.MinimumWidth = 40;
            this.Cod.Name = "Cod";
            this.Cod.ReadOnly = true;
            this.Cod.Width = 40;
            // 
            // Produto
            // 
            this.Produto.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Produto.DefaultCellStyle = dataGridViewCellStyle5;
            this.Produto.HeaderText = "Produto";
            this.Produto.Name = "Produto";
            this.Produto.ReadOnly = true;
            // 
            // Qtd
            // 
            this.Qtd.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Qtd.FillWeight = 52F;
            this.Qtd.HeaderText = "Qtd";
            this.Qtd.MinimumWidth = 52;
            this.Qtd.Name = "Qtd";
            this.Qtd.ReadOnly = true;
            this.Qtd.Width = 52;
            // 
            // Preco
            // 
            this.Preco.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Preco.HeaderText = "Preço";
            this.Preco.Name = "Preco";
            this.Preco.ReadOnly = true;
            this.Preco.Width = 60;
            // 
            // Desconto
            // 
            this.Desconto.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Desconto.FillWeight = 60F;
            this.Desconto.HeaderText = "Desconto";
            this.Desconto.MinimumWidth = 60;
            this.Desconto.Name = "Desconto";
            this.Desconto.ReadOnly = true;
            this.Desconto.Width = 60;
            // 
            // SubTotal
            // 
            this.SubTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.SubTotal.HeaderText = "SubTotal";
            this.SubTotal.Name = "SubTotal";
            this.SubTotal.ReadOnly = true;
            this.SubTotal.Width = 75;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // pl
            // 
            this.pl.HeaderText = "pl";
            this.pl.Name = "pl";
            this.pl.ReadOnly = true;
            this.pl.Visible = false;
            // 
            // pr
            // 
            this.pr.HeaderText = "pr";
            this.pr.Name = "pr";
            this.pr.ReadOnly = true;
            this.pr.Visible = false;
            // 
            // TimerMT
            // 
            this.TimerMT.Enabled = true;
            // 
            // TimerSATCancelamento
            // 
            this.TimerSATCancelamento.Interval = 180000000;
            // 
            // TempodeBuscaMsg
            // 
            this.TempodeBuscaMsg.Enabled = true;
            this.TempodeBuscaMsg.Interval = 30000;
            this.TempodeBuscaMsg.Tick += new EventHandler(this.TempodeBuscaMsg_Tick);
            // 
            // TempoBackUp
            // 
            this.TempoBackUp.Enabled = true;
            this.TempoBackUp.Interval = 1000;
            // 
            // TimerVerificaTerminal
            // 
            this.TimerVerificaTerminal.Enabled = true;
            this.TimerVerificaTerminal.Interval = 20000;
            this.TimerVerificaTerminal.Tick += new EventHandler(this.TimerVerificaTerminal_Tick);
            // 
            // timerFalha
            // 
            this.timerFalha.Enabled = true;
            this.timerFalha.Interval = 15000;
            this.timerFalha.Tick += new EventHandler(this.timerFalha_Tick);
            // 
            // TimerRegistraMovimento
            // 
            this.TimerRegistraMovimento.Enabled = true;
            this.TimerRegistraMovimento.Interval = 10000;
            // 
            // TempoAdminNuvem
            // 
            this.TempoAdminNuvem.Interval = 300000;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox5.BackColor = Color.Transparent;
            this.groupBox5.Controls.Add(this.LbComp);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.FlatStyle = FlatStyle.Flat;
            this.groupBox5.Location = new Point(97, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(138, 46);
            this.groupBox5.TabIndex = 63;
            this.groupBox5.TabStop = false;
            // 
            // LbComp
            // 
            this.LbComp.BackColor = Color.LightGray;
            this.LbComp.BorderStyle = BorderStyle.None;
            this.LbComp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LbComp.ForeColor = Color.DarkBlue;
            this.LbComp.Location = new Point(6, 22);
            this.LbComp.Name = "LbComp";
            this.LbComp.ReadOnly = true;
            this.LbComp.Size = new Size(129, 13);
            this.LbComp.TabIndex = 3;
            this.LbComp.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(6, 7);
            this.label8.Name = "label8";
            this.label8.Size = new Size(64, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Computador";
            // 
            // Menu_800x600
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightGray;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Menu_800x600";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Menu";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Menu_Load);
            this.Shown += new EventHandler(this.Menu_800x600_Shown);
            this.Enter += new EventHandler(this.Menu_800x600_Enter);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.paneltc.ResumeLayout(false);
            this.paneltc.PerformLayout();
            ((ISupportInitialize)(this.ImagemProduto)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((ISupportInitialize)(this.Baner)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.CaixaLivre)).EndInit();
            ((ISupportInitialize)(this.DgVenda)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
