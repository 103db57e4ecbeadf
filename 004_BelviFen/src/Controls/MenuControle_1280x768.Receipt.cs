/*
 * Builds the closing sections of a sale receipt, optionally sends the sale to the SAT, prints it,
 * and handles Enter-key input on the sale screen for binding a table, looking up products by code
 * or barcode, and applying per-item percent or cash discounts. CupomNaoFiscalfINALIZA appends text
 * to shared section fields (_satObsContribuinte, _satCodBarra, _satCabecario2, _satCabDetalhe)
 * that earlier steps have already started, passes them to CEvImp for printing, and then clears
 * them. The Enter handlers read the typed value from _menu.LbQtidadeCod and load the product
 * through CarregaProduto or CarregaProdutoEAN13. They also update labels such as LbSubTotItem,
 * LbDesc and LbMsg, which later handlers read back. _valProdEtqBal carries the price digits cut
 * from a code starting with "2" from the parsing step to the quantity calculation in
 * ENTER_ProdutoNull.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MelleVio;
using MySql.Data.MySqlClient;
using Model;
namespace BelviFen.Controls
{
  internal partial class MenuControle_1280x768
    {
        /// <summary>
        /// Runs as five independent try blocks: footer, bar-code area, SAT send, headers and
        /// printing. A failure in one shows a warning and the later blocks still run. The section
        /// fields are appended to, not reset, so they must already hold their earlier content when
        /// this is called. At the end every section field is emptied so the next sale starts blank.
        /// </summary>
        private void CupomNaoFiscalfINALIZA(String total, String totaldesc, String totalpg, String mesgcupon)
        {
            try
            {
                // Only system types EC, SL and SS get the fiscal/consumer footer logic below; any
                // other type only gets the customer block in the else branch.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")
                {
                    // Separator width: SPOOLER printers use Colunas_ + 19 dashes, others Colunas_.
                    // PadLeft on "-" with '-' yields exactly that many dashes, e.g. Colunas_ 48
                    // gives 67 dashes on a spooler and 48 otherwise.
                    if(ClasseGlobal._MarcaImp.ToUpper() =="SPOOLER")
                          _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n";
                    else
                          _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

                    if (!String.IsNullOrEmpty(_mensagemIdentificaCliente))
                    {
                        // Documents longer than 11 characters are labelled CNPJ, shorter ones CPF,
                        // e.g. an 11-digit number prints as CPF and a 14-digit one as CNPJ.
                        _satObsContribuinte += ClasseGlobal.CliCPF_.Length > 11 ? ClasseGlobal.CliCPFMSG_.ToUpper() + " - CNPJ:" + ClasseGlobal.CliCPF_ + "\n" : ClasseGlobal.CliCPFMSG_.ToUpper() + " - CPF:" + ClasseGlobal.CliCPF_ + "\n";
                    }

                    // A fiscal sale gets the approximate-tax notice; a non-fiscal one gets the
                    // customer block instead.
                    if (ClasseGlobal.CupomFiscal_)
                    {
                        DataSet2.ValAproxTribDataTable vt = null;
                        // Sums the per-item approximate federal and state tax values stored for
                        // this sale; empty strings are skipped, and non-numeric text throws into
                        // the catch below.
                        vt = _taValAproxTrib.GetData(_venda.id);
                        decimal vol = 0;
                        decimal volEst = 0;
                        foreach (DataSet2.ValAproxTribRow t in vt)
                        {
                            if (!string.IsNullOrEmpty(t.VAproxTributo)) vol += Convert.ToDecimal(t.VAproxTributo);
                            if (!string.IsNullOrEmpty(t.VAproxTributoEst)) volEst += Convert.ToDecimal(t.VAproxTributoEst);
                        }
                        _satObsContribuinte += "OBSERVACOES DO CONTRIBUINTE \n";
                        var imposto = Convert.ToDouble(ClasseGlobal._Configuracoes.ImpostoLegal);
                        // Fallback amount when no per-item values exist: final sale value times
                        // the configured rate, e.g. 100.00 × 0.15 = 15.00, printed in the current
                        // culture's currency format.
                        decimal impostolegel = (_venda.VALOR_FINAL * (decimal)imposto);
                        if ((volEst + vol) == 0)
                        {
                            _satObsContribuinte += "Valor Aproximado de Tributos: " + impostolegel.ToString("c2") + "\n"; 
                        }
                        else
                        {
                            // With per-item values present, federal and state totals are printed
                            // separately and the municipal part is always printed as zero.
                            _satObsContribuinte += "Valor Aproximado de Tributos: Federais " + vol.ToString("f2") + ", Estaduais " + volEst.ToString("f2") + " e Municipais 0,00 \n";
                        }
                        _satObsContribuinte += "(conforme Lei Fed 12741/2012) FONTE :IBPT\n";
                        // The bar-code section starts with a fixed 45-dash line, independent of
                        // the printer column count.
                        _satCodBarra = _satCodBarra + "-".PadRight(45, '-') + "\n";
                    }
                    else
                    {
                        // An identified customer gets name, address, district, phone and optional
                        // reference point. If the lookup returns no row, the property reads throw
                        // and the catch below shows the warning.
                        if (ClasseGlobal._IdCliente != 0)
                        {
                            var cli = new Model.DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter();
                            var local = cli.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();

                            _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                            _satObsContribuinte = _satObsContribuinte + "Cliente : " + local.Nome + "\n";
                            _satObsContribuinte = _satObsContribuinte + "End.: " + local.Rua + " " + local.Numero + "\n";
                            _satObsContribuinte = _satObsContribuinte + "Bairro :" + local.Bairro + " Tel.:" + local.Telefone + "\n";
                            if (!String.IsNullOrEmpty(local.PontoReferencia))
                                _satObsContribuinte = _satObsContribuinte + "P.Referencia :" + local.PontoReferencia + "\n";
                            _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        }
                        else
                        {
                            // Anonymous sale: a generic consumer line between two separators.
                            if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                                _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n";
                            else
                                _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                            _satObsContribuinte += "Cliente : Consumidor\n";
                            if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                                _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n";
                            else 
                                _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        }
                    }
                }
                else
                {
                    // Same customer block as the non-fiscal branch above, used for every system
                    // type other than EC, SL and SS.
                    if (ClasseGlobal._IdCliente != 0)
                    {
                        var cli = new Model.DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter();
                        var local = cli.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();

                        _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        _satObsContribuinte = _satObsContribuinte + "Cliente : " + local.Nome + "\n";
                        _satObsContribuinte = _satObsContribuinte + "End.: " + local.Rua + " " + local.Numero + "\n";
                        _satObsContribuinte = _satObsContribuinte + "Bairro :" + local.Bairro + " Tel.:" + local.Telefone + "\n";
                        if (!String.IsNullOrEmpty(local.PontoReferencia))
                            _satObsContribuinte = _satObsContribuinte + "P.Referencia :" + local.PontoReferencia + "\n";
                        _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    }
                    else
                    {
                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                            _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n";
                        else
                            _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        _satObsContribuinte += "Cliente : Consumidor\n";
                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                            _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n";
                        else
                            _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Falha ao escrever na variavel SATObsContribuinte", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                // SS and SL print the SAT serial number and the current date and time; other types
                // print the centred mesgcupon text passed in.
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
            try
            {
                // Only a fiscal sale on SS or SL is sent: the XML is generated from objSAT, then
                // the modal AlertaRetornoSAT for this sale blocks until closed, and its key and QR
                // text are read afterwards.
                if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL") && ClasseGlobal.CupomFiscal_)
                {
                    FUNCOES.GerarArquivoXml(objSAT);
                    SAT = new AlertaRetornoSAT((int)_venda.id);
                    SAT.ShowDialog();
                    _satBarraCodConsulta = SAT.ChaveConsulta;
                    _satqrCod = SAT.QrCod;
                    // An empty consultation key switches the sale to non-fiscal, so the headers
                    // below print the no-fiscal-value receipt.
                    if (String.IsNullOrEmpty(_satBarraCodConsulta))
                    {
                        ClasseGlobal.CupomFiscal_ = false;
                    }
                    else 
                    {
                        // Stop before Start restarts the cancellation timer's interval even if it
                        // was already running.
                        _menu.TimerSATCancelamento.Stop();
                        _menu.TimerSATCancelamento.Start();
                    }
      
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Falha ao gerar Arquivo e enviar ao sat", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                // The header and the detail header each get a top separator before their content.
                if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                     _satCabecario2 = _satCabecario2 + "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n";
                else
                     _satCabecario2 = _satCabecario2 + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                    _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n";
               else
                    _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                // A fiscal sale (TIPO_SISTEMA other than "NF") with a consultation key gets the
                // fiscal extract header; every other receipt is marked as having no fiscal value.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "NF" || !ClasseGlobal.CupomFiscal_ || String.IsNullOrEmpty(_satBarraCodConsulta))
                {
                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada(_Negrito + "CUPOM DE VENDA (sem valor fiscal)" + _NegritoF + " \n");

                    if (ClasseGlobal._Configuracoes.UsaSenha)
                    {
                        // The stored ticket number is the two-digit day followed by a counter.
                        // With stored "1507" on day 15 the counter becomes 8, "158" is printed and
                        // stored. A different day, or a value of two characters or fewer, prints
                        // 01 and stores day + "01".
                        var ultimanumero = _taConf.ScalarQuery().ToString();
                        string dia = DateTime.Now.Date.ToString("dd");
                        if (ultimanumero.Length > 2)
                        {
                            if (ultimanumero.Substring(0, 2) != dia)
                            {
                                _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : 01 \n");
                                // During cancellation the number is printed but neither
                                // incremented nor stored, so a reprint reuses the last number.
                                if (!EmCancelamento) _taConf.UpdateQueryNS(dia + "01");
                            }
                            else
                            {
                                // The counter is not zero-padded when rebuilt, e.g. stored "1501"
                                // becomes "152". Non-digit text throws into the catch below.
                                _ns = Convert.ToInt32(ultimanumero.Substring(2));
                                if(!EmCancelamento) _ns = _ns + 1;
                                _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : " + dia + _ns.ToString() + " \n");
                                if (!EmCancelamento) _taConf.UpdateQueryNS(dia + _ns.ToString());
                            }
                        }
                        else
                        {
                            _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : 01 \n");
                            if (!EmCancelamento) _taConf.UpdateQueryNS(dia + "01");
                        }
                    }
                    else
                    {
                        // Without UsaSenha, the sale id is printed as the ticket number.
                        _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : " + ClasseGlobal._IdVenda.ToString() + " \n");
                    }

                    string nc = "";
                    // Order ticket and table appear only in module 2; date and time are appended
                    // and the whole line is centred.
                    if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO ==2)
                    {
                        nc = nc + "Comanda: " + _Negrito + ClasseGlobal._NComanda.ToString() + _NegritoF;
                    }
                    if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
                    {
                        nc = nc + " Mesa: " + _Negrito + ClasseGlobal._Mesa.ToString() + _NegritoF;
                    }
                    nc = nc + "  -  " + _Negrito + DateTime.Now.ToString("dd/MM/yyy HH:mm") + _NegritoF + " \n";
                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada(nc);

                    // Short column header for a non-fiscal sale without UsaReserva2: padded to
                    // Colunas_ - 3 (+19 on SPOOLER) before "R$", e.g. 48 columns pads to 45 and
                    // ends at 47 characters.
                    if (!ClasseGlobal.CupomFiscal_ && !ClasseGlobal._Configuracoes.UsaReserva2)
                    {
                        int tamanho  = ClasseGlobal.Colunas_ - 3;
                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") tamanho += 19;
                        _satCabDetalhe = _satCabDetalhe + "COD  |QTD  |DESC".PadRight(tamanho, ' ') + "R$\n";
                    }
                    else
                        _satCabDetalhe = _satCabDetalhe + "#|COD |QTD |UN |VL UN R$ |           VL ITEM R$\n";
                    if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                        _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n";
                    else
                        _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                }
                else
                {
                    // Fiscal sale with a key: prints the extract number returned by the SAT
                    // dialog. SS and SL also get the SAT title, date and item header.
                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("Extrato (N. CFe):" + SAT.CNfe_ + "\n");
                    if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL")
                    {
                        _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("CUPOM FISCAL ELETRONICO - SAT\n");
                        _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss")) + "\n";
                        _satCabDetalhe = _satCabDetalhe + "#|COD |QTD |UN |VL UN R$ |(VTR R$)|VITEM R$\n";
                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                            _satCabDetalhe = _satCabDetalhe + "-\n".PadLeft(ClasseGlobal.Colunas_ + 19, '-');
                        else
                            _satCabDetalhe = _satCabDetalhe + "-\n".PadLeft(ClasseGlobal.Colunas_, '-');
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha ao Montar op Cupom :" + ex.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                // Printing happens only when _fv is set. The main receipt is printed only if there
                // are item lines, labelled "Fiscal" or "NFiscal" by the current CupomFiscal_
                // state.
                if (_fv != null)
                {
                    CEvImp Emp = new CEvImp();
                    if (!string.IsNullOrEmpty(_satDetalhe))
                        Emp.EscreverImprimirFecharArquivo(ClasseGlobal.CupomFiscal_ ? "Fiscal" : "NFiscal", _satqrCod, _satCabecario, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, _satCabecario2, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                    // Payment modality 4 with at least one credit copy and ImpCompDivida prints
                    // the debt report for the customer, except on system type SI.
                    if (_fv.ModalidadePgto == 4 && ClasseGlobal._Configuracoes.NViasCrediario > 0 && ClasseGlobal._Configuracoes.ImpCompDivida && ClasseGlobal._Configuracoes.TIPO_SISTEMA != "SI")
                        CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);
                    // More than one credit copy prints a second non-fiscal copy with the marker
                    // text in both header positions. More than two prints a third that keeps the
                    // plain first header.
                    if (_fv.ModalidadePgto == 4 && ClasseGlobal._Configuracoes.NViasCrediario > 1)
                    {
                        string c = _satCabecario + "      -------   SEGUNDA VIA  --------  \n";
                        Emp.EscreverImprimirFecharArquivo("NFiscal", _satqrCod, c, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, c, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                        if (_fv.ModalidadePgto == 4 && ClasseGlobal._Configuracoes.NViasCrediario > 2)
                            Emp.EscreverImprimirFecharArquivo("NFiscal", _satqrCod, _satCabecario, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, c, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha ao EscreverArquivo o arquivo txt :" + ex.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // All section texts are emptied so nothing carries into the next receipt;
            // _satBarraCodConsulta is not reset here.
            _satCabecario = "";
            _satCabecario2 = "";
            _satCabDetalhe = "";
            _satDetalhe = "";
            _satPgtos = "";
            _satObsContribuinte = "";
            _satCodBarra = "";
            _satqrCod = "";
            // Pauses the calling thread for half a second after printing.
            Thread.Sleep(500);
        }
        /// <summary>
        /// Ignored below module 2. An empty entry binds table -1, and non-numeric text throws from
        /// Convert.ToInt32.
        /// </summary>
        private void ENTER_VinculaMesa()
        {
            if (ClasseGlobal._MODULO < 2) return;
            int c = -1;
            if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text)) c = Convert.ToInt32(_menu.LbQtidadeCod.Text);
            ClasseGlobal._Mesa = c;
            if (ClasseGlobal._Configuracoes.MesaComComandaVirtual)
            {
                // With a virtual order ticket, table and ticket are joined as two-digit parts,
                // e.g. table 5 and ticket 3 give "0503", stored as 503.
                ClasseGlobal._NComanda = Convert.ToInt32(c.ToString().PadLeft(2, '0') + ClasseGlobal._NComanda.ToString().PadLeft(2,'0'));
            }
            // With table and order ticket enabled, the table is recorded for today with the ticket
            // number. With tables only, the table number is also used as the ticket number.
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO == 2)
            {
                TA_Mesa.InsertQuery(c, DateTime.Now.Date.ToString("dd/MM/yyyy"), ClasseGlobal._NComanda.ToString(), false);
            }
            else if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ClasseGlobal._Configuracoes.UsaComanda)
            {
                TA_Mesa.InsertQuery(c, DateTime.Now.Date.ToString("dd/MM/yyyy"), c.ToString(), false);
                ClasseGlobal._NComanda = c;
            }
            _menu.LbMesa.Text = c.ToString() ?? "";
            if (ClasseGlobal._Configuracoes.UsaMesa && !ClasseGlobal._Configuracoes.UsaComanda)
            {
                // Tables without order tickets reload the table view, then the product entry is
                // reset and the screen prompts for a product.
                CarregaMesasemComanda();
            }
            limpaproduto();
            _menu.LbMsg.Text = "Insira um Produto!";
            _menu.Prod.Text = "";
        }
        /// <summary>
        /// Fewer than 6 characters are read as an internal product code; anything longer is treated
        /// as a barcode.
        /// </summary>
        private void ENTER_CarregaProdutoOUCarregaBarra()
        {
            if (_menu.LbQtidadeCod.Text.Length < 6)
            {
                int i;
                var d = int.TryParse(_menu.LbQtidadeCod.Text, out i);
                if (d)
                {
                    CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                }
                else
                {
                    MessageBox.Show("Valor Invalido 4" + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            else
            {
                string cod1 = _menu.LbQtidadeCod.Text;
                // A code starting with "2" is first looked up whole. On a miss, the FormaETQ1
                // digits after the leading 2 are the product code and the next FormaETQ3 - 1
                // digits are the price part. E.g. with FormaETQ1 4 and FormaETQ3 6,
                // "2012300123454" gives code "0123" and price "00123".
                if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                {
                    var prod =
                        TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text)
                            .FirstOrDefault();
                    if (prod != null)
                    {
                        CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                    }
                    else
                    {
                        cod1 = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                        _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                        CarregaProdutoEAN13(cod1);
                    }
                }
                else
                {
                    CarregaProdutoEAN13(cod1);
                }
            }

        }
        /// <summary>
        /// Input starting with "." is ignored. Exceptions are shown as a message rather than
        /// propagated.
        /// </summary>
        private void ENTER_ProdutoNull()
        {
            try
            {
                string cod1="" ;
                if (_menu.LbQtidadeCod.Text.StartsWith(".")) return;
                // Long input goes through the barcode path only when FormaETQ1 is configured. The
                // field is then tested again below, so a second lookup runs if the text is still
                // present afterwards.
                if (_menu.LbQtidadeCod.Text.Length > 5 && ClasseGlobal._Configuracoes.FormaETQ1 > 0)
                {
                    cod1 = _menu.LbQtidadeCod.Text;
                    if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                    {
                        var prod =
                        TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text)
                            .FirstOrDefault();
                        if (prod != null)
                        {
                            CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                        }
                        else
                        {
                            cod1 = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                            _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                            CarregaProdutoEAN13(cod1);
                        }
                    }
                    else
                    {
                        CarregaProdutoEAN13(cod1);
                    }
                }
                if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    if (_menu.LbQtidadeCod.Text.Length < 6)
                    {
                        // With BuscaP, the search dialog opens with the typed text. The chosen
                        // product is loaded only if the screen still prompts for a product or
                        // quantity and a code above zero was picked.
                        if (BuscaP)
                        {
                            BuscaProduto buscaProduto = new BuscaProduto(_menu.LbQtidadeCod.Text);
                            buscaProduto.ShowDialog();
                            if ((_menu.LbMsg.Text.Trim() == "Insira um Produto!" || _menu.LbMsg.Text.Trim() == "Digite a quantidade!") && buscaProduto.CodPro > 0)
                                CarregaProduto(buscaProduto.CodPro);
                            _menu.LbQtidadeCod.Focus();
                        }
                        else
                        {
                            int i;
                            var ver1 = int.TryParse(_menu.LbQtidadeCod.Text,out i);
                            if (ver1)
                            {
                                CarregaProduto(Convert.ToInt32(_menu.LbQtidadeCod.Text));
                            }
                            else
                            {
                                MessageBox.Show("Valor Invalido 3 " + _menu.LbQtidadeCod.Text, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _menu.LbQtidadeCod.Text = "";
                                _menu.LbQtidadeCod.Focus();
                            }
                        }
                    }
                    else
                    {
                        // For six or more characters, the whole text is looked up first. On a
                        // miss, only the code slice is used here and no price digits are captured.
                        var prod =
                        TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text)
                            .FirstOrDefault();
                        if (prod != null)
                        {
                            CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                        }
                        else
                        {
                            cod1 = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                            CarregaProdutoEAN13(cod1);
                        }

                    }
                }
                // Nothing more happens if no product was loaded; otherwise its unit is fetched to
                // decide whether the scale is read.
                if (ClasseGlobal._Produto == null) return;
                _unidade =
                    TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();

                // A scale product with a fractional unit reads the scale only when scale use is on
                // and no price came from the code.
                if (ClasseGlobal._Produto.ProdBalanca && _unidade.Fracionada && ClasseGlobal._Configuracoes.UsaBal && String.IsNullOrEmpty(_valProdEtqBal))
                {
                    _menu.Prod.Refresh();
                    _menu.LbMsg.Text = "Lendo Balança ...";
                    _menu.LbMsg.Refresh();
                    PegaPeso();
                }

                if (!String.IsNullOrEmpty(_valProdEtqBal))
                {
                    // Quantity = embedded price / 100 / item price, rounded to a whole number
                    // (banker's rounding), e.g. "00123" with price 0.50 gives 1.23 / 0.50 = 2.46,
                    // written as 2.00. TeclaAsterisco then consumes it, and the value is cleared
                    // so the next item does not reuse it.
                    _menu.LbQtidadeCod.Text = decimal.Round(Convert.ToDecimal(_valProdEtqBal) / 100 / Convert.ToDecimal(_menu.LbSubTotItem.Text)).ToString("f2");
                    TeclaAsterisco();
                    _valProdEtqBal = "";
                }

                _menu.LbQtidadeCod.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha Enter 03" + ex.ToString());
            }
        }
        /// <summary>
        /// An empty entry means 1%; non-numeric input and zero are rejected, and values above 100
        /// are refused.
        /// </summary>
        private void ENTRE_DescPorc()
        {
            int dc = 1;
            bool dr = true;
            if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                dr = Int32.TryParse(_menu.LbQtidadeCod.Text, out dc);
            if (dr && (dc != 0))
            {
                if (dc > 100)
                {
                    MessageBox.Show("Valor do Desconto invalido !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
                else
                {
                    // _tpDesc and _vRealDesc keep the discount type and typed value for later
                    // steps. E.g. subtotal 20.00 with 15 gives a discount of 3 and a new subtotal
                    // of 17.00.
                    _tpDesc = "%";
                    decimal valorB = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                    _vRealDesc = !String.IsNullOrEmpty(_menu.LbQtidadeCod.Text) ? _menu.LbQtidadeCod.Text : 1.ToString();
                    _menu.LbDesc.Text = (valorB * Convert.ToDecimal(_vRealDesc) / 100).ToString();
                    _menu.LbSubTotItem.Text = (valorB - Convert.ToDecimal(_menu.LbDesc.Text)).ToString("f2");
                    _menu.LbMsg.Text = "Digite a quantidade!";
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            else
            {
                MessageBox.Show("Valor Invalido 2", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
        }
        /// <summary>
        /// Parses with the configured style and culture; an empty entry means 1, and zero or
        /// unparseable input is rejected.
        /// </summary>
        private void ENTER_DescDin()
        {
            try
            {
                Decimal ds = 1;
                bool x = true;
                if (!String.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                    x = Decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out ds);
                if (x && ds != 0)
                {
                    // The cap against the item subtotal is only checked when LbDesc already holds
                    // text.
                    if (!String.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                    {
                        Decimal d = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                        if (d < ds)
                        {
                            MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                            return;
                        }
                    }

                    // Records a cash discount and subtracts it from the item subtotal, e.g. 10.00
                    // minus 2.50 leaves 7.50, then prompts for the quantity.
                    _tpDesc = "$";
                    _menu.LbDesc.Text = _menu.LbQtidadeCod.Text;
                    _vRealDesc = _menu.LbQtidadeCod.Text;
                    _menu.LbSubTotItem.Text = (Convert.ToDecimal(_menu.LbSubTotItem.Text) - Convert.ToDecimal(_menu.LbQtidadeCod.Text)).ToString("f2");
                    _menu.LbMsg.Text = "Digite a quantidade!";
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
                else
                {
                    MessageBox.Show("Valor Invalido 1", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha Enter 04" + ex.ToString());
            }
        }
    }
}
