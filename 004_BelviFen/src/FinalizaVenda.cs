/*
 * Runs the payment step that closes a sale: the constructor turns the sale value string into the
 * running totals, sets the payment buttons from global configuration, permissions and the
 * crediário flags, and shows the current client's name and phone. When a sale id is already set,
 * BuscaPgtosFeito subtracts the payments stored for it from the amount still owed and adds them up
 * per modality id. The same key handlers are attached to the form and to every control GetControls
 * returns, so TratarKeyPress receives keys wherever focus is. TratarKeyPress sends digits to card,
 * cheque or credit choices, or to the discount text, depending on ModalidadePgto, the visible
 * panel and the discount flags. For modality 1 or 5 it can also open the cash drawer, at most once
 * per form.
 */
using Model;
using BelviFen.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class FinalizaVenda : Form
    {
        private decimal _DServico;
        private decimal _D_Desc;
        public Model.DataSet2.CreditoDePagamentoDataTable PagamentoCredito;
        private Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter TA_Pagto = new Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter();
        private Model.DataSet2TableAdapters.CreditoDePagamentoTableAdapter TA_CreditoDePagamentos = new Model.DataSet2TableAdapters.CreditoDePagamentoTableAdapter();
        private Model.DataSet2TableAdapters.PDV_FormaPagamentoTableAdapter TA_GPFormaPgto = new Model.DataSet2TableAdapters.PDV_FormaPagamentoTableAdapter();
        private Model.DataSet2TableAdapters.PDV_CondicaoPagtoTableAdapter TA_CondicoesPgto = new Model.DataSet2TableAdapters.PDV_CondicaoPagtoTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ClientesTableAdapter TA_Cli = new Model.DataSet2TableAdapters.PDV_ClientesTableAdapter();
        private Model.DataSet2.PDV_CondicaoPagtoDataTable DT_GPCondPgto = null;
        private Model.DataSet2.PDV_FormaPagamentoDataTable DT_GPFpgto = null;
        private Model.DataSet2TableAdapters.PDV_CrediarioTableAdapter TA_Cred = new Model.DataSet2TableAdapters.PDV_CrediarioTableAdapter();
        private Model.DataSet2TableAdapters.PDV_TelefoneTableAdapter TA_Tel = new Model.DataSet2TableAdapters.PDV_TelefoneTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter TA_ItensVendidos = new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();

        public Model.DataSet2.PDV_ClientesRow DR_Cli = null;
        private Model.DataSet2.PDV_CrediarioDataTable DT_Cred = null;
        private Model.DataSet2.PDV_TelefoneRow DR_Tel = null;

        private Model.DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter TA_ModPgto = new Model.DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter();
        private Model.DataSet2TableAdapters.PagamentosCrediariosTableAdapter TA_PgtoCrediario = new Model.DataSet2TableAdapters.PagamentosCrediariosTableAdapter();
        /// <summary>
        /// Public lists that code outside this form can read or fill; both start empty for each new
        /// form.
        /// </summary>
        public List<FPgtoVo> LFP = new List<FPgtoVo>();
        public List<CHQVo> LCHQ = new List<CHQVo>();

        private FPgtoVo FP = new FPgtoVo();
        private MelleVio.Funcoes FUNCOES = new MelleVio.Funcoes();

        private BuscaCliente cli = new BuscaCliente();

        public decimal DServico, SD_CC_Cli, TrocoMax, DescontoMaximo;

        #region Variaveis
        /// <summary>
        /// Set from the livre argument; it decides whether lbrecebido and RecebidoCT can be edited.
        /// </summary>
        private bool Livre = false;
        private string TipodeFinalizacao = "";

        private Model.DataSet2TableAdapters.PDV_VendaTableAdapter TA_Venda = new Model.DataSet2TableAdapters.PDV_VendaTableAdapter();

        /// <summary>
        /// Defaults to today's date at midnight, taken when the form is built.
        /// </summary>
        public DateTime DtVencimento = DateTime.Now.Date;

        /// <summary>
        /// At construction D_TotalVenda, D_Total and D_Falta all equal the parsed sale value.
        /// D_ValModG1 to D_ValModG5 hold the sums of stored payments with modality ids 1 to 5.
        /// </summary>
        public decimal D_Total = 0, D_Desc = 0, D_TotalVenda = 0, D_Recebido = 0, SDCrediario = 0, D_Falta = 0, D_Pago = 0, D_Troco = 0, D_VP = 0, D_VF = 0, D_ValModG1 = 0, D_ValModG2 = 0, D_ValModG3 = 0,
            D_ValModG4 = 0, D_ValModG5 = 0, D_DescontoPago = 0, D_DescontoModalidade = 0;

        /// <summary>
        /// FormaPgto and Condicaopgto start at 1. TratarKeyPress reads Bandeira and sets
        /// FPgBandeira to the condition digit last chosen by key.
        /// </summary>
        public int id_FormaPgtoG1 = 0, id_FormaPgtoG2 = 0, id_FormaPgtoG3 = 0, id_FormaPgtoG4 = 0, id_FormaPgtoG5 = 0, id_FormaPgtoG6 = 0, id_FormaPgtoG7 = 0, id_FormaPgtoG8 = 0,
            id_FormaPgtoG9 = 0, id_CondPgtoG1 = 0, id_CondPgtoG2 = 0, id_CondPgtoG3 = 0, id_CondPgtoG4 = 0, id_CondPgtoG5 = 0, id_CondPgtoG6 = 0, FormaPgto = 1, Condicaopgto = 1, idcrediario = 0, Bandeira = 0, FPgBandeira = 0;

        public int QtddChq = 0, dias = 0, CupomNF, NChqAtual = 1, NP = 1, NPCrediario = 0;

        private decimal _D_Falta = 0, _D_TotalVenda = 0;

        /// <summary>
        /// When descDin or descPorc is true, TratarKeyPress treats keys as discount input instead
        /// of payment shortcuts.
        /// </summary>
        public bool Crediario = false, SoCrediario = false, RecebidoCTaUTERADO = false, descDin = false, descPorc = false, Delivery = false;
        /// <summary>
        /// GavetaAberta is set after the first AbrirGaveta call so later key presses do not open
        /// the drawer again.
        /// </summary>
        private bool Delay = false, GavetaAberta = false;
        /// <summary>
        /// Replaced in the constructor by the caller's list.
        /// </summary>
        private List<int> ListaItem = new List<int>();

        public int ModalidadePgto = 1;//1 Dinheiro,2 cartão,3 cheque,4 credito

        /// <summary>
        /// All start empty; cdcli is filled from ClasseGlobal._IdCliente when that id is positive.
        /// </summary>
        private string cdcli = "", PW = "", Cnpj_Cpf = "", Nome = "", Observacao = "", Data = "", Loja = "",
            SaldoInicial = "", ValorCompra = "", Credito = "", SaldoFinal = "", ObservacaoVenda = "";

        private Model.DataSet2TableAdapters.EntregasTableAdapter TA_Ent = new Model.DataSet2TableAdapters.EntregasTableAdapter();
        private Model.DataSet2TableAdapters.Entregas_ItemsTableAdapter TA_Ent_Itens = new Model.DataSet2TableAdapters.Entregas_ItemsTableAdapter();
        private Model.DataSet2TableAdapters.PDV_EnderecosTableAdapter TA_End = new Model.DataSet2TableAdapters.PDV_EnderecosTableAdapter();

        public decimal AuxDecimal_ValorRecebido = 0, AuxDecimal_ValorFaltante = 0, AuxDecimal_ValorTotal = 0, AuxDecimal_ValorPago = 0;
        #endregion Variaveis

        #region Controles
        private IContainer components = null;
        private PictureBox BtSair;
        private Label label1;
        private PictureBox BtPgto5;
        private PictureBox BtPgto4;
        private PictureBox BtPgto3;
        private PictureBox BtPgto2;
        private PictureBox BtPgt1;
        private GroupBox dgpgto1e2;
        /// <summary>
        /// lbTotalVenda shows D_Total minus D_Desc once BuscaPgtosFeito has run.
        /// </summary>
        public TextBox lbTotalVenda;
        public TextBox LbDesconto;
        public TextBox LbTotal;
        private Label label4;
        private Label label3;
        protected ImageList imageList1;
        private GroupBox GpRecebido;
        private Label LbTrocoTXT;
        private Label label6;
        public TextBox lbtroco;
        public TextBox lbrecebido;
        private GroupBox groupBox3;
        public TextBox lbMsg;
        private GroupBox groupBox4;
        private Label label8;
        private Label lbvalg4;
        private Label lbValG3;
        private Label lbValG2;
        private Label LbValG1;
        private PictureBox pictureBox11;
        private PictureBox pictureBox9;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        private GroupBox gpTV;
        private PictureBox Tc10;
        private PictureBox tc20;
        private PictureBox tc100;
        private PictureBox tc50;
        private KeyButton keyButtonD9;
        private KeyButton keyButtonD8;
        private KeyButton keyButtonD6;
        private KeyButton keyButtonD5;
        private KeyButton keyButtonD3;
        private Button KeyBottonSeta;
        private Button Keybottoncifrao;
        private Button KeybottonPorcent;
        private Button KeyBottonEnter;
        public KeyButton keyButtonD7;
        private KeyButton keyButtonD2;
        public KeyButton keyButtonD4;
        private KeyButton keyButtonPonto;
        private KeyButton keyButtonmais;
        private KeyButton keyButtonVirgula;
        public KeyButton keyButtonD1;
        private KeyButton keyButtonD00;
        public KeyButton keyButtonD0;
        private Label LBFP3;
        private Label LBFP2;
        private Label LBFP1;
        private GroupBox GPPnlCtBt;
        private GroupBox GPPnCtBtGd;
        private Label label9;
        public TextBox RecebidoCT;
        private PictureBox band1;
        private PictureBox pictureBox6;
        private PictureBox band6;
        private PictureBox band5;
        private PictureBox band4;
        private PictureBox band3;
        private PictureBox band2;
        private Button button1;
        private Label label10;
        private Label label5;
        private Label label13;
        private Label LBNumParcelasCrediario;
        private Label label11;
        private Label LbSaldoPendente;
        public DateTimePicker DataVencimento;
        private Button BtnLancarCredito;
        private GroupBox groupBox1;
        private RadioButton rb6x;
        private RadioButton rb3x;
        private RadioButton rb2x;
        private RadioButton rb1x;
        private Label LbLimiteDeComprasCrediario;
        private Label LbTel;
        private Label LbSaldoCliente;
        private Label LbCliente;
        private Label label16;
        public GroupBox GpCredito;
        private Button button2;
        public GroupBox GPChq;
        private Label label17;
        private Button button4;
        private GroupBox groupBox5;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private Label label23;
        private DateTimePicker BOMPARA;
        private Label DATA;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label24;
        private TextBox NOMECHQ;
        private TextBox BANCO;
        private TextBox CHQVLR;
        private Panel panel1;
        private Button prox;
        private Label Textchqnum;
        private Button button3;
        private Button button5;
        private Label label22;
        private Label label26;
        private Label label29;
        private Label label28;
        private Label label25;
        private Label label30;
        private RadioButton rb5x;
        private RadioButton rb4x;
        private BackgroundWorker backgroundWorkerLancaCrediario;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label33;
        private Label label32;
        private Label label31;
        public Label MsgPassoCHQ;
        private Panel panel2;
        private Label label37;
        private Label msgchq;
        public Label msx;
        private Label label38;
        public TextBox lbValorPago;
        public TextBox lbValorFalta;
        private Label label39;
        public TextBox LbServico;
        private Label label7;
        /// <summary>
        /// Checked by the constructor when a service value is configured, the sale is not crediário
        /// and not delivery.
        /// </summary>
        private CheckBox chkServ;
        private Label label2;
        public TextBox NumeroCT;
        public TextBox NCHQ;
        private Button btCondPgto6;
        private Button btCondPgto3;
        private Button btCondPgto5;
        private Button btCondPgto4;
        private Button btCondPgto1;
        private Button btCondPgto2;
        private Label l1;
        private Label l6;
        private Label l5;
        private Label l4;
        private Label l3;
        private Label l2;
        private PictureBox ImgImp;
        private CheckBox ckpdescorcentagem;
        private CheckBox ckdescdin;
        private Timer TDelay;
        private PictureBox btcli;
        private GroupBox GPTEF;
        private Label label42;
        private Label label41;
        private Label label40;
        public TextBox TEF_SaldoRestante;
        public TextBox TEF_Valor;
        public TextBox TEF_Saldo;
        private Label label47;
        public TextBox TEF_txCod;
        private Label MsgSaldoInsufuciente;
        private Label Aguarde;
        private Label label43;
        public TextBox Pword;
        private Label label44;
        public TextBox ObsVenda;
        private Label label46;
        private Label label45;
        private PictureBox BtCFCredito;
        private Label label48;
        private CheckBox CKCompromissoDivida;
        /// <summary>
        /// Filled from the configured number of crediário copies, and editable only with the
        /// Configuracoes permission.
        /// </summary>
        private TextBox NViasCrediario;
        private Label LbLimiteDeCreditoExedido;
        private Label label12;
        private GroupBox groupBox2;
        private Label lbdescseglinha;
        public CheckBox ckEntregar;
        /// <summary>
        /// Mirrors the ImpressoraTravada setting, and its text shows the locked or unlocked state.
        /// </summary>
        private CheckBox cktrav;
        private TextBox LBTITULOPGTO;
        private Label label14;
        private Label lbvalg5;
        private PictureBox pictureBox1;
        #endregion Controles

        #region Construtor

        /// <summary>
        /// The order of steps matters: totals are set before BuscaPgtosFeito reduces D_Falta, and
        /// the crediário-only branch runs last, after the client row and the printer state are
        /// loaded.
        /// </summary>
        public FinalizaVenda(int cuponnf, string valor, bool livre, bool cred, bool Socred, string TipoFin, bool Delivery_, List<int> _ListaItem, int _idcrediario)
        {
            InitializeComponent();
            // The form keeps a reference to the caller's list, not a copy, so changes on either
            // side are seen by both.
            ListaItem = _ListaItem;

            // Each new form starts with the drawer not yet opened, so the first qualifying key
            // press can open it.
            GavetaAberta = false;

            Crediario = cred;
            // SoCrediario follows the Socred argument or a crediário sale (cred).
            SoCrediario = Socred || cred;
            // CupomNF and idcrediario keep the arguments as given; this constructor does not check
            // them.
            CupomNF = cuponnf;
            idcrediario = _idcrediario;
            CultureInfo nc = new CultureInfo("fr-FR");

            Livre = livre;
            TipodeFinalizacao = TipoFin;
            DServico = 0;
            // Only in free mode can the received amount be typed.
            lbrecebido.Enabled = livre;
            RecebidoCT.Enabled = livre;

            TA_ItensVendidos.UpdateQueryPC();

            // Convert.ToDecimal parses with the current culture, and a non-numeric value throws,
            // so the form is not created. With a comma culture, "100,00" gives D_TotalVenda 100.
            D_TotalVenda = Convert.ToDecimal(valor);
            // DServico was just set to 0, so D_Falta equals the parsed value, for example 100, and
            // D_Total copies it next.
            D_Falta = Convert.ToDecimal(valor) + DServico;
            D_Desc = 0;
            D_Total = D_Falta;
            D_VP = 0;

            // A locked printer follows the configured ImprimeCupom choice; an unlocked one always
            // starts with printing on.
            ClasseGlobal._ImprimirCupom = ClasseGlobal._Configuracoes.ImpressoraTravada ? ClasseGlobal._Configuracoes.ImprimeCupom : true;
            ClasseGlobal.Fidelidade_ = "";
            BtPgto3.Image = MelleVio.Properties.Resources.fcchq1;
            try
            {
                Delivery = Delivery_;
                // The non-short-circuit & evaluates both sides. Buttons 4 and 3 are enabled only
                // when _MODULO is positive and the sale is not crediário.
                BtPgto4.Enabled = ClasseGlobal._MODULO > 0 & cred == false;
                BtPgto3.Enabled = ClasseGlobal._MODULO > 0 & cred == false;
                // Any exception in this block is swallowed. If ServicoValor is null, its Trim
                // throws before the IsNullOrEmpty test, and the service box and its label are left
                // as the designer set them.
                if (cred == false)
                {
                    if (ClasseGlobal._Configuracoes.ServicoValor.Trim() != "0" &&
                        !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ServicoValor.Trim()) && !Delivery)
                    {
                        // ModalidadePgto 4 is credit, which never gets the service charge box
                        // checked.
                        if (ModalidadePgto != 4) chkServ.Checked = true;
                    }

                    // The label defaults to "Serviço" and uses the configured alias when one is
                    // set.
                    chkServ.Text = "Serviço";
                    if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ServicoAlias))
                        chkServ.Text = ClasseGlobal._Configuracoes.ServicoAlias;
                }
            }
            catch
            {
            }

            // Each control gets both handlers, so keys reach TratarKeyPress and tratarKeyDown
            // whatever control has focus.
            List<Control> todos = GetControls(this);
            KeyDown += new KeyEventHandler(tratarKeyDown);
            KeyPress += new KeyPressEventHandler(TratarKeyPress);
            foreach (Control t in todos)
            {
                t.KeyDown += tratarKeyDown;
                t.KeyPress += TratarKeyPress;
            }

            // Resumes a sale that already has stored payments; BuscaPgtosFeito itself also skips
            // crediário sales.
            if (ClasseGlobal._IdVenda > 0) BuscaPgtosFeito();

            // The icon shows whether the receipt will be printed.
            ImgImp.Image = ClasseGlobal._ImprimirCupom ? MelleVio.Properties.Resources.print : MelleVio.Properties.Resources.print_delete;
            ImgImp.Refresh();

            BtPgto5.Image = MelleVio.Properties.Resources.fcpix1;

            CKCompromissoDivida.Checked = ClasseGlobal._Configuracoes.ImpCompDivida;
            NViasCrediario.Text = ClasseGlobal._Configuracoes.NViasCrediario.ToString();

            // Both crediário print settings can only be changed by users who hold the
            // Configuracoes permission.
            CKCompromissoDivida.Enabled = ClasseGlobal._Permissoes.Configuracoes;
            NViasCrediario.Enabled = ClasseGlobal._Permissoes.Configuracoes;

            cktrav.Checked = ClasseGlobal._Configuracoes.ImpressoraTravada;
            if (cktrav.Checked) cktrav.Text = "<- Travada"; else cktrav.Text = "<- Destravada";

            if (ClasseGlobal._IdCliente > 0)
            {
                // A positive _IdCliente is expected to match a client row. Without a row the
                // client is shown as "Consumidor". cdcli is the client GravarEntrega writes the delivery to.
                cdcli = ClasseGlobal._IdCliente.ToString();
                DR_Cli = TA_Cli.GetDataBycdcli(cdcli).FirstOrDefault();
                Model.DataSet2.PDV_TelefoneDataTable tels = TA_Tel.GetDataIdCli(ClasseGlobal._IdCliente.ToString());
                LbCliente.Text = DR_Cli != null ? DR_Cli.Nome : "Consumidor";

                // Only the first phone number returned is shown; with none, LbTel keeps its
                // designer text.
                if (tels.Count > 0) LbTel.Text = tels[0].Telefone;
            }
            else
            {
                LbCliente.Text = "Consumidor";
                LbTel.Text = "";
            }

            // Clears the global payment list so that nothing from an earlier sale carries over.
            ClasseGlobal.ListaPgto_ = null;

            // Crediário-only sales get a single enabled option: this branch enables BtPgto4,
            // overriding the module rule above, and turns off every other modality, both discount
            // boxes and the service box.
            if (SoCrediario)
            {
                BtPgto4.Enabled = true;
                BtPgt1.Enabled = false;
                BtPgto2.Enabled = false;
                BtPgto3.Enabled = false;
                BtPgto5.Enabled = false;
                ckdescdin.Enabled = false;
                ckpdescorcentagem.Enabled = false;
                chkServ.Enabled = false;
                // BtPgto4_Click is called with null sender and args, so that handler must not use
                // them.
                BtPgto4_Click(null, null);
            }
        }

        #endregion Construtor

        #region Metodos

        /// <summary>
        /// Sets D_Falta from D_Total minus the stored payments. For example, D_Total 100 and
        /// payments of 30 and 20 give D_Falta 50. With no payments, Sum gives 0 and D_Falta equals
        /// D_Total.
        /// </summary>
        private void BuscaPgtosFeito()
        {
            // Crediário sales skip this step, even when a sale id is set.
            if (ClasseGlobal._IdVenda <= 0 || Crediario) return;
            Model.DataSet2.PDV_PagamentosDataTable pg = TA_Pagto.GetDataByidv(ClasseGlobal._IdVenda);
            D_Falta = D_Total - pg.Sum(x => x.Valor);

            // Totals grow with +=, so calling this twice would count each payment twice. Modality
            // ids outside 1 to 5 reduce D_Falta but appear in no per-modality total.
            foreach (Model.DataSet2.PDV_PagamentosRow item in pg)
            {
                if (item.IDModalidade == 1) D_ValModG1 += item.Valor;
                if (item.IDModalidade == 2) D_ValModG2 += item.Valor;
                if (item.IDModalidade == 3) D_ValModG3 += item.Valor;
                if (item.IDModalidade == 4) D_ValModG4 += item.Valor;
                if (item.IDModalidade == 5) D_ValModG5 += item.Valor;
            }

            lbTotalVenda.Text = (D_Total - D_Desc).ToString("c2");
            // The chained assignment writes the same amount still owed into both TEF_Valor and
            // lbValorFalta.
            TEF_Valor.Text = lbValorFalta.Text = D_Falta.ToString("c2");
            // Prefills the received field with the amount still owed, so the user can confirm it
            // as it stands.
            RecebidoCT.Text = D_Falta.ToString("c2");
        }

        /// <summary>
        /// Turns typed characters into screen actions. Which branch runs depends on the discount
        /// flags, ModalidadePgto and the panels that are visible.
        /// </summary>
        private void TratarKeyPress(object sender, KeyPressEventArgs e)
        {
            // Non-short-circuit &: the shortcut branch runs only when neither discount flag is
            // set; otherwise the key goes to the discount text.
            if (descDin == false & descPorc == false)
            {
                // Card shortcuts apply only while gpTV and the loyalty card's panel are hidden.
                // Otherwise digits fall through to the cheque and credit checks.
                if (ModalidadePgto == 2 & !gpTV.Visible & !GPTEF.Visible)
                {
                    //cartão
                    if (e.KeyChar == '0')
                    {
                        // '0' always selects the first condition, whatever Bandeira holds, and
                        // records FPgBandeira 1.
                        btCondPgto1_Click(sender, e);
                        FPgBandeira = 1;
                    }
                    else if (e.KeyChar == '1')
                    {
                        // A digit goes to a band handler only while Bandeira is positive and
                        // FPgBandeira is still 0. Otherwise it selects condition N, and FPgBandeira
                        // records the digit. '6' has no condition branch, and '7' to '9' always go
                        // to the band handlers.
                        if (Bandeira > 0 & FPgBandeira == 0)
                        {
                            // Example: with Bandeira 1 and no condition chosen yet, '1' picks the
                            // first card band; after a condition has been chosen, '1' picks
                            // condition 1 again.
                            band1_Click(sender, e);
                        }
                        else
                        {
                            btCondPgto1_Click(sender, e);
                            FPgBandeira = 1;
                        }
                    }
                    else if (e.KeyChar == '2')
                    {
                        if (Bandeira > 0 & FPgBandeira == 0)
                        {
                            band2_Click(sender, e);
                        }
                        else
                        {
                            // Keys '2' to '5' call btCD_Click, btCD2_Click, btCD3_Click and
                            // btCD4_Click, and FPgBandeira stores the digit.
                            btCD_Click(sender, e);
                            FPgBandeira = 2;
                        }
                    }
                    else if (e.KeyChar == '3')
                    {
                        if (Bandeira > 0 & FPgBandeira == 0)
                        {
                            band3_Click(sender, e);
                        }
                        else
                        {
                            btCD2_Click(sender, e);
                            FPgBandeira = 3;
                        }
                    }
                    else if (e.KeyChar == '4')
                    {
                        if (Bandeira > 0 & FPgBandeira == 0)
                        {
                            band4_Click(sender, e);
                        }
                        else
                        {
                            btCD3_Click(sender, e);
                            FPgBandeira = 4;
                        }
                    }
                    else if (e.KeyChar == '5')
                    {
                        if (Bandeira > 0 & FPgBandeira == 0)
                        {
                            band5_Click(sender, e);
                        }
                        else
                        {
                            btCD4_Click(sender, e);
                            FPgBandeira = 5;
                        }
                    }
                    else if (e.KeyChar == '6')
                    {
                        // When Bandeira is 0 or a condition has already been chosen, '6' does
                        // nothing here.
                        if (Bandeira > 0 & FPgBandeira == 0)
                        {
                            band6_Click(sender, e);
                        }
                    }
                    else if (e.KeyChar == '7')
                        band7_Click(sender, e);
                    else if (e.KeyChar == '8')
                        band8_Click(sender, e);
                    else if (e.KeyChar == '9')
                        band9_Click(sender, e);
                }
                else
                {
                    //cheque
                    if ((ModalidadePgto == 3)
                    & GPChq.Visible == true)
                    {
                        // Installment keys count only while the cheque step message shows one of
                        // these two exact prompts.
                        if ((MsgPassoCHQ.Text == "Selecione o N. de Parcelas" || MsgPassoCHQ.Text == "Para confirmar o numero de parcelas pressione OK ou ENTER"))
                        {
                            // 0x31 to 0x3B covers '1' to '9', ':' and ';'.
                            if (e.KeyChar >= 0x31 && e.KeyChar <= 0x3B)
                            {
                                // Only 1, 2, 3, 6 and 9 change the selection. Other keys in the
                                // range, such as '4', leave it as it is but still enable button5
                                // and focus it.
                                if (e.KeyChar == '1') radioButton6.Checked = true;
                                else if (e.KeyChar == '2') radioButton5.Checked = true;
                                else if (e.KeyChar == '3') radioButton4.Checked = true;
                                else if (e.KeyChar == '6') radioButton3.Checked = true;
                                else if (e.KeyChar == '9') radioButton2.Checked = true;
                                button5.Enabled = true;
                                button5.Focus();
                            }
                        }
                    }
                    else
                    {
                        //Credito
                        if (ModalidadePgto == 4 & GpCredito.Visible == true)
                        {
                            // Accepts '1' to '8'. Keys 1 to 4 select rb1x to rb4x, '7' selects
                            // rb5x and '8' selects rb6x.
                            if (e.KeyChar >= 0x31 && e.KeyChar <= '8')
                            {
                                if (e.KeyChar == '1') rb1x.Checked = true;
                                else if (e.KeyChar == '2') rb2x.Checked = true;
                                else if (e.KeyChar == '3') rb3x.Checked = true;
                                else if (e.KeyChar == '4') rb4x.Checked = true;
                                else if (e.KeyChar == '7') rb5x.Checked = true;
                                else if (e.KeyChar == '8') rb6x.Checked = true;
                                // Also runs for '5' and '6', which select nothing, so the launch
                                // button can be enabled with the previous selection.
                                BtnLancarCredito.Enabled = true;
                            }
                        }
                    }
                }

                // '$' and '%' are marked handled, so after the discount handler runs the character
                // does not reach the focused control.
                if (e.KeyChar == '$')
                {
                    Keybottoncifrao_Click(sender, e);
                    e.Handled = true;
                }
                else if (e.KeyChar == '%')
                {
                    KeybottonPorcent_Click(sender, e);
                    e.Handled = true;
                }
            }
            else
            {
                // In discount mode, only digits, Enter, Backspace, '*', '+', ',', '$' and '%' pass
                // this filter. Any other character becomes character code 3, and the method
                // returns.
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    if (e.KeyChar != (char)Keys.Enter
                        && e.KeyChar != (char)Keys.Back
                        && e.KeyChar != '*'
                        && e.KeyChar != '+'
                        && e.KeyChar != ','
                        && e.KeyChar != '$'
                        && e.KeyChar != '%')
                    {
                        e.KeyChar = (char)3;
                        return;
                    }
                }

                // Backspace passes the filter above and is dropped here, so the discount text
                // cannot be shortened this way.
                if (e.KeyChar == 8 || e.KeyChar == '.')
                {
                    e.KeyChar = (char)3;
                    return;
                }

                // Every character that gets this far is added to the end of the discount text.
                // Typing '1' then '0' gives "10", and Enter or a symbol is added as a character as
                // well.
                LbDesconto.Enabled = true;
                LbDesconto.Text += e.KeyChar.ToString();
            }

            // The drawer logic runs after either branch above, so a digit typed into the discount
            // can also open the drawer, but only for modality 1 or 5.
            if (ModalidadePgto != 1 && ModalidadePgto != 5) return;

            // Only '2' to '8' get past this test, so '0', '1', '9' and all symbols never open the
            // drawer.
            if (e.KeyChar <= '1' || e.KeyChar >= '9') return;

            if (GavetaAberta) return;
            // The flag is set after AbrirGaveta returns, so if AbrirGaveta throws, the flag stays
            // false and the next key tries again.
            AbrirGaveta();
            GavetaAberta = true;
        }
        #endregion
    }
}
