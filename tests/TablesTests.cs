/*
 * Drives the open-tab list and the table map as real forms inside the test process, against tables
 * that are cleared and reseeded before every test. Each test seeds rows through Item, Mesa and raw
 * SQL, shows a form with Mostrar, then calls its private click and key handlers by reflection
 * through Clicar and Tecla, and reads its private controls through Campo. Any dialog a handler
 * opens modally needs a Responder queued before that call, because the call does not return until
 * the dialog closes. Shown forms and answered dialogs collect in abertos, and Dispose releases
 * them in reverse order.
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
    /// Tabs and tables: the open-tab list (F10, ComandasAbertas) and the table map (F11,
    /// MenuMesas), opened as the sale screen opens them and read back as it reads them (Ncmda;
    /// DialogResult and LComMesa). Handlers run as a click would run them; the dialogs they open
    /// are answered from a timer; a guard closes whatever is still open after 30 s.
    /// </summary>
    public class TablesTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can put the thread's culture back after the constructor switches it to
        /// pt-BR.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A Windows Forms timer ticks only while this thread pumps messages, so the guard acts
        /// inside the same modal loops the dialogs run in.
        /// </summary>
        private readonly System.Windows.Forms.Timer guarda = new System.Windows.Forms.Timer { Interval = 30000 };
        // Disposed at the end, dialogs before the forms that own them (Mono's finalizer of an
        // undisposed dialog whose owner is gone brings the process down).
        private readonly List<Form> abertos = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one and
        /// Dispose runs after it.
        /// </summary>
        public TablesTests()
        {
            // Currency and decimal text then use pt-BR rules. This is why consumption reads
            // "32,50", and why the expected values built with ToString("c2") match the labels.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // Wipes every table the forms read or write, so rows from one test never reach
            // another.
            Db.Clear("PDV_CONFIGURACAO", "PDV_ItensVendidos", "PDV_Mesa", "PDV_MesasAjuntadas", "PDV_MesasReservadas", "PDV_ComandaEmUso",
                "PDV_Funcionarios", "PDV_Clientes", "PDV_Produtos", "PDV_Estoque");
            // A single configuration row for terminal CAIXA01. NumComDelivery is 900 here, and the
            // paging test's delivery tabs are numbered 901 and up.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [UsaMesa], [UsaComanda], [AliasComanda], [MesaComComandaVirtual], [NumComDelivery], [NMesas], [UsaToutch], [UsaOrcamento]) " +
                "VALUES ('CAIXA01', 1, 1, 'Comanda', 0, 900, '0', 0, 0)");
            // Employee 1 is the operator name the F10 list shows for items with IdUsuario 1.
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([CDF], [Nome], [Login], [Senha]) VALUES (1, 'MARIA', 'maria', '1')");
            // As the start leaves it once the licence check has passed.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            // Matches employee 1, so the clearing test can expect IdUsuarioCancelou = 1 on the
            // items it cancels.
            ClasseGlobal._IdIdUsuario = 1;
            // Closing every open form ends any modal loop no Responder answered, so a missing
            // answer fails the test instead of hanging it. ToList copies the collection first,
            // because closing a form removes it from OpenForms.
            guarda.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
            guarda.Start();
        }

        public void Dispose()
        {
            // Stopped first so its tick cannot close forms while they are being disposed.
            guarda.Dispose();
            // Reverse order disposes dialogs before their owners, because Responder adds a dialog
            // after the form that opened it.
            foreach (Form f in Enumerable.Reverse(abertos)) f.Dispose();
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        [Fact]
        public void F10ListsTheOpenTabsWithTotalsAndOpensOneAfterItsCheck()
        {
            // Tab 5 totals 10 + 15.5 = 25.5, the value its tile must show.
            Item(5, 0, "PIZZA", 10m, "CAIXA01");
            Item(5, 0, "REFRIGERANTE", 15.5m, "CAIXA01");
            Item(12, 0, "CERVEJA", 7m, "CAIXA02");
            Item(20, 0, "AGUA", 3m, "CAIXA03");
            // A cancelled item stays out of the total, so tab 20 shows 3 rather than 7.
            Item(20, 0, "SUCO", 4m, "CAIXA03", cancelado: true);
            // A waiter's tab from a micro-terminal that works without operators.
            Item(30, 0, "PASTEL", 6m, "MT01", usuario: 0);
            // The four tabs 05, 12, 20 and 30 fill tiles 1 to 4 in number order on a single page.
            var lista = Mostrar(new ComandasAbertas(false));

            Assert.Equal("1/1", Campo(lista, "Pg").Text);
            Assert.Equal("05", Campo(lista, "LbNC1").Text);
            Assert.Equal(25.5m.ToString("c2"), Campo(lista, "lbcomvlr1").Text);
            Assert.Equal("12", Campo(lista, "LbNC2").Text);
            Assert.Equal("MARIA", Campo(lista, "op2").Text);
            Assert.Equal("20", Campo(lista, "LbNC3").Text);
            Assert.Equal(3m.ToString("c2"), Campo(lista, "lbcomvlr3").Text);
            // Tab 20 was rung up on CAIXA03, and its tile shows that terminal's name.
            Assert.True(Campo(lista, "cx3").Visible);
            Assert.Equal("CAIXA03", Campo(lista, "cx3").Text);
            Assert.Equal("30", Campo(lista, "LbNC4").Text);
            // Tab 30's item has IdUsuario 0, which matches no employee, so the operator label
            // stays empty.
            Assert.Equal("", Campo(lista, "op4").Text);
            // Only four tabs exist, so tile 5 stays hidden.
            Assert.False(Campo(lista, "cm5").Visible);

            string conferido = null;
            // Queued before the click: the check dialog opens modally from inside cm1_Click, and
            // the timer reads its Total label and accepts it.
            Responder<ConferenciaComanda>(c => { conferido = c.Controls["Total"].Text; c.DialogResult = DialogResult.OK; });
            Clicar(lista, "cm1_Click");
            Assert.Equal("Total: " + 25.5m.ToString("c2"), conferido);
            // Only after the check is accepted does the list hand back the tab number, in
            // two-digit form.
            Assert.Equal("05", lista.Ncmda);
        }

        [Fact]
        public void ATypedTabWhoseCheckIsCancelledIsNotHandedBack()
        {
            Item(5, 0, "PIZZA", 10m, "CAIXA01");
            var lista = Mostrar(new ComandasAbertas(false));
            // The typed number is taken from the nc field when Return reaches tratarKeyDown.
            Campo(lista, "nc").Text = "7";
            Responder<ConferenciaComanda>(c => c.DialogResult = DialogResult.Cancel);
            Tecla(lista, Keys.Return);
            // Cancelling the check leaves Ncmda empty, so the sale screen receives no tab.
            Assert.Equal("", lista.Ncmda);

            // The list is still there: a tile can be picked after the cancelled check.
            Responder<ConferenciaComanda>(c => c.DialogResult = DialogResult.OK);
            Clicar(lista, "cm1_Click");
            Assert.Equal("05", lista.Ncmda);
        }

        [Fact]
        public void PagingReachesTabsPast162AndStopsAtTheLastPageWithNoStaleTiles()
        {
            Db.Execute("INSERT INTO [PDV_Clientes] ([idCliente], [CodigoCliente], [Nome]) VALUES (3, '3', 'JOAO')");
            // Positions 160-162 (page 9, tiles 16-18) are delivery tabs, 162 with a client; 163 is alone on page 10.
            var linhas = Enumerable.Range(1, 159).Concat(new[] { 901, 902, 903, 904 })
                .Select(n => "(" + n + ", 0, 'ITEM', 1, 0, 0, 1, NOW(), 1, 'CAIXA01', '" + (n == 903 ? "3" : "") + "')");
            // All 163 tabs go in one insert. At 18 tiles a page, 163 tabs need ceil(163 / 18) = 10
            // pages. Tab 903 carries client code '3', which matches the client inserted above.
            Db.Execute("INSERT INTO [PDV_ItensVendidos] ([NComanda], [Mesa], [Descricao], [TotalBruto], [Cancelado], [Pago], [QtdVendida], [DataVenda], [IdUsuario], [TerminalVenda], [Aliquota]) VALUES " + string.Join(", ", linhas));
            var lista = Mostrar(new ComandasAbertas(false));
            Assert.Equal("1/10", Campo(lista, "Pg").Text);

            // Eight moves forward go from page 1 to page 9, which holds positions 145 to 162.
            for (int i = 0; i < 8; i++) Clicar(lista, "Btd_Click");
            Assert.Equal("9/10", Campo(lista, "Pg").Text);
            // Page 9's tiles 16 to 18 are tabs 901 to 903.
            Assert.True(Campo(lista, "ImgDelivery16").Visible && Campo(lista, "ImgDelivery18").Visible);
            Assert.Equal("JOAO", Campo(lista, "nome18").Text);

            Clicar(lista, "Btd_Click");
            Assert.Equal("10/10", Campo(lista, "Pg").Text);
            Assert.Equal("904", Campo(lista, "LbNC1").Text);
            Assert.True(Campo(lista, "LbNC1").Visible);
            // Tabs 901 to 903 filled these tiles on page 9. Page 10 holds only tab 904, so these
            // tiles must be hidden instead of keeping the previous page's content.
            Assert.False(Campo(lista, "cm18").Visible || Campo(lista, "nome18").Visible || Campo(lista, "ImgDelivery16").Visible || Campo(lista, "ImgDelivery18").Visible);

            // One more move forward from the last page must leave it on 10/10.
            Clicar(lista, "Btd_Click");
            Assert.Equal("10/10", Campo(lista, "Pg").Text);
        }

        [Fact]
        public void ClearingTabsCancelsTheirItemsAndSkipsATabInUseElsewhere()
        {
            Db.Execute("INSERT INTO [PDV_Produtos] ([CodProduto], [Descricao]) VALUES (101, 'PIZZA')");
            int idProduto = Convert.ToInt32(Db.Scalar("SELECT [ID] FROM [PDV_Produtos] WHERE [CodProduto] = 101"));
            // Starting stock of 8. The cleared tab sold 2 of this product, so 10 is expected
            // afterwards.
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (101, 8)");
            Item(5, 3, "PIZZA", 20m, "CAIXA01", quantidade: 2, idProduto: idProduto);
            Item(12, 0, "CERVEJA", 7m, "CAIXA02");
            // Links tab '5' to table 3, so clearing the tab must also remove this row.
            Db.Execute("INSERT INTO [PDV_Mesa] ([Mesa], [Data], [Comanda], [Juntada]) VALUES (3, '01/01/2024', '5', 0)");
            // Marks tab 12 as open on another terminal, so clearing must pass over it.
            Db.Execute("INSERT INTO [PDV_ComandaEmUso] ([Comanda], [Terminal]) VALUES (12, 'CAIXA02')");
            var lista = Mostrar(new ComandasAbertas(false));

            string pergunta = null;
            // Both answers are queued before the click. Each timer waits for its own dialog type:
            // first the selection dialog is accepted, then the confirmation is accepted after its
            // text is recorded.
            Responder<LimpaComandas>(l => l.AcceptButton.PerformClick());
            Responder<CXMsg>(m => { pergunta = m.Controls[0].Text; m.AcceptButton.PerformClick(); });
            Clicar(lista, "button2_Click");

            // The count is 1, not 2, because tab 12 is in use elsewhere.
            Assert.Equal("Limpar 1 Comanda(s)?", pergunta);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [NComanda] = 5 AND [Cancelado] = 1 AND [IdUsuarioCancelou] = 1")));
            // 8 in stock + 2 returned = 10.
            Assert.Equal(10m, Convert.ToDecimal(Db.Scalar("SELECT [Atual] FROM [PDV_Estoque] WHERE [CodProduto] = 101")));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Mesa]")));
            // After the refresh, tab 12 is the only remaining tab and sits in tile 1.
            Assert.Equal("12", Campo(lista, "LbNC1").Text);
            Assert.False(Campo(lista, "cm2").Visible);
        }

        [Fact]
        public void F11ShowsFreeOccupiedReservedAndJoinedTablesOnEachPage()
        {
            Mesa(5, 12);
            Mesa(55, 13);
            Db.Execute("INSERT INTO [PDV_MesasReservadas] ([Mesa], [Reserva]) VALUES ('9', 'SILVA')");
            Db.Execute("INSERT INTO [PDV_MesasAjuntadas] ([Mesa], [MesaReferencia], [Data], [Obs]) VALUES ('01', '01', '', ''), ('02', '01', '', '')");
            // Table 03 has no rows, 05 has a tab linked, 09 has a reservation, and 01 and 02 are
            // joined with 01 as reference. The asserts below expect codes 0, 4, 2 and 6 for these
            // in that order.
            var mapa = Mostrar(new MenuMesas(new ACBrFramework.ECF.ACBrECF()));

            Assert.Equal(0, mapa.RetornaCdMesaSelecionada("03"));
            Assert.Equal(4, mapa.RetornaCdMesaSelecionada("05"));
            Assert.Equal(2, mapa.RetornaCdMesaSelecionada("09"));
            Assert.Equal(6, mapa.RetornaCdMesaSelecionada("01"));
            Assert.Equal(6, mapa.RetornaCdMesaSelecionada("02"));

            ((TabControl)Campo(mapa, "tabControl1")).SelectedIndex = 1;
            // Tile ms05 on the second page shows table 55, so each page holds 50 tables (50 + 5 =
            // 55).
            Assert.Equal("55", Campo(mapa, "ms05").Text);
            Assert.Equal(4, mapa.RetornaCdMesaSelecionada("55"));
        }

        [Fact]
        public void SelectingATableShowsItsTabsAndConsumption()
        {
            Mesa(5, 12);
            Mesa(5, 15);
            Mesa(91, 16);
            Item(12, 5, "PIZZA", 30m, "CAIXA01");
            Item(15, 5, "AGUA", 2.5m, "CAIXA01");
            // The cancelled 9 is left out: consumption is 30 + 2.5 = 32.50, shown with a comma
            // under pt-BR.
            Item(15, 5, "SUCO", 9m, "CAIXA01", cancelado: true);
            var mapa = Mostrar(new MenuMesas(new ACBrFramework.ECF.ACBrECF()));

            Clicar(mapa, "ms05_Click");
            Assert.Equal("05", Campo(mapa, "MesaSel").Text);
            // The table's tabs are listed comma-separated in the order of the asserted list, 12
            // then 15.
            Assert.Equal("12,15", Campo(mapa, "ComMesa").Text);
            Assert.Equal("32,50", Campo(mapa, "Consumo").Text);
            Assert.Equal(new[] { 12, 15 }, mapa.LComMesa);

            // On the second page ms41 is table 91: its code is not written over table 41's.
            ((TabControl)Campo(mapa, "tabControl1")).SelectedIndex = 1;
            // On page 2, tile ms41 is table 91 (50 + 41).
            Clicar(mapa, "ms41_Click");
            Assert.Equal(new[] { 16 }, mapa.LComMesa);
            // CdMs41 is read as a private field. It stays 0 because selecting table 91 must not
            // change the stored code of table 41.
            Assert.Equal(0, (int)mapa.GetType().GetField("CdMs41", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mapa));
        }

        [Fact]
        public void MovingATableTakesItsTabsAndItemsToAFreeTable()
        {
            Mesa(5, 12);
            Mesa(6, 13);
            Item(12, 5, "PIZZA", 30m, "CAIXA01");
            var mapa = Mostrar(new MenuMesas(new ACBrFramework.ECF.ACBrECF()));

            Clicar(mapa, "ms05_Click");
            // Select the source table first, then the move button, then the target.
            Clicar(mapa, "btTrocar_Click");
            Clicar(mapa, "ms06_Click");
            // Table 06 already has tab 13, so the move is refused and tab 12 stays on table 5.
            Assert.Equal(5, Convert.ToInt32(Db.Scalar("SELECT [Mesa] FROM [PDV_Mesa] WHERE [Comanda] = '12'")));

            Clicar(mapa, "ms05_Click");
            Clicar(mapa, "btTrocar_Click");
            // Table 07 has no rows, so the move succeeds.
            Clicar(mapa, "ms07_Click");
            Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT [Mesa] FROM [PDV_Mesa] WHERE [Comanda] = '12'")));
            // The items' Mesa column follows the tab to table 7, not just the link row.
            Assert.Equal(7, Convert.ToInt32(Db.Scalar("SELECT [Mesa] FROM [PDV_ItensVendidos] WHERE [NComanda] = 12")));
            // The source table reads as free (code 0) once its only tab has left.
            Assert.Equal(0, mapa.RetornaCdMesaSelecionada("05"));
            Assert.Equal(new[] { 12 }, mapa.LComMesa);
        }

        [Fact]
        public void TwoTablesAreJoinedIntoOneBillAndSplitAgain()
        {
            Mesa(1, 12);
            Mesa(2, 15);
            Item(12, 1, "PIZZA", 30m, "CAIXA01");
            Item(15, 2, "AGUA", 2.5m, "CAIXA01");
            var mapa = Mostrar(new MenuMesas(new ACBrFramework.ECF.ACBrECF()));

            Clicar(mapa, "ms01_Click");
            // Joining follows the same steps as moving: source table, join button, then the table
            // to join.
            Clicar(mapa, "btjuntar_Click");
            Clicar(mapa, "ms02_Click");
            // Joining writes one row per table, both pointing at reference table '01'.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_MesasAjuntadas] WHERE [MesaReferencia] = '01'")));
            Assert.Equal(6, mapa.RetornaCdMesaSelecionada("01"));
            // MesaSel lists the joined tables separated by '/'. The parts are sorted here so their
            // order does not matter.
            Assert.Equal(new[] { "01", "02" }, Campo(mapa, "MesaSel").Text.Split('/').OrderBy(m => m));
            Assert.Equal(new[] { 12, 15 }, mapa.LComMesa.OrderBy(c => c));
            // Consumption covers both tables' tabs: 30 + 2.5 = 32.50.
            Assert.Equal("32,50", Campo(mapa, "Consumo").Text);

            // Pressing join and then the reference table undoes the join and removes every
            // PDV_MesasAjuntadas row.
            Clicar(mapa, "btjuntar_Click");
            Clicar(mapa, "ms01_Click");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_MesasAjuntadas]")));
            // After the split, table 02 still has tab 15 linked, so its code is 4.
            Assert.Equal(4, mapa.RetornaCdMesaSelecionada("02"));
        }

        [Fact]
        public void ATableIsReservedForANameAndReleased()
        {
            var mapa = Mostrar(new MenuMesas(new ACBrFramework.ECF.ACBrECF()));
            Clicar(mapa, "ms09_Click");
            // Answers the name prompt by filling its only text box and accepting it.
            Responder<TCV>(t => { t.Controls.OfType<TextBox>().Single().Text = "SILVA"; t.AcceptButton.PerformClick(); });
            Clicar(mapa, "bttrocar2_Click_1");
            Assert.Equal("SILVA", Db.Scalar("SELECT [Reserva] FROM [PDV_MesasReservadas] WHERE [Mesa] = '09'"));
            Assert.Equal(2, mapa.RetornaCdMesaSelecionada("09"));
            Assert.Equal("Mesa reservada para SILVA", Campo(mapa, "textoreseva").Text);

            // No Responder is queued for this click, so releasing a reserved table must not open
            // the name prompt again.
            Clicar(mapa, "bttrocar2_Click_1");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_MesasReservadas]")));
            Assert.Equal(0, mapa.RetornaCdMesaSelecionada("09"));
        }

        [Fact]
        public void ATabIsLinkedToATableAndUnlinkedOnlyFromIt()
        {
            Item(12, 0, "PIZZA", 30m, "CAIXA01");
            var mapa = Mostrar(new MenuMesas(new ACBrFramework.ECF.ACBrECF()));

            Clicar(mapa, "ms03_Click");
            // A slip typed with a letter is cleared and links nothing; the unlink button then
            // just closes.
            string campo = null;
            // Both attempts run inside the link dialog's own modal loop. Field contents are read
            // back between them through Campo.
            Responder<Vincular_ComandaNaMesa>(v =>
            {
                Campo(v, "NComanda").Text = "12a";
                Clicar(v, "button1_Click");
                campo = Campo(v, "NComanda").Text;
                Campo(v, "NComanda").Text = "12a";
                Clicar(v, "button3_Click");
            });
            // This button1_Click is the map's own handler, which opens the link dialog; the
            // dialog's buttons are separate handlers.
            Clicar(mapa, "button1_Click");
            Assert.Equal("", campo);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Mesa]")));
            // Tab 12 is linked to table 03, which was selected above.
            Vincular(mapa, "12", "button1_Click");
            Assert.Equal(3, Convert.ToInt32(Db.Scalar("SELECT [Mesa] FROM [PDV_Mesa] WHERE [Comanda] = '12'")));
            Assert.Equal(new[] { 12 }, mapa.LComMesa);
            Assert.Equal(4, mapa.RetornaCdMesaSelecionada("03"));

            // Table 04 can neither take tab 12 (already linked) nor unlink it.
            Clicar(mapa, "ms04_Click");
            string aviso = null;
            // The predicate picks a form whose type name contains "MessageBox", so the alert box
            // is recorded by its caption and closed.
            Responder<Form>(f => { aviso = f.Text; f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
            // Linking tab 12 to table 04 is refused with an alert because the tab is already on
            // table 03; button2 then runs inside the same dialog.
            Vincular(mapa, "12", "button1_Click", "button2_Click");
            Assert.Equal("Alerta!", aviso);
            // Unlinking tab 12 from table 04 must leave the row for table 03 in place.
            Vincular(mapa, "12", "button3_Click");
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Mesa] WHERE [Comanda] = '12' AND [Mesa] = 3")));

            Clicar(mapa, "ms03_Click");
            // Unlinking from the table that holds the tab removes the row and empties the selected
            // table's tab list.
            Vincular(mapa, "12", "button3_Click");
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Mesa]")));
            Assert.Empty(mapa.LComMesa);
        }

        [Fact]
        public void ClosingTheBillHandsTheTableTabsBackUnlessOneIsInUseElsewhere()
        {
            Mesa(5, 12);
            Mesa(5, 15);
            // Tab 15, one of table 5's two tabs, is open on another terminal, so closing the bill
            // must be refused.
            Db.Execute("INSERT INTO [PDV_ComandaEmUso] ([Comanda], [Terminal]) VALUES (15, 'CAIXA02')");
            var mapa = Mostrar(new MenuMesas(new ACBrFramework.ECF.ACBrECF()));
            Clicar(mapa, "ms05_Click");

            string aviso = null;
            Responder<Form>(f => { aviso = f.Text; f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
            Clicar(mapa, "btfecharconta_Click");
            Assert.Equal("AVISO", aviso);
            // The refused close leaves the map's DialogResult unset, so the sale screen would not
            // take the tabs.
            Assert.NotEqual(DialogResult.OK, mapa.DialogResult);

            // Once the other terminal releases the tab, Return closes the bill with both tabs
            // handed back.
            Db.Execute("DELETE FROM [PDV_ComandaEmUso]");
            Tecla(mapa, Keys.Return);
            Assert.Equal(DialogResult.OK, mapa.DialogResult);
            Assert.Equal(new[] { 12, 15 }, mapa.LComMesa);
        }

        private static void Item(int comanda, int mesa, string descricao, decimal total, string terminal, bool cancelado = false, decimal quantidade = 1, int idProduto = 0, int usuario = 1)
        {
            // @p5 appears twice, so the total given fills both PrecoVenda and TotalBruto, and an
            // item always starts unpaid. The clearing test's stock check depends on QtdVendida,
            // not on this price.
            Db.Execute("INSERT INTO [PDV_ItensVendidos] ([NComanda], [Mesa], [IdProduto], [Descricao], [QtdVendida], [PrecoVenda], [TotalBruto], [Cancelado], [Pago], [DataVenda], [IdUsuario], [TerminalVenda]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p5, @p6, 0, NOW(), @p7, @p8)", comanda, mesa, idProduto, descricao, quantidade, total, cancelado, usuario, terminal);
        }

        private static void Mesa(int mesa, int comanda)
        {
            // The tab number is stored as text, which is why the asserts compare Comanda with
            // quoted values such as '12'.
            Db.Execute("INSERT INTO [PDV_Mesa] ([Mesa], [Data], [Comanda], [Juntada]) VALUES (@p0, '01/01/2024', @p1, 0)", mesa, comanda.ToString());
        }

        /// <summary>Links (button1) or unlinks (button3) a tab through the dialog MenuMesas opens; more handlers run after the first.</summary>
        private void Vincular(MenuMesas mapa, string comanda, params string[] botoes)
        {
            // Queued before the map's click, since that click blocks while the link dialog is
            // open.
            Responder<Vincular_ComandaNaMesa>(v =>
            {
                Campo(v, "NComanda").Text = comanda;
                foreach (string botao in botoes) Clicar(v, botao);
            });
            // Every button clicked in the dialog runs before this call returns.
            Clicar(mapa, "button1_Click");
        }

        /// <summary>Shows the form as the sale screen's ShowDialog would, without blocking.</summary>
        private T Mostrar<T>(T form) where T : Form
        {
            // Tracked so Dispose releases it even if an assertion fails first.
            abertos.Add(form);
            // With Show, the form is not modal: handlers can be called directly and its
            // DialogResult read, and the test thread keeps running.
            form.Show();
            return form;
        }

        private static Control Campo(Form form, string nome)
        {
            // Reads a control's field by name. A missing name makes GetField return null and
            // GetValue throw.
            return (Control)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Clicar(Form form, string handler)
        {
            // Only non-public handlers are found. The form itself is passed as sender with empty
            // event args, so the handler runs as a click on the form would run it.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static void Tecla(Form form, Keys tecla)
        {
            // Calls the form's key handler directly with the key, so no real keystroke or focus is
            // needed.
            form.GetType().GetMethod("tratarKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyEventArgs(tecla) });
        }

        /// <summary>Answers the next dialog of type T that opens (inside a modal loop of this thread).</summary>
        private void Responder<T>(Action<T> resposta, Func<T, bool> qual = null) where T : Form
        {
            // Polls every 200 ms. Ticks only arrive while a message loop runs, which here is the
            // modal loop of the dialog being waited for.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Requiring Visible and Modal skips forms shown with Mostrar and dialogs not yet
                // displayed.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && (qual == null || qual(f)));
                if (form == null) return;
                // Stopped before the answer runs, because the answer may itself open a nested
                // modal loop. A still-running timer would tick inside it and answer the same
                // dialog again.
                timer.Stop();
                timer.Dispose();
                // The dialog goes into abertos after its owner, so Dispose releases it first.
                abertos.Add(form);
                resposta(form);
            };
            timer.Start();
        }
    }
}
