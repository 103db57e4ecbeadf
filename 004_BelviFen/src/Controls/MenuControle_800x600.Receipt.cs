/*
 * Closes out sales on the point-of-sale screen. It cancels a sale and reverses its stock,
 * assembles and prints the receipt, and decides what the operator's Enter keystroke means: a table
 * number, a short product code, or a long barcode that may be a scale label carrying a price. The
 * receipt is built by appending to instance string fields (_satCabecario2, _satCabDetalhe,
 * _satObsContribuinte, _satCodBarra and others), which are handed to CEvImp for printing and then
 * all reset to empty. The Enter handlers read _menu.LbQtidadeCod and route to CarregaProduto or
 * CarregaProdutoEAN13. A price taken from a scale label is parked in _valProdEtqBal until
 * ENTER_ProdutoNull turns it into a quantity. Most configuration and session state is read from
 * and written to ClasseGlobal statics.
 */
using ExtremeCalculadora;
using MelleVio;
using MessagingToolkit.QRCode.Codec;
using Model;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;
using Model.DataSet2TableAdapters;
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BelviFen.Controls
{
    internal partial class MenuControle_800x600
    {
        /// <summary>
        /// Reverses a sale by id. When IDV is zero or negative, no database work is done, but the
        /// comanda reset, AbreVenda and the warning message still run.
        /// </summary>
        private void CancelaVenda(Int32 IDV)
        {
            if (IDV > 0)
            {
                // The cancellation is attributed to the authorising manager when one is set
                // (_IdIGerenteAutorizou > 0); otherwise it goes to the logged-in user.
                int idSolicitadoCancelar = ClasseGlobal._IdIdUsuario;
                if (ClasseGlobal._IdIGerenteAutorizou > 0)
                {
                    idSolicitadoCancelar = ClasseGlobal._IdIGerenteAutorizou;

                }
                // TI is read before the bulk cancel below. It is reused later to total TotalBruto
                // for the sale note, so that total covers every item row of the sale.
                var TI = TA_ItensVendidos.GetDataByidv(IDV);
                foreach (DataSet2.PDV_ItensVendidosRow _ivd in TI)
                {
                    if (!_ivd.Cancelado)
                    {
                        var ProR = TA_Produtos.GetDataByidprod(_ivd.IdProduto);

                        // Items whose product or stock row cannot be found are skipped for stock
                        // purposes. The bulk update below still marks them cancelled.
                        if (ProR == null || ProR.Count == 0) continue;
                        var ProESTQ = _taEstq.GetDataByidp(ProR[0].CodProduto);
                        if (ProESTQ == null || ProESTQ.Count == 0) continue;

                        if (_ivd.Cancelado == false)
                        {
                            // The sold quantity is passed negated. The log row then stores the
                            // stock value read before this call and that value plus the quantity.
                            // For example, Atual 10 and QtdVendida 3 log "10", "13" and movement
                            // "-3".
                            FUNCOES.AtualizaEstoque(ProR[0].CodProduto, _ivd.QtdVendida * -1, IDV, 2, "Excluido PDV Comp:" + ClasseGlobal._Configuracoes.COMPUTADOR + " usuario:" + ClasseGlobal._IdIdUsuario);
                            //ajusta log movimento
                            _taIexc.Insert(DateTime.Now, ProESTQ[0].Atual.ToString(), (ProESTQ[0].Atual + _ivd.QtdVendida).ToString(), "Item Vendido Excluido", ProR[0].CodProduto, (_ivd.QtdVendida * -1).ToString());
                        }

                    }
                }


                // Item rows are marked cancelled first. The sale row then gets a text note, and
                // the payments and order rows tied to the sale id are deleted. The order rows are
                // matched on the id as a string.
                TA_ItensVendidos.UpdateQueryCancelaPorIdVenda(idSolicitadoCancelar, DateTime.Now, ClasseGlobal.IdUsuario, IDV);
                TA_Venda.UpdateQueryDelete("Venda Cancelada dia " + DateTime.Now.ToString() + " por " + ClasseGlobal.IdUsuario.ToString() + " Valor " + TI.Sum(x => x.TotalBruto) + " COMP:" + ClasseGlobal._Configuracoes.COMPUTADOR, IDV);
                Ta_Pagamento.DeleteQuery(IDV);
                Ta_Pedido.DeleteQueryNped(IDV.ToString());


            }

            // These resets run even when IDV was not positive: the comanda joining mode is turned
            // off, the terminal's comanda-in-use rows are removed and the comanda number is
            // zeroed.
            if (_modAjuntamentoComanda) _modAjuntamentoComanda = false;
            TA_ComUso.DeleteQueryterm(ClasseGlobal._Configuracoes.COMPUTADOR);
            ClasseGlobal._NComanda = 0;

            // AbreVenda runs before the message box, so the screen has already moved on when the
            // operator sees the notice.
            AbreVenda();

            MessageBox.Show("Ultimo cupom cancelado", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            _menu.LbQtidadeCod.Focus();
        }

        /// <summary>
        /// Builds and prints the receipt in five separate try blocks. Each block shows its own
        /// warning on failure, so the later sections still run and the buffers are always cleared
        /// at the end. mesgcupon is printed centred only for system types other than SS and SL.
        /// </summary>
        private void CupomNaoFiscalfINALIZA(string total, string totaldesc, string totalpg, string mesgcupon)
        {
            try
            {
                // System types EC, SL and SS get a customer-ID line and, when the coupon is
                // fiscal, the approximate-tax note. All other types only get the customer block.
                if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS"))
                {
                    // "-".PadLeft(n, '-') yields n dashes. With Colunas_ = 48 that is 48 dashes,
                    // and 67 when the printer brand is SPOOLER, which widens every separator by
                    // 19.
                    if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n"; else _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    if (!string.IsNullOrEmpty(_mensagemIdentificaCliente))
                    {
                        // A document number longer than 11 characters is labelled CNPJ (14
                        // digits); otherwise it is labelled CPF (11 digits).
                        _satObsContribuinte += (ClasseGlobal.CliCPF_.Length > 11) ? (ClasseGlobal.CliCPFMSG_.ToUpper() + " - CNPJ:" + ClasseGlobal.CliCPF_ + "\n") : ClasseGlobal.CliCPFMSG_.ToUpper() + " - CPF:" + ClasseGlobal.CliCPF_ + "\n";
                    }
                    if (ClasseGlobal.CupomFiscal_)
                    {
                        DataSet2.ValAproxTribDataTable t = null;
                        // Approximate tax rows are fetched by the current sale id, and their text
                        // values are summed as decimals. Empty strings are skipped rather than
                        // converted.
                        t = _taValAproxTrib.GetData(_venda.id);
                        decimal trifederal = 0, trimunicipal = 0;
                        foreach (DataSet2.ValAproxTribRow item in t)
                        {
                            // VAproxTributo (federal) adds into trifederal. VAproxTributoEst (state)
                            // adds into trimunicipal, which is printed below as the state amount.
                            // Municipal is always printed as 0,00.
                            if (!string.IsNullOrEmpty(item.VAproxTributo))
                                trifederal += Convert.ToDecimal(item.VAproxTributo);
                            if (!string.IsNullOrEmpty(item.VAproxTributoEst))
                                trimunicipal += Convert.ToDecimal(item.VAproxTributoEst);

                        }
                        _satObsContribuinte += "OBSERVACOES DO CONTRIBUINTE \n";
                        double imppertrib = Convert.ToDouble(ClasseGlobal._Configuracoes.ImpostoLegal);
                        // Fallback estimate used only when both sums are zero: the sale's final
                        // value times ImpostoLegal. For example, 50.00 × 0.3 = 15.00, printed with
                        // the current culture's currency format.
                        decimal tribT = _venda.VALOR_FINAL * Convert.ToDecimal(imppertrib);
                        if (trimunicipal + trifederal == 0)
                        {
                            _satObsContribuinte += "Valor Aproximado de Tributos: " + tribT.ToString("c2") + "\n";
                        }
                        else
                        {
                            // When detailed values exist, the federal and state sums are printed
                            // with two decimals.
                            _satObsContribuinte += "Valor Aproximado de Tributos: Federais " + trifederal.ToString("f2") + ", Estaduais " + (trimunicipal).ToString("f2") + " e Municipais 0,00 \n";
                        }


                        _satObsContribuinte += "(conforme Lei Fed 12741/2012) FONTE :IBPT\n";


                        // This separator is a fixed 45 dashes on _satCodBarra, independent of
                        // Colunas_ and printer brand.
                        _satCodBarra += "-".PadRight(45, '-') + "\n";
                    }
                    else
                    {
                        // For non-fiscal coupons, a registered customer (_IdCliente not zero) gets
                        // name, address, neighbourhood, phone and, if present, a reference point
                        // between separators. Otherwise "Consumidor" is printed.
                        if (ClasseGlobal._IdCliente != 0)
                        {

                            DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter tacliache3 = new DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter();
                            var rcli3 = tacliache3.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();
                            _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                            _satObsContribuinte += "Cliente : " + rcli3.Nome + "\n";
                            _satObsContribuinte += "End.: " + rcli3.Rua + " " + rcli3.Numero + "\n";
                            _satObsContribuinte += "Bairro :" + rcli3.Bairro + " Tel.:" + rcli3.Telefone + "\n";
                            if (!string.IsNullOrEmpty(rcli3.PontoReferencia))
                                _satObsContribuinte += "P.Referencia :" + rcli3.PontoReferencia + "\n";

                            _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        }
                        else
                        {
                            if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n"; else _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

                            _satObsContribuinte += "Cliente : Consumidor\n";

                            if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n"; else _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        }
                    }
                }
                else
                {
                    // Other system types print the same customer block regardless of the fiscal
                    // flag.
                    if (ClasseGlobal._IdCliente != 0)
                    {

                        DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter tacliache3 = new DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter();
                        var rcli3 = tacliache3.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();
                        _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        _satObsContribuinte += "Cliente : " + rcli3.Nome + "\n";
                        _satObsContribuinte += "End.: " + rcli3.Rua + " " + rcli3.Numero + "\n";
                        _satObsContribuinte += "Bairro :" + rcli3.Bairro + " Tel.:" + rcli3.Telefone + "\n";
                        if (!string.IsNullOrEmpty(rcli3.PontoReferencia))
                            _satObsContribuinte += "P.Referencia :" + rcli3.PontoReferencia + "\n";

                        _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    }
                    else
                    {
                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n"; else _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

                        _satObsContribuinte += "Cliente : Consumidor\n";

                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n"; else _satObsContribuinte += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Falha ao escrever na variavel SATObsContribuinte", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            try
            {
                // SS and SL add the SAT serial number plus the current date and time, each
                // centred. Every other type adds the caller's message instead.
                if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL"))
                {
                    _satCodBarra += CEvImp.GetstrCentralizada("SAT No." + ClasseGlobal._Configuracoes.NSerieSAT + "\n");
                    _satCodBarra += CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss"));
                }
                else
                {
                    _satCodBarra += CEvImp.GetstrCentralizada(mesgcupon);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Falha ao escrever na variavel SATCodBarra", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                // For a fiscal SAT sale, the XML is generated from objSAT and AlertaRetornoSAT is
                // shown modally for the sale id. Its access key and QR data are copied into fields
                // used later in this method.
                if (((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL")) && ClasseGlobal.CupomFiscal_)
                {
                    FUNCOES.GerarArquivoXml(objSAT);
                    SAT = new AlertaRetornoSAT((int)_venda.id);
                    SAT.ShowDialog();
                    _satBarraCodConsulta = SAT.ChaveConsulta;
                    _satqrCod = SAT.QrCod;
                    // An empty access key turns the sale into a non-fiscal coupon. This switches
                    // the header branch below and the "NFiscal" print kind.
                    if (string.IsNullOrEmpty(_satBarraCodConsulta))
                    {
                        ClasseGlobal.CupomFiscal_ = false;
                    }
                    else
                    {
                        // Stop followed by Start restarts the cancellation timer's interval from
                        // zero.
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
                // Both header buffers get their opening separator before the fiscal or non-fiscal
                // branch is chosen.
                if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satCabecario2 += "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n"; else _satCabecario2 += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satCabDetalhe += "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n"; else _satCabDetalhe += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

                // The non-fiscal header is used for type NF, for non-fiscal sales, or when SAT
                // returned no key.
                if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "NF") || (!ClasseGlobal.CupomFiscal_) || (string.IsNullOrEmpty(_satBarraCodConsulta)))
                {

                    _satCabecario2 += CEvImp.GetstrCentralizada(_Negrito + "CUPOM DE VENDA (sem valor fiscal)" + _NegritoF + " \n");

                    // With UsaSenha, the stored counter is the two-digit day followed by the
                    // count. If the stored day is not today, or the value is too short, the
                    // printout reads "01" and "dd01" is saved. Otherwise the count is incremented,
                    // printed and saved with the day in front: stored "0601" on day 06 gives _ns
                    // 2, printed and saved as "062", then "063". During cancellation the stored
                    // number is reprinted unchanged and nothing is saved.
                    if (ClasseGlobal._Configuracoes.UsaSenha)
                    {
                        string ns = _taConf.ScalarQuery().ToString();
                        var udiasist = DateTime.Now.Date.ToString("dd");
                        if (ns.Length > 2)
                        {
                            if (ns.Substring(0, 2) != udiasist)
                            {
                                _satCabecario2 += CEvImp.GetstrCentralizada("N. do CUPOM : 01 \n");
                                if (!EmCancelamento) _taConf.UpdateQueryNS(udiasist + "01");
                            }
                            else
                            {
                                _ns = Convert.ToInt32(ns.Substring(2));
                                if (!EmCancelamento) _ns++;
                                _satCabecario2 += CEvImp.GetstrCentralizada("N. do CUPOM : " + udiasist + _ns.ToString() + " \n");
                                if (!EmCancelamento) _taConf.UpdateQueryNS(udiasist + _ns.ToString());
                            }
                        }
                        else
                        {
                            _satCabecario2 += CEvImp.GetstrCentralizada("N. do CUPOM : 01 \n");
                            if (!EmCancelamento) _taConf.UpdateQueryNS(udiasist + "01");
                        }
                    }
                    else
                    {
                        // Without UsaSenha, the coupon number is simply the global sale id.
                        _satCabecario2 += CEvImp.GetstrCentralizada("N. do CUPOM : " + ClasseGlobal._IdVenda.ToString() + " \n");
                    }


                    string ncs = "";
                    // Comanda and table numbers appear only in module 2, and only when the
                    // matching option is enabled. The date and time line is always added.
                    if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO == 2)
                    {
                        ncs += "Comanda: " + _Negrito + ClasseGlobal._NComanda.ToString() + _NegritoF;
                    }
                    if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
                    {
                        ncs += " Mesa: " + _Negrito + ClasseGlobal._Mesa.ToString() + _NegritoF;
                    }
                    ncs += "  -  " + _Negrito + DateTime.Now.ToString("dd/MM/yyy HH:mm") + _NegritoF + " \n";
                    _satCabecario2 += CEvImp.GetstrCentralizada(ncs);

                    // The compact layout pads "COD  |QTD  |DESC" to Colunas_ - 3 before "R$". With
                    // 48 columns that is 45 + 2 = 47 characters, and 19 more on SPOOLER. Other
                    // cases use a fixed column header.
                    if (!ClasseGlobal.CupomFiscal_ && !ClasseGlobal._Configuracoes.UsaReserva2)
                    {
                        int espND = ClasseGlobal.Colunas_ - 3;
                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") espND += 19;
                        _satCabDetalhe += "COD  |QTD  |DESC".PadRight(espND, ' ') + "R$\n";

                    }
                    else
                    {
                        _satCabDetalhe += "#|COD |QTD |UN |VL UN R$ |           VL ITEM R$\n";
                    }

                    if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satCabDetalhe += "-".PadLeft(ClasseGlobal.Colunas_ + 19, '-') + "\n"; else _satCabDetalhe += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    
                }
                else
                {
                    // The fiscal header shows the CFe number reported by the SAT dialog. SS and SL
                    // also get the SAT title, date and time, and a column header that includes
                    // approximate tax per item.
                    _satCabecario2 += CEvImp.GetstrCentralizada("Extrato (N. CFe):" + SAT.CNfe_ + "\n");
                    
                    if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") || (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL"))
                    {
                        _satCabecario2 += CEvImp.GetstrCentralizada("CUPOM FISCAL ELETRONICO - SAT\n");
                        _satCabecario2 += CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss")) + "\n";


                        _satCabDetalhe += "#|COD |QTD |UN |VL UN R$ |(VTR R$)|VITEM R$\n";


                        // "-\n".PadLeft(n, '-') pads the two-character string to n characters. The
                        // result is n - 1 dashes followed by the newline.
                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satCabDetalhe += "-\n".PadLeft(ClasseGlobal.Colunas_ + 19, '-'); else _satCabDetalhe += "-\n".PadLeft(ClasseGlobal.Colunas_, '-');
                        
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha ao Montar op Cupom :" + ex.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            try
            {
                // Nothing is printed without a payment form (_fv). The main coupon is printed only
                // when there are item lines in _satDetalhe, and its kind follows the possibly
                // updated CupomFiscal_ flag.
                if (_fv != null)
                {
                    CEvImp imp = new CEvImp();

                    if (!string.IsNullOrEmpty(_satDetalhe)) imp.EscreverImprimirFecharArquivo(
                        (ClasseGlobal.CupomFiscal_) ? "Fiscal" : "NFiscal",
                        _satqrCod,
                    _satCabecario, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, _satCabecario2, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);

                    // For payment mode 4 with at least one credit copy, ImpCompDivida on and
                    // system type not SI, a separate report is printed with the customer's name,
                    // document and the received amount from _fv.
                    if ((_fv.ModalidadePgto == 4) && ClasseGlobal._Configuracoes.NViasCrediario > 0 && ClasseGlobal._Configuracoes.ImpCompDivida && ClasseGlobal._Configuracoes.TIPO_SISTEMA != "SI") CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);

                    // For payment mode 4 with two or more copies, a second non-fiscal copy is
                    // printed with "SEGUNDA VIA" appended to the header. A third copy follows when
                    // more than two copies are configured.
                    if ((_fv.ModalidadePgto == 4) && ClasseGlobal._Configuracoes.NViasCrediario > 1)
                    {
                        string _satCabecariov = _satCabecario + "      -------   SEGUNDA VIA  --------  \n";

                        imp.EscreverImprimirFecharArquivo("NFiscal",
               _satqrCod, _satCabecariov, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, _satCabecariov, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                        if ((_fv.ModalidadePgto == 4) && ClasseGlobal._Configuracoes.NViasCrediario > 2) imp.EscreverImprimirFecharArquivo("NFiscal",
           _satqrCod, _satCabecario, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, _satCabecariov, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Falha ao EscreverArquivo o arquivo txt :" + exc.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // All receipt buffers are cleared even if building or printing failed, so the next
            // sale starts from empty text.
            _satCabecario = "";
            _satCabecario2 = "";
            _satCabDetalhe = "";
            _satDetalhe = "";
            _satPgtos = "";
            _satObsContribuinte = "";
            _satCodBarra = "";
            _satqrCod = "";

            // Blocks the calling (UI) thread for half a second before returning.
            System.Threading.Thread.Sleep(500);
        }

        /// <summary>
        /// Only modules 2 and above bind a table. Empty input becomes table -1.
        /// </summary>
        private void ENTER_VinculaMesa()
        {
            if (ClasseGlobal._MODULO < 2) return;
            int meenter = -1;
            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text)) meenter = Convert.ToInt32(_menu.LbQtidadeCod.Text);
            ClasseGlobal._Mesa = meenter;
            // With virtual comandas, the table and the current comanda are concatenated as
            // two-digit pieces. Table 5 with comanda 3 gives "0503", which becomes 503, and table
            // 12 with comanda 7 gives 1207.
            if (ClasseGlobal._Configuracoes.MesaComComandaVirtual)
            {
                ClasseGlobal._NComanda = Convert.ToInt32(meenter.ToString().PadLeft(2, '0') + ClasseGlobal._NComanda.ToString().PadLeft(2, '0'));
            }

            // With tables and comandas both enabled in module 2, the table row records the comanda
            // number. With tables only, the table number is used as the comanda number too.
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO == 2) TA_Mesa.InsertQuery(meenter, DateTime.Now.Date.ToString("dd/MM/yyyy"), ClasseGlobal._NComanda.ToString(), false);
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ClasseGlobal._Configuracoes.UsaComanda)
            {
                TA_Mesa.InsertQuery(meenter, DateTime.Now.Date.ToString("dd/MM/yyyy"), meenter.ToString(), false);
                ClasseGlobal._NComanda = meenter;
            }
            _menu.LbMesa.Text = meenter.ToString();


            // When tables are used without comandas, CarregaMesasemComanda is called; the shown
            // code then resets the product entry and prompts for a product.
            if (ClasseGlobal._Configuracoes.UsaMesa && !ClasseGlobal._Configuracoes.UsaComanda)
            {

                CarregaMesasemComanda();

            }

            limpaproduto();
            _menu.LbMsg.Text = "Insira um Produto!";
            _menu.Prod.Text = "";
        }

        /// <summary>
        /// Input shorter than 6 characters is treated as an internal product code and must parse as
        /// an integer. Longer input is a barcode.
        /// </summary>
        private void ENTER_CarregaProdutoOUCarregaBarra()
        {
            if (_menu.LbQtidadeCod.Text.Length < 6)
            {
                int valorvenda;
                bool sucvendae = Int32.TryParse(_menu.LbQtidadeCod.Text, out valorvenda);
                if (sucvendae)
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
                string ean13 = _menu.LbQtidadeCod.Text;
                // A barcode starting with "2" is first looked up as a registered code. Otherwise
                // it is read as a scale label: FormaETQ1 characters after the leading "2" form the
                // product code, and the next FormaETQ3 - 1 characters are the value. With
                // FormaETQ1 = 4 and FormaETQ3 = 6, "2123400125017" gives code "1234" and value
                // "00125".
                if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                {

                    var nprod = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();

                    if (nprod != null)//Codigo de barra de balança cadastrado
                    {
                        CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                    }
                    else
                    {

                        ean13 = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                        _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                        CarregaProdutoEAN13(ean13);
                    }
                }
                else
                {

                    CarregaProdutoEAN13(ean13);
                }

            }

        }

        /// <summary>
        /// Handles Enter when no product is loaded. Input starting with "." is ignored. Exceptions
        /// are shown as "Falha Enter 03".
        /// </summary>
        private void ENTER_ProdutoNull()
        {
            try
            {
                string ean13 = "";
                if (_menu.LbQtidadeCod.Text.StartsWith(".")) return;

                // Long input is treated as a barcode only when a scale-label layout is configured
                // (FormaETQ1 > 0), using the same split as the handler above.
                if (_menu.LbQtidadeCod.Text.Length > 5 && ClasseGlobal._Configuracoes.FormaETQ1 > 0)
                {
                    ean13 = _menu.LbQtidadeCod.Text;
                    if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                    {
                        var nprod = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();

                        if (nprod != null)//Codigo de barra de balança cadastrado
                        {
                            CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                        }
                        else
                        {
                            ean13 = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                            _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                            CarregaProdutoEAN13(ean13);
                        }
                    }
                    else
                    {
                        CarregaProdutoEAN13(ean13);
                    }


                }


                // Any non-empty text goes through a second pass. Short input opens the search
                // dialog when BuscaP is set, or loads the code directly otherwise. Long input is
                // loaded by registered code, or by its FormaETQ1-character code without capturing
                // a value.
                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    if (_menu.LbQtidadeCod.Text.Length < 6)
                    {
                        if (BuscaP)
                        {
                            BuscaProduto buscaproduto = new BuscaProduto(_menu.LbQtidadeCod.Text);
                            buscaproduto.ShowDialog();
                            // The chosen product is loaded only if the status label still shows
                            // one of the two entry prompts and a code was actually chosen.
                            if ((_menu.LbMsg.Text.Trim() == "Insira um Produto!" || _menu.LbMsg.Text.Trim() == "Digite a quantidade!") && buscaproduto.CodPro > 0)
                                CarregaProduto(buscaproduto.CodPro);
                            _menu.LbQtidadeCod.Focus();
                        }
                        else
                        {
                            int valorvenda;
                            bool sucvendae = Int32.TryParse(_menu.LbQtidadeCod.Text, out valorvenda);
                            if (sucvendae)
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
                        var nprod = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();

                        if (nprod != null)//Codigo de barra de balança cadastrado
                        {
                            CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                        }
                        else
                        {
                            ean13 = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                            CarregaProdutoEAN13(ean13);

                        }

                    }
                }

                // Stops here when no product ended up loaded.
                if (ClasseGlobal._Produto == null) return;
                _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                // A scale product with a fractional unit and the scale enabled is weighed only
                // when no label value is pending. The labels are refreshed first so "Lendo Balança
                // ..." is painted before PegaPeso runs.
                if (ClasseGlobal._Produto.ProdBalanca && _unidade.Fracionada && ClasseGlobal._Configuracoes.UsaBal && string.IsNullOrEmpty(_valProdEtqBal))
                {
                    _menu.Prod.Refresh();
                    _menu.LbMsg.Text = "Lendo Balança ...";
                    _menu.LbMsg.Refresh();
                    PegaPeso();
                }
                if (!string.IsNullOrEmpty(_valProdEtqBal))
                {
                    // The label value is read as cents and divided by the item price shown on
                    // screen, giving the quantity rounded to two decimals. For example, "00125" at
                    // 5.00 gives 1.25 / 5.00 = 0.25. TeclaAsterisco then applies it, and the value
                    // is cleared so the next scan does not reuse it.
                    _menu.LbQtidadeCod.Text = Decimal.Round((Convert.ToDecimal(_valProdEtqBal) / 100) / Convert.ToDecimal(_menu.LbSubTotItem.Text), 2).ToString("f2");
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
    }
}
