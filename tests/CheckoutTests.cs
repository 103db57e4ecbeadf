/*
 * Runs the checkout forms against a real database as xunit tests: the constructor empties and
 * seeds the tables, loads ClasseGlobal and records the ids of two pending items (50,00 + 3 × 12,50
 * = 87,50). Each test opens a form without a modal loop and drives it by calling its private
 * handlers through reflection. It then checks the rows written through Db. Dialogs that a handler
 * opens modally block the call, so a test registers a Responder timer before the step that opens
 * one. The timer's tick runs inside that dialog's message loop and answers it. Dispose restores
 * the thread culture and working directory that the constructor changed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelviFen;
using Model;
using Model.DataSet2TableAdapters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The checkout: FinalizaVenda and FinalizaVendaP opened as the sale screen opens
    /// them for a sale of 87,50 (two items), driven through their own handlers (keypad, payment
    /// buttons, keys), with the dialogs they open answered from a timer. ClasseGlobal is set as
    /// the passed licence check and the operator's login set it.
    /// </summary>
    public class CheckoutTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can put back the culture the constructor replaces with pt-BR.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Ticks on the test thread every 20 s while any modal loop pumps messages; it is the last
        /// resort for a dialog no Responder matched.
        /// </summary>
        private readonly System.Windows.Forms.Timer guarda = new System.Windows.Forms.Timer { Interval = 20000 };
        /// <summary>
        /// Ids of the seeded items in insertion order; every test passes this list to the form
        /// under test.
        /// </summary>
        private readonly List<int> itens = new List<int>();
        /// <summary>
        /// Every Responder timer is kept here, so Dispose can release those that never found their
        /// dialog.
        /// </summary>
        private readonly List<System.Windows.Forms.Timer> respostas = new List<System.Windows.Forms.Timer>();
        /// <summary>
        /// Ids read back after seeding, because the database assigns them; the card tests compare
        /// the written payment against them.
        /// </summary>
        private readonly int master, tresVezes;
        private readonly string pasta = Environment.CurrentDirectory;

        public CheckoutTests()
        {
            // pt-BR makes 87.5m.ToString() produce a comma decimal. The assertions on "50,00",
            // "20,00:12" and the "C2" text also depend on this culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // Every table the checkout reads or writes is emptied, so MAX([id]) and COUNT(*) in
            // the assertions only see this test's rows.
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Funcionarios", "PDV_Permissoes", "PDV_Liberacoes",
                "PDV_FormaPagamento", "PDV_CondicaoPagto", "PDV_Clientes", "PDV_Telefone", "PDV_Enderecos", "PDV_Venda", "PDV_Pagamentos",
                "PDV_ItensVendidos", "PDV_Crediario", "PDV_CHQ", "PagamentosCrediarios", "Entregas", "Entregas_Items", "CreditoDePagamento");
            // One configuration row: the assertions assume table service off, tab mode off and
            // coupon printing on; the tab test switches UsaComanda on for itself.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [ServicoValor], [ServicoAlias], [ServicoTP], [ImpressoraTravada], [ImprimeCupom], " +
                "[ImpCompDivida], [NViasCrediario], [UsaReserva7], [DUALGav], [PortaImpressora], [UsaComanda], [PermitirPgtoCred], [UsaMT], [UsaReserva1], [UsaToutch], [UsaMesa]) " +
                "VALUES ('CAIXA01', 'NF', '0', '', 'P', 0, 1, 0, 1, 0, 0, '', 0, 0, 0, 0, 0, 0)");
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [CNPJ], [cidade]) VALUES ('Pizzaria Sol', '12.345.678/0001-99', 'Campinas')");
            // Insertion order matters: the card tests type '2' to pick the second brand, which is
            // this Mastercard row.
            Db.Execute("INSERT INTO [PDV_FormaPagamento] ([Descricao], [Bandeira]) VALUES ('Visa', 1), ('Mastercard', 1), ('Cheque', 0)");
            int visa = Convert.ToInt32(Db.Scalar("SELECT [ID] FROM [PDV_FormaPagamento] WHERE [Descricao] = 'Visa'"));
            master = Convert.ToInt32(Db.Scalar("SELECT [ID] FROM [PDV_FormaPagamento] WHERE [Descricao] = 'Mastercard'"));
            // Two conditions per brand with due days 30, 60 and 90; @p0 is Visa and @p1
            // Mastercard.
            Db.Execute("INSERT INTO [PDV_CondicaoPagto] ([IdFormaPgto], [descricao], [Vto1], [Vto2], [Vto3]) VALUES (@p0, '1x', 30, 60, 90), (@p0, '3x', 30, 60, 90), (@p1, '1x', 30, 60, 90), (@p1, '3x', 30, 60, 90)", visa, master);
            tresVezes = Convert.ToInt32(Db.Scalar("SELECT [id] FROM [PDV_CondicaoPagto] WHERE [descricao] = '3x' AND [IdFormaPgto] = @p0", master));
            // The PDV runs from its folder, where the brand images are (.\Bandeiras).
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Customer 501 has a limit of 1000, above the 87,50 sale, and 502 a limit of 50, below
            // it. The crediário tests rely on these two limits.
            Db.Execute("INSERT INTO [PDV_Clientes] ([idCliente], [CodigoCliente], [Nome], [CPF_CNPJ], [LimitCompra]) VALUES (501, '501', 'JOAO', '52998224725', 1000), (502, '502', 'ANA', '', 50)");

            // ClasseGlobal is loaded once here, so a test that changes PDV_CONFIGURACAO must
            // reload _Configuracoes itself.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            ClasseGlobal._Empresa = new PDV_EmpresaTableAdapter().GetData().Single();
            // The logged-in operator may only release the crediário; the supervisor created next
            // also holds the discount and blocked-crediário rights.
            ClasseGlobal._Permissoes = Permissoes(Operador("MARIA", "1", "[LiberarCrediario]"));
            Operador("CHEFE", "9", "[Desconto], [LiberarCrediario], [LiberarCrediarioBloqueado]");
            ClasseGlobal.login_ = "MARIA";
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            ClasseGlobal._MODULO = 2;
            ClasseGlobal._IdAberturaDoCaixa = 3;
            // A zero sale id and zero item IdVenda below make the items pending; closing a sale
            // moves them to the new sale id.
            ClasseGlobal._IdVenda = 0;
            ClasseGlobal._IdCliente = 0;
            ClasseGlobal._NComanda = 0;
            ClasseGlobal._Mesa = 0;
            // Totals: 50 × 1 + 12,5 × 3 = 87,50, the amount every form is opened with.
            foreach (var (descricao, preco, qtd) in new[] { ("PIZZA", 50m, 1m), ("SUCO", 12.5m, 3m) })
            {
                Db.Execute("INSERT INTO [PDV_ItensVendidos] ([IdVenda], [Descricao], [PrecoVenda], [QtdVendida], [TotalBruto], [PrecoCusto]) VALUES (0, @p0, @p1, @p2, @p3, 5)", descricao, preco, qtd, preco * qtd);
                // MAX([Id]) right after each insert gives that item's id, since the tables were
                // emptied.
                itens.Add(Convert.ToInt32(Db.Scalar("SELECT MAX([Id]) FROM [PDV_ItensVendidos]")));
            }

            // A test stuck in a dialog nobody answers gets it closed, and fails on its checks.
            guarda.Tick += (s, e) =>
            {
                // ToList copies the forms first, because closing one changes Application.OpenForms
                // while it is enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.Close();
            };
            guarda.Start();
        }

        public void Dispose()
        {
            guarda.Dispose();
            // Answered timers have already disposed themselves; disposing them again here has no
            // further effect.
            respostas.ForEach(t => t.Dispose());
            // Forms shown by Abrir are not modal and stay open after the test, so they are
            // disposed here.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Thread.CurrentThread.CurrentCulture = cultura;
            Environment.CurrentDirectory = pasta;
        }

        [Fact]
        public void CashWithChangeWritesTheSaleItsPaymentAndItems()
        {
            // Amount 87,50 as text; with a 100 tendered below, the change is 100 − 87,50 = 12,50.
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            Clicar(fv, "keyButtonD1_Click");
            Clicar(fv, "keyButtonD0_Click");
            Clicar(fv, "keyButtonD0_Click");
            // Enter with an amount covering the total closes the sale at once; no dialog is
            // answered.
            Clicar(fv, "KeyBottonEnter_Click");

            Assert.Equal(DialogResult.OK, fv.DialogResult);
            Assert.Equal(12.50m, fv.D_Troco);
            long venda = Venda();
            // CONCAT is evaluated by the database, so these numbers use a dot whatever the thread
            // culture is.
            Assert.Equal("87.50 87.50 12.50 87.50", Db.Scalar("SELECT CONCAT([VALOR_FINAL], ' ', [VALOR_RECEBIDO], ' ', [TROCO], ' ', [TOTAL_DINHEIRO]) FROM [PDV_Venda] WHERE [id] = @p0", venda));
            Assert.Equal("1:87.50", Pagamentos(venda));
            // Both seeded items must now carry the new sale id and be marked paid.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [IdVenda] = @p0 AND [Pago] = 1", venda)));
        }

        [Fact]
        public void CardWithBrandAndConditionWritesTheInstalments()
        {
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            // The key handlers are invoked directly; no key event reaches the form.
            Tecla(fv, Keys.Insert);
            // 2 chooses the second brand; 0 takes its first condition, then 2 the second ("3x").
            Digitar(fv, '2');
            Digitar(fv, '0');
            Digitar(fv, '2');
            Tecla(fv, Keys.Return);

            Assert.Equal(DialogResult.OK, fv.DialogResult);
            long venda = Venda();
            Assert.Equal("2:87.50", Pagamentos(venda));
            Assert.Equal(string.Format("{0}:{1}", master, tresVezes), Db.Scalar("SELECT CONCAT([IdFormaPgto], ':', [IdCondicaoPgto]) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0", venda));
            // 87,50 / 3 = 29,1666…: the first two instalments round to 29,17 and the last takes
            // the rest, 87,50 − 58,34 = 29,16.
            Assert.Equal("1/3:29.17,2/3:29.17,3/3:29.16", Db.Scalar("SELECT GROUP_CONCAT(CONCAT([Parcela], ':', [ValorParcela]) ORDER BY [id]) FROM [PDV_Crediario] WHERE [IdVenda] = @p0 AND [IdFormaPgto] = @p1", venda, master));
        }

        [Fact]
        public void ARefusedSupervisorLeavesTheOperatorWithHisOwnRights()
        {
            // Replaces the operator with one who holds neither the crediário nor the discount
            // right, so both actions need a supervisor.
            ClasseGlobal._Permissoes = Permissoes(Operador("JOSE", "2", "[AbrirCaixa]"));
            Operador("PEDRO", "3", "[Desconto]");
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            // PEDRO may give a discount but not release the crediário: refused.
            Cliente("JOAO");
            // Typed in lower case because Operador stores the login as ToLower() of the name.
            Responder<login>(l => { Campo(l, "txUsuario").Text = "pedro"; Campo(l, "txSenha").Text = "3"; Chamar(l, "btEntrar_Click", l, EventArgs.Empty); });
            // Closes the refusal message shown after the supervisor lacks the crediário right.
            Responder<Form>(f => f.Close(), f => f.GetType().Name.Contains("MessageBox"));
            Tecla(fv, Keys.End);
            Esperar(fv);

            // JOSE's discount asks for a supervisor again.
            bool pedida = false;
            // Closing the login unanswered refuses again; the flag only proves the form asked,
            // that is, the refused supervisor's rights were not kept.
            Responder<login>(l => { pedida = true; l.Close(); });
            Responder<Form>(f => f.Close(), f => f.GetType().Name.Contains("MessageBox"));
            Clicar(fv, "KeybottonPorcent_Click");
            Assert.True(pedida);
            Assert.False(fv.descPorc);
        }

        [Fact]
        public void TwoChequesAreWrittenEachWithItsOwnNumber()
        {
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            Cliente("JOAO");
            // Home switches to cheque mode; Esperar then waits out the pause the form starts on
            // that change.
            Tecla(fv, Keys.Home);
            Esperar(fv);
            // Two cheques: each is 87,50 / 2 = 43,75.
            Digitar(fv, '2');
            Clicar(fv, "button5_Click");
            Campo(fv, "BANCO").Text = "001";
            Campo(fv, "NCHQ").Text = "000101";
            Clicar(fv, "prox_Click");
            // The counter advancing to the second cheque shows the first one's bank and number
            // were taken.
            Assert.Equal("CHQ N. 2/2", Campo(fv, "Textchqnum").Text);
            Campo(fv, "BANCO").Text = "001";
            Campo(fv, "NCHQ").Text = "000102";
            Clicar(fv, "button4_Click");

            Assert.Equal(DialogResult.OK, fv.DialogResult);
            long venda = Venda();
            Assert.Equal("3:87.50", Pagamentos(venda));
            Assert.Equal("000101:43.75,000102:43.75", Db.Scalar("SELECT GROUP_CONCAT(CONCAT([NCheque], ':', [ValorParcela]) ORDER BY [id]) FROM [PDV_Crediario] WHERE [IdVenda] = @p0 AND [IdCliente] = 501", venda));
            // One PDV_CHQ row per cheque, in the order they were typed.
            Assert.Equal("000101,000102", Db.Scalar("SELECT GROUP_CONCAT([NumCheque] ORDER BY [id]) FROM [PDV_CHQ] WHERE [IdCliente] = 501"));
        }

        [Fact]
        public void CrediarioWithinTheLimitIsSplitIntoTheChosenInstalments()
        {
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            Cliente("JOAO");
            Tecla(fv, Keys.End);
            Esperar(fv);
            // Three instalments, split as in the card test: 29,17, 29,17 and 29,16.
            Digitar(fv, '3');
            Tecla(fv, Keys.Return);

            Assert.Equal(DialogResult.OK, fv.DialogResult);
            long venda = Venda();
            // Exactly one sale row: the crediário does not leave a second sale behind.
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Venda]")));
            Assert.Equal("1/3:29.17,2/3:29.17,3/3:29.16", Db.Scalar("SELECT GROUP_CONCAT(CONCAT([Parcela], ':', [ValorParcela]) ORDER BY [id]) FROM [PDV_Crediario] WHERE [IdVenda] = @p0 AND [IdCliente] = 501", venda));
            // One payment row per instalment, not one for the whole crediário.
            Assert.Equal(3L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0 AND [IDModalidade] = 4", venda)));
        }

        [Fact]
        public void CrediarioOverTheLimitIsRefusedWithoutASupervisor()
        {
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            Cliente("ANA");
            Tecla(fv, Keys.End);
            Esperar(fv);
            // Customer 502's limit of 50 is below 87,50, so the over-limit label shows as soon as
            // crediário mode opens.
            Assert.True(Campo(fv, "LbLimiteDeCreditoExedido").Visible);

            // Both answers are registered before Return, because that call blocks in the login
            // dialog and then in the message box.
            Responder<login>(l => l.Close());
            string aviso = null;
            Responder<Form>(f => { aviso = f.Text; f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
            Tecla(fv, Keys.Return);

            Assert.Equal("AVISO", aviso);
            // A refusal leaves the form open and writes neither instalments nor payments.
            Assert.True(fv.Visible);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Crediario]")));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Pagamentos]")));
        }

        [Fact]
        public void PixShowsTheQrCodeOfTheAmountAndIsRecordedAsPix()
        {
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            // PageUp selects the mode whose payment row the test expects as modality 5.
            Tecla(fv, Keys.PageUp);
            foreach (string tecla in new[] { "D8", "D7", "Virgula", "D5", "D0" })
                Clicar(fv, "keyButton" + tecla + "_Click");
            string codigo = null;
            // The code is read from the dialog's text box before it is closed; the assertions
            // check two fixed fragments of it.
            Responder<QrcodePix>(q => { codigo = Campo(q, "txCodigo").Text; q.Close(); });
            Clicar(fv, "label14_Click_1");
            Assert.Contains("0014br.gov.bcb.pix011412345678000199", codigo);
            Assert.Contains("540587.50", codigo);

            Clicar(fv, "KeyBottonEnter_Click");
            Assert.Equal(DialogResult.OK, fv.DialogResult);
            long venda = Venda();
            Assert.Equal("5:87.50", Pagamentos(venda));
            Assert.Equal(87.50m, Convert.ToDecimal(Db.Scalar("SELECT [TOTAL_PIX] FROM [PDV_Venda] WHERE [id] = @p0", venda)));
        }

        [Fact]
        public void SplitCashAndCardAddsUpAndARepeatedCashPaymentCountsOnce()
        {
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            // First cash payment 20, then 30: 87,50 − 50 = 37,50 still due, so the form stays
            // open.
            Clicar(fv, "keyButtonD2_Click");
            Clicar(fv, "keyButtonD0_Click");
            Clicar(fv, "KeyBottonEnter_Click");
            Clicar(fv, "keyButtonD3_Click");
            Clicar(fv, "keyButtonD0_Click");
            Clicar(fv, "KeyBottonEnter_Click");
            Assert.Equal(37.50m, fv.D_Falta);
            Assert.True(fv.Visible);

            // The second payment button fills the received field with the 37,50 still due, in
            // currency format.
            Clicar(fv, "BtPgto2_Click");
            Assert.Equal(37.50m.ToString("C2"), fv.RecebidoCT.Text);
            Clicar(fv, "btCondPgto1_Click");
            // This handler takes MouseEventArgs, so Clicar's EventArgs would not match its
            // signature; it is invoked with a left click instead.
            fv.GetType().GetMethod("button1_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fv, new object[] { fv, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });

            Assert.Equal(DialogResult.OK, fv.DialogResult);
            long venda = Venda();
            // The database keeps both cash rows, 20 and 30, in the order paid.
            Assert.Equal("1:20.00,1:30.00,2:37.50", Pagamentos(venda));
            // The form's list and ClasseGlobal.ListaPgto_ merge the two cash payments into one
            // entry of 50,00 per payment kind.
            Assert.Equal(new[] { "1:50,00", "2:37,50" }, fv.LFP.Select(p => p.Item + ":" + p.Valor.ToString("0.00")).ToArray());
            Assert.Equal(new[] { "1:50,00", "2:37,50" }, ClasseGlobal.ListaPgto_.Select(p => p.Item + ":" + p.Valor.ToString("0.00")).ToArray());
        }

        [Fact]
        public void LeavingATabWithABalanceDueKeepsWhatWasPaidAsTheTabsCredit()
        {
            // Tab mode is switched on in the table and reloaded, because ClasseGlobal holds the
            // copy loaded in the constructor.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [UsaComanda] = 1");
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            ClasseGlobal._NComanda = 12;
            var fv = Abrir(new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0));
            // An empty table for the form to collect the tab credit into.
            fv.PagamentoCredito = new DataSet2.CreditoDePagamentoDataTable();
            Clicar(fv, "keyButtonD2_Click");
            Clicar(fv, "keyButtonD0_Click");
            Clicar(fv, "KeyBottonEnter_Click");
            // 20 of 87,50 paid, so the sale row exists while 67,50 is still due.
            long venda = Venda();
            // "Cancel the payments of this tab?" No: they stay, as the tab's credit.
            Responder<Form>(f => f.Controls.OfType<Button>().Last().PerformClick(), f => f.GetType().Name.Contains("MessageBox"));
            Clicar(fv, "BtSair_Click");

            Assert.Equal("1:20.00", Pagamentos(venda));
            // The stored credit carries the paid 20,00 and tab 12; IdVenda is compared with the id
            // as a string.
            Assert.Equal("20,00:12", Db.Scalar("SELECT CONCAT([Valor], ':', [Comanda]) FROM [CreditoDePagamento] WHERE [IdVenda] = @p0", venda.ToString()));
        }

        [Fact]
        public void FinalizaVendaPCashStoresAPartialPaymentAndTheChangeOfTheLast()
        {
            // FinalizaVendaP takes the amount twice as text and has no tab or table arguments.
            var fvp = Abrir(new FinalizaVendaP(0, 87.5m.ToString(), 87.5m.ToString(), false, "", false, itens));
            Clicar(fvp, "keyButtonD3_Click");
            Clicar(fvp, "keyButtonD0_Click");
            Clicar(fvp, "KeyBottonEnter_Click");
            Clicar(fvp, "keyButtonD1_Click");
            Clicar(fvp, "keyButtonD0_Click");
            Clicar(fvp, "keyButtonD0_Click");
            // After 30, the 100 is counted only up to the 57,50 still due; the change is 100 −
            // 57,50 = 42,50.
            Clicar(fvp, "KeyBottonEnter_Click");

            Assert.Equal(DialogResult.OK, fvp.DialogResult);
            Assert.Equal(42.50m, fvp.D_Troco);
            long venda = Venda();
            Assert.Equal("1:30.00,1:57.50", Pagamentos(venda));
            // The amount received is stored as the sale total, 87,50, not 30 + 100.
            Assert.Equal("87.50 42.50", Db.Scalar("SELECT CONCAT([VALOR_RECEBIDO], ' ', [TROCO]) FROM [PDV_Venda] WHERE [id] = @p0", venda));
        }

        [Fact]
        public void FinalizaVendaPCrediarioIsSplitIntoTheChosenInstalments()
        {
            var fvp = Abrir(new FinalizaVendaP(0, 87.5m.ToString(), 87.5m.ToString(), false, "", false, itens));
            Cliente("JOAO");
            Tecla(fvp, Keys.End);
            Esperar(fvp);
            Digitar(fvp, '3');
            // Here the instalments are launched with the button rather than Return.
            Clicar(fvp, "BtnLancar_Click");

            Assert.Equal(DialogResult.OK, fvp.DialogResult);
            long venda = Venda();
            Assert.Equal("1/3:29.17,2/3:29.17,3/3:29.16", Db.Scalar("SELECT GROUP_CONCAT(CONCAT([Parcela], ':', [ValorParcela]) ORDER BY [id]) FROM [PDV_Crediario] WHERE [IdVenda] = @p0 AND [IdCliente] = 501", venda));
            Assert.Equal(3L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0 AND [IDModalidade] = 4", venda)));
        }

        [Fact]
        public void DiscountNeedsASupervisorAndACorrectedDiscountReplacesTheFirst()
        {
            var fvp = Abrir(new FinalizaVendaP(0, 87.5m.ToString(), 87.5m.ToString(), false, "", false, itens));
            // Closing the login refuses the supervisor, so the first discount is not applied and
            // its flag stays off.
            Responder<login>(l => l.Close());
            Responder<Form>(f => f.Close(), f => f.GetType().Name.Contains("MessageBox"));
            Clicar(fvp, "Keybottoncifrao_Click");
            Assert.False(fvp.descDin);

            Supervisor();
            Clicar(fvp, "Keybottoncifrao_Click");
            Clicar(fvp, "keyButtonD1_Click");
            Clicar(fvp, "keyButtonD0_Click");
            // A discount of 10 in money: 87,50 − 10 = 77,50.
            Clicar(fvp, "KeyBottonEnter_Click");
            Assert.Equal(77.50m, fvp.D_Total);

            Supervisor();
            Clicar(fvp, "Keybottoncifrao_Click");
            Clicar(fvp, "keyButtonD5_Click");
            Clicar(fvp, "KeyBottonEnter_Click");
            // The second discount of 5 replaces the first instead of adding to it: 87,50 − 5 =
            // 82,50, not 72,50.
            Assert.Equal(5m, fvp.D_Desc);
            Assert.Equal(82.50m, fvp.D_Total);
            Assert.Equal(82.50m, fvp.D_Falta);
            // One release row per granted supervisor approval; the refused attempt wrote none.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Liberacoes]")));
        }

        [Fact]
        public void FinalizaVendaPCardWhoseConditionLacksADueDayIsNotClosed()
        {
            // "2x" with no second due day: the second instalment can't be dated.
            Db.Execute("UPDATE [PDV_CondicaoPagto] SET [descricao] = '2x', [Vto2] = NULL WHERE [id] = @p0", tresVezes);
            // The condition changed above is Mastercard's "3x", the one reached by typing 2, 0, 2
            // below.
            var fvp = Abrir(new FinalizaVendaP(0, 87.5m.ToString(), 87.5m.ToString(), false, "", false, itens));
            // Closes the message shown when the instalments cannot be dated.
            Responder<Form>(f => f.Close(), f => f.GetType().Name.Contains("MessageBox"));
            Tecla(fvp, Keys.Insert);
            Digitar(fvp, '2');
            Digitar(fvp, '0');
            Digitar(fvp, '2');
            Tecla(fvp, Keys.Return);

            Assert.NotEqual(DialogResult.OK, fvp.DialogResult);
            Assert.True(fvp.Visible);
        }

        [Fact]
        public void CpfClienteAcceptsValidCheckDigitsAndRefusesAWrongOne()
        {
            var cpf = Abrir(new CPFCliente(1));
            Responder<Form>(f => f.Close(), f => f.GetType().Name.Contains("MessageBox"));
            // The wrong check digit is refused: the field is cleared and no CPF is stored
            // globally.
            Campo(cpf, "lbcpf").Text = "52998224724";
            Clicar(cpf, "keyButton2_Click");
            Assert.True(cpf.Visible);
            Assert.Equal("", Campo(cpf, "lbcpf").Text);
            Assert.Equal("", ClasseGlobal.CliCPF_);

            Campo(cpf, "lbcpf").Text = "52998224725";
            Clicar(cpf, "keyButton2_Click");
            Assert.False(cpf.Visible);
            // An accepted CPF that belongs to a seeded customer also brings that customer's name
            // and turns the fiscal coupon on.
            Assert.Equal("52998224725", ClasseGlobal.CliCPF_);
            Assert.Equal("JOAO", ClasseGlobal.CliCPFMSG_);
            Assert.True(ClasseGlobal.CupomFiscal_);

            var cnpj = Abrir(new CPFCliente(1));
            // A 14-digit number is accepted too; no message box appears, since no Responder is
            // registered here.
            Campo(cnpj, "lbcpf").Text = "11222333000181";
            Clicar(cnpj, "keyButton2_Click");
            Assert.False(cnpj.Visible);
            Assert.Equal("11222333000181", ClasseGlobal.CliCPF_);
        }

        private static int Operador(string nome, string senha, string permissoes)
        {
            // The login is the name in lower case, which is what the login dialogs are answered
            // with.
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([Nome], [Login], [Senha]) VALUES (@p0, @p1, @p2)", nome, nome.ToLower(), senha);
            int id = Convert.ToInt32(Db.Scalar("SELECT [ID] FROM [PDV_Funcionarios] WHERE [Nome] = @p0", nome));
            // One "1" is appended per comma-separated column; "[Desconto], [LiberarCrediario]"
            // gives VALUES (@p0, 1, 1).
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], " + permissoes + ") VALUES (@p0" + string.Concat(Enumerable.Repeat(", 1", permissoes.Split(',').Length)) + ")", id);
            return id;
        }

        private static Model.DataSet2.PDV_PermissoesRow Permissoes(int funcionario)
        {
            return new PDV_PermissoesTableAdapter().GetDataByIdFuncionario(funcionario).Single();
        }

        private static long Venda()
        {
            // The newest sale, which is the one the test just closed, because the constructor
            // emptied PDV_Venda.
            return Convert.ToInt64(Db.Scalar("SELECT MAX([id]) FROM [PDV_Venda]"));
        }

        private static string Pagamentos(long venda)
        {
            // Payments as "modality:value" pairs joined by commas in insertion order, e.g.
            // "1:20.00,1:30.00,2:37.50"; an empty result gives an empty string.
            return Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(CONCAT([IDModalidade], ':', [Valor]) ORDER BY [id]) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0", venda));
        }

        /// <summary>The customer search answers with the customer of that name.</summary>
        private void Cliente(string nome)
        {
            Responder<BuscaCliente>(b =>
            {
                Campo(b, "txBusca").Text = nome;
                // Busca runs the search on the typed name and Escolhe picks the customer it found.
                Chamar(b, "Busca");
                Chamar(b, "Escolhe");
            });
        }

        /// <summary>The next login is answered by the supervisor.</summary>
        private void Supervisor()
        {
            Responder<login>(l =>
            {
                Campo(l, "txUsuario").Text = "chefe";
                Campo(l, "txSenha").Text = "9";
                Chamar(l, "btEntrar_Click", l, EventArgs.Empty);
            });
        }

        private static T Abrir<T>(T form) where T : Form
        {
            form.Show();
            // Lets the Load and Shown handlers run before the test calls the form's handlers.
            Application.DoEvents();
            return form;
        }

        /// <summary>Lets the form's TDelay end the pause that follows a change of payment mode.</summary>
        private static void Esperar(Form form)
        {
            // Read by reflection from the form's private field; the loop ends when it turns false
            // or after 5 s, whichever comes first.
            FieldInfo delay = form.GetType().GetField("Delay", BindingFlags.Instance | BindingFlags.NonPublic);
            DateTime limite = DateTime.Now.AddSeconds(5);
            while ((bool)delay.GetValue(form) && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static Control Campo(Form form, string nome)
        {
            // Public and private fields are searched, so designer controls can be read by name; an
            // unknown name makes GetField return null and GetValue throws.
            return (Control)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Chamar(object alvo, string metodo, params object[] argumentos)
        {
            // Only private instance methods are found; a public handler would not be found by this
            // lookup.
            alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alvo, argumentos);
        }

        private static void Clicar(Form form, string handler)
        {
            Chamar(form, handler, form, EventArgs.Empty);
        }

        private static void Tecla(Form form, Keys tecla)
        {
            // Both key helpers call the form's own key handlers, so the tested forms must have
            // methods with these names.
            Chamar(form, "tratarKeyDown", form, new KeyEventArgs(tecla));
        }

        private static void Digitar(Form form, char tecla)
        {
            Chamar(form, "TratarKeyPress", form, new KeyPressEventArgs(tecla));
        }

        /// <summary>Answers the next dialog of type T that opens (inside a modal loop of this thread).</summary>
        private void Responder<T>(Action<T> resposta, Func<T, bool> qual = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            respostas.Add(timer);
            timer.Tick += (s, e) =>
            {
                // Only a visible form of type T that passes the optional filter is taken; on a
                // tick with no match the timer keeps polling.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (qual == null || qual(f)));
                if (form == null) return;
                // Stopping and disposing before the answer means each Responder acts on one dialog
                // only, even if its answer opens another.
                timer.Stop();
                timer.Dispose();
                resposta(form);
            };
            timer.Start();
        }
    }
}
