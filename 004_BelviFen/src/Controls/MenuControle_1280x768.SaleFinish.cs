/*
 * Finishes a point-of-sale sale. BtFinalizaVenda_Click first commits any product still being
 * entered, then opens the payment dialog. On resolutions starting with "800" it shows
 * FinalizaVendaP and copies its results into _fv; otherwise it shows _fv itself. After an OK it
 * calls ConcluiFinalizaVenda, which calls FUNCOES.FechamesasPagas, builds the receipt through the
 * ECF in FinalizaSeCupomFiscal or as SAT/non-fiscal data in FinalizaSeCuponNaoFiscal, and clears
 * the terminal, comanda or movement state. Both receipt paths walk _menu.DgVenda by fixed cell
 * indexes and read the payment results from _fv, so _fv is nulled only after ConcluiFinalizaVenda
 * has returned.
 */
using MelleVio;
using Model;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Security.Cryptography.X509Certificates;
using System.Timers;
using System.Net.Http;

namespace BelviFen.Controls
{
    internal partial class MenuControle_1280x768
    {
        /// <summary>
        /// Handler for the finish button; delivery mode returns at once. A pending product, shown
        /// by text in _menu.Prod, is validated and inserted first. The total shown in LbTotalVenda
        /// must then be positive before the payment dialog opens. A cancelled dialog resets the
        /// entry line and leaves the sale open. An accepted one completes the sale and resets the
        /// shared state for the next sale.
        /// </summary>
        private void BtFinalizaVenda_Click(object sender, EventArgs e)
        {
            if (ModoDelivery) return;
            // nnmt receives the sale total parsed from LbTotalVenda further down; only its sign is
            // tested.
            decimal nnmt = 0;
            bool fracionada = false;

            // With no _unidade, fracionada stays false, so the quantity-prompt test below can only
            // block fractional units.
            if (_unidade != null)
                fracionada = _unidade.Fracionada;

            // While the screen shows the comanda-join or scale-reading message, or a fractional
            // unit still waits for a typed quantity, or _modCanc is set, the click only moves
            // focus back to the code box.
            if ((_menu.LbMsg.Text.Trim() == "Ajuntamento de Comanda!" || _menu.LbMsg.Text == "Lendo Balança ..." ||
            (fracionada && _menu.LbMsg.Text.Trim() == "Digite a quantidade!"
            && _menu.LbQtidadeCod.Text == "")) || _modCanc)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            // Text in _menu.Prod means an item is still on the entry line, and it must be
            // committed before the sale can close.
            if (!string.IsNullOrEmpty(_menu.Prod.Text))
            {
                // The commit is allowed only under the quantity prompt or a message starting with
                // "Insira"; under any other message the click just returns focus.
                if (_menu.LbMsg.Text.Trim() != "Digite a quantidade!" && !_menu.LbMsg.Text.Trim().StartsWith("Insira"))
                {
                    _menu.LbQtidadeCod.Focus();
                    return;
                }

                // A quantity left at zero counts as one unit, both for the discount check and for
                // the insert.
                if (_qtdProd == 0) _qtdProd = 1;

                if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                {
                    // The line value is quantity times the item subtotal label. For example, 2 x
                    // 3.00 = 6.00 against a 7.00 discount is refused, and the code box is cleared.
                    var ressulttttttt = _qtdProd * Convert.ToDecimal(_menu.LbSubTotItem.Text);
                    if (ressulttttttt < Convert.ToDecimal(_menu.LbDesc.Text))
                    {
                        MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _menu.LbQtidadeCod.Text = "";
                        _menu.LbQtidadeCod.Focus();
                        return;
                    }
                }

                // If the insert fails, the pending product is dropped and the finish is aborted
                // before any dialog opens.
                if (!InserirItemVendido(false, false, true)) { limpaproduto(); _menu.Prod.Text = ""; return; }
                // Text still in the code box after the insert is loaded as a further item before
                // the sale is finished.
                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    // Up to five characters are read as an integer product code; anything longer
                    // goes to the barcode path.
                    if (_menu.LbQtidadeCod.Text.Length < 6)
                    {
                        int nn;
                        bool isNumeric = int.TryParse(_menu.LbQtidadeCod.Text, out nn);
                        if (isNumeric)
                            CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                        else
                        {
                            // Non-numeric short input is rejected with a warning, and the code box
                            // is cleared for a new entry.
                            MessageBox.Show("Valor Invalido 9 " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                        }
                    }
                    else
                    {
                        string cod = _menu.LbQtidadeCod.Text;

                        // Codes starting with "2" are first looked up whole as a product code.
                        // Only when no product matches are they split as a scale label: the
                        // product code is FormaETQ1 digits after the leading "2", and the value
                        // follows it. With FormaETQ1 = 4 and FormaETQ3 = 6, "2123400150..." gives
                        // code "1234" and value "00150". A code shorter than those lengths is
                        // looked up as it is.
                        if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                        {
                            var itemConsultaEan = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();

                            if (itemConsultaEan != null)
                                CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                            else if (cod.Length >= ClasseGlobal._Configuracoes.FormaETQ1 + ClasseGlobal._Configuracoes.FormaETQ3)
                            {
                                cod = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                                _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                                CarregaProdutoEAN13(cod);
                            }
                            else
                                CarregaProdutoEAN13(cod);
                        }
                        else
                        {
                            CarregaProdutoEAN13(cod);
                        }
                    }
                }

                // The code box is cleared whichever branch ran, so the payment dialog never sees
                // leftover input.
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }


            // An "R$" prefix is cut before parsing, so "R$ 12.50" is parsed from " 12.50" under
            // the current culture. An empty label counts as 0.
            if (!string.IsNullOrEmpty(_menu.LbTotalVenda.Text))
                nnmt = Convert.ToDecimal(_menu.LbTotalVenda.Text.StartsWith("R$") ? _menu.LbTotalVenda.Text.Trim().Substring(2) : _menu.LbTotalVenda.Text);
            else
                nnmt = 0;

            // A total of zero or less keeps the sale open and only returns focus.
            if (nnmt <= 0)
            {
                _menu.LbQtidadeCod.Focus();
                return;
            }

            // _fv is built on every path, because the later receipt steps read D_Desc, LFP,
            // D_Total, D_Troco and the other results from it, even when the compact dialog is the
            // one shown.
            _fv = new FinalizaVenda(_itemNFiscal, _totalVenda.ToString(), true, ClasseGlobal._Configuracoes.PermitirPgtoCred, false, _tipodeFinalizacao, ModoDelivery, Lista, 0);
            // On "800" resolutions FinalizaVendaP is shown instead, and on OK its results are
            // copied into _fv field by field. A result added to FinalizaVendaP reaches the receipt
            // code only if it is also copied here.
            if (ClasseGlobal.Resolucao_.StartsWith("800"))
            {
                _fv_ = new FinalizaVendaP(_itemNFiscal, _totalVenda.ToString(), _totalVenda.ToString(), false, _tipodeFinalizacao, ModoDelivery, Lista);
                if (_fv_.ShowDialog() != DialogResult.OK)
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    _menu.LbMsg.Text = "Insira um Produto!";
                    _menu.LbQtidadeCod.Focus();
                    _fv_ = null;
                    return;
                }
                _fv.descDin = _fv_.descDin;
                _fv.D_Desc = _fv_.D_Desc;
                _fv.DServico = _fv_.DServico;
                _fv.D_TotalVenda = _fv_.D_TotalVenda;
                _fv.D_Total = _fv_.D_Total;
                _fv.LFP = _fv_.LFP;
                _fv.D_Troco = _fv_.D_Troco;
                _fv.D_Recebido = _fv_.D_Recebido;
                _fv.ModalidadePgto = _fv_.ModalidadePgto;
                _fv.DR_Cli = _fv_.DR_Cli;
                _fv.DialogResult = _fv_.DialogResult;
            }
            else
            {
                // A cancelled dialog clears the pending product, shows the insert prompt and
                // discards _fv; the items already in the grid stay.
                if (_fv.ShowDialog() != DialogResult.OK)
                {
                    limpaproduto();
                    _menu.Prod.Text = "";
                    _menu.LbMsg.Text = "Insira um Produto!";
                    _menu.LbQtidadeCod.Focus();
                    _fv = null;
                    return;
                }
            }
            limpaproduto();
            _menu.Prod.Text = "";
            // The string overload of InserirItemVendido runs before ConcluiFinalizaVenda, which
            // then reads the grid rows and _fv.
            InserirItemVendido("");
            ConcluiFinalizaVenda();
            // When delivery is ticked on the payment dialog, BtSetaBx_Click runs after the sale is
            // concluded. It reads _fv, so _fv is nulled only afterwards.
            if (_fv.ckEntregar.Checked) BtSetaBx_Click(null, null);
            BtVoltarCancela_Click(null, null);
            _fv = null;
            // _IdVenda is zeroed and Lista cleared so the next sale starts empty;
            // ConcluiFinalizaVenda has already kept the id in _idUltimaVenda.
            ClasseGlobal._IdVenda = 0;
            Lista.Clear();
            _menu.Activate();
        }

        /// <summary>
        /// Completes a paid sale. It fills _NComanda from the comanda label, calls
        /// FUNCOES.FechamesasPagas, and builds the fiscal or non-fiscal receipt. Outside delivery
        /// mode it then deletes this computer's in-use record. With comandas it removes the comanda
        /// record; without them it advances the movement counter. The sale id is moved to
        /// _idUltimaVenda before _IdVenda is zeroed.
        /// </summary>
        private void ConcluiFinalizaVenda()
        {
            // nColDg starts the ECF item counter at 1, so the first item sent counts as item 1.
            int nColDg = 1;
            try
            {
                // The label fills _NComanda only when none is set yet. A non-numeric label throws,
                // and FechamesasPagas is then skipped, but the error is only shown and the rest of
                // the method still runs.
                if (!string.IsNullOrEmpty(_menu.LbComanda.Text) && ClasseGlobal._NComanda == 0) ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text);
                FUNCOES.FechamesasPagas(_tipodeFinalizacao);
            }
            catch (Exception ex) { MessageBox.Show("falha no inicio do concluifechamento " + ex.ToString()); }

            // The ECF path runs only for TIPO_SISTEMA "EC" with CupomFiscal_ set; every other
            // combination goes through the non-fiscal/SAT builder.
            if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && ClasseGlobal.CupomFiscal_) FinalizaSeCupomFiscal(nColDg);
            else FinalizaSeCuponNaoFiscal();

            if (ModoDelivery) return;

            // The in-use record is deleted by this computer's name from the configuration.
            TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
            // With comandas, DeleteQuery1 removes the current comanda. Without them, _Movimento is
            // incremented and stored with today's date formatted dd/MM/yyyy.
            if (ClasseGlobal._Configuracoes.UsaComanda) { TA_Livre.DeleteQuery1(ClasseGlobal._NComanda); }
            else
            {
                ClasseGlobal._Movimento++;
                TA_AB.UpdateQueryMovimentacao(ClasseGlobal._Movimento, DateTime.Now.Date.ToString("dd/MM/yyyy"));
            }
            _idUltimaVenda = ClasseGlobal._IdVenda;
            ClasseGlobal._IdVenda = 0;
        }

        /// <summary>
        /// Builds the non-fiscal receipt. Each grid row adds a SAT detail to objSAT and a printed
        /// line to _satDetalhe. After the rows, the subtotal, service, discount, total, payment and
        /// change lines go into _satPgtos, and the totals pass to CupomNaoFiscalfINALIZA. A failing
        /// row is logged, mailed and clears CupomFiscal_, and the loop moves on to the next row.
        /// </summary>
        private void FinalizaSeCuponNaoFiscal()
        {
            // vlItensnanaoFiscal sums the item discounts from cell 5 and later the sale discount;
            // the sum is printed on the DESCONTO line.
            decimal vlItensnanaoFiscal = 0;
            try
            {

                // objSAT is reassigned from PreencheCabSat before any detail or payment is added
                // to it.
                objSAT = CEvImp.PreencheCabSat();
                decimal TotalVD = _fv.D_Desc;
                decimal descontoTD = _fv.D_Desc;
                foreach (DataGridViewRow w in _menu.DgVenda.Rows)
                {
                    try
                    {
                        // Rows whose code cell holds "OBS" are skipped here, as they are in the
                        // fiscal path.
                        if (w.Cells[1].Value.ToString().Trim().ToUpper() == "OBS")
                        {
                            continue;
                        }

                        string produttoo = "";

                        string desccc = "0";
                        string obss = "";
                        decimal qtdti = 0,
                        valItemm = 0;
                        Model.prod pd = null;
                        Model.Imposto iii = new();
                        icms ii = new();

                        // Cells read in this loop are 0 and 1 as codes, 2 as the printed item
                        // text, 3 as quantity, 4 as unit price, 5 as discount and 7 as the
                        // sold-item id. A null or non-numeric cell throws into the per-row catch.
                        int id = Convert.ToInt32(w.Cells[7].Value.ToString());
                        int codsssss = Convert.ToInt32(w.Cells[0].Value.ToString());

                        var itensVendas = TA_ItensVendidos.GetDataByid(id).FirstOrDefault();
                        qtdti = Convert.ToDecimal(w.Cells[3].Value.ToString());
                        produttoo = w.Cells[2].Value.ToString();
                        desccc = w.Cells[5].Value.ToString();
                        // The discount is added before the row is checked for a product or a
                        // printable style, so rows that print no line still count toward DESCONTO.
                        vlItensnanaoFiscal += Convert.ToDecimal(desccc);
                        // _tributos is cleared when no product is found, so a row without a
                        // product carries no tax data.
                        _prod = TA_Produtos.GetDataBycodprod(Convert.ToInt32(w.Cells[1].Value.ToString()), w.Cells[1].Value.ToString()).FirstOrDefault();
                        if (_prod != null)
                            _tributos = TA_Tributos.GetDataBycdp(_prod.CodProduto).FirstOrDefault();
                        else
                            _tributos = null;


                        try
                        {
                            if (!ClasseGlobal._Configuracoes.UsaComanda)
                            {
                                // The observation is read only without comandas; any failure
                                // reading it is ignored and leaves obss empty.
                                Model.DataSet2.OBS_ItensVendidosDataTable itemOBS = _taObsIv.GetData(id);
                                if (itemOBS?.Count > 0)
                                    obss = itemOBS[0].Observacao;
                            }
                        }
                        catch { }

                        // The unit price is rounded to cents with Math.Round's default banker's
                        // rounding, so 2.345 becomes 2.34 and 2.355 becomes 2.36.
                        valItemm = Math.Round(Convert.ToDecimal(w.Cells[4].Value.ToString()) * 100) / 100;



                        // A zero quantity is treated as one, both for the line value and for the
                        // stock movement.
                        if (qtdti == 0) qtdti = 1;
                        // Lines are emitted when the system is not "EC", or is "EC" with a printer
                        // configured, and only for rows whose DefaultCellStyle.Font is null. A row
                        // with a font set gets no SAT detail, no printed line and no stock update
                        // here.
                        if (ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC" || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.Impressora)))
                            if (w.DefaultCellStyle.Font == null)
                            {
                                string quantidade = "1";
                                decimal vlItens = qtdti * valItemm;
                                // An empty ImpostoLegal is written back as "0,08" into the shared
                                // configuration, so it also applies to later sales. The estimate
                                // is the line value times that rate, for example 10.00 x 0.08 =
                                // 0.80 where a comma is the decimal separator.
                                if (string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal)) ClasseGlobal._Configuracoes.ImpostoLegal = "0,08";
                                decimal vlIpi = vlItens * Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);
                                string und = "UN";

                                DataSet2.PDV_UnidadesRow und_ = null;

                                // IdUnidade 0 falls back to the first unit row returned. A row
                                // without a product has no unit, so it keeps "UN" and the quantity
                                // text "1" whatever qtdti is.
                                if (_prod != null)
                                    und_ = _prod.IdUnidade == 0 ? TA_Unidades.GetData().FirstOrDefault() : TA_Unidades.GetDataByid(_prod.IdUnidade).FirstOrDefault();

                                if (und_ != null)
                                {
                                    // Fractional units print three decimals, so 1.5 becomes
                                    // "1.500"; other units print none.
                                    quantidade = qtdti.ToString(und_.Fracionada ? "f3" : "f0");
                                    und = und_.Abreviacao;
                                }

                                Det det = new();
                                pd = new prod();
                                // OPERAÇÃO NAO FISCAL
                                pd.cProd = (_prod != null ? _prod.CodProduto.ToString() : "0");
                                // A row with no matching product is sent with code "0", the
                                // description "Taxa de Servico", CFOP "0" and an empty NCM.
                                pd.xProd = _prod != null ? _prod.Descricao : "Taxa de Servico";
                                pd.CFOP = _tributos != null ? _tributos.CFOP : "0";
                                pd.uCom = und_ != null ? und_.Abreviacao : "UN";
                                pd.qCom = quantidade;
                                pd.vUnCom = valItemm.ToString();
                                pd.vDesc = desccc;
                                pd.NCM = _prod != null ? _prod.NCM : "";
                                det.prod = pd;
                                iii = new Imposto();
                                iii.Orig = "0";
                                ii = new icms();
                                if (_tributos != null)
                                {
                                    // The CST text has ".00" or ",00" removed and is also parsed
                                    // as the CSOSN; a non-numeric CST throws into the row catch.
                                    if (!string.IsNullOrEmpty(_tributos.ICMS_CST))
                                    {
                                        ii.CST = _tributos != null ? _tributos.ICMS_CST.Replace(".00", "").Replace(",00", "") : "0";
                                        ii.CSOSN = (_tributos != null ? Convert.ToInt32(_tributos.ICMS_CST.Replace(".00", "").Replace(",00", "")) : 0);
                                    }
                                    else
                                    {
                                        ii.CST = "";
                                        ii.CSOSN = 0;
                                    }
                                    if (!string.IsNullOrEmpty(_tributos.ICMS_pICMS))
                                        ii.pICMS = Convert.ToDecimal(_tributos.ICMS_pICMS);
                                    // The ICMS, PIS, COFINS and ISS rate are attached only when a
                                    // tax row exists; otherwise det.Imposto is not assigned here.
                                    iii.Icms = ii;
                                    pis p = new pis();
                                    p.CST = _tributos.Pis_CST.Replace(".00", "");
                                    p.pPIS = _tributos.Pis_pPIS;
                                    p.vBC = _tributos.Pis_vBC;
                                    p.qBCProd = _tributos.Pis_qBCProd;
                                    iii.pis = p;
                                    cofins c = new cofins();
                                    c.CST = _tributos.COFINS_CST.Replace(".00", "");
                                    c.pCOFINS = _tributos.COFINS_pCOFINS;
                                    c.vBC = _tributos.COFINS_vBC;
                                    c.qBCProd = _tributos.COFINS_qBCProd;
                                    iii.Cofins = c;
                                    iii.Iss.vAliq = ii.pICMS;
                                    det.Imposto = iii;
                                }
                                objSAT.LDet.Add(det);
                                // The printed line total is rounded to cents only for display;
                                // vlIpi uses the unrounded vlItens.
                                _satDetalhe += CEvImp.CupomNaoFiscalItem(1, und, _prod != null ? _prod.CodProduto.ToString() : "0", produttoo, quantidade, valItemm.ToString("f2"), (Math.Round(vlItens * 100) / 100).ToString("f2"), vlIpi.ToString("f2"), obss);


                                // Stock moves here, with movement type 2 and a note naming the
                                // computer and user, only when budgets are enabled or the sold
                                // item came from a terminal whose name starts with "Mob".
                                if (ClasseGlobal._Configuracoes.UsaOrcamento || itensVendas.TerminalVenda.StartsWith("Mob"))
                                {
                                    if (w.DefaultCellStyle.Font != null)
                                    {
                                        if (_prod != null && w.DefaultCellStyle.Font.Style != FontStyle.Strikeout)
                                        {
                                            FUNCOES.AtualizaEstoque(_prod.CodProduto, qtdti, (int)itensVendas.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
                                        }
                                    }
                                    else
                                    {
                                        if (_prod != null)
                                            FUNCOES.AtualizaEstoque(_prod.CodProduto, qtdti, (int)itensVendas.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
                                    }
                                }
                            }
                    }
                    catch (Exception wq)
                    {
                        // A failing row is mailed and logged with its grid index, and it clears
                        // CupomFiscal_ so later code sees the sale as non-fiscal.
                        CEvImp.EnviaEmail(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o item " + w.Index.ToString() + "- erro :" + wq.Message.ToString(), "suporte@pdv-suporte.example", "Falha ao pagar um item");
                        CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o item " + w.Index.ToString() + "- erro :" + wq.Message.ToString(), "Falha ao carregar item");
                        ClasseGlobal.CupomFiscal_ = false;
                    }
                }


                _totVd = _totalVenda.ToString();
                // The SAT total discount is the sale-level discount from the dialog; item
                // discounts travel on each detail as vDesc.
                objSAT.total.vDesc = _fv.D_Desc.ToString();


                // A missing sale row leaves _venda null, and the subtotal then counts no item discounts.
                _venda = TA_Venda.GetDataById(ClasseGlobal._IdVenda).FirstOrDefault();

                try
                {
                    // The sale discount joins the item discounts, so DESCONTO shows both. For
                    // example, 3.00 in items plus 2.00 on the sale prints 5.00.
                    vlItensnanaoFiscal += _fv.D_Desc;

                    // SUB TOTAL appears only when there is a discount or a service charge. It
                    // shows _totalVenda plus the sale's item discounts, so 50.00 with 5.00 of item
                    // discounts prints 55.00.
                    if (vlItensnanaoFiscal + _fv.DServico > 0)
                    {
                        // Dividers are 17 dashes right-aligned to Colunas_. Labels are
                        // right-aligned to Colunas_ - 7 so each amount fills the last seven
                        // columns.
                        _satPgtos += ("-".PadLeft(17, '-')).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
                        _satPgtos += ("SUB TOTAL: ").PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + (_totalVenda + (_venda != null ? _venda.DESCONTO_ITENS : 0.0m)).ToString("F2").PadLeft(7, ' ') + "\n";
                    }
                    if (_fv.DServico > 0)
                        _satPgtos += ("  SERVICO: ").PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + _fv.DServico.ToString("F2").PadLeft(7, ' ') + "\n";
                    if (vlItensnanaoFiscal > 0)
                        _satPgtos += ("DESCONTO: ").PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + vlItensnanaoFiscal.ToString("F2").PadLeft(7, ' ') + "\n";

                    _satPgtos += ("-".PadLeft(17, '-')).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";

                    _satPgtos += ("    TOTAL: ").PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + _fv.D_Total.ToString("F2").PadLeft(7, ' ') + "\n";
                    _satPgtos += ("-".PadLeft(17, '-')).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
                    foreach (FPgtoVo i in _fv.LFP)
                    {

                        // colunasss is the width left beside the amount text. A payment
                        // description longer than that is cut, and the cut text is also used for
                        // the SAT code below.
                        int colunasss = ClasseGlobal.Colunas_ - i.Valor.ToString().Length;
                        string pgto = i.Descricao;
                        int csdf = ClasseGlobal.Colunas_ - pgto.Length;
                        if (pgto.Length > colunasss) pgto = pgto.Substring(0, colunasss);
                        Model.pgto p = new Model.pgto();
                        MP m = new MP();
                        // The SAT payment code comes from the description: "DIN" 01, "CHEQUE" 02,
                        // ending in "CREDITO" 03, "CART" 04, "VALE" 10, anything else 99. The
                        // tests run in that order, so "CARTAO CREDITO" gets 03, not 04.
                        m.cMP = pgto.ToUpper().StartsWith("DIN") ? "01" : pgto.ToUpper().StartsWith("CHEQUE") ? "02" : pgto.ToUpper().EndsWith("CREDITO") ? "03" : pgto.ToUpper().StartsWith("CART") ? "04" : pgto.ToUpper().StartsWith("VALE") ? "10" : "99";
                        m.vMP = Convert.ToDecimal(i.Valor).ToString("f2");
                        p.Mp = m;

                        objSAT.Lpgto.Add(p);



                        _satPgtos += (pgto + ": " + Convert.ToDecimal(i.Valor).ToString("f2")).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";


                    }
                    // A change line is printed only when change is positive.
                    if (_fv.D_Troco > 0) _satPgtos += ("Troco : " + Convert.ToDecimal(_fv.D_Troco).ToString("f2")).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
                    // The sale total, discount and received amount go to CupomNaoFiscalfINALIZA
                    // along with the configured receipt footer text.
                    CupomNaoFiscalfINALIZA(_totVd, _fv.D_Desc.ToString(), _fv.D_Recebido.ToString(), "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda);
                }
                catch (Exception er)
                {
                    // A failure while building the totals or payments is mailed and logged, and it
                    // clears CupomFiscal_.
                    CEvImp.EnviaEmail(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao pagar um item - erro :" + er.Message.ToString(), "suporte@pdv-suporte.example", "Falha ao pagar um item");
                    CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao pagar o item - erro :" + er.Message.ToString(), "Falha ao carregar item");
                    ClasseGlobal.CupomFiscal_ = false;
                }
            }
            catch (Exception ex)
            {
                // A failure outside the row and payment blocks is only logged.
                CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o cupom - erro :" + ex.Message, "Falha ao gerar cupom");
            }
        }

        /// <summary>
        /// Drives the fiscal printer through acbrECF. It opens a receipt, sells each grid row with
        /// its tax code and a percentage discount, and subtotalizes with the sale discount. It then
        /// registers each payment, pays off a shortfall under 1 in cash, sets the approximate-tax
        /// footer and closes the receipt. cc is the item number of the first row sent.
        /// </summary>
        private void FinalizaSeCupomFiscal(int cc)
        {

            // INICIA CUPOM
            try
            {
                // The receipt is opened with the LbComp text and the grid row count; a failure is
                // shown, but item insertion is still attempted.
                AbreCupom(_menu.LbComp.Text, Convert.ToInt32(_menu.DgVenda.RowCount));

            }
            catch (Exception ws) { MessageBox.Show("Falha ao abrir cupom" + ws.ToString()); }

            // INSERÇÃO DE ITENS

            try
            {

                foreach (DataGridViewRow w in _menu.DgVenda.Rows)
                {
                    if (w.Cells[1].Value.ToString().Trim().ToUpper() == "OBS")
                    {
                        continue;
                    }
                    string produttoo = "";
                    DataSet2.PDV_ProdutosRow Pdd = null;
                    decimal qty, vl;
                    qty = vl = 0;
                    try
                    {
                        string tipoTC = "II";
                        // A row whose code matches no product is neither sold nor counted in cc.
                        Pdd = TA_Produtos.GetDataBycodprod(Convert.ToInt32(w.Cells[1].Value.ToString()), w.Cells[1].Value.ToString()).FirstOrDefault();

                        if (Pdd != null)
                        {
                            Model.DataSet2.TributosRow tc = TA_Tributos.GetDataBycdp(Pdd.CodProduto).FirstOrDefault();

                            // In this path cell 5 holds the discount amount, which is read into
                            // produttoo, and cell 4 holds the unit price.
                            qty = Convert.ToDecimal(w.Cells[3].Value.ToString());

                            int ide = Convert.ToInt32(w.Cells[7].Value.ToString());
                            var itensVendas = TA_ItensVendidos.GetDataByid(ide).FirstOrDefault();

                            vl = Convert.ToDecimal(w.Cells[4].Value.ToString());
                            produttoo = w.Cells[5].Value.ToString();
                            if (qty == 0) qty = 1;
                            if (tc != null && !string.IsNullOrEmpty(tc.ICMS_CST.Trim()) && tc.ICMS_CST != "0")
                            {
                                // The CST prefix picks the ECF tax code: 300 gives "II", 400 gives
                                // "NN", 500 gives "FF", and anything else uses the ICMS rate text
                                // as the code. An empty CST or "0" keeps "II". A CST shorter than
                                // 3 characters uses the ICMS rate text.
                                tipoTC = tc.ICMS_CST.StartsWith("300") ? "II" : tc.ICMS_CST.StartsWith("400") ? "NN" : tc.ICMS_CST.StartsWith("500") ? "FF" : tc.ICMS_pICMS;
                            }
                            // An ISSQN flag appends "S" to the code, so "II" becomes "IIS".
                            if (tc != null && tc.ISSQNCHK) tipoTC += "S";
                            decimal perdesc99 = 0;
                            if (!string.IsNullOrEmpty(produttoo) && vl * qty != 0)
                            {
                                // The item discount is turned into a percentage of the line total.
                                // For example, 2.00 off 4 x 2.50 = 10.00 gives 20%. A zero line
                                // total leaves the percentage at zero.
                                perdesc99 = Convert.ToDecimal(produttoo) * 100 / (vl * qty);

                            }
                            // A row with a font set is sold only when it is not struck out. A
                            // struck-out row ends its iteration here, skipping stock, tax totals
                            // and cc.
                            if (w.DefaultCellStyle.Font != null)
                            {
                                if (w.DefaultCellStyle.Font.Style != FontStyle.Strikeout)
                                {
                                    acbrECF.VendeItem(string.Format("{0:00000}", Pdd.CodProduto), Pdd.Descricao, tipoTC, qty, vl, perdesc99, "UN", "%", "D", -1);
                                }
                                else continue;
                            }
                            else acbrECF.VendeItem(string.Format("{0:00000}", Pdd.CodProduto), Pdd.Descricao, tipoTC, qty, vl, perdesc99, "UN", "%", "D", -1);
                            if (w.DefaultCellStyle.Font != null)
                            {
                                if (w.DefaultCellStyle.Font.Style != FontStyle.Strikeout) acbrECF.CancelaItemVendido(cc);
                            }
                            else
                            {
                                // Stock moves, as movement type 2, only for rows with no font set,
                                // and only when budgets are enabled or the item came from a "Mob"
                                // terminal.
                                if (ClasseGlobal._Configuracoes.UsaOrcamento || itensVendas.TerminalVenda.StartsWith("Mob"))
                                {
                                    if (w.DefaultCellStyle.Font != null)
                                    {
                                        if (w.DefaultCellStyle.Font.Style != FontStyle.Strikeout) FUNCOES.AtualizaEstoque(Pdd.CodProduto, qty, (int)itensVendas.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
                                    }
                                    else FUNCOES.AtualizaEstoque(Pdd.CodProduto, qty, (int)itensVendas.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
                                }
                            }

                            // _valorLegal sums both approximate-tax fields of each sold row's tax
                            // record, when they are filled, and later becomes the footer amount.
                            if (tc != null && !string.IsNullOrEmpty(tc.VAproxTributo.Trim())) _valorLegal += Convert.ToDecimal(tc.VAproxTributo);
                            if (tc != null && !string.IsNullOrEmpty(tc.VAproxTributoEst.Trim())) _valorLegal += Convert.ToDecimal(tc.VAproxTributoEst);
                            // cc counts rows sent to the ECF so that CancelaItemVendido targets the right item.
                            // Struck-out rows `continue` above, rows without a product and rows that throw
                            // skip this, so none is counted.
                            cc++;
                        }


                    }
                    catch (Exception e2)
                    {
                        // A row failure shows the error and calls CancelaCupom, but the remaining
                        // rows are still attempted.
                        MessageBox.Show("Produto não Lancado :" + e2.ToString());
                        acbrECF.CancelaCupom();
                    }
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show("Falha ao ler datagrid" + e2.ToString());
            }


            // SubTotal

            try
            {
                decimal vlDesc = 0;

                try
                {

                    // The sale discount is sent as a negative amount, so 5.00 becomes -5.00, and 0
                    // is sent when there is none. Any subtotal failure is ignored.
                    if (_fv.D_Desc > 0) vlDesc = _fv.D_Desc * -1;
                    acbrECF.SubtotalizaCupom(vlDesc, "");
                    _totalSubTotalEcf = acbrECF.SubTotal;
                }
                catch
                {

                }





                /////////// Formas Pagto
                string ii = "-2";  //ii recebe a identificação da forma de pagamento
                int cp = 1;

                try
                {
                    foreach (FPgtoVo i in _fv.LFP)
                    {
                        try
                        {
                            // Each payment is tried first with its ECF index prefixed by "0" and
                            // then, if that throws, with the bare index. Only the second failure
                            // is shown and cancels the receipt. With IT "3" the tries send "03",
                            // then "3".
                            ii = CarregaIt(i);
                            acbrECF.EfetuaPagamento("0" + ii, i.Valor, i.Descricao, false);
                        }
                        catch
                        {
                            try
                            {
                                ii = CarregaIt(i);
                                acbrECF.EfetuaPagamento(ii, i.Valor, i.Descricao, false);
                            }
                            catch (Exception u1)
                            {
                                MessageBox.Show("Falha ao efetuar o Pagamento | IT " + ii + " valor " + i.Valor + "estado vd = " + acbrECF.Estado);
                                acbrECF.CancelaCupom();
                            }
                        }
                        cp++;
                    }
                }
                catch (Exception en)
                {
                    MessageBox.Show("falha no for " + en.ToString());
                }
                /// eNCERRAMENTO DO CUPOM
                try
                {
                    // The ECF subtotal minus the total paid decides the top-up. A gap strictly
                    // between 0 and 1, such as 100.00 - 99.40 = 0.60, is paid as "Dinheiro" using
                    // the index from the last payment, or "-2" if none ran. Larger gaps are left.
                    _totalPgnaEcf = acbrECF.TotalPago;

                    _totalSubTotalEcf = acbrECF.SubTotal;
                    decimal vl2 = _totalSubTotalEcf - _totalPgnaEcf;
                    if (vl2 > 0 && vl2 < 1)
                        acbrECF.EfetuaPagamento(ii, vl2, "Dinheiro", false);
                    // With no approximate tax from the rows, the footer uses the total paid times
                    // ImpostoLegal, for example 100.00 x 0.08 = 8.00.
                    if (_valorLegal == 0 && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal))
                        _valorLegal = _totalPgnaEcf * Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);
                    acbrECF.InfoRodapeCupom.Imposto.ValorAproximado = _valorLegal;
                    acbrECF.InfoRodapeCupom.Imposto.Fonte = "IBPT";
                    bool v = acbrECF.Ativo;
                    // The receipt closes with the customer identification message followed by the
                    // configured receipt text.
                    acbrECF.FechaCupom(_mensagemIdentificaCliente + "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda);
                }
                catch (Exception trh)
                {
                    MessageBox.Show("falha ao fechar cupom " + trh.ToString());
                }


                // _valorLegal is a field, so it is reset here to start the next sale from zero.
                _valorLegal = 0;

                // Payment mode 4 prints a CEvImp.RelatorioGerencialCarne report with the
                // customer's name, CPF/CNPJ and the received amount, then offers one more copy.
                if (_fv.ModalidadePgto == 4)
                {
                    CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);

                    if (MessageBox.Show("Imprimir mais uma via do compromisso de divida?", "Compromisso de de divida", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                        CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);
                }
            }
            catch (Exception erqq)
            {
                MessageBox.Show("Erro de Comunicação com o ECF/n" + erqq.ToString());
            }
        }

        /// <summary>
        /// Finds the ECF payment index. It compares the first four characters of the trimmed,
        /// upper-cased description with the start of each ECF_FormasPgtos description and takes the
        /// first match, so "Dinheiro" is matched as "DINH". No match or a lookup error returns an
        /// empty string, and the caller then sends "0" and then "".
        /// </summary>
        private string CarregaIt(FPgtoVo ii)
        {
            string ss = "";
            try
            {
                var taEcfFPgtos = new Model.DataSet2TableAdapters.ECF_FormasPgtosTableAdapter();
                var lstFPgtos = taEcfFPgtos.GetData();
                var prefixo = ii.Descricao.Trim().ToUpper();
                if (prefixo.Length > 4) prefixo = prefixo.Substring(0, 4);
                var formaPgto = lstFPgtos.FirstOrDefault(x => x.Descricao.ToUpper().Trim().StartsWith(prefixo));
                if (formaPgto != null)
                    ss = formaPgto.IT.ToString();

            }
            catch (Exception ea)
            {
                MessageBox.Show("falha ao carregar ITEM_ | item.count > desc >" + ii.Descricao + " condpgto=> " + ii.Cond.ToString());
            }
            return ss;
        }
    }
}
