/*
 * Tests that drive the two micro-terminal servers' RotinasMicroterminal over real TCP connections
 * on the loopback interface. LoopbackTerminal opens a socket pair, hands the server end to a
 * routine object, and then plays the terminal: it reads VT100 screen text and types keys.
 * MicroterminalData seeds the configuration, waiter, units, products and prices an order needs and
 * loads ClasseGlobal from them, so Seed must run before a terminal connects. Each test walks the
 * prompts in order, waiting for every screen before typing, and then reads the Pedidos and
 * PDV_ItensVendidos rows back as joined text. The 15T and 45T classes run matching scenarios
 * against the two server variants, whose prompts and cursor positions differ.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Model;
using Model.DataSet2TableAdapters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A micro-terminal on a loopback socket, handed to a server's RotinasMicroterminal as FormServidor
    /// hands each accepted connection: it reads the display (VT100 text) and types keys.
    /// </summary>
    internal sealed class LoopbackTerminal : IDisposable
    {
        /// <summary>
        /// ASCII escape, the first character of every VT100 control sequence the server sends.
        /// </summary>
        public const string Esc = "\u001b";
        /// <summary>
        /// The exact run of bytes the server sends when it asks the attached scale for a weight;
        /// tests wait for it before typing the scale's answer.
        /// </summary>
        public const string ScaleRequest = "\u001b[5i\u0005\u001b[4i";

        private readonly TcpClient client;
        private readonly TcpClient server;
        private readonly NetworkStream stream;
        private readonly Thread handler;
        private readonly StringBuilder display = new StringBuilder();
        /// <summary>
        /// Index in display just past the text Expect last matched; later searches start here, so a
        /// prompt already seen cannot satisfy the next Expect.
        /// </summary>
        private int seen;

        public LoopbackTerminal(Func<TcpClient, object> start)
        {
            // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                client = new TcpClient();
                client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
                // The connect completes against the listen backlog, so accepting afterwards on the
                // same thread does not block.
                server = listener.AcceptTcpClient();
            }
            finally
            {
                // Only one connection is needed, so the listener is stopped even when connecting
                // fails.
                listener.Stop();
            }
            stream = client.GetStream();
            // Reads wait at most 15 s; on timeout Read throws an IOException, which Expect treats
            // like a closed stream.
            stream.ReadTimeout = 15000;
            // The start delegate receives the server end of the pair and returns the routine
            // object; its private MicroThread field holds the thread that serves this connection.
            object rotinas = start(server);
            handler = (Thread)rotinas.GetType().GetField("MicroThread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(rotinas);
            // A handler that never ends must not keep the test host alive.
            handler.IsBackground = true;
        }

        /// <summary>Reads the display until <paramref name="text"/> shows after what was already seen.</summary>
        public void Expect(string text)
        {
            int at;
            // Searching from seen means each expected text must appear after the previous match;
            // the whole buffer is rebuilt as a string on every pass.
            while ((at = display.ToString().IndexOf(text, seen, StringComparison.Ordinal)) < 0)
            {
                var buffer = new byte[1024];
                int read = 0;
                try
                {
                    // Read returns 0 when the server closes its end, and a timeout leaves read at
                    // 0 through the empty catch.
                    read = stream.Read(buffer, 0, buffer.Length);
                }
                catch (System.IO.IOException)
                {
                }
                // The failure message shows everything received since the last match, with escape
                // characters spelled ESC so the screen stays readable.
                if (read == 0)
                    Assert.Fail("The terminal never showed \"" + text + "\"; it shows: " + display.ToString().Substring(seen).Replace(Esc, "ESC"));
                // ASCII decoding turns any byte above 127 into '?', so expected texts must be
                // plain ASCII.
                display.Append(Encoding.ASCII.GetString(buffer, 0, read));
            }
            // For example, if display is "OPERADOR: " and seen is 0, the match is at 0 and seen
            // becomes 10.
            seen = at + text.Length;
        }

        public void Type(string keys)
        {
            // Keys go out as raw ASCII bytes in one write, so the server may receive several keys
            // in one read.
            byte[] bytes = Encoding.ASCII.GetBytes(keys);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Types a field and its Enter, then waits for the next prompt.</summary>
        public void Enter(string field, string next)
        {
            // A carriage return is the terminal's Enter key.
            Type(field + "\r");
            Expect(next);
        }

        /// <summary>Closes the terminal's end and tells whether the handler then ends.</summary>
        public bool HangUp()
        {
            // Closing the terminal end is the only signal the handler gets; it is then given up to
            // 10 s to end.
            client.Close();
            // Join returns false if the thread is still running after 10 s.
            bool ended = handler.Join(10000);
            // A handler still reading would die on a closed stream and take the test host with it.
            if (ended)
                server.Close();
            return ended;
        }

        public void Dispose()
        {
            // The result is ignored here; a test that needs it calls HangUp itself. After a HangUp
            // that returned true, this second call finds the thread ended, so Join returns at
            // once.
            HangUp();
        }
    }

    /// <summary>The rows a micro-terminal order needs, and ClasseGlobal set as FormServidor_Load sets it.</summary>
    internal static class MicroterminalData
    {
        public static void Seed(string ns, bool usaComanda, bool usaMesa, bool usaOperador)
        {
            // Clears every table an order reads or writes, so counters, reservations and earlier
            // orders do not carry over between tests.
            Db.Clear("PDV_CONFIGURACAO", "PDV_MicroTerminal", "PDV_Funcionarios", "PDV_Unidades", "PDV_Produtos", "PDV_Precos",
                "PDV_ComandaEmUso", "PDV_Mesa", "Pedidos", "PDV_ItensVendidos");
            // NS is the order-number counter; tests seed today's day followed by 00, or "0", and
            // expect the first order to be numbered the day followed by 01.
            Db.Execute("INSERT INTO [PDV_CONFIGURACAO] ([COMPUTADOR], [UsaSenha], [UsaReserva3], [NS]) VALUES ('PDV1', 0, 0, @p0)", ns);
            // The three flags choose which prompts a terminal walks through: tab, table and
            // waiter.
            Db.Execute("INSERT INTO [PDV_MicroTerminal] ([IPServidor], [usaComanda], [usaMesa], [UsaOperador]) VALUES ('127.0.0.1', @p0, @p1, @p2)",
                usaComanda, usaMesa, usaOperador);
            // Code 5 is the only waiter code seeded, so any other operator code is refused.
            Db.Execute("INSERT INTO [PDV_Funcionarios] ([CDF], [Nome]) VALUES (5, 'Joao')");
            // Unit 2 is fractional, so product 103, which uses it, takes its quantity from the
            // scale.
            Db.Execute("INSERT INTO [PDV_Unidades] ([id], [Abreviacao], [Fracionada]) VALUES (1, 'UN', 0), (2, 'KG', 1)");
            Db.Execute("INSERT INTO [PDV_Produtos] ([ID], [CodProduto], [Descricao], [IdUnidade], [UN], [Fracionada]) VALUES " +
                "(1, 101, 'Refrigerante lata', 1, 'UN', 0), (2, 102, 'Pastel de carne', 1, 'UN', 0), (3, 103, 'Picanha', 2, 'KG', 1)");
            // These prices give the totals checked later, e.g. 2 x 6.50 = 13.00 and 1.250 x 89.90
            // = 112.375, shown as 112.38.
            Db.Execute("INSERT INTO [PDV_Precos] ([CodProduto], [Venda]) VALUES (101, 6.50), (102, 9.00), (103, 89.90)");
            // ClasseGlobal is loaded from the rows just written, as the server's Load does, so
            // this must follow the inserts.
            ClasseGlobal._Configuracoes = new PDV_CONFIGURACAOTableAdapter().GetData().FirstOrDefault();
            ClasseGlobal._MicroTerminal = new PDV_MicroTerminalTableAdapter().GetData().FirstOrDefault();
        }

        /// <summary>The order rows, one "Terminal|Operador|Comanda|Mesa|Descricao|Quantidade|NPedido" per item.</summary>
        public static string Pedidos()
        {
            // Fields are joined with '|' and rows with ';' in id order; an empty table yields an
            // empty string, which the empty-order test compares against.
            return Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS('|', [Terminal], [Operador], [Comanda], [Mesa], [Descricao], [Quantidade], [NPedido]) ORDER BY [id] SEPARATOR ';') FROM [Pedidos]"));
        }

        /// <summary>The sold items, one "TerminalVenda|IdUsuario|NComanda|Mesa|Descricao|QtdVendida|TotalBruto|NPedido" per item.</summary>
        public static string Itens()
        {
            // Same shape as Pedidos, with the line total added, e.g. 13.00 for two of product 101
            // at 6.50.
            return Convert.ToString(Db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS('|', [TerminalVenda], [IdUsuario], [NComanda], [Mesa], [Descricao], [QtdVendida], [TotalBruto], [NPedido]) ORDER BY [Id] SEPARATOR ';') FROM [PDV_ItensVendidos]"));
        }

        /// <summary>
        /// Starts a server form as its Load does, from a WiComm.ini that names a free port, and
        /// returns what a terminal connecting to that port first sees. Its accept thread keeps
        /// running in the background.
        /// </summary>
        public static string FirstScreen(System.Windows.Forms.Form servidor)
        {
            // A free port is found by binding to port 0, reading the port back and releasing it so
            // the server can bind it.
            var livre = new TcpListener(IPAddress.Loopback, 0);
            livre.Start();
            int porta = ((IPEndPoint)livre.LocalEndpoint).Port;
            livre.Stop();
            string pasta = Environment.CurrentDirectory;
            // Load reads WiComm.ini from the current directory, so the directory is switched to a
            // temp folder holding one written for this port, then restored right after Load.
            Environment.CurrentDirectory = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wicomm")).FullName;
            System.IO.File.WriteAllText("WiComm.ini", "[WiComm]\r\nServidorIP=127.0.0.1\r\nPorta=" + porta + "\r\n");
            try
            {
                // Load is a private handler, invoked by reflection with the form as sender.
                servidor.GetType().GetMethod("FormServidor_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(servidor, new object[] { servidor, EventArgs.Empty });
            }
            finally
            {
                Environment.CurrentDirectory = pasta;
            }
            using (var terminal = new TcpClient())
            {
                terminal.Connect(IPAddress.Loopback, porta);
                var stream = terminal.GetStream();
                stream.ReadTimeout = 15000;
                var tela = new StringBuilder();
                var buffer = new byte[1024];
                int lidos;
                // Reads until the operator prompt appears or the server closes; a read timeout
                // throws here and fails the test.
                while (!tela.ToString().Contains("OPERADOR: ") && (lidos = stream.Read(buffer, 0, buffer.Length)) > 0)
                    tela.Append(Encoding.ASCII.GetString(buffer, 0, lidos));
                return tela.ToString();
            }
        }

        /// <summary>
        /// Key G at the operator prompt, then Esc: the prompt must show again. G goes alone, as
        /// the server reads only a chunk's first key.
        /// </summary>
        public static void KeyGThenEsc(LoopbackTerminal t)
        {
            t.Expect("OPERADOR: ");
            t.Type("G");
            // Half a second apart keeps G and Esc in separate reads; sent together, the Esc would
            // not be handled.
            Thread.Sleep(500);
            t.Type(LoopbackTerminal.Esc);
            t.Expect("OPERADOR: ");
        }

        public static long TabsInUse()
        {
            // Counts reserved tabs; a finished order or an abandoned table prompt must leave zero.
            return Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM [PDV_ComandaEmUso]"));
        }
    }

    public class Microterminal15TTests
    {
        /// <summary>
        /// The product prompt followed by the cursor move to row 2, column 1 that 15T sends after
        /// it.
        /// </summary>
        private const string Produto = "PRODUTO:" + LoopbackTerminal.Esc + "[2;1H";

        private static LoopbackTerminal Connect(int id = 1)
        {
            return new LoopbackTerminal(server =>
            {
                var rotinas = new ExtremeMTMelvaZa_15T.RotinasMicroterminal();
                // The id passed here is the terminal number; Connect(2) gives a second terminal
                // its own routine object.
                rotinas.IniciarRotinas(server, id);
                return rotinas;
            });
        }

        [Fact]
        public void OrderFromTheTerminalIsWrittenAndItsTabReleased()
        {
            // The counter is seeded with today's day and 00, so the order is numbered day + "01",
            // e.g. 1501 on the fifteenth.
            string day = DateTime.Now.ToString("dd");
            MicroterminalData.Seed(day + "00", true, true, true);
            using (var t = Connect())
            {
                t.Expect("NORTE SISTEMAS");
                t.Expect("OPERADOR: ");
                t.Enter("5", "COMANDA :");
                t.Enter("12", "MESA:");
                t.Enter("3", Produto);
                t.Enter("101", "QT:");
                t.Enter("2", "ITEM LANCADO");
                t.Expect(Produto);
                t.Enter("102", "QT:");
                t.Enter("3", "ITEM LANCADO");
                t.Expect(Produto);
                t.Enter("103", "QT:");
                // Product 103 is fractional, so the server asks the scale instead of waiting for
                // typed digits.
                t.Expect(LoopbackTerminal.ScaleRequest);
                // The scale's answer framed by STX and ETX; 01250 is read as a quantity of 1.250.
                t.Type("\u000201250\u0003");
                t.Expect("01250");
                // An empty Enter accepts the weight shown.
                t.Enter("", "ITEM LANCADO");
                t.Expect(Produto);
                // Product code 0 ends the tab, and the tab prompt returns with the cursor at
                // column 9.
                t.Enter("0", "COMANDA LANCADA");
                t.Expect("COMANDA:" + LoopbackTerminal.Esc + "[1;9H");
            }

            string n = day + "01";
            // Every item carries terminal PDV1 (the configured computer), waiter 5, tab 12, table
            // 3 and order number n.
            Assert.Equal("PDV1|5|12|3|Refrigerante lata|2.000|" + n + ";PDV1|5|12|3|Pastel de carne|3.000|" + n + ";PDV1|5|12|3|Picanha|1.250|" + n,
                MicroterminalData.Pedidos());
            Assert.Equal("PDV1|5|12|3|Refrigerante lata|2.000|13.00|" + n + ";PDV1|5|12|3|Pastel de carne|3.000|27.00|" + n + ";PDV1|5|12|3|Picanha|1.250|112.38|" + n,
                MicroterminalData.Itens());
            // Closing the order releases the tab reserved while it was open.
            Assert.Equal(0, MicroterminalData.TabsInUse());
            // Table 3 is recorded with today's date and tab 12.
            Assert.Equal("3|" + DateTime.Now.ToString("dd/MM/yyyy") + "|12", Db.Scalar("SELECT CONCAT_WS('|', [Mesa], [Data], [Comanda]) FROM [PDV_Mesa]"));
        }

        [Fact]
        public void WrongWaiterIsRefusedOnTheDisplay()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var t = Connect())
            {
                t.Expect("OPERADOR: ");
                // Code 99 is not a seeded waiter.
                t.Enter("99", "OPER. INVALIDO");
                t.Expect("DIGITE OPER.");
                t.Expect("OPERADOR: " + LoopbackTerminal.Esc + "[1;11H");
            }
        }

        [Fact]
        public void EmptyOrderAndLoneStxLeaveTheTerminalWorking()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var t = Connect())
            {
                t.Expect("OPERADOR: ");
                t.Enter("5", "COMANDA :");
                t.Enter("12", "MESA:");
                t.Enter("3", Produto);
                // A tab ended with no items still shows COMANDA LANCADA.
                t.Enter("0", "COMANDA LANCADA");
                t.Expect("COMANDA:" + LoopbackTerminal.Esc + "[1;9H");
                t.Enter("13", "MESA:");
                t.Enter("3", Produto);
                t.Enter("101", "QT:");
                // A lone STX, the start of a scale frame with no end, must not block the quantity
                // prompt.
                t.Type("\u0002");
                t.Enter("2", "ITEM LANCADO");
                t.Expect(Produto);
            }
            // Neither the empty first tab nor the second one, never closed with 0, writes order
            // rows.
            Assert.Equal("", MicroterminalData.Pedidos());
        }

        [Fact]
        public void ATabReservedOnOneTerminalIsRefusedOnAnother()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            // The two routine objects serve separate connections and share only the database,
            // where the reservation is seen.
            using (var first = Connect(1))
            using (var second = Connect(2))
            {
                first.Expect("OPERADOR: ");
                first.Enter("5", "COMANDA :");
                first.Enter("12", "MESA:");
                second.Expect("OPERADOR: ");
                second.Enter("5", "COMANDA :");
                // Tab 12, held by the first terminal since it reached the table prompt, is refused
                // here.
                second.Enter("12", "Comanda em USO");
            }
        }

        [Fact]
        public void EscLeavesTheStateOfKeyG()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var t = Connect())
                MicroterminalData.KeyGThenEsc(t);
        }

        [Fact]
        public void TheServerListensOnThePortOfItsIniFile()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var servidor = new ExtremeMTMelvaZa_15T.FormServidor())
                Assert.Contains("NORTE SISTEMAS", MicroterminalData.FirstScreen(servidor));
        }

        [Fact]
        public void TableOnlyModeAsksTheNextTableAfterAnOrder()
        {
            // Tabs and waiter off, tables on: the first prompt is the table.
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", false, true, false);
            using (var t = Connect())
            {
                t.Expect("MESA:");
                t.Enter("3", Produto);
                t.Enter("101", "QT:");
                t.Enter("1", "ITEM LANCADO");
                t.Expect(Produto);
                // Code 0 ends the table's order, and the table prompt returns with the cursor at
                // column 6.
                t.Enter("0", "MESA LANCADA");
                t.Expect("MESA:" + LoopbackTerminal.Esc + "[1;6H");
                t.Enter("4", Produto);
            }
            // No tab is reserved in table-only mode.
            Assert.Equal(0, MicroterminalData.TabsInUse());
        }
    }

    public class Microterminal45TTests
    {
        /// <summary>
        /// 45T draws the product prompt on row 1 with the cursor at column 9.
        /// </summary>
        private const string Produto = "PRODUTO:" + LoopbackTerminal.Esc + "[1;9H";

        private static LoopbackTerminal Connect()
        {
            return new LoopbackTerminal(server =>
            {
                var rotinas = new ExtremeMTMelvaZa_45T.RotinasMicroterminal();
                // Terminal number 7, which 45T writes into the terminal columns where 15T writes
                // the computer name.
                rotinas.IniciarRotinas(server, 7);
                return rotinas;
            });
        }

        [Fact]
        public void OrderFromTheTerminalIsWrittenForItsTabTableAndTerminal()
        {
            // A counter the PDV has not started yet; table 12 belongs to another tab.
            MicroterminalData.Seed("0", true, true, true);
            Db.Execute("INSERT INTO [PDV_Mesa] ([Mesa], [Data], [Comanda], [Juntada]) VALUES (12, '01/01/2026', '30', 0)");
            using (var t = Connect())
            {
                t.Expect(" >> SISTEMA PDV << ");
                t.Expect("OPERADOR: ");
                t.Enter("5", " COMANDA:");
                t.Enter("12", " MESA:");
                t.Enter("3", Produto);
                t.Enter("101", "QUANT.:");
                t.Enter("2", "ITEM LANCADO");
                t.Expect(Produto);
                t.Enter("102", "QUANT.:");
                t.Enter("3", "ITEM LANCADO");
                t.Expect(Produto);
                // 45T shows a weight prompt for the fractional product and takes the scale frame
                // without a confirming Enter.
                t.Enter("103", "PESO  :");
                t.Expect(LoopbackTerminal.ScaleRequest);
                t.Type("\u000201250\u0003");
                t.Expect("ITEM LANCADO");
                t.Expect(Produto);
                t.Enter("0", "COMANDA LANCADA");
                t.Expect(" COMANDA:" + LoopbackTerminal.Esc + "[1;23H");
            }

            // Even with the counter at "0", the first order is numbered day + "01".
            string n = DateTime.Now.ToString("dd") + "01";
            Assert.Equal("7|5|12|3|Refrigerante lata|2.000|" + n + ";7|5|12|3|Pastel de carne|3.000|" + n + ";7|5|12|3|Picanha|1.250|" + n,
                MicroterminalData.Pedidos());
            Assert.Equal("7|5|12|3|Refrigerante lata|2.000|13.00|" + n + ";7|5|12|3|Pastel de carne|3.000|27.00|" + n + ";7|5|12|3|Picanha|1.250|112.38|" + n,
                MicroterminalData.Itens());
            Assert.Equal(0, MicroterminalData.TabsInUse());
        }

        [Fact]
        public void UnknownProductAndLoneStxAreRefusedAtTheirPrompts()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var t = Connect())
            {
                t.Expect("OPERADOR: ");
                t.Enter("5", " COMANDA:");
                t.Enter("12", " MESA:");
                t.Enter("3", Produto);
                // Code 999 has no product row.
                t.Enter("999", "PRODUTO NAO");
                t.Expect("ENCONTRADO.");
                t.Expect(Produto);
                t.Enter("101", "QUANT.:");
                t.Type("\u0002");
                t.Enter("2", "ITEM LANCADO");
                t.Expect(Produto);
            }
        }

        [Fact]
        public void EscLeavesTheStateOfKeyG()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var t = Connect())
                MicroterminalData.KeyGThenEsc(t);
        }

        [Fact]
        public void TheServerListensOnThePortOfItsIniFile()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var servidor = new ExtremeMTMelvaZa_45T.FormServidor())
                Assert.Contains("SISTEMA PDV", MicroterminalData.FirstScreen(servidor));
        }

        [Fact]
        public void EscAtTheTablePromptReleasesTheTab()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var t = Connect())
            {
                t.Expect("OPERADOR: ");
                t.Enter("5", " COMANDA:");
                t.Enter("12", " MESA:");
                // Esc at the table prompt goes back to the tab prompt.
                t.Type("\u001b");
                t.Expect(" COMANDA:");
                // Tab 12 is taken again without "Comanda em USO", which shows Esc released it.
                t.Enter("12", " MESA:");
            }
        }

        [Fact]
        public void DisconnectedTerminalEndsItsHandler()
        {
            MicroterminalData.Seed(DateTime.Now.ToString("dd") + "00", true, true, true);
            using (var t = Connect())
            {
                // Waiting for the first screen, with the cursor parked after the operator prompt,
                // makes sure the handler is running before the hang-up.
                t.Expect("OPERADOR: " + LoopbackTerminal.Esc + "[1;11H");
                Assert.True(t.HangUp());
            }
        }
    }
}
