/*
 * Tests of the program's sale screens. The constructor writes a minimal store: configuration for
 * this machine, the company, one employee allowed to give discounts, and one product with price,
 * stock and taxes. It also fills ClasseGlobal as the program's start would, and Dispose restores
 * the culture and resolution it changed and deletes the printer file. Tela opens the screen
 * through MenuControle_00_1366.Abre and runs each test's steps from a timer once the Menu_ form is
 * visible, while a second timer closes everything after 30 s. Steps type into the code field with
 * Digita and press keys with Tecla, and modal dialogs are answered by Responder, set up before the
 * key that opens them.
 */
using System;
using System.Data;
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
    /// The other sale screens: the screen Controle opens for the measured resolution and
    /// for UsaReserva6, a sale on each, and the payments of a period. Screens are driven as the
    /// operator would (code typed, Enter), behind a passed licence check; dialogs are answered from
    /// a timer.
    /// </summary>
    public class OtherScreensTests : IDisposable
    {
        /// <summary>
        /// Culture and resolution are captured at construction, so Dispose can put back what the
        /// tests change.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        private readonly string resolucao = ClasseGlobal.Resolucao_;
        /// <summary>
        /// Receipt text goes to this file instead of a printer, and tests read it after the sale.
        /// </summary>
        private readonly string impressora = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "impressora-telas.prn");

        public OtherScreensTests()
        {
            // pt-BR makes totals read "R$ 5,50" and lets "1,50" be typed as a decimal amount.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // Every table a sale touches is cleared, so each test starts from one product and no
            // sales.
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Funcionarios", "PDV_Permissoes", "PDV_Produtos", "PDV_Precos", "PDV_Estoque",
                "PDV_Unidades", "PDV_GrupoProdutoMais", "PDV_ItensVendidos", "PDV_Venda", "PDV_Pagamentos", "Tributos", "PDV_AberturaDoCaixa", "Livres");
            // The configuration row is keyed by this machine's name, because GetDataByComp below
            // loads it by that name.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [ImpostoLegal], [ID_IMPRESSORA], [ServicoValor], [ECFBald]) " +
                "VALUES (@p0, 'NF', '0', 48, '0', '9600')", SystemInformation.ComputerName);
            // The printer port is the temp file and receipt printing is on, so a finished sale
            // writes its receipt there.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [PortaImpressora] = @p0, [ImprimeCupom] = 1, [ServicoTP] = 'P'", impressora);
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [CNPJ]) VALUES ('LOJA TESTE', '11222333000181')");
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([ID], [CDF], [Nome], [Login], [Senha]) VALUES (1, 1, 'MARIA', 'maria', '1234')");
            // Employee 1 may give discounts, which the discount test needs.
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [Desconto]) VALUES (1, 1)");
            Db.Execute("INSERT INTO [PDV_Unidades] ([id], [Abreviacao], [Fracionada]) VALUES (1, 'UN', 0)");
            Db.Execute("INSERT INTO [PDV_GrupoProdutoMais] ([Id], [Grupo], [Add]) VALUES (1, 'BEBIDAS', '')");
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [CodBarras], [Descricao], [Id_Grupo], [IdUnidade], [UN], [ProdBalanca], [ICMS], [Add]) VALUES " +
                "(1, 1, '7891234567895', 'COCA COLA 350ML', 1, 1, 'UN', 0, 'FF', '')");
            Db.Execute("INSERT INTO [PDV_Precos] ([CodProduto], [Venda]) VALUES (1, 5.50)");
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (1, 100)");
            Db.Execute("INSERT INTO [Tributos] ([CodProduto], [CFOP], [ICMS_Orig], [ICMS_CST]) VALUES (1, '5102', '0', '00')");
            foreach (var tabela in new[] { "PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Produtos", "PDV_Precos", "Tributos" }) Db.Completa(tabela);

            // What the start leaves behind: configuration and company loaded by Carregando
            // (licence passed, module 2, receipt printer started) and MARIA logged in.
            ClasseGlobal._Configuracoes = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter().GetDataByComp(SystemInformation.ComputerName, "")[0];
            ClasseGlobal._Empresa = new Model.DataSet2TableAdapters.PDV_EmpresaTableAdapter().GetData()[0];
            ClasseGlobal._MODULO = 2;
            ClasseGlobal._MarcaImp = "";
            ClasseGlobal.Colunas_ = 48;
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            ClasseGlobal._Permissoes = new Model.DataSet2TableAdapters.PDV_PermissoesTableAdapter().GetDataByIdFuncionario(1)[0];
            ClasseGlobal._IdIdUsuario = 1;
            ClasseGlobal.login_ = "MARIA";
            // The current product, tab, sale and client are reset, so no state from an earlier
            // test reaches the screen.
            ClasseGlobal._Produto = null;
            ClasseGlobal._NComanda = 0;
            ClasseGlobal._IdVenda = 0;
            ClasseGlobal._IdCliente = 0;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = cultura;
            // Resolucao_ is global, so a value left behind would change which screen the next test
            // opens.
            ClasseGlobal.Resolucao_ = resolucao;
            System.IO.File.Delete(impressora);
        }

        [Theory]
        [InlineData("800x600", false, "MenuControle_800x600", "Menu_800x600")]
        [InlineData("1024x768", false, "MenuControle_1024x768", "Menu_1280x800")]
        [InlineData("1280x768", false, "MenuControle_1280x768", "Menu_1280x800")]
        [InlineData("1920x1080", false, "MenuControle_1366x768", "Menu_1280x800")]
        [InlineData("800x600", true, "MenuControle_00_1366", "Menu_00")]
        [InlineData("1366x768", true, "MenuControle_00_1366", "Menu_00_1024")]
        public void TheScreenFollowsTheResolutionAndUsaReserva6(string resolucao, bool usaReserva6, string controle, string tela)
        {
            // UsaReserva6 is set on the loaded row only; the table keeps its value.
            ClasseGlobal._Configuracoes.UsaReserva6 = usaReserva6;
            Form aberta = null;
            // The callback records the Menu_ form that was shown, while Tela returns the
            // controller object Abre built.
            object escolhido = Tela(resolucao, m => aberta = m);
            Assert.Equal(controle, escolhido.GetType().Name);
            Assert.Equal(tela, aberta.GetType().Name);
        }

        [Theory]
        [InlineData("800x600", false)]
        [InlineData("1024x768", false)]
        [InlineData("1280x768", false)]
        [InlineData("800x600", true)]
        [InlineData("1024x768", true)]
        public void AnItemIsSoldAndPaidOnTheScreen(string resolucao, bool usaReserva6)
        {
            ClasseGlobal._Configuracoes.UsaReserva6 = usaReserva6;
            string produto = null, total = null, depois = null;
            bool gradeVisivel = false;
            Tela(resolucao, m =>
            {
                // A code alone makes the screen ask for the quantity, and the empty Enter after it
                // completes the item.
                Digita(m, "1");
                Assert.Equal("Digite a quantidade!", Campo<TextBox>(m, "LbMsg").Text);
                Digita(m, "");
                // Column 2 of the first grid row holds the description.
                produto = Convert.ToString(Campo<DataGridView>(m, "DgVenda").Rows[0].Cells[2].Value);
                gradeVisivel = Campo<DataGridView>(m, "DgVenda").Visible;
                total = Campo<TextBox>(m, "LbTotalVenda").Text;
                // PageUp closes the sale; the payment screen (FinalizaVendaP on an 800-wide
                // screen) takes R$ 10,00 in cash.
                Responder<Form>(f =>
                {
                    // Pressing 1, 0 and Enter on the payment dialog's keypad pays R$ 10,00 for the
                    // R$ 5,50 sale.
                    foreach (string tecla in new[] { "keyButtonD1_Click", "keyButtonD0_Click", "KeyBottonEnter_Click" })
                        f.GetType().GetMethod(tecla, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                }, f => f.GetType().Name.StartsWith("FinalizaVenda"));
                // PageUp opens the payment dialog inside its handler, so Responder was set up
                // first; once the dialog closes, the total reads zero.
                Tecla(m, Keys.PageUp);
                depois = Campo<TextBox>(m, "LbTotalVenda").Text;
            });
            Assert.Equal("COCA COLA 350ML", produto);
            Assert.True(gradeVisivel);
            Assert.Equal("R$ 5,50", total);
            Assert.Equal("R$ 0,00", depois);
            long venda = Convert.ToInt64(Db.Scalar("SELECT MAX([id]) FROM [PDV_Venda]"));
            // Final value 5.50, amount received 5.50, and change of 10.00 - 5.50 = 4.50.
            Assert.Equal("5.50 5.50 4.50", Db.Scalar("SELECT CONCAT([VALOR_FINAL], ' ', [VALOR_RECEBIDO], ' ', [TROCO]) FROM [PDV_Venda] WHERE [id] = @p0", venda));
            // One payment of modality 1 for 5.50, in "modality:value" form.
            Assert.Equal("1:5.50", Db.Scalar("SELECT GROUP_CONCAT(CONCAT([IDModalidade], ':', [Valor])) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0", venda));
            // The sold item is tied to the sale just written.
            Assert.Equal(venda, Convert.ToInt64(Db.Scalar("SELECT [IdVenda] FROM [PDV_ItensVendidos] WHERE [IdProduto] = 1")));
            // The receipt written to the temp printer file names the product.
            Assert.Contains("COCA COLA 350ML", System.IO.File.ReadAllText(impressora));
        }

        [Theory]
        [InlineData("800x600")]
        [InlineData("1024x768")]
        [InlineData("1280x768")]
        public void InTheEcSystemAnItemWithATwoDigitCstCountsInTheTotal(string resolucao)
        {
            // The row is reloaded after the UPDATE, because ClasseGlobal holds the row loaded in
            // the constructor, which does not see the change.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [TIPO_SISTEMA] = 'EC'");
            ClasseGlobal._Configuracoes = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter().GetDataByComp(SystemInformation.ComputerName, "")[0];
            string total = null;
            // The product's tax row has ICMS_CST '00', and the item must still add 5,50 to the
            // total.
            Tela(resolucao, m => { Digita(m, "1"); Digita(m, ""); total = Campo<TextBox>(m, "LbTotalVenda").Text; });
            Assert.Equal("R$ 5,50", total);
        }

        [Theory]
        [InlineData("800x600")]
        [InlineData("1024x768")]
        [InlineData("1280x768")]
        public void AnUnfinishedSaleIsResumedWhenTheScreenOpensAgain(string resolucao)
        {
            // The first screen adds an item and closes without paying.
            Tela(resolucao, m => { Digita(m, "1"); Digita(m, ""); });
            string produto = null, total = null;
            // Opening the screen again must show the same item and total.
            Tela(resolucao, m =>
            {
                produto = Convert.ToString(Campo<DataGridView>(m, "DgVenda").Rows[0].Cells[2].Value);
                total = Campo<TextBox>(m, "LbTotalVenda").Text;
            });
            Assert.Equal("COCA COLA 350ML", produto);
            Assert.Equal("R$ 5,50", total);
        }

        [Theory]
        [InlineData("800x600")]
        [InlineData("1024x768")]
        [InlineData("1280x768")]
        public void AfterF7WithNoTabTheNextReceiptTakesTheNextNumber(string resolucao)
        {
            string dia = DateTime.Now.ToString("dd");
            // UsaSenha is on and the counter is at today's day followed by 07; the reloaded row
            // brings both into ClasseGlobal.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [UsaSenha] = 1, [NS] = @p0", dia + "07");
            ClasseGlobal._Configuracoes = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter().GetDataByComp(SystemInformation.ComputerName, "")[0];
            Tela(resolucao, m =>
            {
                // With no tab open, F7 (cancel the tab) has nothing to do.
                Tecla(m, Keys.F7);
                Digita(m, "1");
                Digita(m, "");
                Responder<Form>(f =>
                {
                    foreach (string tecla in new[] { "keyButtonD1_Click", "keyButtonD0_Click", "KeyBottonEnter_Click" })
                        f.GetType().GetMethod(tecla, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
                }, f => f.GetType().Name.StartsWith("FinalizaVenda"));
                Tecla(m, Keys.PageUp);
            });
            // The sale's order number takes 08 from the same counter, and the receipt 9.
            Assert.Equal(dia + "9", Db.Scalar("SELECT [NS] FROM [PDV_CONFIGURACAO]"));
            // The receipt printed to the temp file carries that same number.
            Assert.Contains("N. do CUPOM : " + dia + "9", System.IO.File.ReadAllText(impressora));
        }

        [Fact]
        public void WithoutTabsOrTablesThe800x600PrinterFailureButtonStaysInItsBox()
        {
            System.Drawing.Rectangle botao = default, caixa = default;
            Tela("800x600", m =>
            {
                // The failure button's bounds are taken in its parent's coordinates, the same
                // space as the parent's client area.
                var falha = Campo<Control>(m, "BtFalha");
                botao = falha.Bounds;
                caixa = falha.Parent.ClientRectangle;
            });
            // Only the button's top-left corner is checked against the box.
            Assert.True(caixa.Contains(botao.Location), botao + " in " + caixa);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TheFirstDiscountOnThe800x600ScreenIsGiven(bool usaReserva6)
        {
            ClasseGlobal._Configuracoes.UsaReserva6 = usaReserva6;
            Tela("800x600", m =>
            {
                Digita(m, "1");
                // The discount is keyed with '$' and the amount 1,50, which pt-BR reads as 1.50,
                // before the empty Enter.
                Caractere(m, '$');
                Digita(m, "1,50");
                Digita(m, "");
            });
            // The discount is stored on the sold item's row.
            Assert.Equal(1.50m, Convert.ToDecimal(Db.Scalar("SELECT [Desconto] FROM [PDV_ItensVendidos] WHERE [IdProduto] = 1")));
        }

        [Theory]
        [InlineData("1024x768")]
        [InlineData("1366x768")]
        public void WithoutTabsOrTablesOnlySpaceOpensTheItemNote(string resolucao)
        {
            string antes = null, depois = null;
            Tela(resolucao, m =>
            {
                // COCA, then 2*: the quantity is set and COCA is the current product.
                Digita(m, "1");
                // The quantity is put straight into the field and '*' applies it, as typing 2*
                // would.
                Campo<TextBox>(m, "LbQtidadeCod").Text = "2";
                Caractere(m, '*');
                // A digit goes to the code field; Space, with the field empty, takes a note.
                Responder<TCV>(f => { Campo<TextBox>(f, "tx").Text = "sem gelo"; ((IButtonControl)f.AcceptButton).PerformClick(); });
                // Tecla raises KeyDown without typing text. Responder is already set up, so if the
                // digit opened the note, the product text read next would already show it.
                Tecla(m, Keys.D5);
                antes = Campo<TextBox>(m, "Prod").Text;
                // Space opens the note dialog, which Responder fills and accepts.
                Tecla(m, Keys.Space);
                depois = Campo<TextBox>(m, "Prod").Text;
            });
            Assert.Equal("COCA COLA 350ML", antes);
            // The note is appended to the product text after two spaces and "obs: ".
            Assert.Equal("COCA COLA 350ML  obs: sem gelo", depois);
        }

        [Fact]
        public void ThePaymentsOfAPeriodIncludeItsBounds()
        {
            // The five payments fall one second before the start, exactly at the start,
            // mid-period, exactly at the end, and one second after the end.
            Db.Execute("INSERT INTO [PDV_Pagamentos] ([IdVenda], [Data], [Valor]) VALUES (1, '2024-03-31 23:59:59', 1), (2, '2024-04-01 00:00:00', 2), " +
                "(3, '2024-04-15 12:00:00', 3), (4, '2024-04-30 18:00:00', 4), (5, '2024-04-30 18:00:01', 5)");
            // The repository receives both bounds with their time of day and the connection string
            // from the model's settings.
            DataTable pagamentos = MelleVio.PagamentoRepository.GetPagamentosByPeriodo(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30, 18, 0, 0),
                System.Configuration.ConfigurationManager.ConnectionStrings["Model.Properties.Settings.PelleRexConnectionString"].ConnectionString);
            // Only the three inside the closed range come back; values are sorted before
            // comparing, giving 2, 3 and 4.
            Assert.Equal(new[] { 2m, 3m, 4m }, pagamentos.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Valor"])).OrderBy(v => v).ToArray());
            Assert.True(pagamentos.Columns.Contains("IdVenda"));
        }

        // ---- driving the screens ----

        /// <summary>
        /// Opens the sale screen Controle picks for the resolution (MenuControle_00_1366.Abre) and
        /// runs the steps once its form is shown; the form is closed afterwards. Anything left open
        /// after 30 s is closed and fails the test. Returns the controller.
        /// </summary>
        private static object Tela(string resolucao, Action<Form> passos)
        {
            // Controle picks the screen from this global, so it is set before Abre runs.
            ClasseGlobal.Resolucao_ = resolucao;
            Form menu = null;
            Exception erro = null;
            // A WinForms timer ticks on the UI thread while Abre's forms pump messages, so the
            // steps run on the same thread as the screen.
            var inicio = new System.Windows.Forms.Timer { Interval = 300 };
            inicio.Tick += (s, e) =>
            {
                // Polls every 300 ms until a visible form whose type name starts with Menu_
                // appears.
                menu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.StartsWith("Menu_"));
                if (menu == null) return;
                inicio.Stop();
                // An exception in the steps is kept and rethrown, wrapped, after Abre returns, so
                // it surfaces in the test.
                try { passos(menu); }
                catch (Exception ex) { erro = ex; }
                // Closing the menu is what the test relies on for Abre to return.
                menu.Close();
            };
            // If the screen is still open after 30 s, the watchdog records a timeout listing every
            // open form with its title, child texts and private string fields, then closes them
            // all.
            var guarda = new System.Windows.Forms.Timer { Interval = 30000 };
            guarda.Tick += (s, e) =>
            {
                guarda.Stop();
                erro = erro ?? new TimeoutException("a tela ficou parada em " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "' " + Textos(f) + string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))))));
                // Forms are closed newest first, so a dialog closes before the form that opened
                // it.
                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
            };
            // Both timers start before Abre, because they can only act while Abre is running.
            inicio.Start();
            guarda.Start();
            // Abre is a private static method of MenuControle_00_1366, found through the assembly
            // of Menu_00.
            object controle = typeof(Menu_00).Assembly.GetType("BelviFen.Controls.MenuControle_00_1366")
                .GetMethod("Abre", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            inicio.Dispose();
            guarda.Stop();
            guarda.Dispose();
            menu?.Dispose();
            // A step error comes first; the watchdog's timeout is recorded only when no step
            // failed.
            if (erro != null) throw new Exception("sale screen step failed", erro);
            return controle;
        }

        /// <summary>
        /// Joins the texts of all nested controls depth first, skipping empty texts and any of 300
        /// characters or more.
        /// </summary>
        private static string Textos(Control c) => string.Join("|", c.Controls.Cast<Control>().Select(x => x.Text + Textos(x)).Where(t => t.Length > 0 && t.Length < 300));

        /// <summary>Types a code or amount into the screen's field and presses Enter.</summary>
        private static void Digita(Form m, string texto)
        {
            // LbQtidadeCod is the field the screen takes codes, quantities and amounts from.
            Campo<TextBox>(m, "LbQtidadeCod").Text = texto;
            Tecla(m, Keys.Enter);
        }

        private static void Tecla(Form m, Keys tecla)
        {
            // Calls the field's protected OnKeyDown by reflection, which raises its KeyDown
            // handlers as a key press would but types no character.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Campo<TextBox>(m, "LbQtidadeCod"), new object[] { new KeyEventArgs(tecla) });
        }
    }
}
