using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using ACBrFramework.BAL;
using BelviFen;
using Model;
using Model.DataSet2TableAdapters;

namespace MelleVio
{
    /// <summary>
    /// Shared routines of the sale screens: stock, tabs in use, kitchen orders and their printing,
    /// the SAT sale file, the crediário statement, the scale model, the micro-terminal server and
    /// the cloud heartbeat.
    /// </summary>
    public class Funcoes
    {
        /// <summary>Set by CarregaExtratoCrediarioCliente: the customer has an overdue instalment.</summary>
        public static bool Extrato_Atrazado;

        /// <summary>Set by CarregaExtratoCrediarioCliente: what is owed on the overdue instalments.</summary>
        public static decimal Extrato_ValorAtrazado;

        /// <summary>
        /// An image file (the brand buttons' .\Bandeiras\...) read through System.IO, where MONO_IOMAP
        /// takes the backslashes; Image.FromFile hands the path to GDI+ as it is.
        /// </summary>
        public static Image Imagem(string arquivo) => Image.FromStream(new MemoryStream(File.ReadAllBytes(arquivo)));

        /// <summary>The font of the quote pages (PrintDocument).</summary>
        public Font printFont = new Font("Courier New", 8);

        /// <summary>CNPJ of the software house, sent in ide of every SAT sale.</summary>
        private const string CnpjSoftwareHouse = "12345678000190";

        private const string ArquivoVendaSat = @"C:\LanveBex\Sat\Vendas\Venda.txt";

        #region Estoque

        /// <summary>
        /// Takes qtd of the product out of its stock in PDV_Estoque; a negative qtd puts it back
        /// (a cancelled item). idVenda, tipo (2 = sale) and obs tell where the movement comes from.
        /// </summary>
        public void AtualizaEstoque(int codProduto, decimal qtd, int idVenda, int tipo, string obs)
        {
            new PDV_EstoqueTableAdapter().UpdateQueryBaixa(qtd, codProduto);
        }

        #endregion

        #region Comandas, mesas e pedidos

        /// <summary>
        /// Whether the tab is in use on another terminal (a PDV_ComandaEmUso row of a computer other
        /// than this one).
        /// </summary>
        public bool VerificaSeComandauso(int nComanda)
        {
            string computador = ClasseGlobal._Configuracoes.COMPUTADOR;
            return new PDV_ComandaEmUsoTableAdapter().GetData(nComanda).Any(c => Texto(c, "Terminal") != computador);
        }

        /// <summary>
        /// The next order-print sequence number: the two-digit day followed by a counter (NS1 in
        /// the configuration) that starts again at 01 on a new day, e.g. "1307" after "1306" on the
        /// 13th and "1401" on the 14th. ns is the stored counter; it is read when not given.
        /// </summary>
        public string GetNumSequencia(string ns = null)
        {
            var taConf = new PDV_CONFIGURACAOTableAdapter();
            if (ns == null)
                ns = Convert.ToString(taConf.ScalarQuery1());
            string dia = DateTime.Now.ToString("dd");
            int numero = 1;
            if (ns.Length > 2 && ns.Substring(0, 2) == dia)
                numero = Convert.ToInt32(ns.Substring(2)) + 1;
            string seq = dia + numero.ToString().PadLeft(2, '0');
            taConf.UpdateQueryNS1(seq);
            return seq;
        }

        /// <summary>
        /// Writes the order's products to Pedidos, one row each, for the kitchen and counter
        /// printers (loopPedido prints them).
        /// </summary>
        public void IserirPedido(ClasseGlobal.PedidoProd pedido, bool delivery)
        {
            var taPedido = new PedidosTableAdapter();
            string mesa = string.IsNullOrEmpty(pedido._comanda.MesaVinculada) ? ClasseGlobal._Mesa.ToString() : pedido._comanda.MesaVinculada;
            foreach (ClasseGlobal._ProdutodoPedido p in pedido.L_Produto)
            {
                taPedido.InsertQuery(pedido.Terminal, pedido._operador.CodigoOperador, pedido._comanda.NumeroComanda, p.DescricaoProduto, p.CodProduto,
                    p.ObsItem ?? "", DateTime.Now, false, mesa, p.Quantidade, delivery, pedido.NPedido);
            }
        }

        /// <summary>
        /// Links each tab of the orders to the table the order names (PDV_Mesa), when the tab has no
        /// table yet. Orders without a table are left alone.
        /// </summary>
        public void VinculaMesaComanda(List<DataSet2.PedidosRow> pedidos)
        {
            var taMesa = new PDV_MesaTableAdapter();
            foreach (var p in pedidos.GroupBy(p => new { Mesa = Texto(p, "Mesa"), Comanda = Texto(p, "Comanda") }))
            {
                int mesa, comanda;
                if (!int.TryParse(p.Key.Mesa, out mesa) || mesa <= 0 || !int.TryParse(p.Key.Comanda, out comanda))
                    continue;
                if (taMesa.GetDataBy1comanda(comanda).Count == 0)
                    taMesa.InsertQuery(mesa, DateTime.Now.Date.ToString("dd/MM/yyyy"), p.Key.Comanda, false);
            }
        }

        /// <summary>
        /// After a sale is paid, frees the tables it paid: "M" (a table's bill) unlinks every tab of
        /// ClasseGlobal._Mesa and of the tables joined to it and undoes the join; "C" (a tab) unlinks
        /// ClasseGlobal._NComanda. Nothing is freed while a partial payment (CreditoDePagamento)
        /// is still open for the table or tab.
        /// </summary>
        public void FechamesasPagas(string tipoFinalizacao)
        {
            var taMesa = new PDV_MesaTableAdapter();
            var taCredito = new CreditoDePagamentoTableAdapter();
            if (tipoFinalizacao == "C")
            {
                if (taCredito.GetDataBycomnda(ClasseGlobal._NComanda.ToString()).Count == 0)
                    taMesa.DeleteQuery1(ClasseGlobal._NComanda);
                return;
            }
            if (tipoFinalizacao != "M" || taCredito.GetDataBymesa(ClasseGlobal._Mesa.ToString()).Count > 0)
                return;

            var mesas = new List<int> { ClasseGlobal._Mesa };
            var taAjuntadas = new PDV_MesasAjuntadasTableAdapter();
            var juntada = taAjuntadas.GetDataBymesa(ClasseGlobal._Mesa.ToString("00")).FirstOrDefault();
            if (juntada != null)
            {
                mesas.AddRange(taAjuntadas.GetDataBymesaref(juntada.MesaReferencia).Select(m => Convert.ToInt32(m.Mesa)));
                taAjuntadas.DeleteQuery(juntada.MesaReferencia);
            }
            foreach (int mesa in mesas.Distinct())
                foreach (var comanda in taMesa.GetDataBymesa(mesa).Select(m => m.Comanda).Distinct().ToList())
                    taMesa.DeleteQuery1(Convert.ToInt32(comanda));
        }

        #endregion

        #region Impressão dos pedidos

        /// <summary>
        /// Prints the orders of one tab on printer 1 (the counter: Porta of the product's subgroup)
        /// and marks them printed. 1 = printed (or nothing to print on this printer).
        /// </summary>
        public int ImprimirPedidoP1(List<DataSet2.PedidosRow> pedidos, string seq)
        {
            return ImprimirPedido(pedidos, seq, Texto(pedidos[0], "Porta"));
        }

        /// <summary>
        /// Prints the orders of one tab on printer 2 (the kitchen: Porta2 of the product's
        /// subgroup) and marks them printed. 1 = printed (or nothing to print on this printer).
        /// </summary>
        public int ImprimirPedidoP2(List<DataSet2.PedidosRow> pedidos, string seq)
        {
            return ImprimirPedido(pedidos, seq, Texto(pedidos[0], "Porta2"));
        }

        private int ImprimirPedido(List<DataSet2.PedidosRow> pedidos, string seq, string porta)
        {
            try
            {
                if (!string.IsNullOrEmpty(porta))
                {
                    CEvImp.ImprimirTexto(MontaPedido(pedidos, seq), 0, porta, !ClasseGlobal._CorteImp);
                    if (ClasseGlobal._CorteImp)
                        CEvImp.AcionarGuilhotina(porta);
                }
                var taPedido = new PedidosTableAdapter();
                foreach (var p in pedidos)
                    taPedido.UpdateQuery(p.id);
                return 1;
            }
            catch (Exception ex)
            {
                CEvImp.GerarLogFalha(DateTime.Now + " - Falha ao imprimir o pedido " + seq + " na porta " + porta + ": " + ex.Message);
                return 0;
            }
        }

        /// <summary>The order ticket: number, tab, table, waiter and time, then one line per item.</summary>
        private string MontaPedido(List<DataSet2.PedidosRow> pedidos, string seq)
        {
            int colunas = ClasseGlobal.Colunas_ > 0 ? ClasseGlobal.Colunas_ : 48;
            string traco = "-".PadLeft(colunas, '-') + "\n";
            var p = pedidos[0];

            string garcom = Texto(p, "Operador");
            int cdf;
            if (int.TryParse(garcom, out cdf))
            {
                var funcionario = new PDV_FuncionariosTableAdapter().GetDataByCDF(cdf).FirstOrDefault();
                if (funcionario != null) garcom = Texto(funcionario, "Nome");
            }

            string txt = traco;
            txt += CEvImp.GetstrCentralizada("PEDIDO " + Texto(p, "NPedido") + "   SEQ " + seq);
            if (p.Delivery) txt += CEvImp.GetstrCentralizada("*** DELIVERY ***");
            txt += "COMANDA: " + Texto(p, "Comanda") + "   MESA: " + Texto(p, "Mesa") + "\n";
            txt += "GARCOM: " + garcom + "   TERMINAL: " + Texto(p, "Terminal") + "\n";
            txt += p.Data.ToString("dd/MM/yyyy HH:mm") + "\n";
            txt += traco;
            foreach (var item in pedidos)
            {
                txt += item.Quantidade.ToString("0.###") + " x " + Texto(item, "Descricao") + "\n";
                if (Texto(item, "ObsItem").Trim() != "")
                    txt += "   OBS: " + Texto(item, "ObsItem") + "\n";
            }
            return txt + traco + "\n";
        }

        #endregion

        #region SAT

        /// <summary>
        /// Writes the sale as the SAT's CF-e input XML (infCFe: ide, emit, dest, det/prod/imposto,
        /// total, pgto/MP) to Venda.txt, the file AlertaRetornoSAT sends to the SAT. Amounts
        /// are written with a dot and their fixed decimals.
        /// </summary>
        public void GerarArquivoXml(CEvNFe nfe)
        {
            CriaPasta(ArquivoVendaSat);
            using (XmlWriter w = XmlWriter.Create(ArquivoVendaSat, new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("CFe");
                w.WriteStartElement("infCFe");
                w.WriteAttributeString("versaoDadosEnt", "0.07");
                EscreveIde(w, nfe);

                w.WriteStartElement("emit");
                w.WriteElementString("CNPJ", nfe.Emit.Cnpj);
                w.WriteElementString("IE", nfe.Emit.IE);
                if (!string.IsNullOrEmpty(nfe.Emit.IM)) w.WriteElementString("IM", nfe.Emit.IM);
                w.WriteElementString("indRatISSQN", string.IsNullOrEmpty(nfe.Emit.indRatISSQN) ? "N" : nfe.Emit.indRatISSQN);
                w.WriteEndElement();

                w.WriteStartElement("dest");
                string doc = nfe.Dest.CpfCnpj ?? "";
                if (doc.Length == 11) w.WriteElementString("CPF", doc);
                else if (doc.Length == 14) w.WriteElementString("CNPJ", doc);
                if (doc.Length > 0 && !string.IsNullOrEmpty(nfe.Dest.xNome)) w.WriteElementString("xNome", nfe.Dest.xNome);
                w.WriteEndElement();

                if (!string.IsNullOrEmpty(nfe.entrega.xLgr))
                {
                    w.WriteStartElement("entrega");
                    w.WriteElementString("xLgr", nfe.entrega.xLgr);
                    w.WriteElementString("nro", nfe.entrega.nro);
                    if (!string.IsNullOrEmpty(nfe.entrega.xCpl)) w.WriteElementString("xCpl", nfe.entrega.xCpl);
                    w.WriteElementString("xBairro", nfe.entrega.xBairro);
                    w.WriteElementString("xMun", nfe.entrega.xMun);
                    w.WriteElementString("UF", nfe.entrega.UF);
                    w.WriteEndElement();
                }

                int n = 0;
                foreach (Det det in nfe.LDet)
                {
                    n++;
                    w.WriteStartElement("det");
                    w.WriteAttributeString("nItem", string.IsNullOrEmpty(det.NumeroItem) ? n.ToString() : det.NumeroItem);
                    EscreveProd(w, det.prod);
                    EscreveImposto(w, det.Imposto);
                    w.WriteEndElement();
                }

                w.WriteStartElement("total");
                if (Valor(nfe.total.vDesc) > 0)
                {
                    w.WriteStartElement("DescAcrEntr");
                    w.WriteElementString("vDescSubtot", Num(nfe.total.vDesc, 2));
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                w.WriteStartElement("pgto");
                foreach (pgto p in nfe.Lpgto)
                {
                    w.WriteStartElement("MP");
                    w.WriteElementString("cMP", p.Mp.cMP);
                    w.WriteElementString("vMP", Num(p.Mp.vMP, 2));
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                w.WriteEndElement();
                w.WriteEndElement();
            }
        }

        /// <summary>
        /// Cancels the sale of the EnvioSAT record on the SAT of the configured brand (CodAtivSAT, as
        /// AlertaRetornoSAT sends it): the cancellation CF-e (CFeCanc) with the sale's key. The SAT's
        /// answer is stored on the record ("Cancelado" when accepted, code 07000); a refusal is
        /// written to the failure log.
        /// </summary>
        public void CancelaSat(DataSet2.EnvioSATDataTable envio)
        {
            DataSet2.EnvioSATRow venda = envio[0];
            string chave = Texto(venda, "ChaveConsulta");
            if (!chave.StartsWith("CFe")) chave = "CFe" + chave;

            var dados = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(dados, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("CFeCanc");
                w.WriteStartElement("infCFe");
                w.WriteAttributeString("chCanc", chave);
                EscreveIde(w, CEvImp.PreencheCabSat());
                w.WriteElementString("emit", "");
                w.WriteElementString("dest", "");
                w.WriteElementString("total", "");
                w.WriteElementString("infAdic", "");
                w.WriteEndElement();
                w.WriteEndElement();
            }

            int sessao = Convert.ToInt32(DateTime.Now.ToString("HHmmss"));
            string retorno = CancelarUltimaVendaSat(ClasseGlobal._Configuracoes.CodAtivSAT, sessao, chave, dados.ToString());
            string[] campos = (retorno ?? "").Split('|');
            if (campos.Length > 3 && campos[1] == "07000")
            {
                new EnvioSATTableAdapter().UpdateQuery(DateTime.Now, campos[3], Texto(venda, "ChaveConsulta"), Texto(venda, "QrCode"), "Cancelado",
                    Texto(venda, "XmlBase64"), Texto(venda, "NNfe"), Convert.ToDecimal(venda["TotalDinheiro"]), Convert.ToDecimal(venda["TotalCartao"]),
                    Convert.ToDecimal(venda["TotalCheque"]), Convert.ToDecimal(venda["TotalCrediario"]), venda.IdVenda);
            }
            else
            {
                CEvImp.GerarLogFalha(DateTime.Now + " - Falha no cancelamento SAT da venda " + venda.IdVenda + ": " + retorno);
            }
        }

        private static string CancelarUltimaVendaSat(string marca, int sessao, string chave, string dados)
        {
            switch (marca.ToUpper().Replace("I7", "").Replace("I9", "").Trim())
            {
                case "GERTEC":
                case "GERSAT":
                    return Marshal.PtrToStringAnsi(SatGersat.CancelarUltimaVenda(sessao, "00000000", chave, dados));
                case "DIMEP":
                    return Marshal.PtrToStringAnsi(SatDimep.CancelarUltimaVenda(sessao, "00000000", chave, dados));
                case "EPSON":
                    unsafe
                    {
                        return Marshal.PtrToStringAnsi(new IntPtr(SatEpson.CancelarUltimaVenda(sessao, "00000000", chave, dados)));
                    }
                case "ELGIN":
                    return Marshal.PtrToStringAnsi(SatElgin.CancelarUltimaVenda(sessao, "00000000", chave, dados));
                case "TANCA":
                    return Marshal.PtrToStringAnsi(SatTANCA.CancelarUltimaVenda(sessao, "00000000", chave, dados));
                case "CONTROLID":
                    return Marshal.PtrToStringAnsi(SatCID.CancelarUltimaVenda(sessao, "00000000", chave, dados));
                case "DARUMA":
                    return Marshal.PtrToStringAnsi(SatDaruma.CancelarUltimaVenda(sessao, "00000000", chave, dados));
                case "VIRTUAL":
                    return Marshal.PtrToStringAnsi(SatSimulador.CancelarUltimaVenda(sessao, "00000000", chave, dados));
                default:
                    return null;
            }
        }

        private static void EscreveIde(XmlWriter w, CEvNFe nfe)
        {
            w.WriteStartElement("ide");
            w.WriteElementString("CNPJ", string.IsNullOrEmpty(nfe.Ide.CNPJ) ? CnpjSoftwareHouse : nfe.Ide.CNPJ);
            w.WriteElementString("signAC", nfe.Ide.signAC ?? "");
            w.WriteElementString("numeroCaixa", nfe.Ide.numeroCaixa);
            w.WriteEndElement();
        }

        private static void EscreveProd(XmlWriter w, prod p)
        {
            w.WriteStartElement("prod");
            w.WriteElementString("cProd", p.cProd);
            if (!string.IsNullOrEmpty(p.cEAN)) w.WriteElementString("cEAN", p.cEAN);
            w.WriteElementString("xProd", p.xProd);
            if (!string.IsNullOrEmpty(p.NCM)) w.WriteElementString("NCM", p.NCM);
            w.WriteElementString("CFOP", p.CFOP);
            w.WriteElementString("uCom", p.uCom);
            w.WriteElementString("qCom", Num(p.qCom, 4));
            w.WriteElementString("vUnCom", Num(p.vUnCom, 2));
            w.WriteElementString("indRegra", "A");
            if (Valor(p.vDesc) > 0) w.WriteElementString("vDesc", Num(p.vDesc, 2));
            w.WriteEndElement();
        }

        /// <summary>
        /// ICMS by the item's CSOSN (Simples Nacional, 3 digits) or CST; PIS and COFINS by their
        /// CST. An item without taxes goes as Simples Nacional 102 / 49.
        /// </summary>
        private static void EscreveImposto(XmlWriter w, Imposto imp)
        {
            w.WriteStartElement("imposto");
            if (Valor(imp.vItem12741) > 0) w.WriteElementString("vItem12741", Num(imp.vItem12741, 2));

            w.WriteStartElement("ICMS");
            string cst = imp.Icms.CST ?? "";
            string orig = string.IsNullOrEmpty(imp.Orig) ? "0" : imp.Orig;
            if (cst.Length == 2)
            {
                bool tributado = cst == "00" || cst == "20" || cst == "90";
                w.WriteStartElement(tributado ? "ICMS00" : "ICMS40");
                w.WriteElementString("Orig", orig);
                w.WriteElementString("CST", cst);
                if (tributado) w.WriteElementString("pICMS", imp.Icms.pICMS.ToString("F2", CultureInfo.InvariantCulture));
            }
            else
            {
                int csosn = imp.Icms.CSOSN > 0 ? imp.Icms.CSOSN : 102;
                w.WriteStartElement(csosn == 900 ? "ICMSSN900" : "ICMSSN102");
                w.WriteElementString("Orig", orig);
                w.WriteElementString("CSOSN", csosn.ToString());
                if (csosn == 900) w.WriteElementString("pICMS", imp.Icms.pICMS.ToString("F2", CultureInfo.InvariantCulture));
            }
            w.WriteEndElement();
            w.WriteEndElement();

            EscrevePisCofins(w, "PIS", imp.pis.CST, imp.pis.vBC, imp.pis.pPIS, imp.pis.qBCProd, imp.pis.vAliqProd);
            EscrevePisCofins(w, "COFINS", imp.Cofins.CST, imp.Cofins.vBC, imp.Cofins.pCOFINS, imp.Cofins.qBCProd, imp.Cofins.vAliqProd);
            w.WriteEndElement();
        }

        private static void EscrevePisCofins(XmlWriter w, string grupo, string cst, string vBC, string aliquota, string qBCProd, string vAliqProd)
        {
            cst = string.IsNullOrEmpty(cst) ? "49" : cst.PadLeft(2, '0');
            w.WriteStartElement(grupo);
            switch (cst)
            {
                case "01":
                case "02":
                case "05":
                    w.WriteStartElement(grupo + "Aliq");
                    w.WriteElementString("CST", cst);
                    w.WriteElementString("vBC", Num(vBC, 2));
                    w.WriteElementString("p" + grupo, Num(aliquota, 4));
                    break;
                case "03":
                    w.WriteStartElement(grupo + "Qtde");
                    w.WriteElementString("qBCProd", Num(qBCProd, 4));
                    w.WriteElementString("vAliqProd", Num(vAliqProd, 4));
                    break;
                case "49":
                    w.WriteStartElement(grupo + "SN");
                    w.WriteElementString("CST", cst);
                    break;
                case "99":
                    w.WriteStartElement(grupo + "Outr");
                    w.WriteElementString("CST", cst);
                    w.WriteElementString("vBC", Num(vBC, 2));
                    w.WriteElementString("p" + grupo, Num(aliquota, 4));
                    break;
                default:
                    w.WriteStartElement(grupo + "NT");
                    w.WriteElementString("CST", cst);
                    break;
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }

        /// <summary>
        /// An amount the screens wrote as text ("12,50" or "12.50") as a number; empty is 0.
        /// </summary>
        private static decimal Valor(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor)) return 0;
            valor = valor.Trim();
            if (valor.Contains(",")) valor = valor.Replace(".", "").Replace(",", ".");
            return decimal.Parse(valor, NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        private static string Num(string valor, int casas)
        {
            return Valor(valor).ToString("F" + casas, CultureInfo.InvariantCulture);
        }

        private static void CriaPasta(string arquivo)
        {
            string pasta = Path.GetDirectoryName(arquivo);
            if (!string.IsNullOrEmpty(pasta)) Directory.CreateDirectory(pasta);
        }

        #endregion

        #region Crediário

        /// <summary>
        /// The crediário statement of ClasseGlobal._IdCliente: each instalment with what is still
        /// owed on it after its payments. Sets Extrato_Atrazado and Extrato_ValorAtrazado from the
        /// instalments past their due date.
        /// </summary>
        public List<Extrato> CarregaExtratoCrediarioCliente()
        {
            var lista = new List<Extrato>();
            var taPagamentos = new PagamentosCrediariosTableAdapter();
            Extrato_Atrazado = false;
            Extrato_ValorAtrazado = 0m;
            foreach (var c in new PDV_CrediarioTableAdapter().GetData(ClasseGlobal._IdCliente))
            {
                decimal pendente = Math.Max(0m, Convert.ToDecimal(c["ValorParcela"]) - taPagamentos.GetDataByidprest(c.id).Sum(p => p.ValorPago));
                lista.Add(new Extrato { DT = Convert.ToDateTime(c["Data"]), Numero = c.id, Descricao = Texto(c, "Historico"), Pendente = pendente });
                if (pendente > 0 && Convert.ToDateTime(c["Vencimento"]).Date < DateTime.Now.Date)
                {
                    Extrato_Atrazado = true;
                    Extrato_ValorAtrazado += pendente;
                }
            }
            return lista;
        }

        #endregion

        #region Dispositivos e serviços

        /// <summary>The scale model named in the configuration (BalMod); none when unknown.</summary>
        public ModeloBal GetModBal()
        {
            ModeloBal modelo;
            string nome = Texto(ClasseGlobal._Configuracoes, "BalMod").Replace(" ", "");
            return Enum.TryParse(nome, true, out modelo) && Enum.IsDefined(typeof(ModeloBal), modelo) ? modelo : ModeloBal.Nenhum;
        }

        /// <summary>
        /// Starts the micro-terminal server TipoMT selects (3 = ExtremeMTMelvaZa_15T, 4 =
        /// ExtremeMTMelvaZa_45T) on the machine the micro-terminal configuration names as server,
        /// when it is not running yet. The program lies beside the PDV; under Mono it runs in mono.
        /// </summary>
        public void StartMicroTerminal()
        {
            try
            {
                string nome;
                switch (ClasseGlobal._Configuracoes.TipoMT)
                {
                    case 3: nome = "ExtremeMTMelvaZa_15T"; break;
                    case 4: nome = "ExtremeMTMelvaZa_45T"; break;
                    default: return;
                }
                var enderecos = NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(i => i.GetIPProperties().UnicastAddresses).Select(a => a.Address.ToString()).ToList();
                if (!new PDV_MicroTerminalTableAdapter().GetData().Any(m => enderecos.Contains(Texto(m, "IPServidor"))))
                    return;
                if (Rodando(nome))
                    return;

                string pasta = AppDomain.CurrentDomain.BaseDirectory;
                string exe = Path.Combine(pasta, nome + ".exe");
                var inicio = Type.GetType("Mono.Runtime") != null ? new ProcessStartInfo("mono", "\"" + exe + "\"") : new ProcessStartInfo(exe);
                inicio.UseShellExecute = false;
                inicio.WorkingDirectory = pasta;
                Process.Start(inicio);
            }
            catch (Exception ex)
            {
                CEvImp.GerarLogFalha(DateTime.Now + " - Falha ao iniciar o microterminal: " + ex.Message);
            }
        }

        /// <summary>
        /// Whether the program nome runs. Under Mono another mono program is named "mono-sgen", so
        /// its command line (/proc) is read for the program's file.
        /// </summary>
        private static bool Rodando(string nome)
        {
            if (Process.GetProcessesByName(nome).Length > 0)
                return true;
            return Directory.Exists("/proc") && Directory.GetDirectories("/proc").Any(d =>
            {
                try { return File.ReadAllText(Path.Combine(d, "cmdline")).Contains(nome + ".exe"); }
                catch (Exception) { return false; }
            });
        }

        /// <summary>
        /// Tells the cloud service that this computer is on: a GET to the address of the setting
        /// NuvemComputadorConectado with the store's CNPJ and the computer's name. No setting, no
        /// call; a failure is ignored.
        /// </summary>
        public void SendNuvemComputadorConectado()
        {
            string endereco = ConfigurationManager.AppSettings["NuvemComputadorConectado"];
            if (string.IsNullOrEmpty(endereco))
                return;
            try
            {
                string cnpj = ClasseGlobal._Empresa == null ? "" : Texto(ClasseGlobal._Empresa, "CNPJ");
                var pedido = WebRequest.Create(endereco + "?cnpj=" + Uri.EscapeDataString(cnpj)
                    + "&computador=" + Uri.EscapeDataString(Texto(ClasseGlobal._Configuracoes, "COMPUTADOR")) + "&data=" + Uri.EscapeDataString(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")));
                pedido.Timeout = 3000;
                using (pedido.GetResponse())
                {
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>A column's value as text, empty when null (typed getters throw on DBNull).</summary>
        private static string Texto(DataRow linha, string coluna)
        {
            return linha.IsNull(coluna) ? "" : Convert.ToString(linha[coluna]);
        }
    }
}
