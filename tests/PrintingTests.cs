/*
 * Tests drive CEvImp end to end against a printer whose port is a temporary file. Configura seeds
 * one configuration row and one store row through Db, loads them into ClasseGlobal and opens the
 * printer on that file. ImprimeCupom then sends a one-item sale through
 * EscreverImprimirFecharArquivo and AcionarGaveta, so Configura has to run first because
 * ImprimeCupom reads ClasseGlobal._Configuracoes. The facts read the file back and check its text
 * and the order of the text, the Corte bytes and the Gaveta bytes. The last fact instead checks
 * the lines appended to the files in the Log folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Model;
using Model.DataSet2TableAdapters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// CEvImp on the configured printer, whose port is a file here: the receipt as the sale screens
    /// build it, the drawer and the guillotine, and the failure log.
    /// </summary>
    public class PrintingTests
    {
        /// <summary>
        /// Byte sequences searched for with Indice; their offsets are compared with text positions
        /// to check what comes after what.
        /// </summary>
        private static readonly byte[] Corte = { 0x1b, 0x6d };
        private static readonly byte[] Gaveta = { 0x10, 0x14, 0x01, 0x00, 0x02 };

        /// <summary>The store and this computer's printer as the start loads them; returns the port.</summary>
        private static string Configura(string marca)
        {
            // A new GUID per call gives each fact its own port file; each fact deletes it at its
            // end, but only when every assertion before that has passed.
            string porta = Path.Combine(Path.GetTempPath(), "pdv-printer-" + Guid.NewGuid().ToString("N") + ".txt");
            // Clearing both tables first is what lets the Single calls below succeed, since Single
            // throws unless exactly one row comes back.
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa");
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [Impressora], [PortaImpressora], [ID_IMPRESSORA], [TextoCupomVenda]) " +
                "VALUES (@p0, @p1, @p2, 40, 'Volte sempre')", "CAIXA01", marca, porta);
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [Endereco], [Numero], [bairro], [cidade], [Telefone], [CNPJ], [InscricaoEstadual]) " +
                "VALUES ('Pizzaria Sol', 'Rua A', '10', 'Centro', 'Campinas', '1933334444', '12345678000199', '111222333')");
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            ClasseGlobal._Empresa = new PDV_EmpresaTableAdapter().GetData().Single();
            ClasseGlobal._MarcaImp = marca;
            // Cutting is on, no extra lines, sale id 0 and non-fiscal; the fiscal fact sets
            // CupomFiscal_ only after this call, because this call resets it.
            ClasseGlobal._CorteImp = true;
            ClasseGlobal._NLinhasImp = 0;
            ClasseGlobal._IdVenda = 0;
            ClasseGlobal.CupomFiscal_ = false;
            // If opening the printer does not return 1, the fact fails here in setup, before
            // anything is printed.
            Assert.Equal(1, CEvImp.IniciaImpressora(porta, null));
            return porta;
        }

        /// <summary>A non-fiscal sale of one item, as CupomNaoFiscalfINALIZA hands it to the printer.</summary>
        private static void ImprimeCupom(string tipo, string qr, string chave)
        {
            // PadLeft on a single dash with '-' gives exactly Colunas_ dashes; for example, 40
            // columns gives 40 dashes plus the newline.
            string traco = "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            // AddDesc gets 0.5 formatted with three decimals (the separator follows the current
            // culture); the receipt facts expect it to print as "1/2 " before the item name.
            new CEvImp().EscreverImprimirFecharArquivo(tipo, qr, CEvImp.MontaCabeçarioDoCupom(), chave,
                "TOTAL: 20,00\n", traco, CEvImp.CupomNaoFiscalItem(1, "UN", "12", CEvImp.AddDesc(0.5m.ToString("f3")) + "PIZZA", "2", "10,00", "20,00", "1,60", "sem cebola"),
                CEvImp.GetstrCentralizada("CUPOM DE VENDA (sem valor fiscal) \n"), "Cliente : Consumidor\n",
                CEvImp.GetstrCentralizada("\nVolte sempre"), ClasseGlobal._Configuracoes.TextoCupomVenda);
            // The drawer is opened only after the receipt is closed, which is why the facts expect
            // Gaveta after Corte and at the very end of the file.
            CEvImp.AcionarGaveta(ClasseGlobal._Configuracoes.PortaImpressora);
        }

        /// <summary>
        /// Returns the first offset where procura occurs in dados, or -1; for example, {1, 0x1b,
        /// 0x6d} searched for Corte gives 1. An empty procura matches at 0.
        /// </summary>
        private static int Indice(byte[] dados, byte[] procura)
        {
            for (int i = 0; i + procura.Length <= dados.Length; i++)
                if (dados.Skip(i).Take(procura.Length).SequenceEqual(procura)) return i;
            return -1;
        }

        [Fact]
        public void EscPosReceiptGoesToThePrinterFileThenTheCutAndTheDrawer()
        {
            string porta = Configura("-");

            ImprimeCupom("NFiscal", "", "");

            byte[] dados = File.ReadAllBytes(porta);
            // ASCII decoding gives one char per byte, so string indexes and the byte offsets from
            // Indice can be compared directly.
            string texto = Encoding.ASCII.GetString(dados);
            Assert.StartsWith("\x1b@              Pizzaria Sol\n", texto);
            Assert.Contains("\n   CNPJ: 12345678000199 IE: 111222333\n", texto);
            Assert.Contains("\n001 12 1/2 PIZZA\n    2 UN X 10,00                   20,00\n    obs: sem cebola\n", texto);
            int total = texto.IndexOf("TOTAL: 20,00"), corte = Indice(dados, Corte), gaveta = Indice(dados, Gaveta);
            Assert.True(texto.IndexOf("CUPOM DE VENDA") < texto.IndexOf("PIZZA") && texto.IndexOf("PIZZA") < total);
            Assert.True(total < texto.IndexOf("Volte sempre") && texto.IndexOf("Volte sempre") < corte && corte < gaveta);
            // Nothing may follow the drawer bytes.
            Assert.Equal(dados.Length, gaveta + Gaveta.Length);
            // The first and last positions being equal means the non-fiscal receipt prints the
            // closing message only once.
            Assert.Equal(texto.LastIndexOf("Volte sempre"), texto.IndexOf("Volte sempre"));
            File.Delete(porta);
        }

        [Fact]
        public void FiscalReceiptAddsTheAccessKeyTheClosingMessageAndTheQrCode()
        {
            string porta = Configura("-");
            ClasseGlobal.CupomFiscal_ = true;

            ImprimeCupom("Fiscal", "35200812345678000199590000123450000012345678|20200801", "CFe35200812345678000199590000123450000012345678");

            string texto = Encoding.ASCII.GetString(File.ReadAllBytes(porta));
            Assert.Contains("    2 UN X 10,00 (1,60)", texto);
            // The 47-character key wraps after 40 characters, and the 7-character rest is preceded
            // by 16 spaces on the next line.
            Assert.Contains("\nCFe3520081234567800019959000012345000001\n                2345678\n", texto);
            // Splitting gives one more part than there are occurrences, so this checks that the
            // fiscal receipt prints the message twice.
            Assert.Equal(2, texto.Split(new[] { "Volte sempre" }, StringSplitOptions.None).Length - 1);
            int qr = texto.IndexOf("\x1d(k");
            // The bytes searched for here must come after the last closing message.
            Assert.True(qr > texto.LastIndexOf("Volte sempre"));
            Assert.Contains("1P035200812345678000199590000123450000012345678|20200801\x1d(k", texto);
            File.Delete(porta);
        }

        [Fact]
        public void SpoolerReceiptTextGoesToThePortFileWithItsFooter()
        {
            string porta = Configura("SPOOLER");
            string pasta = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                ImprimeCupom("NFiscal", "", "");
                // The receipt is printed with the temporary directory as the current directory, so
                // any 0.txt file would be found there; the finally block restores the old
                // directory even when the assertion fails.
                Assert.False(File.Exists("0.txt"));
            }
            finally
            {
                Environment.CurrentDirectory = pasta;
            }

            byte[] dados = File.ReadAllBytes(porta);
            string texto = Encoding.ASCII.GetString(dados);
            // Unlike the direct output, this text starts with the store name and has no \x1b@
            // before it.
            Assert.StartsWith("              Pizzaria Sol\n", texto);
            Assert.Contains("001 12 1/2 PIZZA\n", texto);
            Assert.Contains("Cliente : Consumidor\n", texto);
            Assert.Contains("\n" + new string('-', 40) + "\nVolte sempre\n", texto);
            Assert.True(texto.LastIndexOf("Volte sempre") < Indice(dados, Corte));
            // The file ends with Corte directly followed by Gaveta, so its length equals Corte's
            // offset plus the lengths of both sequences.
            Assert.Equal(dados.Length, Indice(dados, Corte) + Corte.Length + Gaveta.Length);
            File.Delete(porta);
        }

        [Fact]
        public void FailuresAreAppendedToTheLogFiles()
        {
            // The GUID makes the line unique, so it can only match the line this run appended.
            string falha = DateTime.Now + " - Rotina 3 - " + Guid.NewGuid();
            CEvImp.GerarLogFalha(falha);
            CEvImp.EscreveLog("Falha no Lançar Venda " + falha, "FalhaLancarVendas");

            string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Assert.Equal(falha, File.ReadAllLines(Path.Combine(pasta, "LogFalha.txt")).Last());
            // EndsWith is used because each line in this log has text before " - Falha".
            Assert.EndsWith(" - Falha no Lançar Venda " + falha, File.ReadAllLines(Path.Combine(pasta, "FalhaLancarVendas.txt")).Last());
        }
    }
}
