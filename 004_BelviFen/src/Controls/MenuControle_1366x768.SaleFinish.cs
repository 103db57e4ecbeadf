/*
 * Finishes a point-of-sale sale and prepares the screen for the next one. ConcluiFinalizaVenda
 * closes paid tables, then drives either an ECF through ACBr (when TIPO_SISTEMA is "EC" and
 * CupomFiscal_ is set) or a SAT object plus a text coupon built from the sale grid. After that it
 * releases this computer's comanda lock, then either frees the comanda or advances the movement
 * counter, and clears the current sale id. Grid rows are read by column position (0 index, 1
 * product code or "OBS", 2 code text, 3 quantity, 4 unit price, 5 discount, 7 sold-item id), and a
 * row's DefaultCellStyle.Font decides how it is treated: null for a plain row, Strikeout for a row
 * that is skipped. AbreVenda resets the grid, totals and prompt, while ComandasAbertas and
 * AjuntaComandas load or merge comandas, all sharing state through ClasseGlobal and fields such as
 * _fv, _satPgtos, _satDetalhe and _valorLegal.
 */
using Model;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using ACBrFramework;
using FiscalPrinterBematech;
using System.Drawing;
using Model.DataSet2TableAdapters;

namespace BelviFen.Controls
{
    partial class MenuControle_1366x768
    {
        /// <summary>
        /// Called when the sale is paid. It relies on _fv already holding the payment data and on
        /// ClasseGlobal._IdVenda still pointing at the sale, because both finishing paths read
        /// them.
        /// </summary>
        private void ConcluiFinalizaVenda()
        {
            // Passed by value as the ECF item position of the first sold row, so the increments
            // made inside FinalizaSeCupomFiscal do not return here.
            int cc = 1;
            try
            {
                // The comanda label is parsed only while _NComanda is still zero. Non-numeric text
                // throws into the catch below, which shows a message, and the finishing steps
                // still run.
                if (!string.IsNullOrEmpty(_menu.LbComanda.Text))
                    if (ClasseGlobal._NComanda == 0)
                        ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text);

                // _tipodeFinalizacao is set to "C" when ComandasAbertas loads a comanda.
                FUNCOES.FechamesasPagas(_tipodeFinalizacao);
            }
            catch (Exception _erro)
            {
                MessageBox.Show("falha no inicio do concluifechamento " + _erro.ToString());
            }

            // The ECF path needs both the "EC" system type and CupomFiscal_. A row failure in
            // FinalizaSeCuponNaoFiscal clears CupomFiscal_, so later sales take the non-fiscal
            // path.
            if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
            {
                if (ClasseGlobal.CupomFiscal_)
                    FinalizaSeCupomFiscal(cc);
                else
                    FinalizaSeCuponNaoFiscal();
            }
            else
                FinalizaSeCuponNaoFiscal();

            // Delivery mode returns here, leaving the comanda lock, the counters and _IdVenda
            // untouched.
            if (ModoDelivery)
                return;

            // Removes the comanda-in-use entries keyed by this computer, the same key
            // ComandasAbertas uses when it inserts them.
            TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
            if (ClasseGlobal._Configuracoes.UsaComanda)
            {
                TA_Livre.DeleteQuery1(ClasseGlobal._NComanda);
            }
            else
            {
                // The in-memory counter is raised first and then saved with today's date as
                // dd/MM/yyyy, so memory and database hold the same value.
                ClasseGlobal._Movimento += 1;
                TA_AB.UpdateQueryMovimentacao(ClasseGlobal._Movimento, DateTime.Now.Date.ToString("dd/MM/yyyy"));
            }

            // The finished sale id is kept in _idUltimaVenda before _IdVenda is zeroed for the
            // next sale.
            _idUltimaVenda = ClasseGlobal._IdVenda;
            ClasseGlobal._IdVenda = 0;
        }

        /// <summary>
        /// Walks the grid and adds one Det per eligible row to objSAT. Each row is also appended as
        /// a text line to _satDetalhe, and the totals and payment lines are built into _satPgtos
        /// before CupomNaoFiscalfINALIZA prints them. A failing row is reported and logged, clears
        /// CupomFiscal_, and does not stop the loop.
        /// </summary>
        void FinalizaSeCuponNaoFiscal()
        {
            // Sums the column 5 discounts of every processed row. The sale discount D_Desc is
            // added later, and the result is printed as DESCONTO.
            decimal totalSemServico = 0;
            try
            {
                objSAT = CEvImp.PreencheCabSat();

                decimal totalitens = _fv.D_Desc;
                decimal totalDesc = _fv.D_Desc;


                foreach (DataGridViewRow _row in _menu.DgVenda.Rows)
                {
                    try
                    {

                        // Observation rows are skipped before any parsing. A null cell value
                        // throws here and lands in the per-row catch.
                        if (_row.Cells[1].Value.ToString().Trim().ToUpper() == "OBS")
                            continue;


                        string ncod = "";
                        string desc = "0";
                        string _obsTerc = "";
                        decimal _qtdd = 0;
                        decimal _preco = 0;

                        prod _prodSat = null;

                        Imposto imp = new Imposto();
                        icms ic = new icms();                        

                        // idc, read from column 7, is the sold-item id. It fetches the item row
                        // (null if absent) and, outside comanda mode, that item's observation.
                        int idc = Convert.ToInt32(_row.Cells[7].Value.ToString());
                        int idx = Convert.ToInt32(_row.Cells[0].Value.ToString());
                        DataSet2.PDV_ItensVendidosRow _itemVdd = TA_ItensVendidos.GetDataByid(idc).FirstOrDefault();
                        _qtdd = Convert.ToDecimal(_row.Cells[3].Value.ToString());

                        ncod = _row.Cells[2].Value.ToString();
                        desc = _row.Cells[5].Value.ToString();
                        // A non-numeric discount throws here, so the row is dropped before any
                        // lookup.
                        totalSemServico += Convert.ToDecimal(desc);

                        // The column 1 value is passed both as a number and as text. _prod and
                        // _tributos are class fields overwritten on every row, so a row without a
                        // product clears _tributos.
                        _prod = TA_Produtos.GetDataBycodprod(Convert.ToInt32(_row.Cells[1].Value.ToString()), _row.Cells[1].Value.ToString()).FirstOrDefault();
                        
                          

                        if (_prod != null)
                            _tributos = TA_Tributos.GetDataBycdp(_prod.CodProduto).FirstOrDefault();
                        else
                            _tributos = null;

                        try
                        {
                            // The observation is read only outside comanda mode. Any failure is
                            // swallowed, leaving _obsTerc empty.
                            if (!ClasseGlobal._Configuracoes.UsaComanda)
                            {
                                var _itensObs = _taObsIv.GetData(idc);
                                if (_itensObs?.Count > 0)
                                    _obsTerc = _itensObs[0].Observacao;
                            }
                        }
                        catch
                        {
                        }


                        // Rounds the price to cents with banker's rounding: 12.345 × 100 = 1234.5,
                        // which rounds to 1234, giving 12.34.
                        _preco = Math.Round(Convert.ToDecimal(_row.Cells[4].Value.ToString()) * 100) / 100;
                        // A zero quantity counts as one unit, both on the coupon and in the stock
                        // update.
                        if (_qtdd == 0) _qtdd = 1;
                        // Non-EC systems always build the coupon line. EC systems build it only
                        // when a printer is configured.
                        if (ClasseGlobal._Configuracoes.TIPO_SISTEMA != "EC" || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.Impressora)))
                        {
                            // Only rows with no custom font are added to the coupon and the stock
                            // update. Struck-out or otherwise styled rows still count in
                            // totalSemServico above.
                            if (_row.DefaultCellStyle.Font == null)
                            {
                                string _qtc = "1";
                                decimal _vtI = _qtdd * _preco;

                                // The fallback rate is stored in the configuration object, so
                                // later sales reuse it. Convert.ToDecimal reads it with the
                                // current culture's decimal separator.
                                if (string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal))
                                    ClasseGlobal._Configuracoes.ImpostoLegal = "0,08";

                                // Approximate tax for the line: 2 × 10.00 = 20.00, and 20.00 ×
                                // 0.08 = 1.60.
                                decimal valorLegal = _vtI * Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);

                                string _unidade = "UN";

                                DataSet2.PDV_UnidadesRow _uni = null;
                                // A unit id of 0 takes the first unit row in the table, otherwise
                                // the product's own unit.
                                if (_prod != null)
                                    _uni = _prod.IdUnidade == 0 ? TA_Unidades.GetData().FirstOrDefault() : TA_Unidades.GetDataByid(_prod.IdUnidade).FirstOrDefault();
                                if (_uni != null)
                                {
                                    // Fractional units print three decimals (1.5 becomes 1.500 in
                                    // the current culture), and whole units print none (2 becomes
                                    // 2).
                                    _qtc = _qtdd.ToString(_uni.Fracionada ? "f3" : "f0");
                                    _unidade = _uni.Abreviacao;
                                }


                                Det det = new Det();
                                _prodSat = new prod();
                                // A row with no product is sent as code "0" named "Taxa de
                                // Servico", with CFOP "0" when there is no tax row.
                                _prodSat.cProd = _prod != null ? _prod.CodProduto.ToString() : "0";
                                _prodSat.xProd = _prod != null ? _prod.Descricao : "Taxa de Servico";
                                _prodSat.CFOP = _tributos != null ? _tributos.CFOP : "0";
                                _prodSat.uCom = _uni != null ? _uni.Abreviacao : "UN";
                                _prodSat.qCom = _qtc;
                                _prodSat.vUnCom = _preco.ToString();
                                _prodSat.vDesc = desc;
                                _prodSat.NCM = _prod != null ? _prod.NCM : "";
                                det.prod = _prodSat;
                                imp = new Imposto();
                                imp.Orig = "0";
                                ic = new icms();
                                // Tax data is attached only when a tax row exists. Otherwise the
                                // Det goes out without an Imposto.
                                if (_tributos != null)
                                {
                                    if (!string.IsNullOrEmpty(_tributos.ICMS_CST))
                                    {
                                        // Strips a ".00" or ",00" suffix, so "102,00" gives CST
                                        // "102" and CSOSN 102. A non-numeric CST makes
                                        // Convert.ToInt32 throw into the row catch.
                                        ic.CST = _tributos != null ? _tributos.ICMS_CST.Replace(".00", "").Replace(",00", "") : "0";
                                        ic.CSOSN = _tributos != null ? Convert.ToInt32(_tributos.ICMS_CST.Replace(".00", "").Replace(",00", "")) : 0;
                                    }
                                    else
                                    {
                                        ic.CST = "";
                                        ic.CSOSN = 0;
                                    }
                                    if (!string.IsNullOrEmpty(_tributos.ICMS_pICMS))
                                        ic.pICMS = Convert.ToDecimal(_tributos.ICMS_pICMS);

                                    imp.Icms = ic;


                                    pis p = new pis();
                                    p.CST = _tributos.Pis_CST.Replace(".00", "");
                                    p.pPIS = _tributos.Pis_pPIS;
                                    p.vBC = _tributos.Pis_vBC;
                                    p.qBCProd = _tributos.Pis_qBCProd;
                                    imp.pis = p;


                                    cofins c = new cofins();
                                    c.CST = _tributos.COFINS_CST.Replace(".00", "");
                                    c.pCOFINS = _tributos.COFINS_pCOFINS;
                                    c.vBC = _tributos.COFINS_vBC;
                                    c.qBCProd = _tributos.COFINS_qBCProd;
                                    imp.Cofins = c;
                                    // The ISS rate reuses the ICMS rate parsed above, which stays
                                    // at its default when ICMS_pICMS is empty.
                                    imp.Iss.vAliq = ic.pICMS;
                                    det.Imposto = imp;
                                }
                                // The Det is added whether or not tax data was attached.
                                objSAT.LDet.Add(det);

                                // The text line carries the quantity text, the price to two
                                // decimals, the line total rounded to cents and the approximate
                                // tax value computed above.
                                _satDetalhe += CEvImp.CupomNaoFiscalItem(1, _unidade, _prod != null ? _prod.CodProduto.ToString() : "0", ncod, _qtc, _preco.ToString("f2"), (Math.Round(_vtI * 100) / 100).ToString("f2"), valorLegal.ToString("f2"), _obsTerc);
                                // Stock is moved here only in budget mode or when the item was
                                // sold from a terminal whose name starts with "Mob". A missing
                                // item row throws on TerminalVenda and is handled by the row
                                // catch.
                                if (ClasseGlobal._Configuracoes.UsaOrcamento || _itemVdd.TerminalVenda.StartsWith("Mob"))
                                {
                                    if (_row.DefaultCellStyle.Font != null)
                                    {
                                        if (_prod != null && !(_row.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                                            FUNCOES.AtualizaEstoque(_prod.CodProduto, _qtdd, (int)_itemVdd.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                                    }
                                    else
                                    {
                                        if (_prod != null)
                                            FUNCOES.AtualizaEstoque(_prod.CodProduto, _qtdd, (int)_itemVdd.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e2)
                    {
                        // The message includes the row index, so the failing grid line can be
                        // identified from the notice and the log.
                        CEvImp.EnviaEmail(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o item " + _row.Index.ToString() + "- erro :" + e2.Message, "suporte@empresa.example", "Falha ao pagar um item");
                        CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o item " + _row.Index.ToString() + "- erro :" + e2.Message, "Falha ao carregar item");

                        ClasseGlobal.CupomFiscal_ = false;
                    }
                }

                // _totVd takes the running sale total that the grid maintains in _totalVenda.
                _totVd = _totalVenda.ToString();
                objSAT.total.vDesc = _fv.D_Desc.ToString();

                // A missing sale row leaves _venda null, and the subtotal then counts no item discounts.
                _venda = TA_Venda.GetDataById(ClasseGlobal._IdVenda).FirstOrDefault();

                try
                {
                    // totalSemServico now holds item discounts plus the sale discount, and that
                    // sum is what DESCONTO shows.
                    totalSemServico += _fv.D_Desc;

                    // The subtotal block is printed only when discounts plus service are positive.
                    if ((totalSemServico + _fv.DServico) > 0)
                    {
                        // "-".PadLeft(17, '-') gives 17 dashes, which are then right-aligned to
                        // the coupon width Colunas_.
                        _satPgtos += "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
                        // Labels are padded to Colunas_ − 7, leaving seven columns for the amount.
                        // With Colunas_ 48, the label fills 41 columns and "125.50" is
                        // right-aligned in the last 7. The subtotal adds DESCONTO_ITENS back to
                        // _totalVenda.
                        _satPgtos += "SUB TOTAL: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + (_totalVenda + (_venda != null ? _venda.DESCONTO_ITENS : 0.0m)).ToString("F2").PadLeft(7, ' ') + "\n";
                    }

                    if (_fv.DServico > 0)
                        _satPgtos += "  SERVICO: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + _fv.DServico.ToString("F2").PadLeft(7, ' ') + "\n";
                    if (totalSemServico > 0)
                        _satPgtos += "DESCONTO: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + totalSemServico.ToString("F2").PadLeft(7, ' ') + "\n";

                    _satPgtos += "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";

                    _satPgtos += "    TOTAL: ".PadLeft(ClasseGlobal.Colunas_ - 7, ' ') + _fv.D_Total.ToString("F2").PadLeft(7, ' ') + "\n";

                    _satPgtos += "-".PadLeft(17, '-').PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";

                    // Each payment form becomes both a pgto entry in objSAT and a right-aligned
                    // text line.
                    foreach (FPgtoVo ft in _fv.LFP)
                    {
                        // _valor is the room left after the amount's text. Longer names are cut to
                        // that length, and the cut name is used both for printing and for the code
                        // mapping below.
                        var _valor = ClasseGlobal.Colunas_ - ft.Valor.ToString().Length;
                        var _nom = ft.Descricao;
                        var _nomLenght = ClasseGlobal.Colunas_ - _nom.Length;
                        if (_nom.Length > _valor)
                            _nom = _nom.Substring(0, _valor);

                        pgto _pgto = new pgto();
                        MP _mp = new MP();
                        // Prefix tests run in order: "DIN" gives "01", "CHEQUE" "02", a name
                        // ending in "CREDITO" "03", "CART" "04", "VALE" "10", and anything else
                        // "99". "CARTAO CREDITO" therefore gets "03", unless truncation has cut
                        // off the "CREDITO" ending.
                        _mp.cMP = _nom.ToUpper().StartsWith("DIN") ? "01" : _nom.ToUpper().StartsWith("CHEQUE") ? "02" : _nom.ToUpper().EndsWith("CREDITO") ? "03" : _nom.ToUpper().StartsWith("CART") ? "04" : _nom.ToUpper().StartsWith("VALE") ? "10" : "99";
                        _mp.vMP = Convert.ToDecimal(ft.Valor).ToString("f2");
                        _pgto.Mp = _mp;
                        objSAT.Lpgto.Add(_pgto);

                        _satPgtos += (_nom + ": " + Convert.ToDecimal(ft.Valor).ToString("f2")).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";
                    }
                    // A change line is printed only when change is due.
                    if (_fv.D_Troco > 0)
                        _satPgtos += ("Troco : " + Convert.ToDecimal(_fv.D_Troco).ToString("f2")).PadLeft(ClasseGlobal.Colunas_, ' ') + "\n";

                    // Prints the coupon with total, discount, amount received and the configured
                    // footer text. A failure here or in the payment text is reported, logged and
                    // clears CupomFiscal_.
                    CupomNaoFiscalfINALIZA(_totVd, _fv.D_Desc.ToString(), _fv.D_Recebido.ToString(), "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda);
                }
                catch (Exception ef)
                {
                    CEvImp.EnviaEmail(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao pagar um item - erro :" + ef.Message, "suporte@empresa.example", "Falha ao pagar um item");
                    CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao pagar o item - erro :" + ef.Message, "Falha ao carregar item");

                    ClasseGlobal.CupomFiscal_ = false;
                }


            }
            catch (Exception ex)
            {
                // Failures outside the row and payment blocks, such as while filling the SAT
                // header, are only logged.
                CEvImp.EscreveLog(ClasseGlobal._Empresa.NomeFantasia + " | " + DateTime.Now.ToString() + " |\n Falha ao gerar o cupom - erro :" + ex.Message, "Falha ao gerar cupom");
            }


        }

        /// <summary>
        /// Drives the ECF through one coupon: open, sell each row, subtotal with discount, pay each
        /// form, top up small gaps and close. A carne report follows for ModalidadePgto 4. Failures
        /// are shown in message boxes, and a failed item or payment cancels the whole coupon.
        /// </summary>
        void FinalizaSeCupomFiscal(int cc)
        {
            try
            {
                // A failure to open the coupon is only shown, and the item loop still runs against
                // the ECF.
                AbreCupom(ClasseGlobal._Configuracoes.COMPUTADOR, _menu.DgVenda.RowCount);
            }
            catch (Exception e)
            {
                MessageBox.Show("Falha ao abrir cupom" + e.ToString());
            }

            try
            {
                foreach (DataGridViewRow _row in this._menu.DgVenda.Rows)
                {

                    if (_row.Cells[1].Value.ToString().Trim().ToUpper() == "OBS")
                        continue;

                    string _desc = "";
                        // This local _prod hides the class field of the same name inside this
                        // loop.
                        DataSet2.PDV_ProdutosRow _prod = null;
                        decimal _qtdd = 0;
                        decimal _preco = 0;

                        try
                        {
                            // "II" is the default tax code, used when there is no tax row or its
                            // CST is empty or "0".
                            string _tribCofin = "II";
                            _prod = TA_Produtos.GetDataBycodprod(Convert.ToInt32(_row.Cells[1].Value.ToString()), _row.Cells[1].Value.ToString()).FirstOrDefault();
                            if (_prod != null)
                            {
                                DataSet2.TributosRow _tributos = TA_Tributos.GetDataBycdp(_prod.CodProduto).FirstOrDefault();
                                _qtdd = Convert.ToDecimal(_row.Cells[3].Value.ToString());
                                var idi = Convert.ToInt32(_row.Cells[7].Value.ToString());
                                DataSet2.PDV_ItensVendidosRow _it = TA_ItensVendidos.GetDataByid(idi).FirstOrDefault();
                                _preco = Convert.ToDecimal(_row.Cells[4].Value.ToString());
                                _desc = _row.Cells[5].Value.ToString();

                                if (_qtdd == 0)
                                    _qtdd = 1;
                                if (_tributos != null && !string.IsNullOrEmpty(_tributos.ICMS_CST.Trim()) && _tributos.ICMS_CST != "0")
                                {
                                    // Maps the first three characters of ICMS_CST: 300 → "II", 400
                                    // → "NN", 500 → "FF", and anything else uses the ICMS rate
                                    // string as the tax code. A CST shorter than three characters
                                    // matches none of them.
                                    _tribCofin = _tributos.ICMS_CST.StartsWith("300") ? "II" : _tributos.ICMS_CST.StartsWith("400") ? "NN" : _tributos.ICMS_CST.StartsWith("500") ? "FF" : _tributos.ICMS_pICMS;
                                }
                                // An ISSQN-flagged tax row appends "S" to the code, so "II"
                                // becomes "IIS".
                                if (_tributos != null && _tributos.ISSQNCHK)
                                    _tribCofin += "S";

                                decimal percDesconto = 0;

                                if (!string.IsNullOrEmpty(_desc) && _preco * _qtdd != 0)
                                {
                                    // Percent discount sent to the ECF: a discount of 2.00 on 2 ×
                                    // 10.00 gives 2 × 100 / 20 = 10. A zero line total leaves the
                                    // percentage at zero.
                                    percDesconto = ((Convert.ToDecimal(_desc) * 100) / (_preco * _qtdd));
                                }

                                // Struck-out rows leave through the continue, so they are neither
                                // sold, cancelled, counted in stock nor added to _valorLegal.
                                if (_row.DefaultCellStyle.Font != null)
                                {
                                    if (!(_row.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                                    {
                                        acbrECF.VendeItem(string.Format("{0:00000}", _prod.CodProduto.ToString()), _prod.Descricao, _tribCofin, _qtdd, _preco, percDesconto, "UN", "%", "D", -1);
                                    }
                                    else
                                        continue;
                                }
                                else
                                    acbrECF.VendeItem(string.Format("{0:00000}", _prod.CodProduto.ToString()), _prod.Descricao, _tribCofin, _qtdd, _preco, percDesconto, "UN", "%", "D", -1);

                            // A row with a custom font that is not struck out is first sold and
                            // then cancelled at position cc on the ECF.
                            if (_row.DefaultCellStyle.Font != null)
                            {
                                if (!(_row.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                                    acbrECF.CancelaItemVendido(cc);
                            }
                            else
                            {
                                // Only rows with no custom font move stock, and only in budget
                                // mode or for terminals whose name starts with "Mob". A missing
                                // item row throws and goes to the catch that cancels the coupon.
                                if (ClasseGlobal._Configuracoes.UsaOrcamento || _it.TerminalVenda.StartsWith("Mob"))
                                {
                                    if (_row.DefaultCellStyle.Font != null)
                                    {
                                        if (!(_row.DefaultCellStyle.Font.Style == FontStyle.Strikeout))
                                            FUNCOES.AtualizaEstoque(_prod.CodProduto, _qtdd, (int)_it.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                                    }
                                    else
                                        FUNCOES.AtualizaEstoque(_prod.CodProduto, _qtdd, (int)_it.IdVenda, 2, "PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario.ToString());
                                }
                            }
                            // Adds the row's approximate tax values into the field _valorLegal,
                            // which is cleared after the coupon closes.
                            if (_tributos != null && !string.IsNullOrEmpty(_tributos.VAproxTributo.Trim()))
                                _valorLegal += Convert.ToDecimal(_tributos.VAproxTributo);

                            if (_tributos != null && !string.IsNullOrEmpty(_tributos.VAproxTributoEst.Trim()))
                                _valorLegal += Convert.ToDecimal(_tributos.VAproxTributoEst);
                            // cc counts rows sent to the ECF. Struck-out rows leave through the
                            // continue, and rows with no product or that throw skip it, so cc
                            // stays in step with the ECF item positions.
                            cc++;
                        }
                    }
                    catch (Exception er)
                    {
                        // Any item failure cancels the open coupon, and the loop still tries the
                        // remaining rows.
                        MessageBox.Show("Produto não Lancado :" + er.ToString());
                        acbrECF.CancelaCupom();
                    }
                }


            }
            catch (Exception er)
            {
                MessageBox.Show("Falha ao ler datagrid" + er.ToString());
            }

            try
            {
                decimal _desconto = 0;

                try
                {
                    // The sale discount goes to the ECF as a negative amount, so 5.00 becomes
                    // −5.00, while zero or negative D_Desc sends 0. Errors in subtotalling are
                    // swallowed.
                    if (_fv.D_Desc > 0)
                        _desconto = _fv.D_Desc * -1;
                    acbrECF.SubtotalizaCupom(_desconto, "");
                    _totalSubTotalEcf = acbrECF.SubTotal;
                }
                catch
                {
                }

                // "-2" remains the payment code only if no payment form set it. It is also the
                // code used for the top-up below.
                string it = "-2";
                int i = 1;

                try
                {

                    foreach (FPgtoVo ii in _fv.LFP)
                    {
                        try
                        {
                            // The ECF is first given the code with a leading "0" ("1" becomes
                            // "01"). Any exception retries with the bare code, and a second
                            // failure cancels the coupon.
                            it = CarregaIt(ii);
                            acbrECF.EfetuaPagamento("0" + it, ii.Valor, ii.Descricao, false);
                        }
                        catch
                        {
                            try
                            {
                                it = CarregaIt(ii);
                                acbrECF.EfetuaPagamento(it, ii.Valor, ii.Descricao, false);
                            }
                            catch (Exception er)
                            {
                                MessageBox.Show("Falha ao efetuar o Pagamento | IT " + it + " valor " + ii.Valor.ToString() + "estado vd = " + acbrECF.Estado.ToString());
                                acbrECF.CancelaCupom();
                            }
                        }
                        i++;
                    }
                }
                catch (Exception _erro)
                {
                    MessageBox.Show("falha no for " + _erro.ToString());
                }

                try
                {
                    // Totals are read back from the ECF. A shortfall between 0 and 1 is paid as
                    // "Dinheiro" with the last code used: subtotal 50.30 and paid 50.00 adds 0.30.
                    _totalPgnaEcf = acbrECF.TotalPago;
                    _totalSubTotalEcf = acbrECF.SubTotal;
                    decimal _estDif = _totalSubTotalEcf - _totalPgnaEcf;
                    if (_estDif > 0 && _estDif < 1)
                        acbrECF.EfetuaPagamento(it, _estDif, "Dinheiro", false);

                    // Falls back in order: the item sum, then _cont.ValorLegal, then total paid ×
                    // ImpostoLegal. For example, 100.00 × 0.08 gives 8.00.
                    if (_valorLegal == 0) _valorLegal = _cont.ValorLegal;
                    if (_valorLegal == 0 && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal))
                        _valorLegal = _totalPgnaEcf * Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);
                    acbrECF.InfoRodapeCupom.Imposto.ValorAproximado = _valorLegal;
                    acbrECF.InfoRodapeCupom.Imposto.Fonte = "IBPT";
                    bool a = acbrECF.Ativo;
                    acbrECF.FechaCupom(_mensagemIdentificaCliente + "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda);
                }
                catch (Exception _erro)
                {
                    MessageBox.Show("falha ao fechar cupom " + _erro.ToString());
                }

                // Cleared here so the next coupon's item sum starts from zero, even if closing
                // failed.
                _valorLegal = 0;

                // When ModalidadePgto is 4, the carne report is printed with the customer's name,
                // CPF_CNPJ and amount received, and the operator may print a second copy.
                if (_fv.ModalidadePgto == 4)
                {
                    CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);
                    if (MessageBox.Show("Imprimir mais uma via do compromisso de divida?", "Compromisso de de divida", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                        CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);

                }




            }
            catch (Exception er)
            {
                MessageBox.Show("Erro de Comunicação com o ECF/n" + er.ToString());
            }

        }

        /// <summary>
        /// Finds the ECF payment code whose stored description starts with the first four
        /// characters of the payment's description, comparing in upper case after trimming.
        /// "Dinheiro" matches on "DINH". The payment table is reloaded on every call.
        /// </summary>
        string CarregaIt(FPgtoVo ii)
        {
            string it2 = "";
            try
            {
                ECF_FormasPgtosTableAdapter _tbMp = new ECF_FormasPgtosTableAdapter(); ;
                DataSet2.ECF_FormasPgtosDataTable _itens = _tbMp.GetData();
                // A description shorter than four characters makes Substring throw, which shows a
                // message and returns the empty string. No match also returns an empty string.
                DataSet2.ECF_FormasPgtosRow item = _itens.FirstOrDefault(x => x.Descricao.ToUpper().Trim().StartsWith(ii.Descricao.Trim().ToUpper().Substring(0, 4)));
                if (item != null)
                    it2 = item.IT.ToString();

            }
            catch (Exception _erro)
            {
                MessageBox.Show("falha ao carregar ITEM_ | item.count > desc >" + ii.Descricao + " condpgto=> " + ii.Cond.ToString());
            }
            return it2;
        }

        /// <summary>
        /// Resets the grid, item list, totals, approximate tax and labels for a new sale, and
        /// releases this computer's comanda lock. It then picks the next prompt from the comanda
        /// and table settings.
        /// </summary>
        private void AbreVenda()
        {

            _rowObs = 0;

            _menu.DgVenda.Rows.Clear();
            Lista.Clear();
            _itemNFiscal = 0;
            CarregaBaner();
            _menu.BtFalha.Visible = false;
            TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
            _totalVenda = 0m;
            _cont.ValorLegal = 0;
            _menu.LbTotalVenda.Text = 0.ToString("c2");
            _menu.LbQtidadeCod.Text = "";
            _menu.LbQtidadeCod.Focus();
            bool s = false;
            // The input label was cleared just above, so only the prompt text decides whether
            // delivery mode is left.
            if (ModoDelivery)
            {
                if (ClasseGlobal._Configuracoes.UsaMesa)
                {
                    if (_menu.LbMsg.Text.StartsWith("Digite a Mesa!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        SairModoDelivery();
                }
                else if (ClasseGlobal._Configuracoes.UsaComanda)
                {
                    if (_menu.LbMsg.Text.StartsWith("Digite a Comanda!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        SairModoDelivery();
                }
                else
                {
                    if (_menu.LbMsg.Text.StartsWith("Insira um Produto!") && string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                        SairModoDelivery();
                }
            }

            if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC")
            {
                // ACBr printers act only while the ECF is in the Venda state. A comanda label that
                // is not a number cancels the open coupon, leaves merge mode and zeroes the
                // comanda.
                if (ClasseGlobal._Configuracoes.CodAtivSAT.ToUpper() != "BEMATECH")
                {
                    if (acbrECF.Estado == ACBrFramework.ECF.EstadoECF.Venda)
                    {
                        try
                        {
                            // s becomes true only when the comanda parsed, and it is handed to
                            // CarregaComanda below.
                            ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text.Trim());
                            s = true;
                        }
                        catch
                        {
                            try
                            {
                                acbrECF.CancelaCupom();
                            }
                            catch
                            {
                                MessageBox.Show("Não tem cupom para cancelar");
                            }
                            if (_modAjuntamentoComanda)
                                _modAjuntamentoComanda = false;

                            ClasseGlobal._NComanda = 0;
                        }
                    }
                }
                else
                {
                    // On Bematech printers an empty label keeps the current _NComanda, yet s is
                    // still set true.
                    try
                    {
                        if (!string.IsNullOrEmpty(_menu.LbComanda.Text))
                            ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbComanda.Text.Trim());
                        s = true;
                    }
                    catch
                    {
                        try
                        {
                            FiscalPrinterBematech.BemaFI32.Bematech_FI_CancelaCupom();
                        }
                        catch
                        {
                            MessageBox.Show("Não tem cupom para cancelar");
                        }
                        if (_modAjuntamentoComanda)
                            _modAjuntamentoComanda = false;

                        ClasseGlobal._NComanda = 0;
                    }
                }
            }

            // With comandas and a nonzero module, a missing comanda asks for one. With tables in
            // module 2, a missing comanda asks for a table. Otherwise the comanda is loaded (in
            // comanda mode) and a product is asked for.
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0 && ClasseGlobal._NComanda == 0)
            {
                _menu.LbMsg.Text = "Digite a Comanda!";
                _menu.LbComanda.Text = "";
            }
            else if (!ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._NComanda == 0 && ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
            {
                _menu.LbMsg.Text = "Digite a Mesa!";
                _menu.LbComanda.Text = "";
                _menu.LbMesa.Text = "";
            }
            else
            {
                if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
                    CarregaComanda(0, s);

                _menu.LbMsg.Text = "Insira um Produto!";
                _menu.Prod.Text = "";
            }
            _menu.ClienteDelivery.Text = "Consumidor";
            _menu.TelefoneDelivery.Text = "";
            ClasseGlobal._IdCliente = 0;

            AtivaBotoes();

            // Zeroed last, after CarregaComanda has run.
            ClasseGlobal._IdVenda = 0;
        }

        /// <summary>
        /// The delivery button shows its active image only when delivery is used and the module is
        /// nonzero. The idle panels show only while the grid is empty.
        /// </summary>
        private void AtivaBotoes()
        {
            _menu.BtF12.BackgroundImage = UsaDelivery && ClasseGlobal._MODULO != 0 ? MelleVio.Properties.Resources.BtDelivery : MelleVio.Properties.Resources.DeliveryDesativado;
            _menu.BTMenuOp.BackgroundImage = MelleVio.Properties.Resources.MenuOperador1;
            _menu.BtF12.Enabled = true;
            _menu.BTMenuOp.Enabled = true;
            _menu.CaixaLivre.Visible = _menu.DgVenda.Rows.Count == 0;
            _menu.panel2.Visible = _menu.DgVenda.Rows.Count == 0;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            _menu.LbHora.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Shows the open-comanda dialog. In merge mode the chosen number is fed to TeclaEnter as
        /// if typed. Otherwise the comanda is checked for use, locked for this computer and loaded
        /// into a cleared grid.
        /// </summary>
        private void ComandasAbertas(object sender, EventArgs e)
        {
            using ComandasAbertas frc = new ComandasAbertas(false);
            frc.ShowDialog();
            if (!string.IsNullOrEmpty(frc.Ncmda.ToString()))
            {
                if (_modAjuntamentoComanda)
                {
                    _menu.LbQtidadeCod.Text = frc.Ncmda;
                    TeclaEnter();
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
                else
                {
                    bool _RT = false;
                    // A non-numeric selection makes Convert.ToInt32 throw here, and nothing in
                    // this method catches it.
                    _RT = FUNCOES.VerificaSeComandauso(Convert.ToInt32(frc.Ncmda));
                    if (_RT)
                    {
                        MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    ClasseGlobal._NComanda = Convert.ToInt32(frc.Ncmda);

                    // The lock row is keyed by comanda and computer. DeleteQueryterm in AbreVenda
                    // and ConcluiFinalizaVenda removes it.
                    TA_ComUso.InsertQuery(ClasseGlobal._NComanda, ClasseGlobal._Configuracoes.COMPUTADOR);

                    ClasseGlobal._Mesa = CEvImp.GetMesaByComanda();
                    // The label is shown with at least three digits, so "7" becomes "007".
                    _menu.LbComanda.Text = frc.Ncmda.PadLeft(3, '0');
                    DesativaBotoes();
                    _menu.LbMesa.Text = ClasseGlobal._Mesa.ToString();
                    _menu.DgVenda.Rows.Clear();
                    Lista.Clear();
                    _rowObs = 0;
                    _totalVenda = 0m;

                    // The sale id comes from the comanda's first item. A comanda with no items
                    // leaves _IdVenda as it was.
                    DataSet2.PDV_ItensVendidosDataTable _tb = TA_ItensVendidos.GetDataByorc(ClasseGlobal._NComanda);
                    if (_tb.Count > 0)
                        ClasseGlobal._IdVenda = (int)_tb[0].IdVenda;

                    // "C" is the value later passed to FechamesasPagas when the sale is finished.
                    _tipodeFinalizacao = "C";
                    CarregaComanda(ClasseGlobal._IdVenda, false);
                    limpaproduto();
                    _menu.Prod.Text = "";
                }
            }
            else
            {
                // After an empty selection, a new sale starts only if the grid holds no items.
                if (_menu.DgVenda.Rows.Count > 0)
                    return;
                ClasseGlobal._NComanda = 0;
                AbreVenda();
            }

        }

        private void KeyButtonmaisClick(object sender, EventArgs e)
        {
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO != 0)
                AjuntaComandas();
        }

        /// <summary>
        /// Merge mode starts only from the two idle prompts, so a sale in progress with any other
        /// prompt is left as it is. Focus returns to the input either way.
        /// </summary>
        private void AjuntaComandas()
        {
            if (_menu.LbMsg.Text.Trim() == "Digite a Comanda!" || _menu.LbMsg.Text.Trim() == "Insira um Produto!")
            {
                _modAjuntamentoComanda = true;
                EntraModoAjuntamento();
                _menu.LbMsg.Text = "Ajuntamento de Comanda!";
            }
            _menu.LbQtidadeCod.Focus();
        }

    }
}
