/*
 * Plain data holders, a timed message window and static session state for a point-of-sale program.
 * CEvNFe groups one sale document: identification, header, issuer, customer, delivery address,
 * item list, totals and payments. Its constructor and those of Det, Imposto and pgto create their
 * children up front, so a caller can fill a nested field as soon as the outer object exists.
 * CEVMessage is a borderless, half-transparent, maximized, topmost form. After a 500 ms tick it
 * shows a standard message box over itself, turns the answer into its own DialogResult and closes.
 * ClasseGlobal and its nested structs carry operator, table, order, printer, customer and
 * configuration values that any part of the program reads and writes through static members.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Model
{
    //Classe de formato das notas

    public class CEvNFe
    {
        /// <summary>
        /// Creates every child object and both lists empty, so code like nota.Emit.Cnpj = x or
        /// nota.LDet.Add(item) works at once after construction. Assigning null through any public
        /// setter brings the null back, and nothing here re-creates the child.
        /// </summary>
        public CEvNFe()
        {
            this.id = new Id();
            this.Ide = new ide();
            this.Emit = new emit();
            this.Dest = new Dest();
            this.entrega = new endereco();
            // The IList properties are backed by List instances, so Add, Remove and indexing all
            // work. Because the setter is public, a caller may swap in any other IList.
            this.LDet = new List<Det>();
            this.total = new total();
            this.Lpgto = new List<pgto>();
        }

        public Id id { get; set; }

        public ide Ide { get; set; }

        public emit Emit { get; set; }

        public Dest Dest { get; set; }

        public endereco entrega { get; set; }

        /// <summary>
        /// Nothing here keeps each item's NumeroItem string unique or in step with the item's
        /// position in this list; that is up to whoever adds the items.
        /// </summary>
        public IList<Det> LDet { get; set; }

        public total total { get; set; }

        /// <summary>
        /// Each pgto entry brings its own MP object, made by pgto's constructor, so cMP and vMP can
        /// be set right after the entry is added.
        /// </summary>
        public IList<pgto> Lpgto { get; set; }

    }

    /// <summary>
    /// Both strings stay null until set; no constructor supplies defaults.
    /// </summary>
    public class Id
    {
        public string id{ get; set; }

        public string ChaveAcesso { get; set; }

    }
    public class ide
    {

        public string CNPJ { get; set; }

        public string signAC { get; set; }

        public string numeroCaixa { get; set; }

    }
    /// <summary>
    /// All members are strings and are stored exactly as given, with no format or length checks.
    /// </summary>
    public class emit
    {

        public string Cnpj { get; set; }

        public string IE { get; set; }

        public string IM { get; set; }

        public string indRatISSQN { get; set; }


    }

    /// <summary>
    /// Used for the delivery address (entrega). Every part, including the postal code, is kept as
    /// free text.
    /// </summary>
    public class endereco
    {
        public string xLgr { get; set; }

        public string nro { get; set; }

        public string xCpl { get; set; }

        public string xBairro { get; set; }

        public string xMun { get; set; }

        public string UF { get; set; }

        public string CEP { get; set; }
    }

    public class Dest
    {
        public string CpfCnpj { get; set; }

        public string xNome { get; set; }
    }
    /// <summary>
    /// Amounts are strings here, so no decimal parsing or rounding happens in this class.
    /// </summary>
    public class Fat
    {
        // Numero da fatura
        public string nFat { get; set; }

        // Valor original
        public string vOrig { get; set; }

        // valor Liquido
        public string vLiq { get; set; }
    }
    /// <summary>
    /// The due date is a string, so its format is whatever the writer supplied.
    /// </summary>
    public class Dup
    {

        // numero da duplicata
        public string nDup { get; set; }

        // data de vencimento
        public string dVenc { get; set; }

        // valor da duplicata
        public string vDup { get; set; }
    }



    public class Det
    {

        /// <summary>
        /// Creates prod and Imposto so per-item product and tax fields can be filled without null
        /// checks. NumeroItem is left null.
        /// </summary>
        public Det()
        {
            this.prod = new prod();
            this.Imposto = new Imposto();
        }

        public string NumeroItem { get; set; }

        public prod prod { get; set; }

        public Imposto Imposto { get; set; }
    }

    /// <summary>
    /// Quantity (qCom), unit price, total and discount are strings, so no arithmetic ties them
    /// together. For example, qCom "2" with vUnCom "3.50" does not make vProd "7.00" unless the
    /// caller writes it.
    /// </summary>
    public class prod
    {

        public string cProd { get; set; }



        public string cEAN { get; set; }

        public string xProd { get; set; }

        public string NCM { get; set; }

        public string CFOP { get; set; }
        public string uCom { get; set; }

        public string qCom { get; set; }


        public string vUnCom { get; set; }

        public string vProd { get; set; }
        
        public string vDesc { get; set; }
    }

    /// <summary>
    /// Tax data for one item. The constructor builds all four tax objects, so for instance
    /// item.Imposto.Icms.CST can be set straight away.
    /// </summary>
    public class Imposto
    {

        public Imposto()
        {
            this.Icms = new icms();
            this.pis = new pis();
            this.Cofins = new cofins();
            this.Iss = new iss();
        }

        /// <summary>
        /// Odd-named string kept as it stands; it is stored and returned unchanged.
        /// </summary>
        public string vItem12741 { get; set; }

        public string Orig { get; set; }

        public icms Icms { get; set; }

        public pis pis { get; set; }

        public cofins Cofins { get; set; }

        public iss Iss { get; set; }
    }

    /// <summary>
    /// The decimal and int fields default to 0, not null. An unset vAliq therefore reads the same
    /// as a rate of zero, while the string fields read null.
    /// </summary>
    public class iss
    {

        public decimal vDeducISSQN { get; set; }

        public decimal vAliq { get; set; }

        public int cMunFG { get; set; }

        public string cListServ { get; set; }


        public string cServTribMun { get; set; }

        public string cNatOp { get; set; }

        public string indIncFisc { get; set; }
    }

    /// <summary>
    /// CST is a string that defaults to null, but CSOSN is an int that defaults to 0, so an unset
    /// CSOSN is indistinguishable from 0.
    /// </summary>
    public class icms
    {
        public string CST { get; set; }

        public int CSOSN { get; set; }

        public decimal pICMS { get; set; }
    }
    /// <summary>
    /// Base, rate, value and quantity-based fields are all strings. Nothing here computes vPIS from
    /// vBC and pPIS.
    /// </summary>
    public class pis
    {

        public string CST { get; set; }



        public string vBC { get; set; }

        public string pPIS { get; set; }


        public string vPIS { get; set; }

        public string qBCProd { get; set; }


        public string vAliqProd { get; set; }


    }
    /// <summary>
    /// Same layout as pis except that there is no stored tax value, only base, rate and
    /// quantity-based fields.
    /// </summary>
    public class cofins
    {
        public string CST { get; set; }

        public string vBC { get; set; }

        public string pCOFINS { get; set; }

        public string qBCProd { get; set; }

        public string vAliqProd { get; set; }
    }
    /// <summary>
    /// Only a discount string; no other totals are kept at document level.
    /// </summary>
    public class total
    {
        public string vDesc { get; set; }
    }
    /// <summary>
    /// Creates its MP so the payment method code and amount can be written at once. vTroco stays
    /// null until set.
    /// </summary>
    public class pgto
    {

        public pgto()
        {
            this.Mp = new MP();
        }



        public MP Mp { get; set; }

        public string vTroco { get; set; }

    }

    public class MP
    {

        public string cMP { get; set; }

        public string vMP { get; set; }
    }
    /// <summary>
    /// Shows a modal-style MessageBox from behind a dimmed full-screen cover. The caller reads this
    /// form's DialogResult after it closes.
    /// </summary>
    public class CEVMessage : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created enabled by InitializeComponent with a 500 ms interval. Its Tick is raised
        /// through the UI message loop, so the handler runs only once the form is being shown and
        /// messages are pumped.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        // storage area for the msg box info
        private string messageBoxText;
        /// <summary>
        /// The caption, buttons and icon are copied into these fields by the constructor and passed
        /// unchanged to MessageBox.Show.
        /// </summary>
        private string caption;
        /// <summary>
        /// The button set picks the branch in timer1_Tick. OK and OKCancel yield OK or None. Any
        /// other set is checked for Yes, so with YesNoCancel both No and Cancel come back as None.
        /// </summary>
        private MessageBoxButtons button;
        private MessageBoxIcon icon;

        /// <summary>
        /// Custom constructor that takes the information
        /// that defines the message box to display.
        /// </summary>
        /// <param name="messageBoxText_">Message box text</param>
        /// <param name="caption_">Message box caption</param>
        /// <param name="button_">Message box buttons</param>
        /// <param name="icon_">Message box icon</param>
        public CEVMessage(string messageBoxText_, string caption_, MessageBoxButtons button_, MessageBoxIcon icon_)
        {
            // Runs first and starts the timer. The four fields are filled right after in the same
            // constructor call, before any Tick can be handled, so the handler sees the caller's
            // values.
            this.InitializeComponent();
            this.messageBoxText = messageBoxText_;
            this.caption = caption_;
            this.button = button_;
            this.icon = icon_;
        }

        /// <summary>
        /// The timer1_Tick event handler. When fired, it shows the
        /// message box and closes this window.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event data</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // shut off the timer because we do not want multiple events
            this.timer1.Stop();

            // check if the buttons sought by the caller is either
            // OK or OKCancel
            if (this.button == MessageBoxButtons.OK || this.button == MessageBoxButtons.OKCancel)
            {
                // if the dialog result is OK, then result = 1
                // else result = 0
                this.DialogResult = MessageBox.Show(
                    this.messageBoxText,
                    this.caption,
                    this.button,
                    this.icon) == DialogResult.OK ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.None;
            }
            else
            {
                // the buttons sought by the caller were either YesNo or YesNoCancel
                // if the dialog result is Yes, then result = 6
                // else result = 0
                this.DialogResult = MessageBox.Show(
                    this.messageBoxText,
                    this.caption,
                    this.button,
                    this.icon) == DialogResult.Yes ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.None;
            }

            // close this waiting window
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, because the timer was built with that container, so
            // disposing it also disposes the timer. The null check covers a form whose
            // InitializeComponent did not create the container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Called whether or not disposing is true, so the base Form always releases its own
            // window resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CEVMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(724, 530);
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CEVMessage";
            this.Opacity = 0.5;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CEVMessage";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);

        }

        #endregion
    }

    /// <summary>
    /// Process-wide session state: every member is static, so there is one value per running
    /// application. Clearing sale-specific values between sales is left to the callers.
    /// </summary>
    /// <summary>
    /// One payment of a sale: payment item, modality id, amount, discount and change.
    /// </summary>
    public class PgtosVo
    {
        public int Item;
        public int Mod;
        /// <summary>
        /// Plain public fields with no validation; the three decimals start at 0.
        /// </summary>
        public decimal Valor, Desconto, Troco;
    }

    /// <summary>
    /// Each property only wraps a static field with no checks. A value read before anyone sets it
    /// is the type default: 0, false or null. Values remain from one sale to the next until they
    /// are overwritten.
    /// </summary>
    public class ClasseGlobal
    {
        #region Struct

        /// <summary>
        /// Value type: assigning or passing a Comanda copies both strings, so changing the copy
        /// leaves the original as it was.
        /// </summary>
        public struct Comanda
        {
            public string NumeroComanda;
            public string MesaVinculada;
        }

        public struct Operador
        {
            public int CodigoOperador;
            public string Nome;
        }

        /// <summary>
        /// Quantity is a string here while _ProdutodoPedido uses decimal. Converting between the
        /// two is left to the code that moves data across.
        /// </summary>
        public struct Pedido
        {
            public int id;
            public string Terminal;
            public string Operador;
            public string Comanda;
            public string Mesa;
            public string Quantidade;
            public string Descricao;
            public string Porta;
            public string Porta2;              
            public string ObsItem;
            public string CodProd;
            public bool Delivery;
            public bool imp;
        }
        /// <summary>
        /// Struct copies share the same L_Produto list reference. Adding a product through one copy
        /// is therefore visible through every copy, while Terminal and NPedido are copied
        /// independently.
        /// </summary>
        public struct PedidoProd
        {
            public ClasseGlobal.Operador _operador;
            public ClasseGlobal.Comanda _comanda;
            /// <summary>
            /// Starts null in a default-constructed PedidoProd; callers must assign a list before
            /// adding products.
            /// </summary>
            public List<ClasseGlobal._ProdutodoPedido> L_Produto;
            public string Terminal;
            public string NPedido;
        }
        public struct _ProdutodoPedido
        {
            public int IdProduto;
            public int CodProduto;
            public string DescricaoProduto;
            public decimal Valor;
            public decimal Quantidade;
            public string Unidade;
            public string Porta;
            public string ObsItem;
            public bool imp;
            public int id;
        }
        #endregion

        /// <summary>
        /// Module numbers compared with _MODULO: the waiter (basic) module is 0.
        /// </summary>
        public static class Modulo
        {
            /// <summary>
            /// The static MODULO field defaults to 0, so _MODULO equals Garcom until some code sets
            /// another module.
            /// </summary>
            public const int Garcom = 0;
        }

        /// <summary>
        /// Position of the chosen customer in _ListaClientes.
        /// </summary>
        public static int Index;

        /// <summary>
        /// The payments of the sale being paid, one entry per modality (set by FinalizaVenda).
        /// </summary>
        public static List<PgtosVo> ListaPgto_;

        /// <summary>
        /// ErroImpressora, ErroImpressoraP, ErroImpressora_ and ErroImpressora_P are four separate
        /// stores of differing types. Setting one never changes the others.
        /// </summary>
        public static bool ErroImpressora;

        public static int ErroImpressoraP;

        public static int ErroImpressora_ { get; set; }

        public static bool ErroImpressora_P { get; set; }

        /// <summary>
        /// Static auto-property, null until assigned, and shared by every caller in the process.
        /// </summary>
        public static ACBrFramework.ECF.ACBrECF acbrECF { get; set; }
        #region Variaveis
        /// <summary>
        /// Read and written only through _IdCliente below.
        /// </summary>
        private static int IdCliente;



        private static int MODULO;

        private static int NComanda;


        private static int Mesa;

        private static decimal ValorSuplementoInicial;

        private static decimal ValorPgtos;

        /// <summary>
        /// Backing field of Venda_. The property adds nothing, so reading Venda_ returns exactly
        /// the last decimal stored.
        /// </summary>
        private static decimal _Venda_;
        public static decimal Venda_
        {
            get { return _Venda_; }
            set { _Venda_ = value; }
        }

        private static int NCaixa;

        private static bool ImprimirCupom;

        /// <summary>
        /// Public field that _IdIdUsuario also reads and writes. Both names refer to the same
        /// value, so setting one is seen through the other.
        /// </summary>
        public static int IdUsuario;

        /// <summary>
        /// Same pairing as IdUsuario: this public field and the _IdIGerenteAutorizou property share
        /// one value.
        /// </summary>
        public static int IdIGerenteAutorizou;

        private static int Movimento;


        private static int IdVenda;

        private static int IdAberturaDoCaixa;
        public static int _IdCliente
        {
            get { return IdCliente; }
            set { IdCliente = value; }
        }

        public static int _MODULO
        {
            get { return MODULO; }
            set { MODULO = value; }
        }

        public static int _NComanda
        {
            get { return NComanda; }
            set { NComanda = value; }
        }

        public static int _Mesa
        {
            get { return Mesa; }
            set { Mesa = value; }
        }

        public static decimal _ValorSuplementoInicial
        {
            get { return ValorSuplementoInicial; }
            set { ValorSuplementoInicial = value; }
        }

        public static decimal _ValorPgtos
        {
            get { return ValorPgtos; }
            set { ValorPgtos = value; }
        }

        public static int _NCaixa
        {
            get { return NCaixa; }
            set { NCaixa = value; }
        }

        public static bool _ImprimirCupom
        {
            get { return ImprimirCupom; }
            set { ImprimirCupom = value; }
        }

        /// <summary>
        /// The doubled name is as declared; it returns and sets the public IdUsuario field.
        /// </summary>
        public static int _IdIdUsuario
        {
            get { return IdUsuario; }
            set { IdUsuario = value; }
        }

        public static int _IdIGerenteAutorizou
        {
            get { return IdIGerenteAutorizou; }
            set { IdIGerenteAutorizou = value; }
        }

        public static int _Movimento
        {
            get { return Movimento; }
            set { Movimento = value; }
        }


        public static int _IdVenda
        {
            get { return IdVenda; }
            set { IdVenda = value; }
        }

        public static int _IdAberturaDoCaixa
        {
            get { return IdAberturaDoCaixa; }
            set { IdAberturaDoCaixa = value; }
        }
        #endregion


        /// <summary>
        /// The printer settings below start as null, false or 0 until configuration code assigns
        /// them.
        /// </summary>
        private static string MarcaImp;
        private static string BaudImp;
        private static bool ImpressoraATIVA;
        private static bool CorteImp;
        private static int NLinhasImp;
        private static int IdImp;

        public static string _MarcaImp
        {
            get { return MarcaImp; }
            set { MarcaImp = value; }
        }

        public static string _BaudImp
        {
            get { return BaudImp; }
            set { BaudImp = value; }
        }

        public static bool _ImpressoraATIVA
        {
            get { return ImpressoraATIVA; }
            set { ImpressoraATIVA = value; }
        }

        public static bool _CorteImp
        {
            get { return CorteImp; }
            set { CorteImp = value; }
        }

        public static int _NLinhasImp
        {
            get { return NLinhasImp; }
            set { NLinhasImp = value; }
        }

        public static int _IdImp
        {
            get { return IdImp; }
            set { IdImp = value; }
        }
        /// <summary>
        /// These hold references to typed DataSet rows and a table, not copies. Reads through the
        /// properties therefore reflect any later edits made to the same row objects, and each
        /// stays null until set.
        /// </summary>
        private static Model.DataSet2.PDV_ProdutosRow Produto;
        private static Model.DataSet2.PDV_ListaClientesTelDataTable ListaClientes;
        private static Model.DataSet2.PDV_FuncionariosRow Funcionario;
        private static Model.DataSet2.PDV_PrecosRow Preco;
        private static Model.DataSet2.PDV_EmpresaRow Empresa;
        private static Model.DataSet2.PDV_PermissoesRow Permissoes;
        private static Model.DataSet2.PDV_CONFIGURACAORow Configuracoes;
        private static Model.DataSet2.PDV_MicroTerminalRow MicroTerminal;

        public static DataSet2.PDV_ProdutosRow _Produto
        {
            get { return Produto; }
            set { Produto = value; }
        }

        /// <summary>
        /// Index holds a position in this table. Because Index defaults to 0, it points at the
        /// first row until a selection is stored.
        /// </summary>
        public static Model.DataSet2.PDV_ListaClientesTelDataTable _ListaClientes
        {
            get { return ListaClientes; }
            set { ListaClientes = value; }
        }

        public static Model.DataSet2.PDV_FuncionariosRow _Funcionario
        {
            get { return Funcionario; }
            set { Funcionario = value; }
        }

        public static Model.DataSet2.PDV_PrecosRow _Preco
        {
            get { return Preco; }
            set { Preco = value; }
        }

        public static Model.DataSet2.PDV_EmpresaRow _Empresa
        {
            get { return Empresa; }
            set { Empresa = value; }
        }

        public static Model.DataSet2.PDV_PermissoesRow _Permissoes
        {
            get { return Permissoes; }
            set { Permissoes = value; }
        }

        public static Model.DataSet2.PDV_CONFIGURACAORow _Configuracoes
        {
            get { return Configuracoes; }
            set { Configuracoes = value; }
        }

        public static Model.DataSet2.PDV_MicroTerminalRow _MicroTerminal
        {
            get { return MicroTerminal; }
            set { MicroTerminal = value; }
        }

        private static string login;

        public static string login_
        {
            get { return login; }
            set { login = value; }
        }

        private static string Resolucao;

        public static string Resolucao_
        {
            get { return Resolucao; }
            set { Resolucao = value; }
        }

        private static string Fidelidade;

        public static string Fidelidade_
        {
            get { return Fidelidade; }
            set { Fidelidade = value; }
        }

        private static bool CupomFiscal;

        public static bool CupomFiscal_
        {
            get { return CupomFiscal; }
            set { CupomFiscal = value; }
        }

        private static string CliCPF;

        public static string CliCPF_
        {
            get { return CliCPF; }
            set { CliCPF = value; }
        }

        /// <summary>
        /// Only a static int; it holds whatever day count callers store and computes nothing
        /// itself.
        /// </summary>
        private static int CliDiasAtrazo_;

        public static int CliDiasAtrazo__
        {
            get { return CliDiasAtrazo_; }
            set { CliDiasAtrazo_ = value; }
        }

        private static string CliCPFMSG;

        public static string CliCPFMSG_
        {
            get { return CliCPFMSG; }
            set { CliCPFMSG = value; }
        }

        private static string CliCPFEnd;

        public static string CliCPFEnd_
        {
            get { return CliCPFEnd; }
            set { CliCPFEnd = value; }
        }

        /// <summary>
        /// A plain static int that callers set and read. Nothing here applies it to any printing.
        /// </summary>
        private static int Colunas;

        public static int Colunas_
        {
            get { return Colunas; }
            set { Colunas = value; }
        }

        /// <summary>
        /// Holds whatever port string was last written; it starts as null.
        /// </summary>
        private static string UltimaPortaUsada;

        public static string UltimaPortaUsada_
        {
            get { return UltimaPortaUsada; }
            set { UltimaPortaUsada = value; }
        }

        private static string Senha;

        public static string _Senha
        {
            get { return Senha; }
            set { Senha = value; }
        }
        private static string OBS;

        public static string _OBS
        {
            get { return OBS; }
            set { OBS = value; }
        }

        /// <summary>
        /// These three flags are public static fields with no property wrapper, so any code can
        /// change them directly.
        /// </summary>
        public static bool VerificaServicoOK;

        public static bool MTUsaComanda;

        public static bool MTUsaMesa;
  

        /// <summary>
        /// The EmpresaCliente_ values below are independent static fields. Nothing here keeps
        /// Liberado, Travado and Travado_ADM consistent with one another.
        /// </summary>
        private static bool EmpresaCliente_Liberado;

        public static bool EmpresaCliente_Liberado_
        {
            get { return EmpresaCliente_Liberado; }
            set { EmpresaCliente_Liberado = value; }
        }

        private static string EmpresaCliente_Comp;

        public static string EmpresaCliente_Comp_
        {
            get { return EmpresaCliente_Comp; }
            set { EmpresaCliente_Comp = value; }
        }

        private static string EmpresaCliente_HD;

        public static string EmpresaCliente_HD_
        {
            get { return EmpresaCliente_HD; }
            set { EmpresaCliente_HD = value; }
        }

        private static bool EmpresaCliente_Travado;

        public static bool EmpresaCliente_Travado_
        {
            get { return EmpresaCliente_Travado; }
            set { EmpresaCliente_Travado = value; }
        }

        private static bool EmpresaCliente_Travado_ADM;

        public static bool EmpresaCliente_Travado_ADM_
        {
            get { return EmpresaCliente_Travado_ADM; }
            set { EmpresaCliente_Travado_ADM = value; }
        }

        private static string EmpresaCliente_Modalidade;

        public static string EmpresaCliente_Modalidade_
        {
            get { return EmpresaCliente_Modalidade; }
            set { EmpresaCliente_Modalidade = value; }
        }

        /// <summary>
        /// Stored as text exactly as assigned; no comparison or parsing happens here.
        /// </summary>
        private static string EmpresaCliente_Versao;

        public static string EmpresaCliente_Versao_
        {
            get { return EmpresaCliente_Versao; }
            set { EmpresaCliente_Versao = value; }
        }

    }
}
