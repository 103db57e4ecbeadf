/*
 * Drives the Menu_1280x800 sale screen that Controle opens, with two products: a unit item sold by
 * code or barcode and a fractional item weighed by a scale. The scale port points at a temp file
 * holding 1,250. Tela starts Controle, finds the visible form from a WinForms timer, runs the
 * test's steps on it, then closes it. The form is returned and kept in a static list until
 * Dispose, so the grid and total can be checked after closing. The database tables and
 * ClasseGlobal statics are shared with the screen, so the constructor resets both and logs MARIA
 * in without cancel permissions.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelviFen;
using BelviFen.Controls;
using Model;
using Xunit;
using static Tests.Telas;

namespace Tests
{
    /// <summary>
    /// The sale screen: Controle opens the 1366 controller on its form, and the tests
    /// drive the form as the operator would (code typed, Enter, '*', '$', '%', F3, F9, Esc, the
    /// buttons), answering the dialogs it opens from a timer, behind a passed licence check.
    /// </summary>
    public class SaleScreenTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes the culture, and restored in Dispose.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// The configuration names this temp file as the scale port, and the constructor writes
        /// 1,250 to it, the weight the fractional product picks up.
        /// </summary>
        private readonly string balanca = Path.Combine(Path.GetTempPath(), "balanca-venda.txt");
        /// <summary>
        /// Static because Tela is static. The returned forms are kept alive for the assertions
        /// after closing and are disposed together in Dispose.
        /// </summary>
        private static readonly System.Collections.Generic.List<Menu_1280x800> telas = new System.Collections.Generic.List<Menu_1280x800>();

        public SaleScreenTests()
        {
            // With pt-BR, amounts are typed and shown with a comma, as in "1,50" and "R$ 5,50".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Funcionarios", "PDV_Permissoes", "PDV_Produtos", "PDV_Precos", "PDV_Estoque",
                "PDV_Unidades", "PDV_GrupoProdutoMais", "PDV_ItensVendidos", "PDV_Venda", "Tributos", "PDV_AberturaDoCaixa", "Livres");
            // UsaBal 1 with PORTA_BALANCA on the temp file turns the scale on; the row is keyed by
            // this computer's name, which GetDataByComp uses below.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [UsaBal], [PORTA_BALANCA], [BalBaud], [FormaETQ1], [FormaETQ3], [ImpostoLegal], [ID_IMPRESSORA], [ServicoValor], [ECFBald]) " +
                "VALUES (@p0, 'NF', 1, @p1, '9600', 4, 6, '0,08', 48, '0', '9600')", SystemInformation.ComputerName, balanca);
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [CNPJ]) VALUES ('LOJA TESTE', '11222333000181')");
            // GERENTE, employee 2, has the cancel permissions that MARIA lacks; the cancel tests
            // log in as each of them in turn.
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([ID], [CDF], [Nome], [Login], [Senha]) VALUES (1, 1, 'MARIA', 'maria', '1234'), (2, 2, 'GERENTE', 'gerente', '9999')");
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [Desconto]) VALUES (1, 1)");
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [CancelarItem], [CancelarVenda], [Desconto]) VALUES (2, 1, 1, 1)");
            Db.Execute("INSERT INTO [PDV_Unidades] ([id], [Abreviacao], [Fracionada]) VALUES (1, 'UN', 0), (2, 'KG', 1)");
            Db.Execute("INSERT INTO [PDV_GrupoProdutoMais] ([Id], [Grupo], [Add]) VALUES (1, 'BEBIDAS', ''), (2, 'FRIOS', '')");
            // Product 2 uses the KG unit, which is fractional, with ProdBalanca 1 and barcode "2",
            // so it is weighed and can be read from a scale label.
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [CodBarras], [Descricao], [Id_Grupo], [IdUnidade], [UN], [ProdBalanca], [ICMS], [Add]) VALUES " +
                "(1, 1, '7891234567895', 'COCA COLA 350ML', 1, 1, 'UN', 0, 'FF', ''), (2, 2, '2', 'QUEIJO MUSSARELA', 2, 2, 'KG', 1, 'FF', '')");
            Db.Execute("INSERT INTO [PDV_Precos] ([CodProduto], [Venda]) VALUES (1, 5.50), (2, 40.00)");
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (1, 100), (2, 50)");
            Db.Execute("INSERT INTO [Tributos] ([CodProduto], [CFOP], [ICMS_Orig], [ICMS_CST]) VALUES (1, '5102', '0', '00'), (2, '5102', '0', '00')");
            foreach (var tabela in new[] { "PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Produtos", "PDV_Precos", "Tributos" }) Db.Completa(tabela);
            // 1,250 kg at 40.00 is the 50,00 the weighing test expects.
            File.WriteAllText(balanca, "1,250");

            // What the start leaves behind: the configuration and company of Carregando (licence
            // passed, module 2), and MARIA logged in by login(true), without the cancel permissions.
            ClasseGlobal._Configuracoes = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter().GetDataByComp(SystemInformation.ComputerName, "")[0];
            ClasseGlobal._Empresa = new Model.DataSet2TableAdapters.PDV_EmpresaTableAdapter().GetData()[0];
            ClasseGlobal._MODULO = 2;
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            // Employee 1's permissions stay loaded, so on its own MARIA may give discounts but not
            // cancel.
            ClasseGlobal._Permissoes = new Model.DataSet2TableAdapters.PDV_PermissoesTableAdapter().GetDataByIdFuncionario(1)[0];
            ClasseGlobal._IdIdUsuario = 1;
            ClasseGlobal.login_ = "MARIA";
            ClasseGlobal._Produto = null;
            ClasseGlobal._NComanda = 0;
            ClasseGlobal._IdVenda = 0;
            ClasseGlobal._IdCliente = 0;
            // Statics outlive a test; the product, comanda, sale, customer and authorising-manager
            // ids are cleared so nothing from an earlier test carries over.
            ClasseGlobal._IdIGerenteAutorizou = 0;
        }

        public void Dispose()
        {
            // A closed screen's timers (scale reading, printer failure...) stop with its disposal.
            foreach (var menu in telas) menu.Dispose();
            // Cleared after disposal so the next test does not dispose the same forms again.
            telas.Clear();
            Thread.CurrentThread.CurrentCulture = cultura;
            File.Delete(balanca);
        }

        [Fact]
        public void TheScreenOpensWithTheProductAndGroupButtons()
        {
            // Main puts up the loading window before Controle; the screen's Shown takes it down.
            BelviFen.Load.Show("");
            var menu = Tela(m => Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Visible && f.Controls.Count == 1 && f.Controls[0].Text == "Carregando..."));
            Assert.Equal("COCA COLA 350ML", menu.bt1.Text);
            // The description "QUEIJO MUSSARELA" has 16 characters and its button shows the first
            // 15.
            Assert.Equal("QUEIJO MUSSAREL", menu.bt2.Text);
            Assert.Equal("BEBIDAS", menu.btgp1.Text);
            Assert.Equal("FRIOS", menu.btgp2.Text);
            Assert.Equal("LOJA TESTE", menu.lbRazao.Text);
        }

        [Fact]
        public void AnItemAddedByCodeAppearsWithItsPriceAndTheTotal()
        {
            var menu = Tela(m =>
            {
                Digita(m, "1");
                Assert.Equal("Digite a quantidade!", m.LbMsg.Text);
                Digita(m, "");
                Assert.True(m.DgVenda.Visible);
            });
            // Row 0 holds code, description, unit price and item total in columns 1, 2, 4 and 6;
            // one unit at 5,50 gives 5,50.
            Assert.Equal(new[] { "1", "COCA COLA 350ML", "5,50", "5,50" }, Linha(menu, 0, 1, 2, 4, 6));
            Assert.Equal("R$ 5,50", menu.LbTotalVenda.Text);
            Assert.Equal(5.50m, Convert.ToDecimal(Db.Scalar("SELECT [TotalBruto] FROM [PDV_ItensVendidos] WHERE [IdProduto] = 1 AND [Cancelado] = 0")));
            // Adding the item takes one unit off stock at once, so 100 becomes 99 before any
            // payment.
            Assert.Equal(99m, Convert.ToDecimal(Db.Scalar("SELECT [Atual] FROM [PDV_Estoque] WHERE [CodProduto] = 1")));
        }

        [Fact]
        public void AnItemAddedByBarcodeAppearsInTheGrid()
        {
            var menu = Tela(m => { Digita(m, "7891234567895"); Digita(m, ""); });
            Assert.Equal(new[] { "1", "COCA COLA 350ML", "5,50" }, Linha(menu, 0, 1, 2, 6));
            Assert.Equal("R$ 5,50", menu.LbTotalVenda.Text);
        }

        [Fact]
        public void AScaleLabelGivesTheProductAndItsQuantityFromTheValue()
        {
            // "2" + product 0002 + value 02000 (R$ 20,00) + check digit: 0,5 kg at R$ 40,00.
            var menu = Tela(m => { Digita(m, "200020200007"); Digita(m, ""); });
            // The value on the label fixes the quantity: 20.00 / 40.00 = 0,500 kg.
            Assert.Equal(new[] { "2", "0,500", "40,00", "20,00" }, Linha(menu, 0, 1, 3, 4, 6));
            Assert.Equal("R$ 20,00", menu.LbTotalVenda.Text);
        }

        [Fact]
        public void TheAsteriskSetsTheQuantity()
        {
            var menu = Tela(m =>
            {
                Digita(m, "1");
                // The quantity is typed after the product code, and '*' applies it to that
                // product.
                m.LbQtidadeCod.Text = "3";
                Assert.Equal('\u0003', Caractere(m, '*'));
                Assert.Equal("Insira um Produto!", m.LbMsg.Text);
                Digita(m, "");
            });
            // Three units at 5.50 give an item total of 16,50 in column 6, with the quantity shown
            // as 3,000.
            Assert.Equal(new[] { "3,000", "16,50" }, Linha(menu, 0, 3, 6));
            Assert.Equal("R$ 16,50", menu.LbTotalVenda.Text);
        }

        [Fact]
        public void AFractionalProductTakesItsWeightFromTheScale()
        {
            var menu = Tela(m =>
            {
                Digita(m, "2");
                // The weight arrives from the scale through the screen's timers, so Espera lets
                // them run until the screen asks for the next product.
                Espera(() => m.LbMsg.Text == "Insira um Produto!");
                Assert.Equal("1,250", m.LbQtd.Text);
                Digita(m, "");
            });
            // The weight read from the file, 1,250, times 40.00 gives 50,00, and 1.25 is stored as
            // the quantity sold.
            Assert.Equal(new[] { "1,250", "50,00" }, Linha(menu, 0, 3, 6));
            Assert.Equal(1.25m, Convert.ToDecimal(Db.Scalar("SELECT [QtdVendida] FROM [PDV_ItensVendidos] WHERE [IdProduto] = 2")));
        }

        [Fact]
        public void AnItemNoteIsKeptWithTheItem()
        {
            var menu = Tela(m =>
            {
                Digita(m, "1");
                // The note dialog's answer is set before the button that opens it is clicked.
                Responder<TCV>(f => { Campo<TextBox>(f, "tx").Text = "sem gelo"; ((IButtonControl)f.AcceptButton).PerformClick(); });
                m.BtObs.PerformClick();
                Digita(m, "");
            });
            // The note gets its own grid row just after the item, with "obs" in column 1 and the
            // text in column 2.
            Assert.Equal(new[] { "obs", "sem gelo" }, Linha(menu, 1, 1, 2));
            Assert.Equal("sem gelo", Db.Scalar("SELECT [Observacao] FROM [PDV_ItensVendidos] WHERE [IdProduto] = 1"));
        }

        [Fact]
        public void AnItemIsCancelledWithAManagersPermissionAndRefusedWithout()
        {
            var menu = Tela(m =>
            {
                // Two separate units of product 1 are added, giving two grid rows and R$ 11,00
                // before the cancel.
                Digita(m, "1"); Digita(m, "");
                Digita(m, "1"); Digita(m, "");
                // MARIA may not cancel items: a login without the permission is refused.
                Responder<login>(f => Entra(f, "maria", "1234"));
                Responder<Form>(f => f.Close(), f => f.Text == "AVISO");
                m.BtSetaCima.PerformClick();
                Assert.NotEqual("Modo Cancelamento", m.LbMsg.Text);
                // The manager's login lets her cancel the selected (last) item.
                Responder<login>(f => Entra(f, "gerente", "9999"));
                m.BtSetaCima.PerformClick();
                Assert.Equal("Modo Cancelamento", m.LbMsg.Text);
                // Enter in cancel mode brings up this confirmation, and accepting it cancels the
                // selected row.
                Responder<AlertaDeCancelamentoDeItem>(f => ((IButtonControl)f.AcceptButton).PerformClick());
                Tecla(m, Keys.Enter);
            });
            // 11,00 − 5,50 leaves R$ 5,50, with one row marked cancelled and one still active.
            Assert.Equal("R$ 5,50", menu.LbTotalVenda.Text);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [Cancelado] = 1")));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [Cancelado] = 0")));
            // The manager only authorises this cancel; the operator's own permissions stay as they
            // were.
            Assert.False(ClasseGlobal._Permissoes.CancelarItem);
        }

        [Fact]
        public void TheWholeSaleIsCancelled()
        {
            // The whole sale is cancelled with the manager's permissions loaded directly, so no
            // login dialog comes up.
            ClasseGlobal._Permissoes = new Model.DataSet2TableAdapters.PDV_PermissoesTableAdapter().GetDataByIdFuncionario(2)[0];
            var menu = Tela(m =>
            {
                Digita(m, "1"); Digita(m, "");
                // Product 2 waits for the scale reading before its Enter, like the weighing test.
                Digita(m, "2"); Espera(() => m.LbMsg.Text == "Insira um Produto!"); Digita(m, "");
                Responder<CxMensagemCancelaItem>(f => ((IButtonControl)f.AcceptButton).PerformClick());
                // Escape brings up the confirmation answered above; accepting it cancels every
                // item.
                Tecla(m, Keys.Escape);
            });
            Assert.Equal(0, menu.DgVenda.Rows.Count);
            Assert.Equal("R$ 0,00", menu.LbTotalVenda.Text);
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [Cancelado] = 1")));
            // Cancelling gives product 1's unit back to stock, so it returns to 100.
            Assert.Equal(100m, Convert.ToDecimal(Db.Scalar("SELECT [Atual] FROM [PDV_Estoque] WHERE [CodProduto] = 1")));
            // The cancelled sale does not come back when the screen opens again.
            Assert.Equal(0, Tela(m => { }).DgVenda.Rows.Count);
        }

        [Fact]
        public void AnItemDiscountInReaisAndInPercent()
        {
            var menu = Tela(m =>
            {
                Digita(m, "1");
                Caractere(m, '$');
                Assert.Equal("Digite o valor - $(DESC)", m.LbMsg.Text);
                Digita(m, "1,50");
                Digita(m, "");
                Digita(m, "1");
                Caractere(m, '%');
                Digita(m, "10");
                Digita(m, "");
            });
            // 5,50 − 1,50 = 4,00 with the discount in reais; 10% of 5,50 is 0,55, leaving 4,95.
            Assert.Equal(new[] { "1,50", "4,00" }, Linha(menu, 0, 5, 6));
            Assert.Equal(new[] { "0,55", "4,95" }, Linha(menu, 1, 5, 6));
            // The total is the sum of the discounted items: 4,00 + 4,95 = 8,95.
            Assert.Equal("R$ 8,95", menu.LbTotalVenda.Text);
        }

        [Fact]
        public void F9FindsAProductByItsDescription()
        {
            var menu = Tela(m =>
            {
                // A row clicked once and the window left by its exit button picks nothing.
                Responder<BuscaProduto>(f =>
                {
                    // The leading '=' in the search text is kept exactly as the screen is given
                    // it.
                    Campo<TextBox>(f, "TextProduto").Text = "=COCA";
                    f.DgProd.CurrentCell = f.DgProd.Rows[0].Cells[0];
                    f.DgProd.Rows[0].Selected = true;
                    // The private row-click and exit-button handlers are called directly, with the
                    // row already current and selected.
                    foreach (var (metodo, args) in new[] { ("DgProd_CellClick", (EventArgs)new DataGridViewCellEventArgs(0, 0)), ("button1_Click", EventArgs.Empty) })
                        f.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, args });
                });
                Tecla(m, Keys.F9);
                // Leaving through the exit button must not pick the clicked row, so the product
                // field stays empty.
                Assert.Equal("", m.Prod.Text);

                Responder<BuscaProduto>(f =>
                {
                    Campo<TextBox>(f, "TextProduto").Text = "=QUEIJO";
                    // Only one product matches the search, so row 0 is QUEIJO.
                    Assert.Equal(1, f.DgProd.Rows.Count);
                    f.DgProd.CurrentCell = f.DgProd.Rows[0].Cells[0];
                    // Return on the search grid picks the current row and closes the search.
                    Tecla(f.DgProd, Keys.Return);
                });
                Tecla(m, Keys.F9);
                Assert.Equal("QUEIJO MUSSARELA", m.Prod.Text);
            });
        }

        [Fact]
        public void F3OpensTheCalculator()
        {
            string visor = null;
            Tela(m =>
            {
                // The calculator's answer is set up before F3 opens it; the display is read before
                // closing because it is gone afterwards.
                Responder<ExtremeCalculadora.Calc>(c =>
                {
                    foreach (char t in "12,5*2=") c.Tecla(t);
                    visor = c.Visor.Text;
                    c.Close();
                });
                Tecla(m, Keys.F3);
            });
            // 12,5 × 2 gives 25, shown without decimals.
            Assert.Equal("25", visor);
        }

        [Fact]
        public void AnUnfinishedSaleIsResumedWhenTheScreenOpensAgain()
        {
            // Two units of product 1 (11,00), then one more unit with a 1,50 discount (4,00), all
            // left unpaid.
            Tela(m => { Digita(m, "1"); m.LbQtidadeCod.Text = "2"; Caractere(m, '*'); Digita(m, ""); Digita(m, "1"); Caractere(m, '$'); Digita(m, "1,50"); Digita(m, ""); });
            var menu = Tela(m => { });
            Assert.Contains("COCA COLA 350ML", Linha(menu, 0, 2)[0]);
            Assert.Equal("11,00", Linha(menu, 0, 6)[0]);
            // The item's own discount comes back with it.
            Assert.Equal(new[] { "1,50", "4,00" }, Linha(menu, 1, 5, 6));
            // The resumed sale adds up to 11,00 + 4,00 = 15,00.
            Assert.Equal("R$ 15,00", menu.LbTotalVenda.Text);
        }

        [Fact]
        public void AnUnknownCodeShowsItsMessageAndAddsNothing()
        {
            string mensagem = null;
            var menu = Tela(m =>
            {
                // The message box's first control holds the text, which is read before accepting.
                Responder<CXMsg>(f => { mensagem = f.Controls[0].Text; ((IButtonControl)f.AcceptButton).PerformClick(); });
                Digita(m, "999");
            });
            Assert.Equal("CODIGO INVALIDO", mensagem);
            Assert.Equal(0, menu.DgVenda.Rows.Count);
            // The unknown code must leave neither a grid row nor a stored item.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos]")));
        }

        [Fact]
        public void BackspaceRemovesOneCharacter()
        {
            Tela(m =>
            {
                m.LbQtidadeCod.Text = "123";
                // The Back key goes through OnKeyDown, which removes one character from "123".
                Tecla(m, Keys.Back);
                // The key's character must not reach the field and take a second one.
                Assert.Equal('\u0003', Caractere(m, '\b'));
                Assert.Equal("12", m.LbQtidadeCod.Text);
            });
        }

        [Fact]
        public void AQuantityAbove99999IsRefused()
        {
            string aviso = null;
            var menu = Tela(m =>
            {
                Digita(m, "1");
                Responder<Form>(f => { aviso = f.Text; f.Close(); }, f => f.Text == "Alerta");
                // 100000 is one above the highest quantity allowed; the Alerta window is closed
                // and the product is not added.
                Digita(m, "100000");
            });
            Assert.Equal("Alerta", aviso);
            Assert.Equal(0, menu.DgVenda.Rows.Count);
        }

        // ---- driving the screen ----

        /// <summary>
        /// Opens the sale screen as Main does (Controle) and runs the steps once its form is shown;
        /// the form is closed afterwards. Anything left open after 30 s is closed and fails the test.
        /// </summary>
        private static Menu_1280x800 Tela(Action<Menu_1280x800> passos)
        {
            Menu_1280x800 menu = null;
            Exception erro = null;
            var inicio = new System.Windows.Forms.Timer { Interval = 300 };
            inicio.Tick += (s, e) =>
            {
                // Found by type, because Controle opens Menu_1280x800 here; the tick checks every
                // 300 ms until the form is visible.
                menu = Application.OpenForms.OfType<Menu_1280x800>().FirstOrDefault(f => f.Visible);
                if (menu == null) return;
                // Stopped before the steps, so that a dialog pumping messages cannot let a later
                // tick run the steps again.
                inicio.Stop();
                // An exception from the tick would not reach the test, so it is kept and rethrown
                // once Controle returns.
                try { passos(menu); }
                catch (Exception ex) { erro = ex; }
                menu.Close();
            };
            var guarda = new System.Windows.Forms.Timer { Interval = 30000 };
            guarda.Tick += (s, e) =>
            {
                guarda.Stop();
                // The first error wins; the timeout message lists each open form's type, title and
                // private string fields, to show where the screen stood.
                erro = erro ?? new TimeoutException("a tela ficou parada em " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "' " + string.Join("|", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))))));
                // Newest forms close first so dialogs go before the screen; ToList is needed
                // because closing changes OpenForms during the loop.
                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
            };
            inicio.Start();
            guarda.Start();
            // The constructor opens the screen on this thread and returns only after the form has
            // closed, so the timers above tick inside this call.
            new Controle(Thread.CurrentThread, null);
            inicio.Dispose();
            guarda.Stop();
            guarda.Dispose();
            // The form is kept rather than disposed, so the grid and labels can still be read
            // after closing; Dispose frees it.
            if (menu != null) telas.Add(menu);
            if (erro != null) throw new Exception("sale screen step failed", erro);
            return menu;
        }

        /// <summary>Types a code or amount into the screen's field and presses Enter.</summary>
        private static void Digita(Menu_1280x800 m, string texto)
        {
            m.LbQtidadeCod.Text = texto;
            Tecla(m, Keys.Enter);
        }

        /// <summary>
        /// Keys for the screen go to its code field, where its key handling lives.
        /// </summary>
        private static void Tecla(Menu_1280x800 m, Keys tecla) => Tecla(m.LbQtidadeCod, tecla);

        private static void Tecla(Control c, Keys tecla)
        {
            // The protected OnKeyDown is called directly, so the key handlers run without focus or
            // a real keyboard.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(tecla) });
        }

        private static void Entra(login f, string usuario, string senha)
        {
            Campo<TextBox>(f, "txUsuario").Text = usuario;
            Campo<TextBox>(f, "txSenha").Text = senha;
            ((IButtonControl)f.AcceptButton).PerformClick();
        }

        private static string[] Linha(Menu_1280x800 m, int linha, params int[] colunas)
        {
            // The first number is the row; each column's value comes back as text as the grid
            // shows it, for example "5,50".
            return colunas.Select(c => Convert.ToString(m.DgVenda.Rows[linha].Cells[c].Value)).ToArray();
        }

        /// <summary>Lets the screen's timers run until the condition holds (10 s at most).</summary>
        private static void Espera(Func<bool> condicao)
        {
            var limite = DateTime.Now.AddSeconds(10);
            // DoEvents lets the screen's timers tick while the caller is itself inside a timer
            // tick; 50 ms pauses keep the wait from spinning.
            while (!condicao() && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // The condition is checked once more, so a condition that never held fails the test
            // after the 10 s instead of going on.
            Assert.True(condicao());
        }
    }
}
