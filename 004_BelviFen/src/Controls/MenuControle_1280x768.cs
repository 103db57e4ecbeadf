/*
 * Runs the sale screen of a point-of-sale terminal. The constructor builds a Menu_1280x800 form,
 * enables or disables its buttons from the global configuration, and loads product and group data.
 * It hooks the key handlers onto every nested control, activates the fiscal printer (ECF) when the
 * system type is "EC", and then shows the form modally. During a sale, AbreCupom prepares the
 * order held in _pedido and, in "EC" mode, opens a fiscal coupon. InserirIV then adds each item to
 * that order through CarregaPedido, writes the item row and updates stock. Much of the state is
 * shared through Model.ClasseGlobal statics and through instance fields such as _qtdProd, _obsItem
 * and NPed, which must hold the current item's values before InserirIV runs.
 */
using ACBrFramework;
using ACBrFramework.BAL;
using ACBrFramework.ECF;
using MelleVio;
using MelleVio.Properties;
using MessagingToolkit.QRCode.Codec;
using Model;
using Model.DataSet2TableAdapters;
using BelviFen.Controls;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1280x768
    {
        /// <summary>
        /// When set, its DServico value becomes the service fee that InserirIV records as a
        /// separate item row.
        /// </summary>
        public FinalizaVenda _fv;
        public FinalizaVendaP _fv_;
        public PedidosTableAdapter Ta_Pedido = new Model.DataSet2TableAdapters.PedidosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter TA_Produtos = new Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter();
        private Model.DataSet2TableAdapters.EnvioSATTableAdapter TA_EnvSAT = new Model.DataSet2TableAdapters.EnvioSATTableAdapter();
        private Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter Ta_Pagamento = new Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter();
        private Model.DataSet2TableAdapters.CreditoDePagamentoTableAdapter _taCreditoDePagamentos = new Model.DataSet2TableAdapters.CreditoDePagamentoTableAdapter();
        private Model.DataSet2TableAdapters.PDV_UnidadesTableAdapter TA_Unidades = new Model.DataSet2TableAdapters.PDV_UnidadesTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ProdMaisVendidoTableAdapter TA_ProdMais = new Model.DataSet2TableAdapters.PDV_ProdMaisVendidoTableAdapter();
        private Model.DataSet2TableAdapters.PDV_GrupoProdutoMaisTableAdapter TA_GrupoProd = new Model.DataSet2TableAdapters.PDV_GrupoProdutoMaisTableAdapter();
        private Model.DataSet2TableAdapters.PDV_PrecosTableAdapter TA_Preco = new Model.DataSet2TableAdapters.PDV_PrecosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter TA_ComUso = new Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter();
        private Model.DataSet2.PDV_ProdutosRow _prod = null;
        private Model.DataSet2.PDV_ProdMaisVendidoDataTable DT_ProdutosMaisVendidos = null;
        private Model.DataSet2.PDV_GrupoProdutoMaisDataTable _taGpModalidade = null;
        private string _tpDesc;
        /// <summary>
        /// Discount written to the item row by InserirIV for the product being inserted.
        /// </summary>
        private decimal IVAtualdesc;
        /// <summary>
        /// Item subtotal written to the item row; InserirIV also passes it to CarregaPedido, where
        /// it becomes the order entry's Valor.
        /// </summary>
        private decimal IVAtualsubTotal;
        private string _vRealDesc;
        private bool _modoPedePreço = false;
        private bool BuscaP = false;
        /// <summary>
        /// Order being assembled for the current sale. AbreCupom and CarregaPedido dereference it
        /// and its _comanda and _operador members, so all of them must exist before those methods
        /// run.
        /// </summary>
        private Model.ClasseGlobal.PedidoProd _pedido;
        private Model.CEvNFe objSAT = new Model.CEvNFe();
        private int ii = 0;
        private string stringToPrint;
        private int _idiv = 0;
        private int _ns = 0;
        private Model.DataSet2.PDV_VendaRow _venda;
        private PDV_ItensExcluidosTableAdapter _taIexc = new PDV_ItensExcluidosTableAdapter();
        private Model.DataSet2TableAdapters.ValAproxTribTableAdapter _taValAproxTrib = new Model.DataSet2TableAdapters.ValAproxTribTableAdapter();
        private bool CancelaProxEnter = false;
        private Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter _taConf = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();
        private decimal _valDescontoEcf = Decimal.Zero;
        private Model.DataSet2TableAdapters.OBS_ItensVendidosTableAdapter _taObsIv = new OBS_ItensVendidosTableAdapter();
        private Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter TA_localImp = new Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter();
        private Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter TA_SG = new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();
        private PDV_FuncionariosTableAdapter TA_Fun = new PDV_FuncionariosTableAdapter();
        /// <summary>
        /// Observation text copied into both the item row and the order entry; InserirIV does not
        /// clear it.
        /// </summary>
        private string _obsItem = "";
        public bool Pesolido = false;
        public ACBrBAL _bal = new ACBrBAL();
        private string _mensagemIdentificaCliente;
        private string _totVd;
        private decimal _totalPgnaEcf = Decimal.Zero;
        private decimal _totalSubTotalEcf;
        private int _idUltimaVenda = 0;
        public string StrCuponNFiscal = "";
        private Model.DataSet2.CreditoDePagamentoDataTable _pagamentoCredito;
        private Model.DataSet2.PDV_UnidadesRow _unidade;
        private NumberStyles style;
        private CultureInfo _culture;
        private Model.DataSet2.Local_ImpressorasDataTable _localImp;
        private bool ModoDelivery;
        private readonly bool UsaDelivery;
        private string _satCabecario = "";
        private string _satCabecario2 = "";
        private string _satCabDetalhe = "";
        private string _satDetalhe = "";
        private string _satPgtos = "";
        private string _satObsContribuinte = "";
        private string _satCodBarra = "";
        private string _satqrCod = "";
        private string _satBarraCodConsulta = "";
        /// <summary>
        /// Cleared by InserirIV after every insert attempt, whether it succeeds or fails.
        /// </summary>
        private string _valProdEtqBal = "";
        /// <summary>
        /// Quantity of the next item. It feeds the stock calculation, the item row, the order entry
        /// and the stock update in InserirIV, and it starts at one.
        /// </summary>
        private decimal _qtdProd = Decimal.One;
        private decimal _qtdProdCupon = Decimal.One;
        private bool _modCanc = false;
        public bool ModComanda = true;
        private bool _modAjuntamentoComanda = false;
        public int IdVenda = 0;
        private int _rowObs = 0;
        private decimal _totalVenda = Decimal.Zero;
        private int _idGp1 = 0;
        private int _idGp2 = 0;
        private int _idGp3 = 0;
        private int _codProd1 = 0;
        private int _codProd2 = 0;
        private int _codProd3 = 0;
        private int _codProd4 = 0;
        private int _codProd5 = 0;
        private int _codProd6 = 0;
        private int _codProd7 = 0;
        private int _codProd8 = 0;
        private int _codProd9 = 0;
        private int _codProd10 = 0;
        private int _codProd11 = 0;
        private int _codProd12 = 0;
        private int _codProd13 = 0;
        private int _codProd14 = 0;
        private int _codProd15 = 0;
        private int GpIni = 0;
        private Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter TA_Lib = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
        private Model.DataSet2TableAdapters.TributosTableAdapter TA_Tributos = new Model.DataSet2TableAdapters.TributosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_VendaTableAdapter TA_Venda = new Model.DataSet2TableAdapters.PDV_VendaTableAdapter();
        private readonly string sonumeros = "[0-9]";
        private string _soletras = "[a-zA-Z]";
        public decimal PorcentagemLegal = Decimal.Zero;
        private decimal _valorLegal = Decimal.Zero;
        private readonly Model.DataSet2TableAdapters.PDV_EstoqueTableAdapter _taEstq = new Model.DataSet2TableAdapters.PDV_EstoqueTableAdapter();
        private Model.DataSet2.TributosRow _tributos = null;
        private string _tipodeFinalizacao = "";
        private readonly Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter _taLocalImpressora = new Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter();
        /// <summary>
        /// Fiscal printer component; Ativar configures its model, port, baud rate and options, and
        /// then activates it.
        /// </summary>
        public ACBrECF acbrECF = new ACBrECF();
        private Model.DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter TA_AB = new Model.DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter();
        private bool erro = false;
        private Model.DataSet2TableAdapters.PDV_ComandaBloqueadaTableAdapter TA_ComBloq = new Model.DataSet2TableAdapters.PDV_ComandaBloqueadaTableAdapter();
        private List<Model.ClasseGlobal.Pedido> _lpedido = new List<Model.ClasseGlobal.Pedido>();
        private Menu_1280x800 _menu;
        private Model.DataSet2TableAdapters.PDV_MesaTableAdapter TA_Mesa = new Model.DataSet2TableAdapters.PDV_MesaTableAdapter();
        private Controle _cont = new Controle();
        public MelleVio.Funcoes FUNCOES = new MelleVio.Funcoes();
        private int _itemNFiscal;
        private MenuDelivery _delivery;
        private Model.DataSet2TableAdapters.SubProdutoTableAdapter TA_SubProd = new Model.DataSet2TableAdapters.SubProdutoTableAdapter();
        private Model.DataSet2TableAdapters.LivresTableAdapter TA_Livre = new Model.DataSet2TableAdapters.LivresTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter TA_ItensVendidos = new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();
        private Model.DataSet2.PedidosDataTable DT_Ped = null;
        private Model.DataSet2.PDV_ListaClientesTelRow Cli_;
        private string _Negrito = "";
        private string _NegritoF = "";
        private string _NumeroDeSequencia = "";
        /// <summary>
        /// Order number shared by the item rows and the order. InserirIV fetches one from
        /// CEvImp.GetNS only when this is empty, while AbreCupom always fetches a new one after
        /// opening a coupon.
        /// </summary>
        private string NPed = "";
        private AlertaRetornoSAT SAT;
        private bool EmCancelamento = false;
        public List<int> Lista = new List<int>();

        /// <summary>
        /// Builds the screen and then blocks on ShowDialog, so construction only finishes when the
        /// form closes. If any step inside the try throws, its message is shown and the form is
        /// never displayed.
        /// </summary>
        public MenuControle_1280x768()
        {
            // The form is created first because nearly every step below writes to its controls.
            this._menu = new Menu_1280x800(null);
            this.style = NumberStyles.AllowDecimalPoint;
            // French culture uses a comma as the decimal separator.
            this._culture = CultureInfo.CreateSpecificCulture("fr-FR");
            this.AtivaRegistros();
            this._menu.LBVesao.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString().Replace(".0", "").Replace(".0", "");
            this.CarregaModulo();
            try
            {
                // Both background workers start only when the configuration enables the service.
                if (Model.ClasseGlobal._Configuracoes.ComServico)
                {
                    this._menu.BKServicoDePedido.RunWorkerAsync();
                    this._menu.BKVerificaServicoAtivo.RunWorkerAsync();
                }
                // UsaDelivery is readonly, so this assignment in the constructor is the only place
                // it can be set.
                this.UsaDelivery = Model.ClasseGlobal._Configuracoes.UsaDelivery;
                this._taGpModalidade = this.TA_GrupoProd.GetData();
                // The delivery button shows its disabled image when the module is 0 or delivery is
                // switched off; otherwise it shows the active image.
                this._menu.BtF12.BackgroundImage = (Model.ClasseGlobal._MODULO == 0 || !this.UsaDelivery ? Resources.DeliveryDesativado : Resources.BtDelivery);
                this.DT_ProdutosMaisVendidos = this.TA_ProdMais.GetDataBy();
                this.CarregaBotoesProdutos();
                this.CarregaBotoesGrupo(0);
                this._menu.LbComanda.Text = "";
                this._menu.LbMesa.Text = "";
                this._menu.LbComp.Text = Model.ClasseGlobal._Configuracoes.COMPUTADOR;
                this._menu.LbCaixa.Text = Model.ClasseGlobal._Configuracoes.NoCaixa.ToString();
                if (!Model.ClasseGlobal._Configuracoes.UsaMesa)
                {
                    this._menu.BtMesas.Enabled = false;
                    this._menu.BtMesas.BackgroundImage = Resources.MesasDesabilitado;
                }
                // Comanda buttons are disabled both when comandas are off and when the module is
                // 0.
                if (!Model.ClasseGlobal._Configuracoes.UsaComanda || Model.ClasseGlobal._MODULO == 0)
                {
                    this._menu.BtComandasAbertas.Enabled = false;
                    this._menu.BtComandasAbertas.BackgroundImage = Resources.ComandasDesabilitado;
                    this._menu.BtCancComanda.BackgroundImage = Resources.CancelaComandaDesabilitado;
                }
                if (!Model.ClasseGlobal._Permissoes.LiberarCrediario)
                    this._menu.BtCrediario.Enabled = false;
                this.AbreVenda();
                this.CarregaVendaPerdida();
                this._menu.LbData.Text = DateTime.Now.Date.ToString("dd-MMMM-yyyy");
                this._menu.LbOperador.Text = Model.ClasseGlobal.login_;
                this._menu.LbMesa.Text = "";
                this._menu.label9.Text = Model.ClasseGlobal._Configuracoes.AliasComanda;
                this._menu.LbHora.Text = DateTime.Now.ToString("HH:mm:ss");
                // GetControls returns every nested control, so the same key handlers run whichever
                // control has focus, as well as on the form itself.
                List<Control> list = this.GetControls(this._menu);
                this._menu.KeyDown += new KeyEventHandler(this.tratarKeyDown);
                this._menu.KeyPress += new KeyPressEventHandler(this.TratarKeyPress);
                foreach (Control control in list)
                {
                    control.KeyDown += new KeyEventHandler(this.tratarKeyDown);
                    control.KeyPress += new KeyPressEventHandler(this.TratarKeyPress);
                }
                this.VerificaVersao();
                this._localImp = this._taLocalImpressora.GetData();
                this._menu.LbQtidadeCod.Focus();
                // Resets the global table number to -1; AbreCupom and InserirIV later pass this
                // value to CEvImp.GetNS as text.
                Model.ClasseGlobal._Mesa = -1;
                // The fiscal printer is activated only for system type "EC", before the form is
                // shown.
                if (Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                    this.Ativar();
                this._menu.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps a printer brand to an ACBr model and also stores that model in the static
        /// ECF_Modelo. ToUpper makes the match case-insensitive, so "Epson" gives Epson. "ELGIN"
        /// maps to NaoFiscal. A null brand throws at ToUpper.
        /// </summary>
        public static ModeloECF ECF_RetornomodeloECF(string marca)
        {
            switch (marca.ToUpper())
            {
                case "BEMATECH":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Bematech;
                    return ModeloECF.Bematech;
                case "DARUMA":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Daruma;
                    return ModeloECF.Daruma;
                case "SWEDA":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Sweda;
                    return ModeloECF.Sweda;
                case "ELGIN":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.NaoFiscal;
                    return ModeloECF.NaoFiscal;
                case "EPSON":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Epson;
                    return ModeloECF.Epson;
                case "DATAREGIS":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.DataRegis;
                    return ModeloECF.DataRegis;
                case "ESCECF":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.EscECF;
                    return ModeloECF.EscECF;
                case "FISCNET":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.FiscNET;
                    return ModeloECF.FiscNET;
                case "ICASCH":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.ICash;
                    return ModeloECF.ICash;
                case "MECAF":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Mecaf;
                    return ModeloECF.Mecaf;
                case "NCR":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.NCR;
                    return ModeloECF.NCR;
                case "QUATTRO":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Quattro;
                    return ModeloECF.Quattro;
                case "SWEDASTX":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Sweda;
                    return ModeloECF.SwedaSTX;
                case "URANO":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Urano;
                    return ModeloECF.Urano;
                case "YANCO":
                    MenuControle_1280x768.ECF_Modelo = ModeloECF.Yanco;
                    return ModeloECF.Yanco;
                // Unknown brands return NaoFiscal and leave ECF_Modelo unchanged.
                default:
                    return ModeloECF.NaoFiscal;
            }
        }

        /// <summary>
        /// Configures the ECF from the printer row returned by GetDataBy(1) and from the global
        /// port and baud settings. It activates the device and loads its tax rates. Any failure
        /// ends the application, including a missing printer row, which makes the MARCA access
        /// throw.
        /// </summary>
        public void Ativar()
        {
            try
            {
                try
                {
                    this.acbrECF.OnMsgPoucoPapel += new EventHandler(this.ECF_OnPoucoPapel);
                    Model.DataSet2TableAdapters.PDV_IMPRESSORATableAdapter impressoratableAdapter = new Model.DataSet2TableAdapters.PDV_IMPRESSORATableAdapter();
                    Model.DataSet2.PDV_IMPRESSORARow pdv_IMPRESSORARow = impressoratableAdapter.GetDataBy(1).FirstOrDefault<Model.DataSet2.PDV_IMPRESSORARow>();
                    this.acbrECF.Modelo = MenuControle_1280x768.ECF_RetornomodeloECF(pdv_IMPRESSORARow.MARCA);
                    this.acbrECF.Device.Porta = Model.ClasseGlobal._Configuracoes.PORTA_ECF.Trim();
                    this.acbrECF.Device.Baud = Convert.ToInt32(Model.ClasseGlobal._Configuracoes.ECFBald);
                    this.acbrECF.Device.TimeOut = 4;
                    this.acbrECF.ArredondaPorQtd = true;
                    this.acbrECF.GavetaSinalInvertido = false;
                    this.acbrECF.DescricaoGrande = false;
                    // Ativar is called only when the device is not already active, so a second
                    // call to this method does not reactivate it.
                    if (!this.acbrECF.Ativo)
                        this.acbrECF.Ativar();
                    // Tax rates are read from the printer, so this comes after activation.
                    this.acbrECF.CarregaAliquotas();
                }
                catch (Exception)
                {
                    // The exception is rethrown so the outer handler alone decides the message and
                    // the exit.
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Only two error texts produce a message, one for "em linha" endings and one for
                // "Communication error 5"; any other error exits silently.
                if (ex.Message.EndsWith("em linha"))
                {
                    MessageBox.Show("Não foi possível ativar o ECF \n IMPRESSORA NÂO CONECTADA");
                }
                else
                {
                    if (ex.Message.StartsWith("Communication error 5"))
                        MessageBox.Show("Não foi possível ativar o ECF \n IMPRESSORA Desconfigurada");
                }
                System.Windows.Forms.Application.Exit();
            }
        }

        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Does nothing while a comanda number above zero is in use. Otherwise it opens the
        /// cash-register dialog: OK closes the application, and the dialog's minimizar flag
        /// minimizes the sale form.
        /// </summary>
        private void MenuOperador(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Model.ClasseGlobal._NComanda.ToString()) && Model.ClasseGlobal._NComanda > 0)
                return;
            AberturaCX aberturaCx = new AberturaCX(true, false);
            aberturaCx.ShowDialog();
            if (aberturaCx.DialogResult == DialogResult.OK)
                System.Windows.Forms.Application.Exit();
            if (!aberturaCx.minimizar)
                return;
            this._menu.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Collects controls depth-first, each child's descendants before the child itself, and
        /// excludes the control passed in. For example, a form holding a panel with one button
        /// returns [button, panel].
        /// </summary>
        private List<Control> GetControls(Control form)
        {
            List<Control> controlList = new List<Control>();
            foreach (Control control in form.Controls)
            {
                controlList.AddRange(this.GetControls(control));
                controlList.Add(control);
            }
            return controlList;
        }

        /// <summary>
        /// Returns false only when the ECF refuses to open the coupon or another exception occurs,
        /// such as a null _pedido; every other path returns true. In "EC" mode it opens a coupon
        /// only when the grid has rows and the printer is not in Venda, Pagamento, Bloqueada or
        /// NaoInicializada state. In any other mode it builds the SAT coupon header and starts an
        /// empty product list.
        /// </summary>
        private bool AbreCupom(string LbComp, int DGridCount)
        {
            try
            {
                // The customer identification message is cleared on every call, before any branch
                // is taken.
                this._mensagemIdentificaCliente = "";
                if (Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                {
                    if (DGridCount != 0 && this.acbrECF.Estado != EstadoECF.Venda && this.acbrECF.Estado != EstadoECF.Pagamento && this.acbrECF.Estado != EstadoECF.Bloqueada && this.acbrECF.Estado != EstadoECF.NaoInicializada)
                    {
                        try
                        {
                            // Customer CPF, message and address are taken from the global customer
                            // fields.
                            this.acbrECF.AbreCupom(Model.ClasseGlobal.CliCPF_, Model.ClasseGlobal.CliCPFMSG_, Model.ClasseGlobal.CliCPFEnd_, false);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Falha de comunicação com ECF ao abrir o cupom com estado " + this.acbrECF.Estado.ToString() + " :" + ex.ToString(), "FALHA DE COMUNICAÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                        // With no product list the order is left as it is, and the call still
                        // counts as success.
                        if (this._pedido.L_Produto == null)
                            return true;
                        if (this._pedido.L_Produto.Count == 0)
                            this._pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
                        string str = "";
                        // A three-character comanda number is padded with a leading zero when
                        // virtual comandas are used for tables, so "123" becomes "0123".
                        if (Model.ClasseGlobal._Configuracoes.MesaComComandaVirtual && this._pedido._comanda.NumeroComanda.Length == 3)
                            str += "0";
                        string numeroComanda = str + this._pedido._comanda.NumeroComanda;
                        this._pedido._comanda.NumeroComanda = numeroComanda;
                        this._pedido._comanda.MesaVinculada = Model.ClasseGlobal._Mesa.ToString();
                        this._pedido.Terminal = LbComp;
                        this._pedido._operador.Nome = Model.ClasseGlobal.login_;
                        this._pedido._operador.CodigoOperador = Model.ClasseGlobal._IdIdUsuario;
                        // A new order number is taken after each coupon opens and is stored in
                        // both NPed and the order.
                        this.NPed = this._pedido.NPedido = Model.CEvImp.GetNS(Model.ClasseGlobal._Mesa.ToString(), this.ModoDelivery, false);
                        System.Windows.Forms.Application.DoEvents();
                        return true;
                    }
                    return true;
                }
                this._satCabecario = Model.CEvImp.MontaCabeçarioDoCupom();
                this._pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro no abrir cupom não fiscal" + ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes one sale item row and returns the new row id from ScalarQuery, or 0 when the
        /// insert throws. With a product it also adds the item to the order and, unless budgets are
        /// enabled, lowers stock. With no product it inserts a "Taxa de Servico" row when _fv
        /// carries a fee above zero; if there is no fee, nothing is inserted, but ScalarQuery still
        /// runs and its value is returned.
        /// </summary>
        private int InserirIV(Model.DataSet2.PDV_ProdutosRow PD, int NC, int mesa, decimal PV, decimal PC, int DGridCount, string LbComp, string Obs)
        {
            object obj;
            try
            {
                string LbComanda = "";
                decimal taxaServico = Decimal.Zero;
                // taxaServico is still zero here, so the fee is taken from _fv whenever _fv is
                // non-null.
                if (taxaServico == 0M && this._fv != null)
                    taxaServico = this._fv.DServico;
                // Same three-character padding as in AbreCupom: comanda 123 becomes "0123" for the
                // order.
                if (Model.ClasseGlobal._Configuracoes.MesaComComandaVirtual && Model.ClasseGlobal._NComanda.ToString().Length == 3)
                    LbComanda += "0";
                string numeroComanda = LbComanda + Model.ClasseGlobal._NComanda.ToString();
                if (string.IsNullOrEmpty(this.NPed))
                    this.NPed = Model.CEvImp.GetNS(Model.ClasseGlobal._Mesa.ToString(), this.ModoDelivery, false);
                if (PD != null)
                    this.CarregaPedido(PD, this.IVAtualsubTotal, LbComp, numeroComanda);
                // In delivery mode a sale is created first when none exists (id 0 or -1). Once an
                // id above zero exists, the comanda argument NC is replaced by that sale id.
                if ((Model.ClasseGlobal._IdVenda == 0 || Model.ClasseGlobal._IdVenda == -1) && this.ModoDelivery)
                    this.LancaVendaDelivery();
                if (Model.ClasseGlobal._IdVenda > 0 && this.ModoDelivery)
                    NC = Model.ClasseGlobal._IdVenda;
                decimal estoqueFinal = Decimal.Zero;
                decimal estoqueAtual = Decimal.Zero;
                if (PD != null)
                {
                    // Stock before and after the sale is stored with the item. For example, Atual
                    // 10 and quantity 2 give 10 and 8. A product without a stock row stores zero for
                    // both.
                    Model.DataSet2.PDV_EstoqueRow pdvEstoqueRow = this._taEstq.GetDataByidp(PD.CodProduto).FirstOrDefault<Model.DataSet2.PDV_EstoqueRow>();
                    if (pdvEstoqueRow != null)
                    {
                        estoqueFinal = pdvEstoqueRow.Atual - this._qtdProd;
                        estoqueAtual = pdvEstoqueRow.Atual;
                    }
                }
                if (PD == null && taxaServico > 0M)
                {
                    // The fee row has product id and code 0, quantity one, no discount, a total
                    // equal to the fee, and zero stock values.
                    this.TA_ItensVendidos.InsertQuery(Model.ClasseGlobal._IdVenda, 0, "Taxa de Servico", taxaServico, Decimal.One, Decimal.Zero, taxaServico, DGridCount, new bool?(false), DateTime.Now, NC, mesa, this._obsItem, Model.ClasseGlobal._IdIdUsuario, Model.ClasseGlobal._Configuracoes.COMPUTADOR, new Decimal?(Decimal.Zero), new Decimal?(Decimal.Zero), new Decimal?(PC), this.NPed, Model.ClasseGlobal._IdCliente.ToString(), "0");
                }
                else
                {
                    if (PD != null)
                        this.TA_ItensVendidos.InsertQuery(Model.ClasseGlobal._IdVenda, PD.ID, PD.Descricao, PV, this._qtdProd, this.IVAtualdesc, this.IVAtualsubTotal, DGridCount, new bool?(false), new DateTime?(DateTime.Now), NC, mesa, this._obsItem, new int?(Model.ClasseGlobal._IdIdUsuario), Model.ClasseGlobal._Configuracoes.COMPUTADOR, new decimal?(estoqueAtual), new decimal?(estoqueFinal), new decimal?(PC), this.NPed, Model.ClasseGlobal._IdCliente.ToString(), PD.CodProduto.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("FAlha ao inserir itens na tabela \n" + ex.Message);
                this._valProdEtqBal = "";
                return 0;
            }
            // This runs outside the try, so a failure here reaches the caller instead of the
            // message box. Convert.ToInt32 turns a null result into 0.
            obj = this.TA_ItensVendidos.ScalarQuery();
            // The new item row id is passed to AtualizaEstoque together with the product code and
            // quantity.
            if (PD != null && !Model.ClasseGlobal._Configuracoes.UsaOrcamento)
                this.FUNCOES.AtualizaEstoque(PD.CodProduto, this._qtdProd, Convert.ToInt32(obj), 2, "Vendido PDV Comp:" + Model.ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + Model.ClasseGlobal._IdIdUsuario.ToString());
            this._valProdEtqBal = "";
            return Convert.ToInt32(Convert.ToInt32(obj));
        }

        /// <summary>
        /// Appends one entry for the product to the order's list, creating the list if needed. The
        /// entry takes its port from the product's subgroup when that value is non-empty. Every
        /// call also overwrites the order's terminal, comanda, operator and order number, so the
        /// header always reflects the latest item.
        /// </summary>
        private void CarregaPedido(
          Model.DataSet2.PDV_ProdutosRow PD,
          decimal subTotal,
          string LbComp,
          string LbComanda)
        {
            Model.ClasseGlobal._ProdutodoPedido produtodoPedido = new Model.ClasseGlobal._ProdutodoPedido();
            produtodoPedido.CodProduto = PD.ID;
            produtodoPedido.DescricaoProduto = PD.Descricao;
            Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter subGrupoTableAdapter = new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();
            Model.DataSet2.PDV_SubGrupoRow pdvSubGrupoRow = subGrupoTableAdapter.GetData(PD.Id_SubGrupo).FirstOrDefault<Model.DataSet2.PDV_SubGrupoRow>();
            if (pdvSubGrupoRow != null && !string.IsNullOrEmpty(pdvSubGrupoRow.Porta))
                produtodoPedido.Porta = pdvSubGrupoRow.Porta;
            produtodoPedido.Quantidade = this._qtdProd;
            produtodoPedido.Valor = subTotal;
            produtodoPedido.ObsItem = this._obsItem;
            if (this._pedido.L_Produto == null)
                this._pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
            this._pedido.L_Produto.Add(produtodoPedido);
            this._pedido.Terminal = LbComp;
            this._pedido._comanda.NumeroComanda = LbComanda;
            this._pedido._operador.Nome = Model.ClasseGlobal.login_;
            this._pedido._operador.CodigoOperador = Model.ClasseGlobal._IdIdUsuario;
            this._pedido.NPedido = this.NPed;
        }

        /// <summary>
        /// Prints stringToPrint across as many pages as it needs. Each page draws the text within
        /// the margins, removes the characters that fitted, and requests another page while text
        /// remains. For example, 5000 characters with 3000 fitting leave 2000 for a second page. An
        /// empty string ends after one page. stringToPrint must be set before printing starts.
        /// </summary>
        private void printDocument1_PrintPage_1(object sender, PrintPageEventArgs e)
        {
            try
            {
                int charactersFitted;
                int linesFilled;
                e.Graphics.MeasureString(this.stringToPrint, this.FUNCOES.printFont, e.MarginBounds.Size, StringFormat.GenericTypographic, out charactersFitted, out linesFilled);
                e.Graphics.DrawString(this.stringToPrint, this.FUNCOES.printFont, Brushes.Black, (RectangleF)e.MarginBounds, StringFormat.GenericTypographic);
                this.stringToPrint = this.stringToPrint.Substring(charactersFitted);
                e.HasMorePages = this.stringToPrint.Length > 0;
            }
            catch
            {
                MessageBox.Show("Falha ConfgPagina");
            }
        }

        /// <summary>
        /// An operator without the cancel permission must log in as another user who has it, and
        /// that user's id is recorded as the authorizing manager. The saved permissions are written
        /// back in both outcomes, so the current operator's rights stay in effect. After any SAT or
        /// ECF step, the sale held in _idUltimaVenda is cancelled whenever the sale has SAT send
        /// rows and whenever it has none.
        /// </summary>
        private void CancelarUltimaVenda(int IDV)
        {
            try
            {
                if (!Model.ClasseGlobal._Permissoes.CancelarVenda)
                {
                    Model.DataSet2.PDV_PermissoesRow permissoes = Model.ClasseGlobal._Permissoes;
                    login login = new login(false);
                    login.ShowDialog();
                    if (login.DialogResult != DialogResult.OK || !login.per.CancelarVenda)
                    {
                        MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Model.ClasseGlobal._Permissoes = permissoes;
                        return;
                    }
                    Model.ClasseGlobal._IdIGerenteAutorizou = login.IdUser;
                    Model.ClasseGlobal._Permissoes = permissoes;
                }
                Model.DataSet2.PDV_VendaDataTable dataById = this.TA_Venda.GetDataById(IDV);
                Model.DataSet2.EnvioSATDataTable dataByIdv = this.TA_EnvSAT.GetDataByIDV(IDV);
                if (dataByIdv.Count > 0)
                {
                    // && binds tighter than ||, so "SS" always cancels through SAT, while "SL"
                    // does so only when the SAT row's sale id matches the loaded sale. For
                    // example, "SL" with different ids matches neither branch, and only the sale
                    // cancellation below runs.
                    if (dataByIdv[0].IdVenda == dataById[0].id && Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")
                    {
                        this.FUNCOES.CancelaSat(dataByIdv);
                    }
                    else if (Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                    {
                        try
                        {
                            this.acbrECF.CancelaCupom();
                        }
                        catch
                        {
                            // A failed ECF coupon cancellation is reported with this message, and
                            // execution continues to the sale cancellation.
                            MessageBox.Show("CUPOM Cancelado", "AVISO");
                        }
                    }
                }
                this.CancelaVenda(this._idUltimaVenda);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
