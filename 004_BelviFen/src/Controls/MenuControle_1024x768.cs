/*
 * Drives the point-of-sale sales screen. The constructor builds a Menu_1280x800 form and loads
 * product and group buttons. It sets up the sale with AbreVenda and CarregaVendaPerdida and routes
 * every key event to shared handlers. In "EC" mode it activates the fiscal printer, then blocks in
 * ShowDialog until the form closes. During a sale, AbreCupom opens the fiscal coupon and fills the
 * order header. InserirIV writes each sold item, adds it to the order through CarregaPedido and
 * moves stock. CancelarUltimaVenda checks the operator's permission, cancels the SAT or ECF
 * document, then cancels the stored sale. The methods share _pedido, NPed, _qtdProd, _obsItem and
 * the ClasseGlobal state, so the order header and number must exist before items are added.
 */
using Model;
using Model.DataSet2TableAdapters;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1024x768
    {

        /// <summary>
        /// The only public table adapter here, so other code can reach the orders table through
        /// this controller.
        /// </summary>
        public Model.DataSet2TableAdapters.PedidosTableAdapter Ta_Pedido = new Model.DataSet2TableAdapters.PedidosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter TA_Produtos = new Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter();
        private Model.DataSet2TableAdapters.EnvioSATTableAdapter TA_EnvSAT = new Model.DataSet2TableAdapters.EnvioSATTableAdapter();
        private Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter Ta_Pagamento = new Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter();
        private Model.DataSet2TableAdapters.CreditoDePagamentoTableAdapter _taCreditoDePagamentos = new Model.DataSet2TableAdapters.CreditoDePagamentoTableAdapter();
        private Model.DataSet2TableAdapters.PDV_UnidadesTableAdapter TA_Unidades = new Model.DataSet2TableAdapters.PDV_UnidadesTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ProdMaisVendidoTableAdapter TA_ProdMais = new Model.DataSet2TableAdapters.PDV_ProdMaisVendidoTableAdapter();

        private Model.DataSet2TableAdapters.PDV_GrupoProdutoMaisTableAdapter TA_GrupoProd = new Model.DataSet2TableAdapters.PDV_GrupoProdutoMaisTableAdapter();

        private Model.DataSet2TableAdapters.PDV_PrecosTableAdapter TA_Preco = new Model.DataSet2TableAdapters.PDV_PrecosTableAdapter();

        private Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter TA_ComUso = new Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter();

        private Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter TA_ItensVendidos = new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();
        /// <summary>
        /// Null until the constructor fills it from TA_ProdMais.GetDataBy, before
        /// CarregaBotoesProdutos runs.
        /// </summary>
        private Model.DataSet2.PDV_ProdMaisVendidoDataTable DT_ProdutosMaisVendidos = null;

        /// <summary>
        /// Despite the adapter-style prefix, this holds a data table, filled once in the
        /// constructor from TA_GrupoProd.GetData.
        /// </summary>
        private Model.DataSet2.PDV_GrupoProdutoMaisDataTable _taGpModalidade = null;
        private Model.DataSet2TableAdapters.PDV_MesaTableAdapter TA_Mesa = new Model.DataSet2TableAdapters.PDV_MesaTableAdapter();

        private Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter TA_Lib = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();

        private Model.DataSet2TableAdapters.TributosTableAdapter TA_Tributos = new Model.DataSet2TableAdapters.TributosTableAdapter();

        private Model.DataSet2TableAdapters.PDV_VendaTableAdapter TA_Venda = new Model.DataSet2TableAdapters.PDV_VendaTableAdapter();

        private CEvNFe objSAT = new CEvNFe();

        private Model.DataSet2TableAdapters.PDV_ItensExcluidosTableAdapter _taIexc = new Model.DataSet2TableAdapters.PDV_ItensExcluidosTableAdapter();

        private Model.DataSet2TableAdapters.ValAproxTribTableAdapter _taValAproxTrib = new Model.DataSet2TableAdapters.ValAproxTribTableAdapter();

        private Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter _taConf = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();

        private Model.DataSet2TableAdapters.OBS_ItensVendidosTableAdapter _taObsIv = new Model.DataSet2TableAdapters.OBS_ItensVendidosTableAdapter();

        private Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter TA_localImp = new Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter();

        private Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter TA_SG = new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();
        private Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter TA_Fun = new Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter();
        private Model.DataSet2.PedidosDataTable DT_Ped = null;
        private Model.DataSet2TableAdapters.SubProdutoTableAdapter TA_SubProd = new Model.DataSet2TableAdapters.SubProdutoTableAdapter();

        private Model.DataSet2TableAdapters.LivresTableAdapter TA_Livre = new Model.DataSet2TableAdapters.LivresTableAdapter();

        #region variaveis

        public FinalizaVenda _fv;
        public FinalizaVendaP _fv_;
        private int _ns = 0;
        private bool CancelaProxEnter = false;
        private string _tpDesc;
        private string _vRealDesc;
        private bool _modoPedePreço;
        private decimal _valDescontoEcf = 0;
        private string _obsItem = "";
        public bool Pesolido = false;
        public ACBrFramework.BAL.ACBrBAL _bal = new ACBrFramework.BAL.ACBrBAL();
        public string StrCuponNFiscal = "";
        private string _satCabecario = "";
        private string _satCabecario2 = "";
        private string _satCabDetalhe = "";
        private string _satDetalhe = "";
        private string _satPgtos = "";
        private string _satObsContribuinte = "";
        private string _satCodBarra = "";
        private string _satqrCod = "";
        private string _satBarraCodConsulta = "";
        private string _valProdEtqBal = "";
        /// <summary>
        /// Quantity of the item being entered, starting at 1. InserirIV uses it for the item row
        /// and the stock movement, and CarregaPedido copies it into the order item.
        /// </summary>
        private decimal _qtdProd = 1;
        private decimal _qtdProdCupon = 1;
        private bool _modCanc = false;
        public bool ModComanda = true;
        private bool _modAjuntamentoComanda = false;
        public int IdVenda = 0;
        /// <summary>
        /// Order being built for printing and dispatch. AbreCupom and CarregaPedido dereference it
        /// and its _comanda and _operador members without null checks, so it must be assigned
        /// before either runs.
        /// </summary>
        private Model.ClasseGlobal.PedidoProd _pedido;
        private int _rowObs = 0;
        private decimal _totalVenda = 0;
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
        public decimal PorcentagemLegal = 0;
        /// <summary>
        /// Regular-expression pattern that matches a single digit character.
        /// </summary>
        private readonly string sonumeros = "[0-9]";
        /// <summary>
        /// Regular-expression pattern that matches a single ASCII letter of either case.
        /// </summary>
        private string _soletras = "[a-zA-Z]";
        private decimal _valorLegal = 0;
        private readonly Model.DataSet2TableAdapters.PDV_EstoqueTableAdapter _taEstq = new Model.DataSet2TableAdapters.PDV_EstoqueTableAdapter();
        private Model.DataSet2.TributosRow _tributos = null;
        private Model.DataSet2.PDV_ProdutosRow _prod = null;
        private string _tipodeFinalizacao = "";
        private decimal IVAtualdesc;
        private decimal IVAtualsubTotal;
        private bool BuscaP;
        // While the item note is open: the Space that opened it is not the customer search's.
        private bool DigitandoObs;
        private readonly Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter _taLocalImpressora = new Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter();
        /// <summary>
        /// Text that printDocument1_PrintPage_1 consumes page by page. It must hold the full text
        /// before printing starts and is empty once the last page is out.
        /// </summary>
        private string stringToPrint;
        /// <summary>
        /// Fiscal printer component. Ativar configures and activates it, and AbreCupom and
        /// CarregaUltimaVenda read its state or send commands to it.
        /// </summary>
        public ACBrFramework.ECF.ACBrECF acbrECF = new ACBrFramework.ECF.ACBrECF();
        private Model.DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter TA_AB = new Model.DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter();
        private int _idiv = 0;
        private bool erro = false;
        private Model.DataSet2.PDV_VendaRow _venda;
        private string _mensagemIdentificaCliente;
        private Model.DataSet2TableAdapters.PDV_ComandaBloqueadaTableAdapter TA_ComBloq = new Model.DataSet2TableAdapters.PDV_ComandaBloqueadaTableAdapter();
        private List<Model.ClasseGlobal.Pedido> _lpedido = new List<Model.ClasseGlobal.Pedido>();
        private Controle _cont = new Controle();
        private string _totVd;
        private decimal _totalPgnaEcf = 0;
        private decimal _totalSubTotalEcf = 0;
        /// <summary>
        /// Sale that CancelarUltimaVenda finally passes to CancelaVenda, whatever IDV it was given.
        /// </summary>
        private int _idUltimaVenda = 0;
        private int ii = 0;
        private string _Negrito = "";
        private string _NegritoF = "";
        private string _NumeroDeSequencia = "";
        private int _tpPedNotaFiscalEletro;
        private Model.DataSet2.CreditoDePagamentoDataTable _pagamentoCredito;
        private Model.DataSet2.PDV_UnidadesRow _unidade;
        /// <summary>
        /// Order number shared by the coupon and the item rows. AbreCupom sets it in EC mode, and
        /// InserirIV fetches one from CEvImp.GetNS when it is still empty, so all items of a sale
        /// carry the same number.
        /// </summary>
        private string NPed = "";
        public List<int> Lista = new List<int>();
        /// <summary>
        /// Parsing style that allows a decimal point but no sign or thousands separator.
        /// </summary>
        private System.Globalization.NumberStyles style;
        /// <summary>
        /// French culture uses a comma as its decimal separator, so a value written as "12,50"
        /// parses as twelve and a half.
        /// </summary>
        private CultureInfo _culture;
        public MelleVio.Funcoes FUNCOES = new MelleVio.Funcoes();
        private bool EmCancelamento = false;
        private Model.DataSet2.Local_ImpressorasDataTable _localImp;
        private bool ModoDelivery;
        /// <summary>
        /// Read-only, so it can be assigned only in the constructor, where it copies the
        /// UsaDelivery configuration flag.
        /// </summary>
        private readonly bool UsaDelivery;
        private Model.DataSet2.PDV_ListaClientesTelRow Cli_;
        private AlertaRetornoSAT SAT;
        /// <summary>
        /// Form this controller drives. It is created first because almost every later step in the
        /// constructor reads or changes its controls.
        /// </summary>
        private Menu_1280x800 _menu;
        private MelleVio.MenuDelivery _delivery;
        private int _itemNFiscal;
        #endregion

        public MenuControle_1024x768()
        {
            // Must come before everything else, since the background workers, buttons and labels
            // set below all belong to this form.
            _menu = new Menu_1280x800();
            style = System.Globalization.NumberStyles.AllowDecimalPoint;
            _culture = CultureInfo.CreateSpecificCulture("fr-FR");
            // These two calls sit outside the try, so an exception from them is not caught by the
            // handler at the end of the constructor.
            AtivaRegistros();
            CarregaModulo();
            try
            {
                // With the service option on, the form's two background workers start before the
                // screen is shown.
                if (Model.ClasseGlobal._Configuracoes.ComServico)
                {
                    _menu.BKServicoDePedido.RunWorkerAsync();
                    _menu.BKVerificaServicoAtivo.RunWorkerAsync();
                }
                UsaDelivery = Model.ClasseGlobal._Configuracoes.UsaDelivery;
                _taGpModalidade = TA_GrupoProd.GetData();
                // The delivery button shows as active only when delivery is configured and the
                // module is not 0. Otherwise it gets the disabled image.
                _menu.BtF12.BackgroundImage = (UsaDelivery && Model.ClasseGlobal._MODULO != 0) ? MelleVio.Properties.Resources.BtDelivery : MelleVio.Properties.Resources.DeliveryDesativado;
                DT_ProdutosMaisVendidos = TA_ProdMais.GetDataBy();
                CarregaBotoesProdutos();
                CarregaBotoesGrupo(0);
                _menu.LbComanda.Text = "";
                _menu.LbMesa.Text = "";
                // The table button is disabled with its greyed image when tables are not in use.
                if (!Model.ClasseGlobal._Configuracoes.UsaMesa)
                {
                    _menu.BtMesas.Enabled = false;
                    _menu.BtMesas.BackgroundImage = MelleVio.Properties.Resources.MesasDesabilitado;
                }
                // Module 0 disables the open-comanda and cancel-comanda buttons even when comandas
                // are configured.
                if (!Model.ClasseGlobal._Configuracoes.UsaComanda || Model.ClasseGlobal._MODULO == 0)
                {
                    _menu.BtComandasAbertas.Enabled = false;
                    _menu.BtComandasAbertas.BackgroundImage = MelleVio.Properties.Resources.ComandasDesabilitado;
                    _menu.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComandaDesabilitado;
                }
                if (!Model.ClasseGlobal._Permissoes.LiberarCrediario) _menu.BtCrediario.Enabled = false;
                // AbreVenda runs before CarregaVendaPerdida, and both run before the key handlers
                // are attached.
                AbreVenda();
                CarregaVendaPerdida();
                _menu.LbData.Text = DateTime.Now.Date.ToString("dd-MMMM-yyyy");
                _menu.LbOperador.Text = Model.ClasseGlobal.login_;
                _menu.lbRazao.Text = Model.ClasseGlobal._Empresa.NomeFantasia;
                _menu.LbMesa.Text = "";
                _menu.label9.Text = Model.ClasseGlobal._Configuracoes.AliasComanda;
                _menu.LbHora.Text = DateTime.Now.ToString("HH:mm:ss");
                // GetControls returns every nested control but not the form itself, which is why
                // the form gets its own two handler subscriptions just above the loop.
                var _controles = GetControls(_menu);
                _menu.KeyDown += tratarKeyDown;
                _menu.KeyPress += TratarKeyPress;
                // Every control gets the same handlers, so a key reaches tratarKeyDown and
                // TratarKeyPress whichever control has focus.
                foreach (Control controlador in _controles)
                {
                    controlador.KeyDown += tratarKeyDown;
                    controlador.KeyPress += TratarKeyPress;
                }
                VerificaVersao();
                _localImp = _taLocalImpressora.GetData();
                _menu.LbQtidadeCod.Focus();
                // -1 marks that no table is selected. AbreCupom and InserirIV pass this value as
                // text to CEvImp.GetNS, and AbreCupom stores it as the linked table.
                ClasseGlobal._Mesa = -1;
                // Only "EC" mode talks to the fiscal printer. If activation fails, Ativar closes
                // the application.
                if (Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC") Ativar();
                // ShowDialog is modal, so the constructor does not return until the sales form is
                // closed.
                _menu.ShowDialog();
            }

            catch (Exception ex)
            {
                // Any failure in the setup above shows only the exception message, and the form
                // may never have been displayed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps a printer brand name, compared in upper case, to the ACBr model and also stores it
        /// in the static ECF_Modelo. For example, "Epson" becomes "EPSON" and yields
        /// ModeloECF.Epson. marca must not be null, because ToUpper is called on it.
        /// </summary>
        public static ACBrFramework.ECF.ModeloECF ECF_RetornomodeloECF(string marca)
        {
            switch (marca.ToUpper())
            {
                case "BEMATECH":
                    return (ECF_Modelo = ACBrFramework.ECF.ModeloECF.Bematech);

                case "DARUMA":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.Daruma;

                case "SWEDA":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.Sweda;

                // The brand "ELGIN" is mapped to the non-fiscal model.
                case "ELGIN":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.NaoFiscal;

                case "EPSON":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.Epson;

                case "DATAREGIS":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.DataRegis;

                case "ESCECF":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.EscECF;

                case "FISCNET":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.FiscNET;

                case "ICASCH":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.ICash;

                case "MECAF":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.Mecaf;

                case "NCR":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.NCR;

                case "QUATTRO":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.Quattro;

                // This brand stores Sweda in ECF_Modelo but returns SwedaSTX, so the two values
                // differ for this case only.
                case "SWEDASTX":
                    ECF_Modelo = ACBrFramework.ECF.ModeloECF.Sweda;
                    return ACBrFramework.ECF.ModeloECF.SwedaSTX;

                case "URANO":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.Urano;

                case "YANCO":
                    return ECF_Modelo = ACBrFramework.ECF.ModeloECF.Yanco;

                // Unknown brands return the non-fiscal model and leave ECF_Modelo unchanged.
                default:
                    return ACBrFramework.ECF.ModeloECF.NaoFiscal;
            }
        }
       
        /// <summary>
        /// Configures the ECF from the printer row and the global settings (port, baud rate, a
        /// 4-unit timeout, rounding by quantity), activates it and loads its tax rates. A failure
        /// at any step closes the application.
        /// </summary>
        public void Ativar()
        {
            try
            {
                try
                {
                    acbrECF.OnMsgPoucoPapel += ECF_OnPoucoPapel;

                    Model.DataSet2TableAdapters.PDV_IMPRESSORATableAdapter ImpPDV = new Model.DataSet2TableAdapters.PDV_IMPRESSORATableAdapter();
                    // Takes the first row returned for argument 1. If there is none, reading MARCA
                    // on the next line throws, and the outer handler ends the application without
                    // a message.
                    Model.DataSet2.PDV_IMPRESSORARow _aImpPDV = ImpPDV.GetDataBy(1).FirstOrDefault();
                    acbrECF.Modelo = ECF_RetornomodeloECF(_aImpPDV.MARCA);
                    acbrECF.Device.Porta = Model.ClasseGlobal._Configuracoes.PORTA_ECF.Trim();
                    // The configured baud text must be numeric, or Convert.ToInt32 throws and the
                    // application exits.
                    acbrECF.Device.Baud = Convert.ToInt32(Model.ClasseGlobal._Configuracoes.ECFBald);
                    acbrECF.Device.TimeOut = 4;
                    acbrECF.ArredondaPorQtd = true; // troquei para true
                    acbrECF.GavetaSinalInvertido = false;
                    acbrECF.DescricaoGrande = false;
                    // Checking Ativo first means a second call does not try to activate a port
                    // that is already open.
                    if (!acbrECF.Ativo) acbrECF.Ativar();
                    // Tax rates are loaded only after activation, because this needs a live
                    // connection.
                    acbrECF.CarregaAliquotas();
                }
                catch (Exception)
                {
                    // Rethrows to the outer handler, which decides on the message and exits.
                    throw;
                }
            }
            catch (Exception ex)
            {
                // The message text is matched to tell a disconnected printer from a misconfigured
                // one. Other messages show nothing. The application is closed afterwards.
                if (ex.Message.EndsWith("em linha"))
                {
                    MessageBox.Show("Não foi possível ativar o ECF \n IMPRESSORA NÂO CONECTADA");
                }
                else
                {
                    if (ex.Message.StartsWith("Communication error 5"))
                    {
                        MessageBox.Show("Não foi possível ativar o ECF \n IMPRESSORA Desconfigurada");
                    }
                }
                Application.Exit();
            }
        }

        /// <summary>
        /// Subscribed in Ativar. It takes no action when the printer reports low paper.
        /// </summary>
        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the cash-register dialog unless a comanda number is set. An OK result exits the
        /// application. Otherwise, the dialog's minimizar flag can minimize the sales form.
        /// </summary>
        private void MenuOperador(object sender, System.EventArgs e)
        {
            // A comanda number above 0 blocks this menu entirely.
            if (!string.IsNullOrEmpty(Model.ClasseGlobal._NComanda.ToString()) && Model.ClasseGlobal._NComanda > 0) return;
            AberturaCX tela = new AberturaCX(true, false);
            tela.ShowDialog();
            // Exit is checked before the minimize flag, so an OK result never reaches the minimize
            // step.
            if (tela.DialogResult == DialogResult.OK)
            {
                Application.Exit();
            }
            if (tela.minimizar) _menu.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Walks the control tree depth-first and adds each child's descendants before the child
        /// itself. A panel holding one button yields [button, panel]. The starting control is not
        /// included.
        /// </summary>
        private List<Control> GetControls(Control form)
        {
            List<Control> controlList = new List<Control>();
            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }
            return controlList;
        }

        /// <summary>
        /// Returns true to let the caller go on and false after a failure. It always clears the
        /// customer-identification message first. In "EC" mode it may open a fiscal coupon and fill
        /// the order header. In other modes it builds the SAT header text and resets the item list.
        /// </summary>
        private bool AbreCupom(string LbComp, int DGridCount)
        {
            try
            {
                _mensagemIdentificaCliente = "";
                if (Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                {
                    // A coupon is opened only when the grid has rows and the printer is not
                    // already in sale, payment, blocked or uninitialised state. Example: with 3
                    // rows in state Venda it returns true without opening, because a coupon is
                    // already open. With 0 rows it also returns true at once.
                    if (!(DGridCount != 0 && acbrECF.Estado != ACBrFramework.ECF.EstadoECF.Venda
                        && acbrECF.Estado != ACBrFramework.ECF.EstadoECF.Pagamento &&
                        acbrECF.Estado != ACBrFramework.ECF.EstadoECF.Bloqueada) ||
                        acbrECF.Estado == ACBrFramework.ECF.EstadoECF.NaoInicializada) return true;
                    try
                    {
                        // Passes the customer's CPF data so the coupon is opened with the customer
                        // identified.
                        acbrECF.AbreCupom(Model.ClasseGlobal.CliCPF_, Model.ClasseGlobal.CliCPFMSG_, Model.ClasseGlobal.CliCPFEnd_, false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha de comunicação com ECF ao abrir o cupom com estado " + acbrECF.Estado + " :" + ex, "FALHA DE COMUNICAÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // A null item list ends here with true, skipping the header fill below.
                    if (_pedido.L_Produto == null) return true;
                    // An empty list is replaced by a fresh one before the header is filled.
                    if (_pedido.L_Produto.Count == 0) _pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();

                    string v = "";
                    // With virtual comandas for tables, a 3-character number gets a leading zero,
                    // so "123" becomes "0123". Other lengths are kept as they are.
                    if (Model.ClasseGlobal._Configuracoes.MesaComComandaVirtual && _pedido._comanda.NumeroComanda.Length == 3) v += "0";
                    v += _pedido._comanda.NumeroComanda;
                    _pedido._comanda.NumeroComanda = v;
                    _pedido._comanda.MesaVinculada = Model.ClasseGlobal._Mesa.ToString();
                    _pedido.Terminal = LbComp;
                    _pedido._operador.Nome = Model.ClasseGlobal.login_;
                    _pedido._operador.CodigoOperador = Model.ClasseGlobal._IdIdUsuario;
                    // The new number goes both to the order and to NPed, so InserirIV will not
                    // fetch another one for this sale.
                    NPed = _pedido.NPedido = Model.CEvImp.GetNS(Model.ClasseGlobal._Mesa.ToString(), ModoDelivery, false);
                    // Lets the form repaint and process pending messages after the printer call.
                    Application.DoEvents();
                    return true;
                }
                else
                {
                    // Non-EC path: builds the coupon header text for the SAT print and starts an
                    // empty item list. No printer command is sent.
                    _satCabecario = Model.CEvImp.MontaCabeçarioDoCupom();
                    _pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
                }
            }
            catch (Exception ex)
            {
                // Any failure in either mode is reported and returns false, so the caller does not
                // go on with the sale.
                MessageBox.Show("Erro no abrir cupom não fiscal" + ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes one sold-item row and returns the id from ScalarQuery, or 0 when the insert
        /// throws. With a product it also adds the item to _pedido and, outside quote mode, moves
        /// stock. With no product and a service charge from the payment screen, it writes a
        /// service-fee row instead. The caller must set _qtdProd, IVAtualdesc, IVAtualsubTotal and
        /// _obsItem beforehand, because they are read here.
        /// </summary>
        private int InserirIV(Model.DataSet2.PDV_ProdutosRow PD, int NC, int mesa, decimal PV, decimal PC, int DGridCount, string LbComp, string Obs)
        {
            try
            {
                string NComanda = "";
                decimal valorServico = 0;
                // The service charge is read only when the finish-sale screen exists. Otherwise it
                // stays 0.
                if (_fv != null) valorServico = _fv.DServico;
                // Same padding rule as AbreCupom: comanda 123 becomes "0123" when tables use
                // virtual comandas.
                if (Model.ClasseGlobal._Configuracoes.MesaComComandaVirtual && Model.ClasseGlobal._NComanda.ToString().Length == 3) NComanda += "0";
                NComanda += Model.ClasseGlobal._NComanda.ToString();
                // Fetches the order number only when none exists yet, so every item of the sale
                // shares one number.
                if (string.IsNullOrEmpty(NPed)) NPed = Model.CEvImp.GetNS(Model.ClasseGlobal._Mesa.ToString(), ModoDelivery, false);
                if (PD != null) CarregaPedido(PD, IVAtualsubTotal, LbComp, NComanda);
                // In delivery mode, a sale id of 0 or -1 means no delivery sale exists yet. One is
                // created first, and its id then replaces the NC argument below.
                if ((Model.ClasseGlobal._IdVenda == 0 || Model.ClasseGlobal._IdVenda == -1) && ModoDelivery) LancaVendaDelivery();
                if (Model.ClasseGlobal._IdVenda > 0 && ModoDelivery) NC = Model.ClasseGlobal._IdVenda;
                decimal atual = 0;
                decimal qtde = 0;
                if (PD != null)
                {
                    // The stock before and after this sale are stored with the item. Example:
                    // current 10 and quantity 2 give qtde 10 and atual 8. With no stock row, both
                    // stay 0.
                    Model.DataSet2.PDV_EstoqueRow aEstoque = _taEstq.GetDataByidp(PD.CodProduto).FirstOrDefault();
                    if (aEstoque != null)
                    {
                        atual = aEstoque.Atual - _qtdProd;
                        qtde = aEstoque.Atual;
                    }
                }
                // Service-fee row: product id 0, quantity 1, unit price and subtotal both equal to
                // the fee, and no stock values. With no product and no fee, nothing is inserted.
                if (PD == null && valorServico > 0)
                    TA_ItensVendidos.InsertQuery(Model.ClasseGlobal._IdVenda,0, "Taxa de Servico", valorServico, 1, 0,
                        valorServico, DGridCount, false, DateTime.Now, NC, mesa, _obsItem,
                        Model.ClasseGlobal._IdIdUsuario, Model.ClasseGlobal._Configuracoes.COMPUTADOR, 0, 0, PC, NPed, Model.ClasseGlobal._IdCliente.ToString(),"0");
                else
                {
                    // The item row takes the unit price PV, the current quantity, the discount and
                    // the subtotal from the IVAtual fields, plus the comanda or delivery id in NC.
                    if (PD != null) TA_ItensVendidos.InsertQuery(Model.ClasseGlobal._IdVenda, PD.ID, PD.Descricao, PV, _qtdProd, IVAtualdesc, IVAtualsubTotal, DGridCount,
                     false, DateTime.Now, NC, mesa, _obsItem, Model.ClasseGlobal._IdIdUsuario, Model.ClasseGlobal._Configuracoes.COMPUTADOR,
                    qtde, atual, PC, NPed, Model.ClasseGlobal._IdCliente.ToString(), PD.CodProduto.ToString());
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("FAlha ao inserir itens na tabela \n" + erro.Message);
                // The scale-label value is cleared on failure as well as on success, so a read
                // weight does not carry over to the next item.
                _valProdEtqBal = "";
                return 0;
            }
            // Runs only after the insert above succeeded. Its result is the stock-movement reference
            // and the return value.
            var retorno = TA_ItensVendidos.ScalarQuery();
            // Stock is moved only for real products and only outside quote mode. The new item's id
            // serves as the movement reference, and the note records the computer and the user.
            if (PD != null && !Model.ClasseGlobal._Configuracoes.UsaOrcamento)FUNCOES.AtualizaEstoque(PD.CodProduto, _qtdProd, Convert.ToInt32(retorno), 2, "Vendido PDV Comp:" + Model.ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + Model.ClasseGlobal._IdIdUsuario);
            _valProdEtqBal = "";
            return Convert.ToInt32(Convert.ToInt32(retorno));
        }

        /// <summary>
        /// Appends one item built from the product row to _pedido, creating the list if needed. It
        /// then overwrites the order header (terminal, comanda, operator, order number) on every
        /// call, so the header reflects the latest item.
        /// </summary>
        private void CarregaPedido(Model.DataSet2.PDV_ProdutosRow PD, decimal subTotal, string LbComp, string LbComanda)
        {
            Model.ClasseGlobal._ProdutodoPedido Item = new Model.ClasseGlobal._ProdutodoPedido();
            Item.CodProduto = PD.ID;
            Item.DescricaoProduto = PD.Descricao;
            var Ta_SubG = new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();
            // The item's Porta is copied from the product's subgroup, and only when that subgroup
            // exists and has a non-empty value.
            var p = Ta_SubG.GetData(PD.Id_SubGrupo).FirstOrDefault();
            if (p != null) if (!string.IsNullOrEmpty(p.Porta)) Item.Porta = p.Porta;
            Item.Quantidade = _qtdProd;
            // The item value is the subtotal passed in, which InserirIV takes from
            // IVAtualsubTotal, not price times quantity.
            Item.Valor = subTotal;
            Item.ObsItem = _obsItem;
            if (_pedido.L_Produto == null) _pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
            _pedido.L_Produto.Add(Item);
            _pedido.Terminal = LbComp;
            _pedido._comanda.NumeroComanda = LbComanda;
            _pedido._operador.Nome = Model.ClasseGlobal.login_;
            _pedido._operador.CodigoOperador = Model.ClasseGlobal._IdIdUsuario;
            _pedido.NPedido = NPed;
        }

        /// <summary>
        /// Prints as much of stringToPrint as fits inside the margins and keeps the rest for the
        /// next page. Example: 5000 characters with 1800 fitting on a page leaves 3200, and
        /// HasMorePages asks for another page. On an exception HasMorePages stays false, so
        /// printing stops.
        /// </summary>
        private void printDocument1_PrintPage_1(object sender, PrintPageEventArgs e)
        {
            try
            {
                int charactersOnPage = 0;
                int linesPerPage = 0;

                // Measures with the same font, area and format as the DrawString call below, so
                // the character count matches what is actually drawn.
                e.Graphics.MeasureString(stringToPrint, FUNCOES.printFont,
                    e.MarginBounds.Size, System.Drawing.StringFormat.GenericTypographic,
                    out charactersOnPage, out linesPerPage);

                // Print my code
                e.Graphics.DrawString(stringToPrint, FUNCOES.printFont, Brushes.Black,
                    e.MarginBounds, StringFormat.GenericTypographic);

                // Remove the portion of the string that has been printed.
                stringToPrint = stringToPrint.Substring(charactersOnPage);

                // check if more pages have to be printed
                e.HasMorePages = (stringToPrint.Length > 0);
            }
            catch
            {
                MessageBox.Show("Falha ConfgPagina");
            }
        }

        /// <summary>
        /// Cancels a sale. When the operator lacks the cancel permission, a login dialog must
        /// return OK from a user who has it, and that user is recorded as the authorizing manager.
        /// The original permission row is put back on both outcomes. Then the sale's SAT record or
        /// ECF coupon is cancelled before the sale itself.
        /// </summary>
        private void CancelarUltimaVenda(int IDV)
        {
            try
            {
                if (!Model.ClasseGlobal._Permissoes.CancelarVenda)
                {
                    Model.DataSet2.PDV_PermissoesRow oldper = Model.ClasseGlobal._Permissoes;

                    login tela = new login(false);
                    tela.ShowDialog();
                    // Both conditions are needed: an OK dialog from a user without the cancel
                    // permission is refused like a cancelled dialog.
                    if (tela.DialogResult == DialogResult.OK && tela.per.CancelarVenda)
                    {
                        Model.ClasseGlobal._IdIGerenteAutorizou = tela.IdUser;
                    }
                    else
                    {
                        MessageBox.Show("Operador sem permissão para esta função", "AVISO",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Model.ClasseGlobal._Permissoes = oldper;
                        return;
                    }
                    Model.ClasseGlobal._Permissoes = oldper;
                }
                Model.DataSet2.PDV_VendaDataTable aVenda = TA_Venda.GetDataById(IDV);
                Model.DataSet2.EnvioSATDataTable _at = TA_EnvSAT.GetDataByIDV(IDV);
                // Fiscal cancellation is attempted only when a send record exists for IDV.
                if (_at.Count > 0)
                {
                    // Since && binds tighter than ||, the SAT cancellation runs when the ids match
                    // in "SL" mode, or whenever the mode is "SS".
                    if (_at[0].IdVenda == aVenda[0].id && Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")
                    {
                        FUNCOES.CancelaSat(_at);
                    }
                    else
                    {
                        if (Model.ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                        {
                            try
                            {
                                acbrECF.CancelaCupom();
                            }
                            catch
                            {
                                // A failure from the printer's cancel command is reported with
                                // this message, and the sale cancellation below still runs.
                                MessageBox.Show("CUPOM Cancelado", "AVISO");
                            }
                        }
                    }
                }
                // Runs in every case that gets past the permission check, with _idUltimaVenda as
                // its argument. IDV is used only for the lookups above.
                CancelaVenda(_idUltimaVenda);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha ao cancelar a venda \n" + ex.Message);
            }
        }
    }
}
