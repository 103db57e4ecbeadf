/*
 * Drives the point-of-sale sale screen end to end in xUnit tests. The constructor empties and
 * reseeds the database with one product, two employees and a configuration whose printer ports are
 * files in a per-test temporary folder, then sets the static session state the screen reads. Tela
 * starts the program's Controle on the test thread, and a WinForms timer finds the shown
 * Menu_1280x800 and runs the test's steps inside that message loop. Responder timers answer each
 * modal dialog the steps open, and Tecla and Handler reach non-public handlers through reflection.
 * Assertions then read the printer files, database rows and static state, while Dispose disposes
 * the screens, restores the culture and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelviFen;
using BelviFen.Controls;
using MelleVio;
using Model;
using Model.DataSet2TableAdapters;
using Xunit;
using static Tests.Telas;

namespace Tests
{
    /// <summary>
    /// Kitchen orders, the micro-terminal server start and the operator functions of the sale
    /// screen: the screen is opened as Main opens it (Controle), behind a
    /// passed licence check, and driven by its keys and buttons, the dialogs it opens answered
    /// from a timer. Printers are files in a temporary folder.
    /// </summary>
    public class KitchenAndFunctionsTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can restore the thread's culture after the constructor switches it to
        /// pt-BR.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and never
        /// sees another test's printer files.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "pdv-cozinha-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Static list of every screen Tela returned; Tela only closes the form, and Dispose
        /// disposes these after the test.
        /// </summary>
        private static readonly List<Menu_1280x800> telas = new List<Menu_1280x800>();

        public KitchenAndFunctionsTests()
        {
            // The asserted texts depend on pt-BR formatting, with a decimal comma and the real
            // currency symbol, e.g. 11m with "c2" gives "R$ 11,00".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Directory.CreateDirectory(pasta);
            // Every table the screen reads or writes is emptied, so rows left by an earlier test
            // can't change counts, sums or the rows found by id.
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Funcionarios", "PDV_Permissoes", "PDV_Produtos", "PDV_Precos", "PDV_Estoque", "PDV_Unidades",
                "PDV_GrupoProdutoMais", "PDV_SubGrupo", "PDV_ItensVendidos", "PDV_Venda", "PDV_Pagamentos", "Tributos", "PDV_AberturaDoCaixa", "Livres", "Pedidos",
                "PDV_MicroTerminal", "PDV_Liberacoes", "PDV_SANGRIA", "PDV_ECF_SUPRIMENTO", "PDV_Clientes", "PDV_Crediario", "PagamentosCrediarios");
            // The row is keyed by this machine's name, which Configuracao looks up. The receipt
            // and quote ports are files in the temporary folder, so whatever the screen prints
            // lands in cupom.txt or orcamento.txt.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [Impressora], [PortaImpressora], [PortaImpOrc], [ID_IMPRESSORA], [ImpostoLegal], " +
                "[ServicoValor], [ECFBald], [DUALGav], [ImpOrc], [ConfirmaImpOrc], [ImpOrcCupom], [MostrarVendaOpcional1]) " +
                "VALUES (@p0, 'NF', '-', @p1, @p2, 48, '0,08', '0', '9600', 1, 1, 1, 1, 1)", SystemInformation.ComputerName, Arquivo("cupom.txt"), Arquivo("orcamento.txt"));
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [CNPJ]) VALUES ('LOJA TESTE', '11222333000181')");
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([ID], [CDF], [Nome], [Login], [Senha]) VALUES (1, 1, 'MARIA', 'maria', '1234'), (2, 2, 'GERENTE', 'gerente', '9999')");
            // Employee 1, the session's user, only gets the credit release, so the settings and
            // drawer tests see her own login refused.
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [LiberarCrediario]) VALUES (1, 1)");
            // Employee 2 is the manager whose login is accepted for the settings, the cash and the
            // drawer.
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [ConfiguraPDV], [AbrirCaixa], [AbrirGaveta]) VALUES (2, 1, 1, 1)");
            Db.Execute("INSERT INTO [PDV_Unidades] ([id], [Abreviacao], [Fracionada]) VALUES (1, 'UN', 0)");
            // Product 1 is the one every test sells or looks up, by code 1 or by this barcode, at
            // the 5,50 price below.
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [CodBarras], [Descricao], [IdUnidade], [UN], [ICMS], [Add]) VALUES (1, 1, '7891234567895', 'COCA COLA 350ML', 1, 'UN', 'FF', '')");
            Db.Execute("INSERT INTO [PDV_Precos] ([CodProduto], [Venda]) VALUES (1, 5.50)");
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (1, 100)");
            Db.Execute("INSERT INTO [Tributos] ([CodProduto], [CFOP], [ICMS_Orig], [ICMS_CST]) VALUES (1, '5102', '0', '00')");
            foreach (var tabela in new[] { "PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Produtos", "PDV_Precos", "Tributos" }) Db.Completa(tabela);

            // Loads the configuration row into the static state before any screen opens; tests
            // that change the row call it again so the screen sees the change.
            Configuracao();
            ClasseGlobal._Empresa = new PDV_EmpresaTableAdapter().GetData()[0];
            ClasseGlobal._MODULO = 2;
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            // The session acts with employee 1's permissions; the settings test asserts they stay
            // without ConfiguraPDV after the manager's login.
            ClasseGlobal._Permissoes = new PDV_PermissoesTableAdapter().GetDataByIdFuncionario(1)[0];
            ClasseGlobal._IdIdUsuario = 1;
            ClasseGlobal.login_ = "MARIA";
            // Cash opening 3 is the id the withdrawal row is later looked up by.
            ClasseGlobal._IdAberturaDoCaixa = 3;
            // ClasseGlobal is static, so whatever a previous test's screen left in these fields
            // would otherwise carry into this one.
            ClasseGlobal._Produto = null;
            ClasseGlobal._NComanda = 0;
            ClasseGlobal._IdVenda = 0;
            ClasseGlobal._IdCliente = 0;
            // Cleared so the printer-failure button only appears in the test that sets the flag.
            ClasseGlobal.ErroImpressoraP = 0;
            ClasseGlobal._ImpressoraATIVA = false;
        }

        public void Dispose()
        {
            // Tela closes the screens, but they are disposed only here, after all assertions have
            // read them.
            foreach (var menu in telas) menu.Dispose();
            telas.Clear();
            ClasseGlobal.ErroImpressoraP = 0;
            Thread.CurrentThread.CurrentCulture = cultura;
            // The recursive delete also removes the printer files written during the test.
            Directory.Delete(pasta, true);
        }

        [Fact]
        public void AnOrderFromAMicroTerminalIsPrintedOnItsPrintersAndMarkedPrinted()
        {
            // Changed in the database first and then reloaded by Configuracao, because the screen
            // reads the static copy, not the table.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [ComServico] = 1");
            // Subgroup 3 has two printer ports, the counter file and the kitchen file, and the
            // pizza belongs to it, so its order line should be printed on both.
            Db.Execute("INSERT INTO [PDV_SubGrupo] ([Id], [SubGrupo], [Porta], [Porta2]) VALUES (3, 'PIZZAS', @p0, @p1)", Arquivo("balcao.txt"), Arquivo("cozinha.txt"));
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [Descricao], [Id_SubGrupo]) VALUES (7, 70, 'PIZZA CALABRESA', 3)");
            Configuracao();
            // As the micro-terminal (15T) writes an order: waiter, tab, product ID, table. The
            // drink's product has no subgroup, so no printer: it is only marked printed.
            var pedidos = new PedidosTableAdapter();
            // Quantity 2m and table "5" are what the kitchen text must show as "2 x PIZZA
            // CALABRESA" and "MESA: 5".
            pedidos.InsertQuery("MT01", "2", "12", "PIZZA CALABRESA", 7, "", DateTime.Now, false, "5", 2m, false, "1501");
            pedidos.InsertQuery("MT01", "2", "12", "COCA COLA 350ML", 1, "", DateTime.Now, false, "5", 1m, false, "1501");

            // The order service (loopPedido) and its watchdog run on the screen's workers for as
            // long as the program runs. The threads that take up this test's context and keep it
            // are those two; they are stopped at the end.
            var servico = new HashSet<Thread>();
            // The handler runs with ThreadContextChanged set whenever a thread enters or leaves an
            // execution context. Threads started while the value is set inherit it, so the
            // screen's workers are added when they start running and removed when the value leaves
            // them.
            var contexto = new AsyncLocal<string>(e =>
            {
                // Explicit sets on the test thread are ignored, so the test thread itself is never
                // recorded and aborted.
                if (!e.ThreadContextChanged) return;
                lock (servico)
                    if (e.CurrentValue != null) servico.Add(Thread.CurrentThread); else servico.Remove(Thread.CurrentThread);
            });
            // Set before the screen opens, so the workers it starts capture a context that carries
            // the value.
            contexto.Value = "cozinha";
            // The count covers both order rows, so the drink must be marked printed too even
            // though it prints nowhere.
            try
            {
                // The counter printer's pass marks the orders printed before the kitchen's pass
                // prints them, so the kitchen's file is waited for as well.
                Tela(m => Espera(() => Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [Pedidos] WHERE [imp] = 0")) == 0 && File.Exists(Arquivo("cozinha.txt")), 15));
            }
            finally
            {
                contexto.Value = null;
                // The set is copied before the loop, so the abort walks a snapshot rather than the
                // live set.
                lock (servico)
                    foreach (var t in servico.ToList()) t.Abort();
            }

            string cozinha = File.ReadAllText(Arquivo("cozinha.txt"));
            // The kitchen text carries the tab and table header and the pizza but not the drink,
            // which has no subgroup and so no printer.
            Assert.Contains("COMANDA: 12   MESA: 5", cozinha);
            Assert.Contains("2 x PIZZA CALABRESA", cozinha);
            Assert.DoesNotContain("COCA COLA", cozinha);
            Assert.Contains("2 x PIZZA CALABRESA", File.ReadAllText(Arquivo("balcao.txt")));
        }

        [Fact]
        public void TheSaleFormStartsTheMicroTerminalServerOnceAndOnlyOnTheConfiguredMachine()
        {
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [TipoMT] = 3");
            // The server address is this machine, so the form's periodic check should start the
            // server here.
            Db.Execute("INSERT INTO [PDV_MicroTerminal] ([IPServidor]) VALUES ('127.0.0.1')");
            Configuracao();
            var iniciados = new List<int>();
            try
            {
                Tela(m =>
                {
                    // The form checks every 20 s; here every 0,3 s.
                    Campo<System.Windows.Forms.Timer>(m, "TimerVerificaTerminal").Interval = 300;
                    // Waits up to 10 s for a first server child process, then pumps 2 s more so
                    // that later checks could start a second one; Assert.Single then shows they
                    // did not.
                    Espera(() => Servidores().Any(), 10);
                    Pausa(2000);
                    iniciados.AddRange(Servidores());
                });
                Assert.Single(iniciados);
                // Killed before the second part, so any server found afterwards must have been
                // started there.
                Mata(iniciados);

                // Another machine is the server: nothing starts here.
                Db.Execute("UPDATE [PDV_MicroTerminal] SET [IPServidor] = '203.0.113.9'");
                // With the server address set to another machine, 2 s at a 0,3 s interval gives
                // several checks, none of which may start a process.
                Tela(m =>
                {
                    Campo<System.Windows.Forms.Timer>(m, "TimerVerificaTerminal").Interval = 300;
                    Pausa(2000);
                });
                Assert.Empty(Servidores());
            }
            finally
            {
                // Runs even when an assertion failed, so no server process outlives the test.
                Mata(Servidores());
            }
        }

        [Fact]
        public void F4RecallsAPaidSaleIntoTheScreen()
        {
            // Sale 501 is paid and not cancelled, with one item line of two at 5,50 on tab 21.
            Db.Execute("INSERT INTO [PDV_Venda] ([id], [IdCliente], [Data], [Cancelado], [VALOR_FINAL]) VALUES (501, 0, @p0, 0, 11)", DateTime.Now);
            Db.Execute("INSERT INTO [PDV_ItensVendidos] ([IdVenda], [IdProduto], [Descricao], [PrecoVenda], [QtdVendida], [TotalBruto], [NComanda], [Cancelado], [Pago], [Desconto]) " +
                "VALUES (501, 1, 'COCA COLA 350ML', 5.50, 2, 11, 21, 0, 1, 0)");
            Db.Execute("INSERT INTO [PDV_Pagamentos] ([IdVenda], [Valor]) VALUES (501, 11)");
            Db.Completa("PDV_ItensVendidos");

            var menu = Tela(m =>
            {
                // Registered before F4, because the key opens UltimasVendas modally and only this
                // timer, ticking inside that modal loop, can answer it.
                Responder<UltimasVendas>(f =>
                {
                    var dg = Campo<DataGridView>(f, "dg");
                    // Selects the row whose Tag holds sale id 501, then confirms with OK.
                    dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Tag) == 501).Cells[0];
                    f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                Tecla(m, Keys.F4);
            });

            // The recall loads tab 21 and its item with the 11,00 total onto the screen and marks
            // the original sale cancelled.
            Assert.Equal(21, ClasseGlobal._NComanda);
            Assert.Contains("COCA COLA 350ML", Convert.ToString(menu.DgVenda.Rows[0].Cells[2].Value));
            Assert.Equal("R$ 11,00", menu.LbTotalVenda.Text);
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT [Cancelado] FROM [PDV_Venda] WHERE [id] = 501")));
        }

        [Fact]
        public void F6ShowsTheCustomersStatementAndTakesAPayment()
        {
            Db.Execute("INSERT INTO [PDV_Clientes] ([idCliente], [CodigoCliente], [Nome]) VALUES (4501, '4501', 'JOAO SILVA')");
            // One open instalment of 50 due in 25 days; the dates are passed as strings in the
            // current pt-BR format.
            Db.Execute("INSERT INTO [PDV_Crediario] ([IdCliente], [Data], [Historico], [ValorParcela], [Vencimento], [Aberto]) VALUES (4501, @p0, 'Compra no Crediario', 50, @p1, 1)",
                DateTime.Now.AddDays(-5).ToString(), DateTime.Now.AddDays(25).ToString());

            string[] antes = null, depois = null;
            Tela(m =>
            {
                // Search for "joao", then Enter on the result grid picks the customer, after which
                // the statement dialog opens; both answers run inside nested modal loops.
                Responder<BuscaCliente>(f =>
                {
                    Campo<TextBox>(f, "txBusca").Text = "joao";
                    Handler(f, "txBusca_KeyDown", new KeyEventArgs(Keys.Enter));
                    Handler(f, "dg_KeyDown", new KeyEventArgs(Keys.Enter));
                });
                Responder<CrediarioExtrato>(f =>
                {
                    // The pending values in the statement grid are read before and after receiving
                    // 20, so 50,00 should drop to 30,00.
                    antes = Pendentes(f);
                    Campo<TextBox>(f, "txValor").Text = "20";
                    Handler(f, "BtReceber_Click", EventArgs.Empty);
                    depois = Pendentes(f);
                    f.Close();
                });
                Tecla(m, Keys.F6);
            });

            Assert.Equal(new[] { "50,00" }, antes);
            Assert.Equal(new[] { "30,00" }, depois);
            // The received 20 is recorded as the only credit payment.
            Assert.Equal(20m, Convert.ToDecimal(Db.Scalar("SELECT SUM([ValorPago]) FROM [PagamentosCrediarios]")));
        }

        [Fact]
        public void AltCOpensTheSettingsOnlyWithThePermission()
        {
            string aviso = null;
            int abertas = 0;
            Tela(m =>
            {
                // MARIA may not configure the PDV, nor may she authorise herself.
                Responder<login>(f => Entra(f, "maria", "1234"));
                // Matched by a type name containing "MessageBox", and only by that, so this answer
                // catches the refusal warning and records its title.
                Responder<Form>(f => { aviso = f.Text; f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
                // Kept so it can be disposed after the refused attempt, leaving only the second
                // answer waiting when the manager's login opens the settings.
                var semPermissao = Responder<Configuracoes>(f => { abertas++; f.Close(); });
                Tecla(m, Keys.Alt | Keys.C);
                semPermissao.Dispose();
                // Zero openings here shows the cashier's own login was refused.
                Assert.Equal(0, abertas);

                // The manager's login opens them for her.
                Responder<login>(f => Entra(f, "gerente", "9999"));
                Responder<Configuracoes>(f => { abertas++; f.Close(); });
                Tecla(m, Keys.Alt | Keys.C);
            });

            Assert.Equal("AVISO", aviso);
            Assert.Equal(1, abertas);
            // The manager's release is logged under user id 2, while the session's permissions are
            // not replaced by the manager's.
            Assert.Contains("a acessar as configurações", Convert.ToString(Db.Scalar("SELECT [Descricao] FROM [PDV_Liberacoes] WHERE [IdUsuario] = '2'")));
            Assert.False(ClasseGlobal._Permissoes.ConfiguraPDV);
        }

        [Fact]
        public void HomeOpensTheConsultaScreen()
        {
            string[] consulta = null;
            Tela(m =>
            {
                Responder<TConsulta>(f =>
                {
                    // The barcode of product 1; Enter looks it up, and the labels are read before
                    // the dialog closes.
                    Campo<TextBox>(f, "txCodigo").Text = "7891234567895";
                    Handler(f, "txCodigo_KeyDown", new KeyEventArgs(Keys.Enter));
                    consulta = new[] { Campo<Control>(f, "lbDescricao").Text, Campo<Control>(f, "lbPreco").Text };
                    f.Close();
                });
                Tecla(m, Keys.Home);
            });
            // The expected price is formatted with the current culture, so it matches the "c2"
            // text under pt-BR.
            Assert.Equal(new[] { "1 - COCA COLA 350ML", "Preço: " + 5.50m.ToString("c2") }, consulta);
        }

        [Fact]
        public void APrinterFailureShowsItsButtonWhichOpensTheFixScreen()
        {
            // Set before the screen opens, so the failure timer finds it on its first tick.
            ClasseGlobal.ErroImpressoraP = 1;
            Tela(m =>
            {
                // The form looks for a failure every 15 s; here every 0,2 s.
                m.timerFalha.Interval = 200;
                Espera(() => m.BtFalha.Visible, 5);
                // Registered before the click because the fix screen opens modally; its retry
                // handler is expected to clear the flag, as asserted after the screen closes.
                Responder<ResolucaodeFalhaImpressora>(f => Handler(f, "BtTentar_Click", EventArgs.Empty));
                // OnClick raises Click directly, without PerformClick's check that the button can
                // be selected.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m.BtFalha, new object[] { EventArgs.Empty });
                Assert.False(m.BtFalha.Visible);
            });
            Assert.Equal(0, ClasseGlobal.ErroImpressoraP);
        }

        [Fact]
        public void DownPrintsTheQuoteOnTheQuotePrinter()
        {
            Tela(m =>
            {
                // Digita types code 1 and presses Enter, adding product 1 to the sale.
                Digita(m, "1");
                // These steps end with one line of product 1 at quantity 2, as the quote's "
                // 2,00|COCA COLA 350ML" line and its 11,00 subtotal show.
                m.LbQtidadeCod.Text = "2";
                Caractere(m, '*');
                Digita(m, "");
                Responder<ConfirmacaoImprimir>(f =>
                {
                    // A split of 2 makes the per-customer value 11,00 / 2 = 5,50.
                    Campo<TextBox>(f, "txDividir").Text = "2";
                    Handler(f, "BtSim_Click", EventArgs.Empty);
                });
                Tecla(m, Keys.Down);
            });

            string orcamento = File.ReadAllText(Arquivo("orcamento.txt"));
            Assert.Contains("ORCAMENTO N : << 0", orcamento);
            Assert.Contains(" 2,00|COCA COLA 350ML", orcamento);
            Assert.Contains("Sub TOTAL Bruto: R$ 11,00", orcamento);
            Assert.Contains("Valor por Cliente: " + 5.50m.ToString("c2"), orcamento);
        }

        [Fact]
        public void TheQuoteSplitCountsTheServiceFeeOnce()
        {
            // With a 10 percent fee, 11,00 becomes 12,10, and the split of two gives 6,05 per
            // customer only if the fee is counted once.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [ServicoValor] = '10', [ServicoTP] = 'P'");
            Configuracao();
            Tela(m =>
            {
                Digita(m, "1");
                m.LbQtidadeCod.Text = "2";
                Caractere(m, '*');
                Digita(m, "");
                Responder<ConfirmacaoImprimir>(f =>
                {
                    Campo<TextBox>(f, "txDividir").Text = "2";
                    Handler(f, "BtSim_Click", EventArgs.Empty);
                });
                Tecla(m, Keys.Down);
            });

            // 11,00 and its 10 % fee, 12,10, split in two.
            Assert.Contains("Valor por Cliente: " + 6.05m.ToString("c2"), File.ReadAllText(Arquivo("orcamento.txt")));
        }

        [Fact]
        public void TheA4QuoteIsShownAndPrintedFromTheReportViewer()
        {
            // With ImpOrcCupom off, the quote goes to the report viewer instead of the
            // receipt-style text.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [ImpOrcCupom] = 0");
            Configuracao();
            Tela(m =>
            {
                Digita(m, "1");
                Digita(m, "");
                Responder<ConfirmacaoImprimir>(f => Handler(f, "BtSim_Click", EventArgs.Empty));
                // The viewer runs on a thread of its own while the screen waits for it.
                var outra = new System.Threading.Timer(_ =>
                {
                    // A threading timer, not a WinForms one, because the viewer runs on its own
                    // thread; every 0,5 s it finds the visible viewer and marshals the print click
                    // and close onto that thread with Invoke.
                    var relatorio = Application.OpenForms.OfType<VisualizarRelaorio>().FirstOrDefault(f => f.Visible);
                    relatorio?.Invoke((Action)(() =>
                    {
                        relatorio.Controls.OfType<Button>().Single(b => b.Text == "Imprimir").PerformClick();
                        relatorio.Close();
                    }));
                }, null, 500, 500);
                // Disposed in finally, so the timer stops even if the key step throws.
                try { Tecla(m, Keys.Down); }
                finally { outra.Dispose(); }
            });

            string orcamento = File.ReadAllText(Arquivo("orcamento.txt"));
            Assert.Contains("COCA COLA 350ML", orcamento);
            // One unit was added, so the total is 5,50.
            Assert.Contains("TOTAL: 5,50", orcamento);
        }

        [Fact]
        public void F2TakesACashSupplyAndAWithdrawal()
        {
            Tela(m =>
            {
                Responder<AberturaCX>(f =>
                {
                    // Registered inside the cash dialog's answer, so it only starts once that
                    // dialog is up; it enters a supply of 50 and confirms.
                    Responder<EntradaDeSuprimento>(s => { s.Val.Text = "50"; Handler(s, "bt_enter_Click_1", EventArgs.Empty); });
                    Botao(f, "Suprimento").PerformClick();
                    // The second answer takes the withdrawal of 30 with its reason.
                    Responder<EntradaDeSuprimento>(s =>
                    {
                        s.Val.Text = "30";
                        Campo<TextBox>(s, "msgaux").Text = "troco para o caixa 2";
                        Handler(s, "bt_enter_Click_1", EventArgs.Empty);
                    });
                    Botao(f, "Sangria").PerformClick();
                    // Voltar closes the cash dialog and ends the modal loop that F2 opened.
                    Botao(f, "Voltar").PerformClick();
                });
                Tecla(m, Keys.F2);
            });

            // The supply is logged under the session's login, and the withdrawal under cash
            // opening 3 with its reason.
            Assert.Equal(50m, Convert.ToDecimal(Db.Scalar("SELECT [Valor] FROM [PDV_ECF_SUPRIMENTO] WHERE [Login] = 'MARIA'")));
            Assert.Equal("troco para o caixa 2", Db.Scalar("SELECT [Motivo] FROM [PDV_SANGRIA] WHERE [IdAberturaCaixa] = 3 AND [Valor] = 30 AND [Login] = 'MARIA'"));
        }

        [Fact]
        public void TheDrawerOpensOnF5AndOnItsButtonWithTheManagersLogin()
        {
            // The drawer's byte command for the configured printer; the receipt port is cupom.txt,
            // so equal file bytes show the command was written there.
            byte[] gaveta = new TP650().abreGaveta(0, 2).ToArray();
            string porta = Arquivo("cupom.txt");
            string aviso = null;
            byte[] f5 = null;
            bool recusada = false;
            Tela(m =>
            {
                Tecla(m, Keys.F5);
                f5 = File.ReadAllBytes(porta);
                // Deleted so that, after the refused attempt, the file's absence shows nothing was
                // sent.
                File.Delete(porta);

                // The button asks for a login that may open the cash: MARIA's may not.
                Responder<login>(f => Entra(f, "maria", "1234"));
                Responder<Form>(f => { aviso = f.Text; f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
                m.BtAbreGaveta.PerformClick();
                // The cashier's own login is refused, so the port file must still be missing.
                recusada = !File.Exists(porta);

                Responder<login>(f => Entra(f, "gerente", "9999"));
                m.BtAbreGaveta.PerformClick();
            });

            // F5 opened the drawer without a login, and the manager's login opened it from the
            // button.
            Assert.Equal(gaveta, f5);
            Assert.True(recusada);
            Assert.Equal("AVISO", aviso);
            Assert.Equal(gaveta, File.ReadAllBytes(porta));
        }

        // ---- set-up and driving the screen ----

        private string Arquivo(string nome) => Path.Combine(pasta, nome);

        /// <summary>The configuration as Carregando loads it.</summary>
        private static void Configuracao()
        {
            // Takes the first row for this computer's name, so the lookup throws if the
            // constructor's row is missing.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetDataByComp(SystemInformation.ComputerName, "")[0];
        }

        /// <summary>
        /// Opens the sale screen as Main does (Controle) and runs the steps once its form is shown;
        /// the form is closed afterwards. Anything left open after 40 s is closed and fails the test.
        /// </summary>
        private static Menu_1280x800 Tela(Action<Menu_1280x800> passos)
        {
            Menu_1280x800 menu = null;
            Exception erro = null;
            // The start timer polls every 0,3 s for the visible sale screen, since the screen is
            // shown only after Controle's start-up, and runs the steps inside that message loop.
            var inicio = new System.Windows.Forms.Timer { Interval = 300 };
            inicio.Tick += (s, e) =>
            {
                menu = Application.OpenForms.OfType<Menu_1280x800>().FirstOrDefault(f => f.Visible);
                if (menu == null) return;
                inicio.Stop();
                try { passos(menu); }
                catch (Exception ex) { erro = ex; }
                menu.Close();
            };
            // After 40 s the guard records a timeout naming the open form types, unless a step
            // already failed, and closes every form, newest first.
            var guarda = new System.Windows.Forms.Timer { Interval = 40000 };
            guarda.Tick += (s, e) =>
            {
                guarda.Stop();
                erro = erro ?? new TimeoutException("a tela ficou parada em " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)));
                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
            };
            inicio.Start();
            guarda.Start();
            // Blocks while the program's forms run; the timers above tick inside its message loop,
            // and it returns once the forms are closed.
            new Controle(Thread.CurrentThread, null);
            inicio.Dispose();
            guarda.Stop();
            guarda.Dispose();
            // Kept for Dispose, which disposes it after the test's assertions.
            if (menu != null) telas.Add(menu);
            // Step exceptions are caught in the tick so the screen still gets closed; they are
            // rethrown here, wrapped, on the test's own call.
            if (erro != null) throw new Exception("sale screen step failed", erro);
            return menu;
        }

        private static void Digita(Menu_1280x800 m, string texto)
        {
            // The text is set first, so Enter acts on it as typed input.
            m.LbQtidadeCod.Text = texto;
            Tecla(m, Keys.Enter);
        }

        private static void Tecla(Menu_1280x800 m, Keys tecla)
        {
            // Calls the protected OnKeyDown of the code field, raising KeyDown as if the key were
            // pressed there.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m.LbQtidadeCod, new object[] { new KeyEventArgs(tecla) });
        }

        private static void Entra(login f, string usuario, string senha)
        {
            // Fills the login fields, then clicks the form's accept button.
            Campo<TextBox>(f, "txUsuario").Text = usuario;
            Campo<TextBox>(f, "txSenha").Text = senha;
            ((IButtonControl)f.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Looks only among the buttons of the form's first child container; Single throws unless
        /// exactly one has the text.
        /// </summary>
        private static Button Botao(Form f, string texto) => f.Controls[0].Controls.OfType<Button>().Single(b => b.Text == texto);

        /// <summary>
        /// Returns the column 3 text of each statement row, e.g. "50,00" for the open instalment.
        /// </summary>
        private static string[] Pendentes(Form extrato) => Campo<DataGridView>(extrato, "dg").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString()).ToArray();

        /// <summary>Lets the screen's timers run until the condition holds (segundos at most).</summary>
        private static void Espera(Func<bool> condicao, int segundos)
        {
            // Polls every 50 ms while pumping messages, then asserts the condition itself, so a
            // timeout fails the test.
            var limite = DateTime.Now.AddSeconds(segundos);
            while (!condicao() && DateTime.Now < limite) Pausa(50);
            Assert.True(condicao());
        }

        private static void Pausa(int ms)
        {
            // Pumps messages every 20 ms, so the screen's timers and the Responder timers keep
            // ticking while the test waits on the UI thread.
            var limite = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static void Handler(Form form, string nome, EventArgs e)
        {
            // Invokes a non-public handler by name with the form as sender; a wrong name makes
            // GetMethod return null and the call fail.
            form.GetType().GetMethod(nome, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, e });
        }

        /// <summary>Answers the next dialog of type T that opens (inside a modal loop of this thread).</summary>
        private static System.Windows.Forms.Timer Responder<T>(Action<T> resposta, Func<T, bool> qual = null) where T : Form
        {
            // Polls every 0,2 s for a visible form of type T other than the sale screen that
            // passes qual.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is Menu_1280x800) && (qual == null || qual(f)));
                if (form == null) return;
                // Stopped and disposed before the answer runs, because the answer may open a
                // nested modal loop whose ticks would otherwise answer the same form again.
                timer.Stop();
                timer.Dispose();
                resposta(form);
            };
            timer.Start();
            // Returned so a caller can dispose it and withdraw an answer that is not wanted any
            // more.
            return timer;
        }

        /// <summary>
        /// The micro-terminal servers (15T) this test process started: under Mono, mono processes
        /// found by their command line, whose parent is this process.
        /// </summary>
        private static List<int> Servidores()
        {
            var pids = new List<int>();
            string pai = Process.GetCurrentProcess().Id.ToString();
            // Reads /proc, so this only finds processes on Linux.
            foreach (var d in Directory.GetDirectories("/proc"))
            {
                int pid;
                // Skips the entries of /proc that are not process ids.
                if (!int.TryParse(Path.GetFileName(d), out pid)) continue;
                try
                {
                    // stat: "pid (name) state ppid ...".
                    string[] stat = File.ReadAllText(Path.Combine(d, "stat")).Split(')')[1].Split(' ');
                    if (stat[2] == pai && File.ReadAllText(Path.Combine(d, "cmdline")).Contains("ExtremeMTMelvaZa_15T.exe")) pids.Add(pid);
                }
                catch (Exception) { }
            }
            return pids;
        }

        private static void Mata(IEnumerable<int> pids)
        {
            // Copied first, so the list passed in can be a query that changes as processes die.
            foreach (int pid in pids.ToList())
            {
                try
                {
                    var p = Process.GetProcessById(pid);
                    // Kills the process and waits up to 5 s for it to go; one that has already
                    // exited throws, and that is skipped.
                    p.Kill();
                    p.WaitForExit(5000);
                }
                catch (Exception) { }
            }
        }
    }
}
