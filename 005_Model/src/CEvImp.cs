using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Model.DataSet2TableAdapters;

namespace Model
{
    /// <summary>
    /// Receipt text, printer, drawer, guillotine, logs and mail for the PDV and the micro-terminal
    /// servers. The printer follows ClasseGlobal._MarcaImp: "SPOOLER" prints through ImpSpooler,
    /// "DARUMA" through ImpSIS (the text carries the DARUMA tags the callers add), any other brand
    /// gets ESC/POS bytes (TP650) through Serial. The port is the one the configuration names.
    /// </summary>
    public class CEvImp
    {
        private static readonly object trava = new object();
        private static Serial serial;
        private static string portaAberta;

        private static string Marca
        {
            get { return (ClasseGlobal._MarcaImp ?? "").ToUpper(); }
        }

        private static bool Spooler
        {
            get { return Marca == "SPOOLER"; }
        }

        private static bool SIS
        {
            get { return Marca.StartsWith("DARUMA"); }
        }

        /// <summary>
        /// The receipt width: Colunas_, or 48 until the printer start sets it.
        /// </summary>
        private static int Colunas
        {
            get { return ClasseGlobal.Colunas_ > 0 ? ClasseGlobal.Colunas_ : 48; }
        }

        #region Texto do cupom

        /// <summary>
        /// Each line of texto centred in Colunas columns (a longer one broken into lines of Colunas),
        /// one "\n" at the end.
        /// </summary>
        public static string GetstrCentralizada(string texto)
        {
            var linhas = new List<string>();
            foreach (string linha in texto.TrimEnd('\n').Split('\n'))
            {
                string resto = linha.Trim();
                for (; resto.Length > Colunas; resto = resto.Substring(Colunas))
                    linhas.Add(resto.Substring(0, Colunas));
                linhas.Add(GetstrCentralizadaORC(resto, Colunas));
            }
            return string.Join("\n", linhas) + "\n";
        }

        /// <summary>
        /// texto centred in colunas columns (cut to them when longer), with no line end.
        /// </summary>
        public static string GetstrCentralizadaORC(string texto, int colunas)
        {
            texto = texto.Trim();
            if (texto.Length > colunas) texto = texto.Substring(0, colunas);
            return texto.PadLeft((colunas + texto.Length) / 2);
        }

        /// <summary>
        /// The store's header lines of every receipt, from ClasseGlobal._Empresa.
        /// </summary>
        public static string MontaCabeçarioDoCupom()
        {
            var empresa = ClasseGlobal._Empresa;
            return GetstrCentralizada(empresa.NomeFantasia)
                + GetstrCentralizada(empresa.Endereco + " N:" + empresa.Numero)
                + GetstrCentralizada(empresa.bairro + " - " + empresa.cidade)
                + GetstrCentralizada("TEL: " + empresa.Telefone)
                + GetstrCentralizada("CNPJ: " + empresa.CNPJ + " IE: " + empresa.InscricaoEstadual);
        }

        /// <summary>
        /// The portion before a description: a quantity of 1/n of a unit (0.500, 0.333, 0.250...)
        /// gives "1/n ", as in "1/2 PIZZA"; any other quantity gives "".
        /// </summary>
        public static string AddDesc(string qtd)
        {
            decimal q;
            if (!decimal.TryParse(qtd, out q) || q <= 0 || q >= 1) return "";
            int n = (int)Math.Round(1 / q);
            return Math.Abs(n * q - 1) < 0.01m ? "1/" + n + " " : "";
        }

        /// <summary>
        /// One item of the receipt: item number, code and description, then quantity, unit, unit
        /// price, the approximate tax (vTrib, on a fiscal receipt) and the item total at the right
        /// edge, then the note. Spooler receipts are 19 columns wider, as the callers' headers.
        /// </summary>
        public static string CupomNaoFiscalItem(int item, string un, string cod, string desc, string qtd, string vUnit, string vTotal, string vTrib, string obs)
        {
            int colunas = Colunas + (Spooler ? 19 : 0);
            string linha1 = item.ToString("000") + " " + cod + " " + desc.Trim();
            if (linha1.Length > colunas) linha1 = linha1.Substring(0, colunas);
            string linha2 = "    " + qtd + " " + un + " X " + vUnit + (ClasseGlobal.CupomFiscal_ ? " (" + vTrib + ")" : "");
            string texto = linha1 + "\n" + linha2 + vTotal.PadLeft(Math.Max(colunas - linha2.Length, vTotal.Length + 1)) + "\n";
            if (!string.IsNullOrEmpty(obs)) texto += "    obs: " + obs + "\n";
            return texto;
        }

        /// <summary>
        /// The SAT header of a sale: ide (signature, cash register) and emit (the store) from
        /// _Configuracoes and _Empresa, dest from the CPF/CNPJ the customer gave.
        /// </summary>
        public static CEvNFe PreencheCabSat()
        {
            var nfe = new CEvNFe();
            nfe.Ide.signAC = ClasseGlobal._Configuracoes.signAC;
            nfe.Ide.numeroCaixa = ClasseGlobal._Configuracoes.NoCaixa.ToString("000");
            nfe.Emit.Cnpj = Digitos(ClasseGlobal._Empresa.CNPJ);
            nfe.Emit.IE = Digitos(ClasseGlobal._Empresa.InscricaoEstadual);
            nfe.Emit.indRatISSQN = "N";
            if (!string.IsNullOrEmpty(ClasseGlobal.CliCPF_))
            {
                nfe.Dest.CpfCnpj = Digitos(ClasseGlobal.CliCPF_);
                nfe.Dest.xNome = ClasseGlobal.CliCPFMSG_;
            }
            return nfe;
        }

        private static string Digitos(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Writes the receipt in the order it is read (store header, title, item header, items,
        /// totals and payments, customer, SAT number or closing message, access key) and prints it
        /// on the receipt printer, cutting the paper when _CorteImp is set. A fiscal receipt also
        /// gets its QR code and the closing message rodape (a non-fiscal one has it in codBarra).
        /// </summary>
        public void EscreverImprimirFecharArquivo(string tipo, string qrCode, string cabecalho, string chaveConsulta, string pagamentos, string cabDetalhe, string detalhe, string cabecalho2, string obsContribuinte, string codBarra, string rodape)
        {
            bool fiscal = tipo == "Fiscal";
            string texto = cabecalho + cabecalho2 + cabDetalhe + detalhe + pagamentos + obsContribuinte + codBarra;
            if (fiscal && !string.IsNullOrEmpty(chaveConsulta)) texto += GetstrCentralizada(chaveConsulta);
            // The spooler page ends with the closing message itself (ImpSpooler).
            if (fiscal && !Spooler) texto += GetstrCentralizada(rodape);
            string porta = ClasseGlobal._Configuracoes.PortaImpressora;
            ImprimirTexto(qrCode, tipo, ClasseGlobal._IdVenda.ToString(), texto + "\n", 0, porta, !ClasseGlobal._CorteImp);
            if (ClasseGlobal._CorteImp) AcionarGuilhotina(porta);
        }

        /// <summary>
        /// The crediário debt commitment ("compromisso de dívida") the customer signs, printed on
        /// the receipt printer.
        /// </summary>
        public static void RelatorioGerencialCarne(string nome, string cpfCnpj, decimal valor)
        {
            string traco = "-".PadLeft(Colunas, '-') + "\n";
            string texto = MontaCabeçarioDoCupom() + traco
                + GetstrCentralizada("COMPROMISSO DE DIVIDA")
                + GetstrCentralizada(DateTime.Now.ToString("dd/MM/yyyy HH:mm") + "  Venda: " + ClasseGlobal._IdVenda)
                + traco
                + "Cliente : " + nome + "\n"
                + ((cpfCnpj ?? "").Length > 11 ? "CNPJ    : " : "CPF     : ") + cpfCnpj + "\n"
                + "Valor   : " + valor.ToString("f2") + "\n"
                + traco
                + "Reconheco e pagarei a importancia acima,\nreferente a compra no crediario.\n\n\n\n"
                + GetstrCentralizada("".PadLeft(Colunas - 8, '_'))
                + GetstrCentralizada(nome) + "\n\n";
            string porta = ClasseGlobal._Configuracoes.PortaImpressora;
            ImprimirTexto(texto, 0, porta, !ClasseGlobal._CorteImp);
            if (ClasseGlobal._CorteImp) AcionarGuilhotina(porta);
        }

        #endregion

        #region Impressora

        /// <summary>
        /// Prints texto (its first tamanho characters; 0 = all) on the printer at porta, then
        /// closes the port when fecharPorta is set.
        /// </summary>
        public static void ImprimirTexto(string texto, int tamanho, string porta, bool fecharPorta)
        {
            ImprimirTexto("", "NFiscal", ClasseGlobal._IdVenda.ToString(), texto, tamanho, porta, fecharPorta);
        }

        /// <summary>
        /// As the overload above; a "Fiscal" text also gets the QR code qrCode. The spooler prints
        /// the file "idv.txt" (ImpSpooler reads and deletes it; for a fiscal sale it draws the
        /// image qrcode.png that AlertaRetornoSAT writes).
        /// </summary>
        public static void ImprimirTexto(string qrCode, string tipo, string idv, string texto, int tamanho, string porta, bool fecharPorta)
        {
            if (tamanho > 0 && tamanho < texto.Length) texto = texto.Substring(0, tamanho);
            lock (trava)
            {
                if (Spooler)
                {
                    File.WriteAllText(idv + ".txt", texto);
                    new ImpSpooler().imp(porta, idv);
                    return;
                }
                bool qr = tipo == "Fiscal" && !string.IsNullOrEmpty(qrCode);
                AbrePorta(porta);
                if (SIS)
                {
                    ImpSIS.CIS_ImprimeTextoTag(texto);
                    if (qr) ImpSIS.CIS_ImprimeCodigoBarrasQRCODE(0, 4, 0, 0, 1, qrCode);
                }
                else
                {
                    serial.write(texto);
                    if (qr) serial.write(new TP650().qrcode(4, qrCode));
                }
                if (fecharPorta) FechaPorta();
            }
        }

        /// <summary>
        /// Opens the cash drawer wired to the printer at porta. A spooler printer's driver opens
        /// it itself, unless the port is a file, which gets the ESC/POS command.
        /// </summary>
        public static void AcionarGaveta(string porta)
        {
            lock (trava)
            {
                if (Spooler && !ImpSpooler.PortaArquivo(porta)) return;
                AbrePorta(porta);
                if (SIS) ImpSIS.CIS_AcionaGaveta();
                else serial.write(new TP650().abreGaveta(0, 2));
                FechaPorta();
            }
        }

        /// <summary>
        /// Feeds _NLinhasImp lines and cuts the paper on the printer at porta. A spooler printer's
        /// driver cuts at the end of each page, unless the port is a file, which gets the ESC/POS
        /// command.
        /// </summary>
        public static void AcionarGuilhotina(string porta)
        {
            lock (trava)
            {
                if (Spooler && !ImpSpooler.PortaArquivo(porta)) return;
                AbrePorta(porta);
                string avanco = new string('\n', Math.Max(ClasseGlobal._NLinhasImp, 0));
                if (SIS)
                {
                    ImpSIS.CIS_ImprimeTextoTag(avanco);
                    ImpSIS.CIS_AcionaGuilhotina(1);
                }
                else
                {
                    serial.write(avanco);
                    serial.write(new TP650().cortePapel());
                }
                FechaPorta();
            }
        }

        /// <summary>
        /// Starts the receipt printer: the receipt width from the configuration (ID_IMPRESSORA),
        /// the port opened and the printer reset (ESC @; baud for the SIS printer). 1 = ok.
        /// </summary>
        public static int IniciaImpressora(string porta, string baud)
        {
            try
            {
                ClasseGlobal.Colunas_ = ClasseGlobal._Configuracoes.ID_IMPRESSORA;
                if (Spooler) return VerificaImpAtiva(porta, false) ? 1 : 0;
                lock (trava)
                {
                    FechaPorta();
                    if (SIS && !string.IsNullOrEmpty(baud)) ImpSIS.CIS_ConfiguraTaxaSerial(Convert.ToInt32(baud));
                    AbrePorta(porta);
                    if (!SIS) serial.write(new List<byte> { 0x1b, 0x40 });
                }
                return 1;
            }
            catch (Exception e)
            {
                GerarLogFalha(DateTime.Now + " - IniciaImpressora " + porta + " : " + e.Message);
                return 0;
            }
        }

        /// <summary>
        /// Whether the printer at porta answers (its port opens; a spooler printer is installed or
        /// its file port can be opened). atualizaGlobal stores the answer in _ImpressoraATIVA.
        /// </summary>
        public static bool VerificaImpAtiva(string porta, bool atualizaGlobal)
        {
            bool ativa = true;
            try
            {
                lock (trava)
                {
                    if (!Spooler || ImpSpooler.PortaArquivo(porta))
                    {
                        FechaPorta();
                        AbrePorta(porta);
                        FechaPorta();
                    }
                }
            }
            catch (Exception)
            {
                ativa = false;
            }
            if (atualizaGlobal) ClasseGlobal._ImpressoraATIVA = ativa;
            return ativa;
        }

        /// <summary>
        /// Opens porta for the ESC/POS bytes (Serial) or the SIS printer; a port already open
        /// stays open.
        /// </summary>
        private static void AbrePorta(string porta)
        {
            if (portaAberta == porta) return;
            FechaPorta();
            if (SIS)
            {
                if (ImpSIS.CIS_IniciaPorta(porta) != 1) throw new IOException("Porta " + porta + " da impressora nao abriu");
            }
            else
            {
                serial = new Serial();
                serial.connect(porta);
            }
            portaAberta = porta;
        }

        private static void FechaPorta()
        {
            if (portaAberta == null) return;
            if (serial != null) serial.close();
            else ImpSIS.CIS_FechaPorta();
            serial = null;
            portaAberta = null;
        }

        #endregion

        #region Comandas e pedidos

        /// <summary>
        /// The next order number: the day (dd) and that day's sequence, restarting at 01 each day,
        /// on the configuration's counter that the micro-terminal servers count on too (NS2 when
        /// UsaSenha and UsaReserva3, else NS). As there, an empty NS2 gives no number, and an NS
        /// with no day in it is restarted while this order gets the sale's id. mesa, delivery and
        /// flag do not change the number.
        /// </summary>
        public static string GetNS(string mesa, bool delivery, bool flag)
        {
            var conf = new PDV_CONFIGURACAOTableAdapter();
            string dia = DateTime.Now.Date.ToString("dd");
            bool ns2 = ClasseGlobal._Configuracoes.UsaSenha && ClasseGlobal._Configuracoes.UsaReserva3;
            string ns = Convert.ToString(ns2 ? conf.ScalarQuery2() : conf.ScalarQuery());
            if (ns2 && ns.Length == 0) return "";
            string proximo = dia + "01";
            if (ns.Length > 2 && ns.Substring(0, 2) == dia) proximo = dia + (Convert.ToInt32(ns.Substring(2)) + 1).ToString().PadLeft(2, '0');
            if (ns2) conf.UpdateQueryNS2(proximo);
            else conf.UpdateQueryNS(proximo);
            return !ns2 && ns.Length <= 2 ? ClasseGlobal._IdVenda.ToString() : proximo;
        }

        /// <summary>
        /// The table linked to the current tab (_NComanda) in PDV_Mesa, -1 when it has none.
        /// </summary>
        public static int GetMesaByComanda()
        {
            var mesa = new PDV_MesaTableAdapter().GetDataBy1comanda(ClasseGlobal._NComanda).FirstOrDefault();
            return mesa == null ? -1 : mesa.Mesa;
        }

        /// <summary>
        /// The first free tab from 1 (a delivery tab from NumComDelivery + 1): one with no open
        /// items that no terminal has in use (PDV_ComandaEmUso).
        /// </summary>
        public static string PegaProximaComandaVazia(bool delivery)
        {
            var itens = new PDV_ItensVendidosTableAdapter();
            var emUso = new PDV_ComandaEmUsoTableAdapter();
            int comanda = delivery ? ClasseGlobal._Configuracoes.NumComDelivery + 1 : 1;
            while ((delivery ? itens.GetDataByFillByComandaDelivery(comanda) : itens.GetDataByorc(comanda)).Count > 0 || emUso.GetData(comanda).Count > 0)
                comanda++;
            return comanda.ToString();
        }

        #endregion

        #region Log e e-mail

        /// <summary>
        /// Appends falha (the callers date it) to Log/LogFalha.txt beside the program.
        /// </summary>
        public static void GerarLogFalha(string falha)
        {
            Grava("LogFalha", falha);
        }

        /// <summary>
        /// Appends the dated mensagem to Log/&lt;arquivo&gt;.txt beside the program.
        /// </summary>
        public static void EscreveLog(string mensagem, string arquivo)
        {
            Grava(arquivo, DateTime.Now + " - " + mensagem);
        }

        private static void Grava(string arquivo, string linha)
        {
            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            lock (trava)
            {
                Directory.CreateDirectory(pasta);
                File.AppendAllText(Path.Combine(pasta, arquivo + ".txt"), linha + Environment.NewLine);
            }
        }

        /// <summary>
        /// Sends corpo to para through the SMTP server of the settings (SmtpHost, SmtpPorta,
        /// SmtpUsuario as sender and login, SmtpSenha). A failure is logged, never thrown: the
        /// callers mail from their error paths.
        /// </summary>
        public static void EnviaEmail(string corpo, string para, string assunto)
        {
            var settings = Properties.Settings.Default;
            try
            {
                using (var smtp = new SmtpClient(settings.SmtpHost, settings.SmtpPorta))
                using (var mensagem = new MailMessage(settings.SmtpUsuario, para, assunto, corpo))
                {
                    if (!string.IsNullOrEmpty(settings.SmtpSenha))
                        smtp.Credentials = new NetworkCredential(settings.SmtpUsuario, settings.SmtpSenha);
                    smtp.Send(mensagem);
                }
            }
            catch (Exception e)
            {
                GerarLogFalha(DateTime.Now + " - EnviaEmail para " + para + " : " + e.Message);
            }
        }

        #endregion
    }
}
