/*
 * Tests paying with a prepaid loyalty card at checkout. The constructor seeds one sale of 87,50 in
 * two items and clears only the test cards from the loyalty tables. It sets ClasseGlobal, answers
 * the internet check with a local listener and starts a guard timer. Each test writes a card with
 * Cartao, opens FinalizaVenda with Abrir, and drives its private handlers through Clicar, Buscar
 * and Chamar, answering any dialog with Responder. Ultima then reads back the card's latest
 * movement. Dispose disposes the timers and forms and closes the listener.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelviFen;
using MelleVio;
using Model;
using Model.DataSet2TableAdapters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The prepaid loyalty card at checkout: FinalizaVenda opened for a sale of 87,50 as the sale
    /// screen opens it, its loyalty-card button and panel driven through the form's own handlers, the password
    /// dialog (CFCadastroDeSenha) and the top-up dialog answered from a timer, the card's rows read back from the
    /// loyalty database. ClasseGlobal is set as the passed licence check and the login set it; the internet check
    /// (setting TesteInternet) is answered on this machine.
    /// </summary>
    public class LoyaltyCardTests : IDisposable
    {
        private const string Cadastro = "lanvebex_cliente.cartaofidelidadearmazem_cadastro";
        private const string Vendas = "lanvebex_cliente.cartaofidelidadearmazem_vendas";
        private const string Loja = "44555666000177";
        /// <summary>
        /// '16__' matches exactly four characters starting with 16. Every cleanup and count is
        /// limited to these test cards, because other cards share the loyalty tables.
        /// </summary>
        private const string Cartoes = "NCartao LIKE '16__'";
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Listens on the address from the TesteInternet setting, so the form's internet check gets
        /// a reply on this machine.
        /// </summary>
        private readonly HttpListener internet = new HttpListener();
        private readonly System.Windows.Forms.Timer guarda = new System.Windows.Forms.Timer { Interval = 20000 };
        /// <summary>
        /// Every answering timer is collected here, so Dispose can remove one that never fired.
        /// </summary>
        private readonly List<System.Windows.Forms.Timer> respostas = new List<System.Windows.Forms.Timer>();
        /// <summary>
        /// Ids of the two sold items, passed to FinalizaVenda.
        /// </summary>
        private readonly List<int> itens = new List<int>();

        public LoyaltyCardTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Funcionarios", "PDV_Permissoes", "PDV_Venda", "PDV_Pagamentos", "PDV_ItensVendidos");
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [ServicoValor], [ServicoAlias], [ServicoTP], [ImpressoraTravada], [ImprimeCupom], " +
                "[ImpCompDivida], [NViasCrediario], [UsaReserva7], [DUALGav], [PortaImpressora], [UsaComanda], [PermitirPgtoCred], [UsaMT], [UsaReserva1], [UsaToutch], [UsaMesa]) " +
                "VALUES ('CAIXA01', 'NF', '0', '', 'P', 0, 1, 0, 1, 1, 0, '', 0, 0, 0, 0, 0, 0)");
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [CNPJ]) VALUES ('Armazem Sol', @p0)", Loja);
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([Nome], [Login], [Senha]) VALUES ('MARIA', 'maria', '1')");
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario]) SELECT [ID] FROM [PDV_Funcionarios]");
            // ARROZ is 50 x 1 and OLEO is 12,50 x 3 = 37,50, making the 87,50 that Abrir passes as
            // the sale total.
            foreach (var (descricao, preco, qtd) in new[] { ("ARROZ", 50m, 1m), ("OLEO", 12.5m, 3m) })
            {
                Db.Execute("INSERT INTO [PDV_ItensVendidos] ([IdVenda], [Descricao], [PrecoVenda], [QtdVendida], [TotalBruto], [PrecoCusto]) VALUES (0, @p0, @p1, @p2, @p3, 5)", descricao, preco, qtd, preco * qtd);
                // Read right after each insert, so MAX(Id) is the id of the row just written.
                itens.Add(Convert.ToInt32(Db.Scalar("SELECT MAX([Id]) FROM [PDV_ItensVendidos]")));
            }
            // Clears the movements first and then the registrations, but only for the test cards.
            Db.Execute("DELETE FROM " + Vendas + " WHERE " + Cartoes);
            Db.Execute("DELETE FROM " + Cadastro + " WHERE " + Cartoes);

            // Single throws unless exactly one row exists, which guards the setup above.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().Single();
            ClasseGlobal._Empresa = new PDV_EmpresaTableAdapter().GetData().Single();
            ClasseGlobal._Permissoes = new PDV_PermissoesTableAdapter().GetDataByIdFuncionario(Convert.ToInt32(Db.Scalar("SELECT [ID] FROM [PDV_Funcionarios]"))).Single();
            ClasseGlobal.login_ = "MARIA";
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            ClasseGlobal._MODULO = 2;
            ClasseGlobal._IdAberturaDoCaixa = 3;
            ClasseGlobal._IdVenda = 0;
            ClasseGlobal._IdCliente = 0;

            internet.Prefixes.Add(System.Configuration.ConfigurationManager.AppSettings["TesteInternet"]);
            internet.Start();
            // Answers every request with an empty response, and ends when Close makes GetContext
            // throw.
            new Thread(() =>
            {
                try
                {
                    while (true)
                        internet.GetContext().Response.Close();
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            // A test stuck in a dialog nobody answers gets it closed, and fails on its checks.
            guarda.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    f.Close();
            };
            guarda.Start();
        }

        public void Dispose()
        {
            // The timers are disposed before the forms, so none fires into a form being disposed.
            guarda.Dispose();
            respostas.ForEach(t => t.Dispose());
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            internet.Close();
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        [Fact]
        public void PurchaseOfTheWholeBalanceIsWrittenAndTheBalanceDrops()
        {
            // The balance equals the sale, so after paying the final balance is 0.00.
            Cartao("1601", FinalizaVenda.Criptografar("1234"), 87.50m);
            var fv = Abrir();
            // Opens the card panel GPTEF.
            Clicar(fv, "BtCFCredito_Click");
            Assert.True(Campo(fv, "GPTEF").Visible);
            Buscar(fv, "1601");
            Assert.Equal("JOAO", Campo(fv, "LbCliente").Text);
            // The password box is enabled only after the lookup, once the balance covers the sale.
            Assert.True(fv.Pword.Enabled);

            fv.Pword.Text = "1234";
            // Leaving the password box is what checks the password and pays.
            Clicar(fv, "Pword_Leave");

            Assert.Equal(DialogResult.OK, fv.DialogResult);
            // GROUP_CONCAT must give exactly one payment, modality 2 for 87.50, written with the
            // SQL decimal point.
            Assert.Equal("2:87.50", Db.Scalar("SELECT GROUP_CONCAT(CONCAT([IDModalidade], ':', [Valor])) FROM [PDV_Pagamentos] WHERE [IdVenda] = @p0", ClasseGlobal._IdVenda));
            // Ultima returns the columns only when the card's latest movement is a VENDA.
            Assert.Equal("87.50 87.50 0.00 " + Loja + " 0", Ultima("1601", "CONCAT(SaldoInicial, ' ', ValorCompra, ' ', SaldoFinal, ' ', LojaCNPJ, ' ', PG)", "VENDA"));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Cartao("1602", FinalizaVenda.Criptografar("1234"), 100m);
            var fv = Abrir();
            Clicar(fv, "BtCFCredito_Click");
            Buscar(fv, "1602");
            string aviso = null;
            // Queued before leaving the box, because the refusal message is modal.
            Responder<Form>(f => { aviso = f.Text; f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
            fv.Pword.Text = "9999";
            Clicar(fv, "Pword_Leave");

            Assert.Equal("Senha", aviso);
            // The refused password is cleared and the form stays open, and neither a VENDA
            // movement nor a payment is written.
            Assert.Equal("", fv.Pword.Text);
            Assert.True(fv.Visible);
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM " + Vendas + " WHERE " + Cartoes + " AND Observacao = 'VENDA'")));
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_Pagamentos]")));
        }

        [Fact]
        public void ResetPasswordIsReplacedOnceAndTheNewOneWorks()
        {
            // The stored value here is not the output of Criptografar, and the lookup is expected
            // to open CFCadastroDeSenha to replace it.
            Cartao("1604", "39970001", 100m);
            var fv = Abrir();
            Clicar(fv, "BtCFCredito_Click");
            int avisos = 0;
            // Unlike Responder, this timer keeps running and counts every message box. Exactly one
            // is expected during the reset.
            var fechaAvisos = new System.Windows.Forms.Timer { Interval = 100 };
            respostas.Add(fechaAvisos);
            fechaAvisos.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    avisos++;
                    f.Close();
                }
            };
            fechaAvisos.Start();
            // The new password typed twice, Enter in the second box.
            Responder<CFCadastroDeSenha>(cf =>
            {
                cf.PW.Text = cf.PW2.Text = "4321";
                // Enter is sent to the second box through its protected OnKeyDown.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cf.PW2, new object[] { new KeyEventArgs(Keys.Enter) });
            });
            Buscar(fv, "1604");
            Assert.Equal(1, avisos);
            // The stored PW is no longer the reset value.
            Assert.NotEqual("39970001", Db.Scalar("SELECT PW FROM " + Cadastro + " WHERE NCartao = '1604'"));

            // The card looked up again: the password stored by the dialog is the one checked.
            Buscar(fv, "1604");
            fv.Pword.Text = "4321";
            Clicar(fv, "Pword_Leave");
            Assert.Equal(DialogResult.OK, fv.DialogResult);
            // 100,00 - 87,50 = 12,50.
            Assert.Equal("100.00 87.50 12.50", Ultima("1604", "CONCAT(SaldoInicial, ' ', ValorCompra, ' ', SaldoFinal)", "VENDA"));
        }

        [Fact]
        public void CardWithoutBalanceIsRefusedAndATopUpAddsCreditThatPays()
        {
            Cartao("1603", FinalizaVenda.Criptografar("1234"), 50m);
            var fv = Abrir();
            Clicar(fv, "BtCFCredito_Click");
            Buscar(fv, "1603");
            // A balance of 50 is below 87,50, so the password box stays disabled and the code box
            // is cleared.
            Assert.False(fv.Pword.Enabled);
            Assert.Equal("", fv.TEF_txCod.Text);

            // The top-up dialog is opened by pictureBox1_Click and answered through its private
            // Carregar.
            Responder<CarregaCartaoFidelidade>(c =>
            {
                c.TEF_txCod.Text = "1603";
                c.TEF_Recarga.Text = "50,00";
                Chamar(c, "Carregar");
            });
            Clicar(fv, "pictureBox1_Click");
            // 50 + 50 = 100 credited, and the card's latest movement is the RECARGA.
            Assert.Equal("50.00 50.00 100.00 " + Loja + " 0", Ultima("1603", "CONCAT(SaldoInicial, ' ', Credito, ' ', SaldoFinal, ' ', LojaCNPJ, ' ', PG)", "RECARGA"));
            Assert.Equal(100m, Convert.ToDecimal(fv.TEF_Saldo.Text));
            Assert.True(fv.Pword.Enabled);

            fv.Pword.Text = "1234";
            Clicar(fv, "Pword_Leave");
            Assert.Equal(DialogResult.OK, fv.DialogResult);
            // 100 - 87,50 = 12,50.
            Assert.Equal("87.50 12.50", Ultima("1603", "CONCAT(ValorCompra, ' ', SaldoFinal)", "VENDA"));
        }

        /// <summary>A registered card whose last movement left it the given balance.</summary>
        private static void Cartao(string numero, string senha, decimal saldo)
        {
            Db.Execute("INSERT INTO " + Cadastro + " (NCartao, Cnpj_Cpf, Nome, PW) VALUES (@p0, '52998224725', 'JOAO', @p1)", numero, senha);
            // The movement starts from 0 and credits the balance, so its SaldoFinal equals saldo,
            // which is what the form reads as the current balance.
            Db.Execute("INSERT INTO " + Vendas + " (NCartao, Data, LojaCNPJ, SaldoInicial, ValorCompra, Credito, SaldoFinal, Observacao, PG) VALUES (@p0, '2024-11-13', @p1, 0, 0, @p2, @p2, 'RECARGA', '1')", numero, Loja, saldo);
        }

        private static string Ultima(string cartao, string colunas, string observacao)
        {
            // The inner MAX(id) spans every movement of the card, so if the latest one is of
            // another kind the outer filter matches no row and the assertion fails.
            return Convert.ToString(Db.Scalar("SELECT " + colunas + " FROM " + Vendas + " WHERE NCartao = @p0 AND Observacao = @p1 AND id = (SELECT MAX(id) FROM " + Vendas + " WHERE NCartao = @p0)", cartao, observacao));
        }

        private FinalizaVenda Abrir()
        {
            // The total is passed as text in the current culture, "87,5" under pt-BR.
            var fv = new FinalizaVenda(0, 87.5m.ToString(), true, false, false, "", false, itens, 0);
            // Shown modelessly so the test keeps control, and DoEvents processes the messages
            // queued by showing it.
            fv.Show();
            Application.DoEvents();
            return fv;
        }

        /// <summary>The card number typed and Enter pressed in its box.</summary>
        private static void Buscar(FinalizaVenda fv, string cartao)
        {
            fv.TEF_txCod.Text = cartao;
            // '\r' is the character KeyPress delivers for Enter.
            Chamar(fv, "TEF_txCod_KeyPress", fv.TEF_txCod, new KeyPressEventArgs('\r'));
        }

        private static Control Campo(Form form, string nome)
        {
            // Finds a field whether public or not. A wrong name makes GetField return null and
            // GetValue then throws.
            return (Control)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void Chamar(object alvo, string metodo, params object[] argumentos)
        {
            alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alvo, argumentos);
        }

        private static void Clicar(Form form, string handler)
        {
            // The form itself is passed as the sender.
            Chamar(form, handler, form, EventArgs.Empty);
        }

        /// <summary>Answers the next dialog of type T that opens (inside a modal loop of this thread).</summary>
        private void Responder<T>(Action<T> resposta, Func<T, bool> qual = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Kept so Dispose can dispose it if it never answered.
            respostas.Add(timer);
            timer.Tick += (s, e) =>
            {
                // FinalizaVenda is not excluded here, so T must be a dialog type, or else the
                // predicate must narrow it, as the message-box answers do.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (qual == null || qual(f)));
                if (form == null) return;
                timer.Stop();
                timer.Dispose();
                resposta(form);
            };
            timer.Start();
        }
    }
}
