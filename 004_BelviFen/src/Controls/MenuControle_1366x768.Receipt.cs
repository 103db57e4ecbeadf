/*
 * Finishes a sale receipt and handles the Enter-key actions of the point-of-sale menu.
 * CupomNaoFiscalfINALIZA appends closing text to receipt fields the class filled earlier
 * (_satObsContribuinte, _satCodBarra, _satCabecario2, _satCabDetalhe), can send the fiscal
 * document through the SAT dialog, prints through CEvImp and then clears those fields, so it must
 * run after items and payments are composed. The ENTER_ methods read the value typed in
 * LbQtidadeCod and, depending on the mode, bind a table, load a product by code or barcode, apply
 * a percent or money discount to the current item, or merge another comanda into the current one.
 * Several of them catch exceptions and show them in a MessageBox instead of throwing.
 */
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;

namespace BelviFen.Controls
{
    partial class MenuControle_1366x768
    {
        /// <summary>
        /// Runs four separate try blocks in order: observations, footer, SAT send, headers, then
        /// printing. A failure in one block shows a warning and the next block still runs with
        /// whatever text was built so far.
        /// </summary>
        public void CupomNaoFiscalfINALIZA(string total, string totaldesc, string totalpg, string mesgcupon)
        {
            try
            {
                // For these three system types the observation block gets a separator, an optional
                // CPF/CNPJ line, and then either the tax summary (fiscal) or the customer block
                // (non-fiscal).
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS")
                {
                    
                    
                    // "-".PadLeft(n, '-') yields exactly n dashes when n is at least 1; for
                    // example Colunas_ = 48 gives a 48-dash line sized to the printer width.
                    if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n"; else _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    if (!string.IsNullOrEmpty(_mensagemIdentificaCliente))
                    {
                        // The test is on _mensagemIdentificaCliente, but the printed text comes
                        // from ClasseGlobal.CliCPF_. A document longer than 11 characters is
                        // labelled CNPJ, so 11 digits print as CPF and 14 digits print as CNPJ.
                        _satObsContribuinte +=  ClasseGlobal.CliCPF_.Length > 11 ? ClasseGlobal.CliCPFMSG_.ToUpper()+" - CNPJ:" + ClasseGlobal.CliCPF_ + "\n" :  ClasseGlobal.CliCPFMSG_.ToUpper()+" - CPF:" + ClasseGlobal.CliCPF_ + "\n";
                    }
                                       

                    if (ClasseGlobal.CupomFiscal_)
                    {
                        // Reads the per-item approximate tax rows for this sale. It sums the
                        // federal values (VAproxTributo) into val and the state values
                        // (VAproxTributoEst) into valf, and skips empty strings so they are not
                        // converted.
                        var data = _taValAproxTrib.GetData(_venda.id);
                        decimal val = 0;
                        decimal valf = 0;
                        
                        foreach (var item in data)
                        {
                            // Convert.ToDecimal parses with the current culture, so the stored
                            // strings must match its decimal separator.
                            if (!string.IsNullOrEmpty(item.VAproxTributo)) val += Convert.ToDecimal(item.VAproxTributo);
                            if (!string.IsNullOrEmpty(item.VAproxTributoEst)) valf += Convert.ToDecimal(item.VAproxTributoEst);
                        }

                        _satObsContribuinte = _satObsContribuinte + "OBSERVACOES DO CONTRIBUINTE \n";
                        double _ImpLegInt = Convert.ToDouble(ClasseGlobal._Configuracoes.ImpostoLegal);
                        // Fallback estimate: the final sale value times ImpostoLegal, which is
                        // converted through double to decimal. For example, VALOR_FINAL 100 and
                        // ImpostoLegal 0.3 give 30.
                        decimal mapVAROLitens = _venda.VALOR_FINAL * (Decimal)_ImpLegInt;

                        // The fallback single total is used only when both item sums are zero.
                        // Otherwise the federal and state sums are printed separately, and the
                        // municipal part is always printed as 0,00.
                        if (valf + val == Decimal.Zero)
                        {
                           
                            // "c2" formats the value as currency in the current culture, unlike
                            // the "f2" plain numbers in the other branch.
                            _satObsContribuinte = _satObsContribuinte + "Valor Aproximado de Tributos: " +mapVAROLitens .ToString("c2")+ "\n";
                        }
                        else
                        {
                             
                            _satObsContribuinte = _satObsContribuinte + "Valor Aproximado de Tributos: Federais " + val.ToString("f2") + ", Estaduais " + valf.ToString("f2") + " e Municipais 0,00 \n";
                        }

                        _satObsContribuinte = _satObsContribuinte + "(conforme Lei Fed 12741/2012) FONTE :IBPT\n";
                        
                        // This separator is a fixed 45 dashes, not Colunas_.
                        _satCodBarra = _satCodBarra + "-".PadRight(45, '-') + "\n";
                    }
                    else
                    {
                        // Non-fiscal receipt: a selected customer gets name, address,
                        // neighbourhood, phone and an optional reference point. If GetDataByIdCli
                        // returns no row, cli is null, so the next line throws and the catch below
                        // shows its warning.
                        if (ClasseGlobal._IdCliente != 0)
                        {
                            var nomecli = new DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter();
                            var cli = nomecli.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();
                            _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                            _satObsContribuinte = _satObsContribuinte + "Cliente : " + cli.Nome + "\n";
                            _satObsContribuinte = _satObsContribuinte + "End.: " + cli.Rua + " " + cli.Numero + "\n";
                            _satObsContribuinte = _satObsContribuinte + "Bairro :" + cli.Bairro + " Tel.:" + cli.Telefone + "\n";
                            if (!string.IsNullOrEmpty(cli.PontoReferencia))
                                _satObsContribuinte = _satObsContribuinte + "P.Referencia :" + cli.PontoReferencia + "\n";
                            _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        }
                        else
                        {
                            // With no selected customer, the block is a single "Consumidor" line
                            // between two separators.
                            if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n"; else _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                            _satObsContribuinte = _satObsContribuinte + "Cliente : Consumidor\n";
                            if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER") _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n"; else _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        }
                    }
                }
                else
                {
                    // Other system types print the same customer block whatever the fiscal flag,
                    // and add no tax lines.
                    if (ClasseGlobal._IdCliente != 0)
                    {
                        var nomecli = new DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter();
                        var cli = nomecli.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();
                        _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        _satObsContribuinte = _satObsContribuinte + "Cliente : " + cli.Nome + "\n";
                        _satObsContribuinte = _satObsContribuinte + "End.: " + cli.Rua + " " + cli.Numero + "\n";
                        _satObsContribuinte = _satObsContribuinte + "Bairro :" + cli.Bairro + " Tel.:" + cli.Telefone + "\n";
                        if (!string.IsNullOrEmpty(cli.PontoReferencia))
                            _satObsContribuinte = _satObsContribuinte + "P.Referencia :" + cli.PontoReferencia + "\n";
                        _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    }
                    else
                    {
                        _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                        _satObsContribuinte = _satObsContribuinte + "Cliente : Consumidor\n";
                        _satObsContribuinte = _satObsContribuinte + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                    }

                }

            }
            catch (Exception ee)
            {
                // The exception is swallowed after the warning, and the partial text already
                // appended to _satObsContribuinte is kept and printed.
                MessageBox.Show("Falha ao escrever na variavel SATObsContribuinte", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            try
            {
                // SS and SL footers show the SAT serial number and the current date and time.
                // Every other type puts the mesgcupon argument there. Each line is passed through
                // CEvImp.GetstrCentralizada.
                if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL")
                {
                    _satCodBarra = _satCodBarra + CEvImp.GetstrCentralizada("SAT No." + ClasseGlobal._Configuracoes.NSerieSAT + "\n");
                    _satCodBarra = _satCodBarra + CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss"));
                }
                else
                    _satCodBarra = _satCodBarra + CEvImp.GetstrCentralizada(mesgcupon);
            }
            catch (Exception tt)
            {
                MessageBox.Show("Falha ao escrever na variavel SATCodBarra", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            

            try
            {
                // Only a fiscal sale on SS or SL is sent. The XML is written from objSAT, then the
                // modal AlertaRetornoSAT for this sale id supplies the access key and QR data that
                // are used later in the header and in printing.
                if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL") && ClasseGlobal.CupomFiscal_)
                {
                    FUNCOES.GerarArquivoXml(objSAT);
                    SAT = new AlertaRetornoSAT((int)_venda.id);
                    SAT.ShowDialog();
                    _satBarraCodConsulta = SAT.ChaveConsulta;
                    _satqrCod = SAT.QrCod;

                    // An empty key clears the global CupomFiscal_ flag, so the header block below
                    // and the print type switch to the non-fiscal form for this receipt.
                    if (string.IsNullOrEmpty(_satBarraCodConsulta))
                    {
                        ClasseGlobal.CupomFiscal_ = false;
                    }
                    else
                    {
                        // Calling Stop and then Start restarts TimerSATCancelamento from its full
                        // interval after each successful send.
                        _menu.TimerSATCancelamento.Stop();
                        _menu.TimerSATCancelamento.Start();
                    }
                }

            }
            catch (Exception ff)
            {
                MessageBox.Show("Falha ao gerar Arquivo e enviar ao sat", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            try
            {
                // Both header sections get a separator first, whichever branch follows.
                _satCabecario2 = _satCabecario2 + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

                // A sale that is not fiscal, or has no access key, gets the "sem valor fiscal" header,
                // the coupon number and the ticket/table line.
                if (!(ClasseGlobal._Configuracoes.TIPO_SISTEMA != "NF" && ClasseGlobal.CupomFiscal_) || string.IsNullOrEmpty(_satBarraCodConsulta))
                {
                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada(_Negrito + "CUPOM DE VENDA (sem valor fiscal)" + _NegritoF + " \n");
                    if (ClasseGlobal._Configuracoes.UsaSenha)
                    {
                        // The daily counter is stored as a two-digit day followed by the sequence.
                        // For example, stored "158" on day 15 gives _ns = 8, which becomes 9 and
                        // prints and stores "159". A stored value from another day, or one of two
                        // characters or fewer, restarts the sequence at 01.
                        string nscf = _taConf.ScalarQuery().ToString();
                        string dia = DateTime.Now.Date.ToString("dd");


                        if (nscf.Length > 2)
                        {
                            if (nscf.Substring(0, 2) != dia)
                            {
                                // On the first coupon of the day the printed number is just 01,
                                // while the stored value is the day plus 01. A later coupon prints
                                // the day prefix, for example "152".
                                _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : 01" +  " \n");
                                // While EmCancelamento is set the counter is neither incremented
                                // nor saved, so the reprinted coupon shows the current number
                                // again.
                                if(!EmCancelamento) _taConf.UpdateQueryNS(dia + "01");
                            }
                            else
                            {
                                _ns = System.Convert.ToInt32(nscf.Substring(2));
                                if (!EmCancelamento) _ns++;
                                _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : " + dia+_ns.ToString()  + " \n");
                                if (!EmCancelamento) _taConf.UpdateQueryNS(dia + _ns.ToString());
                            }
                        }
                        else
                        {
                            _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : 01" + " \n");
                            if (!EmCancelamento) _taConf.UpdateQueryNS(dia + "01");
                        }
                    }
                    else
                    {
                        // Without UsaSenha, the coupon number is the sale id from
                        // ClasseGlobal._IdVenda.
                        _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("N. do CUPOM : " + ClasseGlobal._IdVenda.ToString() + " \n");
                    }

                    string comanda = "";
                    // Comanda and table numbers appear only in module 2 and only when the matching
                    // option is enabled. The date and time line is always added.
                    if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO == 2)
                    {
                        comanda = comanda + "Comanda: " + _Negrito + ClasseGlobal._NComanda.ToString() + _NegritoF;
                    }
                    if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
                    {
                        comanda = comanda + " Mesa: " + _Negrito + ClasseGlobal._Mesa.ToString() + _NegritoF;
                    }
                    comanda = comanda + "  -  " + _Negrito + DateTime.Now.ToString("dd/MM/yyy HH:mm") + _NegritoF + " \n";

                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada(comanda);


                    // The short item header is used only for a non-fiscal sale without
                    // UsaReserva2. It is padded to Colunas_ - 4 before "R$", so with 48 columns
                    // the text is 44 characters plus "R$".
                    if (!(ClasseGlobal.CupomFiscal_) && !ClasseGlobal._Configuracoes.UsaReserva2)
                    {
                        int po2 = ClasseGlobal.Colunas_ - 4;
                        _satCabDetalhe = _satCabDetalhe + "COD |DESC |QTD |VAL ".PadRight(po2, ' ') + "R$\n";
                    }
                    else
                    {
                        // A sale still flagged fiscal but with no key, or an NF system with the
                        // flag set, uses the numbered item header instead.
                        _satCabDetalhe = _satCabDetalhe + "#|COD |QTD |UN |VL UN R$ |          VL ITEM R$\n";
                    }

                    _satCabDetalhe = _satCabDetalhe + "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

                }
                else
                {
                    // A fiscal sale with its access key: the extract number comes from SAT.
                    _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("Extrato (N. CFe):" + SAT.CNfe_ + "\n");

                    // The SAT title, a timestamp and the column header with the approximate-tax
                    // column are added only for SS and SL. Other types keep just the extract line
                    // above.
                    if (ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL")
                    {
                        _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada("CUPOM FISCAL ELETRONICO - SAT\n");
                        _satCabecario2 = _satCabecario2 + CEvImp.GetstrCentralizada(DateTime.Now.Date.ToString("dd/MM/yyyy") + " - " + DateTime.Now.ToString("HH:mm:ss")) + "\n";
                        _satCabDetalhe = _satCabDetalhe + "#|COD |QTD |UN |VL UN R$ |(VTR R$)|VITEM R$\n";
                        // "-\n".PadLeft(n, '-') gives n - 1 dashes plus a newline. The SPOOLER
                        // printer gets 19 more, for example 66 dashes instead of 47 when Colunas_
                        // is 48.
                        if (ClasseGlobal._MarcaImp.ToUpper() == "SPOOLER")
                            _satCabDetalhe += "-\n".PadLeft(ClasseGlobal.Colunas_ + 19, '-');
                        else
                            _satCabDetalhe += "-\n".PadLeft(ClasseGlobal.Colunas_, '-');
                    }

                }

            }
            catch (Exception ee)
            {
                MessageBox.Show("Falha ao Montar op Cupom :" + ee.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            try
            {
                // Printing happens only when _fv is set. The main receipt is skipped when
                // _satDetalhe is empty, but the copies below can still print. The "Fiscal" or
                // "NFiscal" type reads CupomFiscal_ after it may have been cleared above.
                if (_fv != null)
                {
                    CEvImp cupom = new CEvImp();
                    if(!string.IsNullOrEmpty(_satDetalhe)) cupom.EscreverImprimirFecharArquivo(ClasseGlobal.CupomFiscal_ ? "Fiscal" : "NFiscal", _satqrCod, _satCabecario, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, _satCabecario2, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                    // Payment modality 4 with at least one copy configured, ImpCompDivida on and a
                    // system type other than SI also prints the CEvImp.RelatorioGerencialCarne
                    // report for the customer name, document and D_Recebido.
                    if (_fv.ModalidadePgto == 4 && ClasseGlobal._Configuracoes.NViasCrediario > 0 && ClasseGlobal._Configuracoes.ImpCompDivida && ClasseGlobal._Configuracoes.TIPO_SISTEMA != "SI")
                        CEvImp.RelatorioGerencialCarne(_fv.DR_Cli.Nome, _fv.DR_Cli.CPF_CNPJ, _fv.D_Recebido);
                    // With modality 4, NViasCrediario 2 prints one extra copy and 3 or more prints
                    // two extra copies, always as "NFiscal". The second copy uses the "SEGUNDA
                    // VIA" header in both header slots. The third copy keeps the original first
                    // header but still passes the second-via header in the _satCabecario2 slot.
                    if (_fv.ModalidadePgto == 4 && ClasseGlobal._Configuracoes.NViasCrediario > 1)
                    {
                        string _satCabecario_2via = "";
                        _satCabecario_2via = _satCabecario + "      -------   SEGUNDA VIA  --------  \n";
                        cupom.EscreverImprimirFecharArquivo("NFiscal", _satqrCod, _satCabecario_2via, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, _satCabecario_2via, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                        if (_fv.ModalidadePgto == 4 && ClasseGlobal._Configuracoes.NViasCrediario > 2)
                            cupom.EscreverImprimirFecharArquivo("NFiscal", _satqrCod, _satCabecario, _satBarraCodConsulta, _satPgtos, _satCabDetalhe, _satDetalhe, _satCabecario_2via, _satObsContribuinte, _satCodBarra, ClasseGlobal._Configuracoes.TextoCupomVenda);
                    }
                }

            }
            catch (Exception ee)
            {
                MessageBox.Show("Falha ao EscreverArquivo o arquivo txt :" + ee.ToString(), "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // These fields are cleared even when a step above failed, so the next sale starts with
            // empty receipt text.
            _satCabecario = "";
            _satCabecario2 = "";
            _satCabDetalhe = "";
            _satDetalhe = "";
            _satPgtos = "";
            _satObsContribuinte = "";
            _satCodBarra = "";
            _satqrCod = "";

            // Blocks the calling thread for 500 ms before returning.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Binds the typed table number to the current sale in module 2 and above. Empty input
        /// becomes -1. Non-numeric input makes Convert.ToInt32 throw, and this method does not
        /// catch it.
        /// </summary>
        private void ENTER_VinculaMesa()
        {
            if (ClasseGlobal._MODULO < 2) return;
            int _comanda = -1;
            if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                _comanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
            ClasseGlobal._Mesa = _comanda;
            // A virtual comanda joins the table and comanda numbers as two-digit padded text, so
            // table 5 with comanda 3 becomes "0503", stored as 503, and table 12 with comanda 7
            // becomes 1207.
            if (ClasseGlobal._Configuracoes.MesaComComandaVirtual)
            {
                ClasseGlobal._NComanda = Convert.ToInt32(_comanda.ToString().PadLeft(2, '0') + ClasseGlobal._NComanda.ToString().PadLeft(2, '0'));
            }
            // With both tables and comandas on, the table row records the current comanda number.
            // With tables only, the table number also becomes the comanda number. The date is
            // passed as dd/MM/yyyy text.
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._MODULO == 2)
            {
                TA_Mesa.InsertQuery(_comanda, DateTime.Now.Date.ToString("dd/MM/yyyy"), ClasseGlobal._NComanda.ToString(), false);
            }
            else
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2 && !ClasseGlobal._Configuracoes.UsaComanda)
            {
                TA_Mesa.InsertQuery(_comanda, DateTime.Now.Date.ToString("dd/MM/yyyy"), _comanda.ToString(), false);
                ClasseGlobal._NComanda = _comanda;
            }

            _menu.LbMesa.Text = _comanda.ToString();

            // The table-only view is reloaded only in tables-without-comanda mode. After that, the
            // product fields are cleared and the prompt asks for a product.
            if (ClasseGlobal._Configuracoes.UsaMesa && !ClasseGlobal._Configuracoes.UsaComanda)
            {
                CarregaMesasemComanda();
            }

            limpaproduto();
            _menu.LbMsg.Text = "Insira um Produto!";
            _menu.Prod.Text = "";
        }
        /// <summary>
        /// Fewer than 6 characters are read as an internal product code, and longer text as a
        /// barcode.
        /// </summary>
        private void ENTER_CarregaProdutoOUCarregaBarra()
        {

            if (_menu.LbQtidadeCod.Text.Length < 6)
            {
                int quagtCod = 0;
                bool isQtCodNumero = false;
                isQtCodNumero = Int32.TryParse(_menu.LbQtidadeCod.Text, out quagtCod);
                if (isQtCodNumero)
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
                
                
                string cd = _menu.LbQtidadeCod.Text;
                // A barcode starting with "2" is first looked up whole. If not found, it is read
                // as a scale label: FormaETQ1 digits from position 1 are the product code, and the
                // next FormaETQ3 - 1 digits go to _valProdEtqBal. For example, FormaETQ1 4,
                // FormaETQ3 6 and "2001200123459" give code "0012" and value "00123".
                if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                {
                    var d = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                    if (d != null)
                    {
                        CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                    }
                    else
                    {
                        cd = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                        _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                        CarregaProdutoEAN13(cd);
                    }
                } 
                else
                CarregaProdutoEAN13(cd);
            }
        }
        /// <summary>
        /// Handles Enter when no product is loaded yet. Text starting with "." is ignored. A long
        /// code is sent through the barcode and scale-label path first, and then the non-empty
        /// block below handles the same text again by length.
        /// </summary>
        private void ENTER_ProdutoNull()
        {
            try
            {
                string s = "";
                if (_menu.LbQtidadeCod.Text.StartsWith(".")) return ;

                if (_menu.LbQtidadeCod.Text.Length > 5 && ClasseGlobal._Configuracoes.FormaETQ1 > 0)
                {
                    s = _menu.LbQtidadeCod.Text;
                    if (_menu.LbQtidadeCod.Text.ToString().StartsWith("2"))
                    {
                        var d = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                        if (d!=null)
                        {
                            CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                        }
                        else
                        {
                            s = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                            _valProdEtqBal = _menu.LbQtidadeCod.Text.ToString().Substring(ClasseGlobal._Configuracoes.FormaETQ1 + 1, ClasseGlobal._Configuracoes.FormaETQ3 - 1);
                            CarregaProdutoEAN13(s);
                        }
                    }
                    else
                        CarregaProdutoEAN13(s);
                }

                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text))
                {
                    if (_menu.LbQtidadeCod.Text.Length < 6)
                    {
                        // In search mode a BuscaProduto dialog opens, seeded with the typed text.
                        // The chosen CodPro is loaded only if it is positive and the prompt still
                        // reads "Insira um Produto!" or "Digite a quantidade!".
                        if (BuscaP)
                        {
                            BuscaProduto bp = new BuscaProduto(_menu.LbQtidadeCod.Text);
                            bp.ShowDialog();
                            if ((_menu.LbMsg.Text.Trim() == "Insira um Produto!" || _menu.LbMsg.Text.Trim() == "Digite a quantidade!") && bp.CodPro > 0)
                                CarregaProduto(bp.CodPro);                      
                            _menu.LbQtidadeCod.Focus();
                        }
                        else
                        {
                            int quagtCod = 0;
                            bool isQtCodNumero = false;
                            isQtCodNumero = Int32.TryParse(_menu.LbQtidadeCod.Text, out quagtCod);
                            if (isQtCodNumero)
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
                        // In this second long-code path a label fallback takes only the product
                        // code, and _valProdEtqBal is not set here.
                        var produto = TA_Produtos.GetDataBycodprod(0, _menu.LbQtidadeCod.Text).FirstOrDefault();
                        if (produto != null)
                        {
                            CarregaProdutoEAN13(_menu.LbQtidadeCod.Text);
                        }
                        else
                        {
                            s = _menu.LbQtidadeCod.Text.ToString().Substring(1, ClasseGlobal._Configuracoes.FormaETQ1);
                            CarregaProdutoEAN13(s);
                        }

                        
                    }
                }
                // ClasseGlobal._Produto null means no product was loaded, so weight handling is
                // skipped.
                if (ClasseGlobal._Produto == null) return;
                _unidade = TA_Unidades.GetDataByid(ClasseGlobal._Produto.IdUnidade).FirstOrDefault();
                // The scale is read only for a scale product with a fractional unit, with scale
                // use enabled, and only when no label value was captured. Refresh repaints the
                // controls before PegaPeso runs.
                if (ClasseGlobal._Produto.ProdBalanca && _unidade.Fracionada && ClasseGlobal._Configuracoes.UsaBal && string.IsNullOrEmpty(_valProdEtqBal))
                {
                    _menu.Prod.Refresh();
                    _menu.LbMsg.Text = "Lendo Balança ...";
                    _menu.LbMsg.Refresh();
                    PegaPeso();
                }
                if (!string.IsNullOrEmpty(_valProdEtqBal))
                {
                    // Turns the label value into a quantity. The value is divided by 100 and then
                    // by the item subtotal, which serves as the unit price. For example, "00123"
                    // gives 1.23, and with a price of 2.46 the quantity is 0.50. TeclaAsterisco
                    // then applies it, and clearing the value keeps the next item from reusing it.
                    _menu.LbQtidadeCod.Text = decimal.Round(Convert.ToDecimal(_valProdEtqBal) / 100 / Convert.ToDecimal(_menu.LbSubTotItem.Text), 2).ToString("f2");
                    TeclaAsterisco();
                    _valProdEtqBal = "";
                }
                _menu.LbQtidadeCod.Focus();

            }
            catch (Exception er)
            {
                MessageBox.Show("Falha Enter 03" + er.ToString());
            }
        }
        /// <summary>
        /// Percent discount on the current item. Empty input counts as 1%. Zero, non-integer input
        /// and values above 100 are rejected.
        /// </summary>
        private void ENTRE_DescPorc()
        {
            int quagtCod = 1;
            bool isQtCodNumero = true;
            if(!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text)) isQtCodNumero = int.TryParse(_menu.LbQtidadeCod.Text, out quagtCod);
            if (isQtCodNumero && quagtCod != 0)
            {
                
                if (quagtCod > 100)
                {
                    MessageBox.Show("Valor do Desconto invalido !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _menu.LbQtidadeCod.Text = "";
                    _menu.LbQtidadeCod.Focus();
                }
                else
                {
                    _tpDesc = "%";
                    Decimal subT = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                    _vRealDesc = !string.IsNullOrEmpty(_menu.LbQtidadeCod.Text) ? _menu.LbQtidadeCod.Text : 1.ToString() ;
                    // For example, a subtotal of 50.00 with 10 gives a discount of 5 and a
                    // subtotal of 45.00. LbDesc keeps the unformatted decimal, while the subtotal
                    // is formatted with "f2".
                    _menu.LbDesc.Text = ((subT * Convert.ToDecimal(_vRealDesc)) / 100).ToString();
                    _menu.LbSubTotItem.Text = (subT - Convert.ToDecimal(_menu.LbDesc.Text)).ToString("f2");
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
        /// Money discount on the current item. Input is parsed with the class's style and _culture,
        /// while the later arithmetic uses Convert.ToDecimal with the current culture.
        /// </summary>
        private void ENTER_DescDin()
        {
            try
            {
                Decimal quagtCod = 1;
                bool isQtCodNumero = true;
                if (!string.IsNullOrEmpty(_menu.LbQtidadeCod.Text)) isQtCodNumero = Decimal.TryParse(_menu.LbQtidadeCod.Text, style, _culture, out quagtCod);
                if (isQtCodNumero && quagtCod != 0)
                {
                    // The discount is compared with the item subtotal only when LbDesc already has
                    // text. For example, a subtotal of 20.00 with 25 typed is rejected, and 5
                    // typed leaves 15.00.
                    if (!string.IsNullOrEmpty(_menu.LbDesc.Text.Trim()))
                    {
                        Decimal subT = Convert.ToDecimal(_menu.LbSubTotItem.Text);
                        if (subT < quagtCod)
                        {
                            MessageBox.Show("Valor do Desconto Maior que o valor do item !!!", "ALETRTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            _menu.LbQtidadeCod.Text = "";
                            _menu.LbQtidadeCod.Focus();
                            return;
                        }
                    }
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
            catch (Exception er)
            {
                MessageBox.Show("Falha Enter 04" + er.ToString());
            }
        }
        /// <summary>
        /// Merges the typed comanda into the current one. This is not allowed in module 0, and
        /// empty input or the current comanda's own number is rejected.
        /// </summary>
        private void ENTER_Modojuntamento_Comanda()
        {
            try
            {
                if (ClasseGlobal._MODULO == 0) return;
                if (string.IsNullOrWhiteSpace(_menu.LbQtidadeCod.Text) || (int.TryParse(_menu.LbQtidadeCod.Text.Trim(), out int comandaDigitada) && comandaDigitada == ClasseGlobal._NComanda))
                {
                    MessageBox.Show("O Numero da Comanda a ser Juntada tem que ser diferente\n Digite outra comanda!");
                    _menu.LbQtidadeCod.Text = "";
                    return;
                }

                if (MessageBox.Show("Deseja Juntar \n * Comanada " + ClasseGlobal._NComanda.ToString() + " \n com * Comanda " + _menu.LbQtidadeCod.Text, "CONFIRMAÇÃO DE AJUNTAMENTO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // ClasseGlobal._NComanda is switched to the typed number for CarregaComanda and
                // for the update and delete calls, then restored to ct. The typed comanda's table
                // row is deleted before the current number is restored, so that order must be
                // kept.
                EntraModoAjuntamento();
                int ct = ClasseGlobal._NComanda;
                if (!string.IsNullOrWhiteSpace(_menu.LbQtidadeCod.Text)) ClasseGlobal._NComanda = Convert.ToInt32(_menu.LbQtidadeCod.Text);
                CarregaComanda(0L, false);
                // The call receives the original comanda number first and the typed one second.
                TA_ItensVendidos.UpdateQueryTrocadeNumComanda(ct, ClasseGlobal._NComanda);
                TA_Mesa.DeleteQuery1(ClasseGlobal._NComanda);
                ClasseGlobal._NComanda = ct;
                _menu.LbMsg.Text = "Ajuntamento de Comanda!";
                _menu.LbQtidadeCod.Text = "";
                _menu.LbQtidadeCod.Focus();
            }
            catch (Exception er)
            {
                MessageBox.Show("Falha Enter 05 - modo ajuntamento >" + _modAjuntamentoComanda.ToString() + " = " + er.ToString());
            }
        }
    }
}
