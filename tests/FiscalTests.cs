/*
 * Runs fiscal emission end to end on the sale screen. The constructor wipes and reseeds every
 * table the flow touches, loads the configuration, company and permission rows into ClasseGlobal
 * and points the printer at a file in a per-instance temp folder. Each test then drives the screen
 * or a dialog, registering answers with Responder before the call that opens a blocking dialog.
 * Private handlers, fields and events are reached by reflection. Results are checked afterwards in
 * the database, the printer file and the ECF object.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ACBrFramework.ECF;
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
    /// Fiscal emission behind a passed licence check: a sale finished on the sale screen
    /// (Controle, the 1366 controller) goes to the SAT stand-in ("SS") or to the ECF stand-in
    /// ("EC"), and F4 (UltimasVendas) cancels it there; a SAT refusal is shown and recorded. The
    /// dialogs the screen opens are answered from timers.
    /// </summary>
    public class FiscalTests : IDisposable
    {
        /// <summary>
        /// Saves the caller's culture so Dispose can restore it after the constructor switches the
        /// thread to pt-BR.
        /// </summary>
        private readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// A fresh folder per test instance, so runs never share a printer file or note folder;
        /// Dispose deletes it recursively.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), "pdv-fiscal-" + Guid.NewGuid().ToString("N"));
        private readonly string porta;

        public FiscalTests()
        {
            // pt-BR makes the comma the decimal separator, which the typed amounts such as "1,50"
            // and the "5,50" item values depend on.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Directory.CreateDirectory(pasta);
            // Printed coupons land in this file; the SAT test reads it back as ASCII.
            porta = Path.Combine(pasta, "impressora.txt");
            // Clearing every table lets later MAX([id]) and LIMIT 1 queries see only the sale made
            // by the current test.
            Db.Clear("PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Funcionarios", "PDV_Permissoes", "PDV_Produtos", "PDV_Precos", "PDV_Estoque", "PDV_Unidades",
                "PDV_ItensVendidos", "PDV_Venda", "PDV_Pagamentos", "Tributos", "PDV_IMPRESSORA", "EnvioSAT", "EnvioSatItens");
            // TIPO_SISTEMA 'SS' selects the SAT path, which the ECF test overrides; NSerieSAT
            // reappears in the coupon text and the access key, and LocalNotaFiscal lives inside
            // the temp folder.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [TIPO_SISTEMA], [CodAtivSAT], [Impressora], [PortaImpressora], [ID_IMPRESSORA], [ImpostoLegal], " +
                "[TextoCupomVenda], [NoCaixa], [NSerieSAT], [ECFBald], [LocalNotaFiscal]) VALUES (@p0, 'SS', 'GERSAT', '-', @p1, 48, '0,08', 'Volte sempre', 1, '900004019', '9600', @p2)",
                SystemInformation.ComputerName, porta, Path.Combine(pasta, "nf"));
            Db.Execute("INSERT INTO [PDV_Empresa] ([NomeFantasia], [CNPJ], [InscricaoEstadual]) VALUES ('LOJA TESTE', '11.222.333/0001-81', '111222333')");
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([ID], [CDF], [Nome], [Login], [Senha]) VALUES (1, 1, 'MARIA', 'maria', '1234')");
            Db.Execute("INSERT INTO [PDV_Permissoes] ([IdFuncionario], [Desconto]) VALUES (1, 1)");
            Db.Execute("INSERT INTO [PDV_Unidades] ([id], [Abreviacao], [Fracionada]) VALUES (1, 'UN', 0)");
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [CodBarras], [Descricao], [IdUnidade], [UN], [NCM]) VALUES (1, 1, '7891234567895', 'COCA COLA 350ML', 1, 'UN', '22021000')");
            Db.Execute("INSERT INTO [PDV_Precos] ([CodProduto], [Venda]) VALUES (1, 5.50)");
            Db.Execute("INSERT INTO [PDV_Estoque] ([CodProduto], [Atual]) VALUES (1, 100)");
            Db.Execute("INSERT INTO [Tributos] ([CodProduto], [CFOP], [ICMS_Orig], [ICMS_CST], [Pis_CST], [COFINS_CST]) VALUES (1, '5102', '0', '500', '49', '49')");
            Db.Execute("INSERT INTO [PDV_IMPRESSORA] ([ID], [MARCA]) VALUES (1, 'BEMATECH')");
            foreach (var tabela in new[] { "PDV_CONFIGURACAO", "PDV_Empresa", "PDV_Produtos", "PDV_Precos", "Tributos" }) Db.Completa(tabela);

            // Must follow the inserts: the row is looked up by the same computer name inserted
            // above, and index 0 throws if it is absent.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetDataByComp(SystemInformation.ComputerName, "")[0];
            ClasseGlobal._Empresa = new PDV_EmpresaTableAdapter().GetData()[0];
            ClasseGlobal._MODULO = 2;
            ClasseGlobal.EmpresaCliente_Liberado_ = true;
            ClasseGlobal._Permissoes = new PDV_PermissoesTableAdapter().GetDataByIdFuncionario(1)[0];
            ClasseGlobal._IdIdUsuario = 1;
            ClasseGlobal.login_ = "MARIA";
            ClasseGlobal._MarcaImp = "-";
            ClasseGlobal._CorteImp = false;
            ClasseGlobal._NComanda = 0;
            ClasseGlobal._IdVenda = 0;
            ClasseGlobal._IdCliente = 0;
            // Opens the printer on the temp file, so everything printed during the test can be
            // inspected.
            CEvImp.IniciaImpressora(porta, null);
        }

        public void Dispose()
        {
            // Puts the shared static flag, the culture and the file system back, so the next test
            // starts from the constructor's state alone.
            ClasseGlobal.CupomFiscal_ = false;
            Thread.CurrentThread.CurrentCulture = cultura;
            Directory.Delete(pasta, true);
        }

        [Fact]
        public void ASatSaleIsSentRecordedPrintedWithKeyAndQrAndCancelledFromF4()
        {
            // Assigned inside the steps because Tela runs them from a timer tick; read only after
            // Tela returns.
            long venda = 0;
            Tela(m =>
            {
                Vende(m, "20");
                // MAX is this test's sale because the constructor emptied PDV_Venda.
                venda = Convert.ToInt64(Db.Scalar("SELECT MAX([id]) FROM [PDV_Venda]"));
                Assert.Equal("Emitido com sucesso + conteúdo notas.", Db.Scalar("SELECT [RetornoSat] FROM [EnvioSAT] WHERE [IdVenda] = @p0", venda));
                // The sale's items carry the CF-e number the SAT gave.
                Assert.Equal(Db.Scalar("SELECT [NNfe] FROM [EnvioSAT] WHERE [IdVenda] = @p0", venda), Db.Scalar("SELECT [NNfe] FROM [PDV_ItensVendidos] WHERE [EnviadoSAT] = 1 AND [IdVenda] = @p0", venda));
                // Cancelling must happen while the screen is still open, so it runs inside the
                // same steps.
                F4(m, venda);
            });

            // One query joins the fields with '|': index 0 is the key, 1 the QR code, 2 the CF-e
            // number, and 3 to 5 the total, status and reply.
            string[] envio = Convert.ToString(Db.Scalar("SELECT CONCAT([ChaveConsulta], '|', [QrCode], '|', [NNfe], '|', [TotalDinheiro], '|', [Status], '|', [RetornoSat]) FROM [EnvioSAT] WHERE [IdVenda] = @p0", venda)).Split('|');
            string chave = envio[0];
            // The fixed middle of the key is the seeded company's CNPJ digits followed by the
            // seeded NSerieSAT.
            Assert.Matches("^CFe35[0-9]{4}1122233300018159900004019[0-9]{13}$", chave);
            // 11.00 is 2 × 5.50; the status and reply show that F4 replaced the emission reply
            // with the cancellation one.
            Assert.Equal(new[] { "11.00", "Cancelado", "Cupom cancelado com sucesso + conteúdo CF-e-SAT cancelado." }, envio.Skip(3));
            // A single item row is expected, tied to the same key, quantity 2 at 5.50 each.
            Assert.Equal(chave + "|1|COCA COLA 350ML|2.000|11.00", Db.Scalar("SELECT CONCAT([ChaveConsulta], '|', [cProd], '|', [xProd], '|', [qCom], '|', [vProd]) FROM [EnvioSatItens]"));
            string cupom = Encoding.ASCII.GetString(File.ReadAllBytes(porta));
            Assert.Contains("SAT No.900004019", cupom);
            Assert.Contains("Extrato (N. CFe):" + envio[2], cupom);
            Assert.Contains("\n" + chave + "\n", cupom);
            // The stored QR code text must appear in the printed bytes between the fixed sequences
            // around it.
            Assert.Contains("1P0" + envio[1] + "\x1d(k", cupom);
        }

        [Fact]
        public void ASatRefusalIsShownAndRecordedAndTheSaleHasNoKey()
        {
            // The store's CNPJ is missing: the SAT refuses the sale.
            ClasseGlobal._Empresa.CNPJ = "";
            // The sale row is inserted directly because this test skips the screen; 7001 is the id
            // the dialog and the final query both use.
            Db.Execute("INSERT INTO [PDV_Venda] ([id], [Data], [VALOR_FINAL]) VALUES (7001, @p0, 5.50)", DateTime.Now);
            // Builds a one-item cash sale in comma-decimal values and writes its XML before the
            // dialog is created.
            CEvNFe nfe = CEvImp.PreencheCabSat();
            var det = new Det();
            det.prod = new prod { cProd = "1", xProd = "COCA COLA 350ML", CFOP = "5102", uCom = "UN", qCom = "1", vUnCom = "5,50", vDesc = "0" };
            nfe.LDet.Add(det);
            nfe.Lpgto.Add(new pgto { Mp = new MP { cMP = "01", vMP = "5,50" } });
            new Funcoes().GerarArquivoXml(nfe);

            var sat = new AlertaRetornoSAT(7001);
            string tela = null;
            // Registered before ShowDialog, which blocks; the second delegate is a condition on
            // label1 being hidden.
            Responder<AlertaRetornoSAT>(f =>
            {
                tela = ((RichTextBox)Campo(f, "richTextBox1")).Text;
                // The reply is recorded by a worker; the window is left when it is done.
                var registro = (System.ComponentModel.BackgroundWorker)Campo(f, "BKRegSat");
                // Escape is pressed only once BKRegSat is idle, so the EnvioSAT row asserted below
                // has been written.
                Espera(() => !registro.IsBusy);
                Tecla(f, Keys.Escape);
            }, f => !((Label)Campo(f, "label1")).Visible);
            sat.ShowDialog();

            Assert.Equal("Rejeição: CNPJ do emitente ausente ou inválido", tela);
            Assert.Equal("", sat.ChaveConsulta);
            // On refusal the reply is stored and the key column is empty, hence nothing after the
            // '|'.
            Assert.Equal("Rejeição: CNPJ do emitente ausente ou inválido|", Db.Scalar("SELECT CONCAT([RetornoSat], '|', [ChaveConsulta]) FROM [EnvioSAT] WHERE [IdVenda] = 7001"));
        }

        [Fact]
        public void AnEcfCouponIsSoldPaidAndClosedWithTheItemsTotalAndCancelledFromF4()
        {
            // The ECF path also needs CodAtivSAT emptied.
            Db.Execute("UPDATE [PDV_CONFIGURACAO] SET [TIPO_SISTEMA] = 'EC', [CodAtivSAT] = ''");
            // ClasseGlobal holds a row loaded before the UPDATE, so it must be reloaded for the
            // change to take effect.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetDataByComp(SystemInformation.ComputerName, "")[0];
            decimal subtotal = 0, pago = 0;
            string estado = null, cancelado = null;
            Tela(m =>
            {
                // Reads the controller's public acbrECF field to inspect the device after the
                // sale.
                var ecf = (ACBrECF)Controlador(m).GetType().GetField("acbrECF").GetValue(Controlador(m));
                // 2 × 5,50 and 1 × 5,50 less 1,50: 15,00, paid with 20,00.
                Vende(m, "20", () =>
                {
                    Digita(m, "1");
                    m.LbQtidadeCod.Text = "2";
                    Caractere(m, '*');
                    Digita(m, "");
                    Digita(m, "1");
                    Caractere(m, '$');
                    Digita(m, "1,50");
                    Digita(m, "");
                });
                // Read right after the sale and before F4: 15.00 is 2 × 5.50 + 5.50 − 1.50, paid
                // 20.00, and the coupon already closed.
                subtotal = ecf.SubTotal;
                pago = ecf.TotalPago;
                estado = ecf.Estado.ToString();
                F4(m, Convert.ToInt64(Db.Scalar("SELECT MAX([id]) FROM [PDV_Venda]")));
                // The coupon is gone from the ECF: a second cancel finds none.
                try { ecf.CancelaCupom(); } catch (InvalidOperationException) { cancelado = "cancelado"; }
            });

            Assert.Equal(15.00m, subtotal);
            Assert.Equal(20.00m, pago);
            Assert.Equal("Livre", estado);
            Assert.Equal("cancelado", cancelado);
            // ORDER BY id DESC LIMIT 1 is the only sale, since the tables were cleared.
            Assert.True(Convert.ToBoolean(Db.Scalar("SELECT [Cancelado] FROM [PDV_Venda] ORDER BY [id] DESC LIMIT 1")));
        }

        // ---- driving the sale screen ----

        /// <summary>
        /// Adds the items (by default one COCA COLA, quantity 2), then PgUp: the checkout is paid in
        /// cash with valor and the customer's CPF dialog answered with Enter (fiscal coupon).
        /// </summary>
        private static void Vende(Menu_1280x800 m, string valor, Action itens = null)
        {
            (itens ?? (() => { Digita(m, "1"); m.LbQtidadeCod.Text = "2"; Caractere(m, '*'); Digita(m, ""); }))();
            // The outer answer pays on FinalizaVenda; the inner one is registered before Enter,
            // because Enter opens the CPF dialog.
            Responder<FinalizaVenda>(fv =>
            {
                Responder<CPFCliente>(c => Chamar(c, "keyButton2_Click", c, EventArgs.Empty));
                // Each character presses its own digit button, e.g. "20" clicks keyButtonD2 then
                // keyButtonD0, so valor may only hold characters with a button.
                foreach (char d in valor) Chamar(fv, "keyButtonD" + d + "_Click", fv, EventArgs.Empty);
                Chamar(fv, "KeyBottonEnter_Click", fv, EventArgs.Empty);
            });
            // Opens FinalizaVenda modally; the answers above must already be registered.
            m.BtFinalizaVenda.PerformClick();
        }

        /// <summary>F4: the sale chosen among the last ones is reopened, and first cancelled on the fiscal device.</summary>
        private static void F4(Menu_1280x800 m, long venda)
        {
            Responder<UltimasVendas>(u =>
            {
                var dg = (DataGridView)u.GetType().GetField("dg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(u);
                // Row tags must be longs and exactly one must match the sale, or Single throws
                // inside the dialog.
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Tag == venda).Cells[0];
                u.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            });
            Tecla(m.LbQtidadeCod, Keys.F4);
        }

        /// <summary>Opens the sale screen as Main does and runs the steps on it (60 s at most).</summary>
        private static void Tela(Action<Menu_1280x800> passos)
        {
            Exception erro = null;
            // Windows Forms timers tick on this thread inside the message loop, polling every 300
            // ms until the menu is visible.
            var inicio = new System.Windows.Forms.Timer { Interval = 300 };
            inicio.Tick += (s, e) =>
            {
                var menu = Application.OpenForms.OfType<Menu_1280x800>().FirstOrDefault(f => f.Visible);
                if (menu == null) return;
                inicio.Stop();
                // An exception thrown from a tick would escape into the message loop, so it is
                // stored and rethrown after the loop ends.
                try { passos(menu); }
                catch (Exception ex) { erro = ex; }
                // Tela relies on closing the menu to end the run started by new Controle below.
                menu.Close();
            };
            var guarda = new System.Windows.Forms.Timer { Interval = 60000 };
            guarda.Tick += (s, e) =>
            {
                guarda.Stop();
                // Keeps an earlier step error; otherwise the timeout names every open form and its
                // title, showing which dialog was left waiting.
                erro = erro ?? new TimeoutException(string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'")));
                // Closes from the topmost form down, on a copy because closing changes OpenForms;
                // Enabled is set because a modal dialog disables the forms beneath it.
                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    f.Enabled = true;
                    f.Close();
                }
            };
            inicio.Start();
            guarda.Start();
            // Blocks while the screen runs; the timers above do all the work in the meantime.
            new Controle(Thread.CurrentThread, null);
            inicio.Dispose();
            guarda.Dispose();
            foreach (var f in Application.OpenForms.OfType<Menu_1280x800>().ToList()) f.Dispose();
            // Wraps the stored error so it surfaces on the test thread.
            if (erro != null) throw new Exception("sale screen step failed", erro);
        }

        /// <summary>The controller driving the screen: the target of its key handler.</summary>
        private static object Controlador(Menu_1280x800 m)
        {
            // Finds Control's private static key for the KeyDown event by name, then reads the
            // menu's private event list; the first handler whose target type starts with
            // MenuControle is the controller, and First throws if none matches.
            object chave = typeof(Control).GetFields(BindingFlags.Static | BindingFlags.NonPublic).First(f => f.Name.Contains("KeyDown")).GetValue(null);
            var eventos = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(m);
            return eventos[chave].GetInvocationList().Select(d => d.Target).First(t => t.GetType().Name.StartsWith("MenuControle"));
        }

        private static void Digita(Menu_1280x800 m, string texto)
        {
            m.LbQtidadeCod.Text = texto;
            // Enter submits whatever was placed in the field, so an empty string sends a bare
            // Enter.
            Tecla(m.LbQtidadeCod, Keys.Enter);
        }

        private static void Tecla(Control c, Keys tecla)
        {
            // Calls the protected OnKeyDown directly, raising the KeyDown handlers without focus
            // or a window message.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new KeyEventArgs(tecla) });
        }

        private static void Chamar(object alvo, string metodo, params object[] argumentos)
        {
            // Only non-public instance methods are looked up; a public name yields null and the
            // call throws.
            alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(alvo, argumentos);
        }

        private static object Campo(Form form, string nome)
        {
            // Same non-public instance lookup as Chamar, for fields.
            return form.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>Lets the timers and workers run until the condition holds (10 s at most).</summary>
        private static void Espera(Func<bool> condicao)
        {
            var limite = DateTime.Now.AddSeconds(10);
            // Returns silently once 10 s pass even if the condition still fails; callers rely on
            // later asserts to catch that.
            while (!condicao() && DateTime.Now < limite)
            {
                // Pumping messages lets Windows Forms timers tick and BackgroundWorker completion
                // run while the test waits on this thread.
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }
    }
}
