/*
 * Drives the point-of-sale screen. The constructor loads configuration and product data, fills the
 * menu's buttons, wires key handlers to every control and then shows the menu as a modal dialog,
 * so construction returns only after the screen closes. The fields hold the state of the sale in
 * progress, which the methods share: the current order in _pedido, its number in NPed, the item
 * quantity and note, and the table adapters used for the database. When the system type is "EC", a
 * fiscal printer is driven through acbrECF, which Ativar configures and AbreCupom uses to open a
 * receipt. InserirIV writes each sold item or the service charge, adds products to the printed
 * order through CarregaPedido and moves stock, while CancelarUltimaVenda checks permission,
 * cancels a SAT or ECF receipt where one applies, and cancels the sale.
 */
using ACBrFramework.BAL;
using ACBrFramework.ECF;
using MelleVio;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.ServiceModel;
using System.Text.Json;
using System.Windows.Forms;
using DataGridViewRow = System.Windows.Forms.DataGridViewRow;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using Size = System.Drawing.Size;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1366x768
    {
        #region DataTables
        #region Pedido
        public Model.DataSet2.PedidosRow PedidoRow;
        private Model.DataSet2.PedidosDataTable DT_Ped = null;
        public Model.DataSet2TableAdapters.PedidosTableAdapter Ta_Pedido = new Model.DataSet2TableAdapters.PedidosTableAdapter();
        #endregion
        #region Produtos
        private Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter TA_Produtos = new Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ProdMaisVendidoTableAdapter TA_ProdMais = new Model.DataSet2TableAdapters.PDV_ProdMaisVendidoTableAdapter();
        private Model.DataSet2.PDV_ProdMaisVendidoDataTable DT_ProdutosMaisVendidos = null;
        #endregion
        #region Envio SAT
        private Model.DataSet2TableAdapters.EnvioSATTableAdapter TA_EnvSAT = new Model.DataSet2TableAdapters.EnvioSATTableAdapter();
        #endregion
        #region Pagamentos
        /// <summary>
        /// Supplies the service charge that InserirIV records; while this is null the charge is
        /// taken as 0.
        /// </summary>
        public FinalizaVenda _fv;
        public FinalizaVendaP _fv_;
        private Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter Ta_Pagamento = new Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter();
        #endregion
        #region Credito de pagamento
        private Model.DataSet2TableAdapters.CreditoDePagamentoTableAdapter _taCreditoDePagamentos = new Model.DataSet2TableAdapters.CreditoDePagamentoTableAdapter();
        #endregion
        #region Venda
        private string _tpDesc;
        private string _vRealDesc;
        private bool _modoPedePreço;
        /// <summary>
        /// Order being built for printing: AbreCupom sets its comanda, terminal, operator and
        /// number, and CarregaPedido appends one entry per product. Both read it without a null
        /// check, so a null here surfaces in their catch blocks as an error message.
        /// </summary>
        private Model.ClasseGlobal.PedidoProd _pedido;
        /// <summary>
        /// Discount and subtotal of the item being sold; InserirIV stores both in the item row and
        /// passes the subtotal to CarregaPedido as the entry's value.
        /// </summary>
        private decimal IVAtualdesc;
        private decimal IVAtualsubTotal;
        private bool BuscaP;
        // While the item note is open: the Space that opened it is not the customer search's.
        private bool DigitandoObs;

        private string stringToPrint;
        private int _idiv;
        private Model.DataSet2.PDV_VendaRow _venda;
        private Model.DataSet2TableAdapters.PDV_VendaTableAdapter TA_Venda = new Model.DataSet2TableAdapters.PDV_VendaTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter TA_ItensVendidos = new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();
        private string _mensagemIdentificaCliente;
        private string _totVd;
        private Model.CEvNFe objSAT = new Model.CEvNFe();
        private decimal _totalPgnaEcf;
        private decimal _totalSubTotalEcf;
        private int _idUltimaVenda;
        private Model.DataSet2.CreditoDePagamentoDataTable _pagamentoCredito;
        #endregion
        #region Itens Excluidos
        private Model.DataSet2TableAdapters.PDV_ItensExcluidosTableAdapter _taIexc = new Model.DataSet2TableAdapters.PDV_ItensExcluidosTableAdapter();
        #endregion
        #region ValorAprox Trib..
        private Model.DataSet2TableAdapters.ValAproxTribTableAdapter _taValAproxTrib = new Model.DataSet2TableAdapters.ValAproxTribTableAdapter();
        #endregion
        #region Configuração
        private Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter _taConf = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();
        private Model.DataSet2.PDV_UnidadesRow _unidade;
        private Model.DataSet2TableAdapters.OBS_ItensVendidosTableAdapter _taObsIv = new Model.DataSet2TableAdapters.OBS_ItensVendidosTableAdapter();
        /// <summary>
        /// Parsing with AllowDecimalPoint and the fr-FR culture accepts a decimal separator, which
        /// in fr-FR is the comma, so "12,50" reads as 12.5; this style allows no sign and no
        /// thousands separator.
        /// </summary>
        private NumberStyles style;
        private CultureInfo _culture;
        private int _itemNFiscal;
        private Model.DataSet2.Local_ImpressorasDataTable _localImp;
        private Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter TA_localImp = new Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter();
        private Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter TA_SG = new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();
        #endregion
        #region Empresa
        private bool ModoDelivery;
        /// <summary>
        /// Readonly, so only the constructor can set it; it is read from the configuration inside
        /// the try block there, and it keeps false if an exception is thrown before that
        /// assignment.
        /// </summary>
        private readonly bool UsaDelivery;
        #endregion
        #region Cliente
        private Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter TA_Fun = new Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter();
        private Model.DataSet2.PDV_ListaClientesTelRow Cli_;
        private AlertaRetornoSAT SAT;
        #endregion
        #region SubProd
        private Model.DataSet2TableAdapters.SubProdutoTableAdapter TA_SubProd = new Model.DataSet2TableAdapters.SubProdutoTableAdapter();

        #endregion
        #region Livres
        private Model.DataSet2TableAdapters.LivresTableAdapter TA_Livre = new Model.DataSet2TableAdapters.LivresTableAdapter();
        #endregion
        #region Blacklist
        private Model.DataSet2TableAdapters.BlackListProdTableAdapter blacklist = new Model.DataSet2TableAdapters.BlackListProdTableAdapter();

        #endregion
        #endregion
        #region Instancias de formulario
        private Menu_1280x800 _menu;
        #endregion
        #region Int
        private MenuDelivery _delivery;
        private int _ns = 0;
        #endregion
        #region Diversos
        private Model.DataSet2TableAdapters.PDV_MesaTableAdapter TA_Mesa = new Model.DataSet2TableAdapters.PDV_MesaTableAdapter();
        private Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter TA_Lib = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
        private Model.DataSet2TableAdapters.PDV_PrecosTableAdapter TA_Preco = new Model.DataSet2TableAdapters.PDV_PrecosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter TA_ComUso = new Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ComandaBloqueadaTableAdapter TA_ComBloq = new Model.DataSet2TableAdapters.PDV_ComandaBloqueadaTableAdapter();
        private Model.DataSet2TableAdapters.TributosTableAdapter TA_Tributos = new Model.DataSet2TableAdapters.TributosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_UnidadesTableAdapter TA_Unidades = new Model.DataSet2TableAdapters.PDV_UnidadesTableAdapter();
        private List<Model.ClasseGlobal.Pedido> _lpedido = new List<Model.ClasseGlobal.Pedido>();
        private Controle _cont = new Controle();
        #endregion
        #region Boleano
        private static bool primeiroCaractereEhLetra;

        private bool CancelaProxEnter = false;
        #endregion
        #region Decimal
        private decimal _valDescontoEcf = 0;
        /// <summary>
        /// Note of the current item; InserirIV writes it into the item row and CarregaPedido copies
        /// it to the printed order entry.
        /// </summary>
        private string _obsItem = "";
        public bool Pesolido = false;
        public ACBrBAL _bal = new ACBrBAL();
        private Model.DataSet2TableAdapters.PDV_GrupoProdutoMaisTableAdapter TA_GrupoProd = new Model.DataSet2TableAdapters.PDV_GrupoProdutoMaisTableAdapter();
        #endregion
        #region String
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
        /// <summary>
        /// Cleared at the end of every InserirIV call, on success and on failure, so its value
        /// applies to at most one insert.
        /// </summary>
        private string _valProdEtqBal = "";
        /// <summary>
        /// Quantity of the item being sold, starting at 1; InserirIV subtracts it from stock and
        /// records it, and CarregaPedido copies it to the order entry.
        /// </summary>
        private decimal _qtdProd = 1;
        private decimal _qtdProdCupon = 1;
        #endregion
        #region Bool
        private bool _modCanc = false;
        public bool ModComanda = true;
        private bool _modAjuntamentoComanda = false;
        public int IdVenda = 0;
        private int _rowObs = 0;
        private decimal _totalVenda = 0;
        private DataSet2.PDV_GrupoProdutoMaisDataTable _taGpModalidade = null;
        #endregion
        #region Grupos
        private int _idGp1 = 0;
        private int _idGp2 = 0;
        private int _idGp3 = 0;
        #endregion
        #region CodigoProd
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
        private decimal _valorLegal = 0;
        /// <summary>
        /// Regular-expression character classes that match one digit and one ASCII letter.
        /// </summary>
        private readonly string sonumeros = "[0-9]";
        private string _soletras = "[a-zA-Z]";
        private readonly HttpClient _httpClient = new HttpClient();
        #endregion

        private readonly Model.DataSet2TableAdapters.PDV_EstoqueTableAdapter _taEstq = new Model.DataSet2TableAdapters.PDV_EstoqueTableAdapter();
        private Model.DataSet2.TributosRow _tributos = null;
        private DataSet2.PDV_ProdutosRow _prod = null;
        private string _tipodeFinalizacao = "";
        private readonly Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter _taLocalImpressora = new Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter();
        /// <summary>
        /// Fiscal printer component: Ativar configures and activates it, AbreCupom opens receipts
        /// on it and CancelarUltimaVenda can cancel one.
        /// </summary>
        public ACBrECF acbrECF = new ACBrECF();
        private Model.DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter TA_AB = new Model.DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter();
        private bool erro = false;
        private string _Negrito = "";
        private string _NegritoF = "";
        private string _NumeroDeSequencia = "";
        /// <summary>
        /// Order number shared by every item of the current order: InserirIV creates it only while
        /// it is empty, and AbreCupom replaces it when it opens an ECF receipt.
        /// </summary>
        private string NPed = "";
        private bool EmCancelamento = false;
        public List<int> Lista = new List<int>();
        public MelleVio.Funcoes FUNCOES = new MelleVio.Funcoes();

        /// <summary>
        /// Builds and shows the sale screen, replacing a null menu with a new one. ShowDialog is
        /// the last step of the try block, so the constructor does not return until the menu is
        /// closed, and an exception in any earlier setup step is only shown as a message and leaves
        /// the menu unshown.
        /// </summary>
        public MenuControle_1366x768(Menu_1280x800 menu = null)
        {
            _httpClient = new HttpClient();
            _menu = menu ?? new Menu_1280x800();
            style = NumberStyles.AllowDecimalPoint;
            _culture = CultureInfo.CreateSpecificCulture("fr-FR");
            // These two calls run before the try block, so an exception from them is not caught
            // here and reaches the caller.
            AtivaRegistros();
            CarregaModulo();

            try
            {
                // The menu's two background workers start only when the configuration enables the
                // service.
                if (ClasseGlobal._Configuracoes.ComServico)
                {
                    _menu.BKServicoDePedido.RunWorkerAsync();
                    _menu.BKVerificaServicoAtivo.RunWorkerAsync();
                }

                UsaDelivery = ClasseGlobal._Configuracoes.UsaDelivery;

                // Product groups and best sellers are loaded once here and kept in fields; the
                // printer locations are loaded further down.
                _taGpModalidade = TA_GrupoProd.GetData();
                // The delivery button shows its active image only when delivery is enabled and the
                // module is not 0.
                _menu.BtF12.BackgroundImage = (Image)(UsaDelivery && ClasseGlobal._MODULO != 0 ? MelleVio.Properties.Resources.BtDelivery : MelleVio.Properties.Resources.DeliveryDesativado);
                DT_ProdutosMaisVendidos = TA_ProdMais.GetDataBy();

                CarregaBotoesProdutos();
                CarregaBotoesGrupo(0);

                _menu.LbComanda.Text = "";
                _menu.LbMesa.Text = "";

                if (!ClasseGlobal._Configuracoes.UsaMesa)
                {
                    _menu.BtMesas.Enabled = false;
                    _menu.BtMesas.BackgroundImage = MelleVio.Properties.Resources.MesasDesabilitado;
                }
                // Comanda features are turned off when the configuration disables them or the
                // module is 0; only the open-comandas button gets Enabled = false, and the cancel
                // button changes only its image.
                if (!ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._MODULO == 0)
                {
                    _menu.BtComandasAbertas.Enabled = false;
                    _menu.BtComandasAbertas.BackgroundImage = MelleVio.Properties.Resources.ComandasDesabilitado;
                    _menu.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComandaDesabilitado;
                }
                if (!ClasseGlobal._Permissoes.LiberarCrediario) _menu.BtCrediario.Enabled = false;

                AbreVenda();
                CarregaVendaPerdida();

                _menu.LbData.Text = DateTime.Now.Date.ToString("dd-MMMM-yyyy");
                _menu.LbOperador.Text = ClasseGlobal.login_;
                _menu.lbRazao.Text = ClasseGlobal._Empresa.NomeFantasia;
                _menu.LbMesa.Text = "";
                _menu.label9.Text = ClasseGlobal._Configuracoes.AliasComanda;
                _menu.LbHora.Text = DateTime.Now.ToString("HH:mm:ss");

                // The menu and every control at any depth get the same KeyDown and KeyPress
                // handlers, so keys are handled whichever control has focus.
                List<Control> controls = GetControls(_menu);
                _menu.KeyDown += tratarKeyDown;
                _menu.KeyPress += TratarKeyPress;
                foreach (var control in controls)
                {
                    control.KeyDown += tratarKeyDown;
                    control.KeyPress += TratarKeyPress;
                }
                VerificaVersao();
                _localImp = _taLocalImpressora.GetData();
                _menu.LbQtidadeCod.Focus();
                // _Mesa is set to -1 before any sale begins; AbreCupom and InserirIV pass it as
                // text when they ask GetNS for an order number.
                ClasseGlobal._Mesa = -1;
                // Only system type "EC" activates the fiscal printer, and a failure there closes
                // the application.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC") Ativar();

                _menu.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        #region Função Carrega ECF
        /// <summary>
        /// Maps a printer brand, compared case-insensitively through ToUpper, to an ACBr model and
        /// also stores it in the static ECF_Modelo. "ELGIN" maps to NaoFiscal, and "SWEDASTX"
        /// stores Sweda but returns SwedaSTX. Any other brand returns NaoFiscal and leaves
        /// ECF_Modelo unchanged, and a null brand throws from ToUpper.
        /// </summary>
        public static ModeloECF ECF_RetornomodeloECF(string marca)
        {
            switch (marca.ToUpper())
            {
                case "BEMATECH":
                    ECF_Modelo = ModeloECF.Bematech;
                    return ModeloECF.Bematech;
                case "DARUMA":
                    ECF_Modelo = ModeloECF.Daruma;
                    return ModeloECF.Daruma;
                case "SWEDA":
                    ECF_Modelo = ModeloECF.Sweda;
                    return ModeloECF.Sweda;
                case "ELGIN":
                    ECF_Modelo = ModeloECF.NaoFiscal;
                    return ModeloECF.NaoFiscal;
                case "EPSON":
                    ECF_Modelo = ModeloECF.Epson;
                    return ModeloECF.Epson;
                case "DATAREGIS":
                    ECF_Modelo = ModeloECF.DataRegis;
                    return ModeloECF.DataRegis;
                case "ESCECF":
                    ECF_Modelo = ModeloECF.EscECF;
                    return ModeloECF.EscECF;
                case "FISCNET":
                    ECF_Modelo = ModeloECF.FiscNET;
                    return ModeloECF.FiscNET;
                case "ICASCH":
                    ECF_Modelo = ModeloECF.ICash;
                    return ModeloECF.ICash;
                case "MECAF":
                    ECF_Modelo = ModeloECF.Mecaf;
                    return ModeloECF.Mecaf;
                case "NCR":
                    ECF_Modelo = ModeloECF.NCR;
                    return ModeloECF.NCR;
                case "QUATTRO":
                    ECF_Modelo = ModeloECF.Quattro;
                    return ModeloECF.Quattro;
                case "SWEDASTX":
                    ECF_Modelo = ModeloECF.Sweda;
                    return ModeloECF.SwedaSTX;
                case "URANO":
                    ECF_Modelo = ModeloECF.Urano;
                    return ModeloECF.Urano;
                case "YANCO":
                    ECF_Modelo = ModeloECF.Yanco;
                    return ModeloECF.Yanco;
                default:
                    return ModeloECF.NaoFiscal;
            }
        }

        /// <summary>
        /// Configures the printer connection from printer record 1 and the port and baud settings.
        /// If anything fails, the outer catch shows any known message and closes the whole
        /// application, including when that record is missing and linha is null.
        /// </summary>
        public void Ativar()
        {

            try
            {

                try
                {
                    // Each call adds another subscription; the handler's body is empty, so the
                    // low-paper event has no visible effect.
                    acbrECF.OnMsgPoucoPapel += ECF_OnPoucoPapel;
                    Model.DataSet2TableAdapters.PDV_IMPRESSORATableAdapter ta = new Model.DataSet2TableAdapters.PDV_IMPRESSORATableAdapter();
                    // Printer record 1 supplies only the brand; the port and baud rate come from
                    // the configuration.
                    var linha = ta.GetDataBy(1).FirstOrDefault();
                    acbrECF.Modelo = ECF_RetornomodeloECF(linha.MARCA);
                    acbrECF.Device.Porta = ClasseGlobal._Configuracoes.PORTA_ECF.Trim();
                    // A non-numeric baud value throws here and, through the outer catch, closes
                    // the application.
                    acbrECF.Device.Baud = Convert.ToInt32(ClasseGlobal._Configuracoes.ECFBald);
                    acbrECF.Device.TimeOut = 4;
                    acbrECF.ArredondaPorQtd = true;
                    acbrECF.GavetaSinalInvertido = false;
                    acbrECF.DescricaoGrande = false;
                    // Activation is skipped when the printer is already active, and the aliquots
                    // are loaded only after it.
                    if (!acbrECF.Ativo) acbrECF.Ativar();
                    acbrECF.CarregaAliquotas();
                }
                catch (Exception) { throw; }
            }
            catch (Exception ex)
            {
                // Only these two message patterns get a dialog; any other exception closes the
                // application with no message.
                if (ex.Message.EndsWith("em linha"))
                {
                    System.Windows.Forms.MessageBox.Show("Não foi possível ativar o ECF \n IMPRESSORA NÂO CONECTADA");
                }
                else
                {
                    if (ex.Message.StartsWith("Communication error 5"))
                    {
                        System.Windows.Forms.MessageBox.Show("Não foi possível ativar o ECF \n IMPRESSORA Desconfigurada");
                    }
                }
                System.Windows.Forms.Application.Exit();
            }
        }
        void ECF_OnPoucoPapel(object sender, EventArgs e)
        {

        }
        #endregion
        #region Evento de click modulo de operador
        /// <summary>
        /// Opens the cash-register dialog unless a comanda number above 0 is in use. An OK result
        /// exits the application; otherwise the menu is minimized when the dialog's minimizar flag
        /// is set.
        /// </summary>
        void MenuOperador(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ClasseGlobal._NComanda.ToString()) && ClasseGlobal._NComanda > 0) return;
            AberturaCX openCxMenu = new AberturaCX(true, false);
            openCxMenu.ShowDialog();
            if (openCxMenu.DialogResult == DialogResult.OK)
            {
                Application.Exit();
            }
            if (openCxMenu.minimizar)
            {
                _menu.WindowState = FormWindowState.Minimized;
            }

        }

        #endregion
        #region Função pegar controles
        /// <summary>
        /// Collects every descendant of form depth first, adding each control's children before the
        /// control itself; form itself is not included. A form holding a panel with one button
        /// gives [button, panel].
        /// </summary>
        List<Control> GetControls(Control form)
        {
            List<Control> controls = new List<Control>();
            foreach (Control control in form.Controls)
            {
                controls.AddRange(GetControls(control));
                controls.Add(control);
            }
            return controls;
        }
        #endregion
        #region function cupom não fiscal
        /// <summary>
        /// Prepares a receipt before items are sold. For system type "EC" it opens a cupom on the
        /// fiscal printer and fills in the order's comanda, terminal, operator and number; for any
        /// other type it builds the SAT header text and restarts the product list. It returns false
        /// only when opening the ECF cupom fails or another exception is caught, each time after a
        /// message.
        /// </summary>
        bool AbreCupom(string LbComp, int DGridCount)
        {
            try
            {
                _mensagemIdentificaCliente = "";
              
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                {
                    // Nothing is opened when the grid has no rows or the printer is already in a
                    // sale, in payment, blocked or not initialized, and these cases still count as
                    // success.
                    if (DGridCount == 0 || acbrECF.Estado == EstadoECF.Venda || acbrECF.Estado == EstadoECF.Pagamento || acbrECF.Estado == EstadoECF.Bloqueada || acbrECF.Estado == EstadoECF.NaoInicializada)
                        return true;

                    string NComanda = "";

                    try
                    {
                        // The customer's CPF, message and address held in ClasseGlobal are printed
                        // on the cupom.
                        acbrECF.AbreCupom(ClasseGlobal.CliCPF_, ClasseGlobal.CliCPFMSG_, ClasseGlobal.CliCPFEnd_, false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Falha de comunicação com ECF ao abrir o cupom com estado " + acbrECF.Estado.ToString()
                            + " :" + ex.ToString(), "FALHA DE COMUNICAÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // With no product list, the order's comanda and number are left as they were.
                    if (_pedido.L_Produto == null) return true;
                    if (_pedido.L_Produto.Count == 0) _pedido.L_Produto = new List<ClasseGlobal._ProdutodoPedido>();
                    NComanda = "";
                    // With virtual comandas, a three-digit number gets a leading zero: "123"
                    // becomes "0123", while "45" stays "45".
                    if (ClasseGlobal._Configuracoes.MesaComComandaVirtual && (_pedido._comanda.NumeroComanda.Length == 3))
                        NComanda += "0";

                    NComanda += _pedido._comanda.NumeroComanda;
                    _pedido._comanda.NumeroComanda = NComanda;
                    _pedido._comanda.MesaVinculada = ClasseGlobal._Mesa.ToString();
                    _pedido.Terminal = LbComp;
                    _pedido._operador.Nome = ClasseGlobal.login_;
                    _pedido._operador.CodigoOperador = ClasseGlobal._IdIdUsuario;
                    // A new order number comes from GetNS and is stored both in the order and in
                    // NPed, which InserirIV then reuses.
                    NPed = _pedido.NPedido = CEvImp.GetNS(ClasseGlobal._Mesa.ToString(), ModoDelivery, false);

                    System.Windows.Forms.Application.DoEvents();


                    return true;
                }

                // For any type other than "EC", only the header text is built and the product list
                // restarted; no printer is opened here.
                _satCabecario = CEvImp.MontaCabeçarioDoCupom();
               
                _pedido.L_Produto = new List<ClasseGlobal._ProdutodoPedido>();
                
            }
            catch (Exception ex)
            {
              MessageBox.Show("Erro no abrir cupom não fiscal" + ex.ToString());
                return false;
            }

            return true;
        }

        #endregion

        #region Inserir item na Tabela Item Vendido
        /// <summary>
        /// Records one sold item, or the service charge when PD is null. With PD null and no
        /// service charge, no row is inserted. The return value is whatever ScalarQuery gives after
        /// the insert, or 0 when the insert fails.
        /// </summary>
        int InserirIV(DataSet2.PDV_ProdutosRow PD, int NC, int mesa, decimal PV, decimal PC, int DGridCount, string LbComp, string Obs)
        {
            object ivendido;
            try
            {
            #region "Serviço"

            string NComanda = "";

            decimal Taxa = 0;

            // The service charge comes from the finalization form's DServico; with no form it
            // stays 0, so no service row is written.
            if (_fv != null) Taxa = _fv.DServico;

            // Same padding as in AbreCupom, applied to the global comanda number: 123 becomes
            // "0123".
            if (ClasseGlobal._Configuracoes.MesaComComandaVirtual && (ClasseGlobal._NComanda.ToString().Length == 3))
                NComanda += "0";

            NComanda += ClasseGlobal._NComanda.ToString();
            // The order number is created once per order, and later items reuse NPed.
            if (string.IsNullOrEmpty(NPed)) NPed = CEvImp.GetNS(ClasseGlobal._Mesa.ToString(), ModoDelivery, false);
            // Only products go to the printed order; the service charge does not.
            if (PD != null) CarregaPedido(PD, IVAtualsubTotal, LbComp, NComanda);


            // In delivery mode with no sale yet (id 0 or -1) a delivery sale is created first;
            // after that, whenever ClasseGlobal._IdVenda is above 0, it replaces NC.
            if ((ClasseGlobal._IdVenda == 0 || ClasseGlobal._IdVenda == -1) && ModoDelivery) LancaVendaDelivery();

            if (ClasseGlobal._IdVenda > 0 && ModoDelivery) NC = ClasseGlobal._IdVenda;
            #endregion

            DataSet2.PDV_EstoqueRow estqAt = null;
          

                decimal saldoAtual = 0;
                decimal saldoAnterior = 0;

                if (PD != null)
                {
                    // Stock figures stored with the row: with Atual 10 and _qtdProd 2,
                    // saldoAnterior is 10 and saldoAtual is 8; with no stock row both stay 0.
                    estqAt = _taEstq.GetDataByidp(PD.CodProduto).FirstOrDefault();
                    if (estqAt != null)
                    {
                        saldoAtual = estqAt.Atual - _qtdProd;
                        saldoAnterior = estqAt.Atual;
                    }
                }

                // A null PD with a positive charge writes a "Taxa de Servico" row with product id
                // 0, quantity 1, no discount and code "0".
                if (PD == null && Taxa > 0)
                {
                    TA_ItensVendidos.InsertQuery(ClasseGlobal._IdVenda, 0, "Taxa de Servico", Taxa, 1, 0, Taxa, DGridCount, false, DateTime.Now, NC, mesa, _obsItem, ClasseGlobal._IdIdUsuario,
                    ClasseGlobal._Configuracoes.COMPUTADOR, 0, 0, PC, NPed, ClasseGlobal._IdCliente.ToString(), "0");
                }
                else

                {
                    // The product row uses PV as unit price and IVAtualdesc and IVAtualsubTotal as
                    // discount and subtotal, and is tagged with the order number and the current
                    // customer.
                    if (PD != null) TA_ItensVendidos.InsertQuery(ClasseGlobal._IdVenda, PD.ID, PD.Descricao, PV, _qtdProd, IVAtualdesc, IVAtualsubTotal, DGridCount, false, DateTime.Now, NC, mesa, _obsItem, ClasseGlobal._IdIdUsuario,
                        ClasseGlobal._Configuracoes.COMPUTADOR, saldoAnterior, saldoAtual, PC, NPed, ClasseGlobal._IdCliente.ToString(), PD.CodProduto.ToString());
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("FAlha ao inserir itens na tabela \n" + ex.Message);
                _valProdEtqBal = "";
                return 0;
            }

            // This runs only after the insert above succeeded.
            ivendido = TA_ItensVendidos.ScalarQuery();

            // Stock is moved only for products and only when UsaOrcamento is off, and the id from
            // ScalarQuery is passed with the movement.
            if (PD != null && !ClasseGlobal._Configuracoes.UsaOrcamento)
                FUNCOES.AtualizaEstoque(PD.CodProduto, Convert.ToDecimal(_qtdProd), Convert.ToInt32(ivendido), 2, "Vendido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);


            _valProdEtqBal = "";
            return Convert.ToInt32(Convert.ToInt32(ivendido));

        }
        #endregion
        #region Adiciona Pedido a Lista
        #region Modelo print pedido
        /// <summary>
        /// Appends one entry for PD to _pedido's product list, creating the list if it is null, and
        /// on every call overwrites the order's terminal, comanda, operator and number with the
        /// current values. The entry takes its quantity and note from _qtdProd and _obsItem and its
        /// value from subTotal.
        /// </summary>
        void CarregaPedido(DataSet2.PDV_ProdutosRow PD, decimal subTotal, string LbComp, string LbComanda)
        {
            ClasseGlobal._ProdutodoPedido p = new ClasseGlobal._ProdutodoPedido();
            p.CodProduto = PD.ID;
            p.DescricaoProduto = PD.Descricao;
            Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter taSub = new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();
            // The entry's Porta comes from the product's subgroup when one is found with a
            // non-empty Porta; otherwise Porta keeps its default.
            DataSet2.PDV_SubGrupoRow rowSub = taSub.GetData(PD.Id_SubGrupo).FirstOrDefault();
            if (rowSub != null)
                if (!string.IsNullOrEmpty(rowSub.Porta)) p.Porta = rowSub.Porta;
            p.Quantidade = _qtdProd;
            p.Valor = subTotal;
            p.ObsItem = _obsItem;
            if (_pedido.L_Produto == null) _pedido.L_Produto = new List<ClasseGlobal._ProdutodoPedido>();
            _pedido.L_Produto.Add(p);
            _pedido.Terminal = LbComp;
            _pedido._comanda.NumeroComanda = LbComanda;
            _pedido._operador.Nome = ClasseGlobal.login_;
            _pedido._operador.CodigoOperador = ClasseGlobal._IdIdUsuario;

            _pedido.NPedido = NPed;
        }
        #endregion
        #endregion

        #region imprimir
        private int ii = 0;


        /// <summary>
        /// Print handler that draws stringToPrint page by page and removes what each page held, so
        /// the text must be set before printing starts and is empty when the job ends. Courier New
        /// is fixed-width, so columns in the text line up. An exception only shows a message.
        /// </summary>
        void printDocument1_PrintPage_1(object sender, PrintPageEventArgs e)
        {

            try
            {

                var DrawFont = new Font("Courier New", 8);
                int charactersOnPage = 0;
                int linesPerPage = 0;

                // Sets the value of charactersOnPage to the number of characters
                // of stringToPrint that will fit within the bounds of the page.
                e.Graphics.MeasureString(stringToPrint, DrawFont,
                    e.MarginBounds.Size, StringFormat.GenericTypographic,
                    out charactersOnPage, out linesPerPage);

                // Draws the string within the bounds of the page
                e.Graphics.DrawString(stringToPrint, DrawFont, Brushes.Black,
                    e.MarginBounds, StringFormat.GenericTypographic);

                // Remove the portion of the string that has been printed.
                stringToPrint = stringToPrint.Substring(charactersOnPage);

                // Check to see if more pages are to be printed.
                e.HasMorePages = (stringToPrint.Length > 0);
            }
            catch
            {
                MessageBox.Show("Falha ConfgPagina");
            }
        }

        #endregion
        #region Cancela Ultima Venda
        /// <summary>
        /// Cancels sale IDV after a permission check: an operator without CancelarVenda needs
        /// another user with that permission to log in. When a SAT send record exists, the SAT is
        /// cancelled, or for "EC" the ECF cupom, and then CancelaVenda runs. Any exception shows a
        /// message and stops the cancellation.
        /// </summary>
        void CancelarUltimaVenda(int IDV)
        {

            try
            {


                if (!ClasseGlobal._Permissoes.CancelarVenda)
                {
                    // The current permissions are kept in p and assigned back on both outcomes, so
                    // the authorizing login leaves ClasseGlobal._Permissoes as it was.
                    Model.DataSet2.PDV_PermissoesRow p = ClasseGlobal._Permissoes;

                    login login = new login(false);
                    login.ShowDialog();
                    if (login.DialogResult != DialogResult.OK || !login.per.CancelarVenda)
                    {
                        MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClasseGlobal._Permissoes = p;
                        return;
                    }
                    else
                    {
                        // The authorizing user's id is recorded for the cancellation.
                        ClasseGlobal._IdIGerenteAutorizou = login.IdUser;
                        ClasseGlobal._Permissoes = p;
                    }
                }

                 // When a send record exists but no sale row matches IDV, reading taV[0] below
                 // throws and the outer catch shows its message, so nothing is cancelled.
                 DataSet2.PDV_VendaDataTable taV = TA_Venda.GetDataById(IDV);
                 DataSet2.EnvioSATDataTable taEnvSAT = TA_EnvSAT.GetDataByIDV(IDV);
                if (taEnvSAT.Count > 0)
                {

                    // The SAT cancel runs when the record's sale id matches and the type is "SL",
                    // or whenever the type is "SS"; for "EC" the ECF cupom is cancelled instead.
                    if (taEnvSAT[0].IdVenda == taV[0].id && ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")
                    {
                        FUNCOES.CancelaSat(taEnvSAT);
                    }
                    else
                    {
                        if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                        {
                            // An exception from CancelaCupom is caught and shown, so CancelaVenda
                            // below still runs.
                            try
                            {
                                acbrECF.CancelaCupom();
                            }
                            catch
                            {

                                MessageBox.Show("CUPOM Cancelado", "AVISO");
                            }
                        }
                    }
                }

                // The sale itself is cancelled whether or not a SAT or ECF record was found.
                CancelaVenda(IDV);



            }
            catch (Exception ex) { MessageBox.Show("Falha ao cancelar a venda \n" + ex.Message); }
        }
        #endregion

    }

}
