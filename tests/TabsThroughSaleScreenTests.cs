/*
 * Drives the point-of-sale sale screen end to end, with tabs on, and checks its labels, grid and
 * database rows. The constructor rebuilds the tables and global state for each test. Tela then
 * starts the application's controller on this thread, and a WinForms timer runs the test's steps
 * inside that message loop once the screen is shown. Steps write into LbQtidadeCod and raise its
 * KeyDown through reflection. Dialogs opened modally by a key are answered by Responder timers
 * armed before that key. Every form met is kept in telas, and Dispose releases them all and
 * restores the culture.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelviFen;
using Model;
using Xunit;
using static Tests.Telas;

namespace Tests
{
    /// <summary>
    /// Tabs and tables through the sale screen: the screen Controle opens, with tabs on,
    /// driven as the operator would (a tab number typed, the items, Esc, F10, '+', F7, F11), the
    /// dialogs it opens answered from a timer, behind a passed licence check.
    /// </summary>
    public class TabsThroughSaleScreenTests : IDisposable
    {
        /// <summary>
        /// Saved so Dispose can put back the culture the constructor replaces.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Static because the static helpers fill it: it holds each sale screen and each answered
        /// dialog until Dispose releases them.
        /// </summary>
        private static readonly System.Collections.Generic.List<Form> telas = new System.Collections.Generic.List<Form>();

        public TabsThroughSaleScreenTests()
        {
            // The money texts asserted below, such as "R$ 35,50", use this culture's currency sign
            // and comma separator.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // The listed tables are cleared first, so each test sees only the rows inserted here
            // and in its own body.
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Funcionarios", "PDV_Permissoes", "PDV_Produtos", "PDV_Precos", "PDV_Estoque",
                "PDV_Unidades", "PDV_GrupoProdutoMais", "PDV_ItensVendidos", "PDV_Venda", "Tributos", "PDV_AberturaDoCaixa", "Livres",
                "PDV_Mesa", "PDV_MesasAjuntadas", "PDV_MesasReservadas", "PDV_ComandaEmUso", "CreditoDePagamento");
            // The row is keyed by this machine's name, which is how GetDataByComp finds it again
            // below. UsaComanda 1 with UsaMesa 0 puts the screen in tab mode, and the F11 test
            // turns tables on in memory only.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [UsaComanda], [UsaMesa], [AliasComanda], [NMesas], [ImpostoLegal], [ID_IMPRESSORA], [ServicoValor], [ECFBald]) " +
                "VALUES (@p0, 'NF', 1, 0, 'Comanda', '0', '0,08', 48, '0', '9600')", SystemInformation.ComputerName);
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [CNPJ]) VALUES ('LOJA TESTE', '11222333000181')");
            // User 1 is the logged-in operator. User 2's login is the one accepted for cancelling
            // in the F7 test, since only its permission row has CancelarVenda set.
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([ID], [CDF], [Nome], [Login], [Senha]) VALUES (1, 1, 'MARIA', 'maria', '1234'), (2, 2, 'GERENTE', 'gerente', '9999')");
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [CancelarVenda]) VALUES (1, 0), (2, 1)");
            Db.Execute("INSERT INTO [PDV_Unidades] ([id], [Abreviacao], [Fracionada]) VALUES (1, 'UN', 0)");
            // Prices at the next insert are 5.50 and 30.00, so a tab with one of each totals 5.50
            // + 30.00 = 35.50, the figure every test checks.
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [CodBarras], [Descricao], [IdUnidade], [UN], [ICMS], [Add]) VALUES " +
                "(1, 1, '7891234567895', 'COCA COLA 350ML', 1, 'UN', 'FF', ''), (2, 2, '7891234567896', 'PIZZA', 1, 'UN', 'FF', '')");
            Db.Execute("INSERT INTO [PDV_Precos] ([CodProduto], [Venda]) VALUES (1, 5.50), (2, 30.00)");
            // Product 1's stock of 100 is asserted unchanged after the F7 cancel.
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (1, 100), (2, 50)");
            foreach (var tabela in new[] { "PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Produtos", "PDV_Precos" }) Db.Completa(tabela);

            // What the start leaves behind: the configuration of Carregando (licence passed,
            // module 2, the receipt width of the printer start) and MARIA logged in, without the permission to cancel a tab.
            ClasseGlobal._Configuracoes = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter().GetDataByComp(SystemInformation.ComputerName, "")[0];
            ClasseGlobal._Empresa = new Model.DataSet2TableAdapters.PDV_EmpresaTableAdapter().GetData()[0];
            ClasseGlobal._MODULO = 2;
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            // Permissions come from user 1's row, where CancelarVenda is 0. The F7 test asserts it
            // is still false after a manager's login.
            ClasseGlobal._Permissoes = new Model.DataSet2TableAdapters.PDV_PermissoesTableAdapter().GetDataByIdFuncionario(1)[0];
            ClasseGlobal._IdIdUsuario = 1;
            ClasseGlobal.login_ = "MARIA";
            ClasseGlobal._Produto = null;
            // No tab, sale or product selected and table -1 give the empty start at which the
            // tests expect the "Digite a Comanda!" prompt.
            ClasseGlobal._NComanda = 0;
            ClasseGlobal._IdVenda = 0;
            ClasseGlobal._Mesa = -1;
            ClasseGlobal.Colunas_ = ClasseGlobal._Configuracoes.ID_IMPRESSORA;
        }

        public void Dispose()
        {
            // Reversed, so the screen, added last by Tela, goes before the dialogs it opened, and
            // later dialogs go before earlier ones. Clear keeps one test's forms out of the next
            // because the list is static.
            foreach (var form in Enumerable.Reverse(telas)) form.Dispose();
            telas.Clear();
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        [Fact]
        public void ATabOpenedByNumberKeepsItsItemsAfterEsc()
        {
            var menu = Tela(m =>
            {
                Assert.Equal("Digite a Comanda!", m.LbMsg.Text);
                // Tab 5 gets products 1 and 2, and the label shows the number padded to three
                // digits.
                Lanca(m, "5", "1", "2");
                Assert.Equal("005", m.LbComanda.Text);
                Assert.Equal("R$ 35,50", m.LbTotalVenda.Text);
                Tecla(m, Keys.Escape);
                Assert.Equal("Digite a Comanda!", m.LbMsg.Text);
                Assert.Equal(0, m.DgVenda.Rows.Count);
                // Typing 5 again after Esc reloads the tab from the database. Tela then closes the
                // screen, and the reload is checked below.
                Digita(m, "5");
            });
            // Both lines of tab 5 are still saved after Esc, neither cancelled nor paid.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [NComanda] = 5 AND [Cancelado] = 0 AND [Pago] = 0")));
            // Column 2 of the grid holds the product description.
            Assert.Equal(new[] { "COCA COLA 350ML", "PIZZA" }, Enumerable.Range(0, 2).Select(i => Linha(menu, i, 2)[0]));
            Assert.Equal("R$ 35,50", menu.LbTotalVenda.Text);
        }

        [Fact]
        public void F10ListsTheOpenTabsAndOpensOneIntoTheScreen()
        {
            // A first session leaves tab 5 with product 1 and tab 12 with products 2 then 1. The
            // second session starts from a fresh screen.
            Tela(m => { Lanca(m, "5", "1"); Tecla(m, Keys.Escape); Lanca(m, "12", "2", "1"); Tecla(m, Keys.Escape); });
            string[] lista = null;
            var menu = Tela(m =>
            {
                // Armed before F10, because the list opens modally inside the Tecla call and only
                // a timer can reach it there. The confirmation responder is armed before cm2 is
                // clicked for the same reason.
                Responder<ComandasAbertas>(l =>
                {
                    lista = new[] { "LbNC1", "LbNC2" }.Select(c => Campo<Control>(l, c).Text).ToArray();
                    Responder<ConferenciaComanda>(c => c.DialogResult = DialogResult.OK);
                    Clicar(l, "cm2_Click");
                });
                Tecla(m, Keys.F10);
            });
            // The list shows the open tabs with two digits, 05 then 12, so cm2 is tab 12.
            Assert.Equal(new[] { "05", "12" }, lista);
            Assert.Equal("012", menu.LbComanda.Text);
            // Tab 12's items come back in the order they were entered.
            Assert.Equal(new[] { "PIZZA", "COCA COLA 350ML" }, Enumerable.Range(0, 2).Select(i => Linha(menu, i, 2)[0]));
            Assert.Equal("R$ 35,50", menu.LbTotalVenda.Text);
            Assert.Equal("Insira um Produto!", menu.LbMsg.Text.Trim());
        }

        [Fact]
        public void PlusMergesATypedTabIntoTheOpenOne()
        {
            // Tab 5 is left with product 1 and tab 7 with product 2.
            Tela(m => { Lanca(m, "5", "1"); Tecla(m, Keys.Escape); Lanca(m, "7", "2"); Tecla(m, Keys.Escape); });
            var menu = Tela(m =>
            {
                Digita(m, "5");
                Caractere(m, '+');
                Assert.Equal("Ajuntamento de Comanda!", m.LbMsg.Text);
                // The confirmation box is matched by its type name, and answering Yes leads to the
                // prompt for the tab to merge.
                Responder<Form>(f => f.DialogResult = DialogResult.Yes, f => f.GetType().Name.Contains("MessageBox"));
                Digita(m, "7");
            });
            Assert.Equal(new[] { "COCA COLA 350ML", "PIZZA" }, Enumerable.Range(0, 2).Select(i => Linha(menu, i, 2)[0]));
            Assert.Equal("R$ 35,50", menu.LbTotalVenda.Text);
            // Merging moves tab 7's line into tab 5, so tab 5 holds both lines and tab 7 none.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [NComanda] = 5 AND [Cancelado] = 0")));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [NComanda] = 7")));
        }

        [Fact]
        public void F7CancelsTheTabOnlyWithAManagersPermission()
        {
            // Set only by the refusal alert's responder, which proves the refused path ran.
            bool recusado = false;
            var menu = Tela(m =>
            {
                Lanca(m, "5", "1", "2");
                // MARIA may not cancel a tab: her login is refused and the tab stays.
                Responder<login>(f => Entra(f, "maria", "1234"));
                // Armed together with the login responder, since the refusal alert opens after the
                // login closes, still inside the F7 call.
                Responder<AlertaDeNaoAutorizado>(f => { recusado = true; ((IButtonControl)f.AcceptButton).PerformClick(); });
                Tecla(m, Keys.F7);
                Assert.Equal(2, m.DgVenda.Rows.Count);
                Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [Cancelado] = 1")));
                // The manager's login lets the tab be cancelled.
                Responder<login>(f => Entra(f, "gerente", "9999"));
                // Confirms the deletion alert that follows the manager's accepted login.
                Responder<AlertaDeExclusaoDeComanda>(f => ((IButtonControl)f.AcceptButton).PerformClick());
                Tecla(m, Keys.F7);
            });
            Assert.True(recusado);
            Assert.Equal(0, menu.DgVenda.Rows.Count);
            Assert.Equal("Digite a Comanda!", menu.LbMsg.Text);
            // Both lines of tab 5 are marked cancelled, and product 1's stock is still the 100
            // inserted.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [NComanda] = 5 AND [Cancelado] = 1")));
            Assert.Equal(100m, Convert.ToDecimal(Db.Scalar("SELECT [Atual] FROM [PDV_Estoque] WHERE [CodProduto] = 1")));
            // The manager's login allowed just this cancel: the logged-in permissions stay those
            // of user 1.
            Assert.False(ClasseGlobal._Permissoes.CancelarVenda);
        }

        [Fact]
        public void F11ClosesATablesBillIntoTheScreenWithItsTabs()
        {
            // Tables are switched on only in the loaded configuration, after the constructor read
            // it.
            ClasseGlobal._Configuracoes.UsaMesa = true;
            // Table 5 holds tabs 12 and 15, neither joined.
            Db.Execute("INSERT INTO [PDV_Mesa] ([Mesa], [Data], [Comanda], [Juntada]) VALUES (5, '01/01/2024', '12', 0), (5, '01/01/2024', '15', 0)");
            // Tab 12 gets product 2 and tab 15 product 1, so the table's bill is again 35.50.
            Tela(m => { Lanca(m, "12", "2"); Tecla(m, Keys.Escape); Lanca(m, "15", "1"); Tecla(m, Keys.Escape); });
            MenuMesas mapa = null;
            var menu = Tela(m =>
            {
                // ms05 is table 5's button on the map, and btfecharconta closes its bill into the
                // sale screen.
                Responder<MenuMesas>(f => { mapa = f; Campo<Button>(f, "ms05").PerformClick(); Campo<Button>(f, "btfecharconta").PerformClick(); });
                Tecla(m, Keys.F11);
                // The closed map is disposed: left to Mono's finalizer, its disposal ends the process.
                Assert.True(mapa.IsDisposed);
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // Both tabs show as "12 / 15" with the table in LbMesa, and their items follow tab
                // order.
                Assert.Equal("12 / 15", m.LbComanda.Text);
                Assert.Equal("5", m.LbMesa.Text);
                Assert.Equal(new[] { "PIZZA", "COCA COLA 350ML" }, Enumerable.Range(0, 2).Select(i => Linha(m, i, 2)[0]));
                Assert.Equal("R$ 35,50", m.LbTotalVenda.Text);
                // Leaving the bill unpaid keeps both tabs open.
                Tecla(m, Keys.Escape);
            });
            Assert.Equal("Digite a Comanda!", menu.LbMsg.Text);
            // Both lines stay open, neither cancelled nor paid, after Esc.
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [NComanda] IN (12, 15) AND [Cancelado] = 0 AND [Pago] = 0")));
        }

        [Fact]
        public void ATabInUseOnAnotherTerminalIsRefusedTypedOrPicked()
        {
            // The first session leaves tab 12 open with product 1.
            Tela(m => { Lanca(m, "12", "1"); Tecla(m, Keys.Escape); });
            var avisos = new System.Collections.Generic.List<string>();
            var menu = Tela(m =>
            {
                // The other terminal takes the tab once this screen has started (its start frees them all).
                Db.Execute("INSERT INTO [PDV_ComandaEmUso] ([Comanda], [Terminal]) VALUES (12, 'CAIXA02')");
                // Each message box is recorded by its title and closed. Typing 12 is refused with
                // one, and the prompt stays.
                Responder<Form>(f => { avisos.Add(f.Text); f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
                Digita(m, "12");
                Assert.Equal("Digite a Comanda!", m.LbMsg.Text);
                // Picking the only open tab, cm1, from the F10 list is refused by a second box.
                Responder<ComandasAbertas>(l =>
                {
                    Responder<ConferenciaComanda>(c => c.DialogResult = DialogResult.OK);
                    Responder<Form>(f => { avisos.Add(f.Text); f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
                    Clicar(l, "cm1_Click");
                });
                Tecla(m, Keys.F10);
            });
            // Two refusals, each titled AVISO, and no tab or items loaded.
            Assert.Equal(new[] { "AVISO", "AVISO" }, avisos);
            Assert.Equal("", menu.LbComanda.Text);
            Assert.Equal(0, menu.DgVenda.Rows.Count);
        }

        // ---- driving the screen ----

        /// <summary>Types the tab number, then each product code with its quantity (Enter), at the screen's prompts.</summary>
        private static void Lanca(Menu_1280x800 m, string comanda, params string[] codigos)
        {
            Digita(m, comanda);
            Assert.Equal("Insira um Produto!", m.LbMsg.Text);
            // Each code is entered and then followed by an empty entry.
            foreach (var codigo in codigos) { Digita(m, codigo); Digita(m, ""); }
        }

        /// <summary>
        /// Opens the sale screen as Main does (Controle) and runs the steps once its form is shown;
        /// the form is closed afterwards. Anything left open after 30 s is closed and fails the test.
        /// </summary>
        private static Menu_1280x800 Tela(Action<Menu_1280x800> passos)
        {
            Menu_1280x800 menu = null;
            Exception erro = null;
            // Ticks are raised only while a message loop runs on this thread, which the Controle
            // call below provides, so the steps run inside it.
            var inicio = new System.Windows.Forms.Timer { Interval = 300 };
            inicio.Tick += (s, e) =>
            {
                // Only a visible screen counts, so the steps never run against one still starting.
                menu = Application.OpenForms.OfType<Menu_1280x800>().FirstOrDefault(f => f.Visible);
                if (menu == null) return;
                // Stopped first, so the modal loops that steps open can't tick it again and rerun
                // them.
                inicio.Stop();
                try { passos(menu); }
                catch (Exception ex) { erro = ex; }
                // Closing the screen ends the run, so the Controle call returns.
                menu.Close();
            };
            // Watchdog for a step waiting on a dialog that no responder answers.
            var guarda = new System.Windows.Forms.Timer { Interval = 30000 };
            guarda.Tick += (s, e) =>
            {
                guarda.Stop();
                // Lists each open form's type, title and private string fields, to show where the
                // screen stopped. The ?? keeps an earlier step error.
                erro = erro ?? new TimeoutException("a tela ficou parada em " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "' " + string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))))));
                // Newest first, so modal dialogs close before their owners and the nested loops
                // unwind.
                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
            };
            inicio.Start();
            guarda.Start();
            new BelviFen.Controls.Controle(Thread.CurrentThread, null);
            inicio.Dispose();
            guarda.Stop();
            guarda.Dispose();
            // Kept even when a step failed, so Dispose still releases it.
            if (menu != null) telas.Add(menu);
            // The step's exception is kept as the inner one, with its own stack.
            if (erro != null) throw new Exception("sale screen step failed", erro);
            return menu;
        }

        private static void Digita(Menu_1280x800 m, string texto)
        {
            // The code field is written directly, and Enter is then raised as a typed entry would
            // be.
            m.LbQtidadeCod.Text = texto;
            Tecla(m, Keys.Enter);
        }

        private static void Tecla(Menu_1280x800 m, Keys tecla)
        {
            // OnKeyDown is protected, so it is called through reflection. It raises the KeyDown
            // handlers on the field without focus or a real keyboard.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m.LbQtidadeCod, new object[] { new KeyEventArgs(tecla) });
        }

        private static void Entra(login f, string usuario, string senha)
        {
            // The login form's private text boxes are filled, then its accept button submits them.
            Campo<TextBox>(f, "txUsuario").Text = usuario;
            Campo<TextBox>(f, "txSenha").Text = senha;
            ((IButtonControl)f.AcceptButton).PerformClick();
        }

        private static string[] Linha(Menu_1280x800 m, int linha, params int[] colunas)
        {
            // Convert.ToString turns a null cell into an empty string, not an exception.
            return colunas.Select(c => Convert.ToString(m.DgVenda.Rows[linha].Cells[c].Value)).ToArray();
        }

        /// <summary>Runs a form's handler as its click would.</summary>
        private static void Clicar(Form form, string handler)
        {
            // The handler must be a non-public instance method of the form, called with the form
            // as sender. A wrong name leaves GetMethod null, and the call then throws.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Answers the next dialog of type T that opens (inside a modal loop of this thread).</summary>
        private static void Responder<T>(Action<T> resposta, Func<T, bool> qual = null) where T : Form
        {
            // Must be armed before the action that opens the dialog, because that action blocks
            // until the dialog closes.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Visible and Modal restrict the match to dialogs shown by ShowDialog. qual
                // separates forms of one type, such as message boxes among all Forms.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal && (qual == null || qual(f)));
                if (form == null) return;
                // Stopped and disposed on the first match, so each call answers exactly one
                // dialog.
                timer.Stop();
                timer.Dispose();
                telas.Add(form);
                resposta(form);
            };
            timer.Start();
        }
    }
}
