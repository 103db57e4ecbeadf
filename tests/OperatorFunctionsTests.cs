/*
 * Exercises the sale screen's operator dialogs on the test thread: each test seeds its rows,
 * queues an answer with Responder, opens the dialog with ShowDialog and checks what the dialog
 * leaves in its properties, the database or the printer files. Responder must be called before
 * ShowDialog, because ShowDialog blocks and the answer runs from a WinForms timer inside that
 * dialog's modal loop. Answers reach non-public controls and handlers by name through Campo,
 * Clicar and Tecla, so renaming a control or handler in a form breaks these tests. Printers write
 * to text files in a per-test temp folder set up by the constructor.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ACBrFramework.ECF;
using BelviFen;
using MelleVio;
using Model;
using Model.DataSet2TableAdapters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The operator functions of the sale screen: each dialog opened as its caller
    /// opens it (ShowDialog, answered from a timer as a user would) and read back as the caller
    /// reads it. They run behind the licence check, with ClasseGlobal set as a passed check sets it.
    /// </summary>
    public class OperatorFunctionsTests : IDisposable
    {
        /// <summary>
        /// Culture of the thread before the test, restored by Dispose.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own folder and printer files.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "pdv-opfn-" + Guid.NewGuid().ToString("N"));

        public OperatorFunctionsTests()
        {
            // pt-BR makes amounts read as "40,00", sets the currency format the labels are
            // compared against, and shapes the date strings the tests insert.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Directory.CreateDirectory(pasta);
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa");
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [Impressora], [PortaImpressora], [PortaImpOrc], [ID_IMPRESSORA], [TextoCupomOrcamento]) " +
                "VALUES ('CAIXA01', 'NF', '-', @p0, @p1, 48, 'Validade: 7 dias')", Path.Combine(pasta, "cupom.txt"), Path.Combine(pasta, "orcamento.txt"));
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [Endereco], [Numero], [bairro], [cidade], [Telefone], [CNPJ]) VALUES ('Pizzaria Sol', 'Rua A', '10', 'Centro', 'Campinas', '1933334444', '12345678000199')");
            // Single throws unless exactly one configuration row exists, which the Clear above
            // ensures.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            ClasseGlobal._Empresa = new PDV_EmpresaTableAdapter().GetData().Single();
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            ClasseGlobal._MODULO = 2;
            ClasseGlobal._MarcaImp = "-";
            ClasseGlobal._IdCliente = 0;
            ClasseGlobal._IdAberturaDoCaixa = 3;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = cultura;
            // Recursive delete removes the printer files and any folder a test created.
            Directory.Delete(pasta, true);
        }

        [Fact]
        public void F4ReopensTheChosenSaleUnderItsTabAndNoChoiceLoadsNothing()
        {
            const long idv = 4077;
            Db.Execute("DELETE FROM [PDV_Venda] WHERE [id] = @p0", idv);
            Db.Execute("INSERT INTO [PDV_Venda] ([id], [IdCliente], [Data], [Cancelado], [VALOR_FINAL]) VALUES (@p0, 0, @p1, 0, 25)", idv, DateTime.Now);
            Db.Execute("DELETE FROM [PDV_ItensVendidos] WHERE [NComanda] = 4077");
            Db.Execute("INSERT INTO [PDV_ItensVendidos] ([IdVenda], [Descricao], [QtdVendida], [TotalBruto], [NComanda], [Pago]) VALUES (@p0, 'PIZZA', 1, 20, 4077, 1), (@p0, 'SUCO', 1, 5, 4077, 1)", idv);
            Db.Execute("INSERT INTO [PDV_Pagamentos] ([IdVenda], [Valor]) VALUES (@p0, 25)", idv);

            var nada = new UltimasVendas(new ACBrECF());
            // First case: the dialog is closed without choosing a sale.
            Responder<UltimasVendas>(f => f.Close());
            nada.ShowDialog();
            // No choice yields "-888" and moves no item to sale 0.
            Assert.Equal("-888", nada.NC_);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [NComanda] = 4077 AND [IdVenda] = 0")));

            var ultimas = new UltimasVendas(new ACBrECF());
            Responder<UltimasVendas>(f =>
            {
                var dg = (DataGridView)Campo(f, "dg");
                // The row is found by its Tag, which holds the sale id, so the test does not
                // depend on row order.
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Tag == idv).Cells[0];
                f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            ultimas.ShowDialog();

            Assert.Equal("4077", ultimas.NC_);
            // What the caller's CarregaComanda(0, false) reads for that tab.
            var itens = new PDV_ItensVendidosTableAdapter().GetDataByidvendanc(0, Convert.ToInt32(ultimas.NC_));
            Assert.Equal(new[] { "PIZZA", "SUCO" }, itens.Select(i => i.Descricao).ToArray());
            Assert.Equal(2, new PDV_ItensVendidosTableAdapter().GetDataByComanda(4077).Count);
            // Reopening marks the sale cancelled and deletes its payments.
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT [Cancelado] FROM [PDV_Venda] WHERE [id] = @p0", idv)));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0", idv)));
        }

        [Fact]
        public void F6ShowsTheStatementAndAPaymentPaysTheOldestInstalmentsFirst()
        {
            Db.Execute("DELETE FROM [PDV_Clientes] WHERE [idCliente] = 4501");
            Db.Execute("DELETE FROM [PDV_Crediario] WHERE [IdCliente] = 4501");
            Db.Execute("INSERT INTO [PDV_Clientes] ([idCliente], [CodigoCliente], [Nome]) VALUES (4501, '4501', 'JOAO SILVA')");
            // Two open instalments: 50 due 10 days ago and 30 due in 25 days; the dates go in as
            // pt-BR strings.
            Db.Execute("INSERT INTO [PDV_Crediario] ([IdCliente], [Data], [Historico], [ValorParcela], [Vencimento], [Aberto]) VALUES " +
                "(4501, @p0, 'Compra no Crediario', 50, @p1, 1), (4501, @p2, 'Compra no Crediario', 30, @p3, 1)",
                DateTime.Now.AddDays(-40).ToString(), DateTime.Now.AddDays(-10).ToString(), DateTime.Now.AddDays(-5).ToString(), DateTime.Now.AddDays(25).ToString());
            int primeira = Convert.ToInt32(Db.Scalar("SELECT MIN([id]) FROM [PDV_Crediario] WHERE [IdCliente] = 4501"));
            // A payment of 10 against the first instalment leaves 40 and 30 pending.
            Db.Execute("INSERT INTO [PagamentosCrediarios] ([IdPrestacao], [ValorPago]) VALUES (@p0, 10)", primeira);

            string[] antes = null, depois = null;
            string atrazo = null;
            var extrato = new CrediarioExtrato(4501, null);
            Responder<CrediarioExtrato>(f =>
            {
                antes = Pendentes(f);
                atrazo = Campo(f, "lbAtrazo").Text;
                Campo(f, "txValor").Text = "50";
                // Receiving 50 pays the oldest first: 40 settles the first instalment and the
                // remaining 10 goes to the second, leaving 0,00 and 20,00.
                Clicar(f, "BtReceber_Click");
                depois = Pendentes(f);
                f.Close();
            });
            extrato.ShowDialog();

            Assert.Equal(new[] { "40,00", "30,00" }, antes);
            // Only the overdue instalment counts, 40 of the first, not the 30 due later.
            Assert.Equal("Em atraso: " + 40m.ToString("c2"), atrazo);
            Assert.Equal(new[] { "0,00", "20,00" }, depois);
            // Payment rows in id order: the earlier 10, then 40 and 10 from this receipt;
            // GROUP_CONCAT writes decimals with a dot, hence invariant parsing after splitting on
            // commas.
            Assert.Equal(new[] { 10m, 40m, 10m }, Db.Scalar("SELECT GROUP_CONCAT(p.[ValorPago] ORDER BY p.[id]) FROM [PagamentosCrediarios] p JOIN [PDV_Crediario] c ON c.[id] = p.[IdPrestacao] WHERE c.[IdCliente] = 4501").ToString()
                .Split(',').Select(v => decimal.Parse(v, CultureInfo.InvariantCulture)).ToArray());
        }

        [Fact]
        public void QuoteConfirmationGivesTheSplitAndRefusesNone()
        {
            var confirma = new ConfirmacaoImprimir(false);
            string aviso = null;
            Responder<ConfirmacaoImprimir>(f =>
            {
                // Splitting by 0 is refused with a warning.
                Campo(f, "txDividir").Text = "0";
                // Queued before the click, since the warning runs its own modal loop inside
                // BtSim_Click; the filter picks it among open forms, and its Text is its caption.
                Responder<Form>(m => { aviso = m.Text; m.Close(); }, m => m.GetType().Name.Contains("MessageBox"));
                Clicar(f, "BtSim_Click");
                // 3 is then accepted and the dialog closes with OK.
                Campo(f, "txDividir").Text = "3";
                Clicar(f, "BtSim_Click");
            });
            confirma.ShowDialog();

            Assert.Equal("AVISO", aviso);
            Assert.Equal(DialogResult.OK, confirma.DialogResult);
            Assert.Equal("3", confirma.AuxDividirPor);
        }

        [Fact]
        public void A4QuoteShowsTheTabAndPrintsToTheQuotePrinter()
        {
            Db.Execute("DELETE FROM [PDV_ItensVendidos] WHERE [NComanda] = 4088");
            Db.Execute("INSERT INTO [PDV_ItensVendidos] ([IdVenda], [Descricao], [PrecoVenda], [QtdVendida], [TotalBruto], [NComanda], [Cancelado], [Pago]) VALUES " +
                "(0, 'PIZZA GRANDE', 10, 2, 20, 4088, 0, 0), (0, 'SUCO', 5, 1, 5, 4088, 0, 0), (0, 'AGUA', 3, 1, 3, 4088, 1, 0)");
            var relatorio = new VisualizarRelaorio("Outros_OrcamentoA4_2.rpt", "4088");
            Responder<VisualizarRelaorio>(f =>
            {
                // Imprimir sends the report to PortaImpOrc, the quote file set in the constructor.
                f.Controls.OfType<Button>().Single(b => b.Text == "Imprimir").PerformClick();
                f.Close();
            });
            relatorio.ShowDialog();

            string impresso = File.ReadAllText(Path.Combine(pasta, "orcamento.txt"));
            Assert.Contains("ORCAMENTO N: 4088", impresso);
            Assert.Contains("PIZZA GRANDE", impresso);
            Assert.Contains("TOTAL: 25,00", impresso);
            Assert.DoesNotContain("AGUA", impresso);
            Assert.Contains("Validade: 7 dias", impresso);
        }

        [Fact]
        public void ConsultaShowsPriceAndStockOfACodeOrBarcode()
        {
            Db.Execute("DELETE FROM [PDV_Produtos] WHERE [CodProduto] = 4123");
            Db.Execute("DELETE FROM [PDV_Precos] WHERE [CodProduto] = 4123");
            Db.Execute("DELETE FROM [PDV_Estoque] WHERE [CodProduto] = 4123");
            // Code and barcode of the same product must lead to identical lines.
            Db.Execute("INSERT INTO [PDV_Produtos] ([CodProduto], [CodBarras], [Descricao]) VALUES (4123, '7890000004123', 'REFRIGERANTE')");
            Db.Execute("INSERT INTO [PDV_Precos] ([CodProduto], [Venda]) VALUES (4123, 9.9)");
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (4123, 5)");

            string[] porCodigo = null, porBarras = null, desconhecido = null;
            var consulta = new TConsulta();
            Responder<TConsulta>(f =>
            {
                porCodigo = Consulta(f, "4123");
                porBarras = Consulta(f, "7890000004123");
                // 999999 matches no code or barcode.
                desconhecido = Consulta(f, "999999");
                f.Close();
            });
            consulta.ShowDialog();

            Assert.Equal(new[] { "4123 - REFRIGERANTE", "Preço: " + 9.9m.ToString("c2"), "Estoque: 5" }, porCodigo);
            Assert.Equal(porCodigo, porBarras);
            Assert.Equal("Produto não encontrado", desconhecido[0]);
        }

        [Fact]
        public void PrinterFailureClearsOnlyWhenThePrinterAnswers()
        {
            // A path under a folder that does not exist yet, so writing to this printer fails
            // until the folder is made.
            string porta = Path.Combine(pasta, "desligada", "cupom.txt");
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [PortaImpressora] = @p0", porta);
            // Reloaded because ClasseGlobal still holds the copy read in the constructor.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            Db.Clear("PDV_SubGrupo");
            ClasseGlobal.ErroImpressoraP = 1;

            string msg = null;
            int erroAposFalha = -1;
            var falha = new ResolucaodeFalhaImpressora();
            Responder<ResolucaodeFalhaImpressora>(f =>
            {
                // The first retry fails: the message names the port and the error flag stays 1.
                Clicar(f, "BtTentar_Click");
                msg = Campo(f, "lbMsg").Text;
                erroAposFalha = ClasseGlobal.ErroImpressoraP;
                // Creating the folder makes the port writable, so the second retry succeeds and
                // the dialog closes with OK.
                Directory.CreateDirectory(Path.GetDirectoryName(porta));
                Clicar(f, "BtTentar_Click");
            });
            falha.ShowDialog();

            Assert.Equal("Sem resposta: " + porta, msg);
            Assert.Equal(1, erroAposFalha);
            Assert.Equal(DialogResult.OK, falha.DialogResult);
            Assert.Equal(0, ClasseGlobal.ErroImpressoraP);
            Assert.True(ClasseGlobal._ImpressoraATIVA);
        }

        [Fact]
        public void CustomerFoundByNameInTheListOrByPhoneAtOnce()
        {
            Db.Execute("DELETE FROM [PDV_Clientes] WHERE [idCliente] IN (4601, 4602)");
            Db.Execute("DELETE FROM [PDV_Telefone] WHERE [IdCliente] IN ('4601', '4602')");
            Db.Execute("INSERT INTO [PDV_Clientes] ([idCliente], [CodigoCliente], [Nome]) VALUES (4601, '4601', 'ANA ZULMIRA'), (4602, '4602', 'BETO ZULMIRO')");
            // Ana has only a landline and Beto only a mobile; TelCli is expected to give whichever
            // one is filled.
            Db.Execute("INSERT INTO [PDV_Telefone] ([IdCliente], [Telefone], [Celular]) VALUES ('4601', '1940004601', ''), ('4602', '', '19940004602')");

            string[] lista = null;
            var busca = new BuscaCliente();
            Responder<BuscaCliente>(f =>
            {
                // A lower-case part of both names; both are listed, ANA first.
                Campo(f, "txBusca").Text = "zulmir";
                Tecla(f, "txBusca_KeyDown", Keys.Enter);
                var dg = (DataGridView)Campo(f, "dg");
                lista = dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray();
                // The second row picks BETO ZULMIRO, and Enter on the grid returns him and closes
                // the dialog.
                dg.CurrentCell = dg.Rows[1].Cells[0];
                Tecla(f, "dg_KeyDown", Keys.Enter);
            });
            busca.ShowDialog();

            Assert.Equal(new[] { "ANA ZULMIRA", "BETO ZULMIRO" }, lista);
            Assert.Equal(new[] { "4602", "BETO ZULMIRO", "19940004602" }, new[] { busca.CodCli, busca.NomeCli, busca.TelCli });

            // Given a phone, the constructor looks the customer up at once, without showing the
            // dialog.
            var porTelefone = new BuscaCliente("1940004601");
            Assert.Equal(new[] { "4601", "ANA ZULMIRA", "1940004601" }, new[] { porTelefone.CodCli, porTelefone.NomeCli, porTelefone.TelCli });
            // An unknown phone leaves CodCli empty.
            Assert.Equal("", new BuscaCliente("1900000000").CodCli);
        }

        private static string[] Pendentes(Form extrato)
        {
            // Column 3 of the statement grid holds each instalment's pending amount as formatted
            // text.
            return ((DataGridView)Campo(extrato, "dg")).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).ToArray();
        }

        private static string[] Consulta(Form consulta, string codigo)
        {
            Campo(consulta, "txCodigo").Text = codigo;
            Tecla(consulta, "txCodigo_KeyDown", Keys.Enter);
            return new[] { Campo(consulta, "lbDescricao").Text, Campo(consulta, "lbPreco").Text, Campo(consulta, "lbEstoque").Text };
        }

        private static Control Campo(Form form, string nome)
        {
            // Finds the field by exact name, public or not; an unknown name makes GetField return
            // null so the call throws, and Responder then closes the dialogs.
            return (Control)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Clicar(Form form, string handler)
        {
            // Calls the handler directly with the form as sender, so the button's enabled or
            // visible state plays no part.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static void Tecla(Form form, string handler, Keys tecla)
        {
            // The KeyEventArgs carries the key alone, with no modifiers.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyEventArgs(tecla) });
        }

        /// <summary>
        /// Answers the next dialog of type T that opens (inside a modal loop of this thread). When no
        /// such dialog shows within 20 s, or the answer fails, the open dialogs are closed, so
        /// nothing hangs (the test's checks then fail).
        /// </summary>
        private static void Responder<T>(Action<T> resposta, Func<T, bool> qual = null) where T : Form
        {
            var inicio = DateTime.Now;
            // A WinForms timer ticks on the thread running the message loop, so the answer runs on
            // the test thread inside ShowDialog's modal loop, where touching controls is allowed.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a dialog still being built is skipped until it
                // shows; qual picks among forms of the same type.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (qual == null || qual(f)));
                // Keeps polling every 200 ms until the form appears or 20 s pass.
                if (form == null && DateTime.Now - inicio < TimeSpan.FromSeconds(20)) return;
                // Stopped before answering, so the answer runs once even when it opens another
                // modal loop in which the timer could tick again.
                timer.Stop();
                timer.Dispose();
                try
                {
                    if (form == null) throw new TimeoutException();
                    resposta(form);
                }
                catch (Exception)
                {
                    // Copied to a list first because closing forms changes Application.OpenForms
                    // during the loop; closing every modal form ends the ShowDialog calls so the
                    // test reaches its asserts.
                    foreach (Form aberto in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) aberto.Close();
                }
            };
            // The first tick can only run once the caller enters a message loop, normally the
            // ShowDialog that follows.
            timer.Start();
        }
    }
}
