/*
 * Runs the delivery order screen. It lists the orders of a date range by delivery status, finds a
 * customer by phone or through a search dialog, shows the chosen order's items and payments, and
 * drives ordering, payment, dispatch, finishing and cancelling. State is shared through
 * ClasseGlobal: the customer list, its index, the sale id and the comanda number. Most handlers
 * read these, and NV_Click resets them before each new lookup. Clicking a DG row loads the
 * customer, the items (InserirItemVendido) and the payment state. btpagar_Click then opens the
 * payment dialog and runs FinalizaSeCuponNaoFiscal, which feeds CupomNaoFiscalfINALIZA to build,
 * print and clear the receipt buffers. Status texts "0" to "5" index imageList1; paying adds one,
 * finishing writes "4" and cancelling writes "5".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Model.DataSet2;
using Model.DataSet2TableAdapters;
using BelviFen;

using Model;

namespace MelleVio
{
    public class MenuDelivery : Form
    {
        /// <summary>
        /// Sale row reloaded by IDV in CupomNaoFiscalfINALIZA; when no per-item tax values exist,
        /// its VALOR_FINAL gives the approximate tax line.
        /// </summary>
        public Model.DataSet2.PDV_VendaRow _venda = null;
        /// <summary>
        /// Looks customers up by phone pair or by id. It fills ClasseGlobal._ListaClientes and
        /// gives DG its names and phones.
        /// </summary>
        private readonly PDV_ListaClientesTelTableAdapter _taListaCli = new PDV_ListaClientesTelTableAdapter();
        private Model.DataSet2.PDV_ListaClientesTelDataTable _lClientes;

        private readonly CidadesTableAdapter _taCid = new CidadesTableAdapter();

        private readonly CidadesDataTable _dtCidades = new CidadesDataTable();
        private readonly PDV_ClientesTableAdapter _taCliente = new PDV_ClientesTableAdapter();
        private readonly PDV_ClientesDataTable _dtCli = new PDV_ClientesDataTable();
        /// <summary>
        /// Set in BtnSalvar_Click to the client whose code is ScalarQuery()+1. When that lookup
        /// finds nothing, the code of the current list entry is used instead.
        /// </summary>
        private Model.DataSet2.PDV_ClientesRow _cliente = null;
        private readonly PDV_EnderecosTableAdapter _taEnd = new PDV_EnderecosTableAdapter();
        private readonly PDV_TelefoneTableAdapter _taTEl = new PDV_TelefoneTableAdapter();
        private readonly PDV_VendaTableAdapter _taVenda = new PDV_VendaTableAdapter();
        private readonly PDV_ItensVendidosTableAdapter _taIv = new PDV_ItensVendidosTableAdapter();
        private readonly PDV_PagamentosTableAdapter _taPgt = new PDV_PagamentosTableAdapter();
        private readonly PDV_MesaTableAdapter _taMesa = new PDV_MesaTableAdapter();
        private readonly PDV_UnidadesTableAdapter _taUnidades = new PDV_UnidadesTableAdapter();
        private readonly VendasDasEntregasTableAdapter _taVdEnt = new VendasDasEntregasTableAdapter();
        private readonly TributosTableAdapter _taTributos = new TributosTableAdapter();
        private readonly OBS_ItensVendidosTableAdapter _taObsIV = new OBS_ItensVendidosTableAdapter();
        private Model.DataSet2.PDV_EnderecosDataTable _end;
        private Model.DataSet2.PDV_VendaDataTable _vendas;
        /// <summary>
        /// Replaced by CEvImp.PreencheCabSat() at the start of each finalization. It then gathers
        /// one item entry (LDet) per product row and the payment entry (Lpgto) before
        /// GerarArquivoXml reads it.
        /// </summary>
        private CEvNFe objSAT = new CEvNFe();
        private readonly PDV_ProdutosTableAdapter _taProd = new PDV_ProdutosTableAdapter();
        private readonly PDV_ComandaEmUsoTableAdapter _taComandasEmUso = new PDV_ComandaEmUsoTableAdapter();
        private FinalizaVendaP _fv_;
        private FinalizaVenda _fv;
        private ValAproxTribTableAdapter _taValAproxTrib = new ValAproxTribTableAdapter();
        private readonly PDV_CONFIGURACAOTableAdapter _taConf = new PDV_CONFIGURACAOTableAdapter();

        private readonly EntregaTableAdapter _taEntrega = new EntregaTableAdapter();
        /// <summary>
        /// Dialog created only for fiscal sales on system types "SS" and "SL". Its ChaveConsulta,
        /// QrCod and CNfe_ feed the receipt header and footer.
        /// </summary>
        private AlertaRetornoSAT SAT = null;
        /// <summary>
        /// Orders shown in DG: those of the date range, all of them with "Tds" checked, otherwise
        /// only those in the status the checked option names.
        /// </summary>
        public List<PDV_VendaRow> IVDellivery = null;
        /// <summary>
        /// Sale acted on by pay, cancel, observation save and receipt. Set by the constructor and
        /// again by DG_Click from column 0 of the clicked row.
        /// </summary>
        private long IDV;
        /// <summary>
        /// Position in ClasseGlobal._ListaClientes of the customer on screen. NV_Click resets it to
        /// 0, the arrow handlers keep it within the list, and CarregaCliente copies it to
        /// ClasseGlobal.Index.
        /// </summary>
        private int _ind = 0;
        private readonly SubProdutoTableAdapter TA_SubProd = new SubProdutoTableAdapter();
        private PedidosTableAdapter tapedido = new PedidosTableAdapter();
        public string StrCuponNFiscal = "";
        /// <summary>
        /// Discount of the loaded sale, set by CarregaPedido. The delivery slip subtracts it from
        /// the total and prints subtotal and discount lines only while it is positive.
        /// </summary>
        public decimal _Desconto = 0;
        /// <summary>
        /// Company header given to the printer with every receipt. It starts as the constructor's
        /// argument and is rebuilt at the end of each receipt.
        /// </summary>
        private string _satCabecario = "";
        /// <summary>
        /// These buffers hold the receipt sections: header, consumer, column titles, item lines,
        /// payments, contributor notes, footer, QR code and consultation key. They are appended to
        /// during one finalization, handed together to EscreverImprimirFecharArquivo, and emptied
        /// afterwards.
        /// </summary>
        private string _satCabecario2 = "";
        private string _satConsumidor = "";
        private string _satCabDetalhe = "";
        private string _satDetalhe = "";
        private string _satPgtos = "";
        private string _satObsContribuinte = "";
        private string _satCodBarra = "";
        private string _satqrCod = "";
        private string _satBarraCodConsulta = "";
        /// <summary>
        /// Status text of the clicked DG row (column 7). btpagar_Click writes STT plus one as the
        /// new status, so it must hold a number.
        /// </summary>
        private string STT;
        /// <summary>
        /// City code written with addresses. When empty, BtnSalvar_Click fills it from the
        /// company's IBGE city code, or "0" if that is empty too.
        /// </summary>
        private string _codcid;
        /// <summary>
        /// Daily ticket counter used when UsaSenha is on. It is read from and written back to the
        /// configuration as the two-digit day followed by the counter.
        /// </summary>
        public int _ns = 0;
        private readonly Funcoes FUNCOES = new Funcoes();
        /// <summary>
        /// Holds the typed phone while NV_Click empties TxtTel, so the Enter handler can put it
        /// back before searching.
        /// </summary>
        private string NTel = "";
        /// <summary>
        /// Builds the screen for sale IDV_, keeping the given list and company header. The outer
        /// catch swallows any error, so the form may open with only part of its data loaded.
        /// </summary>
        public MenuDelivery(string satCabecario, decimal TROCO, decimal PDN, decimal PCT, int IDV_, List<int> lista)
        {
            try
            {
                InitializeComponent();
                Lista = lista;
                _satCabecario = satCabecario;
                DataGridViewRow rowp = DG.RowTemplate;
                rowp.Height = 25;
                rowp.MinimumHeight = 20;
                _taCliente.Fill(_dtCli);
                _taCid.Fill(_dtCidades);
                TxtTel.Focus();
                IDV = IDV_;
                // The key handler is attached to the form and to every nested control, so Enter,
                // Escape and F9 work wherever the focus is.
                var childs = GetControls(this);
                KeyDown += TratarKeyDown;
                foreach (var item in childs)
                    item.KeyDown += TratarKeyDown;
                // The orders list is loaded before NV_Click clears the customer fields and
                // globals.
                CarregaDg();
                NV_Click(null, null);
                DG.ClearSelection();
                if (ClasseGlobal._ListaClientes != null)
                {
                    txtTrocoPara.Text = TROCO.ToString("C2");
                    PagtoCT.Text = PCT.ToString("C2");
                    PgtoDIN.Text = PDN.ToString("C2");
                    txtHora.Text = DateTime.Now.ToString("HH:mm");
                    txtPedido.Text = IDV.ToString();
                    CarregaCliente();
                }
                // Column 6 (phone) is hidden when ClasseGlobal.Resolucao_ starts with "800", to
                // make room on small screens.
                DG.Columns[6].Visible = !ClasseGlobal.Resolucao_.StartsWith("800");
                // A positive sale id loads that sale's items and totals into the right panel, then
                // moves the focus to the delivery person box.
                if (IDV > 0)
                {
                    InserirItemVendido((int)IDV);
                    txtEntregador.Focus();
                }
            }
            catch { }
        }

        private int _ipv;

        /// <summary>
        /// Rebuilds DG from the sales GetDataByDelivery returns for the dt to dtf dates, both
        /// passed as dd/MM/yyyy text, keeping those whose StatusDelivery the filter allows. For
        /// each sale, the client and item lookups give the name, phones and comanda. A sale is
        /// skipped when its client is not found, or when anything in its row throws, such as a
        /// non-numeric status or a sale with no items.
        /// </summary>
        private int CarregaDg()
        {
            try
            {
                // Finalizados: 4; Entrega: out for delivery, paid or not (2, 3); Produção: not yet sent out (0, 1).
                var filtro = rbf.Checked ? new[] { "4" } : rbe.Checked ? new[] { "2", "3" } : new[] { "0", "1" };
                // With Tds checked every status passes. Otherwise, for example, Entrega checked
                // keeps only sales whose status is "2" or "3".
                IVDellivery = _taVenda.GetDataByDelivery(dt.Value.ToString("dd/MM/yyyy"), dtf.Value.ToString("dd/MM/yyyy")).Where(v => rbtd.Checked || filtro.Contains(v.StatusDelivery)).ToList();
                DG.Rows.Clear();
                var j = 0;
                var k = 0;
                foreach (var item in IVDellivery)
                {
                    try
                    {
                        var statusdelivery = Convert.ToInt32(item.StatusDelivery);
                        // The status number is the image index. For example, "3" shows the image
                        // keyed entregaPAGO.png and "5" the one keyed cancelado.png. A status
                        // outside 0 to 5 throws and the inner catch drops the row.
                        Image img = imageList1.Images[statusdelivery];
                        var cli = _taListaCli.GetDataByIdCli(item.IdCliente);
                        // The first sold item gives the sale id and comanda number for the row. A
                        // sale with no items makes idv[0] throw, and the row is skipped.
                        var idv = _taIv.GetDataByidv(item.id);
                        if (cli?.Count > 0)
                        {
                            // Cell order matters, because other handlers read cells by index: 0
                            // sale id, 3 comanda, 6 phone, 7 status, 8 observation, 9 mobile.
                            DG.Rows.Add(idv[0].IdVenda,
                                        item.IdCliente,
                                        img,
                                        idv[0].NComanda,
                                        item.Data.ToString("dd/MM/yy HH:mm"),
                                        cli[0].Nome,
                                        cli[0].Telefone,
                                        item.StatusDelivery,
                                        item.ObsVenda,
                                        cli[0].Celular);
                            j++;
                        }
                    }
                    catch { }
                }
                return k;
            }
            catch { return 0; }
        }
        private void ECF_OnPoucoPapel(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Cuts a string to col characters or left-pads it by half the free width, which centers it
        /// when the line is printed. For example, "ABC" with col 10 has 7 spare columns and is
        /// padded to length 3+3, giving "   ABC".
        /// </summary>
        private string GetstrCentralizadaORC(string str, int col)
        {
            if (str.Length > col)
            {
                str = str.Substring(0, col);
            }
            else
            {
                var colunasAdc = col - Convert.ToInt32(str.Length);
                str = str.PadLeft((colunasAdc / 2) + Convert.ToInt32(str.Length), ' ');
            }
            return str;
        }
        /// <summary>
        /// Builds and prints the delivery slip. It holds the company header, the current customer's
        /// address, the order or comanda number, the DgVenda items with their observations, totals,
        /// card and change lines, delivery person, observation and the configured footer. It prints
        /// only when PortaImpOrc is set, and cuts the paper when _CorteImp is on. Any exception,
        /// such as an unparsable Tot, ends it silently without printing.
        /// </summary>
        private void MontarCupomOrcamentoCupom(string DivPor)
        {

            try
            {
                var t1 = "";
                var t2 = "";
                var c1 = "";
                var c2 = "";
                var da = "";
                var da1 = "";

                // Printers whose make matches this prefix get bold and other markup tags around
                // customer and comanda fields. For any other printer the tag variables stay empty
                // and the text prints plain.
                if (ClasseGlobal._MarcaImp.ToUpper().StartsWith("DARUMA"))
                {
                    t1 = "<b>";
                    t2 = "</b>";
                    c1 = "<da>";
                    c2 = "</da>";
                    da = "<da>";
                    da1 = "</da>";
                }

                // The customer lines read ClasseGlobal._ListaClientes[_ind], so a customer must be
                // loaded. With a null list the whole slip fails into the catch.
                var tele = GetstrCentralizadaORC(ClasseGlobal._Empresa.NomeFantasia, 48) + "\n"
                          + GetstrCentralizadaORC("End:" + ClasseGlobal._Empresa.Endereco + " N:" + ClasseGlobal._Empresa.Numero, 48) + "\n"
                           + GetstrCentralizadaORC(ClasseGlobal._Empresa.bairro, 48) + "\n"
                           + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n"
                           + "------------------- ENTREGA --------------------\n"
                           + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n"
                           + "Cliente:" + t1 + ClasseGlobal._ListaClientes[_ind].Nome + "\n"
                           + "Rua: " + ClasseGlobal._ListaClientes[_ind].Rua + " N.: " + ClasseGlobal._ListaClientes[_ind].Numero + "\n"
                           + "Bairro: " + ClasseGlobal._ListaClientes[_ind].Bairro + t2 + "\n"
                           + "Ponto de Referencia: " + ClasseGlobal._ListaClientes[_ind].PontoReferencia + t2 + "\n"
                           + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                // With a sale id, the number printed is the password number when UsaSenha is on,
                // or the sale id otherwise. Without a sale id, the comanda number is printed.
                if (ClasseGlobal._IdVenda > 0)
                {

                    if (ClasseGlobal._Configuracoes.UsaSenha)
                    {
                        tele += "Pedido N : " + ClasseGlobal._Configuracoes.NumSenha1.ToString().PadRight(6, ' ') + " " + DateTime.Now.ToString() + "\n";
                    }
                    else
                    {
                        tele += "Pedido N : " + ClasseGlobal._IdVenda.ToString().PadRight(6, ' ') + " " + DateTime.Now.ToString() + "\n";
                    }

                }
                else
                {
                    tele += "Comanda N : " + ClasseGlobal._NComanda.ToString().PadRight(6, ' ') + " " + DateTime.Now.ToString() + "\n";
                }
                // The comanda and table line is printed only in table mode on module 2.
                if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
                {
                    tele = tele + t1 + "COM.: " + c1 + da + ClasseGlobal._NComanda.ToString().PadRight(6, ' ') + c2 + da1 + "  MESA : " + c1 + da + ClasseGlobal._Mesa.ToString().PadRight(6, ' ') + c1 + da1 + t2 + "\n";
                }

                tele = tele + "".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

                tele = tele + "CODIGO  DESCRICAO            VALOR   QTD  TOTAL \n";

                foreach (DataGridViewRow row in DgVenda.Rows)
                {
                    var OBS = "";
                    // Rows that carry their own font, and observation rows (code "Obs"), are
                    // skipped. Each item's observations are printed after it from the observation
                    // table instead.
                    if (row.DefaultCellStyle.Font != null)
                        continue;
                    if (row.Cells[1].Value.ToString() == "Obs")
                        continue;
                    try
                    {

                        // Column 7 holds the item id set by InserirItemVendido. The first
                        // observation record for that id, split on '|', becomes the "- Obs" lines
                        // under the item.
                        var id_ = Convert.ToInt32(row.Cells[7].Value.ToString());
                        var Lista_obs = _taObsIV.GetData(id_);
                        if (Lista_obs != null)
                            if (Lista_obs.Count > 0)
                                OBS = Lista_obs[0].Observacao;
                        // Columns map to the slip as follows: 1 code (C), 2 description (P, padded
                        // to 14, cut to 13 when longer), 4 price (Q), 3 quantity (jA) and 6
                        // subtotal (tot). A row that fails to parse is left out, but its
                        // observations are still printed.
                        var P = row.Cells[2].Value.ToString().Trim().PadRight(14, ' ');
                        if (P.Length > 14) P = P.Substring(0, 13);
                        string C = row.Cells[1].Value.ToString().Trim().PadLeft(6, ' ');
                        var Q = row.Cells[4].Value.ToString().Trim().PadLeft(8, ' ');
                        decimal jA = Convert.ToDecimal(row.Cells[3].Value.ToString().Trim());
                        var tot = row.Cells[6].Value.ToString().Trim().PadLeft(8, ' ');
                        tele = tele + C + "  " + P + "  " + Q + "  " + jA.ToString().PadLeft(4, ' ') + tot + "\n";
                    }
                    catch { }
                    if (string.IsNullOrEmpty(OBS))
                        continue;
                    var s = OBS.Split('|');
                    foreach (var ss in s)
                    {
                        tele = tele + "- Obs" + ss + "\n";
                    }
                }
                tele = tele + "".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                // Subtotal and discount lines appear only for a positive discount.
                if (_Desconto > 0)
                {
                    tele = tele + ("SUB TOTAL: " + Tot.Text).PadLeft(48, ' ') + "\n";
                    if (_Desconto > 0)
                        tele = tele + "                           DESCONTO : " + _Desconto
                            .ToString() + "\n";
                }
                // The printed total is Tot minus the discount. For example, Tot "50,00" with
                // _Desconto 5 prints "TOTAL: 45,00".
                if (!string.IsNullOrEmpty(Tot.Text))
                    tele = tele + ("TOTAL: " + (Convert.ToDecimal(Tot.Text.Trim()) - _Desconto).ToString() + "\n")
                    .PadLeft(48, ' ');
                tele = tele + "".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

                // Tot must parse as a decimal in the current culture. An empty or non-numeric
                // value throws here and nothing is printed.
                var tt = Convert.ToDecimal(Tot.Text.Trim());
                var pct = 0m;
                var pdn = 0m;
                var troc = 0m;
                if (!string.IsNullOrEmpty(PagtoCT.Text.Trim()))
                    pct = Convert.ToDecimal(PagtoCT.Text);
                if (!string.IsNullOrEmpty(PgtoDIN.Text.Trim()))
                    pdn = Convert.ToDecimal(PgtoDIN.Text);
                // The change value is read only when the cash box is not empty.
                if (!string.IsNullOrEmpty(PgtoDIN.Text.Trim()))
                    troc = Convert.ToDecimal(txtTrocoPara.Text);
                if (PagtoCT.Text.Replace(" 0,00", "") != "")
                    tele = tele + ("Valor em Cartao:" + PagtoCT.Text).PadLeft(48, ' ') + "\n";
                // "TROCO PARA" prints the total plus the change. For example, total 40 with change
                // 10 prints 50. The "Troco" line appears only when the change is positive.
                tele = tele + ("TROCO PARA :" + (tt + troc).ToString()).PadLeft(48, ' ') + "\n";
                if (troc > 0) tele = tele + ("Troco:" + troc.ToString()).PadLeft(48, ' ') + "\n";

                tele = tele + "".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                tele = tele + "Entregador:" + txtEntregador.Text + "\n";
                tele = tele + "obs:" + txtObs.Text + "\n";
                tele = tele + "".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                tele = tele + ClasseGlobal._Configuracoes.TextoCupomVenda;
                if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.PortaImpOrc))
                {
                    CEvImp.ImprimirTexto(tele, 0, ClasseGlobal._Configuracoes.PortaImpOrc, true);
                    if (ClasseGlobal._CorteImp)
                        CEvImp.AcionarGuilhotina(ClasseGlobal._Configuracoes.PortaImpOrc);
                }
                // Waits one second after sending the slip, before control returns to the caller.
                System.Threading.Thread.Sleep(1000);
            }
            catch { }
        }
        /// <summary>
        /// Collects every control under form at any depth, children before their parent.
        /// </summary>
        private List<Control> GetControls(Control form)
        {
            var controlList = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }

            return controlList;
        }

        /// <summary>
        /// Enter in the phone box clears the screen, restores the typed phone from NTel, searches
        /// with BuscaCli, clears the sale id and focuses the order button. Elsewhere, Enter acts as
        /// Tab only while no customer list is loaded. Escape drops the list and closes, F9 opens
        /// the customer search, and F2 does nothing.
        /// </summary>
        private void TratarKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        if (TxtTel.Focused)
                        {
                            // Moving focus off TxtTel first fires TxtTel_Leave, which also clears
                            // the sale id.
                            rbtd.Focus();
                            NTel = TxtTel.Text;
                            NV_Click(null, null);
                            DG.ClearSelection();
                            TxtTel.Text = NTel;
                            BuscaCli();
                            ClasseGlobal._IdVenda = 0;
                            btped.Focus();
                        }
                        else
                        if (ClasseGlobal._ListaClientes == null)
                            SendKeys.Send("{TAB}");
                        return;
                    }
                case Keys.Escape:
                    {
                        ClasseGlobal._ListaClientes = null;
                        Close();
                        return;
                    }
                case Keys.F2:
                    {
                        return;
                    }
                case Keys.F9:
                    {
                        Proc_Click(null, null);
                        return;
                    }
            }
        }
        /// <summary>
        /// Leaving a filled phone box moves the focus to the Tds option and clears the current sale
        /// id. An empty box leaves both as they are.
        /// </summary>
        private void TxtTel_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(TxtTel.Text))
            {
                rbtd.Focus();
                ClasseGlobal._IdVenda = 0;
            }
        }
        /// <summary>
        /// Looks the phone up as both phone and mobile. One or more matches load the current
        /// client, or the last one when the new list is shorter. No match opens the registration
        /// form with the phone filled in, then loads the last match found after it closes. If
        /// there is still none, _ind becomes -1 and the load throws into the catch.
        /// </summary>
        private void BuscaCli()
        {
            try
            {
                ClasseGlobal._ListaClientes = _taListaCli.GetDataByTelefone(TxtTel.Text, TxtTel.Text);
                if (ClasseGlobal._ListaClientes.Count > 0)
                {
                    // Keeps _ind inside the new list. For example, _ind 2 with two matches becomes
                    // 1.
                    _ind = Math.Min(_ind, ClasseGlobal._ListaClientes.Count - 1);
                    if (ClasseGlobal._ListaClientes.Count > 1)
                    {
                        btAvancar.Visible = true;
                    }
                    CarregaCliente();
                }
                else
                {
                    // The registration dialog opens with the phone filled in. After it closes, the
                    // phone is searched again and the last match is shown.
                    using (var clI = new View.Form_CadCli(null, TxtTel.Text))
                    {
                        clI.ShowDialog();
                        ClasseGlobal._ListaClientes = _taListaCli.GetDataByTelefone(TxtTel.Text, TxtTel.Text);
                        _ind = ClasseGlobal._ListaClientes.Count - 1;
                        CarregaCliente();
                    }
                }
                // After any lookup the order selection and item grid are cleared, and the order
                // button is enabled for a new order.
                DG.ClearSelection();
                DgVenda.Rows.Clear();
                btped.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows _ListaClientes[_ind] (ClasseGlobal.Index follows it, so the caller takes the same
        /// customer), or clears the fields when the list is null. The arrows are
        /// shown only when there is a previous or next match.
        /// </summary>
        private void CarregaCliente()
        {
            if (ClasseGlobal._ListaClientes == null)
            {
                CBNome.Text = "";
                txtLogradouro.Text = "";
                txtNumero.Text = "";
                txtBairro.Text = "";
                txtPontodeReferencia.Text = "";
                txtCEP.Text = "";
                TxtTel.Text = "";
                Tot.Text = "";
                txtTrocoPara.Text = "";
                PagtoCT.Text = "";
                PgtoDIN.Text = "";
                btAvancar.Visible = false;
                BtVoltar.Visible = false;
                return;
            }

            ClasseGlobal.Index = _ind;
            CBNome.Text = ClasseGlobal._ListaClientes[_ind].Nome;
            txtCEP.Text = ClasseGlobal._ListaClientes[_ind].Cep;
            txtLogradouro.Text = ClasseGlobal._ListaClientes[_ind].Rua;
            txtNumero.Text = ClasseGlobal._ListaClientes[_ind].Numero;
            txtBairro.Text = ClasseGlobal._ListaClientes[_ind].Bairro;
            txtPontodeReferencia.Text = ClasseGlobal._ListaClientes[_ind].PontoReferencia;
            // Focus goes to the reference box when it is empty, so the operator sees it is
            // missing. Otherwise it goes to the order button.
            if (string.IsNullOrEmpty(txtPontodeReferencia.Text))
            {
                txtPontodeReferencia.Focus();
            }
            else
            {
                btped.Focus();
            }
            BtVoltar.Visible = _ind > 0;
            if (ClasseGlobal._ListaClientes != null)
            {
                btAvancar.Visible = _ind < ClasseGlobal._ListaClientes.Count - 1;
            }
            else
            {
                btAvancar.Visible = false;
            }
        }
        /// <summary>
        /// Saves the customer on screen. With no list, a client coded ScalarQuery()+1 is inserted;
        /// otherwise the current entry's name is updated. The phone record of that client is then
        /// updated, or inserted if none exists. The address matching street, number, district and
        /// client is updated, or inserted if none matches. BuscaCli reloads the customer
        /// afterwards. Errors end the save silently, leaving any earlier steps already written.
        /// </summary>
        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                var idcliid = _taCliente.ScalarQuery();
                if (ClasseGlobal._ListaClientes == null)
                    _taCliente.InsertQuery((idcliid + 1).ToString(), CBNome.Text.Trim(), 5000, DateTime.Now.Date.ToString(), "", DateTime.Now.Date, false, "1", idcliid + 1, 10);
                else
                    _taCliente.UpdateQuery(ClasseGlobal._ListaClientes[_ind].CodigoCliente.ToString(), CBNome.Text, CBNome.Text, (DateTime.Now.Date).ToString(), "", ClasseGlobal._ListaClientes[_ind].idCliente);
                _cliente = _taCliente.GetDataBycdcli((idcliid + 1).ToString()).FirstOrDefault();
                var idd = 0;
                // The client code comes from _cliente when the new-code lookup found one,
                // otherwise from the current list entry.
                idd = Convert.ToInt32(_cliente != null ? _cliente.CodigoCliente : ClasseGlobal._ListaClientes[_ind].CodigoCliente);
                var tel = _taTEl.GetDataIdCli(idd.ToString());
                if (tel != null)
                {
                    if (tel.Count > 0)
                    {
                        // The same trimmed phone is written to four phone fields of the record.
                        _taTEl.UpdateQuery(idd.ToString(), "", TxtTel.Text.Trim(), TxtTel.Text.Trim(), TxtTel.Text.Trim(), TxtTel.Text.Trim(), 0.ToString(), tel[0].id);
                    }
                    else
                    {
                        _taTEl.InsertQuery(idd.ToString(), "", TxtTel.Text.Trim(), TxtTel.Text.Trim(), TxtTel.Text.Trim(), TxtTel.Text.Trim(), 0.ToString());
                    }
                }
                else
                {
                    _taTEl.InsertQuery(idd.ToString(), "", TxtTel.Text.Trim(), TxtTel.Text.Trim(), TxtTel.Text.Trim(), TxtTel.Text.Trim(), 0.ToString());
                }
                PDV_EnderecosDataTable end;
                end = _taEnd.GetDataByrep(txtLogradouro.Text, txtNumero.Text, txtBairro.Text, idd.ToString());
                // The city code falls back to the company's, then to "0", so Convert.ToInt32 below
                // gets a number.
                if (string.IsNullOrEmpty(_codcid))
                {
                    _codcid = !string.IsNullOrEmpty(ClasseGlobal._Empresa.CodIbgeCidade) ? ClasseGlobal._Empresa.CodIbgeCidade : "0";
                }
                if (end.Count > 0)
                {
                    _taEnd.UpdateQuery(txtLogradouro.Text, txtNumero.Text, end[0].Complemento, txtBairro.Text, end[0].Email, Convert.ToInt32(_codcid),
                                       txtCEP.Text, DateTime.Now, txtPontodeReferencia.Text, idd.ToString());
                }
                else
                {
                    _taEnd.InsertQuery(idd.ToString(), txtLogradouro.Text, txtNumero.Text, "", txtBairro.Text, "",
                                       Convert.ToInt32(_codcid), txtCEP.Text, false, DateTime.Now.Date, txtPontodeReferencia.Text);
                }
                BuscaCli();
            }
            catch { }
        }


        /// <summary>
        /// Exits after clearing the customer list and comanda number in ClasseGlobal.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ClasseGlobal._ListaClientes = null;
            ClasseGlobal._NComanda = 0;
            Close();
        }
        private void btAvancar_Click(object sender, EventArgs e)
        {
            // Does nothing on the last match, so _ind never passes the end of the list.
            if (!(_ind < ClasseGlobal._ListaClientes.Count - 1)) return;
            _ind++;
            CarregaCliente();
        }
        private void BtVoltar_Click(object sender, EventArgs e)
        {
            // Does nothing on the first match, so _ind never goes below 0.
            if (_ind == 0) return;
            _ind--;
            CarregaCliente();
        }
        /// <summary>
        /// Returns the table number linked to ClasseGlobal._NComanda. It returns 0 when there is
        /// none or the lookup fails.
        /// </summary>
        private int GetMesaByComanda()
        {
            try
            {
                Model.DataSet2.PDV_MesaRow d1 = _taMesa.GetDataBy1comanda(ClasseGlobal._NComanda).FirstOrDefault();
                return d1 != null ? Convert.ToInt32(d1.Mesa) : 0;
            }
            catch { return 0; }
        }
        /// <summary>
        /// Reloads the sale selected in DG. Payments are summed by modality: 2 goes to the card box
        /// and 1 to the cash box. Pay is enabled only with no payments, order only for status "0",
        /// and finish only when a payment exists and the status is "1". It then sets the discount,
        /// change, time, delivery person, observation, comanda and sale id, and the departure time
        /// taken through the sale's delivery link.
        /// </summary>
        private void CarregaPedido()
        {
            try
            {
                // txtPedido shows column 3, the comanda number of the row.
                if (DG.CurrentRow != null) txtPedido.Text = DG.CurrentRow.Cells[3].Value.ToString();
                Model.DataSet2.PDV_VendaDataTable tab_1 = _taVenda.GetDataById(Convert.ToInt64(DG.CurrentRow.Cells[0].Value.ToString()));
                var pag = _taPgt.GetDataByidv((int)tab_1[0].id);
                var tab = _taIv.GetDataByidv(tab_1[0].id);
                btpagar.Enabled = pag?.Count == 0;
                btped.Enabled = tab_1[0].StatusDelivery == "0";
                BtCondFinalizado.Enabled = false;
                var ppct = 0m;
                var ppdn = 0m;
                foreach (var row in pag)
                {
                    if (row.IDModalidade == 2)
                        ppct += row.Valor;
                    if (row.IDModalidade == 1)
                        ppdn += row.Valor;
                    btped.Enabled = false;
                    BtCondFinalizado.Enabled = tab_1[0].StatusDelivery == "1";
                }
                _Desconto = tab_1[0].DESCONTO;
                txtTrocoPara.Text = tab_1[0].TROCO.ToString();
                PagtoCT.Text = ppct.ToString();
                PgtoDIN.Text = ppdn.ToString();
                txtHora.Text = tab_1[0].Data.ToString("HH:mm");
                txtEntregador.Text = tab_1[0].Entregador;
                txtObs.Text = tab_1[0].ObsVenda;
                ClasseGlobal._NComanda = tab[0].NComanda;
                ClasseGlobal._IdVenda = (int)tab_1[0].id;
                BTEntrega.Enabled = tab_1[0].StatusDelivery == "0";
                HoraEnt.Text = "";
                var ven = _taVdEnt.GetDataBy11(ClasseGlobal._IdVenda).FirstOrDefault();
                // Without a delivery record the method stops here, so the customer labels below
                // keep their previous text.
                if (ven == null) return;
                var ent = _taEntrega.GetDataBy2(ven.ident).FirstOrDefault();
                if (ent != null) HoraEnt.Text = ent.DataHoraSaida.ToString("HH:mm");
                nomecli.Text = ClasseGlobal._ListaClientes[_ind].Nome;
                telcli.Text = ClasseGlobal._ListaClientes[_ind].Telefone;
                endcli.Text = ClasseGlobal._ListaClientes[_ind].Rua + " " + ClasseGlobal._ListaClientes[_ind].Numero + " " + ClasseGlobal._ListaClientes[_ind].Bairro;
            }
            catch { }
        }
        /// <summary>
        /// Fills DgVenda with the sale's items. It sets the order number, time, delivery person and
        /// departure time (from the delivery linked through VendasDasEntregas), and the change,
        /// card and cash totals from the sale row. Each item line is quantity times (price minus
        /// unit discount). Tot gets the sum of the lines. Errors show a "Falha InsIV" message.
        /// </summary>
        private void InserirItemVendido(int iv_)
        {
            try
            {
                var ta_Entrega = new EntregaTableAdapter();
                var ta_vdEnt = new VendasDasEntregasTableAdapter();
                var taVenda = new PDV_VendaTableAdapter();
                DgVenda.Rows.Clear();
                PDV_ItensVendidosDataTable tab;
                tab = _taIv.GetDataByidv(iv_);
                decimal qtd = 0;
                decimal desc = 0;
                decimal total = 0;
                decimal totalG = 0;
                decimal totalaprox = 0;
                var obj = 0;
                if (tab?.Count > 0)
                {
                    var v = ta_vdEnt.GetDataBy11(Convert.ToInt32(tab[0].IdVenda));
                    var uiv = 0;
                    if (v?.Count > 0) uiv = Convert.ToInt32(v[0].ident);
                    var en = ta_Entrega.GetDataBy2(uiv);
                    txtPedido.Text = tab[0].IdVenda.ToString();
                    txtHora.Text = tab[0].DataVenda.ToString("HH:mm");
                    txtEntregador.Text = "";
                    HoraEnt.Text = "";
                    if (v?.Count > 0 && en?.Count > 0)
                    {
                        txtEntregador.Text = en[0].Entregador.ToString();
                        HoraEnt.Text = en[0].DataHoraSaida.ToString("HH:mm");
                    }
                    var lv = taVenda.GetDataById(Convert.ToInt32(tab[0].IdVenda));
                    // When the sale row is not found, no item rows are added and Tot keeps its
                    // previous value.
                    if (lv?.Count == 0) return;
                    txtTrocoPara.Text = lv[0].TROCO.ToString();
                    PagtoCT.Text = lv[0].TOTAL_CARTAO.ToString();
                    PgtoDIN.Text = lv[0].TOTAL_DINHEIRO.ToString();
                }
                foreach (PDV_ItensVendidosRow OD in tab)
                {

                    qtd = OD.QtdVendida;
                    desc = OD.Desconto;
                    // For example, quantity 2, price 10,50 and discount 0,50 give 2 × 10,00 =
                    // 20,00.
                    total = Convert.ToDecimal(qtd.ToString()) * (Convert.ToDecimal(OD.PrecoVenda) - desc);

                    // Rounds the line to four decimal places. For example, 1.234567 becomes
                    // 123.4567, rounded to 123.46, then divided by 100 to 1.2346.
                    total = (Math.Round(100 * total, 2)) / 100;
                    totalG = totalG + total;
                    var qtd_str = qtd.ToString();

                    qtd_str = (qtd).ToString();
                    var lk = _taProd.GetDataByidprod(OD.IdProduto).FirstOrDefault();
                    // The first cell numbers items while skipping observation rows. For example,
                    // an item with two observations fills rows 1, "-", "-", and the next item gets
                    // 3+1-2 = 2. Column 5 holds quantity times unit discount, and column 7 the
                    // item id read by the slip and the receipt.
                    DgVenda.Rows.Add(DgVenda.RowCount + 1 - obj,
                                     lk.CodProduto,
                                     CEvImp.AddDesc(qtd_str) + OD.Descricao,
                                     qtd_str,
                                     OD.PrecoVenda.ToString(),
                                     ((OD.QtdVendida * OD.Desconto)).ToString(),
                                     total.ToString(), OD.Id);
                    //Implementação para inserir as observações na linha abaixo do item
                    if (string.IsNullOrEmpty(OD.Observacao))
                        continue;
                    var s = OD.Observacao.Split('|');
                    foreach (var ss in s)
                    {
                        // Observation rows put "Obs" in the code column; both the slip and the
                        // receipt skip rows marked this way.
                        DgVenda.Rows.Add("-", "Obs", ss, "", "", "", "");
                        obj++;
                    }

                }
                Tot.Text = totalG.ToString();
                btedit.Enabled = true;
            }
            catch (Exception objE)
            {
                MessageBox.Show("Falha InsIV" + objE.ToString());
            }
        }
        private System.Collections.Generic.List<int> Lista;
        /// <summary>
        /// Resets the screen for a new lookup. It empties every field and the item grid, drops the
        /// customer list, comanda and sale id from ClasseGlobal, sets _ind to 0, disables order and
        /// edit, and returns the focus to the phone box.
        /// </summary>
        private void NV_Click(object sender, EventArgs e)
        {
            CBNome.Text = "";
            txtEntregador.Text = "";
            txtObs.Text = "";
            txtLogradouro.Text = "";
            txtNumero.Text = "";
            txtBairro.Text = "";
            txtPontodeReferencia.Text = "";
            txtCEP.Text = "";
            TxtTel.Text = "";
            btAvancar.Visible = false;
            BtVoltar.Visible = false;
            Tot.Text = "";
            txtTrocoPara.Text = "";
            PagtoCT.Text = "";
            txtPedido.Text = "";
            txtHora.Text = "";
            PgtoDIN.Text = "";
            HoraEnt.Text = "";
            DgVenda.Rows.Clear();
            _ind = 0;
            ClasseGlobal._ListaClientes = null;
            ClasseGlobal._NComanda = 0;
            btped.Enabled = false;
            btedit.Enabled = false;
            ClasseGlobal._IdVenda = 0;
            TxtTel.Enabled = true;
            TxtTel.Focus();

        }

        private void BtCondFinalizado_Click(object sender, EventArgs e)
        {
            // With a row selected, only status "3" can be finished. With no row selected the check
            // is not made and status "4" is written for ClasseGlobal._IdVenda.
            if (DG.CurrentRow != null) if (DG.CurrentRow.Cells[7].Value.ToString() != "3") return;
            _taVenda.UpdateQueryStaus1("4", txtEntregador.Text, txtObs.Text, ClasseGlobal._IdVenda);
            CarregaDg();
        }

        /// <summary>
        /// Clears the screen and opens the customer search dialog. An empty code returns the focus
        /// to the phone box. Otherwise the list is loaded by that client's id and shown, and
        /// ordering is enabled. F9 calls this too.
        /// </summary>
        private void Proc_Click(object sender, EventArgs e)
        {
            try
            {
                ClasseGlobal._IdVenda = 0;
                NV_Click(null, null);
                DG.ClearSelection();
                var bus = new BuscaCliente();
                bus.ShowDialog();
                // The chosen client's id is kept in ClasseGlobal, or 0 when the dialog returns no
                // code.
                ClasseGlobal._IdCliente = string.IsNullOrEmpty(bus.CodCli) ? 0 : Convert.ToInt32(bus.CodCli);
                if (string.IsNullOrEmpty(bus.CodCli))
                {
                    TxtTel.Focus();
                    return;
                }
                ClasseGlobal._ListaClientes = _taListaCli.GetDataByIdCli(Convert.ToInt32(bus.CodCli));
                CarregaCliente();
                DG.ClearSelection();
                DgVenda.Rows.Clear();
                btped.Enabled = true;
            }
            catch (Exception) { }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // Prints the slip only when the item grid has rows.
            if (DgVenda.Rows.Count > 0)
                MontarCupomOrcamentoCupom("1");
        }

        /// <summary>
        /// Each status option clears both grids and reloads DG. CarregaDg reads which option is
        /// checked to build its filter.
        /// </summary>
        private void ckfin_Click(object sender, EventArgs e)
        {

            DG.Rows.Clear();
            DgVenda.Rows.Clear();
            CarregaDg();
        }

        private void BteditCli(object sender, EventArgs e)
        {
        }

        private void ckEnt_Click(object sender, EventArgs e)
        {
            DG.Rows.Clear();
            DgVenda.Rows.Clear();
            CarregaDg();
        }

        private void ckProd_Click(object sender, EventArgs e)
        {
            DG.Rows.Clear();
            DgVenda.Rows.Clear();
            CarregaDg();
        }

        /// <summary>
        /// This handler belongs to Tds, which shows sales of every status in the date range.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            DG.Rows.Clear();
            DgVenda.Rows.Clear();
            CarregaDg();
        }

        private void DG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void RBData_Click(object sender, EventArgs e)
        {
            dt.Visible = true;

            CarregaDg();
        }

        private void dt_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels sale IDV. If the operator lacks CancelarVenda, a login must come from a user who
        /// has it; that user's id is kept as the authoriser. After a reason is entered in
        /// CancelarPedido, stock is returned for each non-cancelled item. The sale is marked
        /// deleted with a note, its items are cancelled, its payments deleted, and status "5" is
        /// written with the reason as observation.
        /// </summary>
        private void BtCondCancela_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ClasseGlobal._Permissoes.CancelarVenda)
                {
                    var pe = ClasseGlobal._Permissoes;
                    var fl = new BelviFen.login(false);
                    fl.ShowDialog();
                    // A closed login or a user without the permission stops here with a warning,
                    // and nothing is changed.
                    if (fl.DialogResult != DialogResult.OK || !fl.per.CancelarVenda)
                    {
                        MessageBox.Show("Operador sem permissão para esta função", "AVISO",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // ClasseGlobal._Permissoes is put back to the value saved before the login
                        // dialog, in both outcomes.
                        ClasseGlobal._Permissoes = pe;
                        return;
                    }
                    ClasseGlobal._IdIGerenteAutorizou = fl.IdUser;
                    ClasseGlobal._Permissoes = pe;
                }
                if (DG.CurrentRow != null) _ipv = Convert.ToInt32(DG.CurrentRow.Cells[3].Value.ToString());
                var def = new CancelarPedido();
                def.ShowDialog();

                // An empty reason, such as from a closed dialog, ends the cancel before anything
                // is written.
                if (string.IsNullOrEmpty(def.Motivo))
                    return;
                var lrt = _taIv.GetDataByidv(IDV);
                var idus = ClasseGlobal._IdIdUsuario;
                // The items' cancel record names the authorising user when one logged in,
                // otherwise the current user.
                if (ClasseGlobal._IdIGerenteAutorizou > 0)
                {
                    idus = ClasseGlobal._IdIGerenteAutorizou;
                }
                foreach (PDV_ItensVendidosRow row in lrt)
                {
                    if (row.Cancelado)
                        continue;
                    // A negative quantity puts the sold amount back into stock, under the product's
                    // code (the item holds the product's id).
                    FUNCOES.AtualizaEstoque(_taProd.GetDataByidprod(row.IdProduto).First().CodProduto, row.QtdVendida * -1, (int)IDV, 2, "Excluido - PDV Delivery Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                }
                // The deletion note records the time, the user, the gross total of all the sale's
                // items and the computer name.
                _taVenda.UpdateQueryDelete(".Venda Cancelada em Delivery dia " + DateTime.Now.ToString() + " por " + ClasseGlobal.IdUsuario.ToString() +
                                          " Valor " + lrt.Sum(x => x.TotalBruto).ToString() + " COMP:" + ClasseGlobal._Configuracoes.COMPUTADOR, IDV);
                _taIv.UpdateQueryCancelaPorIdVenda(idus, DateTime.Now, ClasseGlobal.IdUsuario, IDV);
                _taPgt.DeleteQuery((int)IDV);

                _taVenda.UpdateQueryStaus1("5", txtEntregador.Text, def.Motivo, IDV);

                CarregaDg();
            }
            catch { }
        }

        /// <summary>
        /// Opens the delivery dialog with the current date range and observation. Afterwards both
        /// dates return to today and DG is reloaded with no item shown.
        /// </summary>
        private void BTEntrega_Click(object sender, EventArgs e)
        {
            var en = new Entrega(dt.Value.ToString("dd/MM/yyyy"), dtf.Value.ToString("dd/MM/yyyy"), txtObs.Text);
            en.ShowDialog();
            dt.Value = DateTime.Now.Date;
            dtf.Value = DateTime.Now.Date;
            CarregaDg();
            DG.ClearSelection();
            DgVenda.Rows.Clear();
        }

        /// <summary>
        /// If a comanda number is set with no sale id when the form loads, a sale is created for
        /// the gross total of that comanda's items. DG is then loaded and the screen cleared.
        /// </summary>
        private void MenuDelivery_Load(object sender, EventArgs e)
        {
            if (ClasseGlobal._IdVenda == 0 && ClasseGlobal._NComanda > 0)
            {
                PDV_ItensVendidosDataTable itr;
                itr = _taIv.GetDataByComanda(ClasseGlobal._NComanda);
                decimal t = itr.Sum(x => x.TotalBruto);
                LancaVenda(t);
            }
            CarregaDg();
            NV_Click(null, null);
            DG.ClearSelection();
        }
        /// <summary>
        /// Inserts a sale with TV as its totals, for the current client and cash opening, with
        /// status "A", the name of the customer at _ind and ClasseGlobal.Index. ScalarQuery's
        /// result becomes the new sale id, and the comanda's items are attached to it. A customer
        /// must be loaded, or the name lookup throws.
        /// </summary>
        private int LancaVenda(decimal TV)
        {

            _taVenda.InsertQuery(ClasseGlobal._IdCliente, 0, 0, ClasseGlobal._IdAberturaDoCaixa,
                                 DateTime.Now, false, 0, 0, TV,
                                 0, 0, 0, 0, TV, 0, 0, TV,
                                 0, 0, 0, 0, 0, 0, 0, 0,
                                 "A", ClasseGlobal._ListaClientes[_ind].Nome, "", true, ClasseGlobal.Index);
            ClasseGlobal._IdVenda = Convert.ToInt32(_taVenda.ScalarQuery());
            _taIv.UpdateQueryIdVendaPorNComanda(ClasseGlobal._IdVenda, DateTime.Now, ClasseGlobal._NComanda);
            return ClasseGlobal._IdVenda;
        }
        /// <summary>
        /// Finds the first comanda number above NumComDelivery that has no delivery items, then
        /// closes the form. The number stays in ClasseGlobal._NComanda. For example, with base 500
        /// and numbers 501 and 502 in use, 503 is chosen.
        /// </summary>
        private void btped_Click(object sender, EventArgs e)
        {
            #region Gerar uma comanda
            var ta_cp = new PDV_ItensVendidosTableAdapter();
            var _nc = ClasseGlobal._Configuracoes.NumComDelivery;
            var ok = false;
            ClasseGlobal._NComanda = 1 + _nc;
            do
            {
                PDV_ItensVendidosDataTable checkC = null;
                try
                {
                    checkC = ta_cp.GetDataByFillByComandaDelivery(ClasseGlobal._NComanda);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // A used number moves the search on by one. The loop ends at the first number with
                // no items.
                if (checkC.Count > 0)
                {

                    ClasseGlobal._NComanda++;

                }
                else
                {
                    ok = true;
                }
            } while (ok == false);

            #endregion
            Close();
        }
        /// <summary>
        /// Loads the clicked order. The customer is looked up by phone, using the mobile when the
        /// phone is empty and the other way round, and the last match is taken. It sets comanda,
        /// IDV and status, then loads the items. Pay stays enabled while payments sum below Tot.
        /// For example, Tot 60 with payments of 60 disables pay, edit and cancel, and enables
        /// finish if a departure time exists and the status is not "4".
        /// </summary>
        private void DG_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow == null) return;
            NV_Click(null, null);
            var tel = DG.CurrentRow.Cells[6].Value.ToString();
            var cel = DG.CurrentRow.Cells[9].Value.ToString();
            if (string.IsNullOrEmpty(tel.Trim()) && !string.IsNullOrEmpty(cel.Trim()))
                tel = cel;
            if (string.IsNullOrEmpty(cel.Trim()) && !string.IsNullOrEmpty(tel.Trim()))
                cel = tel;
            ClasseGlobal._ListaClientes = _taListaCli.GetDataByTelefone(tel, cel);
            _ind = ClasseGlobal._ListaClientes.Count - 1;
            ClasseGlobal._NComanda = Convert.ToInt32(DG.CurrentRow.Cells[3].Value.ToString());
            IDV = ClasseGlobal._IdVenda = Convert.ToInt32(DG.CurrentRow.Cells[0].Value.ToString());
            STT = DG.CurrentRow.Cells[7].Value.ToString();
            InserirItemVendido(Convert.ToInt32(DG.CurrentRow.Cells[0].Value.ToString()));
            Tot.Refresh();
            btpagar.Enabled = true;
            var tPG = 0m;
            var Df = 0m;
            var pPG = _taPgt.GetDataByidv(ClasseGlobal._IdVenda);
            if (pPG?.Count > 0)
            {
                tPG = pPG.Sum(xx => xx.Valor);
                Df = Convert.ToDecimal(Tot.Text);
                btpagar.Enabled = pPG.Sum(x => x.Valor) < Convert.ToDecimal(Tot.Text);
            }
            BtCondFinalizado.Enabled = !string.IsNullOrEmpty(HoraEnt.Text) && STT != "4" && !btpagar.Enabled;
            btedit.Enabled = btpagar.Enabled;
            BtCondCancela.Enabled = btpagar.Enabled;
            txtObs.Text = DG.CurrentRow.Cells[8].Value.ToString();
        }

        /// <summary>
        /// Pays sale IDV through the payment dialog. On OK it reloads the sale and issues the
        /// receipt with the chosen modality and Tot as the amount. It then deletes this computer's
        /// comanda-in-use record, writes status STT plus one and reloads DG.
        /// </summary>
        private void btpagar_Click(object sender, EventArgs e)
        {
            if (DG.CurrentRow == null) return;
            ClasseGlobal._IdVenda = (int)IDV;
            ClasseGlobal._IdCliente = ClasseGlobal._ListaClientes[_ind].idCliente;
            var fv = new BelviFen.FinalizaVenda((int)IDV, Tot.Text, true, false, false, "", true, Lista,0);
            fv.ShowDialog();
            // The payment dialog closed without paying: nothing further happens.
            if (fv.DialogResult != DialogResult.OK)
                return;
            CarregaPedido();
            FinalizaSeCuponNaoFiscal(fv.ModalidadePgto, Convert.ToDecimal(Tot.Text.ToString()));
            _taComandasEmUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
            // The status moves forward one step. For example, "2" (out for delivery) becomes "3",
            // which is the only status finishing accepts.
            var Stt_ = Convert.ToInt32(STT) + 1;
            _taVenda.UpdateQueryStaus1(Stt_.ToString(), txtEntregador.Text, txtObs.Text, ClasseGlobal._IdVenda);
            CarregaDg();
            BtCondFinalizado.Enabled = STT != "4";


        }
        /// <summary>
        /// Inserts one payment of ValorPago with the given modality for the current sale, client
        /// and cash opening, dated today. Errors are ignored.
        /// </summary>
        private void LancaPagamento(int ModalidadePgto, decimal ValorPago)
        {
            try
            {
                var id_P = _taPgt.InsertQuery(ClasseGlobal._IdVenda, ModalidadePgto, 1, ClasseGlobal._IdCliente, DateTime.Now.Date
                                              , DateTime.Now.Date.ToString()
                                              , ValorPago, true, "", 1, 1, ClasseGlobal._IdAberturaDoCaixa, null);
            }
            catch { }
        }
        /// <summary>
        /// Builds the receipt items. For each product row it reads quantity, item id, description,
        /// column 5 (discount), the product by code and its tax row. It builds an item entry with
        /// product and ICMS, PIS and COFINS data for objSAT and appends a printed line to
        /// _satDetalhe. When UsaOrcamento is on it moves stock. Then it adds the payment section
        /// and SAT payment, and calls CupomNaoFiscalfINALIZA.
        /// </summary>
        private void FinalizaSeCuponNaoFiscal(int modalidade, decimal vp)
        {
            objSAT = CEvImp.PreencheCabSat();
            decimal _totalVenda = 0;
            foreach (DataGridViewRow row in DgVenda.Rows)
            {
                if (row.Cells[1].Value.ToString().Trim().ToUpper() == "OBS")
                    continue;
                var P = "";
                var Q = "0";
                var OBS = "";
                decimal jA = 0;
                decimal preco = 0;
                try
                {
                    // Rounds to two decimals using Math.Round's default round-half-to-even. For
                    // example, 2,345 becomes 234,5, rounded to 234, then 2,34.
                    jA = (Math.Round(Convert.ToDecimal(row.Cells[3].Value.ToString()) * 100)) / 100;
                    var id = Convert.ToInt32(row.Cells[7].Value.ToString());
                    P = row.Cells[2].Value.ToString();
                    Q = row.Cells[5].Value.ToString();
                    _totalVenda = _totalVenda + Convert.ToDecimal(Q);
                    var p = _taProd.GetDataBycodprod(Convert.ToInt32(row.Cells[1].Value.ToString()), row.Cells[1].Value.ToString()).FirstOrDefault();
                    var lt = _taTributos.GetDataBycdp(p.CodProduto).FirstOrDefault();
                    try
                    {
                        // Observations come from the observation table only when comandas are not
                        // in use.
                        if (!ClasseGlobal._Configuracoes.UsaComanda)
                        {
                            var Lista_obs = _taObsIV.GetData(id);
                            if (Lista_obs != null)
                                if (Lista_obs.Count > 0)
                                    OBS = Lista_obs[0].Observacao;
                        }
                    }
                    catch { }
                    preco = (Math.Round(Convert.ToDecimal(row.Cells[4].Value.ToString()) * 100)) / 100;
                    if (jA == 0)
                        jA = 1; //Muito Importante - Interage com o estoque
                    #region IMPRIMIR_ORCAMENTO
                    // The item is added for any system type other than "EC", or for "EC" with a
                    // printer set, and only for rows with no font of their own.
                    if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.Impressora)) && row.DefaultCellStyle.Font == null)
                    {
                        var QQ = "0";
                        decimal vuni = Convert.ToDecimal(row.Cells[4].Value.ToString());
                        // The approximate tax on the receipt line is the unit price times
                        // ImpostoLegal. For example, 10 × 0,3 gives 3.
                        decimal _vunV = vuni * Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);
                        var _unM = "UN";
                        PDV_UnidadesRow lu = null;
                        // A unit id of 0 takes the first unit row. When no unit is found the line
                        // prints "UN".
                        lu = p.IdUnidade == 0
                                 ? _taUnidades.GetData().FirstOrDefault()
                                 : _taUnidades.GetDataByid(p.IdUnidade).FirstOrDefault();
                        QQ = jA.ToString("f2");
                        if (lu != null)
                            _unM = lu.Abreviacao;
                        var det = new Model.Det();
                        var prod = new Model.prod();
                        prod.cProd = p.CodProduto.ToString();
                        prod.xProd = p.Descricao;
                        prod.CFOP = lt.CFOP;
                        prod.uCom = _unM;
                        prod.qCom = QQ;
                        prod.vUnCom = preco.ToString();
                        prod.vDesc = Q;
                        det.prod = prod;
                        var imposto = new Model.Imposto();
                        // Only the first character of ICMS_Orig is sent as origin.
                        imposto.Orig = lt.ICMS_Orig.Substring(0, 1);
                        var icms2 = new Model.icms();
                        if (!string.IsNullOrEmpty(lt.ICMS_CST))
                        {
                            // A ".00" or ",00" suffix is removed from the CST. For example,
                            // "102,00" gives CST "102" and CSOSN 102. An empty CST sends "" and 0.
                            icms2.CST = lt.ICMS_CST.Replace(".00", "").Replace(",00", "");
                            icms2.CSOSN = Convert.ToInt32(lt.ICMS_CST.Replace(".00", "").Replace(",00", ""));
                        }
                        else
                        {
                            icms2.CST = "";
                            icms2.CSOSN = 0;
                        }
                        icms2.pICMS = Convert.ToDecimal(lt.ICMS_pICMS);
                        imposto.Icms = icms2;
                        var pis2 = new Model.pis();
                        pis2.CST = lt.Pis_CST.Replace(".00", "");
                        pis2.pPIS = lt.Pis_pPIS;
                        pis2.vBC = lt.Pis_vBC;
                        pis2.qBCProd = lt.Pis_qBCProd;
                        imposto.pis = pis2;
                        var cofins1 = new Model.cofins();
                        cofins1.CST = lt.COFINS_CST.Replace(".00", "");
                        cofins1.pCOFINS = lt.COFINS_pCOFINS;
                        cofins1.vBC = lt.COFINS_vBC;
                        cofins1.qBCProd = lt.COFINS_qBCProd;
                        imposto.Cofins = cofins1;
                        det.Imposto = imposto;
                        objSAT.LDet.Add(det);
                        _satDetalhe = _satDetalhe + CEvImp.CupomNaoFiscalItem(1, _unM, p.CodProduto.ToString(), P, QQ, preco.ToString(), vuni.ToString(), _vunV.ToString(), OBS);
                        if (ClasseGlobal._Configuracoes.UsaOrcamento)
                        {
                            // The quantity, at least 1 after the check above, is written to stock
                            // for sale IDV with a note naming the computer and user.
                            FUNCOES.AtualizaEstoque(p.CodProduto, jA, (int)IDV, 2,
                                              "PDV Venda Delivery Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha ao carregar item " + ex.ToString());
                }
            }//finaliza o for dg venda
            objSAT.total.vDesc = 0.ToString();
            #region PGTOS SAT
            try
            {
                // The total is right-aligned, with its label filling Colunas_-7 columns and the
                // amount the last 7. For example, with 48 columns the label ends at column 41.
                _satPgtos = _satPgtos + "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
                _satPgtos = _satPgtos + "    TOTAL: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + vp.ToString().PadLeft(7, ' ') + "\n";
                _satPgtos = _satPgtos + "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
                // Room left on a 48-column line after the amount. The modality name is cut to fit
                // it.
                var cpnf = (48 - (vp.ToString().Length));
                var MP = modalidade == 1 ? "Dinheiro" : modalidade == 2 ? "Cartao" : "";
                var colref = 48 - MP.Length;
                if (MP.Length > cpnf)
                    MP = MP.Substring(0, cpnf);
                var pP = new Model.pgto();
                var m = new Model.MP();
                // The SAT payment code: modality 1 gives "01" (cash), 2 gives "04" (card, as a
                // "CARTAO" description gets on the sale screens).
                m.cMP = modalidade == 2 ? "04" : "0" + modalidade.ToString();
                m.vMP = vp.ToString();
                pP.Mp = m;
                objSAT.Lpgto.Add(pP);
                _satPgtos = _satPgtos + (MP + ": " + vp.ToString()).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
            }
            catch (Exception ex)
            {
                MessageBox.Show("falha no pagamento Nfiscal" + ex.ToString());
            }
            #endregion
            // The paid amount is passed as both total and paid, with "0" as the discount.
            CupomNaoFiscalfINALIZA(modalidade, null, null, vp.ToString(), 0.ToString(), vp.ToString(), ClasseGlobal._Configuracoes.TextoCupomVenda);
        }
        /// <summary>
        /// Runs only for system type "EC" with a SAT activation code, where it reads printer
        /// configuration 1. Errors are ignored.
        /// </summary>
        public void Ativar()
        {
            try
            {
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC") return;
                if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.CodAtivSAT.ToUpper()))
                {
                    var ta_cs = new PDV_IMPRESSORATableAdapter();
                    var l_imp = ta_cs.GetDataBy(1).FirstOrDefault();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Assembles and prints the receipt. For "SS" and "SL" it asks for the CPF, writes the XML
        /// from objSAT, and either runs the SAT dialog (fiscal) or prints the delivery slip. With
        /// no consultation key returned, fiscal is switched off. It then builds the contributor tax
        /// notes, footer, header, consumer block and column titles. The file is written and printed
        /// only for fiscal sales with item lines. Finally every buffer is cleared.
        /// </summary>
        private void CupomNaoFiscalfINALIZA(int modalidade, Timer TimerSATCancelamento, Button BTCancelaCupon, string total, string totaldesc, string totalpg, string mesgcupon)
        {
            #region TAG DARUMA
            var t1 = "";
            var t2 = "";
            var s1 = "";
            var s2 = "";
            // For the printer make matching this prefix, the table number and hour get markup
            // tags; for others the tags stay empty.
            if (ClasseGlobal._MarcaImp.ToUpper().StartsWith("DARUMA"))
            {
                t1 = "<b>";
                t2 = "</b>";
                s1 = "<e>";
                s2 = "</e>";

            }
            #endregion

            // The customer's CPF and the SAT emission come first: the taxes, the header and the
            // consumer lines below are chosen by them.
            try
            {
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL")
                {
                    var fCPF = new CPFCliente(modalidade);
                    fCPF.ShowDialog();
                    FUNCOES.GerarArquivoXml(objSAT);
                    if (ClasseGlobal.CupomFiscal_)
                    {
                        SAT = new AlertaRetornoSAT(ClasseGlobal._IdVenda);
                        SAT.ShowDialog();
                        _satBarraCodConsulta = SAT.ChaveConsulta;
                        _satqrCod = SAT.QrCod;
                    }
                    else
                    {
                        MontarCupomOrcamentoCupom("1");
                    }
                    if (string.IsNullOrEmpty(_satBarraCodConsulta))
                    {
                        ClasseGlobal.CupomFiscal_ = false;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Falha ao gerar Arquivo e enviar ao sat", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                // The sale is reloaded so its final value can be used for the approximate tax
                // line.
                _venda = _taVenda.GetDataById(IDV).FirstOrDefault();
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")
                {
                    _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    if (!string.IsNullOrEmpty(ClasseGlobal.CliCPFMSG_))
                    {
                        // A document longer than 11 characters is labelled CNPJ, otherwise CPF.
                        // For example, 14 digits print " - CNPJ:".
                        _satObsContribuinte = ClasseGlobal.CliCPF_.Length > 11
                                               ? _satObsContribuinte + ClasseGlobal.CliCPFMSG_.ToUpper() + " - CNPJ:" + ClasseGlobal.CliCPF_ + "\n"
                                               : _satObsContribuinte + ClasseGlobal.CliCPFMSG_.ToUpper() + " - CPF:" + ClasseGlobal.CliCPF_ + "\n";
                    }
                    if (ClasseGlobal.CupomFiscal_)
                    {
                        Model.DataSet2.ValAproxTribDataTable lts = null;
                        lts = _taValAproxTrib.GetData(IDV);
                        decimal pff = 0;
                        decimal pfe = 0;
                        foreach (Model.DataSet2.ValAproxTribRow vatRow in lts)
                        {
                            // Federal and state approximate values are summed over the sale's
                            // rows. Empty values are skipped.
                            if (!string.IsNullOrEmpty(vatRow.VAproxTributo)) pff = pff + Convert.ToDecimal(vatRow.VAproxTributo);
                            if (!string.IsNullOrEmpty(vatRow.VAproxTributoEst)) pfe = pfe + Convert.ToDecimal(vatRow.VAproxTributoEst);
                        }
                        _satObsContribuinte = _satObsContribuinte + "OBSERVACOES DO CONTRIBUINTE \n\n";
                        var pec = Convert.ToDouble(ClasseGlobal._Configuracoes.ImpostoLegal);
                        // When no per-row values exist, the line shows the final value times
                        // ImpostoLegal. For example, 100 × 0,3 prints 30.
                        var pas = _venda.VALOR_FINAL * (decimal)pec;
                        if ((pfe + pff) == 0)
                        { _satObsContribuinte = _satObsContribuinte + "Valor Aproximado de Tributos: " + pas + "\n"; }
                        else
                        { _satObsContribuinte = _satObsContribuinte + "Valor Aproximado de Tributos: Federais " + pff + ", Estaduais " + pfe + " e Municipais 0,00 \n"; }
                        _satObsContribuinte = _satObsContribuinte + "(conforme Lei Fed 12741/2012) FONTE :IBPT\n";
                        _satCodBarra = _satCodBarra + "-".PadRight(45, '-') + "\n";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Falha ao escrever na variavel SATObsContribuinte", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                // Fiscal types end with the SAT serial number and the time. Other types end with
                // the message passed in.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL")
                {
                    _satCodBarra = _satCodBarra + CEvImp.GetstrCentralizada("SAT No." + ClasseGlobal._Configuracoes.NSerieSAT + "\n");
                    _satCodBarra = _satCodBarra + CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss"));
                }
                else
                {
                    _satCodBarra = _satCodBarra + CEvImp.GetstrCentralizada(mesgcupon);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Falha ao escrever na variavel SATCodBarra", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            _satCabecario2 = _satCabecario2 + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            // The non-fiscal header is used unless the sale is fiscal on a type other than "NF"
            // and SAT returned this sale's consultation key.
            if (!(ClasseGlobal._Configuracoes.TIPO_SISTEMA != "NF" && ClasseGlobal.CupomFiscal_) || string.IsNullOrEmpty(_satBarraCodConsulta))
            {
                _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("CUPOM NAO FISCAL \n");
                if (ClasseGlobal._Configuracoes.UsaSenha)
                {
                    var ns1 = _taConf.ScalarQuery().ToString();
                    var dia = DateTime.Now.Date.ToString("dd");
                    // The stored value is the two-digit day followed by the counter. For example,
                    // "1507" on day 15 prints 8 and stores "158". On another day, or with two
                    // characters or fewer stored, the count restarts at "01".
                    if (ns1.Length > 2)
                    {
                        if (ns1.Substring(0, 2) != dia)
                        {
                            _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : 01 \n");
                            _taConf.UpdateQueryNS(dia + "01");
                        }
                        else
                        {
                            _ns = Convert.ToInt32(ns1.Substring(2));
                            _ns = _ns + 1;
                            _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : " + _ns + " \n");
                            _taConf.UpdateQueryNS(dia + _ns);
                        }
                    }
                    else
                    {
                        _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : 01 \n");
                        _taConf.UpdateQueryNS(dia + "01");
                    }
                }
                else
                {
                    // Without UsaSenha, the ticket number is the sale id.
                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : " + ClasseGlobal._IdVenda.ToString() + " \n");
                }
                _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss")) + "\n";
                if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
                {
                    _satCabecario2 = _satCabecario2 + t1 + " Mesa: " + ClasseGlobal._Mesa + t2 + "           Hora:" + s1 + DateTime.Now.ToString("HH:mm") + s2 + " \n";
                }
                // The column titles depend on the fiscal flag, which may have just been switched
                // off for lack of a key.
                if (!ClasseGlobal.CupomFiscal_)
                {
                    _satCabDetalhe = _satCabDetalhe + "COD  |QTD  |DESC                            \n";
                }
                else
                {
                    _satCabDetalhe = _satCabDetalhe + "#|COD |QTD |UN |VL UN  |VL ITEM \n";
                }
                _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            }
            else
            {
                // This branch runs only with a consultation key. Only the SAT dialog above sets
                // that key, so SAT is not null here.
                _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("Extrato (N. CFe):" + SAT.CNfe_ + "\n");
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL")
                {
                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("CUPOM FISCAL ELETRONICO - SAT");
                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss")) + "\n";
                    _satCabDetalhe = _satCabDetalhe + "#|COD |QTD |UN |VL UN  |(VL TR ) |VL ITEM \n";
                    _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_, '-');
                }
            }
            // The consumer block is added when either a name or a document was given. The CPF/CNPJ
            // rule is the same as above.
            if (!string.IsNullOrEmpty(ClasseGlobal.CliCPFMSG_) || !string.IsNullOrEmpty(ClasseGlobal.CliCPF_))
            {
                _satConsumidor = _satConsumidor + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                _satConsumidor = _satConsumidor + CEvImp.GetstrCentralizada("Consumidor") + "\n";
                if (!string.IsNullOrEmpty(ClasseGlobal.CliCPFMSG_))
                {
                    _satConsumidor = _satConsumidor + CEvImp.GetstrCentralizada("Nome: " + ClasseGlobal.CliCPFMSG_) + "\n";
                }
                if (!string.IsNullOrEmpty(ClasseGlobal.CliCPF_))
                {
                    _satConsumidor = ClasseGlobal.CliCPF_.Length > 11 ? _satConsumidor + CEvImp.GetstrCentralizada("CNPJ: " + ClasseGlobal.CliCPF_) : _satConsumidor + CEvImp.GetstrCentralizada("CPF: " + ClasseGlobal.CliCPF_);
                }
                if (!string.IsNullOrEmpty(ClasseGlobal.CliCPFEnd_))
                {
                    _satConsumidor = _satConsumidor + "\n" + CEvImp.GetstrCentralizada(ClasseGlobal.CliCPFEnd_);
                }
                _satConsumidor = _satConsumidor + "\n";
            }
            try
            {
                // Inside this check the first argument always gives "Fiscal". Non-fiscal sales
                // write no file here.
                if (ClasseGlobal.CupomFiscal_)
                {
                    CEvImp _ctxt = new CEvImp();
                    if (!string.IsNullOrEmpty(_satDetalhe))
                        _ctxt.EscreverImprimirFecharArquivo(ClasseGlobal.CupomFiscal_ ? "Fiscal" : "NFiscal", _satqrCod, _satCabecario, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, _satCabecario2, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha ao EscreverArquivo o arquivo txt :" + ex.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Buffers are cleared so the next receipt starts empty. The company header is built
            // again, as the sale screen builds it, for the next receipt.
            _satCabecario = CEvImp.MontaCabeçarioDoCupom();
            _satCabecario2 = "";
            _satConsumidor = "";
            _satCabDetalhe = "";
            _satDetalhe = "";
            _satPgtos = "";
            _satObsContribuinte = "";
            _satCodBarra = "";
            _satqrCod = "";
            _satBarraCodConsulta = "";
            // Waits one second after printing before the caller continues.
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// Clears the screen again once the form is shown, leaving no order selected.
        /// </summary>
        private void MenuDelivery_Shown(object sender, EventArgs e)
        {
            NV_Click(null, null);
            DG.ClearSelection();

        }

        /// <summary>
        /// Saves txtObs as the observation of sale IDV. Errors are ignored.
        /// </summary>
        private void btnSalvar_Click_1(object sender, EventArgs e)
        {
            try
            {
                _taVenda.UpdateQueryObs(txtObs.Text, IDV);
            }
            catch { }
        }

        private void dtf_ValueChanged(object sender, EventArgs e)
        {
        }

        private void TxtTel_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void Panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Closes without clearing the customer list or comanda in ClasseGlobal, unlike
        /// button1_Click.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DG_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Closing the start date picker reloads DG for the new range.
        /// </summary>
        private void dt_CloseUp(object sender, EventArgs e)
        {
            CarregaDg();

        }

        /// <summary>
        /// Closing the end date picker also clears the item grid, as the shown order may no longer
        /// be listed.
        /// </summary>
        private void dtf_CloseUp(object sender, EventArgs e)
        {
            DgVenda.Rows.Clear();
            CarregaDg();
        }

        /// <summary>
        /// Disposes the designer container, which holds imageList1, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        /// <summary>
        /// Status icons. The image at index n stands for StatusDelivery n, from 0 up to 5
        /// (cancelled).
        /// </summary>
        private ImageList imageList1;
        private Panel panel4;
        public Label endcli;
        public Label telcli;
        public Label label19;
        public Button btedit;
        public TextBox HoraEnt;
        public Label label25;
        public Label label21;
        public TextBox txtEntregador;
        public Button btpagar;
        public Button button2;
        public Button BtCondFinalizado;
        public TextBox Tot;
        public Label label15;
        /// <summary>
        /// Item grid. Its columns give the indices read elsewhere: 1 code, 2 description, 3
        /// quantity, 4 price, 5 discount, 6 subtotal and 7 item id.
        /// </summary>
        public DataGridView DgVenda;
        private DataGridViewTextBoxColumn ItemVenda;
        private DataGridViewTextBoxColumn Cod;
        private DataGridViewTextBoxColumn Produto;
        private DataGridViewTextBoxColumn Qtd;
        private DataGridViewTextBoxColumn Preco;
        private DataGridViewTextBoxColumn Desconto;
        private DataGridViewTextBoxColumn SubTotal;
        private DataGridViewTextBoxColumn id;
        public Label label11;
        public TextBox PgtoDIN;
        public Label label9;
        public TextBox PagtoCT;
        public TextBox txtHora;
        public TextBox txtPedido;
        public Label label8;
        public Label label7;
        public TextBox txtTrocoPara;
        public Label label3;
        public Label nomecli;
        public Label label4;
        private GroupBox groupBox3;
        public TextBox txtObs;
        public Button btnSalvar;
        public Label label24;
        public Label label23;
        private Panel panel3;
        public Label label14;
        public Label label6;
        private DateTimePicker dtf;
        private Panel panel1;
        /// <summary>
        /// Tds starts checked, so every status is listed until another option is chosen.
        /// </summary>
        private RadioButton rbtd;
        private RadioButton rbf;
        private RadioButton rbe;
        private RadioButton rbp;
        private DateTimePicker dt;
        public Button BTEntrega;
        public Button BtCondCancela;
        /// <summary>
        /// Orders grid. Its column order matches the values CarregaDg adds and the indices read by
        /// DG_Click, btpagar and the finish button.
        /// </summary>
        private DataGridView DG;
        private DataGridViewTextBoxColumn IDVenda;
        private DataGridViewTextBoxColumn IdCliente;
        private DataGridViewImageColumn img;
        private DataGridViewTextBoxColumn NCom;
        private DataGridViewTextBoxColumn Data;
        private DataGridViewTextBoxColumn Nome_;
        private DataGridViewTextBoxColumn Telefone_;
        private DataGridViewTextBoxColumn Status_;
        private DataGridViewTextBoxColumn Obs;
        private DataGridViewTextBoxColumn Celular;
        public Label label20;
        public Label label18;
        public Label label17;
        public Button btped;
        private Panel panel2;
        public Button NV;
        private PictureBox pictureBox1;
        private GroupBox groupBox1;
        public Button Proc;
        public Button button4;
        public TextBox txtCEP;
        public Label label16;
        public Button btAvancar;
        public Button BtVoltar;
        public TextBox txtPontodeReferencia;
        public Label label5;
        public TextBox txtNumero;
        public TextBox txtBairro;
        public Label label10;
        public TextBox txtLogradouro;
        public Label label12;
        public Label label13;
        public TextBox CBNome;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Phone entry. Only Leave is wired here; Enter is handled by TratarKeyDown, which searches
        /// by the typed phone.
        /// </summary>
        private TextBox TxtTel;
        public Button button1;

        /// <summary>
        /// Designer layout of the three panels (customer, orders, order detail) and the exit
        /// button, with the click handlers wired. The form opens maximized, borderless and topmost.
        /// Load and Shown both end by clearing the screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MenuDelivery));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.imageList1 = new ImageList(this.components);
            this.panel4 = new Panel();
            this.endcli = new Label();
            this.telcli = new Label();
            this.label19 = new Label();
            this.btedit = new Button();
            this.HoraEnt = new TextBox();
            this.label25 = new Label();
            this.label21 = new Label();
            this.txtEntregador = new TextBox();
            this.btpagar = new Button();
            this.button2 = new Button();
            this.BtCondFinalizado = new Button();
            this.Tot = new TextBox();
            this.label15 = new Label();
            this.DgVenda = new DataGridView();
            this.ItemVenda = new DataGridViewTextBoxColumn();
            this.Cod = new DataGridViewTextBoxColumn();
            this.Produto = new DataGridViewTextBoxColumn();
            this.Qtd = new DataGridViewTextBoxColumn();
            this.Preco = new DataGridViewTextBoxColumn();
            this.Desconto = new DataGridViewTextBoxColumn();
            this.SubTotal = new DataGridViewTextBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.label11 = new Label();
            this.PgtoDIN = new TextBox();
            this.label9 = new Label();
            this.PagtoCT = new TextBox();
            this.txtHora = new TextBox();
            this.txtPedido = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.txtTrocoPara = new TextBox();
            this.label3 = new Label();
            this.nomecli = new Label();
            this.label4 = new Label();
            this.groupBox3 = new GroupBox();
            this.txtObs = new TextBox();
            this.btnSalvar = new Button();
            this.label24 = new Label();
            this.label23 = new Label();
            this.panel3 = new Panel();
            this.label14 = new Label();
            this.label6 = new Label();
            this.dtf = new DateTimePicker();
            this.panel1 = new Panel();
            this.rbtd = new RadioButton();
            this.rbf = new RadioButton();
            this.rbe = new RadioButton();
            this.rbp = new RadioButton();
            this.dt = new DateTimePicker();
            this.BTEntrega = new Button();
            this.BtCondCancela = new Button();
            this.DG = new DataGridView();
            this.IDVenda = new DataGridViewTextBoxColumn();
            this.IdCliente = new DataGridViewTextBoxColumn();
            this.img = new DataGridViewImageColumn();
            this.NCom = new DataGridViewTextBoxColumn();
            this.Data = new DataGridViewTextBoxColumn();
            this.Nome_ = new DataGridViewTextBoxColumn();
            this.Telefone_ = new DataGridViewTextBoxColumn();
            this.Status_ = new DataGridViewTextBoxColumn();
            this.Obs = new DataGridViewTextBoxColumn();
            this.Celular = new DataGridViewTextBoxColumn();
            this.label20 = new Label();
            this.label18 = new Label();
            this.label17 = new Label();
            this.btped = new Button();
            this.panel2 = new Panel();
            this.NV = new Button();
            this.pictureBox1 = new PictureBox();
            this.groupBox1 = new GroupBox();
            this.Proc = new Button();
            this.button4 = new Button();
            this.txtCEP = new TextBox();
            this.label16 = new Label();
            this.btAvancar = new Button();
            this.BtVoltar = new Button();
            this.txtPontodeReferencia = new TextBox();
            this.label5 = new Label();
            this.txtNumero = new TextBox();
            this.txtBairro = new TextBox();
            this.label10 = new Label();
            this.txtLogradouro = new TextBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.CBNome = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.TxtTel = new TextBox();
            this.button1 = new Button();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.DgVenda)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.DG)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "flag white.png");
            this.imageList1.Images.SetKeyName(1, "flag_green.png");
            this.imageList1.Images.SetKeyName(2, "entrega.png");
            this.imageList1.Images.SetKeyName(3, "entregaPAGO.png");
            this.imageList1.Images.SetKeyName(4, "finalizado1.png");
            this.imageList1.Images.SetKeyName(5, "cancelado.png");
            // 
            // panel4
            // 
            this.panel4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.endcli);
            this.panel4.Controls.Add(this.telcli);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.btedit);
            this.panel4.Controls.Add(this.HoraEnt);
            this.panel4.Controls.Add(this.label25);
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.txtEntregador);
            this.panel4.Controls.Add(this.btpagar);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.BtCondFinalizado);
            this.panel4.Controls.Add(this.Tot);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.DgVenda);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.PgtoDIN);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.PagtoCT);
            this.panel4.Controls.Add(this.txtHora);
            this.panel4.Controls.Add(this.txtPedido);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.txtTrocoPara);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.nomecli);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Controls.Add(this.label24);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Location = new Point(788, 165);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(495, 628);
            this.panel4.TabIndex = 77;
            // 
            // endcli
            // 
            this.endcli.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.endcli.AutoSize = true;
            this.endcli.BackColor = Color.Transparent;
            this.endcli.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.endcli.Location = new Point(6, 44);
            this.endcli.Name = "endcli";
            this.endcli.Size = new Size(10, 13);
            this.endcli.TabIndex = 73;
            this.endcli.Text = " ";
            // 
            // telcli
            // 
            this.telcli.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.telcli.AutoSize = true;
            this.telcli.BackColor = Color.Transparent;
            this.telcli.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.telcli.ForeColor = Color.Red;
            this.telcli.Location = new Point(397, 29);
            this.telcli.Name = "telcli";
            this.telcli.Size = new Size(10, 15);
            this.telcli.TabIndex = 72;
            this.telcli.Text = " ";
            // 
            // label19
            // 
            this.label19.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.label19.BackColor = Color.Transparent;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new Point(203, 528);
            this.label19.Name = "label19";
            this.label19.Size = new Size(58, 17);
            this.label19.TabIndex = 42;
            this.label19.Text = "Finalizar";
            this.label19.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btedit
            // 
            this.btedit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btedit.BackColor = Color.Transparent;
            this.btedit.BackgroundImage = global::MelleVio.Properties.Resources._1305810846_edit;
            this.btedit.BackgroundImageLayout = ImageLayout.Zoom;
            this.btedit.Cursor = Cursors.Hand;
            this.btedit.Enabled = false;
            this.btedit.FlatAppearance.BorderColor = Color.MidnightBlue;
            this.btedit.FlatAppearance.BorderSize = 0;
            this.btedit.FlatStyle = FlatStyle.Flat;
            this.btedit.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btedit.ImageAlign = ContentAlignment.TopCenter;
            this.btedit.Location = new Point(467, 3);
            this.btedit.Name = "btedit";
            this.btedit.Size = new Size(25, 24);
            this.btedit.TabIndex = 71;
            this.btedit.Text = " ";
            this.btedit.TextAlign = ContentAlignment.BottomCenter;
            this.btedit.UseVisualStyleBackColor = false;
            // 
            // HoraEnt
            // 
            this.HoraEnt.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.HoraEnt.BackColor = Color.Gainsboro;
            this.HoraEnt.BorderStyle = BorderStyle.None;
            this.HoraEnt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.HoraEnt.Location = new Point(400, 82);
            this.HoraEnt.MaxLength = 60;
            this.HoraEnt.Multiline = true;
            this.HoraEnt.Name = "HoraEnt";
            this.HoraEnt.ReadOnly = true;
            this.HoraEnt.Size = new Size(83, 23);
            this.HoraEnt.TabIndex = 49;
            this.HoraEnt.TextAlign = HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new Point(398, 63);
            this.label25.Name = "label25";
            this.label25.Size = new Size(75, 13);
            this.label25.TabIndex = 50;
            this.label25.Text = "Hora da Saida";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = Color.Transparent;
            this.label21.FlatStyle = FlatStyle.Flat;
            this.label21.Font = new Font("Arial Narrow", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = Color.DarkGreen;
            this.label21.Location = new Point(7, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(172, 25);
            this.label21.TabIndex = 43;
            this.label21.Text = "Detalhe do pedido ";
            // 
            // txtEntregador
            // 
            this.txtEntregador.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtEntregador.BackColor = Color.Gainsboro;
            this.txtEntregador.BorderStyle = BorderStyle.None;
            this.txtEntregador.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregador.Location = new Point(173, 81);
            this.txtEntregador.MaxLength = 60;
            this.txtEntregador.Multiline = true;
            this.txtEntregador.Name = "txtEntregador";
            this.txtEntregador.ReadOnly = true;
            this.txtEntregador.Size = new Size(221, 21);
            this.txtEntregador.TabIndex = 16;
            // 
            // btpagar
            // 
            this.btpagar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btpagar.BackColor = Color.Transparent;
            this.btpagar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btpagar.Cursor = Cursors.Hand;
            this.btpagar.Enabled = false;
            this.btpagar.FlatAppearance.BorderColor = SystemColors.GradientInactiveCaption;
            this.btpagar.FlatAppearance.BorderSize = 0;
            this.btpagar.FlatStyle = FlatStyle.Flat;
            this.btpagar.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btpagar.Image = global::MelleVio.Properties.Resources.icontexto_webdev_money__1_;
            this.btpagar.ImageAlign = ContentAlignment.TopCenter;
            this.btpagar.Location = new Point(122, 482);
            this.btpagar.Name = "btpagar";
            this.btpagar.Size = new Size(37, 45);
            this.btpagar.TabIndex = 14;
            this.btpagar.TextAlign = ContentAlignment.BottomCenter;
            this.btpagar.UseVisualStyleBackColor = false;
            this.btpagar.Click += new EventHandler(this.btpagar_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.button2.BackColor = Color.Transparent;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.Cursor = Cursors.Hand;
            this.button2.FlatAppearance.BorderColor = SystemColors.GradientInactiveCaption;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = global::MelleVio.Properties.Resources.print1;
            this.button2.ImageAlign = ContentAlignment.TopCenter;
            this.button2.Location = new Point(19, 483);
            this.button2.Name = "button2";
            this.button2.Size = new Size(49, 49);
            this.button2.TabIndex = 14;
            this.button2.TextAlign = ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.button2_Click_1);
            // 
            // BtCondFinalizado
            // 
            this.BtCondFinalizado.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.BtCondFinalizado.BackColor = Color.Transparent;
            this.BtCondFinalizado.BackgroundImageLayout = ImageLayout.Zoom;
            this.BtCondFinalizado.Cursor = Cursors.Hand;
            this.BtCondFinalizado.Enabled = false;
            this.BtCondFinalizado.FlatAppearance.BorderColor = Color.DarkBlue;
            this.BtCondFinalizado.FlatAppearance.BorderSize = 0;
            this.BtCondFinalizado.FlatAppearance.MouseOverBackColor = Color.Lavender;
            this.BtCondFinalizado.FlatStyle = FlatStyle.Flat;
            this.BtCondFinalizado.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.BtCondFinalizado.Image = global::MelleVio.Properties.Resources.finalizado1;
            this.BtCondFinalizado.ImageAlign = ContentAlignment.TopCenter;
            this.BtCondFinalizado.Location = new Point(208, 462);
            this.BtCondFinalizado.Name = "BtCondFinalizado";
            this.BtCondFinalizado.Size = new Size(47, 63);
            this.BtCondFinalizado.TabIndex = 6;
            this.BtCondFinalizado.Text = " ";
            this.BtCondFinalizado.TextAlign = ContentAlignment.BottomCenter;
            this.BtCondFinalizado.UseVisualStyleBackColor = false;
            this.BtCondFinalizado.Click += new EventHandler(this.BtCondFinalizado_Click);
            // 
            // Tot
            // 
            this.Tot.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.Tot.BackColor = Color.Gainsboro;
            this.Tot.BorderStyle = BorderStyle.FixedSingle;
            this.Tot.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Tot.ForeColor = Color.Red;
            this.Tot.Location = new Point(366, 462);
            this.Tot.MaxLength = 60;
            this.Tot.Name = "Tot";
            this.Tot.Size = new Size(117, 24);
            this.Tot.TabIndex = 12;
            this.Tot.Text = "0";
            this.Tot.TextAlign = HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.Red;
            this.label15.Location = new Point(304, 467);
            this.label15.Name = "label15";
            this.label15.Size = new Size(57, 15);
            this.label15.TabIndex = 18;
            this.label15.Text = "TOTAL :";
            // 
            // DgVenda
            // 
            this.DgVenda.AllowUserToAddRows = false;
            this.DgVenda.AllowUserToDeleteRows = false;
            this.DgVenda.AllowUserToResizeColumns = false;
            this.DgVenda.AllowUserToResizeRows = false;
            this.DgVenda.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.DgVenda.BackgroundColor = Color.Gainsboro;
            this.DgVenda.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.DarkSeaGreen;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkSeaGreen;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.DgVenda.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DgVenda.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgVenda.Columns.AddRange(new DataGridViewColumn[] {
            this.ItemVenda,
            this.Cod,
            this.Produto,
            this.Qtd,
            this.Preco,
            this.Desconto,
            this.SubTotal,
            this.id});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DgVenda.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgVenda.Enabled = false;
            this.DgVenda.EnableHeadersVisualStyles = false;
            this.DgVenda.Location = new Point(6, 108);
            this.DgVenda.MultiSelect = false;
            this.DgVenda.Name = "DgVenda";
            this.DgVenda.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = Color.DarkSlateGray;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.White;
            dataGridViewCellStyle3.SelectionBackColor = Color.DarkSlateGray;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.DgVenda.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DgVenda.RowHeadersVisible = false;
            this.DgVenda.RowHeadersWidth = 60;
            this.DgVenda.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DgVenda.Size = new Size(477, 349);
            this.DgVenda.TabIndex = 9;
            // 
            // ItemVenda
            // 
            this.ItemVenda.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.ItemVenda.FillWeight = 40F;
            this.ItemVenda.HeaderText = "Item";
            this.ItemVenda.Name = "ItemVenda";
            this.ItemVenda.ReadOnly = true;
            this.ItemVenda.Visible = false;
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
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Produto.DefaultCellStyle = dataGridViewCellStyle4;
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
            this.Preco.Width = 64;
            // 
            // Desconto
            // 
            this.Desconto.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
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
            this.SubTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.SubTotal.HeaderText = "SubTotal";
            this.SubTotal.Name = "SubTotal";
            this.SubTotal.ReadOnly = true;
            this.SubTotal.Width = 81;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // label11
            // 
            this.label11.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(312, 519);
            this.label11.Name = "label11";
            this.label11.Size = new Size(49, 15);
            this.label11.TabIndex = 33;
            this.label11.Text = "Cartão :";
            // 
            // PgtoDIN
            // 
            this.PgtoDIN.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.PgtoDIN.BackColor = Color.Gainsboro;
            this.PgtoDIN.BorderStyle = BorderStyle.FixedSingle;
            this.PgtoDIN.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PgtoDIN.ForeColor = Color.Black;
            this.PgtoDIN.Location = new Point(366, 540);
            this.PgtoDIN.MaxLength = 60;
            this.PgtoDIN.Name = "PgtoDIN";
            this.PgtoDIN.Size = new Size(117, 24);
            this.PgtoDIN.TabIndex = 32;
            this.PgtoDIN.Text = "0";
            this.PgtoDIN.TextAlign = HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = Color.Transparent;
            this.label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(301, 544);
            this.label9.Name = "label9";
            this.label9.Size = new Size(60, 15);
            this.label9.TabIndex = 31;
            this.label9.Text = "Dinheiro :";
            // 
            // PagtoCT
            // 
            this.PagtoCT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.PagtoCT.BackColor = Color.Gainsboro;
            this.PagtoCT.BorderStyle = BorderStyle.FixedSingle;
            this.PagtoCT.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PagtoCT.ForeColor = Color.Black;
            this.PagtoCT.Location = new Point(366, 514);
            this.PagtoCT.MaxLength = 60;
            this.PagtoCT.Name = "PagtoCT";
            this.PagtoCT.Size = new Size(117, 24);
            this.PagtoCT.TabIndex = 30;
            this.PagtoCT.Text = "0";
            this.PagtoCT.TextAlign = HorizontalAlignment.Right;
            // 
            // txtHora
            // 
            this.txtHora.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtHora.BackColor = Color.Gainsboro;
            this.txtHora.BorderStyle = BorderStyle.None;
            this.txtHora.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHora.Location = new Point(85, 80);
            this.txtHora.MaxLength = 60;
            this.txtHora.Name = "txtHora";
            this.txtHora.ReadOnly = true;
            this.txtHora.Size = new Size(79, 22);
            this.txtHora.TabIndex = 24;
            this.txtHora.TextAlign = HorizontalAlignment.Center;
            // 
            // txtPedido
            // 
            this.txtPedido.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtPedido.BackColor = Color.Gainsboro;
            this.txtPedido.BorderStyle = BorderStyle.None;
            this.txtPedido.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtPedido.ForeColor = Color.Red;
            this.txtPedido.Location = new Point(6, 78);
            this.txtPedido.MaxLength = 60;
            this.txtPedido.Name = "txtPedido";
            this.txtPedido.ReadOnly = true;
            this.txtPedido.Size = new Size(76, 15);
            this.txtPedido.TabIndex = 24;
            this.txtPedido.TextAlign = HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.DarkBlue;
            this.label8.Location = new Point(306, 493);
            this.label8.Name = "label8";
            this.label8.Size = new Size(55, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "TROCO :";
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new Point(169, 63);
            this.label7.Name = "label7";
            this.label7.Size = new Size(68, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = " Entregador :";
            // 
            // txtTrocoPara
            // 
            this.txtTrocoPara.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.txtTrocoPara.BackColor = Color.Gainsboro;
            this.txtTrocoPara.BorderStyle = BorderStyle.FixedSingle;
            this.txtTrocoPara.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTrocoPara.ForeColor = Color.Black;
            this.txtTrocoPara.Location = new Point(366, 488);
            this.txtTrocoPara.MaxLength = 60;
            this.txtTrocoPara.Name = "txtTrocoPara";
            this.txtTrocoPara.Size = new Size(117, 24);
            this.txtTrocoPara.TabIndex = 12;
            this.txtTrocoPara.Text = "0";
            this.txtTrocoPara.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(84, 63);
            this.label3.Name = "label3";
            this.label3.Size = new Size(84, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "Hora do Pedido ";
            // 
            // nomecli
            // 
            this.nomecli.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.nomecli.AutoSize = true;
            this.nomecli.BackColor = Color.Transparent;
            this.nomecli.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.nomecli.ForeColor = Color.Red;
            this.nomecli.Location = new Point(9, 29);
            this.nomecli.Name = "nomecli";
            this.nomecli.Size = new Size(10, 15);
            this.nomecli.TabIndex = 11;
            this.nomecli.Text = " ";
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(6, 63);
            this.label4.Name = "label4";
            this.label4.Size = new Size(68, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Num Pedido ";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.txtObs);
            this.groupBox3.Controls.Add(this.btnSalvar);
            this.groupBox3.Location = new Point(5, 571);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(475, 52);
            this.groupBox3.TabIndex = 68;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Observação da Venda";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.txtObs.BackColor = Color.Gainsboro;
            this.txtObs.ForeColor = Color.Black;
            this.txtObs.Location = new Point(7, 16);
            this.txtObs.MaxLength = 60;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new Size(421, 33);
            this.txtObs.TabIndex = 5;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSalvar.BackColor = Color.Transparent;
            this.btnSalvar.Cursor = Cursors.Hand;
            this.btnSalvar.FlatAppearance.BorderColor = SystemColors.GradientInactiveCaption;
            this.btnSalvar.FlatAppearance.BorderSize = 0;
            this.btnSalvar.FlatStyle = FlatStyle.Flat;
            this.btnSalvar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Image = global::MelleVio.Properties.Resources.save_accept;
            this.btnSalvar.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSalvar.Location = new Point(432, 11);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new Size(39, 35);
            this.btnSalvar.TabIndex = 67;
            this.btnSalvar.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSalvar.UseVisualStyleBackColor = false;
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click_1);
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new Point(12, 528);
            this.label24.Name = "label24";
            this.label24.Size = new Size(65, 20);
            this.label24.TabIndex = 48;
            this.label24.Text = "Imprimir";
            this.label24.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new Point(109, 528);
            this.label23.Name = "label23";
            this.label23.Size = new Size(61, 20);
            this.label23.TabIndex = 47;
            this.label23.Text = "Pagar";
            this.label23.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.dtf);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.dt);
            this.panel3.Controls.Add(this.BTEntrega);
            this.panel3.Controls.Add(this.BtCondCancela);
            this.panel3.Controls.Add(this.DG);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.btped);
            this.panel3.Location = new Point(4, 169);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(778, 624);
            this.panel3.TabIndex = 76;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new Point(78, 8);
            this.label14.Name = "label14";
            this.label14.Size = new Size(21, 13);
            this.label14.TabIndex = 69;
            this.label14.Text = "De";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(195, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(23, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "Até";
            // 
            // dtf
            // 
            this.dtf.CalendarFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtf.Format = DateTimePickerFormat.Short;
            this.dtf.Location = new Point(221, 5);
            this.dtf.Name = "dtf";
            this.dtf.Size = new Size(82, 20);
            this.dtf.TabIndex = 52;
            this.dtf.CloseUp += new EventHandler(this.dtf_CloseUp);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.rbtd);
            this.panel1.Controls.Add(this.rbf);
            this.panel1.Controls.Add(this.rbe);
            this.panel1.Controls.Add(this.rbp);
            this.panel1.Location = new Point(8, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(759, 33);
            this.panel1.TabIndex = 70;
            // 
            // rbtd
            // 
            this.rbtd.AutoSize = true;
            this.rbtd.Checked = true;
            this.rbtd.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbtd.Location = new Point(332, 4);
            this.rbtd.Name = "rbtd";
            this.rbtd.Size = new Size(47, 20);
            this.rbtd.TabIndex = 49;
            this.rbtd.TabStop = true;
            this.rbtd.Text = "Tds";
            this.rbtd.UseVisualStyleBackColor = true;
            this.rbtd.Click += new EventHandler(this.radioButton1_Click);
            // 
            // rbf
            // 
            this.rbf.AutoSize = true;
            this.rbf.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbf.Location = new Point(220, 4);
            this.rbf.Name = "rbf";
            this.rbf.Size = new Size(92, 20);
            this.rbf.TabIndex = 48;
            this.rbf.Text = "Finalizados";
            this.rbf.UseVisualStyleBackColor = true;
            this.rbf.Click += new EventHandler(this.ckfin_Click);
            // 
            // rbe
            // 
            this.rbe.AutoSize = true;
            this.rbe.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbe.Location = new Point(129, 4);
            this.rbe.Name = "rbe";
            this.rbe.Size = new Size(71, 20);
            this.rbe.TabIndex = 47;
            this.rbe.Text = "Entrega";
            this.rbe.UseVisualStyleBackColor = true;
            this.rbe.Click += new EventHandler(this.ckEnt_Click);
            // 
            // rbp
            // 
            this.rbp.AutoSize = true;
            this.rbp.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbp.Location = new Point(28, 4);
            this.rbp.Name = "rbp";
            this.rbp.Size = new Size(81, 20);
            this.rbp.TabIndex = 46;
            this.rbp.Text = "Produção";
            this.rbp.UseVisualStyleBackColor = true;
            this.rbp.Click += new EventHandler(this.ckProd_Click);
            // 
            // dt
            // 
            this.dt.CalendarFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt.Format = DateTimePickerFormat.Short;
            this.dt.Location = new Point(104, 5);
            this.dt.Name = "dt";
            this.dt.Size = new Size(82, 20);
            this.dt.TabIndex = 51;
            this.dt.CloseUp += new EventHandler(this.dt_CloseUp);
            // 
            // BTEntrega
            // 
            this.BTEntrega.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BTEntrega.BackColor = Color.Transparent;
            this.BTEntrega.BackgroundImage = global::MelleVio.Properties.Resources.entrega;
            this.BTEntrega.BackgroundImageLayout = ImageLayout.Zoom;
            this.BTEntrega.Cursor = Cursors.Hand;
            this.BTEntrega.FlatAppearance.BorderColor = Color.DarkBlue;
            this.BTEntrega.FlatAppearance.BorderSize = 0;
            this.BTEntrega.FlatAppearance.MouseOverBackColor = Color.Lavender;
            this.BTEntrega.FlatStyle = FlatStyle.Flat;
            this.BTEntrega.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.BTEntrega.ImageAlign = ContentAlignment.TopCenter;
            this.BTEntrega.Location = new Point(722, 563);
            this.BTEntrega.Name = "BTEntrega";
            this.BTEntrega.Size = new Size(45, 35);
            this.BTEntrega.TabIndex = 5;
            this.BTEntrega.Text = " ";
            this.BTEntrega.TextAlign = ContentAlignment.BottomCenter;
            this.BTEntrega.UseVisualStyleBackColor = false;
            this.BTEntrega.Click += new EventHandler(this.BTEntrega_Click);
            // 
            // BtCondCancela
            // 
            this.BtCondCancela.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.BtCondCancela.BackColor = Color.Transparent;
            this.BtCondCancela.BackgroundImage = global::MelleVio.Properties.Resources.cancelado;
            this.BtCondCancela.BackgroundImageLayout = ImageLayout.Zoom;
            this.BtCondCancela.Cursor = Cursors.Hand;
            this.BtCondCancela.FlatAppearance.BorderColor = Color.DarkBlue;
            this.BtCondCancela.FlatAppearance.BorderSize = 0;
            this.BtCondCancela.FlatAppearance.MouseOverBackColor = Color.Lavender;
            this.BtCondCancela.FlatStyle = FlatStyle.Flat;
            this.BtCondCancela.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.BtCondCancela.ImageAlign = ContentAlignment.TopCenter;
            this.BtCondCancela.Location = new Point(11, 563);
            this.BtCondCancela.Name = "BtCondCancela";
            this.BtCondCancela.Size = new Size(45, 35);
            this.BtCondCancela.TabIndex = 7;
            this.BtCondCancela.Text = " ";
            this.BtCondCancela.TextAlign = ContentAlignment.BottomCenter;
            this.BtCondCancela.UseVisualStyleBackColor = false;
            this.BtCondCancela.Click += new EventHandler(this.BtCondCancela_Click);
            // 
            // DG
            // 
            this.DG.AccessibleRole = AccessibleRole.None;
            this.DG.AllowUserToAddRows = false;
            this.DG.AllowUserToDeleteRows = false;
            this.DG.AllowUserToResizeColumns = false;
            this.DG.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = Color.Gainsboro;
            this.DG.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DG.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.DG.BackgroundColor = Color.White;
            this.DG.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.DarkSeaGreen;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = Color.CadetBlue;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.DG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DG.ColumnHeadersHeight = 20;
            this.DG.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DG.Columns.AddRange(new DataGridViewColumn[] {
            this.IDVenda,
            this.IdCliente,
            this.img,
            this.NCom,
            this.Data,
            this.Nome_,
            this.Telefone_,
            this.Status_,
            this.Obs,
            this.Celular});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.DG.DefaultCellStyle = dataGridViewCellStyle7;
            this.DG.EnableHeadersVisualStyles = false;
            this.DG.GridColor = Color.White;
            this.DG.Location = new Point(8, 84);
            this.DG.MultiSelect = false;
            this.DG.Name = "DG";
            this.DG.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            this.DG.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DG.RowHeadersVisible = false;
            this.DG.RowHeadersWidth = 50;
            this.DG.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DG.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DG.Size = new Size(760, 473);
            this.DG.TabIndex = 4;
            this.DG.Click += new EventHandler(this.DG_Click);
            // 
            // IDVenda
            // 
            this.IDVenda.HeaderText = "IDV";
            this.IDVenda.Name = "IDVenda";
            this.IDVenda.ReadOnly = true;
            this.IDVenda.Visible = false;
            // 
            // IdCliente
            // 
            this.IdCliente.HeaderText = "IDCliente";
            this.IdCliente.Name = "IdCliente";
            this.IdCliente.ReadOnly = true;
            this.IdCliente.Visible = false;
            // 
            // img
            // 
            this.img.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.img.HeaderText = "img";
            this.img.Name = "img";
            this.img.ReadOnly = true;
            this.img.Resizable = DataGridViewTriState.True;
            this.img.SortMode = DataGridViewColumnSortMode.Automatic;
            this.img.Width = 53;
            // 
            // NCom
            // 
            this.NCom.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.NCom.HeaderText = "Comanda";
            this.NCom.Name = "NCom";
            this.NCom.ReadOnly = true;
            this.NCom.Width = 86;
            // 
            // Data
            // 
            this.Data.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 58;
            // 
            // Nome_
            // 
            this.Nome_.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.ForeColor = Color.Blue;
            this.Nome_.DefaultCellStyle = dataGridViewCellStyle9;
            this.Nome_.HeaderText = "Nome";
            this.Nome_.Name = "Nome_";
            this.Nome_.ReadOnly = true;
            // 
            // Telefone_
            // 
            this.Telefone_.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Telefone_.HeaderText = "Telefone";
            this.Telefone_.Name = "Telefone_";
            this.Telefone_.ReadOnly = true;
            this.Telefone_.Width = 80;
            // 
            // Status_
            // 
            this.Status_.HeaderText = "Status";
            this.Status_.Name = "Status_";
            this.Status_.ReadOnly = true;
            this.Status_.Visible = false;
            // 
            // Obs
            // 
            this.Obs.HeaderText = "Obs";
            this.Obs.Name = "Obs";
            this.Obs.ReadOnly = true;
            this.Obs.Visible = false;
            // 
            // Celular
            // 
            this.Celular.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Celular.HeaderText = "Celular";
            this.Celular.Name = "Celular";
            this.Celular.ReadOnly = true;
            this.Celular.Width = 71;
            // 
            // label20
            // 
            this.label20.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new Point(8, 605);
            this.label20.Name = "label20";
            this.label20.Size = new Size(49, 13);
            this.label20.TabIndex = 42;
            this.label20.Text = "Cancelar";
            // 
            // label18
            // 
            this.label18.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new Point(723, 600);
            this.label18.Name = "label18";
            this.label18.Size = new Size(44, 13);
            this.label18.TabIndex = 42;
            this.label18.Text = "Entrega";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("Arial Narrow", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.DarkGreen;
            this.label17.Location = new Point(6, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(76, 25);
            this.label17.TabIndex = 42;
            this.label17.Text = "Pedido ";
            // 
            // btped
            // 
            this.btped.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btped.BackColor = Color.Transparent;
            this.btped.BackgroundImage = global::MelleVio.Properties.Resources._12;
            this.btped.BackgroundImageLayout = ImageLayout.Zoom;
            this.btped.Cursor = Cursors.Hand;
            this.btped.FlatAppearance.BorderColor = Color.MidnightBlue;
            this.btped.FlatAppearance.BorderSize = 0;
            this.btped.FlatStyle = FlatStyle.Flat;
            this.btped.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btped.ImageAlign = ContentAlignment.TopCenter;
            this.btped.Location = new Point(735, 0);
            this.btped.Name = "btped";
            this.btped.Size = new Size(38, 33);
            this.btped.TabIndex = 3;
            this.btped.Text = " ";
            this.btped.TextAlign = ContentAlignment.BottomCenter;
            this.btped.UseVisualStyleBackColor = false;
            this.btped.Click += new EventHandler(this.btped_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel2.BackColor = Color.Gainsboro;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.NV);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.CBNome);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.TxtTel);
            this.panel2.Location = new Point(4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1227, 159);
            this.panel2.TabIndex = 75;
            // 
            // NV
            // 
            this.NV.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.NV.BackColor = Color.Transparent;
            this.NV.BackgroundImageLayout = ImageLayout.Center;
            this.NV.FlatAppearance.BorderColor = SystemColors.GradientInactiveCaption;
            this.NV.FlatAppearance.BorderSize = 0;
            this.NV.FlatStyle = FlatStyle.Flat;
            this.NV.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NV.Image = global::MelleVio.Properties.Resources.clear_left__1_;
            this.NV.ImageAlign = ContentAlignment.TopCenter;
            this.NV.Location = new Point(1170, -1);
            this.NV.Name = "NV";
            this.NV.Size = new Size(51, 51);
            this.NV.TabIndex = 6;
            this.NV.Text = "limpar";
            this.NV.TextAlign = ContentAlignment.BottomCenter;
            this.NV.UseVisualStyleBackColor = false;
            this.NV.Click += new EventHandler(this.NV_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::MelleVio.Properties.Resources.Delivery;
            this.pictureBox1.Location = new Point(3, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(120, 102);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.BackColor = Color.Gainsboro;
            this.groupBox1.Controls.Add(this.Proc);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.txtCEP);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.btAvancar);
            this.groupBox1.Controls.Add(this.BtVoltar);
            this.groupBox1.Controls.Add(this.txtPontodeReferencia);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtNumero);
            this.groupBox1.Controls.Add(this.txtBairro);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtLogradouro);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new Point(128, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(1094, 108);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "    Endereço  ";
            // 
            // Proc
            // 
            this.Proc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Proc.BackColor = Color.Transparent;
            this.Proc.BackgroundImageLayout = ImageLayout.Center;
            this.Proc.Cursor = Cursors.Hand;
            this.Proc.FlatAppearance.BorderColor = SystemColors.GradientInactiveCaption;
            this.Proc.FlatAppearance.BorderSize = 0;
            this.Proc.FlatStyle = FlatStyle.Flat;
            this.Proc.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Proc.Image = global::MelleVio.Properties.Resources.find1;
            this.Proc.ImageAlign = ContentAlignment.TopCenter;
            this.Proc.Location = new Point(1036, 7);
            this.Proc.Name = "Proc";
            this.Proc.Size = new Size(55, 51);
            this.Proc.TabIndex = 8;
            this.Proc.Text = "Proc(F9)";
            this.Proc.TextAlign = ContentAlignment.BottomCenter;
            this.Proc.UseVisualStyleBackColor = false;
            this.Proc.Click += new EventHandler(this.Proc_Click);
            // 
            // button4
            // 
            this.button4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button4.BackColor = Color.Transparent;
            this.button4.BackgroundImageLayout = ImageLayout.Center;
            this.button4.Cursor = Cursors.Hand;
            this.button4.FlatAppearance.BorderColor = SystemColors.GradientInactiveCaption;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = FlatStyle.Flat;
            this.button4.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.button4.Image = global::MelleVio.Properties.Resources.user_blue_edit;
            this.button4.ImageAlign = ContentAlignment.TopCenter;
            this.button4.Location = new Point(1037, 55);
            this.button4.Name = "button4";
            this.button4.Size = new Size(51, 53);
            this.button4.TabIndex = 7;
            this.button4.Text = "Editar";
            this.button4.TextAlign = ContentAlignment.BottomCenter;
            this.button4.UseVisualStyleBackColor = false;
            // 
            // txtCEP
            // 
            this.txtCEP.BackColor = Color.Gainsboro;
            this.txtCEP.BorderStyle = BorderStyle.None;
            this.txtCEP.Enabled = false;
            this.txtCEP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtCEP.ForeColor = Color.RoyalBlue;
            this.txtCEP.Location = new Point(39, 26);
            this.txtCEP.MaxLength = 60;
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.Size = new Size(58, 13);
            this.txtCEP.TabIndex = 0;
            this.txtCEP.Text = "12280000";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = Color.Black;
            this.label16.Location = new Point(5, 26);
            this.label16.Name = "label16";
            this.label16.Size = new Size(35, 13);
            this.label16.TabIndex = 33;
            this.label16.Text = "CEP:";
            // 
            // btAvancar
            // 
            this.btAvancar.BackColor = Color.Transparent;
            this.btAvancar.BackgroundImageLayout = ImageLayout.Zoom;
            this.btAvancar.Cursor = Cursors.Hand;
            this.btAvancar.FlatAppearance.BorderColor = Color.Green;
            this.btAvancar.FlatAppearance.BorderSize = 0;
            this.btAvancar.FlatStyle = FlatStyle.Flat;
            this.btAvancar.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.btAvancar.Image = global::MelleVio.Properties.Resources._1389909846_icon_ios7_arrow_right;
            this.btAvancar.Location = new Point(89, -3);
            this.btAvancar.Name = "btAvancar";
            this.btAvancar.Size = new Size(23, 23);
            this.btAvancar.TabIndex = 31;
            this.btAvancar.TextAlign = ContentAlignment.BottomCenter;
            this.btAvancar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btAvancar.UseVisualStyleBackColor = false;
            this.btAvancar.Visible = false;
            this.btAvancar.Click += new EventHandler(this.btAvancar_Click);
            // 
            // BtVoltar
            // 
            this.BtVoltar.BackColor = Color.Transparent;
            this.BtVoltar.BackgroundImageLayout = ImageLayout.Zoom;
            this.BtVoltar.Cursor = Cursors.Hand;
            this.BtVoltar.FlatAppearance.BorderColor = Color.Green;
            this.BtVoltar.FlatAppearance.BorderSize = 0;
            this.BtVoltar.FlatStyle = FlatStyle.Flat;
            this.BtVoltar.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.BtVoltar.Image = global::MelleVio.Properties.Resources._1389909805_icon_ios7_arrow_left1;
            this.BtVoltar.Location = new Point(0, -3);
            this.BtVoltar.Name = "BtVoltar";
            this.BtVoltar.Size = new Size(23, 23);
            this.BtVoltar.TabIndex = 30;
            this.BtVoltar.TextAlign = ContentAlignment.BottomCenter;
            this.BtVoltar.TextImageRelation = TextImageRelation.ImageAboveText;
            this.BtVoltar.UseVisualStyleBackColor = false;
            this.BtVoltar.Visible = false;
            this.BtVoltar.Click += new EventHandler(this.BtVoltar_Click);
            // 
            // txtPontodeReferencia
            // 
            this.txtPontodeReferencia.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtPontodeReferencia.BackColor = Color.Gainsboro;
            this.txtPontodeReferencia.BorderStyle = BorderStyle.None;
            this.txtPontodeReferencia.Enabled = false;
            this.txtPontodeReferencia.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtPontodeReferencia.ForeColor = Color.RoyalBlue;
            this.txtPontodeReferencia.Location = new Point(136, 54);
            this.txtPontodeReferencia.MaxLength = 60;
            this.txtPontodeReferencia.Multiline = true;
            this.txtPontodeReferencia.Name = "txtPontodeReferencia";
            this.txtPontodeReferencia.Size = new Size(902, 47);
            this.txtPontodeReferencia.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(9, 52);
            this.label5.Name = "label5";
            this.label5.Size = new Size(132, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Ponto de Referencia :";
            // 
            // txtNumero
            // 
            this.txtNumero.BackColor = Color.Gainsboro;
            this.txtNumero.BorderStyle = BorderStyle.None;
            this.txtNumero.Enabled = false;
            this.txtNumero.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.ForeColor = Color.RoyalBlue;
            this.txtNumero.Location = new Point(434, 26);
            this.txtNumero.MaxLength = 10;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new Size(41, 13);
            this.txtNumero.TabIndex = 2;
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtBairro.BackColor = Color.Gainsboro;
            this.txtBairro.BorderStyle = BorderStyle.None;
            this.txtBairro.Enabled = false;
            this.txtBairro.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtBairro.ForeColor = Color.RoyalBlue;
            this.txtBairro.Location = new Point(527, 26);
            this.txtBairro.MaxLength = 60;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new Size(510, 13);
            this.txtBairro.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = Color.Transparent;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Black;
            this.label10.Location = new Point(479, 26);
            this.label10.Name = "label10";
            this.label10.Size = new Size(48, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Bairro :";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.BackColor = Color.Gainsboro;
            this.txtLogradouro.BorderStyle = BorderStyle.None;
            this.txtLogradouro.Enabled = false;
            this.txtLogradouro.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtLogradouro.ForeColor = Color.RoyalBlue;
            this.txtLogradouro.Location = new Point(136, 26);
            this.txtLogradouro.MaxLength = 60;
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new Size(272, 13);
            this.txtLogradouro.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(414, 26);
            this.label12.Name = "label12";
            this.label12.Size = new Size(20, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "N.";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(99, 26);
            this.label13.Name = "label13";
            this.label13.Size = new Size(38, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Rua :";
            // 
            // CBNome
            // 
            this.CBNome.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.CBNome.BackColor = Color.Gainsboro;
            this.CBNome.BorderStyle = BorderStyle.None;
            this.CBNome.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CBNome.ForeColor = Color.Red;
            this.CBNome.Location = new Point(263, 20);
            this.CBNome.Name = "CBNome";
            this.CBNome.ReadOnly = true;
            this.CBNome.Size = new Size(901, 19);
            this.CBNome.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(260, 2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Nome";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(127, 2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(57, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Telefone";
            // 
            // TxtTel
            // 
            this.TxtTel.BackColor = Color.WhiteSmoke;
            this.TxtTel.BorderStyle = BorderStyle.FixedSingle;
            this.TxtTel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TxtTel.ForeColor = Color.Red;
            this.TxtTel.Location = new Point(130, 17);
            this.TxtTel.Name = "TxtTel";
            this.TxtTel.Size = new Size(127, 26);
            this.TxtTel.TabIndex = 0;
            this.TxtTel.TextAlign = HorizontalAlignment.Center;
            this.TxtTel.Leave += new EventHandler(this.TxtTel_Leave);
            // 
            // button1
            // 
            this.button1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button1.BackColor = Color.Transparent;
            this.button1.BackgroundImage = global::MelleVio.Properties.Resources.SairRedondo;
            this.button1.BackgroundImageLayout = ImageLayout.Zoom;
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = SystemColors.GradientInactiveCaption;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Arial Narrow", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ImageAlign = ContentAlignment.BottomCenter;
            this.button1.Location = new Point(1237, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(50, 35);
            this.button1.TabIndex = 74;
            this.button1.TextAlign = ContentAlignment.BottomCenter;
            this.button1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // Menu_Delivery
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1288, 797);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Menu_Delivery";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Menu_Delivery";
            this.TopMost = true;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.MenuDelivery_Load);
            this.Shown += new EventHandler(this.MenuDelivery_Shown);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((ISupportInitialize)(this.DgVenda)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.DG)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
