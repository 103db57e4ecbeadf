/*
 * Sets up a point-of-sale session when the screen starts, and builds and prints text receipts for
 * quotes and sales. The constructor first runs several upkeep steps that may fail without stopping
 * startup: it resets three day-prefixed counters in configuration, clears the comandas in use,
 * refreshes the date key in Livres and sends a connected-computer notice. It then stores the
 * supervisor from today's cash opening in ClasseGlobal._Movimento and opens the menu.
 * MontarCupomOrcamentoCupom reads the sale grid and ClasseGlobal settings into one fixed-width
 * string, adds any service charge, and sends it to the quote printer port.
 */
using ACBrFramework;
using ACBrFramework.ECF;
using MelleVio;
using MessagingToolkit.QRCode.Codec;
using Model;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;
using BelviFen;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BelviFen.Controls
{
    public class Controle
    {
        public Thread TD_;

        /// <summary>
        /// Static, so every Controle instance shares one fiscal printer model, Bematech unless
        /// changed elsewhere.
        /// </summary>
        public static ModeloECF ECF_Modelo = ModeloECF.Bematech;
        public DataSet2.PDV_VendaRow Venda_;

        private DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter TA_Conf = new DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();
        private DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter TA_CUso = new DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter();
        private DataSet2TableAdapters.BlackListProdTableAdapter blackListProd = new DataSet2TableAdapters.BlackListProdTableAdapter();

        public System.Globalization.NumberStyles style;
        public System.Globalization.CultureInfo culture;
        /// <summary>
        /// Multiplier applied to ClasseGlobal.Venda_ in CalculaValorLegal; stays 1 unless a caller
        /// changes it.
        /// </summary>
        public decimal QtdProd = 1;
        public decimal PorcentagemLegal = 0;
        /// <summary>
        /// CalculaValorLegal only adds to this value, so repeated calls keep accumulating until a
        /// caller resets it.
        /// </summary>
        public decimal ValorLegal = 0;
        public bool ModoDelivery = false;
        int[] MT_passo = new int[10];

        public ACBrECF acbrECF = new ACBrECF();

        private DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter TA_AB = new DataSet2TableAdapters.PDV_AberturaDoCaixaTableAdapter();
        private DataSet2TableAdapters.LivresTableAdapter TA_LV = new DataSet2TableAdapters.LivresTableAdapter();
        private Funcoes FUNCOES = new Funcoes();

        /// <summary>
        /// The first two regions wrap their steps in empty catches, so database or network failures
        /// there are ignored. The cash-opening lookup and the menu call are not wrapped, so their
        /// exceptions propagate to whoever creates Controle.
        /// </summary>
        public Controle(Thread TD,string acbrecf_)
        {            
            int Larg_ = Screen.PrimaryScreen.Bounds.Width;
            int Alt_ = Screen.PrimaryScreen.Bounds.Height;
            // Stored as width x height text, for example 1366x768.
            ClasseGlobal.Resolucao_ = Larg_.ToString() + "x" + Alt_.ToString();

            #region Atualiza NOTA
            try
            {
                // The three counters are reset only when UsaSenha is on. Because DeleteQueryall is
                // in the same try, an exception from any GetNS call also skips clearing the
                // comandas in use.
                if (ClasseGlobal._Configuracoes.UsaSenha)
                {
                    GetNS();
                    GetNS1();
                    GetNS2();
                }
                TA_CUso.DeleteQueryall();
            }
            catch
            {

            }
            #endregion
            #region livre
            try
            {
                // The year, month and day are joined as yyyyMMdd and parsed into an eight-digit
                // integer that fits in Int32, so the key changes once per calendar day.
                string ano = DateTime.Now.Date.ToString("yyyy"); string mes = DateTime.Now.Date.ToString("MM"); string dia = DateTime.Now.Date.ToString("dd");                
                DataSet2.LivresDataTable Liv = TA_LV.GetData();
                // When Livres is empty nothing is inserted; the row is only replaced, never
                // created here.
                if (Liv?.Count > 0)
                {
                    // Only the first row's Cod is compared; when it is not today's key, the table
                    // is cleared and a single row with today's key is inserted.
                    if (Liv[0].Cod != Convert.ToInt32(ano + mes + dia))
                    {
                        TA_LV.DeleteQuery();
                        TA_LV.InsertQuery(Convert.ToInt32(ano + mes + dia));
                    }
                }
            }
            catch
            {

            }

            try
            {
                FUNCOES.SendNuvemComputadorConectado();
            }
            catch
            {

            }
            #endregion

            DataSet2.PDV_AberturaDoCaixaDataTable User_;
            // Reset first so that a day with no cash opening leaves _Movimento at 0.
            ClasseGlobal._Movimento = 0;

            // The date is passed as dd/MM/yyyy text; when several rows match, only the first row's
            // supervisor id is used.
            User_ = TA_AB.GetDataByDT(DateTime.Now.Date.ToString("dd/MM/yyyy"));
            if (User_?.Count > 0) ClasseGlobal._Movimento = User_[0].ID_GERENTE_SUPERVISOR;
            #region Menu
            // The measured resolution and UsaReserva6 select which menu form is built.
            MenuControle_00_1366.Abre();

            #endregion
        }

        /// <summary>
        /// The counter's first two characters hold the day of the month. An empty or "0" value
        /// starts today's sequence at day + "00". A value whose day differs from today is reset the
        /// same way. For example, stored "1537" read on the 16th becomes "1600", and the same value
        /// read on the 15th is left unchanged.
        /// </summary>
        private void GetNS()
        {
            string ns = Convert.ToString(TA_Conf.ScalarQuery());
            if (string.IsNullOrEmpty(ns) || ns == "0")
            {
                string ns_ = DateTime.Now.Date.ToString("dd") + "00";
                TA_Conf.UpdateQueryNS(ns_);
            }
            else
            {
                string xdia = ns.Substring(0, 2);
                if (xdia != DateTime.Now.Date.ToString("dd"))
                {
                    TA_Conf.UpdateQueryNS(DateTime.Now.Date.ToString("dd") + "00");
                }
            }
        }

        /// <summary>
        /// Same day-prefix rule as GetNS, applied to the value read by ScalarQuery1 and written by
        /// UpdateQueryNS1.
        /// </summary>
        private void GetNS1()
        {
            string ns = Convert.ToString(TA_Conf.ScalarQuery1());
            if (string.IsNullOrEmpty(ns) || ns == "0")
            {
                string ns_ = DateTime.Now.Date.ToString("dd") + "00";
                TA_Conf.UpdateQueryNS1(ns_);
            }
            else
            {
                string xdia = ns.Substring(0, 2);
                if (xdia != DateTime.Now.Date.ToString("dd"))
                {
                    TA_Conf.UpdateQueryNS1(DateTime.Now.Date.ToString("dd") + "00");
                }
            }
        }

        /// <summary>
        /// Same day-prefix rule as GetNS, applied to the value read by ScalarQuery2 and written by
        /// UpdateQueryNS2.
        /// </summary>
        private void GetNS2()
        {
            string ns = Convert.ToString(TA_Conf.ScalarQuery2());
            if (string.IsNullOrEmpty(ns) || ns == "0")
            {
                string ns_ = DateTime.Now.Date.ToString("dd") + "00";
                TA_Conf.UpdateQueryNS2(ns_);
            }
            else
            {
                string xdia = ns.Substring(0, 2);
                if (xdia != DateTime.Now.Date.ToString("dd"))
                {
                    TA_Conf.UpdateQueryNS2(DateTime.Now.Date.ToString("dd") + "00");
                }
            }
        }

        /// <summary>
        /// Runs none of the startup steps; only the field initializers run, creating the table
        /// adapters and the ACBrECF object.
        /// </summary>
        public Controle()
        {
        }
        /// <summary>
        /// Calcula o valor legal do percentual
        /// </summary>
        public void CalculaValorLegal()
        {
            // Convert.ToDecimal parses with the current culture, so the "0,01" default reads as
            // one hundredth only where the comma is the decimal separator, as in pt-BR.
            if (string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ImpostoLegal)) ClasseGlobal._Configuracoes.ImpostoLegal = "0,01";
            decimal _Percentual = System.Convert.ToDecimal(ClasseGlobal._Configuracoes.ImpostoLegal);
            decimal VenderTotal_ = ClasseGlobal.Venda_;
            // Example: ImpostoLegal "0,01", Venda_ 50 and QtdProd 2 add 0.01 × 100 = 1.00 to
            // ValorLegal.
            ValorLegal += (_Percentual * (VenderTotal_ * QtdProd));
        }

        public void MontarCupomOrcamentoCupom(DataGridView DgVenda, string DivPor, string LbTotalVenda, int via, bool entregar, bool receber, string tiporecebimento, string Troco, string OBS,string IDVD)
        {
            // Colunas_ is the line width used for centering, dashes and padding in the rest of the
            // receipt.
            ClasseGlobal.Colunas_ = ClasseGlobal._Configuracoes.ID_IMPRESSORA;
            string cliente_ = "";
            if (ClasseGlobal._IdCliente != 0)
            {
                Model.DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter DTLI = new Model.DataSet2TableAdapters.PDV_ListaClientesTelTableAdapter();
                // The first client row is read by id; its fields feed the client block that
                // appears under the company header.
                Model.DataSet2.PDV_ListaClientesTelRow RW = DTLI.GetDataByIdCli(ClasseGlobal._IdCliente).FirstOrDefault();
                cliente_ += "Cliente : " + RW.Nome + "\n";
                if (!string.IsNullOrEmpty(RW.Apelido))cliente_ +=  "Apelido : " + RW.Apelido + "\n"; 
                cliente_ += "End.: " + RW.Rua + " " + RW.Numero + "\n";
                cliente_ += "Bairro :" + RW.Bairro + " Tel.:" + RW.Telefone + "\n";
                if (!string.IsNullOrEmpty(RW.PontoReferencia)) cliente_ += "P.Referencia :" + RW.PontoReferencia + "\n";
            }
            else
            {
                cliente_ += "Cliente : Consumidor\n";
            }
            string l, d;
            l = ""; d = "";
            // Daruma printers get <b> and </b> around the comanda and table numbers; other brands
            // get empty strings.
            if (ClasseGlobal._MarcaImp.ToUpper().StartsWith("DARUMA"))
            {
                l = "<b>";
                d = "</b>";
            }
            string Orcamento = CEvImp.GetstrCentralizadaORC(ClasseGlobal._Empresa.NomeFantasia, ClasseGlobal.Colunas_) + "\n";
            Orcamento += CEvImp.GetstrCentralizadaORC(ClasseGlobal._Empresa.Endereco + " N:" + ClasseGlobal._Empresa.Numero, ClasseGlobal.Colunas_) + "\n";
            Orcamento += CEvImp.GetstrCentralizadaORC(ClasseGlobal._Empresa.cidade + " - " + ClasseGlobal._Empresa.bairro, ClasseGlobal.Colunas_) + "\n";
            Orcamento += CEvImp.GetstrCentralizadaORC("TEL: " + ClasseGlobal._Empresa.Telefone, ClasseGlobal.Colunas_) + "\n";
            Orcamento += CEvImp.GetstrCentralizadaORC("CNPJ: " + ClasseGlobal._Empresa.CNPJ + "IE: " + ClasseGlobal._Empresa.InscricaoEstadual, ClasseGlobal.Colunas_) + "\n";
            Orcamento += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            Orcamento += cliente_;
            Orcamento += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            // An empty IDVD prints a quote numbered by the current comanda; otherwise the sale
            // number in IDVD is printed. PadRight(6) only pads numbers shorter than three digits,
            // since " >> " already has four characters.
            if (string.IsNullOrEmpty(IDVD)) Orcamento += "ORCAMENTO N : << " + (ClasseGlobal._NComanda.ToString() + " >> ").PadRight(6, ' ') + DateTime.Now.ToString() + "\n";
            else Orcamento += "VENDA N : << " + (IDVD + " >> ").PadRight(6, ' ') + DateTime.Now.ToString() + "\n";
            // Comanda and table numbers are printed only when tables are enabled and _MODULO is 2.
            if (ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._MODULO == 2)
            {
                Orcamento += "Atendente: <" + ClasseGlobal.login_ + ">COM.: <" + l + ClasseGlobal._NComanda.ToString().PadRight(6, ' ') + d + "> MESA : <" + l + ClasseGlobal._Mesa.ToString().PadRight(6, ' ') + d + ">\n";
            }
            else
            {
                Orcamento += "Atendente: <" + ClasseGlobal.login_ + ">\n";
            }
            Orcamento += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            // Each MostrarVendaOpcional flag adds its own header and item-line layout, so several
            // flags on at once print several layouts for every item.
            if (ClasseGlobal._Configuracoes.MostrarVendaOpcional1)
                Orcamento += "QTD  |DESC                                R$ \n";
            if (ClasseGlobal._Configuracoes.MostrarVendaOpcional2)
                Orcamento += "QTD  |DESC                        R$    " + ConfiguracaoExtensao._Venda1 + " \n";
            if (ClasseGlobal._Configuracoes.MostrarVendaOpcional3)
                Orcamento += "QTD  |DESC               R$    " + ConfiguracaoExtensao._Venda1 + " " + ConfiguracaoExtensao._Venda2 + " \n";
            if (ClasseGlobal._Configuracoes.MostrarVendaOpcional4)
                Orcamento += "COD  |DESC".PadRight(ClasseGlobal.Colunas_ - 3, ' ') + "R$\n";
            decimal Desconto_ = 0;
            decimal Desconto2_ = 0;
            // Rows whose DefaultCellStyle.Font is set are skipped. Rows with "OBS" in cell 1 print
            // cell 2 as an observation line instead of an item.
            foreach (DataGridViewRow xl in DgVenda.Rows)
            {
                if (xl.Cells[1].Value.ToString().Trim().ToUpper() == "OBS")
                {
                    if (xl.DefaultCellStyle.Font == null)
                    {
                        Orcamento += "obs: " + xl.Cells[2].Value.ToString().PadRight(32) + "\n";
                    }
                }
                else
                {
                    if (xl.DefaultCellStyle.Font == null)
                    {

                        string Desc_ = xl.Cells[2].Value.ToString().Trim();
                        // Descriptions are cut to fit each layout's description column: 31, 22 or
                        // 14 characters for layouts 1 to 3.
                        if (ClasseGlobal._Configuracoes.MostrarVendaOpcional1)
                            if (Desc_.Length > 31) Desc_ = Desc_.Substring(0, 31);
                        if (ClasseGlobal._Configuracoes.MostrarVendaOpcional2)
                            if (Desc_.Length > 22) Desc_ = Desc_.Substring(0, 22);
                        if (ClasseGlobal._Configuracoes.MostrarVendaOpcional3)
                            if (Desc_.Length > 14) Desc_ = Desc_.Substring(0, 14);
                        // Cell 1 is the code, zero-padded to 5 ("42" becomes "00042"). Cell 4 is
                        // right-aligned to 8 characters, cell 3 is parsed as the quantity, and
                        // cell 6 is the line value.
                        string Cod_ = xl.Cells[1].Value.ToString().Trim().PadLeft(5, '0');
                        string QT_ = xl.Cells[4].Value.ToString().Trim().PadLeft(8, ' ');
                        decimal QT2_ = Convert.ToDecimal(xl.Cells[3].Value.ToString().Trim());
                        string VL_ = xl.Cells[6].Value.ToString().Trim().PadLeft(8, ' ');

                        decimal Desconto1, Desconto2;
                        Desconto2 = 0;
                        // The else belongs to the inner if. A positive cell 8 adds that value to
                        // Desconto_, a parsed zero or negative adds the line value, and
                        // unparseable text adds nothing. For example, cell 8 "0" with a line value
                        // of "12,50" adds 12.50.
                        if (decimal.TryParse(xl.Cells[8].Value.ToString().Trim().PadLeft(8, ' '), out Desconto1))
                            if (Desconto1 > 0) Desconto_ += Convert.ToDecimal(Desconto1.ToString());
                            else Desconto_ += Convert.ToDecimal(VL_.ToString());
                        // A positive cell 9 is added to the total; otherwise the line value is
                        // added, as on the printed line.
                        decimal.TryParse(xl.Cells[9].Value.ToString().Trim().PadLeft(8, ' '), out Desconto2);
                        Desconto2_ += Desconto2 > 0 ? Convert.ToDecimal(Desconto2.ToString()) : Convert.ToDecimal(VL_.ToString());

                        // This second cut keeps any description within the line width minus six
                        // characters.
                        if (Desc_.Length > ClasseGlobal.Colunas_ - 6) Desc_ = Desc_.Substring(0, ClasseGlobal.Colunas_ - 6);
                        // Layout 1 line: quantity with two decimals, right-aligned to 5, then "|",
                        // the description padded to 31, then the value padded to 8.
                        if (ClasseGlobal._Configuracoes.MostrarVendaOpcional1)
                            Orcamento += QT2_.ToString("f2").PadLeft(5, ' ') + "|" + Desc_.PadRight(31, ' ') + VL_.PadRight(8, ' ') + "\n";
                        if (ClasseGlobal._Configuracoes.MostrarVendaOpcional2)
                            Orcamento += QT2_.ToString("f2").PadLeft(5, ' ') + "|" + Desc_.PadRight(23, ' ') + VL_.PadRight(8, ' ') +
                               (Desconto1 > 0 ? (Desconto1.ToString().PadLeft(8, ' ')) : VL_.PadRight(8, ' ')) +
                               "\n";
                        if (ClasseGlobal._Configuracoes.MostrarVendaOpcional3)
                            Orcamento += QT2_.ToString("f2").PadLeft(5, ' ') + "|" + Desc_.PadRight(15, ' ') + VL_.PadRight(8, ' ') +
                               (Desconto1 > 0 ? (Desconto1.ToString().PadLeft(8, ' ')) : VL_.PadRight(8, ' ')) +
                               (Desconto2 > 0 ? (Desconto2.ToString().PadLeft(8, ' ')) : VL_.PadRight(8, ' ')) +
                               "\n";
                        // Layout 4 prints code and description on one line. The next line shows
                        // quantity X cell 4, with the value right-aligned so the line fills
                        // Colunas_.
                        if (ClasseGlobal._Configuracoes.MostrarVendaOpcional4)
                        {
                            Orcamento += Cod_ + " " + Desc_ + "\n  ";
                            Orcamento += QT2_.ToString("f2").PadLeft(5, ' ') + " X " + QT_ + VL_.PadLeft(ClasseGlobal.Colunas_ - 18, ' ') + "\n";
                        }
                    }
                }
            }
            // Service type "P" takes ServicoValor percent of the total in LbTotalVenda; "R" adds
            // ServicoValor as a fixed amount. For example, "R$ 100,00" with "10" and type P gives
            // 10.
            decimal Servico_ = 0;
            if (ClasseGlobal._Configuracoes.ServicoValor.Trim() != "0" && !string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ServicoValor.Trim()))
            {
                if (ClasseGlobal._Configuracoes.ServicoTP == "P")
                    Servico_ = (Convert.ToDecimal(LbTotalVenda.Replace("R$", "").Replace("R$ ", "").Trim()) * Convert.ToDecimal(ClasseGlobal._Configuracoes.ServicoValor) / 100);
                else if (ClasseGlobal._Configuracoes.ServicoTP == "R")
                {
                    Servico_ = Convert.ToDecimal(ClasseGlobal._Configuracoes.ServicoValor);
                }
            }
            // When comandas and tables are both used but no table is set, no service is charged.
            if (ClasseGlobal._Configuracoes.UsaComanda && ClasseGlobal._Configuracoes.UsaMesa && ClasseGlobal._Mesa == 0) Servico_ = 0;
            if (Servico_ > 0)
            {
                // The service is added to the gross total and to both subtotals. LbTotalVenda is
                // replaced with a plain decimal string without the R$ prefix.
                LbTotalVenda = (Convert.ToDecimal(LbTotalVenda.Replace("R$", "").Replace("R$ ", "").Trim()) + Servico_).ToString();
                Desconto_ = Convert.ToDecimal((Desconto_ + Servico_).ToString().Replace("R$", "").Replace("R$ ", "").Trim());
                Desconto2_ = Convert.ToDecimal((Desconto2_ + Servico_).ToString().Replace("R$", "").Replace("R$ ", "").Trim());
                Orcamento += ("SERVICO : " + Servico_.ToString("c2") + "\n").PadLeft(ClasseGlobal.Colunas_, ' ');
                Orcamento += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            }
            Orcamento += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n\n\n";
            Orcamento += ("       Sub TOTAL Bruto: " + LbTotalVenda + "\n").PadLeft(ClasseGlobal.Colunas_, ' ');
            // Subtotal labels come from the stpEmitente and emailEmitente configuration values as
            // stored.
            if (ClasseGlobal._Configuracoes.MostrarVendaOpcional2 || ClasseGlobal._Configuracoes.MostrarVendaOpcional3)
                Orcamento += ("      Sub TOTAL " + ClasseGlobal._Configuracoes.stpEmitente + ": " + Desconto_.ToString() + "\n").PadLeft(ClasseGlobal.Colunas_, ' ');
            if (ClasseGlobal._Configuracoes.MostrarVendaOpcional3)
                Orcamento += ("       Sub TOTAL " + ClasseGlobal._Configuracoes.emailEmitente + ": " + Desconto2_.ToString() + "\n").PadLeft(ClasseGlobal.Colunas_, ' ');
            Orcamento += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";

            // Any divisor other than "1" or empty prints a per-person share; for example, a total
            // of 90 divided by 3 prints 30 in currency format.
            if (DivPor != "1" && !string.IsNullOrEmpty(DivPor))
            {
                decimal dividir = Convert.ToDecimal(DivPor);
                decimal valor = Convert.ToDecimal(LbTotalVenda.Replace("R$", "").Replace("R$ ", "").Trim());
                Orcamento += "Dividir por:" + dividir.ToString() + "       Valor por Cliente: " + (valor / dividir).ToString("c2") + "\n\n";
            }
            Orcamento += " " + ClasseGlobal._Configuracoes.TextoCupomOrcamento + "\n";
            // A receipt type of "0" is shown as A PRAZO. The delivery line is printed only when
            // entregar is true, with the receipt type when one is given.
            if (tiporecebimento.Trim() != "")
            {
                if (tiporecebimento.Trim() == "0") tiporecebimento = "A PRAZO";
                if (entregar) Orcamento += "    << ENTREGAR >>  << " + tiporecebimento + " >>\n";
            }
            else
            {
                if (entregar) Orcamento += "    << ENTREGAR >>  \n";
            }
            if (Troco.Trim() != "") Orcamento += "         Troco para " + Troco + "\n";
            if (OBS.Trim() != "")
            {
                Orcamento += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
                Orcamento += "<< obs: >> " + OBS + "\n";
            }
            Orcamento += "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n\n\n";
            // Printing happens only when a quote printer port is set; otherwise the built text is
            // discarded. Only ç, Ç, Ã and ã are replaced before sending.
            if (!string.IsNullOrEmpty(ClasseGlobal._Configuracoes.PortaImpOrc))
            {
                Load.Show("");
                // The SPOOLER setting uses the ImprimirTexto overload that takes the extra leading
                // arguments.
                if (ClasseGlobal._Configuracoes.Impressora.ToUpper() == "SPOOLER")
                {
                    CEvImp.ImprimirTexto("", "NFiscal", "0", Orcamento.Replace("ç", "c").Replace("Ç", "C").Replace("Ã", "A").Replace("ã", "a"), 0, ClasseGlobal._Configuracoes.PortaImpOrc, true);
                }
                else
                {
                    CEvImp.ImprimirTexto(Orcamento.Replace("ç", "c").Replace("Ç", "C").Replace("Ã", "A").Replace("ã", "a"), 0, ClasseGlobal._Configuracoes.PortaImpOrc, true);
                }
                Load.Show("");
                // The cutter is triggered only when _CorteImp is set, after the text is sent.
                if (ClasseGlobal._CorteImp) CEvImp.AcionarGuilhotina(ClasseGlobal._Configuracoes.PortaImpOrc);
                Load.Close();
            }
            // The one-second pause runs on every call, including when nothing was printed.
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// Opens VisualizarRelaorio modally with a fixed report file name and an empty second
        /// argument, and returns only after it is closed.
        /// </summary>
        internal void MontarCupomOrcamentoA4(string auxDividirPor, string text, DataGridView dgVenda, PrintDocument printDocument1)
        {
            VisualizarRelaorio vis = new VisualizarRelaorio("Diversos - Aniversariantes.rpt","");
            vis.ShowDialog();
        }
    }
}
