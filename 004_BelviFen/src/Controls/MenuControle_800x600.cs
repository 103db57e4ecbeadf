/*
 * Runs the 800x600 point-of-sale screen. The constructor builds the menu form, sets up
 * configuration-driven buttons and labels, hooks one pair of key handlers onto the form and every
 * nested control, and then shows the form modally, so construction returns only after the screen
 * closes. Sale items pass through InserirIV: it adds an entry to the in-memory order _pedido
 * through CarregaPedido, writes the item row, and then records the stock movement. AbreCupom
 * prepares the coupon, either on the fiscal printer when TIPO_SISTEMA is "EC" or as a non-fiscal
 * header otherwise. CancelarUltimaVenda cancels the SAT or ECF document before cancelling the sale
 * record. State is shared through fields such as _pedido, NPed, _qtdProd and _obsItem and through
 * ClasseGlobal, so callers must set these before the insert methods run.
 */
using ACBrFramework;
using MelleVio;
using MessagingToolkit.QRCode.Codec;
using Model;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    internal partial class MenuControle_800x600
    {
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
        /// Filled in the constructor from TA_ProdMais.GetDataBy() before CarregaBotoesProdutos and
        /// CarregaBotoesGrupo(0) run.
        /// </summary>
        private Model.DataSet2.PDV_ProdMaisVendidoDataTable DT_ProdutosMaisVendidos = null;
        /// <summary>
        /// Holds the group rows loaded once in the constructor from TA_GrupoProd.GetData().
        /// </summary>
        private Model.DataSet2.PDV_GrupoProdutoMaisDataTable _taGpModalidade = null;
        private Model.DataSet2TableAdapters.PDV_MesaTableAdapter TA_Mesa = new Model.DataSet2TableAdapters.PDV_MesaTableAdapter();
        private Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter TA_Lib = new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
        private Model.DataSet2TableAdapters.TributosTableAdapter TA_Tributos = new Model.DataSet2TableAdapters.TributosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_VendaTableAdapter TA_Venda = new Model.DataSet2TableAdapters.PDV_VendaTableAdapter();
        private Model.CEvNFe objSAT = new Model.CEvNFe();
        private Model.DataSet2TableAdapters.PDV_ItensExcluidosTableAdapter _taIexc = new Model.DataSet2TableAdapters.PDV_ItensExcluidosTableAdapter();
        private Model.DataSet2TableAdapters.ValAproxTribTableAdapter _taValAproxTrib = new Model.DataSet2TableAdapters.ValAproxTribTableAdapter();
        private Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter _taConf = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();
        private Model.DataSet2TableAdapters.OBS_ItensVendidosTableAdapter _taObsIv = new Model.DataSet2TableAdapters.OBS_ItensVendidosTableAdapter();
        private Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter TA_localImp = new Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter();
        private Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter TA_SG = new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();
        private int _ns = 0;
        private Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter TA_Fun = new Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter();
        private Model.DataSet2.PedidosDataTable DT_Ped = null;
        private Model.DataSet2TableAdapters.SubProdutoTableAdapter TA_SubProd = new Model.DataSet2TableAdapters.SubProdutoTableAdapter();
        private Model.DataSet2TableAdapters.LivresTableAdapter TA_Livre = new Model.DataSet2TableAdapters.LivresTableAdapter();
        private bool CancelaProxEnter = false;
        /// <summary>
        /// InserirIV reads this form's DServico as the service fee; while it is null no fee is
        /// taken.
        /// </summary>
        public FinalizaVenda _fv;
        public FinalizaVendaP _fv_;
        private decimal _valDescontoEcf = 0;
        /// <summary>
        /// Observation text stored with each item row written by InserirIV and copied into each
        /// order entry by CarregaPedido, so it must be set before those calls.
        /// </summary>
        private string _obsItem = "";
        public bool Pesolido = false;
        private string _tpDesc;
        private string _vRealDesc;
        private bool _modoPedePreço;
        public ACBrFramework.BAL.ACBrBAL _bal = new ACBrFramework.BAL.ACBrBAL();
        public string StrCuponNFiscal = "";
        /// <summary>
        /// In-memory order. AbreCupom resets and numbers it, and CarregaPedido appends entries to
        /// it; its L_Produto list may be null and is created when needed.
        /// </summary>
        private Model.ClasseGlobal.PedidoProd _pedido;
        /// <summary>
        /// Discount and subtotal of the item being inserted; InserirIV writes both into the item
        /// row and passes the subtotal to CarregaPedido as the entry value.
        /// </summary>
        private decimal IVAtualdesc;
        private decimal IVAtualsubTotal;
        private bool BuscaP;
        /// <summary>
        /// Text consumed by the print handler; each page removes the characters it drew, so the
        /// string is empty after the last page.
        /// </summary>
        private string stringToPrint;
        private int _idiv;
        private Model.DataSet2.PDV_VendaRow _venda;
        /// <summary>
        /// Cabeçario do cupom NFCe
        /// </summary>
        private string _satCabecario = "";
        /// <summary>
        /// cabeçario (campo adicional) do cupom NFCe
        /// </summary>
        private string _satCabecario2 = "";
        /// <summary>
        /// corpo principal do cupom NFCe
        /// </summary>
        private string _satCabDetalhe = "";
        /// <summary>
        /// detalhe(produto) do cupom NFCe
        /// </summary>
        private string _satDetalhe = "";
        /// <summary>
        /// pagamentos do cupom NFCe
        /// </summary>
        private string _satPgtos = "";
        /// <summary>
        /// observações do cupom
        /// </summary>
        private string _satObsContribuinte = "";
        /// <summary>
        /// codigo de barra do cupopm NFCe
        /// </summary>
        private string _satCodBarra = "";
        /// <summary>
        /// codigo QR do cupom
        /// </summary>
        private string _satqrCod = "";
        /// <summary>
        /// codigo de barra para consulta paailel do cupom
        /// </summary>
        private string _satBarraCodConsulta = "";
        /// <summary>
        /// Cleared by InserirIV whether the insert succeeds or fails, so a value set here applies
        /// to a single insert only.
        /// </summary>
        private string _valProdEtqBal = "";
        /// <summary>
        /// Quantity used for the item row, the stock estimate, the stock movement and the order
        /// entry; it defaults to 1 and must be set before InserirIV.
        /// </summary>
        private decimal _qtdProd = 1;
        private decimal _qtdProdCupon = 1;
        private bool _modCanc = false;
        private string _mensagemIdentificaCliente;
        public bool ModComanda = true;
        private bool _modAjuntamentoComanda = false;
        public int IdVenda = 0;
        private int _itemNFiscal;
        private int _rowObs = 0; //linha do grid com observação que o operador quer colocar no produto
        private string _totVd;
        private decimal _totalPgnaEcf;
        private decimal _totalSubTotalEcf;
        /// <summary>
        /// Sale id that CancelarUltimaVenda cancels in the database, separate from the id that
        /// method receives.
        /// </summary>
        private int _idUltimaVenda;
        private Model.DataSet2.CreditoDePagamentoDataTable _pagamentoCredito;
        private decimal _totalVenda = 0;
        private Model.DataSet2.PDV_UnidadesRow _unidade;
        private int _idGp1 = 0; //id do grupo de produtos indicado pelo sqlDataSorce(busca pelos grupos mais vendidos)
        private int _idGp2 = 0; //id do grupo de produtos indicado pelo sqlDataSorce(busca pelos grupos mais vendidos)
        private int _idGp3 = 0; //id do grupo de produtos indicado pelo sqlDataSorce(busca pelos grupos mais vendidos)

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
        /// Set in the constructor to AllowDecimalPoint with the fr-FR culture, whose decimal
        /// separator is a comma: parsing with these turns "12,50" into 12.5, while a group
        /// separator as in "1 234,50" is rejected.
        /// </summary>
        private NumberStyles style;
        private CultureInfo _culture;
        private readonly string sonumeros = "[0-9]";
        private string _soletras = "[a-zA-Z]";
        private readonly Model.DataSet2TableAdapters.PDV_EstoqueTableAdapter _taEstq = new Model.DataSet2TableAdapters.PDV_EstoqueTableAdapter();
        /// <summary>
        /// Printer locations, loaded once in the constructor.
        /// </summary>
        private Model.DataSet2.Local_ImpressorasDataTable _localImp;
        private Model.DataSet2.TributosRow _tributos = null;
        private Model.DataSet2.PDV_ProdutosRow _prod = null;
        private string _tipodeFinalizacao = "";
        private readonly Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter _taLocalImpressora = new Model.DataSet2TableAdapters.Local_ImpressorasTableAdapter();
        /// <summary>
        /// Configured and activated by Ativar only when TIPO_SISTEMA is "EC"; AbreCupom and
        /// CancelarUltimaVenda use it only in that mode.
        /// </summary>
        public ACBrFramework.ECF.ACBrECF acbrECF = new ACBrFramework.ECF.ACBrECF();
        private Model.DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter TA_AB = new Model.DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter();
        private bool erro = false;
        private Model.DataSet2TableAdapters.PDV_ComandaBloqueadaTableAdapter TA_ComBloq = new Model.DataSet2TableAdapters.PDV_ComandaBloqueadaTableAdapter();
        private List<Model.ClasseGlobal.Pedido> _lpedido = new List<Model.ClasseGlobal.Pedido>();
        private Controle _cont = new Controle();
        private int ii = 0;
        private string _Negrito = "";
        private string _NegritoF = "";
        private string _NumeroDeSequencia = "";
        /// <summary>
        /// Order number shared by AbreCupom, InserirIV and CarregaPedido; InserirIV requests one
        /// from CEvImp.GetNS only while this is still empty.
        /// </summary>
        private string NPed = "";
        /// <summary>
        /// Passed to GetNS. When true, InserirIV may create the delivery sale and use its id in
        /// place of NC.
        /// </summary>
        bool ModoDelivery;
        /// <summary>
        /// Assigned once in the constructor from configuration; it chooses the delivery button
        /// image.
        /// </summary>
        private readonly bool UsaDelivery;
        private Model.DataSet2.PDV_ListaClientesTelRow Cli_;
        private AlertaRetornoSAT SAT;
        private Menu_800x600 _menu;
        private MenuDelivery _delivery;
        private bool EmCancelamento = false;
        public List<int> Lista = new List<int>();
        public Funcoes FUNCOES = new Funcoes();
        /// <summary>
        /// Because ShowDialog is the last step, the constructor does not return until the form
        /// closes. Any exception during setup is shown in a message box and not propagated.
        /// </summary>
        public MenuControle_800x600()
        {
            // The form must exist first, since every later step writes to its controls.
            _menu = new Menu_800x600(null);
            style = NumberStyles.AllowDecimalPoint;
            _culture = CultureInfo.CreateSpecificCulture("fr-FR");
            AtivaRegistros();
            _menu.LBVesao.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString().Replace(".0", "").Replace(".0", "");
            CarregaModulo();

            try
            {
                // Both background workers start only when the service option is on.
                if (ClasseGlobal._Configuracoes.ComServico)
                {
                    _menu.BKServicoDePedido.RunWorkerAsync();
                    _menu.BKVerificaServicoAtivo.RunWorkerAsync();
                }

                UsaDelivery = ClasseGlobal._Configuracoes.UsaDelivery;
                _taGpModalidade = TA_GrupoProd.GetData();
                // Only the image changes here; the delivery button's Enabled state is left
                // untouched. The disabled image is shown when delivery is off or the module is 0.
                _menu.BtF12.BackgroundImage = (!UsaDelivery || ClasseGlobal._MODULO == 0) ? MelleVio.Properties.Resources.DeliveryDesativado : MelleVio.Properties.Resources.BtDelivery;
                DT_ProdutosMaisVendidos = TA_ProdMais.GetDataBy();
                CarregaBotoesProdutos();
                CarregaBotoesGrupo(0);
                _menu.LbComanda.Text = "";
                _menu.LbMesa.Text = "";
                _menu.LbComp.Text = ClasseGlobal._Configuracoes.COMPUTADOR;
                _menu.LbCaixa.Text = ClasseGlobal._Configuracoes.NoCaixa.ToString();
                if (!ClasseGlobal._Configuracoes.UsaMesa)
                {
                    _menu.BtMesas.Enabled = false;
                    _menu.BtMesas.BackgroundImage = MelleVio.Properties.Resources.MesasDesabilitado;
                }
                // Comandas are switched off when the option is off or the module is 0; the
                // cancel-comanda button only gets the disabled image and stays enabled.
                if (!ClasseGlobal._Configuracoes.UsaComanda || ClasseGlobal._MODULO == 0)
                {
                    _menu.BtComandasAbertas.Enabled = false;
                    _menu.BtComandasAbertas.BackgroundImage = MelleVio.Properties.Resources.ComandasDesabilitado;
                    _menu.BtCancComanda.BackgroundImage = MelleVio.Properties.Resources.CancelaComandaDesabilitado;
                }
                if (!ClasseGlobal._Permissoes.LiberarCrediario) _menu.BtCrediario.Enabled = false;
                // The sale is opened before CarregaVendaPerdida runs.
                AbreVenda();
                CarregaVendaPerdida();
                _menu.LbData.Text = DateTime.Now.Date.ToString("dd-MMMM-yyyy");
                _menu.LbOperador.Text = ClasseGlobal.login_;
                _menu.LbMesa.Text = "";
                _menu.label9.Text = ClasseGlobal._Configuracoes.AliasComanda;
                _menu.LbHora.Text = DateTime.Now.ToString("HH:mm:ss");
                // GetControls returns every nested control, not only direct children. Subscribing
                // each one sends key presses from whichever control has focus to the same two
                // handlers as the form.
                List<Control> cs = GetControls(_menu);

                _menu.KeyDown += tratarKeyDown;
                _menu.KeyPress += TratarKeyPress;

                foreach (Control ctrl in cs)
                {
                    ctrl.KeyDown += new KeyEventHandler(tratarKeyDown);
                    ctrl.KeyPress += TratarKeyPress;
                }

                VerificaVersao();

                _localImp = _taLocalImpressora.GetData();
                _menu.LbQtidadeCod.Focus();

                // The table is reset to -1 at startup; AbreCupom and InserirIV later pass this
                // value to GetNS as text.
                ClasseGlobal._Mesa = -1;
                // The ECF is activated only in EC mode and after all other setup. Ativar ends the
                // application if activation fails.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC") Ativar();

                _menu.ShowDialog();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Configures the fiscal printer from printer row 1 and the ECF settings, activates it only
        /// if it is not active yet, and then loads its tax rates.
        /// </summary>
        public void Ativar()
        {
            try
            {
                try
                {
                    acbrECF.OnMsgPoucoPapel += (ECF_OnPoucoPapel);
                    Model.DataSet2TableAdapters.PDV_IMPRESSORATableAdapter TAi = new Model.DataSet2TableAdapters.PDV_IMPRESSORATableAdapter();
                    Model.DataSet2.PDV_IMPRESSORARow impressora = TAi.GetDataBy(1).FirstOrDefault();
                    // The model comes from the printer row's MARCA through the static helper on
                    // MenuControle_1280x768.
                    acbrECF.Modelo = MenuControle_1280x768.ECF_RetornomodeloECF(impressora.MARCA);
                    acbrECF.Device.Porta = ClasseGlobal._Configuracoes.PORTA_ECF.Trim();
                    acbrECF.Device.Baud = Convert.ToInt32(ClasseGlobal._Configuracoes.ECFBald);
                    acbrECF.Device.TimeOut = 4;
                    acbrECF.ArredondaPorQtd = true;
                    acbrECF.GavetaSinalInvertido = false;
                    acbrECF.DescricaoGrande = false;
                    // The Ativo check keeps an already active printer from being activated again.
                    if (!acbrECF.Ativo) acbrECF.Ativar();
                    acbrECF.CarregaAliquotas(); //Carrega as aliquotas da ECF
                }
                catch (Exception) { throw; }
            }
            catch (Exception e)
            {
                // Cases are told apart only by message text: text ending in "em linha" is reported
                // as a printer not connected, text starting with "Communication error 5" as a
                // misconfigured printer, and any other error shows no message.
                if (e.Message.EndsWith("em linha"))
                {
                    MessageBox.Show("Não foi possível ativar o ECF \n IMPRESSORA NÂO CONECTADA");
                }
                else if (e.Message.StartsWith("Communication error 5")) { MessageBox.Show("Não foi possível ativar o ECF \n IMPRESSORA Desconfigurada"); }
                // Exit runs for every error, so the application closes even when no message was
                // shown.
                System.Windows.Forms.Application.Exit();
            }
        }

        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing while a comanda number above zero is active. Otherwise it shows the cash
        /// dialog; OK closes the application, and the dialog's minimizar flag minimizes the menu.
        /// </summary>
        private void MenuOperador(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ClasseGlobal._NComanda.ToString()) && ClasseGlobal._NComanda > 0) return;
            AberturaCX aberturaCx = new AberturaCX(true, false);
            aberturaCx.ShowDialog();
            if (aberturaCx.DialogResult == DialogResult.OK)
            {
                System.Windows.Forms.Application.Exit();
            }
            if (aberturaCx.minimizar) _menu.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Walks the tree depth-first, adding each child's descendants before the child itself. For
        /// example, a panel holding one button yields [button, panel]. A control without children
        /// yields an empty list.
        /// </summary>
        private List<Control> GetControls(Control form)
        {
            var controlList = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl)); //  Recursion
                controlList.Add(childControl);
            }

            return controlList;
        }
        /// <summary>
        /// Returns false only when the ECF fails to open the coupon or an exception occurs; it
        /// returns true in every other case, including when no coupon was opened.
        /// </summary>
        private bool AbreCupom(string LbComp, int DGridCount)
        {
            try
            {
                _mensagemIdentificaCliente = "";
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                {
                    // A coupon is opened only when the grid has rows and the ECF state is none of
                    // Venda, Pagamento, Bloqueada or NaoInicializada.
                    if (DGridCount != 0 && acbrECF.Estado != ACBrFramework.ECF.EstadoECF.Venda && acbrECF.Estado != ACBrFramework.ECF.EstadoECF.Pagamento && acbrECF.Estado != ACBrFramework.ECF.EstadoECF.Bloqueada && acbrECF.Estado != ACBrFramework.ECF.EstadoECF.NaoInicializada)
                    {
                        try
                        {
                            acbrECF.AbreCupom(ClasseGlobal.CliCPF_, ClasseGlobal.CliCPFMSG_, ClasseGlobal.CliCPFEnd_, false);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Falha de comunicação com ECF ao abrir o cupom com estado " + acbrECF.Estado.ToString() + " :" + ex.ToString(), "FALHA DE COMUNICAÇÃO", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                        // With no product list on the order, the method returns true before the
                        // comanda, terminal, operator and order number are filled.
                        if (_pedido.L_Produto is null) return true;
                        if (_pedido.L_Produto.Count == 0)
                            _pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
                        string comanda = "";

                        // A three-digit comanda number gets a leading zero when virtual comandas
                        // for tables are on, e.g. "123" becomes "0123"; other lengths stay as they
                        // are.
                        if (ClasseGlobal._Configuracoes.MesaComComandaVirtual && _pedido._comanda.NumeroComanda.Length == 3)
                            comanda += "0";
                        comanda += _pedido._comanda.NumeroComanda;
                        _pedido._comanda.NumeroComanda = comanda;
                        _pedido._comanda.MesaVinculada = ClasseGlobal._Mesa.ToString();
                        _pedido.Terminal = LbComp;
                        _pedido._operador.Nome = ClasseGlobal.login_;
                        _pedido._operador.CodigoOperador = ClasseGlobal._IdIdUsuario;
                        // The new number goes to both NPed and the order, so later InserirIV calls
                        // reuse it and do not ask GetNS again.
                        NPed = _pedido.NPedido = CEvImp.GetNS(ClasseGlobal._Mesa.ToString(), ModoDelivery, false);
                        // Lets the form handle pending messages after the ECF call.
                        Application.DoEvents();
                        return true;
                    }
                    else return true; //estado preEparação não precisa abrir cupoms
                }
                // Outside EC mode the non-fiscal header is built into _satCabecario, and the order
                // always starts with a fresh product list, discarding earlier entries.
                _satCabecario = CEvImp.MontaCabeçarioDoCupom();
                _pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
            }
            catch (Exception e)
            {
                MessageBox.Show("Erro no abrir cupom não fiscal" + e.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Inseri Os itens no Banco
        /// </summary>
        private int InserirIV(Model.DataSet2.PDV_ProdutosRow PD, int NC, int mesa, decimal PV, decimal PC, int DGridCount, string LbComp, string Obs)
        {
            object _objScalar;

            try
            {
                //formata string para 4 algarismos com zero a esquerda
                string comanda = "";
                decimal txa = 0;
                // txa is always 0 at this point, so the fee comes from _fv.DServico whenever _fv
                // exists.
                if (txa == 0 && _fv != null) txa = _fv.DServico;
                // Same padding as in AbreCupom ("123" becomes "0123"). The padded value reaches
                // only CarregaPedido; NC is unchanged.
                if (ClasseGlobal._Configuracoes.MesaComComandaVirtual && ClasseGlobal._NComanda.ToString().Length == 3)
                    comanda += "0";
                comanda += ClasseGlobal._NComanda.ToString();
                if (String.IsNullOrEmpty(NPed)) NPed = CEvImp.GetNS(ClasseGlobal._Mesa.ToString(), ModoDelivery, false);
                // The order entry is added before the database insert, so it stays in _pedido even
                // if the insert fails.
                if (PD is object) CarregaPedido(PD, IVAtualsubTotal, LbComp, comanda); //***** importante  carrega pedido para mesa ou comanda
                // A delivery sale is created when there is no sale id (0 or -1). If the sale id is
                // positive afterwards, the next line replaces NC with it.
                if ((ClasseGlobal._IdVenda == 0 || ClasseGlobal._IdVenda == -1) && ModoDelivery) LancaVendaDelivery();
                if (ClasseGlobal._IdVenda > 0 && ModoDelivery) NC = (int)ClasseGlobal._IdVenda;               
                Model.DataSet2.PDV_EstoqueRow ret; decimal estFinal = 0, _Atual = 0;
                if (PD is object)
                {
                    // Stock before and after this sale: with Atual 10 and _qtdProd 2, estFinal is
                    // 8. Without a stock row, both values stay 0.
                    ret = _taEstq.GetDataByidp(PD.CodProduto).FirstOrDefault();
                    if (ret != null)
                    {
                        estFinal = ret.Atual - _qtdProd;
                        _Atual = ret.Atual;
                    }
                }
                // The fee row uses product id 0, quantity 1, unit price and subtotal txa, discount
                // 0, stock values 0 and code "0".
                if (PD is null && txa > 0)
                {
                    TA_ItensVendidos.InsertQuery(ClasseGlobal._IdVenda, 0, "Taxa de Servico", txa, 1, 0, txa
                        , DGridCount, false, DateTime.Now, NC, mesa, _obsItem, ClasseGlobal._IdIdUsuario, ClasseGlobal._Configuracoes.COMPUTADOR, 0, 0, PC, NPed, ClasseGlobal._IdCliente.ToString(), "0");
                }
                else
                {
                    if (PD is object) TA_ItensVendidos.InsertQuery(ClasseGlobal._IdVenda, PD.ID, PD.Descricao, PV, _qtdProd, IVAtualdesc, IVAtualsubTotal
                    , DGridCount, false, DateTime.Now, NC, mesa, _obsItem, ClasseGlobal._IdIdUsuario, ClasseGlobal._Configuracoes.COMPUTADOR, _Atual, estFinal, PC, NPed, ClasseGlobal._IdCliente.ToString(), PD.CodProduto.ToString());
                }
            }
            catch (Exception e) { MessageBox.Show("FAlha ao inserir itens na tabela \n" + e.Message); _valProdEtqBal = ""; return 0; }
            // Runs only after the insert above succeeded. The returned id is also passed to the
            // stock update, linking the stock movement to this item row.
            _objScalar = TA_ItensVendidos.ScalarQuery();
            // The stock movement is skipped when UsaOrcamento is set, and for fee rows because PD
            // is null.
            if (PD is object && !ClasseGlobal._Configuracoes.UsaOrcamento) FUNCOES.AtualizaEstoque(PD.CodProduto, _qtdProd, Convert.ToInt32(_objScalar), 2, "Vendido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario); //2 quer dizer que o tipo é venda
            _valProdEtqBal = "";
            return System.Convert.ToInt32(System.Convert.ToInt32(_objScalar));
        }
        /// <summary>
        /// Adds one entry using the fields _qtdProd and _obsItem, so these must be set beforehand;
        /// the entry value is the subTotal passed in. Each call also overwrites the order's
        /// terminal, comanda, operator and number, so the last call wins.
        /// </summary>
        private void CarregaPedido(Model.DataSet2.PDV_ProdutosRow PD, decimal subTotal, string LbComp, string LbComanda)
        {
            Model.ClasseGlobal._ProdutodoPedido _p = new Model.ClasseGlobal._ProdutodoPedido();
            _p.CodProduto = PD.ID;
            _p.DescricaoProduto = PD.Descricao;
            Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter ta = new Model.DataSet2TableAdapters.PDV_SubGrupoTableAdapter();
            Model.DataSet2.PDV_SubGrupoRow _porta = ta.GetData(PD.Id_SubGrupo).FirstOrDefault();
            // Porta is copied only when the subgroup row exists and its Porta is non-empty;
            // otherwise the entry keeps its default.
            if (_porta is object) if (!string.IsNullOrEmpty(_porta.Porta)) _p.Porta = _porta.Porta;
            _p.Quantidade = _qtdProd;
            _p.Valor = subTotal;
            _p.ObsItem = _obsItem;
            if (_pedido.L_Produto is null) _pedido.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
            _pedido.L_Produto.Add(_p);
            _pedido.Terminal = LbComp;
            _pedido._comanda.NumeroComanda = LbComanda;
            _pedido._operador.Nome = ClasseGlobal.login_;
            _pedido._operador.CodigoOperador = ClasseGlobal._IdIdUsuario;
            _pedido.NPedido = NPed;
        }
        private void printDocument1_PrintPage_1(object sender, PrintPageEventArgs e)
        {
            try
            {
                int _charsOnPage, _linesPerPage = 0;
                e.Graphics.MeasureString(stringToPrint, FUNCOES.printFont, e.MarginBounds.Size,
                    System.Drawing.StringFormat.GenericTypographic, out _charsOnPage, out _linesPerPage);
                // The whole string is drawn but clipped to MarginBounds; the count from
                // MeasureString tells how many characters fitted.
                e.Graphics.DrawString(stringToPrint, FUNCOES.printFont, Brushes.Black, e.MarginBounds, System.Drawing.StringFormat.GenericTypographic);
                // For example, with 3000 characters of which 1800 fit, 1200 remain, HasMorePages
                // becomes true and the event fires again for the next page.
                stringToPrint = stringToPrint.Substring(_charsOnPage);
                e.HasMorePages = stringToPrint.Length > 0;
            }
            catch { MessageBox.Show("Falha ConfgPagina"); }
        }
        /// <summary>
        /// Asks for an authorizing login when the operator lacks CancelarVenda, cancels the fiscal
        /// document when SAT records exist for IDV, and then cancels the sale record. Any exception
        /// ends in a single error message.
        /// </summary>
        private void CancelarUltimaVenda(int IDV)
        {
            try
            {
                if (!Model.ClasseGlobal._Permissoes.CancelarVenda)
                {
                    // The saved permissions are restored on both outcomes, so the operator's own
                    // set is in force again after the login dialog.
                    Model.DataSet2.PDV_PermissoesRow _perAct = Model.ClasseGlobal._Permissoes;
                    login _l = new login(false);
                    _l.ShowDialog();
                    if (_l.DialogResult != DialogResult.OK || !_l.per.CancelarVenda)
                    {
                        MessageBox.Show("Operador sem permissão para esta função", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Model.ClasseGlobal._Permissoes = _perAct;
                        return;
                    }
                    // Records which user authorized the cancellation.
                    Model.ClasseGlobal._IdIGerenteAutorizou = _l.IdUser;
                    Model.ClasseGlobal._Permissoes = _perAct;
                }
                // venda[0] is read only when SAT rows exist; an empty sale table then throws and
                // ends in the catch message.
                Model.DataSet2.PDV_VendaDataTable venda = TA_Venda.GetDataById(IDV);
                Model.DataSet2.EnvioSATDataTable data = TA_EnvSAT.GetDataByIDV(IDV);
                if (data.Count > 0)
                {
                    // SAT cancellation runs when the first SAT row matches the sale in SL mode, or
                    // in SS mode regardless of a match. The ECF branch is reached only in EC mode
                    // and only when SAT rows exist.
                    if ((data[0].IdVenda == venda[0].id && ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL") || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")
                    {
                        FUNCOES.CancelaSat(data);
                    }
                    else if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
                    {
                        try
                        {
                            // If CancelaCupom throws, the "CUPOM Cancelado" message is shown and
                            // the method goes on to cancel the sale.
                            acbrECF.CancelaCupom();
                        }
                        catch { MessageBox.Show("CUPOM Cancelado", "AVISO"); }
                    }
                }
                // The database cancellation uses _idUltimaVenda, not IDV, and runs whether or not
                // a fiscal document was cancelled.
                CancelaVenda(_idUltimaVenda);
            }
            catch (Exception e) { MessageBox.Show("Falha ao cancelar a venda \n" + e.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
    }
}
