/*
 * Drives the point-of-sale start-up forms against a real database and checks the rows and
 * ClasseGlobal statics they leave behind. The constructor runs before every test: it sets the
 * pt-BR culture, passes the tables these tests touch to Db.Clear and resets the shared statics, so
 * no test sees another's configuration or opening id. Forms are either shown modally or driven
 * through private handlers found by reflection (Campo, Clicar). A dialog opened by a handler is
 * answered by Responder's polling timer, which ticks inside that dialog's modal loop on the same
 * thread. Responder must therefore be armed before the click that opens the dialog.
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

namespace Tests
{
    /// <summary>
    /// The PDV's start: the loading screen's licence check, the operator login, the cash
    /// opening with its float, and a withdrawal. Forms are driven as a user would: fields set, the
    /// buttons' handlers run, and the dialogs they open answered from a timer on the same thread.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Read when the instance is built, before the constructor replaces it, so Dispose can give
        /// the test runner its own culture back.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;

        public StartTests()
        {
            // With pt-BR the float typed as "150,50" is read as 150.50, because the comma is the
            // decimal separator.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Funcionarios", "PDV_Permissoes", "PDV_AberturaDoCaixa", "PDV_ECF_SUPRIMENTO", "PDV_SANGRIA");
            // These statics live for the whole process, so a value left by an earlier test would
            // otherwise reach the forms under test.
            ClasseGlobal._Configuracoes = null;
            ClasseGlobal._Empresa = null;
            ClasseGlobal._IdAberturaDoCaixa = 0;
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        [Fact]
        public void StartWithoutLicenceStopsAtTheLicenceCheck()
        {
            // The configuration row is keyed by this machine's name so the loading screen finds
            // it, and its Licenca value is one the check refuses, as the asserts show.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [LocalNotaFiscal], [Impressora], [PortaImpressora], [Reserva3], [Licenca]) VALUES (@p0, 'SS', '/tmp', '', '', '', 'nao-liberado')",
                SystemInformation.ComputerName);
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [UltimoFechamento]) VALUES ('LOJA', '')");

            var carregando = new Carregando();
            // Closes the loading screen after 30 s if it never ends its own modal loop; a form
            // closed this way returns Cancel, not Retry, so the test still fails.
            var limite = new System.Windows.Forms.Timer { Interval = 30000 };
            limite.Tick += (s, e) => carregando.Close();
            limite.Start();
            DialogResult resultado = carregando.ShowDialog();
            // Disposing stops the timer, so it cannot close a form of a later test.
            limite.Dispose();
            Assert.Equal(DialogResult.Retry, resultado);
            Assert.Equal("LOJA", ClasseGlobal._Empresa.NomeFantasia);
            Assert.False(ClasseGlobal.EmpresaCliente_Liberado_);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndTakesTheRightOne()
        {
            // Operador stores the login lower-cased, so the typed login matches and only the
            // password differs between the two attempts.
            int id = Operador("MARIA", "1234");
            var form = new login(true);
            Campo(form, "txUsuario").Text = "maria";
            Campo(form, "txSenha").Text = "9999";
            Clicar(form, "btEntrar_Click");
            // A refused attempt leaves DialogResult at None, which keeps the form open, and loads
            // no permissions.
            Assert.Equal(DialogResult.None, form.DialogResult);
            Assert.Null(form.per);

            Campo(form, "txSenha").Text = "1234";
            Clicar(form, "btEntrar_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(id, form.IdUser);
            // CancelarItem comes from the permission row Operador inserted with the value 1.
            Assert.True(form.per.CancelarItem);
            Assert.Same(form.per, ClasseGlobal._Permissoes);
            Assert.Equal("MARIA", ClasseGlobal.login_);
        }

        [Fact]
        public void CashOpeningWritesTheOpeningAndItsFloat()
        {
            // No gaps in the ids, as the code expects: the float goes under the opening after the last one.
            Db.Execute("ALTER TABLE [PDV_AberturaDoCaixa] AUTO_INCREMENT = 1");
            // Sets the operator as a successful login would have left it.
            ClasseGlobal._IdIdUsuario = Operador("MARIA", "1234");
            ClasseGlobal.login_ = "MARIA";
            var form = new AberturaCX(false, true);
            // Armed before the click: the float dialog opens modally inside BtAbrir_Click, and the
            // timer ticks within that dialog's loop.
            Responder<EntradaDeSuprimento>(s =>
            {
                s.Val.Text = "150,50";
                Clicar(s, "bt_enter_Click_1");
            });
            Clicar(form, "BtAbrir_Click");

            Assert.Equal(DialogResult.OK, form.DialogResult);
            // The table was cleared and its counter reset, so MAX(id) is the opening this test
            // just wrote.
            int idAbertura = Convert.ToInt32(Db.Scalar("SELECT MAX([id]) FROM [PDV_AberturaDoCaixa]"));
            Assert.Equal(idAbertura, ClasseGlobal._IdAberturaDoCaixa);
            Assert.Equal(150.50m, Convert.ToDecimal(Db.Scalar("SELECT [ValorInicial] FROM [PDV_AberturaDoCaixa] WHERE [id] = @p0", idAbertura)));
            Assert.Equal(150.50m, Convert.ToDecimal(Db.Scalar("SELECT [Valor] FROM [PDV_ECF_SUPRIMENTO] WHERE [IdAberturaCaixa] = @p0 AND [Login] = 'MARIA'", idAbertura)));
        }

        [Fact]
        public void WithdrawalNeedsAJustification()
        {
            // The opening id is stored with the withdrawal row, and the last query checks for it.
            ClasseGlobal._IdAberturaDoCaixa = 7;
            var form = new EntradaDeSuprimento(false, "SG", "MARIA");
            form.Val.Text = "30";
            string aviso = null;
            // Finds the message box by its runtime type name, keeps its caption and closes it so
            // the handler can go on.
            Responder<Form>(f => { aviso = f.Text; f.Close(); }, f => f.GetType().Name.Contains("MessageBox"));
            Clicar(form, "bt_enter_Click_1");
            Assert.Equal("AVISO", aviso);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            // Without a reason the handler warns and returns before writing a row.
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_SANGRIA]")));

            Campo(form, "msgaux").Text = "troco para o caixa 2";
            Clicar(form, "bt_enter_Click_1");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(30m, form.valor);
            Assert.Equal("troco para o caixa 2", Db.Scalar("SELECT [Motivo] FROM [PDV_SANGRIA] WHERE [IdAberturaCaixa] = 7 AND [Valor] = 30 AND [Login] = 'MARIA'"));
        }

        /// <summary>
        /// Inserts an operator whose login is the name lower-cased and a permission row with
        /// CancelarItem = 1, then returns the id read back by name; a duplicate name would make the
        /// lookup ambiguous.
        /// </summary>
        private static int Operador(string nome, string senha)
        {
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([Nome], [Login], [Senha]) VALUES (@p0, @p1, @p2)", nome, nome.ToLower(), senha);
            int id = Convert.ToInt32(Db.Scalar("SELECT [ID] FROM [PDV_Funcionarios] WHERE [Nome] = @p0", nome));
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [CancelarItem]) VALUES (@p0, 1)", id);
            return id;
        }

        /// <summary>
        /// An unknown field name makes GetField return null, so the call throws and the test fails.
        /// </summary>
        private static Control Campo(Form form, string nome)
        {
            return (Control)form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Only non-public instance methods are searched; an exception from the handler arrives
        /// wrapped in TargetInvocationException.
        /// </summary>
        private static void Clicar(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Answers the next dialog of type T that opens (inside a modal loop of this thread).</summary>
        private static void Responder<T>(Action<T> resposta, Func<T, bool> qual = null) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The Visible test skips forms that are still being built or are hidden.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (qual == null || qual(f)));
                if (form == null) return;
                // Stopped and disposed before the answer runs, so each Responder answers one
                // dialog only, and a dialog closed by the answer cannot be picked again.
                timer.Stop();
                timer.Dispose();
                resposta(form);
            };
            timer.Start();
        }
    }
}
