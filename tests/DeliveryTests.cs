/*
 * Integration tests for the delivery order screen. Each test seeds the database with customers,
 * products, tax rows and orders, then opens the screen modally and drives its controls and dialogs
 * from WinForms timers. It then checks the controls, the database rows and the printer files. The
 * constructor resets configuration, company, permissions and every fixture row before each test,
 * and points both printer ports at a fresh temporary folder. Tela runs a test's steps inside the
 * screen's modal loop, and Responder queues answers for the dialogs those steps open; both report
 * failures through the shared falhaNoDialogo field, which is rethrown once the screen has closed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelviFen;
using MelleVio;
using MelleVio.View;
using Model;
using Model.DataSet2TableAdapters;
using Xunit;
using static Tests.Telas;

namespace Tests
{
    /// <summary>
    /// The delivery screen as F12 opens it: new MenuDelivery(header, 0, 0, 0, 0,
    /// list) shown modally, driven from a timer inside its loop through its wired controls, with the
    /// dialogs it opens answered from timers. Behind the licence check, ClasseGlobal set as a
    /// passed check sets it. The orders live on days of 2001, clear of every other test's sales.
    /// </summary>
    public class DeliveryTests : IDisposable
    {
        /// <summary>
        /// Every order is placed on this day or a few days after it. The constructor deletes every
        /// sale dated 2001 together with its items, payments and delivery links, so each test sees
        /// only the orders it creates.
        /// </summary>
        private static readonly DateTime Dia = new DateTime(2001, 3, 10);
        /// <summary>
        /// Captured when the instance is built, before the constructor switches to pt-BR, so
        /// Dispose can put the thread's culture back.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// xUnit builds one instance per test, so each test gets a new folder and the receipt and
        /// slip files never carry text from another test.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "pdv-delivery-" + Guid.NewGuid().ToString("N"));

        public DeliveryTests()
        {
            // Brazilian formatting writes and parses decimals with a comma. The slip check "TOTAL:
            // 45,00" and the Convert.ToDecimal reading of the screen's total both depend on it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Directory.CreateDirectory(pasta);
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa");
            // Both printer ports are file paths in the test folder: PortaImpressora receives
            // receipts in cupom.txt and PortaImpOrc the delivery slip in entrega.txt, and the
            // printing tests read both back. NumComDelivery 9500 is the base that the next free
            // delivery tab counts up from.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [Impressora], [PortaImpressora], [PortaImpOrc], [UsaDelivery], [NumComDelivery], [TextoCupomVenda], [UsaSenha], [UsaMesa], [UsaComanda], [UsaOrcamento], [UsaMT], [UsaReserva1], [ImpostoLegal], [signAC], [NoCaixa], [NSerieSAT]) " +
                "VALUES ('CAIXA01', 'NF', 'ELGIN', @p0, @p1, 1, 9500, 'Volte sempre', 0, 0, 0, 0, 0, 0, '0', 'SGR-SAT', 1, '900004019')", Path.Combine(pasta, "cupom.txt"), Path.Combine(pasta, "entrega.txt"));
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [Endereco], [Numero], [bairro], [CodIbgeCidade], [CNPJ], [InscricaoEstadual]) VALUES ('Pizzaria Sol', 'Rua A', '10', 'Centro', '3509502', '12345678000199', '111222333')");
            // Every on/off and numeric setting answered (off, 0), as the settings screen saves them.
            string flags = Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(CONCAT('[', [COLUMN_NAME], '] = COALESCE([', [COLUMN_NAME], '], 0)')) FROM information_schema.[COLUMNS] WHERE [TABLE_SCHEMA] = DATABASE() AND [TABLE_NAME] = 'PDV_CONFIGURACAO' AND [DATA_TYPE] IN ('tinyint', 'int', 'decimal')"));
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET " + flags);
            Db.Completa("PDV_Empresa");
            // Loaded only after the update, so the global row carries zeros rather than nulls.
            // Tests that change the configuration reload this global the same way, because the
            // screen reads the global and not the table.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            ClasseGlobal._Empresa = new PDV_EmpresaTableAdapter().GetData().Single();
            // Employee 9901 gets the right to cancel sales. The cancel test swaps in a weaker
            // permission row for one click and then restores this one.
            Db.Execute("DELETE FROM [PDV_Permissoes] WHERE [IdFuncionario] = 9901");
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [CancelarVenda]) VALUES (9901, 1)");
            ClasseGlobal._Permissoes = new PDV_PermissoesTableAdapter().GetDataByIdFuncionario(9901).Single();
            // The remaining globals are the session values the screen reads: screen size, a
            // 48-column printer, its brand, user 1, cash-register opening 3 and no customer
            // selected.
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            ClasseGlobal.Resolucao_ = "1366x768";
            ClasseGlobal.Colunas_ = 48;
            ClasseGlobal._MarcaImp = "ELGIN";
            ClasseGlobal._IdIdUsuario = 1;
            ClasseGlobal._IdAberturaDoCaixa = 3;
            ClasseGlobal._IdCliente = 0;
            // Test customers are found by the "DLV " name prefix and test phones by the "1177"
            // prefix. Addresses are deleted before customers because their subquery still needs
            // the customer rows.
            Db.Execute("DELETE FROM [PDV_Telefone] WHERE [Telefone] LIKE '1177%'");
            Db.Execute("DELETE FROM [PDV_Enderecos] WHERE [IdCliente] IN (SELECT [CodigoCliente] FROM [PDV_Clientes] WHERE [Nome] LIKE 'DLV %')");
            Db.Execute("DELETE FROM [PDV_Clientes] WHERE [Nome] LIKE 'DLV %'");
            // Items, payments and delivery links are deleted before the sales, since each subquery
            // finds its sales by year in PDV_Venda. Items on tabs 9500 to 9510 are also removed
            // when they have no 2001 sale, such as the open item with sale id 0 that the tab test
            // leaves behind.
            Db.Execute("DELETE FROM [PDV_ItensVendidos] WHERE [IdVenda] IN (SELECT [id] FROM [PDV_Venda] WHERE YEAR([Data]) = 2001) OR [NComanda] BETWEEN 9500 AND 9510");
            Db.Execute("DELETE FROM [PDV_Pagamentos] WHERE [IdVenda] IN (SELECT [id] FROM [PDV_Venda] WHERE YEAR([Data]) = 2001)");
            Db.Execute("DELETE FROM [VendasDasEntregas] WHERE [IdVenda] IN (SELECT [id] FROM [PDV_Venda] WHERE YEAR([Data]) = 2001)");
            Db.Execute("DELETE FROM [PDV_Venda] WHERE YEAR([Data]) = 2001");
            // Both products, their stock and their tax rows are recreated for every test, so stock
            // always starts at the counts inserted below.
            Db.Execute("DELETE FROM [PDV_Produtos] WHERE [CodProduto] IN (9301, 9302)");
            Db.Execute("DELETE FROM [PDV_Estoque] WHERE [CodProduto] IN (9301, 9302)");
            Db.Execute("DELETE FROM [Tributos] WHERE [CodProduto] IN (9301, 9302)");
            // The product ids differ from their codes, as they do in a real catalogue.
            Db.Execute("INSERT INTO [PDV_Produtos] ([CodProduto], [Descricao], [IdUnidade]) VALUES (9301, 'PIZZA CALABRESA', 0), (9302, 'REFRIGERANTE', 0)");
            // Approximate tax rates (%): federal 10, state 5.
            Db.Execute("INSERT INTO [Tributos] ([CodProduto], [CFOP], [ICMS_Orig], [ICMS_CST], [ICMS_pICMS], [Pis_CST], [Pis_vBC], [Pis_pPIS], [Pis_qBCProd], [COFINS_CST], [COFINS_vBC], [COFINS_pCOFINS], [COFINS_qBCProd], [VAproxTributo], [VAproxTributoEst]) " +
                "SELECT [CodProduto], '5102', '0', '102', '0', '49', '0', '0', '0', '49', '0', '0', '0', '10', '5' FROM [PDV_Produtos] WHERE [CodProduto] IN (9301, 9302)");
            // Ten of each product. After cancelling a two-item order (2 pizzas, 1 soda), the
            // cancel test expects 12 and 11.
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (9301, 10), (9302, 10)");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = cultura;
            // The recursive delete removes the folder along with the receipt and slip files
            // written during the test.
            Directory.Delete(pasta, true);
        }

        /// <summary>
        /// Pressing Enter on a known number fills name, street, number, district and reference from
        /// the customer's phone and address rows, and enables the new-order button.
        /// </summary>
        [Fact]
        public void TypedPhoneShowsTheCustomerAndTheAddress()
        {
            Cliente("DLV ANA", "1177000001", "Rua das Flores", "12", "Jardim", "portao azul");
            Tela(tela =>
            {
                Telefone(tela, "1177000001");
                Assert.Equal("DLV ANA", Campo<TextBox>(tela, "CBNome").Text);
                Assert.Equal("Rua das Flores", Campo<TextBox>(tela, "txtLogradouro").Text);
                Assert.Equal("12", Campo<TextBox>(tela, "txtNumero").Text);
                Assert.Equal("Jardim", Campo<TextBox>(tela, "txtBairro").Text);
                Assert.Equal("portao azul", Campo<TextBox>(tela, "txtPontodeReferencia").Text);
                Assert.True(Campo<Button>(tela, "btped").Enabled);
            });
        }

        /// <summary>
        /// Two customers share the first number and a third has another. After stepping to the
        /// second match, a lookup of the other number must show its customer both on screen and in
        /// ClasseGlobal._ListaClientes at ClasseGlobal.Index. The position left by stepping
        /// therefore has to be reset for the new list.
        /// </summary>
        [Fact]
        public void ANewLookupAfterSteppingThroughMatchesShowsTheNewCustomer()
        {
            Cliente("DLV MARIA", "1177000012", "Rua Dez", "10", "Centro", "");
            Cliente("DLV NINA", "1177000012", "Rua Onze", "11", "Centro", "");
            Cliente("DLV OTTO", "1177000013", "Rua Doze", "12", "Centro", "");
            Tela(tela =>
            {
                Telefone(tela, "1177000012");
                Campo<Button>(tela, "btAvancar").PerformClick();
                Telefone(tela, "1177000013");
                Assert.Equal("DLV OTTO", Campo<TextBox>(tela, "CBNome").Text);
                Assert.Equal("DLV OTTO", ClasseGlobal._ListaClientes[ClasseGlobal.Index].Nome);
            });
        }

        /// <summary>
        /// The number belongs to no customer. The answer is queued before the phone is typed
        /// because the customer form opens modally inside the Enter handler, and only a timer
        /// pumped by that form's own loop can fill and save it.
        /// </summary>
        [Fact]
        public void UnknownPhoneOpensTheCustomerFormWhichSavesCustomerPhoneAndAddress()
        {
            Tela(tela =>
            {
                Responder<Form_CadCli>(f =>
                {
                    Assert.Equal("1177000002", Texto(f, "txtTelefone"));
                    Texto(f, "txtNome", "DLV BRUNO");
                    Texto(f, "txtRua", "Av. Brasil");
                    Texto(f, "txtNumero", "300");
                    Texto(f, "txtBairro", "Vila Nova");
                    Texto(f, "txtPontoReferencia", "esquina");
                    f.Controls.OfType<Button>().Single(b => b.Text == "Salvar").PerformClick();
                });
                Telefone(tela, "1177000002");
                Assert.Equal("DLV BRUNO", Campo<TextBox>(tela, "CBNome").Text);
                Assert.Equal("Av. Brasil", Campo<TextBox>(tela, "txtLogradouro").Text);
            });
            // The customer's CodigoCliente is read back because the phone and address rows are
            // keyed by it. Exactly one phone row with the typed number must exist, and one address
            // row with every typed field.
            string cod = Convert.ToString(Db.Scalar("SELECT [CodigoCliente] FROM [PDV_Clientes] WHERE [Nome] = 'DLV BRUNO'"));
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Telefone] WHERE [IdCliente] = @p0 AND [Telefone] = '1177000002'", cod)));
            Assert.Equal("300", Db.Scalar("SELECT [Numero] FROM [PDV_Enderecos] WHERE [IdCliente] = @p0 AND [Rua] = 'Av. Brasil' AND [Bairro] = 'Vila Nova' AND [PontoReferencia] = 'esquina'", cod));
        }

        [Fact]
        public void F9FindsACustomerByName()
        {
            Cliente("DLV CARLA", "1177000003", "Rua Sete", "7", "Centro", "");
            Tela(tela =>
            {
                // Fills the search dialog as a user would: it types the name, invokes the private
                // Busca directly and confirms with OK.
                Responder<BuscaCliente>(b =>
                {
                    Texto(b, "txBusca", "DLV CARLA");
                    b.GetType().GetMethod("Busca", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, null);
                    b.Controls.OfType<Button>().Single(x => x.Text == "OK").PerformClick();
                });
                // F9 is raised on the note box rather than on the form, and must still open the
                // search and fill the chosen customer's fields.
                Evento(Campo<TextBox>(tela, "txtObs"), "OnKeyDown", new KeyEventArgs(Keys.F9));
                Assert.Equal("DLV CARLA", Campo<TextBox>(tela, "CBNome").Text);
                Assert.Equal("Rua Sete", Campo<TextBox>(tela, "txtLogradouro").Text);
            });
        }

        /// <summary>
        /// Four orders: statuses 0, 2 and 4 on tabs 9501 to 9503 within the two-day range, and one
        /// five days later outside it. Rows are expected in creation order, with the sale id in
        /// column 0, the status in column 7, the customer in column 5 and column 2 filled on every
        /// row. Each radio button then keeps one status: rbf keeps 4, rbe keeps 2 and rbp keeps 0.
        /// </summary>
        [Fact]
        public void OrdersOfTheDateRangeAreListedWithTheirStatusAndTheOptionsFilterThem()
        {
            int cli = Cliente("DLV DORA", "1177000004", "Rua Um", "1", "Centro", "");
            long novo = Pedido(cli, Dia, "0", 9501, 1);
            long saiu = Pedido(cli, Dia.AddDays(1), "2", 9502, 1);
            long fim = Pedido(cli, Dia.AddDays(1), "4", 9503, 1);
            Pedido(cli, Dia.AddDays(5), "0", 9504, 1);
            Tela(tela =>
            {
                Periodo(tela, Dia, Dia.AddDays(1));
                var dg = Campo<DataGridView>(tela, "DG");
                Assert.Equal(new[] { novo, saiu, fim }, Linhas(dg).Select(r => Convert.ToInt64(r.Cells[0].Value)).ToArray());
                Assert.Equal(new[] { "0", "2", "4" }, Linhas(dg).Select(r => r.Cells[7].Value.ToString()).ToArray());
                Assert.All(Linhas(dg), r => Assert.NotNull(r.Cells[2].Value));
                Assert.Equal("DLV DORA", dg.Rows[0].Cells[5].Value);

                Campo<RadioButton>(tela, "rbf").PerformClick();
                Assert.Equal(new[] { fim }, Linhas(dg).Select(r => Convert.ToInt64(r.Cells[0].Value)).ToArray());
                Campo<RadioButton>(tela, "rbe").PerformClick();
                Assert.Equal(new[] { saiu }, Linhas(dg).Select(r => Convert.ToInt64(r.Cells[0].Value)).ToArray());
                Campo<RadioButton>(tela, "rbp").PerformClick();
                Assert.Equal(new[] { novo }, Linhas(dg).Select(r => Convert.ToInt64(r.Cells[0].Value)).ToArray());
            });
        }

        /// <summary>
        /// The two-item order totals 2 × 20 + 1 × 5 = 45. The courier row leaves at 19:30 on the
        /// order's day and is linked to the sale through VendasDasEntregas, which supplies the
        /// courier and time that the screen shows.
        /// </summary>
        [Fact]
        public void OpeningAnOrderShowsItsItemsTotalAndCourier()
        {
            int cli = Cliente("DLV EDU", "1177000005", "Rua Dois", "2", "Centro", "");
            long idv = Pedido(cli, Dia, "2", 9501, 2);
            Db.Execute("UPDATE [PDV_Venda] SET [ObsVenda] = 'sem cebola' WHERE [id] = @p0", idv);
            Db.Execute("INSERT INTO [Entrega] ([Entregador], [DataHoraSaida]) VALUES ('DLV MOTO', @p0)", Dia.AddHours(19).AddMinutes(30));
            Db.Execute("INSERT INTO [VendasDasEntregas] ([ident], [IdVenda]) VALUES ((SELECT MAX([id]) FROM [Entrega]), @p0)", idv);
            Tela(tela =>
            {
                Abrir(tela, idv);
                var itens = Campo<DataGridView>(tela, "DgVenda");
                Assert.Equal(new[] { "PIZZA CALABRESA", "REFRIGERANTE" }, Linhas(itens).Select(r => r.Cells[2].Value.ToString().Trim()).ToArray());
                Assert.Equal(45m, Convert.ToDecimal(Campo<TextBox>(tela, "Tot").Text));
                Assert.Equal("DLV MOTO", Campo<TextBox>(tela, "txtEntregador").Text);
                Assert.Equal("19:30", Campo<TextBox>(tela, "HoraEnt").Text);
                Assert.Equal("sem cebola", Campo<TextBox>(tela, "txtObs").Text);
                Assert.True(Campo<Button>(tela, "btpagar").Enabled);
            });
        }

        /// <summary>
        /// Two customers share a phone. Because tab 9501 still holds an unpaid item, the first free
        /// tab above 9500 is 9502.
        /// </summary>
        [Fact]
        public void NewOrderTakesTheNextFreeDeliveryTabForTheCustomerShown()
        {
            Cliente("DLV FABIO", "1177000006", "Rua Tres", "3", "Centro", "");
            Cliente("DLV GABI", "1177000006", "Rua Quatro", "4", "Centro", "");
            // Tab 9501 (the first above NumComDelivery 9500) still holds an open item.
            Db.Execute("INSERT INTO [PDV_ItensVendidos] ([IdVenda], [Descricao], [QtdVendida], [NComanda], [Pago]) VALUES (0, 'PIZZA', 1, 9501, 0)");
            var tela = Tela(t =>
            {
                Telefone(t, "1177000006");
                Campo<Button>(t, "btAvancar").PerformClick();
                Assert.Equal("DLV GABI", Campo<TextBox>(t, "CBNome").Text);
                // The new-order button closes the screen itself, so the screen is no longer
                // visible and Tela skips its own closing step.
                Campo<Button>(t, "btped").PerformClick();
            });
            Assert.False(tela.Visible);
            // What Btf12 reads once the screen closes.
            Assert.Equal(9502, ClasseGlobal._NComanda);
            Assert.Equal("DLV GABI", ClasseGlobal._ListaClientes[ClasseGlobal.Index].Nome);
            Assert.Equal("1177000006", ClasseGlobal._ListaClientes[ClasseGlobal.Index].Telefone);
        }

        /// <summary>
        /// One order with status 0 and one with status 1 on the same day; the dispatch dialog must
        /// list both. Both are ticked and sent out with one courier.
        /// </summary>
        [Fact]
        public void DispatchSendsTheTickedOrdersOutWithTheCourier()
        {
            int cli = Cliente("DLV HUGO", "1177000007", "Rua Cinco", "5", "Centro", "");
            long aberto = Pedido(cli, Dia, "0", 9501, 1);
            long pago = Pedido(cli, Dia, "1", 9502, 1);
            Tela(tela =>
            {
                Periodo(tela, Dia, Dia);
                Responder<Entrega>(e =>
                {
                    var lista = Campo<CheckedListBox>(e, "lista");
                    Assert.Equal(2, lista.Items.Count);
                    lista.SetItemChecked(0, true);
                    lista.SetItemChecked(1, true);
                    Texto(e, "txtEntregador", "DLV MOTO");
                    e.Controls.OfType<Button>().Single(b => b.Text == "Saída").PerformClick();
                });
                Campo<Button>(tela, "BTEntrega").PerformClick();
                Abrir(tela, aberto);
                Assert.Equal("DLV MOTO", Campo<TextBox>(tela, "txtEntregador").Text);
                Assert.NotEqual("", Campo<TextBox>(tela, "HoraEnt").Text);
            });
            // Dispatch moves status 0 to 2 and status 1 to 3 and stores the courier on the sale.
            // Each sale must be linked to a courier row carrying that name.
            Assert.Equal("2", Db.Scalar("SELECT [StatusDelivery] FROM [PDV_Venda] WHERE [id] = @p0", aberto));
            Assert.Equal("3", Db.Scalar("SELECT [StatusDelivery] FROM [PDV_Venda] WHERE [id] = @p0", pago));
            Assert.Equal("DLV MOTO", Db.Scalar("SELECT [Entregador] FROM [PDV_Venda] WHERE [id] = @p0", pago));
            Assert.Equal(2L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [VendasDasEntregas] v JOIN [Entrega] e ON e.[id] = v.[ident] WHERE e.[Entregador] = 'DLV MOTO' AND v.[IdVenda] IN (@p0, @p1)", aberto, pago)));
        }

        /// <summary>
        /// Status 3 with a courier link and a payment of 40, equal to the order total. The finish
        /// button must be enabled and must move the order to status 4.
        /// </summary>
        [Fact]
        public void FinishingMarksAPaidDispatchedOrderFinished()
        {
            int cli = Cliente("DLV IRIS", "1177000008", "Rua Seis", "6", "Centro", "");
            long idv = Pedido(cli, Dia, "3", 9501, 1);
            Db.Execute("INSERT INTO [Entrega] ([Entregador], [DataHoraSaida]) VALUES ('DLV MOTO', @p0)", Dia.AddHours(20));
            Db.Execute("INSERT INTO [VendasDasEntregas] ([ident], [IdVenda]) VALUES ((SELECT MAX([id]) FROM [Entrega]), @p0)", idv);
            Db.Execute("INSERT INTO [PDV_Pagamentos] ([IdVenda], [IDModalidade], [Valor]) VALUES (@p0, 1, 40)", idv);
            Tela(tela =>
            {
                Abrir(tela, idv);
                Assert.True(Campo<Button>(tela, "BtCondFinalizado").Enabled);
                Campo<Button>(tela, "BtCondFinalizado").PerformClick();
            });
            Assert.Equal("4", Db.Scalar("SELECT [StatusDelivery] FROM [PDV_Venda] WHERE [id] = @p0", idv));
        }

        [Fact]
        public void CancellingWithAReasonReturnsTheStock()
        {
            int cli = Cliente("DLV JOAO", "1177000009", "Rua Sete", "7", "Centro", "");
            long idv = Pedido(cli, Dia, "0", 9501, 2);
            Tela(tela =>
            {
                // The first click runs under employee 9902's permissions, which allow only
                // cancelling items. The login is answered with 9902's own credentials and refused,
                // the message is closed, and the status stays 0.
                Abrir(tela, idv);
                // An operator without the right needs a user who may cancel sales; one who may
                // only cancel items is refused.
                Db.Execute("DELETE FROM [PDV_Funcionarios] WHERE [ID] = 9902");
                Db.Execute("DELETE FROM [PDV_Permissoes] WHERE [IdFuncionario] = 9902");
                Db.Execute("INSERT INTO [PDV_Funcionarios] ([ID], [Nome], [Login], [Senha]) VALUES (9902, 'DLV CAIXA', 'dlvcaixa', '77')");
                Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [CancelarItem]) VALUES (9902, 1)");
                var operador = ClasseGlobal._Permissoes;
                ClasseGlobal._Permissoes = new PDV_PermissoesTableAdapter().GetDataByIdFuncionario(9902).Single();
                // Both answers are queued before the click, in the order their dialogs are
                // expected; each timer waits until its form is shown.
                Responder<login>(l => { Texto(l, "txUsuario", "dlvcaixa"); Texto(l, "txSenha", "77"); ((IButtonControl)l.AcceptButton).PerformClick(); });
                Telas.Responder<Form>(f => f.Close(), f => f.GetType().Name.Contains("MessageBox"));
                Campo<Button>(tela, "BtCondCancela").PerformClick();
                Assert.Equal("0", Db.Scalar("SELECT [StatusDelivery] FROM [PDV_Venda] WHERE [id] = @p0", idv));
                // With the operator's right to cancel sales restored, the second click goes
                // straight to the reason dialog.
                ClasseGlobal._Permissoes = operador;
                Responder<CancelarPedido>(c =>
                {
                    Texto(c, "txtMotivo", "cliente desistiu");
                    c.Controls.OfType<Button>().Single(b => b.Text == "Cancelar pedido").PerformClick();
                });
                Campo<Button>(tela, "BtCondCancela").PerformClick();
            });
            // Cancelling sets status 5, replaces the note with the reason and cancels every item.
            // Stock comes back by the cancelled quantities: 10 + 2 = 12 pizzas and 10 + 1 = 11
            // sodas.
            Assert.Equal("5", Db.Scalar("SELECT [StatusDelivery] FROM [PDV_Venda] WHERE [id] = @p0", idv));
            Assert.Equal("cliente desistiu", Db.Scalar("SELECT [ObsVenda] FROM [PDV_Venda] WHERE [id] = @p0", idv));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ItensVendidos] WHERE [IdVenda] = @p0 AND [Cancelado] = 0", idv)));
            Assert.Equal(12m, Convert.ToDecimal(Db.Scalar("SELECT [Atual] FROM [PDV_Estoque] WHERE [CodProduto] = 9301")));
            Assert.Equal(11m, Convert.ToDecimal(Db.Scalar("SELECT [Atual] FROM [PDV_Estoque] WHERE [CodProduto] = 9302")));
        }

        [Fact]
        public void NoteIsSavedOnTheOrder()
        {
            int cli = Cliente("DLV KATIA", "1177000010", "Rua Oito", "8", "Centro", "");
            long idv = Pedido(cli, Dia, "0", 9501, 1);
            Tela(tela =>
            {
                Abrir(tela, idv);
                Campo<TextBox>(tela, "txtObs").Text = "troco para 100";
                // The note typed in the box reaches the database only through the save button.
                Campo<Button>(tela, "btnSalvar").PerformClick();
            });
            Assert.Equal("troco para 100", Db.Scalar("SELECT [ObsVenda] FROM [PDV_Venda] WHERE [id] = @p0", idv));
        }

        [Fact]
        public void DeliverySlipGoesToThePrinterFile()
        {
            int cli = Cliente("DLV LEO", "1177000011", "Rua Nove", "9", "Bela Vista", "casa verde");
            long idv = Pedido(cli, Dia, "2", 9501, 2);
            Tela(tela =>
            {
                Abrir(tela, idv);
                // button2 writes the slip to entrega.txt. The checks cover the customer line, the
                // street and number line, the reference, each item with its code, and the total
                // with a comma decimal.
                Campo<Button>(tela, "button2").PerformClick();
            });
            string slip = File.ReadAllText(Path.Combine(pasta, "entrega.txt"));
            Assert.Contains("ENTREGA", slip);
            Assert.Contains("Cliente:DLV LEO", slip);
            Assert.Contains("Rua: Rua Nove N.: 9", slip);
            Assert.Contains("Ponto de Referencia: casa verde", slip);
            Assert.Contains("9301  PIZZA", slip);
            Assert.Contains("9302  REFRIGERANTE", slip);
            Assert.Contains("TOTAL: 45,00", slip);
        }

        [Fact]
        public void PayingTheOrderRecordsThePaymentAndAdvancesItsStatus()
        {
            int cli = Cliente("DLV PAULO", "1177000014", "Rua Treze", "13", "Centro", "");
            long idv = Pedido(cli, Dia, "2", 9501, 1);
            // Set to false before the screen opens, as in every payment test here.
            ClasseGlobal.CupomFiscal_ = false;
            Tela(tela =>
            {
                Abrir(tela, idv);
                // Cash, the whole amount.
                Responder<FinalizaVenda>(f => Invocar(f, "KeyBottonEnter_Click"));
                Campo<Button>(tela, "btpagar").PerformClick();
            });
            // Confirming cash for the whole amount moves status 2 to 3 and records one modality-1
            // payment of 40.
            Assert.Equal("3", Db.Scalar("SELECT [StatusDelivery] FROM [PDV_Venda] WHERE [id] = @p0", idv));
            Assert.Equal(40m, Convert.ToDecimal(Db.Scalar("SELECT SUM([Valor]) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0 AND [IDModalidade] = 1", idv)));
        }

        [Fact]
        public void ClosingThePaymentWithoutPayingLeavesTheOrderAsItWas()
        {
            int cli = Cliente("DLV QUITA", "1177000015", "Rua Catorze", "14", "Centro", "");
            long idv = Pedido(cli, Dia, "2", 9501, 1);
            ClasseGlobal.CupomFiscal_ = false;
            Tela(tela =>
            {
                Abrir(tela, idv);
                // Closing the payment dialog without confirming must leave status 2 and no payment
                // row.
                Responder<FinalizaVenda>(f => f.Close());
                Campo<Button>(tela, "btpagar").PerformClick();
            });
            Assert.Equal("2", Db.Scalar("SELECT [StatusDelivery] FROM [PDV_Venda] WHERE [id] = @p0", idv));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0", idv)));
        }

        [Fact]
        public void FiscalReceiptCarriesThisSalesKeyAndEachTaxUnderItsName()
        {
            // Switching TIPO_SISTEMA to 'SL' with an activation code changes how payment prints.
            // The globals are reloaded because the screen reads ClasseGlobal._Configuracoes, not
            // the table.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [TIPO_SISTEMA] = 'SL', [CodAtivSAT] = 'GERSAT'");
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            int cli = Cliente("DLV RITA", "1177000016", "Rua Quinze", "15", "Centro", "");
            // 2 pizzas of 20,00: federal 10 % is 4,00, state 5 % is 2,00.
            long idv = Pedido(cli, Dia, "2", 9501, 1);
            ClasseGlobal.CupomFiscal_ = false;
            Tela(tela =>
            {
                Abrir(tela, idv);
                Responder<FinalizaVenda>(f => Invocar(f, "KeyBottonEnter_Click"));
                // No CPF: a fiscal receipt for "Consumidor".
                Responder<CPFCliente>(c => c.GetType().GetMethod("Enter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null));
                Campo<Button>(tela, "btpagar").PerformClick();
            });
            string cupom = File.ReadAllText(Path.Combine(pasta, "cupom.txt"));
            // Paying writes an EnvioSAT row for the sale. Its NNfe must be non-empty and appear on
            // the receipt after "Extrato (N. CFe):", and the receipt must not be a non-fiscal one.
            string nCFe = Convert.ToString(Db.Scalar("SELECT [NNfe] FROM [EnvioSAT] WHERE [IdVenda] = @p0", idv));
            Assert.NotEqual("", nCFe);
            Assert.Contains("Extrato (N. CFe):" + nCFe, cupom);
            Assert.DoesNotContain("CUPOM NAO FISCAL", cupom);
            Assert.Contains("Federais 4, Estaduais 2 ", cupom);
        }

        [Fact]
        public void ASecondFiscalReceiptKeepsTheCompanyHeaderAndACardIsRecordedAsCard()
        {
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [TIPO_SISTEMA] = 'SL', [CodAtivSAT] = 'GERSAT'");
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            // Payment forms and conditions are rebuilt with one brand (Bandeira 1) and a single
            // condition "1x" with Vto1 30. The INSERT ... SELECT ties that condition to the
            // brand's generated id.
            Db.Clear("PDV_FormaPagamento", "PDV_CondicaoPagto");
            Db.Execute("INSERT INTO [PDV_FormaPagamento] ([Descricao], [Bandeira]) VALUES ('Visa', 1)");
            Db.Execute("INSERT INTO [PDV_CondicaoPagto] ([IdFormaPgto], [descricao], [Vto1]) SELECT [ID], '1x', 30 FROM [PDV_FormaPagamento]");
            int cli = Cliente("DLV SARA", "1177000017", "Rua Dezesseis", "16", "Centro", "");
            long primeiro = Pedido(cli, Dia, "2", 9501, 1), segundo = Pedido(cli, Dia, "2", 9502, 1);
            string cupom = null;
            Tela(tela =>
            {
                // Both orders are paid in one screen session, one after the other, with
                // CupomFiscal_ reset before each payment.
                foreach (long idv in new[] { primeiro, segundo })
                {
                    ClasseGlobal.CupomFiscal_ = false;
                    Abrir(tela, idv);
                    // The first order is paid in cash and the second with a card chosen by keys.
                    // Insert and Return go to the key-down handler and the digits to the key-press
                    // handler. Keys.D1 and Keys.D0 cast to char give '1' and '0', because their
                    // values are the character codes 49 and 48.
                    if (idv == primeiro)
                        Responder<FinalizaVenda>(f => Invocar(f, "KeyBottonEnter_Click"));
                    else
                        Responder<FinalizaVenda>(f =>
                        {
                            // Card: the first brand and its first condition.
                            foreach (var tecla in new[] { Keys.Insert, Keys.D1, Keys.D0, Keys.Return })
                                if (tecla == Keys.Insert || tecla == Keys.Return)
                                    f.GetType().GetMethod("tratarKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, new KeyEventArgs(tecla) });
                                else
                                    f.GetType().GetMethod("TratarKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, new KeyPressEventArgs((char)tecla) });
                        });
                    Responder<CPFCliente>(c => c.GetType().GetMethod("Enter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null));
                    Campo<Button>(tela, "btpagar").PerformClick();
                }
                // Read inside the steps, after both payments, so the file holds the second
                // receipt. Its number and the company header are checked below.
                cupom = File.ReadAllText(Path.Combine(pasta, "cupom.txt"));
            });
            Assert.Contains("Extrato (N. CFe):" + Db.Scalar("SELECT [NNfe] FROM [EnvioSAT] WHERE [IdVenda] = @p0", segundo), cupom);
            // ToUpper makes the header check ignore case. The last assert reads the document
            // stored with the second sale, where the card payment must appear.
            Assert.Contains("PIZZARIA SOL", cupom.ToUpper());
            // The CF-e the SAT returns, as stored with the sale.
            Assert.Contains("<cMP>04</cMP>", Convert.ToString(Db.Scalar("SELECT [XmlBase64] FROM [EnvioSAT] WHERE [IdVenda] = @p0", segundo)));
        }

        // ---- set-up ----

        /// <summary>A customer with one phone and one address, as the customer form saves them; returns its id.</summary>
        private static int Cliente(string nome, string telefone, string rua, string numero, string bairro, string referencia)
        {
            // The next id is one above the highest, or 1 on an empty table; for example, a highest
            // id of 57 gives 58. The id is also written as text into CodigoCliente and into
            // IdCliente of the phone and address rows.
            int id = Convert.ToInt32(Db.Scalar("SELECT COALESCE(MAX([idCliente]), 0) + 1 FROM [PDV_Clientes]"));
            Db.Execute("INSERT INTO [PDV_Clientes] ([idCliente], [CodigoCliente], [Nome]) VALUES (@p0, @p1, @p2)", id, id.ToString(), nome);
            // The same number is stored as phone and as mobile.
            Db.Execute("INSERT INTO [PDV_Telefone] ([IdCliente], [Telefone], [Celular]) VALUES (@p0, @p1, @p1)", id.ToString(), telefone);
            Db.Execute("INSERT INTO [PDV_Enderecos] ([IdCliente], [Rua], [Numero], [Bairro], [PontoReferencia]) VALUES (@p0, @p1, @p2, @p3, @p4)", id.ToString(), rua, numero, bairro, referencia);
            return id;
        }

        /// <summary>
        /// A delivery order on tab nComanda: a pizza (2 × 20,00), and with two items also a soda
        /// (1 × 5,00). Returns the sale id.
        /// </summary>
        private static long Pedido(int idCliente, DateTime data, string status, int nComanda, int itens)
        {
            // One item gives 40 (2 × 20). Any other count also adds the soda and gives 45.
            decimal total = itens == 1 ? 40m : 45m;
            // Stored at 19:00 on the given day with the same total in both value columns, flagged
            // as delivery and carrying the status text given.
            Db.Execute("INSERT INTO [PDV_Venda] ([IdCliente], [Data], [VALOR_VENDA], [VALOR_FINAL], [IsDelivery], [StatusDelivery]) VALUES (@p0, @p1, @p2, @p2, 1, @p3)", idCliente, data.AddHours(19), total, status);
            // Read back as the customer's highest sale id. This is the row just inserted as long
            // as no later sale for that customer is added in between.
            long idv = Convert.ToInt64(Db.Scalar("SELECT MAX([id]) FROM [PDV_Venda] WHERE [IdCliente] = @p0", idCliente));
            Item(idv, 9301, "PIZZA CALABRESA", 20m, 2, nComanda);
            if (itens > 1) Item(idv, 9302, "REFRIGERANTE", 5m, 1, nComanda);
            return idv;
        }

        private static void Item(long idv, int codProduto, string descricao, decimal preco, decimal qtd, int nComanda)
        {
            // IdProduto is looked up from PDV_Produtos by code, and TotalBruto is price times
            // quantity; for example, 20 × 2 = 40. DataVenda is Dia at 19:00 for every item,
            // whatever date the order has.
            Db.Execute("INSERT INTO [PDV_ItensVendidos] ([IdVenda], [IdProduto], [CodProduto], [Descricao], [PrecoVenda], [QtdVendida], [TotalBruto], [NComanda], [DataVenda]) " +
                "VALUES (@p0, (SELECT [ID] FROM [PDV_Produtos] WHERE [CodProduto] = @p1), @p1, @p2, @p3, @p4, @p5, @p6, @p7)", idv, codProduto, descricao, preco, qtd, preco * qtd, nComanda, Dia.AddHours(19));
        }

        // ---- driving the screen ----

        /// <summary>
        /// Opens the screen as Btf12 does and runs the steps inside its modal loop, then closes it
        /// (unless a step did); a guard closes everything after 30 s.
        /// </summary>
        private static Exception falhaNoDialogo;

        private static MenuDelivery Tela(Action<MenuDelivery> passos)
        {
            // Reset because the field is static and shared by every test; a dialog failure left by
            // an earlier test would otherwise fail this one.
            falhaNoDialogo = null;
            var tela = new MenuDelivery("PIZZARIA SOL", 0, 0, 0, 0, new List<int>());
            Exception erro = null;
            // A WinForms timer ticks on this thread's message loop, which runs only once
            // ShowDialog has started. The steps therefore run about 300 ms into the loop, with the
            // screen shown.
            var inicio = new System.Windows.Forms.Timer { Interval = 300 };
            inicio.Tick += (s, e) =>
            {
                // Stopped first because steps open nested modal dialogs. Their loops keep pumping
                // timer messages, so a running timer would start the steps again.
                inicio.Stop();
                // Caught here because an exception thrown from a tick would go to the message loop
                // rather than to the test. It is rethrown once ShowDialog returns.
                try { passos(tela); }
                catch (Exception ex) { erro = ex; }
                // Closing ends ShowDialog. It is skipped when a step has already closed the
                // screen.
                if (tela.Visible) tela.Close();
            };
            var guarda = new System.Windows.Forms.Timer { Interval = 30000 };
            guarda.Tick += (s, e) =>
            {
                guarda.Stop();
                // The ?? keeps a step failure already recorded. Otherwise the timeout names every
                // open form with its caption, which shows which dialog was never answered.
                erro = erro ?? new TimeoutException("the delivery screen did not finish; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
                // Newest forms close first. The list is copied because closing forms changes
                // Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
                // Setting DialogResult ends the screen's modal loop even when a close above had no
                // effect.
                tela.DialogResult = DialogResult.Cancel;
            };
            inicio.Start();
            guarda.Start();
            // Blocks until the screen closes. Every step and every dialog answer runs inside this
            // call.
            tela.ShowDialog();
            inicio.Dispose();
            guarda.Dispose();
            // When both failures are set, the dialog failure becomes the inner exception.
            if (erro != null || falhaNoDialogo != null) throw new Exception("step failed", falhaNoDialogo ?? erro);
            return tela;
        }

        /// <summary>Types the phone and presses Enter in it.</summary>
        private static void Telefone(MenuDelivery tela, string numero)
        {
            var tel = Campo<TextBox>(tela, "TxtTel");
            tel.Text = numero;
            tel.Focus();
            // Calling the protected OnKeyDown directly runs the screen's KeyDown handlers as a
            // real keypress would, with no window message involved.
            Evento(tel, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>Picks the days in the two date pickers (the list reloads when each closes).</summary>
        private static void Periodo(MenuDelivery tela, DateTime de, DateTime ate)
        {
            // Each picker's CloseUp reloads the list. The first reload still uses the previous end
            // date; only the second uses both new days.
            var dt = Campo<DateTimePicker>(tela, "dt");
            dt.Value = de;
            Evento(dt, "OnCloseUp", EventArgs.Empty);
            var dtf = Campo<DateTimePicker>(tela, "dtf");
            dtf.Value = ate;
            Evento(dtf, "OnCloseUp", EventArgs.Empty);
        }

        /// <summary>Lists the order's day and clicks its row.</summary>
        private static void Abrir(MenuDelivery tela, long idv)
        {
            // The order's own day is read from the table, so an order placed after Dia is still
            // found. Single throws unless the sale appears exactly once in the list.
            var dia = Convert.ToDateTime(Db.Scalar("SELECT [Data] FROM [PDV_Venda] WHERE [id] = @p0", idv)).Date;
            Periodo(tela, dia, dia);
            var dg = Campo<DataGridView>(tela, "DG");
            // Selecting a cell of the row makes it current before the grid's Click runs, so the
            // click opens that order.
            dg.CurrentCell = Linhas(dg).Single(r => Convert.ToInt64(r.Cells[0].Value) == idv).Cells[3];
            Evento(dg, "OnClick", EventArgs.Empty);
        }

        private static DataGridViewRow[] Linhas(DataGridView dg)
        {
            // Copied into an array so the LINQ queries above work on the rows as they were at this
            // moment.
            return dg.Rows.Cast<DataGridViewRow>().ToArray();
        }

        private static string Texto(Form form, string campo, string texto = null)
        {
            // Reads the box's text, after first replacing it when a text is given; null leaves the
            // text unchanged.
            var txt = Campo<TextBox>(form, campo);
            if (texto != null) txt.Text = texto;
            return txt.Text;
        }

        private static void Invocar(object form, string metodo)
        {
            // Calls a private handler with the (sender, EventArgs) signature, passing the form
            // itself as sender. A missing method makes GetMethod return null, so the call fails.
            form.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static void Evento(Control controle, string metodo, EventArgs e)
        {
            // Looking up by e's exact type picks the matching overload. For example, KeyEventArgs
            // finds OnKeyDown(KeyEventArgs), and EventArgs.Empty finds OnClick(EventArgs) or
            // OnCloseUp(EventArgs).
            controle.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(controle, new object[] { e });
        }

        /// <summary>Answers the next dialog of type T that opens (inside a modal loop of this thread).</summary>
        private static void Responder<T>(Action<T> resposta) where T : Form
        {
            // Polls every 200 ms until a visible form of that type opens. It must be queued before
            // the action that opens the dialog, because that action blocks in the dialog's own
            // modal loop.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The Visible filter skips forms that exist but are not shown, such as ones still
                // being built or already hidden.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                // Stopped and disposed before answering, since the answer may open another modal
                // loop in which this timer would fire again on the same form.
                timer.Stop();
                timer.Dispose();
                try { resposta(form); }
                catch (Exception ex) { falhaNoDialogo = ex; form.Close(); }
            };
            timer.Start();
        }
    }
}
