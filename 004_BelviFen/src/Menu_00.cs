/*
 * Builds an 800x600 borderless, maximized sale screen on top of Menu_1280x800. The constructor
 * clears the base's controls, and InitializeComponent then creates a new control tree under
 * panel1. Menu_Load adjusts that tree from ClasseGlobal._Configuracoes. Members such as DgVenda,
 * timerFalha and label9 are not declared in this class, so InitializeComponent assigns new
 * instances to the inherited members. Besides Load, the only handler wired here is
 * TimerVerificaTerminal.Tick. Every 20 seconds it reads the PDV_MicroTerminal table through _taMt
 * and starts the micro-terminal server when this machine is the one listed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Model;

namespace BelviFen
{
    public class Menu_00 : Menu_1280x800
    {
        #region Funçãoes

        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {
        }
        #endregion

        #region Principal

        private BelviFen.Controls.KeyButton keyButtonD9;
        private BelviFen.Controls.KeyButton keyButtonD8;
        private BelviFen.Controls.KeyButton keyButtonD6;
        private BelviFen.Controls.KeyButton keyButtonD5;
        private BelviFen.Controls.KeyButton keyButtonD3;
        private BelviFen.Controls.KeyButton keyButtonD2;
        private BelviFen.Controls.KeyButton keyButtonVirgula;
        private BelviFen.Controls.KeyButton keyButtonD00;
        private BelviFen.Controls.KeyButton keyButtonmais;
        private BelviFen.Controls.KeyButton keyButtonPonto;
        private System.ComponentModel.BackgroundWorker BKGFinalizaVenda;
        private System.ComponentModel.BackgroundWorker BKExtremeService;
        private System.Windows.Forms.Timer TExtremeService;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Timer TimerMT;
        private System.ComponentModel.BackgroundWorker BKSATTime;
        private System.ComponentModel.BackgroundWorker BKAtualiza;
        private System.ComponentModel.BackgroundWorker BKAtualizaBanco;
        private System.ComponentModel.BackgroundWorker BKBKUP;
        private System.ComponentModel.BackgroundWorker BKAtualizaPDV;
        private System.ComponentModel.BackgroundWorker BKAtulaizaReport;
        private System.Windows.Forms.Timer TimerVerificaTerminal;
        private System.ComponentModel.BackgroundWorker BKBuscaMSG;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Timer TimerRegistraMovimento;
        private System.ComponentModel.BackgroundWorker BKRegistraMovimento;
        public System.Windows.Forms.Button btfinaliza;
        private GroupBox groupBox4;
        public Label lbEnd;
        public Label LbTel;
        public PictureBox btcli;
        public Label LbCliente;
        private Label label2;
        private Label label5;
        private GroupBox groupBox3;
        private Label label12;
        private Label label4;
        private Label label6;
        private Label label1;
        private Label label3;
        private Label label8;
        private Label label11;
        public Button btnCDEB;
        private Timer TempoAdminNuvem;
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
        private BackgroundWorker BKNuvemADM;
        /// <summary>
        /// Queried again on every tick of TimerVerificaTerminal, so rows changed in the database
        /// take effect without restarting the form.
        /// </summary>
        private Model.DataSet2TableAdapters.PDV_MicroTerminalTableAdapter _taMt = new Model.DataSet2TableAdapters.PDV_MicroTerminalTableAdapter();
        public TextBox LBVersao;
        private BackgroundWorker BKNuvemConect;

        /// <summary>
        /// Owns the timers and the tooltip that InitializeComponent creates with it, so Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Menu_00()
        {
            // The sale controller drives a Menu_1280x800: this layout takes the place of the one
            // the base built, and the base's controls this layout lacks stay off screen.
            Controls.Clear();
            // Runs after the clear, so panel1, which it adds as the form's single top-level
            // control, is not removed along with the base's controls.
            InitializeComponent();

            timerFalha.Start();

            LbQtidadeCod.Focus();
        }

        private void Menu_Load(object sender, EventArgs e)
        {
            // Each label is toggled together with its read-only box, so turning a feature off in
            // the configuration hides the caption and the value as a pair.
            label9.Visible = ClasseGlobal._Configuracoes.UsaComanda;
            LbComanda.Visible = ClasseGlobal._Configuracoes.UsaComanda;
            label10.Visible = ClasseGlobal._Configuracoes.UsaMesa;
            LbMesa.Visible = ClasseGlobal._Configuracoes.UsaMesa;

            // CaixaLivre is added to panel2 before DgVenda, so it sits in front of the grid and
            // covers it while the sale has no rows.
            CaixaLivre.Visible = DgVenda.Rows.Count == 0;
            LbQtidadeCod.Focus();
        }
        #endregion

        #region BackGround´sss
        private void TimerVerificaTerminal_Tick(object sender, EventArgs e)
        {
            try
            {
                var dt = _taMt.GetData();


                // An empty table means no micro-terminal is configured, so there is nothing to
                // check or start.
                if (dt.Count <= 0) return;

                // The servers of TipoMT 3 and 4 lie beside the PDV: Funcoes checks this machine's
                // addresses and starts the server when it is not running (also when run by mono).
                if (Model.ClasseGlobal._Configuracoes.TipoMT == 3 || Model.ClasseGlobal._Configuracoes.TipoMT == 4)
                {
                    new MelleVio.Funcoes().StartMicroTerminal();
                    return;
                }
                string hostName = Dns.GetHostName();
                IPAddress[] Ip = Dns.GetHostAddresses(hostName);

                // Starts false and is OR-ed over every pair of row and local address, so one exact
                // text match of any IPServidor against any of this host's addresses is enough.
                bool hostLocal = false;
                foreach (DataSet2.PDV_MicroTerminalRow item in dt)
                {
                    foreach (IPAddress ip in Ip)
                    {
                        hostLocal |= ip.ToString() == item.IPServidor;
                    }
                }

                // When several PDVs share the table, only the machine named as server launches the
                // process, and the others return here.
                if (!hostLocal)
                    return;
                // TipoMT values other than 1 and 2 reach this switch and start nothing.
                switch (ClasseGlobal._Configuracoes.TipoMT)
                {
                    case 1:
                        // GetProcessesByName takes the name without extension, and Process.Start
                        // runs only when no instance is found, so the server is started at most
                        // once per tick.
                        var processExeGenerico = Process.GetProcessesByName("ExtremeMT").FirstOrDefault();
                        if (processExeGenerico == null)
                            System.Diagnostics.Process.Start("ExtremeMT");
                        break;
                    case 2:
                        var processWilbor = Process.GetProcessesByName("ExtremeMTWilbor").FirstOrDefault();
                        if (processWilbor == null)
                            System.Diagnostics.Process.Start("ExtremeMTWilbor");
                        break;

                }

            }
                
            catch (Exception)
            {
                // The timer is stopped while the modal alert is open, because ShowDialog keeps
                // processing messages and further ticks could otherwise stack more alerts. The
                // timer restarts only after the dialog closes.
                TimerVerificaTerminal.Stop();
                MelleVio.Alerta_SQL _alerta = new MelleVio.Alerta_SQL("Menu00 verificaterminal");
                _alerta.ShowDialog();
                TimerVerificaTerminal.Start();
            }

      
        }

        #endregion

        #region Requisitos básicos
        private System.Windows.Forms.Panel panel2;
        #endregion

        #region keydowns

        private void LbQtidadeCod_Enter(object sender, EventArgs e)
        {
            LbQtidadeCod.Focus();
        }

        #endregion

        #region MesasComandas

        /// <summary>
        /// Disposes the components container first, which also disposes the timers registered with
        /// it, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Inicialização dos componentes

        /// <summary>
        /// Wraps the property setup in SuspendLayout and ResumeLayout so positions are computed
        /// once at the end. Timers with Enabled set to true, such as TimerVerificaTerminal at 20000
        /// ms, are running as soon as this method sets them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Menu_00));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BTMVSetaBx = new System.Windows.Forms.Button();
            this.BTMVSetaCima = new System.Windows.Forms.Button();
            this.bt10 = new System.Windows.Forms.Button();
            this.bt9 = new System.Windows.Forms.Button();
            this.bt8 = new System.Windows.Forms.Button();
            this.bt7 = new System.Windows.Forms.Button();
            this.bt6 = new System.Windows.Forms.Button();
            this.bt5 = new System.Windows.Forms.Button();
            this.bt4 = new System.Windows.Forms.Button();
            this.bt3 = new System.Windows.Forms.Button();
            this.bt2 = new System.Windows.Forms.Button();
            this.bt1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BotãoGrupoSetaEsq = new System.Windows.Forms.Button();
            this.BotãoGrupoSetaDir = new System.Windows.Forms.Button();
            this.btTodos = new System.Windows.Forms.Button();
            this.btgp3 = new System.Windows.Forms.Button();
            this.btgp2 = new System.Windows.Forms.Button();
            this.btgp1 = new System.Windows.Forms.Button();
            this.LbDesc = new System.Windows.Forms.Label();
            this.LbQtidadeCod = new System.Windows.Forms.TextBox();
            this.LbMsg = new System.Windows.Forms.TextBox();
            this.LbTotalVenda = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtSetaCima = new System.Windows.Forms.Button();
            this.BtVoltarCancela = new System.Windows.Forms.Button();
            this.BtCancelaOK = new System.Windows.Forms.Button();
            this.BtBuscarProduto = new System.Windows.Forms.Button();
            this.timerLepeso = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerCarregaFormaPagamentoECF = new System.ComponentModel.BackgroundWorker();
            this.paneltc = new System.Windows.Forms.Panel();
            this.BtVirgula = new System.Windows.Forms.Button();
            this.BtD9 = new System.Windows.Forms.Button();
            this.BtD8 = new System.Windows.Forms.Button();
            this.BtD6 = new System.Windows.Forms.Button();
            this.BtD5 = new System.Windows.Forms.Button();
            this.BtD3 = new System.Windows.Forms.Button();
            this.BtD7 = new System.Windows.Forms.Button();
            this.BtD2 = new System.Windows.Forms.Button();
            this.BtD4 = new System.Windows.Forms.Button();
            this.BtD1 = new System.Windows.Forms.Button();
            this.BtD00 = new System.Windows.Forms.Button();
            this.Bt0 = new System.Windows.Forms.Button();
            this.BtObs = new System.Windows.Forms.Button();
            this.KeyBottonSeta = new System.Windows.Forms.Button();
            this.KeybotonAsterisco = new System.Windows.Forms.Button();
            this.ImagemProduto = new System.Windows.Forms.PictureBox();
            this.KeyBottonEnter = new System.Windows.Forms.Button();
            this.BGCuponVendeItem = new System.ComponentModel.BackgroundWorker();
            this.BGCuponDesconto = new System.ComponentModel.BackgroundWorker();
            this.BKImprimirPedido = new System.ComponentModel.BackgroundWorker();
            this.BKInserirIV = new System.ComponentModel.BackgroundWorker();
            this.LbMesa = new System.Windows.Forms.TextBox();
            this.LbComanda = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.BKGFinalizaVenda = new System.ComponentModel.BackgroundWorker();
            this.BKGCancelaUltimaVenda = new System.ComponentModel.BackgroundWorker();
            this.printDocumentORC = new System.Drawing.Printing.PrintDocument();
            this.backgroundWorkerFinalizaVdNaoFiscal = new System.ComponentModel.BackgroundWorker();
            this.BKExtremeService = new System.ComponentModel.BackgroundWorker();
            this.TExtremeService = new System.Windows.Forms.Timer(this.components);
            this.BkBuscaImgGrupo = new System.ComponentModel.BackgroundWorker();
            this.BKServicoDePedido = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LBVersao = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.LBEstoque = new System.Windows.Forms.TextBox();
            this.LbSubTotItem = new System.Windows.Forms.TextBox();
            this.LbQtd = new System.Windows.Forms.TextBox();
            this.LbPrecoUn = new System.Windows.Forms.TextBox();
            this.LbCod = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.btnCDEB = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbEnd = new System.Windows.Forms.Label();
            this.LbTel = new System.Windows.Forms.Label();
            this.btcli = new System.Windows.Forms.PictureBox();
            this.LbCliente = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbRazao = new System.Windows.Forms.TextBox();
            this.LbData = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btfinaliza = new System.Windows.Forms.Button();
            this.BTMenuOp = new System.Windows.Forms.Button();
            this.Prod = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CaixaLivre = new System.Windows.Forms.PictureBox();
            this.DgVenda = new System.Windows.Forms.DataGridView();
            this.ItemVenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Produto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qtd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Desconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LbOperador = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TimerMT = new System.Windows.Forms.Timer(this.components);
            this.TimerSATCancelamento = new System.Windows.Forms.Timer(this.components);
            this.BKSATTime = new System.ComponentModel.BackgroundWorker();
            this.TempodeBuscaMsg = new System.Windows.Forms.Timer(this.components);
            this.BKAtualiza = new System.ComponentModel.BackgroundWorker();
            this.BKAtualizaBanco = new System.ComponentModel.BackgroundWorker();
            this.TempoBackUp = new System.Windows.Forms.Timer(this.components);
            this.BKBKUP = new System.ComponentModel.BackgroundWorker();
            this.BKAtualizaPDV = new System.ComponentModel.BackgroundWorker();
            this.BKAtulaizaReport = new System.ComponentModel.BackgroundWorker();
            this.BKCarregaImagem = new System.ComponentModel.BackgroundWorker();
            this.TimerVerificaTerminal = new System.Windows.Forms.Timer(this.components);
            this.BKVerificaServicoAtivo = new System.ComponentModel.BackgroundWorker();
            this.timerFalha = new System.Windows.Forms.Timer(this.components);
            this.BKBuscaMSG = new System.ComponentModel.BackgroundWorker();
            this.TimerRegistraMovimento = new System.Windows.Forms.Timer(this.components);
            this.BKRegistraMovimento = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.TempoAdminNuvem = new System.Windows.Forms.Timer(this.components);
            this.BKNuvemADM = new System.ComponentModel.BackgroundWorker();
            this.BKNuvemConect = new System.ComponentModel.BackgroundWorker();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.paneltc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImagemProduto)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btcli)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaixaLivre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgVenda)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Gainsboro;
            this.groupBox2.Controls.Add(this.BTMVSetaBx);
            this.groupBox2.Controls.Add(this.BTMVSetaCima);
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
            this.groupBox2.Location = new System.Drawing.Point(422, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 153);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // BTMVSetaBx
            // 
            this.BTMVSetaBx.BackColor = System.Drawing.Color.Transparent;
            this.BTMVSetaBx.BackgroundImage = global::MelleVio.Properties.Resources.BotaoSetabaixo;
            this.BTMVSetaBx.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTMVSetaBx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTMVSetaBx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTMVSetaBx.Location = new System.Drawing.Point(348, 74);
            this.BTMVSetaBx.Name = "BTMVSetaBx";
            this.BTMVSetaBx.Size = new System.Drawing.Size(26, 67);
            this.BTMVSetaBx.TabIndex = 17;
            this.BTMVSetaBx.TabStop = false;
            this.BTMVSetaBx.UseVisualStyleBackColor = false;
            // 
            // BTMVSetaCima
            // 
            this.BTMVSetaCima.BackColor = System.Drawing.Color.Transparent;
            this.BTMVSetaCima.BackgroundImage = global::MelleVio.Properties.Resources.BotaoSetaCima;
            this.BTMVSetaCima.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTMVSetaCima.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTMVSetaCima.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTMVSetaCima.Location = new System.Drawing.Point(347, 4);
            this.BTMVSetaCima.Name = "BTMVSetaCima";
            this.BTMVSetaCima.Size = new System.Drawing.Size(26, 66);
            this.BTMVSetaCima.TabIndex = 16;
            this.BTMVSetaCima.TabStop = false;
            this.BTMVSetaCima.UseVisualStyleBackColor = false;
            // 
            // bt10
            // 
            this.bt10.BackColor = System.Drawing.Color.Silver;
            this.bt10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt10.BackgroundImage")));
            this.bt10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt10.FlatAppearance.BorderSize = 0;
            this.bt10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt10.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt10.Location = new System.Drawing.Point(278, 74);
            this.bt10.Name = "bt10";
            this.bt10.Size = new System.Drawing.Size(67, 67);
            this.bt10.TabIndex = 9;
            this.bt10.TabStop = false;
            this.bt10.Text = "button11";
            this.bt10.UseVisualStyleBackColor = false;            
            // 
            // bt9
            // 
            this.bt9.BackColor = System.Drawing.Color.Silver;
            this.bt9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt9.BackgroundImage")));
            this.bt9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt9.FlatAppearance.BorderSize = 0;
            this.bt9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt9.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt9.Location = new System.Drawing.Point(210, 74);
            this.bt9.Name = "bt9";
            this.bt9.Size = new System.Drawing.Size(67, 67);
            this.bt9.TabIndex = 8;
            this.bt9.TabStop = false;
            this.bt9.Text = "button12";
            this.bt9.UseVisualStyleBackColor = false;            
            // 
            // bt8
            // 
            this.bt8.BackColor = System.Drawing.Color.Silver;
            this.bt8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt8.BackgroundImage")));
            this.bt8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt8.FlatAppearance.BorderSize = 0;
            this.bt8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt8.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt8.Location = new System.Drawing.Point(142, 74);
            this.bt8.Name = "bt8";
            this.bt8.Size = new System.Drawing.Size(67, 67);
            this.bt8.TabIndex = 7;
            this.bt8.TabStop = false;
            this.bt8.Text = "button5";
            this.bt8.UseVisualStyleBackColor = false;            
            // 
            // bt7
            // 
            this.bt7.BackColor = System.Drawing.Color.Silver;
            this.bt7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt7.BackgroundImage")));
            this.bt7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt7.FlatAppearance.BorderSize = 0;
            this.bt7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bt7.ForeColor = System.Drawing.Color.Black;
            this.bt7.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt7.Location = new System.Drawing.Point(74, 74);
            this.bt7.Name = "bt7";
            this.bt7.Size = new System.Drawing.Size(67, 67);
            this.bt7.TabIndex = 6;
            this.bt7.TabStop = false;
            this.bt7.Text = "button6";
            this.bt7.UseVisualStyleBackColor = false;            
            // 
            // bt6
            // 
            this.bt6.BackColor = System.Drawing.Color.Silver;
            this.bt6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt6.BackgroundImage")));
            this.bt6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt6.FlatAppearance.BorderSize = 0;
            this.bt6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bt6.ForeColor = System.Drawing.Color.Black;
            this.bt6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt6.Location = new System.Drawing.Point(6, 74);
            this.bt6.Name = "bt6";
            this.bt6.Size = new System.Drawing.Size(67, 67);
            this.bt6.TabIndex = 5;
            this.bt6.TabStop = false;
            this.bt6.Text = "button7";
            this.bt6.UseVisualStyleBackColor = false;            
            // 
            // bt5
            // 
            this.bt5.BackColor = System.Drawing.Color.Silver;
            this.bt5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt5.BackgroundImage")));
            this.bt5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt5.FlatAppearance.BorderSize = 0;
            this.bt5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bt5.ForeColor = System.Drawing.Color.Black;
            this.bt5.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt5.Location = new System.Drawing.Point(278, 3);
            this.bt5.Name = "bt5";
            this.bt5.Size = new System.Drawing.Size(67, 67);
            this.bt5.TabIndex = 4;
            this.bt5.TabStop = false;
            this.bt5.Text = "button8";
            this.bt5.UseVisualStyleBackColor = false;
            
            // 
            // bt4
            // 
            this.bt4.BackColor = System.Drawing.Color.Silver;
            this.bt4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt4.BackgroundImage")));
            this.bt4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt4.FlatAppearance.BorderSize = 0;
            this.bt4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bt4.ForeColor = System.Drawing.Color.Black;
            this.bt4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt4.Location = new System.Drawing.Point(210, 3);
            this.bt4.Name = "bt4";
            this.bt4.Size = new System.Drawing.Size(67, 67);
            this.bt4.TabIndex = 3;
            this.bt4.TabStop = false;
            this.bt4.Text = "button4";
            this.bt4.UseVisualStyleBackColor = false;
            
            // 
            // bt3
            // 
            this.bt3.BackColor = System.Drawing.Color.Silver;
            this.bt3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt3.BackgroundImage")));
            this.bt3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt3.FlatAppearance.BorderSize = 0;
            this.bt3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bt3.ForeColor = System.Drawing.Color.Black;
            this.bt3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt3.Location = new System.Drawing.Point(142, 3);
            this.bt3.Name = "bt3";
            this.bt3.Size = new System.Drawing.Size(67, 67);
            this.bt3.TabIndex = 2;
            this.bt3.TabStop = false;
            this.bt3.Text = "button3";
            this.bt3.UseVisualStyleBackColor = false;
            
            // 
            // bt2
            // 
            this.bt2.BackColor = System.Drawing.Color.Silver;
            this.bt2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt2.BackgroundImage")));
            this.bt2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt2.FlatAppearance.BorderSize = 0;
            this.bt2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bt2.ForeColor = System.Drawing.Color.Black;
            this.bt2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt2.Location = new System.Drawing.Point(74, 3);
            this.bt2.Name = "bt2";
            this.bt2.Size = new System.Drawing.Size(67, 67);
            this.bt2.TabIndex = 1;
            this.bt2.TabStop = false;
            this.bt2.Text = "button2";
            this.bt2.UseVisualStyleBackColor = false;
            
            // 
            // bt1
            // 
            this.bt1.BackColor = System.Drawing.Color.Silver;
            this.bt1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bt1.BackgroundImage")));
            this.bt1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bt1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bt1.FlatAppearance.BorderSize = 0;
            this.bt1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bt1.ForeColor = System.Drawing.Color.Black;
            this.bt1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bt1.Location = new System.Drawing.Point(6, 3);
            this.bt1.Name = "bt1";
            this.bt1.Size = new System.Drawing.Size(67, 67);
            this.bt1.TabIndex = 0;
            this.bt1.TabStop = false;
            this.bt1.Text = "button1";
            this.bt1.UseVisualStyleBackColor = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.BotãoGrupoSetaEsq);
            this.groupBox1.Controls.Add(this.BotãoGrupoSetaDir);
            this.groupBox1.Controls.Add(this.btTodos);
            this.groupBox1.Controls.Add(this.btgp3);
            this.groupBox1.Controls.Add(this.btgp2);
            this.groupBox1.Controls.Add(this.btgp1);
            this.groupBox1.Location = new System.Drawing.Point(422, -9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 93);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // BotãoGrupoSetaEsq
            // 
            this.BotãoGrupoSetaEsq.BackColor = System.Drawing.Color.Transparent;
            this.BotãoGrupoSetaEsq.BackgroundImage = global::MelleVio.Properties.Resources.BotaoSetaDireita;
            this.BotãoGrupoSetaEsq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BotãoGrupoSetaEsq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BotãoGrupoSetaEsq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotãoGrupoSetaEsq.Location = new System.Drawing.Point(334, 12);
            this.BotãoGrupoSetaEsq.Name = "BotãoGrupoSetaEsq";
            this.BotãoGrupoSetaEsq.Size = new System.Drawing.Size(39, 69);
            this.BotãoGrupoSetaEsq.TabIndex = 5;
            this.BotãoGrupoSetaEsq.TabStop = false;
            this.BotãoGrupoSetaEsq.UseVisualStyleBackColor = false;
            // 
            // BotãoGrupoSetaDir
            // 
            this.BotãoGrupoSetaDir.BackColor = System.Drawing.Color.Transparent;
            this.BotãoGrupoSetaDir.BackgroundImage = global::MelleVio.Properties.Resources.BotaoSetaEsquerda;
            this.BotãoGrupoSetaDir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BotãoGrupoSetaDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BotãoGrupoSetaDir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BotãoGrupoSetaDir.Location = new System.Drawing.Point(292, 12);
            this.BotãoGrupoSetaDir.Name = "BotãoGrupoSetaDir";
            this.BotãoGrupoSetaDir.Size = new System.Drawing.Size(39, 69);
            this.BotãoGrupoSetaDir.TabIndex = 4;
            this.BotãoGrupoSetaDir.TabStop = false;
            this.BotãoGrupoSetaDir.UseVisualStyleBackColor = false;
            // 
            // btTodos
            // 
            this.btTodos.BackColor = System.Drawing.Color.Transparent;
            this.btTodos.BackgroundImage = global::MelleVio.Properties.Resources.Botao15;
            this.btTodos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btTodos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btTodos.FlatAppearance.BorderSize = 0;
            this.btTodos.FlatAppearance.CheckedBackColor = System.Drawing.Color.SteelBlue;
            this.btTodos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btTodos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btTodos.Location = new System.Drawing.Point(8, 11);
            this.btTodos.Name = "btTodos";
            this.btTodos.Size = new System.Drawing.Size(68, 70);
            this.btTodos.TabIndex = 0;
            this.btTodos.TabStop = false;
            this.btTodos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btTodos.UseVisualStyleBackColor = false;
            
            // 
            // btgp3
            // 
            this.btgp3.BackColor = System.Drawing.Color.Transparent;
            this.btgp3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btgp3.BackgroundImage")));
            this.btgp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btgp3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btgp3.FlatAppearance.BorderSize = 0;
            this.btgp3.FlatAppearance.CheckedBackColor = System.Drawing.Color.SteelBlue;
            this.btgp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btgp3.ForeColor = System.Drawing.Color.Yellow;
            this.btgp3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btgp3.Location = new System.Drawing.Point(221, 12);
            this.btgp3.Name = "btgp3";
            this.btgp3.Size = new System.Drawing.Size(68, 70);
            this.btgp3.TabIndex = 3;
            this.btgp3.TabStop = false;
            this.btgp3.UseVisualStyleBackColor = false;
            // 
            // btgp2
            // 
            this.btgp2.BackColor = System.Drawing.Color.SkyBlue;
            this.btgp2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btgp2.BackgroundImage")));
            this.btgp2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btgp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btgp2.FlatAppearance.BorderSize = 0;
            this.btgp2.FlatAppearance.CheckedBackColor = System.Drawing.Color.SteelBlue;
            this.btgp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btgp2.ForeColor = System.Drawing.Color.Yellow;
            this.btgp2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btgp2.Location = new System.Drawing.Point(150, 11);
            this.btgp2.Name = "btgp2";
            this.btgp2.Size = new System.Drawing.Size(68, 70);
            this.btgp2.TabIndex = 2;
            this.btgp2.TabStop = false;
            this.btgp2.UseVisualStyleBackColor = false;
            // 
            // btgp1
            // 
            this.btgp1.BackColor = System.Drawing.Color.Transparent;
            this.btgp1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btgp1.BackgroundImage")));
            this.btgp1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btgp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btgp1.FlatAppearance.BorderSize = 0;
            this.btgp1.FlatAppearance.CheckedBackColor = System.Drawing.Color.SteelBlue;
            this.btgp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btgp1.ForeColor = System.Drawing.Color.Yellow;
            this.btgp1.Location = new System.Drawing.Point(79, 11);
            this.btgp1.Name = "btgp1";
            this.btgp1.Size = new System.Drawing.Size(68, 70);
            this.btgp1.TabIndex = 1;
            this.btgp1.TabStop = false;
            this.btgp1.UseVisualStyleBackColor = false;
            
            // 
            // LbDesc
            // 
            this.LbDesc.AutoSize = true;
            this.LbDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbDesc.Location = new System.Drawing.Point(1050, 476);
            this.LbDesc.Name = "LbDesc";
            this.LbDesc.Size = new System.Drawing.Size(11, 16);
            this.LbDesc.TabIndex = 1;
            this.LbDesc.Text = "0";
            this.LbDesc.Visible = false;
            // 
            // LbQtidadeCod
            // 
            this.LbQtidadeCod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbQtidadeCod.BackColor = System.Drawing.Color.Black;
            this.LbQtidadeCod.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbQtidadeCod.ForeColor = System.Drawing.Color.White;
            this.LbQtidadeCod.Location = new System.Drawing.Point(4, 40);
            this.LbQtidadeCod.Name = "LbQtidadeCod";
            this.LbQtidadeCod.Size = new System.Drawing.Size(167, 47);
            this.LbQtidadeCod.TabIndex = 0;
            this.LbQtidadeCod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbMsg
            // 
            this.LbMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbMsg.BackColor = System.Drawing.Color.Black;
            this.LbMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbMsg.ForeColor = System.Drawing.Color.Yellow;
            this.LbMsg.Location = new System.Drawing.Point(3, 2);
            this.LbMsg.Name = "LbMsg";
            this.LbMsg.ReadOnly = true;
            this.LbMsg.Size = new System.Drawing.Size(363, 35);
            this.LbMsg.TabIndex = 0;
            this.LbMsg.TabStop = false;
            this.LbMsg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbTotalVenda
            // 
            this.LbTotalVenda.BackColor = System.Drawing.Color.Black;
            this.LbTotalVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbTotalVenda.ForeColor = System.Drawing.Color.Yellow;
            this.LbTotalVenda.Location = new System.Drawing.Point(-1, 464);
            this.LbTotalVenda.Name = "LbTotalVenda";
            this.LbTotalVenda.ReadOnly = true;
            this.LbTotalVenda.Size = new System.Drawing.Size(425, 49);
            this.LbTotalVenda.TabIndex = 8;
            this.LbTotalVenda.TabStop = false;
            this.LbTotalVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            // 
            // BtSetaCima
            // 
            this.BtSetaCima.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtSetaCima.BackColor = System.Drawing.Color.Transparent;
            this.BtSetaCima.BackgroundImage = global::MelleVio.Properties.Resources.cancelamento;
            this.BtSetaCima.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtSetaCima.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtSetaCima.FlatAppearance.BorderSize = 2;
            this.BtSetaCima.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtSetaCima.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.BtSetaCima.Location = new System.Drawing.Point(212, 0);
            this.BtSetaCima.Name = "BtSetaCima";
            this.BtSetaCima.Size = new System.Drawing.Size(70, 80);
            this.BtSetaCima.TabIndex = 4;
            this.BtSetaCima.TabStop = false;
            this.BtSetaCima.UseVisualStyleBackColor = false;
            // 
            // BtVoltarCancela
            // 
            this.BtVoltarCancela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVoltarCancela.BackColor = System.Drawing.Color.Transparent;
            this.BtVoltarCancela.BackgroundImage = global::MelleVio.Properties.Resources.BotaoLancar;
            this.BtVoltarCancela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtVoltarCancela.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtVoltarCancela.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.BtVoltarCancela.FlatAppearance.BorderSize = 2;
            this.BtVoltarCancela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtVoltarCancela.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtVoltarCancela.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.BtVoltarCancela.Location = new System.Drawing.Point(353, 0);
            this.BtVoltarCancela.Name = "BtVoltarCancela";
            this.BtVoltarCancela.Size = new System.Drawing.Size(70, 80);
            this.BtVoltarCancela.TabIndex = 0;
            this.BtVoltarCancela.UseVisualStyleBackColor = false;
           
            // 
            // BtCancelaOK
            // 
            this.BtCancelaOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelaOK.BackColor = System.Drawing.Color.Transparent;
            this.BtCancelaOK.BackgroundImage = global::MelleVio.Properties.Resources.BotaoConfirma2;
            this.BtCancelaOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtCancelaOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtCancelaOK.Enabled = false;
            this.BtCancelaOK.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.BtCancelaOK.FlatAppearance.BorderSize = 2;
            this.BtCancelaOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtCancelaOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtCancelaOK.ForeColor = System.Drawing.Color.LightGray;
            this.BtCancelaOK.Location = new System.Drawing.Point(281, 0);
            this.BtCancelaOK.Name = "BtCancelaOK";
            this.BtCancelaOK.Size = new System.Drawing.Size(70, 80);
            this.BtCancelaOK.TabIndex = 2;
            this.BtCancelaOK.UseVisualStyleBackColor = false;
            
            // 
            // BtBuscarProduto
            // 
            this.BtBuscarProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBuscarProduto.BackgroundImage = global::MelleVio.Properties.Resources.BotaoBusca;
            this.BtBuscarProduto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtBuscarProduto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtBuscarProduto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.BtBuscarProduto.FlatAppearance.BorderSize = 2;
            this.BtBuscarProduto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtBuscarProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtBuscarProduto.Location = new System.Drawing.Point(142, 0);
            this.BtBuscarProduto.Name = "BtBuscarProduto";
            this.BtBuscarProduto.Size = new System.Drawing.Size(70, 80);
            this.BtBuscarProduto.TabIndex = 3;
            this.BtBuscarProduto.UseVisualStyleBackColor = false;
            
            // 
            // timerLepeso
            // 
            this.timerLepeso.Interval = 200;
            // 
            // paneltc
            // 
            this.paneltc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paneltc.Controls.Add(this.BtVirgula);
            this.paneltc.Controls.Add(this.BtD9);
            this.paneltc.Controls.Add(this.BtD8);
            this.paneltc.Controls.Add(this.BtD6);
            this.paneltc.Controls.Add(this.BtD5);
            this.paneltc.Controls.Add(this.BtD3);
            this.paneltc.Controls.Add(this.LbMsg);
            this.paneltc.Controls.Add(this.BtD7);
            this.paneltc.Controls.Add(this.BtD2);
            this.paneltc.Controls.Add(this.BtD4);
            this.paneltc.Controls.Add(this.BtD1);
            this.paneltc.Controls.Add(this.BtD00);
            this.paneltc.Controls.Add(this.Bt0);
            this.paneltc.Controls.Add(this.BtObs);
            this.paneltc.Controls.Add(this.KeyBottonSeta);
            this.paneltc.Controls.Add(this.KeybotonAsterisco);
            this.paneltc.Controls.Add(this.LbQtidadeCod);
            this.paneltc.Controls.Add(this.ImagemProduto);
            this.paneltc.Controls.Add(this.KeyBottonEnter);
            this.paneltc.Location = new System.Drawing.Point(427, 340);
            this.paneltc.Name = "paneltc";
            this.paneltc.Size = new System.Drawing.Size(369, 258);
            this.paneltc.TabIndex = 0;
            // 
            // BtVirgula
            // 
            this.BtVirgula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVirgula.BackColor = System.Drawing.Color.Transparent;
            this.BtVirgula.BackgroundImage = global::MelleVio.Properties.Resources.virg;
            this.BtVirgula.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtVirgula.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtVirgula.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtVirgula.FlatAppearance.BorderSize = 0;
            this.BtVirgula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtVirgula.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtVirgula.ForeColor = System.Drawing.Color.White;
            this.BtVirgula.Location = new System.Drawing.Point(272, 204);
            this.BtVirgula.Name = "BtVirgula";
            this.BtVirgula.Size = new System.Drawing.Size(45, 52);
            this.BtVirgula.TabIndex = 18;
            this.BtVirgula.TabStop = false;
            this.BtVirgula.UseVisualStyleBackColor = false;
            // 
            // BtD9
            // 
            this.BtD9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD9.BackColor = System.Drawing.Color.Transparent;
            this.BtD9.BackgroundImage = global::MelleVio.Properties.Resources.botao9;
            this.BtD9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD9.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD9.FlatAppearance.BorderSize = 0;
            this.BtD9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD9.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD9.ForeColor = System.Drawing.Color.White;
            this.BtD9.Location = new System.Drawing.Point(272, 40);
            this.BtD9.Name = "BtD9";
            this.BtD9.Size = new System.Drawing.Size(45, 52);
            this.BtD9.TabIndex = 10;
            this.BtD9.TabStop = false;
            this.BtD9.UseVisualStyleBackColor = false;
            // 
            // BtD8
            // 
            this.BtD8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD8.BackColor = System.Drawing.Color.Transparent;
            this.BtD8.BackgroundImage = global::MelleVio.Properties.Resources.botao8;
            this.BtD8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD8.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD8.FlatAppearance.BorderSize = 0;
            this.BtD8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD8.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD8.ForeColor = System.Drawing.Color.White;
            this.BtD8.Location = new System.Drawing.Point(223, 40);
            this.BtD8.Name = "BtD8";
            this.BtD8.Size = new System.Drawing.Size(45, 52);
            this.BtD8.TabIndex = 9;
            this.BtD8.TabStop = false;
            this.BtD8.UseVisualStyleBackColor = false;
            // 
            // BtD6
            // 
            this.BtD6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD6.BackColor = System.Drawing.Color.Transparent;
            this.BtD6.BackgroundImage = global::MelleVio.Properties.Resources.botao6;
            this.BtD6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD6.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD6.FlatAppearance.BorderSize = 0;
            this.BtD6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD6.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD6.ForeColor = System.Drawing.Color.White;
            this.BtD6.Location = new System.Drawing.Point(272, 94);
            this.BtD6.Name = "BtD6";
            this.BtD6.Size = new System.Drawing.Size(45, 52);
            this.BtD6.TabIndex = 7;
            this.BtD6.TabStop = false;
            this.BtD6.UseVisualStyleBackColor = false;
            // 
            // BtD5
            // 
            this.BtD5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD5.BackColor = System.Drawing.Color.Transparent;
            this.BtD5.BackgroundImage = global::MelleVio.Properties.Resources.botao5;
            this.BtD5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD5.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD5.FlatAppearance.BorderSize = 0;
            this.BtD5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD5.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD5.ForeColor = System.Drawing.Color.White;
            this.BtD5.Location = new System.Drawing.Point(223, 94);
            this.BtD5.Name = "BtD5";
            this.BtD5.Size = new System.Drawing.Size(45, 52);
            this.BtD5.TabIndex = 6;
            this.BtD5.TabStop = false;
            this.BtD5.UseVisualStyleBackColor = false;
            // 
            // BtD3
            // 
            this.BtD3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD3.BackColor = System.Drawing.Color.Transparent;
            this.BtD3.BackgroundImage = global::MelleVio.Properties.Resources.botao3;
            this.BtD3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD3.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD3.FlatAppearance.BorderSize = 0;
            this.BtD3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD3.ForeColor = System.Drawing.Color.White;
            this.BtD3.Location = new System.Drawing.Point(272, 149);
            this.BtD3.Name = "BtD3";
            this.BtD3.Size = new System.Drawing.Size(45, 52);
            this.BtD3.TabIndex = 4;
            this.BtD3.TabStop = false;
            this.BtD3.UseVisualStyleBackColor = false;
            // 
            // BtD7
            // 
            this.BtD7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD7.BackColor = System.Drawing.Color.Transparent;
            this.BtD7.BackgroundImage = global::MelleVio.Properties.Resources.botao7;
            this.BtD7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD7.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD7.FlatAppearance.BorderSize = 0;
            this.BtD7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD7.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD7.ForeColor = System.Drawing.Color.White;
            this.BtD7.Location = new System.Drawing.Point(174, 40);
            this.BtD7.Name = "BtD7";
            this.BtD7.Size = new System.Drawing.Size(45, 52);
            this.BtD7.TabIndex = 8;
            this.BtD7.TabStop = false;
            this.BtD7.UseVisualStyleBackColor = false;
            // 
            // BtD2
            // 
            this.BtD2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD2.BackColor = System.Drawing.Color.Transparent;
            this.BtD2.BackgroundImage = global::MelleVio.Properties.Resources.botao2;
            this.BtD2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD2.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD2.FlatAppearance.BorderSize = 0;
            this.BtD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD2.ForeColor = System.Drawing.Color.White;
            this.BtD2.Location = new System.Drawing.Point(223, 149);
            this.BtD2.Name = "BtD2";
            this.BtD2.Size = new System.Drawing.Size(45, 52);
            this.BtD2.TabIndex = 3;
            this.BtD2.TabStop = false;
            this.BtD2.UseVisualStyleBackColor = false;
            // 
            // BtD4
            // 
            this.BtD4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD4.BackColor = System.Drawing.Color.Transparent;
            this.BtD4.BackgroundImage = global::MelleVio.Properties.Resources.botao4;
            this.BtD4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD4.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD4.FlatAppearance.BorderSize = 0;
            this.BtD4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD4.ForeColor = System.Drawing.Color.White;
            this.BtD4.Location = new System.Drawing.Point(174, 94);
            this.BtD4.Name = "BtD4";
            this.BtD4.Size = new System.Drawing.Size(45, 52);
            this.BtD4.TabIndex = 5;
            this.BtD4.TabStop = false;
            this.BtD4.UseVisualStyleBackColor = false;
            // 
            // BtD1
            // 
            this.BtD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD1.BackColor = System.Drawing.Color.Transparent;
            this.BtD1.BackgroundImage = global::MelleVio.Properties.Resources.botao1;
            this.BtD1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD1.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD1.FlatAppearance.BorderSize = 0;
            this.BtD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD1.ForeColor = System.Drawing.Color.White;
            this.BtD1.Location = new System.Drawing.Point(174, 149);
            this.BtD1.Name = "BtD1";
            this.BtD1.Size = new System.Drawing.Size(45, 52);
            this.BtD1.TabIndex = 2;
            this.BtD1.TabStop = false;
            this.BtD1.UseVisualStyleBackColor = false;
            // 
            // BtD00
            // 
            this.BtD00.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtD00.BackColor = System.Drawing.Color.Transparent;
            this.BtD00.BackgroundImage = global::MelleVio.Properties.Resources.botao00;
            this.BtD00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtD00.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtD00.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtD00.FlatAppearance.BorderSize = 0;
            this.BtD00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtD00.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtD00.ForeColor = System.Drawing.Color.White;
            this.BtD00.Location = new System.Drawing.Point(223, 204);
            this.BtD00.Name = "BtD00";
            this.BtD00.Size = new System.Drawing.Size(45, 52);
            this.BtD00.TabIndex = 19;
            this.BtD00.TabStop = false;
            this.BtD00.UseVisualStyleBackColor = false;
            // 
            // Bt0
            // 
            this.Bt0.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Bt0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Bt0.BackColor = System.Drawing.Color.Transparent;
            this.Bt0.BackgroundImage = global::MelleVio.Properties.Resources.botao0;
            this.Bt0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Bt0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Bt0.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.Bt0.FlatAppearance.BorderSize = 0;
            this.Bt0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bt0.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.Bt0.ForeColor = System.Drawing.Color.White;
            this.Bt0.Location = new System.Drawing.Point(174, 204);
            this.Bt0.Name = "Bt0";
            this.Bt0.Size = new System.Drawing.Size(45, 52);
            this.Bt0.TabIndex = 1;
            this.Bt0.TabStop = false;
            this.Bt0.UseVisualStyleBackColor = false;
            // 
            // BtObs
            // 
            this.BtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtObs.BackColor = System.Drawing.Color.Transparent;
            this.BtObs.BackgroundImage = global::MelleVio.Properties.Resources.Botaoobs;
            this.BtObs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtObs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtObs.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.BtObs.FlatAppearance.BorderSize = 0;
            this.BtObs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtObs.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.BtObs.ForeColor = System.Drawing.Color.White;
            this.BtObs.Location = new System.Drawing.Point(321, 128);
            this.BtObs.Name = "BtObs";
            this.BtObs.Size = new System.Drawing.Size(45, 42);
            this.BtObs.TabIndex = 16;
            this.BtObs.TabStop = false;
            this.BtObs.UseVisualStyleBackColor = false;            
            // 
            // KeyBottonSeta
            // 
            this.KeyBottonSeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KeyBottonSeta.BackColor = System.Drawing.Color.Transparent;
            this.KeyBottonSeta.BackgroundImage = global::MelleVio.Properties.Resources.back;
            this.KeyBottonSeta.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KeyBottonSeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KeyBottonSeta.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.KeyBottonSeta.FlatAppearance.BorderSize = 0;
            this.KeyBottonSeta.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyBottonSeta.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.KeyBottonSeta.ForeColor = System.Drawing.Color.White;
            this.KeyBottonSeta.Location = new System.Drawing.Point(321, 84);
            this.KeyBottonSeta.Name = "KeyBottonSeta";
            this.KeyBottonSeta.Size = new System.Drawing.Size(45, 42);
            this.KeyBottonSeta.TabIndex = 14;
            this.KeyBottonSeta.TabStop = false;
            this.KeyBottonSeta.UseVisualStyleBackColor = false;            
            // 
            // KeybotonAsterisco
            // 
            this.KeybotonAsterisco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KeybotonAsterisco.BackColor = System.Drawing.Color.Transparent;
            this.KeybotonAsterisco.BackgroundImage = global::MelleVio.Properties.Resources.x;
            this.KeybotonAsterisco.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KeybotonAsterisco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KeybotonAsterisco.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.KeybotonAsterisco.FlatAppearance.BorderSize = 0;
            this.KeybotonAsterisco.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeybotonAsterisco.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold);
            this.KeybotonAsterisco.ForeColor = System.Drawing.Color.White;
            this.KeybotonAsterisco.Location = new System.Drawing.Point(321, 40);
            this.KeybotonAsterisco.Name = "KeybotonAsterisco";
            this.KeybotonAsterisco.Size = new System.Drawing.Size(45, 42);
            this.KeybotonAsterisco.TabIndex = 13;
            this.KeybotonAsterisco.TabStop = false;
            this.KeybotonAsterisco.UseVisualStyleBackColor = false;
            // 
            // ImagemProduto
            // 
            this.ImagemProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ImagemProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ImagemProduto.Location = new System.Drawing.Point(4, 88);
            this.ImagemProduto.Name = "ImagemProduto";
            this.ImagemProduto.Size = new System.Drawing.Size(167, 168);
            this.ImagemProduto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImagemProduto.TabIndex = 46;
            this.ImagemProduto.TabStop = false;
            // 
            // KeyBottonEnter
            // 
            this.KeyBottonEnter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.KeyBottonEnter.BackColor = System.Drawing.Color.Transparent;
            this.KeyBottonEnter.BackgroundImage = global::MelleVio.Properties.Resources.botaoEnter3;
            this.KeyBottonEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KeyBottonEnter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.KeyBottonEnter.FlatAppearance.BorderColor = System.Drawing.Color.DarkSlateBlue;
            this.KeyBottonEnter.FlatAppearance.BorderSize = 2;
            this.KeyBottonEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeyBottonEnter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyBottonEnter.ForeColor = System.Drawing.Color.White;
            this.KeyBottonEnter.Location = new System.Drawing.Point(319, 173);
            this.KeyBottonEnter.Name = "KeyBottonEnter";
            this.KeyBottonEnter.Size = new System.Drawing.Size(48, 85);
            this.KeyBottonEnter.TabIndex = 17;
            this.KeyBottonEnter.TabStop = false;
            this.KeyBottonEnter.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.KeyBottonEnter.UseVisualStyleBackColor = false;
            // 
            // LbMesa
            // 
            this.LbMesa.BackColor = System.Drawing.Color.Black;
            this.LbMesa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbMesa.ForeColor = System.Drawing.Color.Chartreuse;
            this.LbMesa.Location = new System.Drawing.Point(192, 439);
            this.LbMesa.Name = "LbMesa";
            this.LbMesa.ReadOnly = true;           
            this.LbMesa.Size = new System.Drawing.Size(71, 22);
            this.LbMesa.TabIndex = 95;
            this.LbMesa.TabStop = false;
            this.LbMesa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbComanda
            // 
            this.LbComanda.BackColor = System.Drawing.Color.Black;
            this.LbComanda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbComanda.ForeColor = System.Drawing.Color.Chartreuse;
            this.LbComanda.Location = new System.Drawing.Point(71, 439);
            this.LbComanda.Name = "LbComanda";
            this.LbComanda.ReadOnly = true;           
            this.LbComanda.Size = new System.Drawing.Size(65, 22);
            this.LbComanda.TabIndex = 96;
            this.LbComanda.TabStop = false;
            this.LbComanda.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(145, 441);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 16);
            this.label10.TabIndex = 93;
            this.label10.Text = "Mesa";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(2, 442);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 16);
            this.label9.TabIndex = 94;
            this.label9.Text = "Comanda";
         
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
            this.panel1.Controls.Add(this.LBVersao);
            this.panel1.Controls.Add(this.groupBox3);            
            this.panel1.Controls.Add(this.btnCDEB);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.lbRazao);
            this.panel1.Controls.Add(this.LbData);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.LbMesa);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.LbComanda);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.Prod);
            this.panel1.Controls.Add(this.paneltc);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.LbTotalVenda);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.LbDesc);
            this.panel1.Location = new System.Drawing.Point(3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 599);
            this.panel1.TabIndex = 60;
            // 
            // LBVersao
            // 
            this.LBVersao.BackColor = System.Drawing.Color.LightGray;
            this.LBVersao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LBVersao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBVersao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.LBVersao.Location = new System.Drawing.Point(333, 449);            
            this.LBVersao.Name = "LBVersao";
            this.LBVersao.ReadOnly = true;            
            this.LBVersao.Size = new System.Drawing.Size(61, 13);
            this.LBVersao.TabIndex = 103;
            this.LBVersao.TabStop = false;
            this.LBVersao.Text = "19.03.22";
            this.LBVersao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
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
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(425, 276);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox3.Size = new System.Drawing.Size(375, 65);
            this.groupBox3.TabIndex = 99;
            this.groupBox3.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(323, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Estoque";
            // 
            // LBEstoque
            // 
            this.LBEstoque.BackColor = System.Drawing.Color.LightGray;
            this.LBEstoque.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LBEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBEstoque.Location = new System.Drawing.Point(330, 35);            
            this.LBEstoque.Name = "LBEstoque";
            this.LBEstoque.Size = new System.Drawing.Size(36, 17);
            this.LBEstoque.TabIndex = 8;
            this.LBEstoque.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbSubTotItem
            // 
            this.LbSubTotItem.BackColor = System.Drawing.Color.LightGray;
            this.LbSubTotItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LbSubTotItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbSubTotItem.Location = new System.Drawing.Point(259, 35);
            this.LbSubTotItem.Name = "LbSubTotItem";
            this.LbSubTotItem.Size = new System.Drawing.Size(70, 17);
            this.LbSubTotItem.TabIndex = 5;
            this.LbSubTotItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbQtd
            // 
            this.LbQtd.BackColor = System.Drawing.Color.LightGray;
            this.LbQtd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LbQtd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbQtd.Location = new System.Drawing.Point(171, 35);
            this.LbQtd.Name = "LbQtd";
            this.LbQtd.Size = new System.Drawing.Size(57, 17);
            this.LbQtd.TabIndex = 4;
            this.LbQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbPrecoUn
            // 
            this.LbPrecoUn.BackColor = System.Drawing.Color.LightGray;
            this.LbPrecoUn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LbPrecoUn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbPrecoUn.Location = new System.Drawing.Point(58, 35);
            this.LbPrecoUn.Name = "LbPrecoUn";
            this.LbPrecoUn.Size = new System.Drawing.Size(84, 17);
            this.LbPrecoUn.TabIndex = 3;
            this.LbPrecoUn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbCod
            // 
            this.LbCod.BackColor = System.Drawing.Color.LightGray;
            this.LbCod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LbCod.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbCod.Location = new System.Drawing.Point(6, 35);
            this.LbCod.Name = "LbCod";
            this.LbCod.Size = new System.Drawing.Size(47, 17);
            this.LbCod.TabIndex = 2;
            this.LbCod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(175, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Quant";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(275, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(39, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "Total";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cod";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(78, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Preço";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(146, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 18);
            this.label8.TabIndex = 6;
            this.label8.Text = "X";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(235, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 20);
            this.label11.TabIndex = 7;
            this.label11.Text = "=";
            // 
            // btnCDEB
            // 
            this.btnCDEB.BackgroundImage = global::MelleVio.Properties.Resources._1305810846_edit;
            this.btnCDEB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCDEB.Location = new System.Drawing.Point(395, 435);
            this.btnCDEB.Name = "btnCDEB";
            this.btnCDEB.Size = new System.Drawing.Size(30, 26);
            this.btnCDEB.TabIndex = 57;
            this.btnCDEB.UseVisualStyleBackColor = true;            
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbEnd);
            this.groupBox4.Controls.Add(this.LbTel);
            this.groupBox4.Controls.Add(this.btcli);
            this.groupBox4.Controls.Add(this.LbCliente);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Location = new System.Drawing.Point(-1, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(424, 38);
            this.groupBox4.TabIndex = 98;
            this.groupBox4.TabStop = false;
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEnd.Location = new System.Drawing.Point(98, 22);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Size = new System.Drawing.Size(228, 15);
            this.lbEnd.TabIndex = 54;
            this.lbEnd.Text = "Rua Exemplo 100";
            // 
            // LbTel
            // 
            this.LbTel.AutoSize = true;
            this.LbTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbTel.Location = new System.Drawing.Point(351, 20);
            this.LbTel.Name = "LbTel";
            this.LbTel.Size = new System.Drawing.Size(10, 13);
            this.LbTel.TabIndex = 51;
            this.LbTel.Text = " ";
            // 
            // btcli
            // 
            this.btcli.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btcli.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btcli.Image = global::MelleVio.Properties.Resources.add_user__4_;
            this.btcli.Location = new System.Drawing.Point(2, 0);
            this.btcli.Name = "btcli";
            this.btcli.Size = new System.Drawing.Size(46, 36);
            this.btcli.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btcli.TabIndex = 4;
            this.btcli.TabStop = false;
            // 
            // LbCliente
            // 
            this.LbCliente.AutoSize = true;
            this.LbCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbCliente.ForeColor = System.Drawing.Color.MidnightBlue;
            this.LbCliente.Location = new System.Drawing.Point(98, 2);
            this.LbCliente.Name = "LbCliente";
            this.LbCliente.Size = new System.Drawing.Size(94, 16);
            this.LbCliente.TabIndex = 51;
            this.LbCliente.Text = " Consumidor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(355, -2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 15);
            this.label2.TabIndex = 52;
            this.label2.Text = "Telefone :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(46, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 16);
            this.label5.TabIndex = 51;
            this.label5.Text = "Cliente :";
            // 
            // lbRazao
            // 
            this.lbRazao.BackColor = System.Drawing.Color.LightGray;
            this.lbRazao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbRazao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRazao.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbRazao.Location = new System.Drawing.Point(270, 438);
            this.lbRazao.Name = "lbRazao";
            this.lbRazao.ReadOnly = true;            
            this.lbRazao.Size = new System.Drawing.Size(124, 11);
            this.lbRazao.TabIndex = 4;
            this.lbRazao.TabStop = false;
            this.lbRazao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LbData
            // 
            this.LbData.BackColor = System.Drawing.Color.LightGray;
            this.LbData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LbData.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbData.ForeColor = System.Drawing.Color.Black;
            this.LbData.Location = new System.Drawing.Point(270, 450);
            this.LbData.Name = "LbData";
            this.LbData.ReadOnly = true;            
            this.LbData.Size = new System.Drawing.Size(57, 11);
            this.LbData.TabIndex = 3;
            this.LbData.TabStop = false;
            this.LbData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.btfinaliza);
            this.panel3.Controls.Add(this.BtVoltarCancela);
            this.panel3.Controls.Add(this.BtSetaCima);
            this.panel3.Controls.Add(this.BtCancelaOK);
            this.panel3.Controls.Add(this.BTMenuOp);
            this.panel3.Controls.Add(this.BtBuscarProduto);
            this.panel3.Location = new System.Drawing.Point(0, 514);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(424, 80);
            this.panel3.TabIndex = 60;
            // 
            // btfinaliza
            // 
            this.btfinaliza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btfinaliza.BackColor = System.Drawing.Color.Transparent;
            this.btfinaliza.BackgroundImage = global::MelleVio.Properties.Resources.Crediário1;
            this.btfinaliza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btfinaliza.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btfinaliza.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btfinaliza.FlatAppearance.BorderSize = 2;
            this.btfinaliza.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btfinaliza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btfinaliza.Location = new System.Drawing.Point(70, -1);
            this.btfinaliza.Name = "btfinaliza";
            this.btfinaliza.Size = new System.Drawing.Size(70, 80);
            this.btfinaliza.TabIndex = 9;
            this.btfinaliza.UseVisualStyleBackColor = false;
            // 
            // BTMenuOp
            // 
            this.BTMenuOp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BTMenuOp.BackColor = System.Drawing.Color.Transparent;
            this.BTMenuOp.BackgroundImage = global::MelleVio.Properties.Resources.MenuOperador1;
            this.BTMenuOp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BTMenuOp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTMenuOp.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.BTMenuOp.FlatAppearance.BorderSize = 2;
            this.BTMenuOp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTMenuOp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTMenuOp.Location = new System.Drawing.Point(2, 0);
            this.BTMenuOp.Name = "BTMenuOp";
            this.BTMenuOp.Size = new System.Drawing.Size(70, 80);
            this.BTMenuOp.TabIndex = 8;
            this.BTMenuOp.UseVisualStyleBackColor = false;
            // 
            // Prod
            // 
            this.Prod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Prod.BackColor = System.Drawing.Color.Black;
            this.Prod.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prod.ForeColor = System.Drawing.Color.Yellow;
            this.Prod.Location = new System.Drawing.Point(428, 231);
            this.Prod.Multiline = true;
            this.Prod.Name = "Prod";
            this.Prod.Size = new System.Drawing.Size(367, 47);
            this.Prod.TabIndex = 1;
            this.Prod.TabStop = false;
            this.Prod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::MelleVio.Properties.Resources.Imagem1;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.CaixaLivre);
            this.panel2.Controls.Add(this.DgVenda);
            this.panel2.Controls.Add(this.LbOperador);
            this.panel2.Location = new System.Drawing.Point(2, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(422, 386);
            this.panel2.TabIndex = 7;
            // 
            // CaixaLivre
            // 
            this.CaixaLivre.BackColor = System.Drawing.Color.Transparent;
            this.CaixaLivre.Image = global::MelleVio.Properties.Resources.CaixaLivre;
            this.CaixaLivre.Location = new System.Drawing.Point(1, 3);
            this.CaixaLivre.Name = "CaixaLivre";
            this.CaixaLivre.Size = new System.Drawing.Size(421, 380);
            this.CaixaLivre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CaixaLivre.TabIndex = 99;
            this.CaixaLivre.TabStop = false;
            // 
            // DgVenda
            // 
            this.DgVenda.AllowUserToAddRows = false;
            this.DgVenda.AllowUserToDeleteRows = false;
            this.DgVenda.AllowUserToResizeColumns = false;
            this.DgVenda.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.DgVenda.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgVenda.BackgroundColor = System.Drawing.Color.White;
            this.DgVenda.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkSeaGreen;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgVenda.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DgVenda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgVenda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgVenda.DefaultCellStyle = dataGridViewCellStyle3;
            this.DgVenda.EnableHeadersVisualStyles = false;
            this.DgVenda.Location = new System.Drawing.Point(3, 1);
            this.DgVenda.MultiSelect = false;
            this.DgVenda.Name = "DgVenda";
            this.DgVenda.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DgVenda.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DgVenda.RowHeadersVisible = false;
            this.DgVenda.RowHeadersWidth = 60;
            this.DgVenda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;            
            this.DgVenda.Size = new System.Drawing.Size(419, 411);
            this.DgVenda.TabIndex = 0;
            // 
            // ItemVenda
            // 
            this.ItemVenda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ItemVenda.FillWeight = 40F;
            this.ItemVenda.HeaderText = "Item";
            this.ItemVenda.Name = "ItemVenda";
            this.ItemVenda.ReadOnly = true;
            this.ItemVenda.Width = 40;
            // 
            // Cod
            // 
            this.Cod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cod.FillWeight = 40F;
            this.Cod.HeaderText = "Cod";
            this.Cod.MinimumWidth = 40;
            this.Cod.Name = "Cod";
            this.Cod.ReadOnly = true;
            this.Cod.Width = 40;
            // 
            // Produto
            // 
            this.Produto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Produto.DefaultCellStyle = dataGridViewCellStyle5;
            this.Produto.HeaderText = "Produto";
            this.Produto.Name = "Produto";
            this.Produto.ReadOnly = true;
            // 
            // Qtd
            // 
            this.Qtd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Qtd.FillWeight = 52F;
            this.Qtd.HeaderText = "Qtd";
            this.Qtd.MinimumWidth = 52;
            this.Qtd.Name = "Qtd";
            this.Qtd.ReadOnly = true;
            this.Qtd.Width = 52;
            // 
            // Preco
            // 
            this.Preco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Preco.HeaderText = "Preço";
            this.Preco.Name = "Preco";
            this.Preco.ReadOnly = true;
            this.Preco.Width = 60;
            // 
            // Desconto
            // 
            this.Desconto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Desconto.FillWeight = 60F;
            this.Desconto.HeaderText = "Desconto";
            this.Desconto.MinimumWidth = 60;
            this.Desconto.Name = "Desconto";
            this.Desconto.ReadOnly = true;
            this.Desconto.Visible = false;
            this.Desconto.Width = 60;
            // 
            // SubTotal
            // 
            this.SubTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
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
            // LbOperador
            // 
            this.LbOperador.BackColor = System.Drawing.Color.LightGray;
            this.LbOperador.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LbOperador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbOperador.ForeColor = System.Drawing.Color.DarkBlue;
            this.LbOperador.Location = new System.Drawing.Point(39, 65);
            this.LbOperador.Name = "LbOperador";
            this.LbOperador.ReadOnly = true;            
            this.LbOperador.Size = new System.Drawing.Size(86, 13);
            this.LbOperador.TabIndex = 3;
            this.LbOperador.TabStop = false;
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
            this.TempodeBuscaMsg.Interval = 600000;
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
            this.TimerVerificaTerminal.Tick += new System.EventHandler(this.TimerVerificaTerminal_Tick);
            // 
            // timerFalha
            // 
            this.timerFalha.Enabled = true;
            this.timerFalha.Interval = 15000;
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
            // Menu_00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "Menu_00";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menu";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Menu_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.paneltc.ResumeLayout(false);
            this.paneltc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImagemProduto)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btcli)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaixaLivre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgVenda)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
