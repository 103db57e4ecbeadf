/*
 * A payment-closing form for a sale. The constructor takes the sale total and settings, enables or
 * disables payment buttons by ClasseGlobal._MODULO, may load table or comanda credit and earlier
 * payments, and attaches both key handlers to the form and to every child control. From then on,
 * keyboard input works as a state machine driven by ModalidadePgto, Bandeira, FPgBandeira, the
 * descDin/descPorc flags and which groups are visible. Amounts live in decimal fields and are
 * shown as currency text in text boxes. The discount step parses some of that text back into
 * numbers, so the fields and their text must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;
using BelviFen.Controls;
using MelleVio.Properties;

namespace BelviFen
{
  public partial class FinalizaVendaP : Form
  {
    /// <summary>
    /// Service charge added to the remaining amount. It is reset to zero in the constructor before
    /// D_Falta is computed, so at that point it adds nothing.
    /// </summary>
    public decimal DServico = 0M;
    public decimal SD_CC_Cli = 0M;
    public decimal TrocoMax = 0M;
    public decimal DescontoMaximo = 0M;
    public decimal D_VP = 0M;
    public decimal D_VF = 0M;
    public decimal D_VMax = 0M;
    public int QtddChq = 0;
    public int dias = 0;
    public int CupomNF = 0;
    public bool RecebidoCTaUTERADO = false;
    public bool Delivery;
    /// <summary>
    /// Credit rows found for the current table or comanda. When the constructor finds any, the
    /// first row's IdVenda becomes ClasseGlobal._IdVenda, so earlier payments for that sale get
    /// loaded.
    /// </summary>
    private DataSet2.CreditoDePagamentoDataTable PagamentoCredito;
    private decimal _D_Falta;
    private decimal _D_TotalVenda;
    private decimal _DServico;
    private decimal _D_Desc;
    private PictureBox BtSair;
    private Label label1;
    private PictureBox BtPgto5;
    private PictureBox BtPgto4;
    private PictureBox BtPgto3;
    private PictureBox BtPgto2;
    private PictureBox BtPgt1;
    private GroupBox dgpgto1e2;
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
    private Label label15;
    private Label label11;
    private Label label12;
    public DateTimePicker DataVencimento;
    private Button BtnLancar;
    private GroupBox groupBox1;
    private RadioButton rb6x;
    private RadioButton rb3x;
    private RadioButton rb2x;
    private RadioButton rb1x;
    private Label LbLim;
    private Label LbTel;
    private Label LbSd;
    private Label LbCli;
    private Label label16;
    public GroupBox GpCredito;
    private Button button2;
    public GroupBox GPChq;
    private Label label17;
    private Label chqCliente;
    private Button button4;
    private GroupBox groupBox5;
    private RadioButton radioButton2;
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private RadioButton radioButton5;
    private RadioButton radioButton6;
    private Label label23;
    private Label label27;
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
    public List<FPgtoVo> LFP = new List<FPgtoVo>();
    public List<CHQVo> LCHQ = new List<CHQVo>();
    private FPgtoVo FP = new FPgtoVo();
    private BuscaCliente cli = new BuscaCliente();
    private DataSet2TableAdapters.PDV_PagamentosTableAdapter TA_Pagto = new DataSet2TableAdapters.PDV_PagamentosTableAdapter();
    private DataSet2TableAdapters.PDV_MesaTableAdapter TA_Mesa = new DataSet2TableAdapters.PDV_MesaTableAdapter();
    private DataSet2TableAdapters.CreditoDePagamentoTableAdapter TA_CreditoDePagamentos = new DataSet2TableAdapters.CreditoDePagamentoTableAdapter();
    private DataSet2TableAdapters.PDV_FormaPagamentoTableAdapter TA_GPFormaPgto = new DataSet2TableAdapters.PDV_FormaPagamentoTableAdapter();
    private DataSet2TableAdapters.PDV_CondicaoPagtoTableAdapter TA_CondicoesPgto = new DataSet2TableAdapters.PDV_CondicaoPagtoTableAdapter();
    private DataSet2TableAdapters.PDV_ClientesTableAdapter TA_Cli = new DataSet2TableAdapters.PDV_ClientesTableAdapter();
    private DataSet2.PDV_CondicaoPagtoDataTable DT_GPCondPgto = (DataSet2.PDV_CondicaoPagtoDataTable) null;
    private DataSet2.PDV_FormaPagamentoDataTable DT_GPFpgto = (DataSet2.PDV_FormaPagamentoDataTable) null;
    private DataSet2TableAdapters.PDV_CrediarioTableAdapter TA_Cred = new DataSet2TableAdapters.PDV_CrediarioTableAdapter();
    private DataSet2TableAdapters.PDV_TelefoneTableAdapter TA_Tel = new DataSet2TableAdapters.PDV_TelefoneTableAdapter();
    private DataSet2TableAdapters.PDV_ItensVendidosTableAdapter TA_ItensVendidos = new DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();
    public DataSet2.PDV_ClientesRow DR_Cli = (DataSet2.PDV_ClientesRow) null;
    private DataSet2.PDV_CrediarioDataTable DT_Cred = (DataSet2.PDV_CrediarioDataTable) null;
    private DataSet2.PDV_TelefoneRow DR_Tel = (DataSet2.PDV_TelefoneRow) null;
    private DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter TA_ModPgto = new DataSet2TableAdapters.PDV_ModalidadesPgtoTableAdapter();
    private DataSet2TableAdapters.PagamentosCrediariosTableAdapter TA_PgtoCrediario = new DataSet2TableAdapters.PagamentosCrediariosTableAdapter();
    private string TipodeFinalizacao = "";
    private DataSet2TableAdapters.PDV_VendaTableAdapter TA_Venda = new DataSet2TableAdapters.PDV_VendaTableAdapter();
    /// <summary>
    /// Makes sure the cash drawer is opened at most once while this form is alive; TratarKeyPress
    /// sets it after the first AbrirGaveta call.
    /// </summary>
    private bool GavetaAberta = false;
    public DateTime DtVencimento = DateTime.Now.Date;
    /// <summary>
    /// Sale total after discount. The Return discount step recomputes it from the text of
    /// lbTotalVenda, not from this field.
    /// </summary>
    public decimal D_Total = 0M;
    public decimal D_Desc = 0M;
    public decimal D_TotalVenda = 0M;
    public decimal D_Recebido = 0M;
    public decimal SDCrediario = 0M;
    /// <summary>
    /// Amount still to be paid. It starts at the sale value, is lowered by earlier payments in
    /// BuscaPgtosFeito and by an accepted discount, and is shown in lbValorFalta.
    /// </summary>
    public decimal D_Falta = 0M;
    public decimal D_Pago = 0M;
    public decimal D_Troco = 0M;
    public decimal D_ValModG1 = 0M;
    public decimal D_ValModG2 = 0M;
    public decimal D_ValModG3 = 0M;
    public decimal D_ValModG4 = 0M;
    public decimal D_ValModG5 = 0M;
    public int id_FormaPgtoG1 = 0;
    public int id_FormaPgtoG2 = 0;
    public int id_FormaPgtoG3 = 0;
    public int id_FormaPgtoG4 = 0;
    public int id_FormaPgtoG5 = 0;
    public int id_FormaPgtoG6 = 0;
    public int id_FormaPgtoG7 = 0;
    public int id_FormaPgtoG8 = 0;
    public int id_FormaPgtoG9 = 0;
    public int id_CondPgtoG1 = 0;
    public int id_CondPgtoG2 = 0;
    public int id_CondPgtoG3 = 0;
    public int id_CondPgtoG4 = 0;
    public int id_CondPgtoG5 = 0;
    public int id_CondPgtoG6 = 0;
    /// <summary>
    /// Chooses the key-handling branch. 1 drives the cash drawer and KeyBottonEnter, 2 the
    /// brand/condition panel, 3 the GPChq cheque steps and 4 the GpCredito installment choice.
    /// </summary>
    public int ModalidadePgto = 1;
    public int FormaPgto = 1;
    public int Condicaopgto = 1;
    /// <summary>
    /// A value above zero means a card brand has been picked. FPgBandeira then holds the digit of
    /// the condition chosen for it, or 0 while none is chosen; Escape and Subtract step these back.
    /// </summary>
    public int Bandeira = 0;
    public int FPgBandeira = 0;
    public int NChqAtual = 1;
    public int NP = 1;
    public int NPCrediario = 0;
    public bool Crediario = false;
    /// <summary>
    /// Discount-entry flags set through '$' and '%'. While either is true, key presses are appended
    /// to LbDesconto instead of choosing payment options, and Return applies the discount.
    /// </summary>
    public bool descDin = false;
    public bool descPorc = false;
    private Button btCondPgto6;
    private Button btCondPgto3;
    private Button btCondPgto5;
    private Button btCondPgto4;
    private Button btCondPgto1;
    private Button btCondPgto2;
    private PictureBox btcli;
    public TextBox nomecli;
    private Label label14;
    private CheckBox ckEntregar;
    private Label l1;
    private Label l6;
    private Label l5;
    private Label l4;
    private Label l3;
    private Label l2;
    private Panel panel3;
    private Label label2;
    public TextBox NumeroCT;
    private PictureBox ImgImp;
    private List<int> ListaItem = new List<int>();
    private RadioButton rb12x;
    private RadioButton rb9x;
    private Label label7;
    private CheckBox chkServ;
    public TextBox NCHQ;
    private string cdcli = "";
    private Label label39;
    private Label label38;
    public TextBox lbValorPago;
    public TextBox lbValorFalta;
    private CheckBox checkBox2;
    private CheckBox checkBox1;
    private System.Windows.Forms.Timer TDelay;
    private bool Delay = false;
    public TextBox LbServico;
    private Entregas_ItemsTableAdapter TA_Ent_Itens = new Entregas_ItemsTableAdapter();
    private EntregasTableAdapter TA_Ent = new EntregasTableAdapter();
    private IContainer components = (IContainer) null;

    public FinalizaVendaP(
      int cuponnf,
      string valor,
      string ValMax,
      bool cred,
      string TipoFin,
      bool Delivery_,
      List<int> _ListaItem)
    {
      // Designer controls must exist before any of the button and label assignments below.
      InitializeComponent();
      ListaItem = _ListaItem;
      GavetaAberta = false;
      Crediario = cred;
      CupomNF = cuponnf;
      D_VMax = 0M;
      // ValMax is read with the fr-FR culture, where the comma is the decimal separator, so
      // "12,50" becomes 12.5. The valor argument below uses the current culture instead.
      CultureInfo provider = new CultureInfo("fr-FR");
      if (!string.IsNullOrEmpty(ValMax))
        D_VMax = Convert.ToDecimal(ValMax, (IFormatProvider) provider);
      TipodeFinalizacao = TipoFin;
      DServico = 0M;
      // A crediário payment always starts without a sale id and with BtPgto4 disabled, and
      // BuscaPgtosFeito also returns early for it.
      if (cred)
      {
        ClasseGlobal._IdVenda = 0;
        this.BtPgto4.Enabled = false;
      }
      this.TA_ItensVendidos.UpdateQueryPC();
      this.D_TotalVenda = Convert.ToDecimal(valor);
      // The remaining amount and D_Total start equal to the sale value, because DServico was just
      // set to zero. For valor "80" both are 80.
      this.D_Falta = Convert.ToDecimal(valor) + this.DServico;
      this.D_Desc = 0M;
      this.D_Total = this.D_Falta;
      this.D_VP = 0M;
      try
      {
        this.Delivery = Delivery_;
        // Module 0 disables both BtPgto4 and BtPgto3 and shows their plain images; module 1
        // disables only BtPgto4.
        if (ClasseGlobal._MODULO == 0)
        {
          this.BtPgto4.Enabled = false;
          this.BtPgto4.Image = (Image) Resources.BotaoCrediario;
          this.BtPgto3.Enabled = false;
          this.BtPgto3.Image = (Image) Resources.BotaoCheque;
        }
        if (ClasseGlobal._MODULO == 1)
        {
          this.BtPgto4.Enabled = false;
          this.BtPgto4.Image = (Image) Resources.BotaoCrediario;
        }
        if (!cred)
        {
          // Table credit is looked up only when tables are in use under module 2. The comanda
          // lookup runs only if PagamentoCredito is still null afterwards, for example when the
          // table number is -1.
          if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
          {
            if (ClasseGlobal._Mesa.ToString() != "-1")
              this.PagamentoCredito = this.TA_CreditoDePagamentos.GetDataBymesa(ClasseGlobal._Mesa.ToString());
            if (this.PagamentoCredito == null && ClasseGlobal._Configuracoes.UsaComanda)
              this.PagamentoCredito = this.TA_CreditoDePagamentos.GetDataBycomnda(ClasseGlobal._NComanda.ToString());
            if (this.PagamentoCredito?.Count > 0)
                ClasseGlobal._IdVenda = Convert.ToInt32(this.PagamentoCredito[0].IdVenda);
            // A null or empty valor returns from the constructor here. The key handlers below are
            // then never attached, and earlier payments are not loaded.
            if (string.IsNullOrEmpty(valor))
              return;
            // The service checkbox starts checked only when a service value is configured, is not
            // "0" and the sale is not a delivery.
            if (ClasseGlobal._Configuracoes.ServicoValor.Trim() != "0" && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ServicoValor.Trim()) && !this.Delivery)
            {
              this.chkServ.Checked = true;
            }
            this.chkServ.Text = "Serviço";
            if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ServicoAlias))
              this.chkServ.Text = ClasseGlobal._Configuracoes.ServicoAlias;
          }
          else if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
            this.PagamentoCredito = this.TA_CreditoDePagamentos.GetDataBycomnda(ClasseGlobal._NComanda.ToString());
        }
      }
      catch
      {
      }
      // Each child control gets both handlers, so shortcut keys work whichever control has focus.
      List<Control> controls = GetControls((Control) this);
      base.KeyDown += new KeyEventHandler(tratarKeyDown);
      base.KeyPress += new KeyPressEventHandler(TratarKeyPress);
      foreach (Control c in controls)
      {
        c.KeyDown += new KeyEventHandler(tratarKeyDown);
        c.KeyPress += new KeyPressEventHandler(TratarKeyPress);
      }
      if (ClasseGlobal._IdVenda > 0)
        BuscaPgtosFeito();
      this.ImgImp.Image = !ClasseGlobal._ImprimirCupom ? (Image) Resources.print_delete : (Image) Resources.print;
    }

    private void BuscaPgtosFeito()
    {
      // Nothing is loaded without a sale id or for a crediário payment.
      if (ClasseGlobal._IdVenda <= 0 || this.Crediario)
        return;
      DataSet2.PDV_PagamentosDataTable pagamentos = this.TA_Pagto.GetDataByidv(new int?(ClasseGlobal._IdVenda));
      // Every payment row lowers the remaining amount, whatever its modality. With D_Total 100 and
      // rows of 30 and 20, D_Falta becomes 50.
      this.D_Falta = this.D_Total - pagamentos.Sum(x => x.Valor);
      foreach (DataSet2.PDV_PagamentosRow pagamento in pagamentos)
      {
        // Only modalities 1 to 4 feed the per-group totals shown in the four labels. The totals
        // are added with +=, so a second call would count the same rows again.
        if (pagamento.IDModalidade == 1)
          this.D_ValModG1 += pagamento.Valor;
        if (pagamento.IDModalidade == 2)
          this.D_ValModG2 += pagamento.Valor;
        if (pagamento.IDModalidade == 3)
          this.D_ValModG3 += pagamento.Valor;
        if (pagamento.IDModalidade == 4)
          this.D_ValModG4 += pagamento.Valor;
      }
      this.LbValG1.Text = this.D_ValModG1.ToString("c2");
      this.lbValG2.Text = this.D_ValModG2.ToString("c2");
      this.lbValG3.Text = this.D_ValModG3.ToString("c2");
      this.lbvalg4.Text = this.D_ValModG4.ToString("c2");
      this.lbTotalVenda.Text = (this.D_Total - this.D_Desc).ToString("c2");
      this.lbValorFalta.Text = this.D_Falta.ToString("c2");
      // The received box is prefilled with the remaining amount, so Return accepts the full
      // balance by default.
      this.RecebidoCT.Text = this.D_Falta.ToString("c2");
    }

    private void TratarKeyPress(object sender, KeyPressEventArgs e)
    {
      if (!this.descDin && !this.descPorc)
      {
        // Card flow, while the gpTV group is hidden. The first digit picks a brand; after that the
        // digits 1 to 5 pick conditions in order btCondPgto1, btCD, btCD2, btCD3 and btCD4, and
        // FPgBandeira records the digit. Digits are ignored while NumeroCT has focus, so a card
        // number can be typed there.
        if (this.ModalidadePgto == 2 && !this.gpTV.Visible)
        {
          if (e.KeyChar == '0')
          {
            // '0' chooses the first condition only once a brand exists, and it does so even when a
            // condition was already chosen.
            if (this.Bandeira > 0 && !this.NumeroCT.Focused)
            {
              btCondPgto1_Click(sender, e);
              this.FPgBandeira = 1;
            }
          }
          else if (e.KeyChar == '1')
          {
            if (!this.NumeroCT.Focused)
            {
              if (this.Bandeira > 0 && this.FPgBandeira == 0)
                this.band1_Click(sender, e);
              else
              {
                this.btCondPgto1_Click(sender, e);
                this.FPgBandeira = 1;
              }
            }
          }
          else if (e.KeyChar == '2')
          {
            if (!this.NumeroCT.Focused)
            {
              if (this.Bandeira > 0 && this.FPgBandeira == 0)
                this.band2_Click(sender, e);
              else
              {
                this.btCD_Click(sender, e);
                this.FPgBandeira = 2;
              }
            }
          }
          else if (e.KeyChar == '3')
          {
            if (!this.NumeroCT.Focused)
            {
              if (this.Bandeira > 0 && this.FPgBandeira == 0)
                this.band3_Click(sender, e);
              else
              {
                this.btCD2_Click(sender, e);
                this.FPgBandeira = 3;
              }
            }
          }
          else if (e.KeyChar == '4')
          {
            if (!this.NumeroCT.Focused)
            {
              if (this.Bandeira > 0 && this.FPgBandeira == 0)
                this.band4_Click(sender, e);
              else
              {
                this.btCD3_Click(sender, e);
                this.FPgBandeira = 4;
              }
            }
          }
          else if (e.KeyChar == '5')
          {
            if (!this.NumeroCT.Focused)
            {
              if (this.Bandeira > 0 && this.FPgBandeira == 0)
                this.band5_Click(sender, e);
              else
              {
                this.btCD4_Click(sender, e);
                this.FPgBandeira = 5;
              }
            }
          }
          else if (e.KeyChar == '6')
          {
            // '6' can only pick brand 6; no condition is tied to it.
            if (!this.NumeroCT.Focused)
            {
              if (this.Bandeira > 0 && this.FPgBandeira == 0)
                this.band6_Click(sender, e);
            }
          }
          else if (e.KeyChar == '7')
            this.band7_Click(sender, e);
          else if (e.KeyChar == '8')
            this.band8_Click(sender, e);
          else if (e.KeyChar == '9')
            this.band9_Click(sender, e);
        }
        else
        {
          // Cheque installments are keyed only while MsgPassoCHQ shows one of these two prompts.
          if (this.ModalidadePgto == 3 && this.GPChq.Visible && (this.MsgPassoCHQ.Text == "Selecione o N. de Parcelas" || this.MsgPassoCHQ.Text == "Para confirmar o numero de parcelas pressione OK ou ENTER"))
          {
            // The range '1' to ';' also admits ':' and ';'. Only 1, 2, 3, 6 and 9 change the
            // selected radio button, but every key in the range enables and focuses button5.
            if (e.KeyChar >= '1' && e.KeyChar <= ';')
            {
              if (e.KeyChar == '1')
                this.radioButton6.Checked = true;
              else if (e.KeyChar == '2')
                this.radioButton5.Checked = true;
              else if (e.KeyChar == '3')
                this.radioButton4.Checked = true;
              else if (e.KeyChar == '6')
                this.radioButton3.Checked = true;
              else if (e.KeyChar == '9')
                this.radioButton2.Checked = true;
              this.button5.Enabled = true;
              this.button5.Focus();
            }
          }
          else
          {
            if (this.ModalidadePgto == 4 && this.GpCredito.Visible)
            {
              // Keys 1 to 4 select rb1x to rb4x, 7 selects rb5x and 8 selects rb6x. Keys 5 and 6
              // only enable BtnLancar and keep the current choice.
              if (e.KeyChar >= '1' && e.KeyChar <= '8')
              {
                if (e.KeyChar == '1')
                  this.rb1x.Checked = true;
                else if (e.KeyChar == '2')
                  this.rb2x.Checked = true;
                else if (e.KeyChar == '3')
                  this.rb3x.Checked = true;
                else if (e.KeyChar == '4')
                  this.rb4x.Checked = true;
                else if (e.KeyChar == '7')
                  this.rb5x.Checked = true;
                else if (e.KeyChar == '8')
                  this.rb6x.Checked = true;
                this.BtnLancar.Enabled = true;
              }
            }
          }
        }
        // '$' starts a fixed-amount discount and '%' a percentage one. Handled stops the symbol
        // from being typed into the focused box.
        if (e.KeyChar == '$')
        {
          this.Keybottoncifrao_Click(sender, (EventArgs) e);
          e.Handled = true;
        }
        else if (e.KeyChar == '%')
        {
          this.KeybottonPorcent_Click(sender, (EventArgs) e);
          e.Handled = true;
        }
      }
      else
      {
        if (((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar != '\r' && e.KeyChar != '\b' && e.KeyChar != '*' && e.KeyChar != '+' && e.KeyChar != ',' && e.KeyChar != '$' && e.KeyChar != '%')))
        {
          e.KeyChar = '\u0003';
          return;
        }
        // Backspace is dropped here because tratarKeyDown's Back branch trims LbDesconto itself.
        if (e.KeyChar == '\b' || e.KeyChar == '.')
        {
          e.KeyChar = '\u0003';
          return;
        }
        this.LbDesconto.Enabled = true;
        this.LbDesconto.Text += e.KeyChar.ToString();
      }
      // In cash mode, the first typed character from '2' to '8' opens the drawer; '1' and '9'
      // never do. GavetaAberta keeps it from opening again.
      if (!(this.ModalidadePgto == 1) || e.KeyChar <= '1' || e.KeyChar >= '9' || this.GavetaAberta)
        return;
      AbrirGaveta();
      this.GavetaAberta = true;
    }

    private void tratarKeyDown(object sender, KeyEventArgs e)
    {
      // Page Down confirms a cash payment. From any other modality it first switches to cash and
      // puts focus on the received box.
      if (e.KeyCode == Keys.Next)
      {
        if (this.ModalidadePgto == 1)
          KeyBottonEnter_Click(sender, e);
        else
        {
          BtPgt1_Click(sender, e);
          this.lbrecebido.Focus();
        }
      }
      else if (e.KeyCode == Keys.Insert)
        BtPgto2_Click(sender, e);
      else if (e.KeyCode == Keys.Home)
      {
        // Home presses button4 when it is enabled, then switches to cheques unless modality 3 is
        // already active.
        if (this.button4.Enabled)
          this.button4_Click(sender, e);
        if (this.ModalidadePgto != 3)
          this.BtPgto3_Click(sender, e);
      }
      else if (e.KeyCode == Keys.End)
        this.BtPgto4_Click(sender, e);
      else if (e.KeyCode == Keys.Back)
      {
        // In discount mode, Backspace removes the last typed character and puts the caret back at
        // the end of LbDesconto.
        if (this.descDin || this.descPorc)
        {
          if (this.LbDesconto.Text.Length > 0)
            this.LbDesconto.Text = this.LbDesconto.Text.Substring(0, this.LbDesconto.Text.Length - 1);
          this.LbDesconto.Focus();
          this.LbDesconto.Select(this.LbDesconto.Text.Length, 0);
        }
        else
          this.pictureBox6_Click(sender, e);
      }
      else if (e.KeyCode == Keys.Escape)
      {
        // Escape first drops a chosen card condition and turns that button group off. Only when no
        // condition is chosen does it close the form through BtSair_Click.
        if (this.Bandeira > 0)
        {
          if (this.FPgBandeira > 0)
          {
            this.FPgBandeira = 0;
            this.CarregaBotoesGrupoCondicaoPgtoOff();
          }
          else
            this.BtSair_Click(sender, e);
        }
        else
          this.BtSair_Click(sender, e);
      }
      else if (e.KeyCode == Keys.Up)
        this.SetaCima(e, sender);
      else if (e.KeyCode == Keys.Down)
        this.SetaBaixo(e, sender);
      else if (e.KeyCode == Keys.Right)
        this.SetaDir(e, sender);
      else if (e.KeyCode == Keys.Left)
        this.SetaEsq(e, sender);
      else if (e.KeyCode == Keys.F9)
        button2_Click(sender, e);
      else if (e.KeyCode == Keys.Space)
      {
        if (this.ModalidadePgto == 3 && this.button5.Enabled)
        {
          e.Handled = true;
        }
      }
      else if (e.KeyCode == Keys.Return)
      {
        // On the brand/condition panel, Return does nothing until a brand is chosen. With a
        // condition already chosen it hands over to EnterCartao; otherwise it applies any discount
        // being typed.
        if (this.GPPnlCtBt.Visible)
        {
          if (this.Bandeira <= 0)
            return;
          if (this.FPgBandeira > 0)
          {
            this.EnterCartao(sender, e);
          }
          else
          {
            decimal result;
            result = decimal.Zero;
            decimal normDesc;
            if (this.descDin)
            {
              // A fixed discount skips the first two characters of LbDesconto and parses the rest.
              // If parsing fails, result stays zero.
              decimal.TryParse(this.LbDesconto.Text.Length >= 2 ? this.LbDesconto.Text.Substring(2) : string.Empty, out result);
            }
            else if (this.descPorc)
            {
              decimal aux;
              if (this.LbDesconto.Text.Length >= 1 && decimal.TryParse(this.LbDesconto.Text.Substring(1), out aux))
              {
                // A percentage is taken from the remaining amount shown in lbValorFalta. 10 typed
                // against "R$200,00" gives 20.
                decimal tot = (aux) * Convert.ToDecimal(this.lbValorFalta.Text.Substring(2)) / 100;
                result = tot;
              }
            }
            // A leading "R" marks currency text, whose first three characters are dropped before
            // parsing, so "R$ 50,00" becomes "50,00".
            this.D_Recebido = Convert.ToDecimal(this.RecebidoCT.Text.StartsWith("R")
              ? this.RecebidoCT.Text.Substring(3).Trim()
              : this.RecebidoCT.Text.Trim());

            // If the received amount fails the limit check for this modality, Return stops here.
            // The discount is not applied and the discount flags stay set.
            if (!VerificaLimiteDePagamento(D_Recebido, ModalidadePgto))
              return;

            // The discount is measured as a percentage of the original sale value. 15 off 150
            // gives 10, which is rejected whenever DescontoMaximo is below 10; with its default of
            // 0, any positive discount is rejected.
            normDesc = result * 100M / this.D_TotalVenda;
            if (this.DescontoMaximo < normDesc)
            {
              int num = (int) MessageBox.Show("O Desconto Maximo permitido é de " +
                                              this.DescontoMaximo.ToString() + " %", "AVISO", MessageBoxButtons.OK,
                MessageBoxIcon.Exclamation);
              // A rejected discount clears LbDesconto, leaves discount mode and returns focus to
              // the received box.
              this.LbDesconto.Text = 0M.ToString("c2");
              this.RecebidoCT.Focus();
              this.descDin = false;
              this.descPorc = false;
              return;
            }
            else
            {
              this.D_Desc = result;
              this.D_Falta -= result;
              this.lbValorFalta.Text = this.D_Falta.ToString("c2");
                  
              // The new total is the shown total minus the discount, and with a positive discount
              // the received box is prefilled with it.
              this.D_Total = Convert.ToDecimal(this.lbTotalVenda.Text.Substring(2)) - this.D_Desc;
              this.lbTotalVenda.Text = this.D_Total.ToString("c2");
              if (this.D_Desc > Decimal.Zero)
              {
                this.RecebidoCT.Text = this.lbTotalVenda.Text;
              }
            }
          }
          // Both the EnterCartao branch and an accepted discount end here, leaving discount mode
          // and selecting the first condition.
          this.descPorc = false;
          this.descDin = false;
          this.btCondPgto1_Click(sender, e);
          this.btCondPgto1.Focus();
        }
        else
        {
          // Outside the panel, card mode checks the received amount. If gpTV is still showing, it
          // swaps to the panel with brand state cleared and band 1 preselected.
          if (this.ModalidadePgto == 2)
          {
            this.D_Recebido = Convert.ToDecimal(this.RecebidoCT.Text.StartsWith("R")
              ? this.RecebidoCT.Text.Substring(3).Trim()
              : this.RecebidoCT.Text.Trim());
            if (!VerificaLimiteDePagamento(D_Recebido, ModalidadePgto))
              return;
            if (this.gpTV.Visible)
            {
              this.Bandeira = 0;
              this.FPgBandeira = 0;
              this.gpTV.Visible = false;
              this.GPPnlCtBt.Visible = true;
              this.band1_Click(sender, e);
              this.button1.Focus();
            }
          }
          if (this.ModalidadePgto == 3)
          {
            // In cheque mode, an enabled button5 with panel1 disabled means the installment count
            // is awaiting confirmation. Otherwise Return acts as Tab and runs the cheque checks in
            // verificachq.
            if (this.button5.Enabled && !this.panel1.Enabled)
            {
              this.button5_Click(sender, e);
              this.button5.Enabled = false;
            }
            else
            {
              SendKeys.Send("{TAB}");
              this.verificachq();
            }
          }
          else if (this.ModalidadePgto == 4)
            this.BtnLancar_Click(sender, e);
          else if (this.ModalidadePgto == 1)
            this.KeyBottonEnter_Click(sender, e);
        }
      }
      else if (e.KeyCode == Keys.Subtract)
      {
        // Minus turns off both button groups and clears brand and condition, so card selection
        // starts over.
        this.CarregaBotoesGrupoCondicaoPgtoOff();
        this.CarregaBotoesGrupoFormaPgtoOff();
        this.FPgBandeira = 0;
        this.Bandeira = 0;
      }
    }
  }
}
