/*
 * Runs one order-taking session for each microterminal connected over TCP. A dedicated thread
 * reads keystrokes and framed replies from the socket and drives a numbered state machine held in
 * Rotina. ServerReceive reads chunks into rx. ServerCompareRx appends each chunk to the dados
 * buffer, echoes keys and decides when input is complete. ServerCompareRotina then acts on the
 * current state, drawing prompts through ServerSend and advancing Rotina, often by calling itself
 * again. The states go from operator login, through optional ticket and table entry, to product
 * code and quantity or weight, gathering items in the PD field until LancaPedido and LancaItens
 * post them, with order numbers taken from a per-day counter kept in configuration by GetNS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExtremeMTMelvaZa_45T
{
    public class RotinasMicroterminal
    {
        private Thread MicroThread;
        private TcpClient Microterminal;
        /// <summary>
        /// Connection id given by the caller. It is written as the terminal id on orders and on
        /// ticket-in-use rows, and DeleteQueryterm releases tickets by it.
        /// </summary>
        private int IDM;
        private string IPM;
        /// <summary>
        /// Receive buffer of 10241 bytes, set in the constructor. Each Read fills at most this
        /// much, so a longer burst arrives as several chunks.
        /// </summary>
        private byte[] bytes;
        /// <summary>
        /// Last chunk read from the socket, decoded as ASCII. The input states test it to tell
        /// whether pending input is complete: either a lone carriage return or a chunk longer than
        /// one character.
        /// </summary>
        private string rx;
        private FuncoesMicroterminal cmd;
        /// <summary>
        /// Current state of the session: 1 to 12 for the flow from login to order, and 100 after
        /// the G key; ServerCompareRotina acts on it.
        /// </summary>
        private int Rotina;
        private string msg;
        /// <summary>
        /// Input accumulated since the last prompt. ServerCompareRx appends every chunk to it, and
        /// each state strips control characters from it before parsing.
        /// </summary>
        private string dados;
        /// <summary>
        /// Operator code accepted at login; 0 until then.
        /// </summary>
        private int IDO;
        /// <summary>
        /// Ticket number, table number and quantity as text; the first two are copied into a new
        /// order when its first item is added, and the quantity into each item.
        /// </summary>
        private string COM;
        private string MESA;
        private string QTDD;
        private Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter taFunc;
        private Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter taComUso;
        private Model.DataSet2.PDV_FuncionariosRow FuncionarioRW;
        private Model.DataSet2TableAdapters.PDV_MesaTableAdapter taMesa;
        private Model.DataSet2.PDV_ComandaEmUsoRow ComUsoRW;
        private Model.DataSet2TableAdapters.PDV_ListaProdutoTableAdapter taProd;
        private Model.DataSet2.PDV_ListaProdutoRow ProdRW;
        private Model.DataSet2.PDV_MesaRow MesaRW;
        /// <summary>
        /// Header text for the first screen line: the operator's padded name, followed by the
        /// ticket or table label.
        /// </summary>
        private string linha1;
        /// <summary>
        /// Holds NPedido and the L_Produto list used below; a null NPedido means no item has been
        /// added since the last post.
        /// </summary>
        private Model.ClasseGlobal.PedidoProd PD;
        /// <summary>
        /// Declared as object, so LancaPedido reaches its InsertQuery through late binding.
        /// </summary>
        private object _taPedido;
        private Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter _taItensVendidos;
        private Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter _taConf;
        private Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter _taComUso;
        private object xx;
        /// <summary>
        /// Holds 0 or 1. It is set to 1 once the weight request has been sent for the current
        /// product, and reset to 0 in states 7 and 11 so that the next fractional product triggers
        /// the request again.
        /// </summary>
        private int pesado;
        private bool priorizadigitar;
        private Model.CEvImp cevimp;
        /// <summary>
        /// Creates a separate set of table adapters for each instance, so sessions running on
        /// different threads each use their own.
        /// </summary>
        public RotinasMicroterminal()
        {
            bytes = new byte[10241];
            cmd = new FuncoesMicroterminal();
            msg = null;
            dados = null;
            IDO = 0;
            taFunc = new Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter();
            taComUso = new Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter();
            taMesa = new Model.DataSet2TableAdapters.PDV_MesaTableAdapter();
            taProd = new Model.DataSet2TableAdapters.PDV_ListaProdutoTableAdapter();
            _taPedido = new Model.DataSet2TableAdapters.PedidosTableAdapter();
            _taItensVendidos = new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();
            _taConf = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();
            _taComUso = new Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter();
            xx = new Model.DataSet2.PDV_AberturaDoCaixaDataTable();
            cevimp = new Model.CEvImp();
        }
        /// <summary>
        /// Stores the connection and its id, then starts the session on a new thread, which is a
        /// foreground thread by default. Each connection needs its own instance because all session
        /// state is held in fields.
        /// </summary>
        public void IniciarRotinas(TcpClient rMicroterminal, int rID)
        {
            Microterminal = rMicroterminal;
            IDM = rID;
            MicroThread = new Thread(ServerReceive);
            MicroThread.Start();
        }
        /// <summary>
        /// Session loop. It greets the terminal and draws the login prompt, then reads chunks until
        /// the socket closes or a read fails. Each chunk passes through the framing filter below
        /// and then to ServerCompareRx.
        /// </summary>
        private void ServerReceive()
        {
            NetworkStream MicroStream;
            MicroStream = Microterminal.GetStream();
            ServerSend(cmd.ApagaTela());
            ServerCentralizeSendMsg(" >> SISTEMA PDV << ");
            // Keeps the banner visible for one second before state 1 clears the screen.
            Thread.Sleep(1000);
            Rotina = 1;
            ServerCompareRotina(Rotina);
            priorizadigitar = false;
            while (true)
            {
                // The weight request is sent here, at the top of the loop before the next blocking
                // read, so it goes out after the chunk that moved the state to 10 has been
                // handled. The pesado flag limits it to once per product.
                if (ProdRW != null)
                {
                    if (Rotina == 10 & ProdRW.Fracionada & pesado == 0)
                    {
                        chamabal();
                        Thread.Sleep(500);
                        pesado = 1;
                    }
                }
                try
                {
                    // Read blocks until data arrives. A read of zero bytes (the terminal closed
                    // the connection) or an IOException ends the loop and the thread.
                    int i = MicroStream.Read(bytes, 0, bytes.Length);
                    if (i == 0)
                        return;
                    // Only the i bytes actually read are decoded, so leftovers from an earlier,
                    // longer chunk in the buffer are ignored.
                    rx = System.Text.Encoding.ASCII.GetString(bytes, 0, (int)i);
                    // Outside state 10, a chunk that starts with STX or ends with ETX is not
                    // treated as input and clears dados; ServerCompareRotina applies the same
                    // test.
                    if ((rx.ToString().StartsWith("\u0002") | rx.ToString().EndsWith("\u0003")) & !(Rotina == 10))
                        dados = "";
                    else
                    {
                        if (ProdRW != null)
                        {
                            if (ProdRW.Fracionada)
                            {
                                // For a fractional product in state 10, the framed reply is
                                // unwrapped. For example, STX 01250 ETX becomes 01250, which is
                                // longer than one character, so ServerCompareRx runs state 10 at
                                // once and records 1.25. A reply of exactly 00000 is not passed
                                // on.
                                if (Rotina != 10)
                                    ServerCompareRx(rx);
                                else
                                {
                                    rx = rx.Replace("\u0002", "").Replace("\u0003", "");
                                    if (Operators.CompareString(rx, "00000", false) != 0)
                                        ServerCompareRx(rx);
                                    else
                                    {
                                        priorizadigitar = true;
                                    }
                                }
                            }
                            else
                            {
                                ServerCompareRx(rx);
                            }
                        }
                        else
                        {
                            ServerCompareRx(rx);
                        }
                    }
                }
                catch (System.IO.IOException ex)
                {
                    // A read failure ends the thread without logging.
                    ProjectData.SetProjectError(ex);
                    System.IO.IOException ex1 = ex;
                    ProjectData.ClearProjectError();
                    return;
                }
                catch (Exception ex)
                {
                    // Any other exception raised while handling input also ends the session after
                    // being logged with the state number. This includes exceptions the inner
                    // handlers let through because they catch only IOException, for example a
                    // FormatException from a conversion.
                    ProjectData.SetProjectError(ex);
                    Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Rotina " + Rotina + " - " + ex.Message);
                    ProjectData.ClearProjectError();
                    return;
                }
            }
        }
        /// <summary>
        /// Writes a fixed escape sequence to the terminal with one ENQ byte (0x05) between ESC[5i
        /// and ESC[4i. The receive loop sends it once per fractional product in state 10 and
        /// handles STX/ETX-framed chunks in that state.
        /// </summary>
        private void chamabal()
        {
            try
            {
                NetworkStream MicroStream = Microterminal.GetStream();
                byte[] txBuffer;
                txBuffer = System.Text.Encoding.ASCII.GetBytes("\u001b[?24h" + '\u001b' + "[5i" + '\u0005' + '\u001b' + "[4i");
                MicroStream.Write(txBuffer, 0, txBuffer.Length);
                MicroStream.Flush();
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - " + exIOE.Message);
                Interaction.MsgBox(exIOE.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Same sequence as chamabal, but with a NUL byte in place of ENQ.
        /// </summary>
        private void chamabaly()
        {
            try
            {
                NetworkStream MicroStream = Microterminal.GetStream();
                byte[] txBuffer;
                txBuffer = System.Text.Encoding.ASCII.GetBytes("\u001b[?24h" + '\u001b' + "[5i" + '\0' + '\u001b' + "[4i");
                MicroStream.Write(txBuffer, 0, txBuffer.Length);
                MicroStream.Flush();
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - " + exIOE.Message);
                Interaction.MsgBox(exIOE.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Encodes the text as ASCII and writes it straight to the socket; characters outside ASCII
        /// become '?'. A write failure is logged and shown in a modal message box, which holds this
        /// session's thread until it is closed, and then the caller carries on.
        /// </summary>
        private void ServerSend(string sTx)
        {
            try
            {
                NetworkStream MicroStream = Microterminal.GetStream();
                byte[] txBuffer;
                txBuffer = System.Text.Encoding.ASCII.GetBytes(sTx);
                MicroStream.Write(txBuffer, 0, txBuffer.Length);
                MicroStream.Flush();
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - stx " + sTx + " - " + exIOE.Message);
                Interaction.MsgBox(exIOE.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Centres a message on a 40-column line by prefixing half the free width in spaces. For "
        /// &gt;&gt; SISTEMA PDV &lt;&lt; " (19 characters) the count is Math.Round(10.5), which
        /// rounds to even and gives 10 spaces. For "OPERADOR INVALIDO" (17 characters) it is 11.5,
        /// which gives 12.
        /// </summary>
        public void ServerCentralizeSendMsg(string sMsg)
        {
            try
            {
                msg = sMsg;
                // Messages of 42 characters or more give a negative count, which Strings.Space
                // rejects with an ArgumentException that the handler here does not catch.
                msg = Strings.Space((int)Math.Round((40 - Strings.Len(sMsg)) / 2.0)) + sMsg;
                ServerSend(msg);
                msg = null;
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - msg " + sMsg + " - " + exIOE.Message);
                Interaction.MsgBox(exIOE.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Acts on state sRotina; every caller passes Rotina. Input states wait until the pending
        /// input is complete, then parse dados and move on. Prompt states draw a screen and set the
        /// state that waits for the answer. Many branches call this method again at once, so one
        /// keypress can run several states in a row.
        /// </summary>
        private void ServerCompareRotina(int sRotina)
        {
            try
            {
                // Skips all work when the last chunk was STX/ETX-framed outside state 10. A null
                // rx compares equal to "" and passes through.
                if (Operators.CompareString(rx, null, false) != 0)
                    if ((rx.ToString().StartsWith("\u0002") | rx.ToString().EndsWith("\u0003")) & !(Rotina == 10))
                        return;
                switch (sRotina)
                {
                    // Operator prompt. Clearing dados drops any keys typed before the prompt.
                    case 1:
                        {
                            rx = "";
                            dados = "";
                            ServerSend(cmd.ApagaTela());
                            ServerSend("OPERADOR: ");
                            ServerSend(cmd.PosicionaCursorLLCC(1, 11));
                            Rotina = 2;
                            break;
                        }

                    case 2:
                        {
                            // Runs only on complete input, so a single digit leaves the state
                            // unchanged and more digits can be typed.
                            if (Operators.CompareString(rx, "\r", false) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\r", "", 1, -1, 0);
                                // Empty or non-numeric input keeps state 2 and its text, so later
                                // keys are appended to it.
                                if (string.IsNullOrEmpty(dados))
                                {
                                    break;
                                }

                                bool returnValue;
                                int result;
                                bool parsed = int.TryParse(dados, out result);
                                if (!parsed)
                                {
                                    break;
                                }

                                // Looks up the operator by code. For input "12\r", the carriage
                                // return has already been removed and code 12 is searched.
                                FuncionarioRW = taFunc.GetDataByCDF(Conversions.ToInteger(dados)).FirstOrDefault();
                                returnValue = FuncionarioRW is object;
                                if (returnValue)
                                {
                                    IDO = Conversions.ToInteger(dados);
                                    ServerSend(cmd.ApagaTela());
                                    ServerSend(FuncionarioRW.Nome.ToUpper());
                                    Rotina = 3;
                                    // The name, padded to 13 characters, starts the header; state
                                    // 3 appends the ticket label to it.
                                    linha1 = FuncionarioRW.Nome.PadRight(13, ' ');
                                }
                                else
                                {
                                    ServerSend(cmd.ApagaTela());
                                    ServerCentralizeSendMsg("OPERADOR INVALIDO");
                                    ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                                    ServerCentralizeSendMsg("DIGITE NOVAMENTE");
                                    Thread.Sleep(1000);
                                    Rotina = 1;
                                }

                                Thread.Sleep(500);
                                // Runs the new state at once: state 3 after a valid code, or state
                                // 1 to redraw the prompt after an invalid one.
                                ServerCompareRotina(Rotina);
                            }

                            break;
                        }

                    case 3:
                        {
                            // Ticket step, used only when tickets are enabled; otherwise the
                            // session goes on to the table step.
                            if (Model.ClasseGlobal._MicroTerminal.usaComanda)
                            {
                                ServerSend(cmd.ApagaTela());
                                rx = "";
                                dados = "";
                                // With the 13-character name, appending the label gives a
                                // 22-character header.
                                linha1 += " COMANDA:";
                                ServerSend(linha1);
                                ServerSend(cmd.PosicionaCursorLLCC(1, 24));
                                Rotina = 4;
                            }
                            else
                            {
                                Rotina = 5;
                                ServerCompareRotina(Rotina);
                            }

                            break;
                        }

                    case 4:
                        {
                            // Non-numeric input leaves the state and dados unchanged. The text "0"
                            // redraws the header and keeps waiting.
                            if (Operators.CompareString(rx, "\r", false) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\r", "", 1, -1, 0);
                                int res;
                                bool returnValue;
                                returnValue = int.TryParse(dados, out res);

                                if (returnValue)
                                    if (Operators.CompareString(dados, "", false) != 0 & Operators.CompareString(dados, "0", false) != 0)
                                    {
                                        COM = dados;
                                        // A ticket that already has an in-use row is refused: the
                                        // message is shown, the header is redrawn, and the method
                                        // returns with the state still at 4.
                                        ComUsoRW = taComUso.GetData(new int?(Conversions.ToInteger(dados))).FirstOrDefault();
                                        if (ComUsoRW is object)
                                        {
                                            ServerSend(cmd.ApagaTela());
                                            ServerCentralizeSendMsg("Comanda em USO");
                                            ServerCentralizeSendMsg(cmd.PosicionaCursorLLCC(2, 1));
                                            ServerCentralizeSendMsg("Digite outra Comanda");
                                            Thread.Sleep(1000);
                                            ServerSend(cmd.ApagaTela());
                                            linha1 = FuncionarioRW.Nome.PadRight(11, ' ') + "COMANDA:";
                                            ServerSend(linha1);
                                            ServerSend(cmd.PosicionaCursorLLCC(1, 20));
                                            dados = null;
                                            return;
                                        }

                                        // Marks the ticket as in use under this connection's id,
                                        // the same id put into PD.Terminal when the order starts.
                                        // DeleteQueryterm releases by that id, so the two values
                                        // must stay equal or the ticket stays locked.
                                        taComUso.InsertQuery(new int?(Conversions.ToInteger(dados)), Conversions.ToString(IDM));
                                        // VerificaMesa returns null when no table is linked to
                                        // the ticket. CompareString treats null as "", so no
                                        // match leads to the table prompt, and a match goes
                                        // straight to products.
                                        MESA = VerificaMesa(dados);
                                        if (Operators.CompareString(MESA, "", false) == 0)
                                        {
                                            Rotina = 5;
                                            ServerCompareRotina(Rotina);
                                        }
                                        else
                                        {
                                            // The ticket number is appended to the header before
                                            // the session moves on to products.
                                            linha1 = linha1 + dados;
                                            Rotina = 7;
                                            ServerCompareRotina(Rotina);
                                        }
                                    }
                                    else
                                    {
                                        ServerSend(cmd.ApagaTela());
                                        ServerSend(linha1);
                                        Thread.Sleep(500);
                                    }
                            }

                            break;
                        }

                    case 5:
                        {
                            // Table step, used only when tables are enabled. The label is written
                            // on the header line, at a column that depends on whether the ticket
                            // label is present.
                            if (Model.ClasseGlobal._MicroTerminal.usaMesa)
                            {
                                rx = "";
                                dados = "";
                                if (Model.ClasseGlobal._MicroTerminal.usaComanda)
                                    ServerSend(cmd.PosicionaCursorLLCC(1, 27));
                                else
                                    ServerSend(cmd.PosicionaCursorLLCC(1, 12));
                                ServerSend(" MESA:");
                                Rotina = 6;
                                // State 6 runs at once with rx cleared, so it does nothing until
                                // the next completed input.
                                ServerCompareRotina(Rotina);
                            }
                            else
                            {
                                Rotina = 7;
                                ServerCompareRotina(Rotina);
                            }

                            break;
                        }

                    case 6:
                        {
                            // A table number other than "0" moves on to products. "0" goes back to
                            // state 5, which writes the label again, and non-numeric input is
                            // ignored.
                            if (Operators.CompareString(rx, "\r", false) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\r", "", 1, -1, 0);
                                int res;
                                bool returnValue;
                                returnValue = int.TryParse(dados, out res);

                                if (returnValue)
                                {
                                    if (Operators.CompareString(dados, "", false) != 0 & Operators.CompareString(dados, "0", false) != 0)
                                    {
                                        MESA = dados;
                                        Rotina = 7;
                                    }
                                    else
                                    {
                                        Rotina = 5;
                                    }

                                    ServerCompareRotina(Rotina);
                                }
                            }

                            break;
                        }

                    case 7:
                        {
                            rx = "";
                            dados = "";
                            // Clearing pesado lets the weight request fire again for the next
                            // fractional product.
                            pesado = 0;
                            ServerSend(cmd.ApagaTela());
                            ServerSend("PRODUTO:");
                            ServerSend(cmd.PosicionaCursorLLCC(1, 9));
                            Rotina = 8;
                            break;
                        }

                    case 8:
                        {
                            // A product code looks the product up, and "0" goes to state 12 to
                            // post the order whatever the item count. Enter on an empty line also
                            // posts, but only when items were already added; any other non-numeric
                            // input redraws the product prompt. For example, with two items added,
                            // pressing Enter alone sends the order.
                            if (Operators.CompareString(rx, "\r", false) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\r", "", 1, -1, 0);
                                int res;
                                bool returnValue;
                                returnValue = int.TryParse(dados, out res);

                                if (returnValue)
                                {
                                    if (Operators.CompareString(dados, "", false) != 0 & Operators.CompareString(dados, "0", false) != 0)
                                    {
                                        BuscaProduto(dados);
                                        // The check reads the ProdRW field that BuscaProduto sets.
                                        if (ProdRW is object)
                                        {
                                            ServerSend(cmd.ApagaTela());
                                            string descr = ProdRW.Descricao;
                                            // Descriptions over 22 characters are cut to 21 and
                                            // padded back to 22. With the 8-character price field
                                            // the line is 39 characters, so a 30-character
                                            // description shows its first 21 characters and one
                                            // space. The price uses the current culture's currency
                                            // format.
                                            if (descr.Length > 22)
                                                descr = descr.Substring(0, 21);
                                            ServerSend(">> " + descr.PadRight(22, ' ') + "PRECO " + ProdRW.Venda.ToString("c2").PadRight(8, ' '));
                                            Rotina = 9;
                                        }
                                        else
                                        {
                                            ServerSend(cmd.ApagaTela());
                                            ServerCentralizeSendMsg("PRODUTO NAO");
                                            ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                                            ServerCentralizeSendMsg("ENCONTRADO.");
                                            Rotina = 7;
                                        }
                                    }
                                    else
                                    {
                                        Rotina = 12;
                                    }

                                    // The half-second pause leaves the product line or the
                                    // not-found message on screen before the next state draws.
                                    Thread.Sleep(500);
                                    ServerCompareRotina(Rotina);
                                }
                                else
                                {
                                    if (Operators.CompareString(dados, "", false) == 0 & PD.L_Produto != null)
                                        Rotina = 12;
                                    else
                                    {
                                        Rotina = 7;
                                    }

                                    ServerCompareRotina(Rotina);
                                }
                            }

                            break;
                        }

                    case 9:
                        {
                            rx = "";
                            dados = "";
                            ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                            ServerSend(cmd.ApagaLinha());
                            if (ProdRW.Fracionada)
                                ServerSend("PESO  :");
                            else
                            {
                                ServerSend("QUANT.:");
                            }

                            Rotina = 10;
                            break;
                        }

                    case 10:
                        {
                            // Removes CR, STX, ETX and '?' from the input, then parses it as a
                            // decimal in the current culture. For fractional products the value is
                            // in thousandths, so 1250 becomes 1.25; other products keep the typed
                            // number. Unparsable input or the text "0" goes back to state 9 to ask
                            // again.
                            if (Operators.CompareString(rx, "\r", false) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\r", "", 1, -1, 0);
                                dados = Strings.Replace(dados, "\u0002", "", 1, -1, 0);
                                dados = Strings.Replace(dados, "\u0003", "", 1, -1, 0);
                                dados = Strings.Replace(dados, "?", "", 1, -1, 0);
                                decimal res;
                                bool returnValue;
                                returnValue = decimal.TryParse(dados, out res);

                                if (returnValue & Operators.CompareString(dados, "", false) != 0 & Operators.CompareString(dados, "0", false) != 0)
                                {
                                    if (ProdRW.Fracionada)
                                        QTDD = Conversions.ToString(decimal.Divide(res, new decimal(1000)));
                                    else
                                    {
                                        // QTDD keeps the quantity as text; state 11 converts it
                                        // back with Conversions.ToDecimal, and both conversions
                                        // use the current culture.
                                        QTDD = Conversions.ToString(res);
                                    }

                                    Rotina = 11;
                                }
                                else
                                {
                                    Rotina = 9;
                                }

                                ServerCompareRotina(Rotina);
                            }

                            break;
                        }

                    case 11:
                        {
                            pesado = 0;
                            // A null NPedido means no item has been added since the last post, so
                            // the first item opens a new order. It takes a number from GetNS and
                            // copies in the connection id, table, ticket and operator code.
                            if (PD.NPedido is null)
                            {
                                PD = default;
                                PD.NPedido = GetNS();
                                PD.Terminal = Conversions.ToString(IDM);
                                PD._comanda.MesaVinculada = MESA;
                                PD._comanda.NumeroComanda = COM;
                                PD._operador.CodigoOperador = IDO;
                                PD.L_Produto = new List<Model.ClasseGlobal._ProdutodoPedido>();
                            }

                            // Each item copies the code, id, description, unit and sale price from
                            // ProdRW and the quantity from QTDD, with an empty note.
                            Model.ClasseGlobal._ProdutodoPedido L = default;
                            L.CodProduto = ProdRW.CodProduto;
                            L.IdProduto = ProdRW.ID;
                            L.DescricaoProduto = ProdRW.Descricao;
                            L.ObsItem = "";
                            L.Quantidade = Conversions.ToDecimal(QTDD);
                            L.Unidade = ProdRW.Unidade;
                            L.Valor = ProdRW.Venda;

                            PD.L_Produto.Add(L);
                            ServerSend(cmd.ApagaTela());
                            ServerCentralizeSendMsg("ITEM LANCADO");
                            dados = null;
                            QTDD = "";
                            // Clearing ProdRW keeps the weight check at the top of the receive
                            // loop from firing until another product is found.
                            ProdRW = null;
                            Thread.Sleep(500);
                            Rotina = 7;
                            ServerCompareRotina(Rotina);
                            break;
                        }

                    case 12:
                        {
                            // Writes the order rows and then the item rows, and each call also
                            // releases the ticket held under this connection id. PD is then reset,
                            // so the next item opens a new order number.
                            LancaPedido(PD);
                            LancaItens(PD);
                            PD = default;
                            dados = null;
                            ServerSend(cmd.ApagaTela());
                            // After posting, the terminal returns to the ticket prompt if tickets
                            // are enabled, else to the table prompt, else to the product state.
                            // The last branch only sets state 7, so the product prompt is drawn
                            // when the next completed input runs this method.
                            if (Model.ClasseGlobal._MicroTerminal.usaComanda)
                            {
                                ServerCentralizeSendMsg("COMANDA LANCADA");
                                Thread.Sleep(500);
                                ServerSend(cmd.ApagaTela());
                                linha1 = FuncionarioRW.Nome.PadRight(11, ' ') + " COMANDA:";
                                ServerSend(linha1);
                                ServerSend(cmd.PosicionaCursorLLCC(1, 23));
                                Rotina = 4;
                            }
                            else if (Model.ClasseGlobal._MicroTerminal.usaMesa)
                            {
                                ServerCentralizeSendMsg("MESA LANCADA");
                                Thread.Sleep(500);
                                ServerSend(cmd.ApagaTela());
                                linha1 = FuncionarioRW.Nome.PadRight(11, ' ') + " MESA:";
                                ServerSend(linha1);
                                ServerSend(cmd.PosicionaCursorLLCC(1, 24));
                                Rotina = 6;
                            }
                            else
                            {
                                Rotina = 7;
                            }

                            break;
                        }

                    // States 100 and 101 take no action. State 100 is entered with the G key and
                    // left with Esc back to state 1.
                    case 100:
                        {
                            break;
                        }

                    case 101:
                        {
                            break;
                        }
                }
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Rotina " + sRotina + " - " + exIOE.Message);
                Interaction.MsgBox(exIOE.Message, MsgBoxStyle.OkOnly);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Returns the next order number: the two-digit day of the month followed by a counter of
        /// at least two digits, which is also stored back in configuration. When both UsaSenha and
        /// UsaReserva3 are set it uses the second stored counter; otherwise it uses the first. For
        /// example, "1507" stored on day 15 gives "1508", and "1407" gives "1501". A counter at 99
        /// gives "15100", since PadLeft never shortens a string.
        /// </summary>
        private string GetNS()
        {
            string NS = null;
            try
            {
                string ss;
                string fn;
                if (Model.ClasseGlobal._Configuracoes.UsaSenha & Model.ClasseGlobal._Configuracoes.UsaReserva3)
                {
                    ss = _taConf.ScalarQuery2().ToString();
                    // A one-character value gets a leading '0'. An empty value becomes "0", which
                    // still fails the length test below and yields an empty order number.
                    if (ss.Length < 2)
                        ss = "0" + ss;
                    fn = DateTime.Now.Date.ToString("dd");
                    if (ss.Length > 1)
                    {
                        // A value stamped with another day restarts the counter at 01; on the same
                        // day, the digits after the first two are incremented.
                        if (Operators.CompareString(ss.Substring(0, 2), fn, false) != 0)
                        {
                            _taConf.UpdateQueryNS2(fn.ToString() + "01");
                            NS = fn.ToString() + "01";
                        }
                        else
                        {
                            int x = Convert.ToInt32(ss.Substring(2));
                            // The checked block makes an overflowing counter throw an
                            // OverflowException, which is not an IOException and so leaves this
                            // method.
                            checked { x += 1; }
                            _taConf.UpdateQueryNS2(fn.ToString() + x.ToString().PadLeft(2, '0'));
                            NS = fn.ToString() + x.ToString().PadLeft(2, '0');
                        }
                    }
                    else
                        NS = "";
                }
                else
                {
                    ss = _taConf.ScalarQuery().ToString();
                    fn = DateTime.Now.Date.ToString("dd");
                    // A stored value of two characters or fewer resets the counter to day+"01".
                    if (ss.Length <= 2)
                    {
                        _taConf.UpdateQueryNS(fn + "01");
                        NS = fn + "01";
                    }
                    else
                    {
                        if (Operators.CompareString(ss.Substring(0, 2), fn, false) != 0)
                        {
                            _taConf.UpdateQueryNS(fn.ToString() + "01");
                            NS = fn.ToString() + "01";
                        }
                        else
                        {
                            int x = Convert.ToInt32(ss.Substring(2));
                            checked { x += 1; }
                            _taConf.UpdateQueryNS(fn.ToString() + x.ToString().PadLeft(2, '0'));
                            NS = fn.ToString() + x.ToString().PadLeft(2, '0');
                        }
                    }
                }
            }
            catch (System.IO.IOException ex)
            {
                // Only IOException is caught here, and NS stays null in that case; other
                // exceptions reach the caller.
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Rotina " + Rotina + " - " + exIOE.Message);
                ProjectData.ClearProjectError();
            }

            return NS;
        }

        /// <summary>
        /// Inserts one order row per item through a late-bound InsertQuery on _taPedido with 12
        /// arguments: terminal, operator, ticket, item description and code, an empty string, the
        /// current time, false, table, quantity, false and order number. It writes nothing when the
        /// item list is null. After the loop it releases tickets held under PD.Terminal. The return
        /// value is always null.
        /// </summary>
        private object LancaPedido(Model.ClasseGlobal.PedidoProd PD)
        {
            object LancaPedidoRet = default;
            int I = 0;
            if (PD.L_Produto == null)
            {
            }
            else
            {
                while (I < PD.L_Produto.Count)
                {
                    object _with1 = _taPedido;
                    object[] argArray = new object[12];
                    object[] argArray1 = argArray;
                    int argIndex1 = 0;
                    argArray1[argIndex1] = PD.Terminal;
                    object[] argArray2 = argArray;
                    int argIndex2 = 1;
                    argArray2[argIndex2] = PD._operador.CodigoOperador;
                    object[] argArray3 = argArray;
                    int argIndex3 = 2;
                    argArray3[argIndex3] = PD._comanda.NumeroComanda;
                    argArray[3] = PD.L_Produto[I].DescricaoProduto;
                    argArray[4] = PD.L_Produto[I].CodProduto;
                    argArray[5] = "";
                    argArray[6] = DateAndTime.Now;
                    argArray[7] = false;
                    object[] argArray4 = argArray;
                    int argIndex4 = 8;
                    argArray4[argIndex4] = PD._comanda.MesaVinculada;
                    argArray[9] = PD.L_Produto[I].Quantidade;
                    argArray[10] = false;
                    object[] argArray5 = argArray;
                    int argIndex5 = 11;
                    argArray5[argIndex5] = PD.NPedido;
                    object[] Args = argArray;
                    // CopyBack marks arguments 0, 1, 2, 8 and 11 as by-reference. If InsertQuery
                    // changes them, the new values are copied back into the parameter PD, which
                    // hides the field of the same name.
                    var CopyBack = new bool[]{true, true, true, false, false, false, false, false, true, false, false, true};
                    NewLateBinding.LateCall(_with1, null, "InsertQuery", Args, null, null, CopyBack, true);
                    if (CopyBack[0])
                    {
                        PD.Terminal = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(Args[0]), typeof(string));
                    }

                    if (CopyBack[1])
                    {
                        PD._operador.CodigoOperador = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(Args[1]), typeof(int));
                    }

                    if (CopyBack[2])
                    {
                        PD._comanda.NumeroComanda = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(Args[2]), typeof(string));
                    }

                    if (CopyBack[8])
                    {
                        PD._comanda.MesaVinculada = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(Args[8]), typeof(string));
                    }

                    if (CopyBack[11])
                    {
                        PD.NPedido = (string)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(Args[11]), typeof(string));
                    }
                    I += 1;
                }

                _taComUso.DeleteQueryterm(PD.Terminal);
            }

            return LancaPedidoRet;
        }

        /// <summary>
        /// Inserts one sold-item row per entry, using the entry's index as the line number and
        /// quantity times price as the total; 1.25 at 10.00 gives 12.50. The ticket and table
        /// strings are converted to integers. It returns null without writing when there are no
        /// items, and releases the ticket again afterwards.
        /// </summary>
        private object LancaItens(Model.ClasseGlobal.PedidoProd PD)
        {
            object LancaItensRet = default;
            int I = 0;
            if (PD.L_Produto == null)
                return LancaItensRet;
            try
            {
                while (I < PD.L_Produto.Count)
                {
                    _taItensVendidos.InsertQuery(0L, PD.L_Produto[I].IdProduto, PD.L_Produto[I].DescricaoProduto, PD.L_Produto[I].Valor, 
                        PD.L_Produto[I].Quantidade, 0M, (PD.L_Produto[I].Quantidade * PD.L_Produto[I].Valor), I,
                        false, DateAndTime.Now, Conversions.ToInteger(PD._comanda.NumeroComanda),
                        Conversions.ToInteger(PD._comanda.MesaVinculada), "", 
                        PD._operador.CodigoOperador, PD.Terminal, 0M, 0M, 0M, 
                        PD.NPedido);
                    I += 1;
                }

                _taComUso.DeleteQueryterm(PD.Terminal);
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - PD " + PD.L_Produto[I].DescricaoProduto + "  - " + exIOE.Message);
                ProjectData.ClearProjectError();
            }

            return LancaItensRet;
        }

        /// <summary>
        /// Looks up the table linked to the given ticket number. On a match it also stores the
        /// table in the MESA field and returns it; otherwise it returns null. Its one caller passes
        /// a ticket number already checked with int.TryParse.
        /// </summary>
        private string VerificaMesa(string Mesa_)
        {
            string VerificaMesaRet = default;
            try
            {
                MesaRW = taMesa.GetDataBy1comanda(Convert.ToInt32(Mesa_)).FirstOrDefault();
                if (MesaRW is object)
                {
                    MESA = Conversions.ToString(MesaRW.Mesa);
                    VerificaMesaRet = MESA;
                    return VerificaMesaRet;
                }
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Mesa " + Mesa_ + "  - " + exIOE.Message);
                ProjectData.ClearProjectError();
            }

            return VerificaMesaRet;
        }

        /// <summary>
        /// Finds the product by numeric code and leaves the row in ProdRW, or null if there is
        /// none, and returns whether a row was found. Its caller checks the code with int.TryParse
        /// first.
        /// </summary>
        private bool BuscaProduto(string Prod_)
        {
            bool BuscaProdutoRet = default;
            try
            {
                ProdRW = taProd.GetDataByCodProd(Convert.ToInt32(Prod_)).FirstOrDefault();
                if (ProdRW is null)
                {
                    BuscaProdutoRet = false;
                    return BuscaProdutoRet;
                }

                BuscaProdutoRet = true;
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Prod_ " + Prod_ + " - " + exIOE.Message);
                ProjectData.ClearProjectError();
            }
            return BuscaProdutoRet;
        }

        /// <summary>
        /// Appends every non-empty chunk to dados, then decides what it means. A chunk of several
        /// characters, or one starting with STX, counts as finished input and runs the current
        /// state. A single character is dispatched by its ASCII code; characters not listed below
        /// stay in dados without being echoed.
        /// </summary>
        private void ServerCompareRx(string sRx)
        {
            try
            {
                if (Operators.CompareString(sRx, "", false) == 0)
                    return;
                dados = dados + sRx;
                if (Strings.Len(sRx) > 1)
                {
                    ServerCompareRotina(Rotina);
                    return;
                }

                if (sRx.ToString().StartsWith("\u0002"))
                {
                    ServerCompareRotina(Rotina);
                    return;
                }

                switch (Strings.Asc(sRx))
                {
                    // Enter removes STX, ETX and every occurrence of "00000" from the buffer
                    // before running the state; the trailing carriage return is left for the state
                    // to strip.
                    case 13:
                        {
                            dados = Strings.Replace(dados, "\u0002", "", 1, -1, 0);
                            dados = Strings.Replace(dados, "\u0003", "", 1, -1, 0);
                            dados = Strings.Replace(dados, "00000", "", 1, -1, 0);
                            ServerCompareRotina(Rotina);
                            break;
                        }

                    case 27:
                        {
                            // Esc steps back: states 2, 4 and 100 (key G) return to login, 6 to
                            // the ticket step, and 10 drops the current product. In other states
                            // the current state simply runs again.
                            switch (Rotina)
                            {
                                case 2:
                                    {
                                        Rotina = 1;
                                        break;
                                    }

                                case 4:
                                    {
                                        Rotina = 1;
                                        break;
                                    }

                                // Esc from the table step releases the ticket marked in state 4
                                // and rebuilds the header from the name, which state 3 then
                                // extends.
                                case 6:
                                    {
                                        linha1 = FuncionarioRW.Nome.PadRight(11, ' ');
                                        _taComUso.DeleteQueryterm(Conversions.ToString(IDM));
                                        Rotina = 3;
                                        break;
                                    }

                                // In state 8, Esc goes back only while no item has been added: the
                                // ticket is released and the session returns to state 3.
                                case 8:
                                    {
                                        if (PD.L_Produto == null || PD.L_Produto.Count < 1)
                                        {
                                            linha1 = FuncionarioRW.Nome.PadRight(11, ' ');
                                            _taComUso.DeleteQueryterm(Conversions.ToString(IDM));
                                            Rotina = 3;
                                        }

                                        break;
                                    }

                                case 10:
                                    {
                                        Rotina = 7;
                                        break;
                                    }
                                case 100:
                                    {
                                        Rotina = 1;
                                        break;
                                    }
                            }

                            ServerCompareRotina(Rotina);
                            break;
                        }

                    case 8:
                        {
                            // Backspace first removes the backspace byte that was just appended,
                            // then drops the last remaining character and echoes a backspace. With
                            // an empty buffer, nothing is echoed.
                            dados = Strings.Replace(dados, "\b", "", 1, -1, 0);
                            if (Strings.Len(dados) != 0)
                            {
                                dados = Strings.Left(dados, Strings.Len(dados) - 1);
                                ServerSend(cmd.Backspace());
                            }

                            System.Diagnostics.Debug.Print("Dados Depois" + dados);
                            break;
                        }

                    case 44:
                        {
                            // A comma is echoed only in state 8 but stays in dados in every state;
                            // in state 8 it then makes int.TryParse fail.
                            if (Rotina == 8)
                                ServerSend(",");
                            break;
                        }

                    case 46:
                        {
                            // A period clears rx but stays in dados, so it still counts when the
                            // input is parsed.
                            rx = "";
                            break;
                        }

                    // Digits 0 to 9 (codes 48 to 57) and N (code 78) are echoed as typed, or as
                    // '*' while the state is 1.
                    case 48:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 49:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 50:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 51:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 52:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 53:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 54:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 55:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 56:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    case 57:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }

                    // G moves the session to state 100 through AtivaVerificaComanda, and Esc
                    // returns it to state 1.
                    case 71:
                        {
                            AtivaVerificaComanda();
                            break;
                        }

                    case 78:
                        {
                            if (Rotina != 1)
                                ServerSend(rx);
                            else
                            {
                                ServerSend("*");
                            }

                            break;
                        }
                }
            }
            catch (System.IO.IOException ex)
            {
                ProjectData.SetProjectError(ex);
                System.IO.IOException exIOE = ex;
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Rotina " + Rotina + " - " + exIOE.Message);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Sets state 100 and runs it; ServerCompareRotina takes no action for that state.
        /// </summary>
        protected void AtivaVerificaComanda()
        {
            Rotina = 100;
            ServerCompareRotina(Rotina);
        }

        protected void AtivaListaComanda()
        {
        }
    }
}
