/*
 * Drives one networked microterminal, a keypad with a two-line display, over a TCP connection,
 * walking the user through operator code, tab (comanda), table, product and quantity, and then
 * writing the collected order to database tables. IniciarRotinas stores the connection and starts
 * a thread in ServerReceive, which reads key data and passes it to ServerCompareRx.
 * ServerCompareRx appends each fragment to the shared buffer `dados`, echoes it, and on Enter, Esc
 * or Backspace calls ServerCompareRotina. ServerCompareRotina acts on the numbered state held in
 * `Rotina` and sets the next one. State 11 adds each item to the in-memory order `PD`, and state
 * 12 writes the order header rows and then the item rows before clearing `PD`.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using static Model.ClasseGlobal;

namespace ExtremeMTMelvaZa_15T
{
    /// <summary>
    /// One instance serves one terminal: every field below is per-connection state, read and
    /// written only by the receive thread that IniciarRotinas starts.
    /// </summary>
    public class RotinasMicroterminal
    {
        /// <summary>
        /// Thread that runs the ServerReceive loop for this terminal's connection.
        /// </summary>
        private Thread MicroThread;
        private TcpClient Microterminal;
        /// <summary>
        /// Terminal id passed to IniciarRotinas, stored as a string with tab reservations so they
        /// can later be released for this terminal only.
        /// </summary>
        private int IDM;
        private string IPM;
        /// <summary>
        /// Receive buffer; each read takes at most 10241 bytes, and all of a read's bytes are
        /// handled as one fragment.
        /// </summary>
        private byte[] bytes = new byte[10241];
        /// <summary>
        /// Text of the most recent read; the state cases test it to tell whether Enter or a
        /// multi-character reading just arrived.
        /// </summary>
        private string rx;
        private FuncoesMicroterminal cmd = new FuncoesMicroterminal();
        /// <summary>
        /// Current step of the terminal dialog: 1–2 operator, 3–4 tab, 5–6 table, 7–8 product, 9–10
        /// quantity, 11 add item, 12 post order, 100 set by the 'G' key.
        /// </summary>
        private int Rotina;
        private string msg = null;
        /// <summary>
        /// Input collected since the last prompt; ServerCompareRx appends to it and each state case
        /// strips control and separator characters before parsing it.
        /// </summary>
        private string dados = null;
        /// <summary>
        /// Operator code accepted in state 2; it stays 0 when operator login is turned off, and the
        /// posting methods then fall back to operator "1".
        /// </summary>
        private int IDO = 0;
        /// <summary>
        /// Tab number, table number and quantity text held between states until state 11 copies
        /// them into the order.
        /// </summary>
        private string COM;
        private string MESA;
        private string QTDD;

        private Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter taFunc = new Model.DataSet2TableAdapters.PDV_FuncionariosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter taComUso = new Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter();
        private Model.DataSet2.PDV_FuncionariosRow FuncionarioRW;

        private Model.DataSet2TableAdapters.PDV_MesaTableAdapter taMesa = new Model.DataSet2TableAdapters.PDV_MesaTableAdapter();
        private Model.DataSet2.PDV_ComandaEmUsoRow ComUsoRW;

        private Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter taProd = new Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter();
        private Model.DataSet2.PDV_ProdutosRow ProdRW;
        private Model.DataSet2.PDV_MesaRow MesaRW;
        string linha1;
        Model.ClasseGlobal.PedidoProd PD;
        private object _taPedido = new Model.DataSet2TableAdapters.PedidosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter _taItensVendidos = new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();
        private Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter _taConf = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();
        private Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter _taComUso = new Model.DataSet2TableAdapters.PDV_ComandaEmUsoTableAdapter();
        private Object xx = new Model.DataSet2.PDV_AberturaDoCaixaDataTable();
        /// <summary>
        /// Set to 1 once the control sequence in chamabal has been sent for the current product, so
        /// it is sent only once; states 7 and 11 reset it to 0.
        /// </summary>
        private int pesado = 0;
        /// <summary>
        /// Set when a "00000" reading arrives in state 10 for a fractional product.
        /// </summary>
        private bool priorizadigitar = false;
        Model.CEvImp cevimp = new Model.CEvImp();
        /// <summary>
        /// Must be called once per accepted connection; the new thread is a foreground thread, so
        /// it keeps the process alive until its loop returns.
        /// </summary>
        public void IniciarRotinas(TcpClient rMicroterminal, int rID)
        {
            Microterminal = rMicroterminal;
            IDM = rID;
            MicroThread = new Thread(ServerReceive);
            MicroThread.Start();
        }
        /// <summary>
        /// Receive loop for the whole life of the connection: shows a fixed banner for two seconds,
        /// starts the dialog, then blocks on reads and sorts each fragment before handing it to
        /// ServerCompareRx.
        /// </summary>
        private void ServerReceive()
        {
            var stream = Microterminal.GetStream();
            ServerSend(cmd.ApagaTela());
            ServerSend("NORTE SISTEMAS");
            Thread.Sleep(2000);
            Rotina = 1;

            // With operator login turned off the dialog starts at the tab step, so IDO stays 0.
            if (!Model.ClasseGlobal._MicroTerminal.UsaOperador)
                Rotina = 3;

            // The first call runs with `rx` still null and only draws the first prompt.
            ServerCompareRotina(Rotina);
            priorizadigitar = false;
            while (true)
            {
                try
                {
                    // Before each blocking read, if the terminal is in the quantity step for a
                    // fractional product and the sequence has not yet been sent, send it once;
                    // `&&` binds looser than `&`, so the null test on ProdRW guards the Fracionada
                    // read.
                    if (ProdRW != null && Rotina == 10 & (bool)ProdRW.Fracionada == true & pesado == 0)
                    {
                        chamabal();
                        Thread.Sleep(500);
                        pesado = 1;
                    }

                    //Receive Message from Port
                    int i = stream.Read(bytes, 0, bytes.Length);
                    // A read of zero bytes means the peer closed the connection, so the thread
                    // ends.
                    if (i == 0)
                        return;

                    //Use Encoding Class Process the Data
                    rx = Encoding.ASCII.GetString(bytes, 0, i);

                    // In the product step a lone comma or period is dropped before it can reach
                    // the buffer or be echoed.
                    if ((Rotina == 8 & (Operators.CompareString(rx, ",", true) == 0 | Operators.CompareString(rx, ".", true) == 0)))
                    {
                        //se for rotina 8, que preencher quantidade, nao deve contar com pontos e virgulas digitados
                        continue;
                    }

                    // Fragments framed with STX at the start or ETX at the end are treated as
                    // device readings rather than keystrokes.
                    if (rx.ToString().StartsWith("\u0002") | rx.ToString().EndsWith("\u0003"))
                    {
                        // Outside the quantity step a framed reading empties the input buffer and
                        // is itself discarded.
                        if (!(Rotina == 10))
                            dados = "";
                        else
                        {
                            if (ProdRW != null)
                            {
                                if (ProdRW.Fracionada)
                                {
                                    if (!(Rotina == 10))
                                        ServerCompareRx(rx);
                                    else
                                    {
                                        // In the quantity step for a fractional product the STX,
                                        // ETX and ACK bytes are removed, so only the digits of the
                                        // reading remain.
                                        rx = rx.Replace("\u0002", "").Replace("\u0003", "").Replace("\u0006", "");
                                        // A reading of "00000" is not entered as a quantity; the
                                        // flag is set instead and the operator can type the value.
                                        if (Operators.CompareString(rx, "00000", true) != 0)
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
                    else
                    {
                        // Unframed keystrokes follow the same rules: only the quantity step of a
                        // fractional product strips framing bytes and ignores "00000"; everything
                        // else goes straight to ServerCompareRx.
                        if (ProdRW != null)
                        {
                            if (ProdRW.Fracionada)
                            {
                                if (!(Rotina == 10))
                                    ServerCompareRx(rx);
                                else
                                {
                                    rx = rx.Replace("\u0002", "").Replace("\u0003", "").Replace("\u0006", "");
                                    if (Operators.CompareString(rx, "00000", true) != 0)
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
                catch (IOException ex)
                {
                    // A broken connection ends the thread without logging.
                    return;
                }
                catch (Exception ex)
                {
                    // Any other exception is logged with the current step and also ends the
                    // thread, so the terminal must reconnect to be served again.
                    Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Rotina " + Rotina + " - " + ex.Message);
                    return;
                }
            }
        }
        /// <summary>
        /// Writes a fixed control sequence straight to the terminal stream; the receive loop calls
        /// it once when a fractional product reaches the quantity step.
        /// </summary>
        void chamabal()
        {

            try
            {

                var stream = Microterminal.GetStream();
                var buffer = Encoding.ASCII.GetBytes("\x1b[?24h\x1b[5i\x5\x1b[4i");
                stream.Write(buffer, 0, buffer.Length);
                stream.Flush();
            }
            catch (IOException ex)
            {
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - " + ex.Message);
                Interaction.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same as chamabal except that the byte between the two escape sequences is 0 instead of
        /// 5.
        /// </summary>
        void chamabalx()
        {

            try
            {

                var stream = Microterminal.GetStream();
                var buffer = Encoding.ASCII.GetBytes("\x1b[?24h\x1b[5i\0\x1b[4i");
                stream.Write(buffer, 0, buffer.Length);
                stream.Flush();
            }
            catch (IOException ex)
            {
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - " + ex.Message);
                Interaction.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Every display update goes through here: the text is encoded as ASCII, so any non-ASCII
        /// character is sent as '?'.
        /// </summary>
        private void ServerSend(string sTx)
        {
            try
            {

                var stream = Microterminal.GetStream();
                var buffer = Encoding.ASCII.GetBytes(sTx);
                stream.Write(buffer, 0, buffer.Length);
                stream.Flush();
            }
            catch (IOException ex)
            {
                // A write failure is logged with the text being sent; MsgBox is modal, so this
                // thread waits until the box is closed.
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - stx " + sTx + " - " + ex.Message);
                Interaction.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// State machine step: runs the case for `sRotina` using `rx` and `dados`. Prompt states
        /// (1, 3, 7, 9) draw a screen and move to the state that waits for input. Input states (2,
        /// 4, 6, 8, 10) act only when `rx` is Enter or a multi-character reading. Many cases call
        /// this method again with the new state, so one keystroke can chain through several steps.
        /// </summary>
        private void ServerCompareRotina(int sRotina)
        {
            int i = 0;
            bool l1;
            int k;
            try
            {
                if ((Operators.CompareString(rx, null, true) != 0) & (Operators.CompareString(rx, "", true) == 0))
                {
                    if (rx.ToString().StartsWith("\u0002") | rx.ToString().EndsWith("\u0003"))
                    {
                        if (!(Rotina == 10))
                            return;
                    }

                }
                // Most input cases end with a recursive call so the next prompt is drawn at once;
                // a case that breaks without changing `Rotina` leaves the terminal waiting in the
                // same step.
                switch (sRotina)
                {
                    // Imprime o titulo do Campo e aguarda o codigo do operador
                    case 1:
                        {
                            // State 1 clears the buffer and sets state 2 without reading anything;
                            // the code is read on the next Enter.
                            rx = "";
                            dados = "";
                            ServerSend(cmd.ApagaTela());
                            ServerSend("OPERADOR: ");
                            ServerSend(cmd.PosicionaCursorLLCC(1, 11));
                            // Aguarda Enter
                            Rotina = 2;
                            break;
                        }
                    // Recebe o codigo do operador    
                    case 2:
                        {
                            // Acts on a bare Enter or on a fragment longer than one character;
                            // single keystrokes are only buffered.
                            if (Operators.CompareString(rx, "\r", true) == 0 | Strings.Len(rx) > 1)
                            {
                                // Example: keys "1", "2", Enter leave `dados` as "12\r", which
                                // becomes "12" here.
                                dados = Strings.Replace(dados, "\r", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\u001b", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, ".", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, ",", "", 1, -1, CompareMethod.Text);
                                if (String.IsNullOrEmpty(dados))
                                {
                                    break;
                                }

                                // An empty or non-integer code leaves the state at 2 and waits for
                                // more input.
                                l1 = int.TryParse(dados, out k);
                                if (!(l1))
                                    break;
                                // Looks the operator up by code; the first matching row, if any,
                                // is kept in FuncionarioRW.
                                FuncionarioRW = taFunc.GetDataByCDF(Conversions.ToInteger(dados)).FirstOrDefault();
                                if (FuncionarioRW != null)
                                {
                                    // The operator's name is shown in place of the code, and the
                                    // tab step follows.
                                    IDO = Conversions.ToInteger(dados);
                                    ServerSend(cmd.ApagaTela());
                                    ServerSend(FuncionarioRW.Nome.ToUpper());
                                    Rotina = 3;
                                }
                                else
                                {
                                    // On an unknown code the message stays for one second and the
                                    // dialog returns to the operator prompt.
                                    ServerSend(cmd.ApagaTela());
                                    ServerSend("OPER. INVALIDO");
                                    ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                                    ServerSend("DIGITE OPER.");
                                    System.Threading.Thread.Sleep(1000);
                                    Rotina = 1;
                                }
                                // Short pause so the name or message can be read before the next
                                // prompt replaces it.
                                System.Threading.Thread.Sleep(500);
                                ServerCompareRotina(Rotina);
                            }
                            break;
                        }
                    // Imprime o titulo do campo e aguarda COMANDA          
                    case 3:
                        {
                            // With tabs turned off the table step runs directly and COM stays
                            // null.
                            if (Model.ClasseGlobal._MicroTerminal.usaComanda)
                            {
                                ServerSend(cmd.ApagaTela());
                                rx = "";
                                dados = "";
                                linha1 += "";
                                ServerSend("COMANDA :");
                                Rotina = 4;
                                // Clears any tab reservation left by this terminal before a new
                                // tab is typed, so an abandoned order does not keep its tab
                                // blocked.
                                _taComUso.DeleteQueryterm(Conversions.ToString(IDM));
                            }
                            else
                            {
                                // Skipping straight to the table step.
                                Rotina = 5;
                                ServerCompareRotina(Rotina);
                            }
                            break;
                        }
                    // Verifica comanda
                    case 4:
                        {
                            // Tab input: framing bytes, Enter, Esc, periods and commas are removed
                            // before the integer parse, so "1.2" becomes "12".
                            if (Operators.CompareString(rx, "\r", true) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\u0002", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\u0003", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\u0006", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\r", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\u001b", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, ".", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, ",", "", 1, -1, CompareMethod.Text);
                                // Aguarda Enter
                                bool Isok = int.TryParse(dados, out int r);
                                // A non-numeric entry keeps the terminal in state 4.
                                if (!(Isok))
                                    break;
                                // Reached with a parsed value; the exact text "0" takes the else
                                // branch, which only redraws `linha1`.
                                if (Operators.CompareString(dados, "", true) != 0 & Operators.CompareString(dados, "0", true) != 0)
                                {
                                    COM = dados;
                                    // A tab already reserved is refused: the prompt is redrawn and
                                    // `dados` is cleared, leaving the state at 4.
                                    ComUsoRW = taComUso.GetData(Conversions.ToInteger(dados)).FirstOrDefault();
                                    if (ComUsoRW != null)
                                    {
                                        ServerSend(cmd.ApagaTela());
                                        ServerSend("Comanda em USO");
                                        ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                                        ServerSend("Re-Digite");
                                        System.Threading.Thread.Sleep(2000);
                                        ServerSend(cmd.ApagaTela());
                                        ServerSend("COMANDA :");
                                        ServerSend(cmd.PosicionaCursorLLCC(1, 10));
                                        // Setting `dados` to null works with the append in
                                        // ServerCompareRx, because concatenating null gives just
                                        // the next fragment.
                                        dados = null;
                                        return;
                                    }
                                    // Ingiba comanda do uso
                                    taComUso.InsertQuery(Conversions.ToInteger(dados), Conversions.ToString(IDM));
                                    // After reserving the tab for this terminal, VerificaMesa
                                    // looks for a table already linked to it; if none is found the
                                    // operator is asked for one, and otherwise the tab number is
                                    // added to `linha1` and the product step starts.
                                    MESA = VerificaMesa(dados);
                                    if ((Operators.CompareString(MESA, "", true) == 0) | Information.IsNothing(MESA))
                                    {
                                        Rotina = 5;
                                        ServerCompareRotina(Rotina);
                                    }
                                    else
                                    {
                                        linha1 += dados;
                                        Rotina = 7;
                                        ServerCompareRotina(Rotina);
                                    }
                                }
                                else
                                {
                                    ServerSend(cmd.ApagaTela());
                                    ServerSend(linha1);
                                    System.Threading.Thread.Sleep(500);
                                }

                            }
                            break;
                        }
                    // Verifica se tem a mesa
                    case 5:
                        {
                            // With tables turned off the product step follows directly and MESA
                            // keeps whatever value it already had.
                            if (Model.ClasseGlobal._MicroTerminal.usaMesa)
                            {
                                rx = "";
                                dados = "";

                                if (Model.ClasseGlobal._MicroTerminal.usaComanda)
                                    ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                                ServerSend("MESA:");


                                // Aguarda Enter
                                Rotina = 6;
                                // `rx` was just emptied, so this immediate call into state 6 does
                                // nothing and the terminal waits for the table number.
                                ServerCompareRotina(Rotina);
                            }
                            else
                            {
                                Rotina = 7;
                                ServerCompareRotina(Rotina);
                            }
                            break;
                        }
                    // Recebe a Mesa
                    case 6:
                        {
                            if (Operators.CompareString(rx, "\r", true) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\r", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\u001b", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, ".", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, ",", "", 1, -1, CompareMethod.Text);
                                // Aguarda Enter
                                bool Isok = int.TryParse(dados, out i);
                                // Non-numeric input leaves the state unchanged.
                                if (Isok)
                                {
                                    if (Operators.CompareString(dados, "", true) != 0 & Operators.CompareString(dados, "0", true) != 0)
                                    {
                                        MESA = dados;
                                        Rotina = 7;
                                        // A valid table number is recorded with today's date as
                                        // dd/MM/yyyy and the current tab number; "0" returns to
                                        // the table prompt instead.
                                        taMesa.InsertQuery(Conversions.ToInteger(MESA), DateTime.Now.Date.ToString("dd/MM/yyyy"), COM, false);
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
                    // aguarda codigo do produto
                    case 7:
                        {
                            // Each new product starts with empty input and a fresh send-once flag.
                            rx = "";
                            dados = "";
                            pesado = 0;
                            ServerSend(cmd.ApagaTela());
                            ServerSend("PRODUTO:");
                            ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                            Rotina = 8;
                            break;
                        }
                    // Verifica se existe o produto
                    case 8:
                        {
                            // Product code input; besides the usual stripping, every character
                            // that is not a digit 0–9 is dropped.
                            if (Operators.CompareString(rx, "\r", true) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\r", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\u001b", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, ".", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, ",", "", 1, -1, CompareMethod.Text);

                                string newZZZ = "";
                                // The pattern is applied to one character at a time, so it keeps
                                // exactly the characters that are digits.
                                string patterZZ = @"^[0-9]";
                                if (Operators.CompareString(dados, null, true) != 0)
                                {
                                    foreach (var cData in dados)
                                    {
                                        if (Regex.IsMatch(Conversions.ToString(cData), patterZZ))
                                            newZZZ += Conversions.ToString(cData);
                                    }

                                    dados = newZZZ;
                                }

                                long num;
                                // Codes too large for int still count as numeric through the long
                                // parse: "7891234567890" fails int.TryParse but passes
                                // long.TryParse.
                                l1 = int.TryParse(dados, out i);
                                if (!(l1))
                                    l1 = long.TryParse(dados, out num) ? true : false;
                                if (l1 == true)
                                {

                                    // A numeric code other than "0" is looked up; "0" moves to
                                    // state 12 and posts the order.
                                    if (Operators.CompareString(dados, "", true) != 0 & Operators.CompareString(dados, "0", true) != 0)
                                    {
                                        BuscaProduto(dados);
                                        if (ProdRW != null)
                                        {
                                            ServerSend(cmd.ApagaTela());
                                            var des = ProdRW.Descricao;
                                            // A description longer than 16 characters is cut to
                                            // its first 15, so a 20-character name shows 15 and a
                                            // 16-character name shows all 16.
                                            if (des.Length > 16) des = des.Substring(0, 15);
                                            ServerSend(des.PadRight(22));
                                            ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                                            var vlr = ProdRW.Venda;
                                            ServerSend(vlr.ToString().PadRight(8));
                                            Rotina = 9;
                                        }
                                        else
                                        {
                                            ServerSend(cmd.ApagaTela());
                                            ServerSend("PRODUTO NAO");
                                            ServerSend(cmd.PosicionaCursorLLCC(2, 1));
                                            ServerSend("ENCONTRADO.");
                                            Rotina = 7;
                                        }
                                    }
                                    else
                                    {
                                        // Entering "0" closes the order.
                                        Rotina = 12;
                                    }
                                    // Both the found and the not-found screens stay for one second
                                    // before the next state runs.
                                    System.Threading.Thread.Sleep(1000);
                                    ServerCompareRotina(Rotina);
                                }
                                else
                                {
                                    // Enter on empty input posts the order when it already holds
                                    // an item list, and otherwise redraws the product prompt.
                                    if (Operators.CompareString(dados, "", true) == 0 & PD.L_Produto != null)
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
                    // posiciona cursor quantidade
                    case 9:
                        {
                            rx = "";
                            dados = "";
                            ServerSend(cmd.PosicionaCursorLLCC(2, 8));
                            ServerSend(cmd.ApagaLinha());
                            ServerSend("QT:");
                            Rotina = 10;
                            break;
                        }
                    // Verifica Quantidade
                    case 10:
                        {
                            // Quantity input: only Enter, STX, ETX and '?' are removed, so a
                            // decimal separator typed here is kept and decimal.TryParse reads it
                            // with the current culture.
                            if (Operators.CompareString(rx, "\r", true) == 0 | Strings.Len(rx) > 1)
                            {
                                dados = Strings.Replace(dados, "\r", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\u0002", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "\u0003", "", 1, -1, CompareMethod.Text);
                                dados = Strings.Replace(dados, "?", "", 1, -1, CompareMethod.Text);
                                // Empty, unparsable or "0" input sends the terminal back to the
                                // quantity prompt in state 9.
                                bool Isok = decimal.TryParse(dados, out decimal qtd);
                                if (Isok & Operators.CompareString(dados, "", true) != 0 & Operators.CompareString(dados, "0", true) != 0)
                                {
                                    // For fractional products the entered value is divided by
                                    // 1000, so 1250 becomes 1.25; whole-unit products keep the
                                    // value as typed.
                                    if ((bool)ProdRW.Fracionada)
                                        QTDD = Conversions.ToString(Decimal.Divide(qtd, 1000));
                                    else
                                    {
                                        QTDD = Conversions.ToString(qtd);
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
                    // Lanca Produto no pedido
                    case 11:
                        {
                            // State 11 adds the confirmed item to the order, creating the order on
                            // its first item.
                            pesado = 0;
                            // A missing order number marks a new order; it gets the next sequence
                            // number from GetNS and is tied to the current table, tab and
                            // operator, which are fixed from then on.
                            if (PD.NPedido is null)
                            {
                                PD = new Model.ClasseGlobal.PedidoProd();
                                PD.NPedido = GetNS();
                                PD.Terminal = Model.ClasseGlobal._Configuracoes.COMPUTADOR;
                                PD._comanda.MesaVinculada = MESA;
                                PD._comanda.NumeroComanda = COM;
                                PD._operador.CodigoOperador = IDO;
                                PD.L_Produto = new List<_ProdutodoPedido>();
                            }
                            // The item takes its id, code, description, unit and sale price from
                            // the product row and its quantity from QTDD.
                            var p = new _ProdutodoPedido { CodProduto = ProdRW.CodProduto, IdProduto = ProdRW.ID, DescricaoProduto = ProdRW.Descricao, ObsItem = "", Quantidade = Conversions.ToDecimal(QTDD), Unidade = ProdRW.UN, Valor = ProdRW.Venda };
                            PD.L_Produto.Add(p);
                            ServerSend(cmd.ApagaTela());
                            ServerSend("ITEM LANCADO");
                            dados = null;
                            QTDD = "";
                            // Clearing ProdRW ends the quantity step's send-once check, and the
                            // next product prompt follows.
                            ProdRW = null;
                            System.Threading.Thread.Sleep(1000);
                            Rotina = 7;
                            ServerCompareRotina(Rotina);
                            break;
                        }
                    // Lanca pedido    
                    case 12:
                        {
                            // Header rows are written first and item rows second; both carry the
                            // same order number. After that, PD is replaced with an empty order.
                            LancaPedido(PD);
                            LancaItens(PD);
                            PD = new PedidoProd();
                            dados = null;
                            ServerSend(cmd.ApagaTela());
                            // The next prompt depends on the configuration: the tab prompt if tabs
                            // are used, otherwise the table prompt, otherwise the product step.
                            if (Model.ClasseGlobal._MicroTerminal.usaComanda)
                            {
                                ServerSend("COMANDA LANCADA");
                                System.Threading.Thread.Sleep(1000);
                                ServerSend(cmd.ApagaTela());
                                // `linha1` holds the prompt text that state 4 redraws when "0" is
                                // entered.
                                linha1 = "COMANDA:";
                                ServerSend(linha1);
                                ServerSend(cmd.PosicionaCursorLLCC(1, 9));
                                Rotina = 4;
                            }
                            else
                            {
                                if (Model.ClasseGlobal._MicroTerminal.usaMesa)
                                {
                                    ServerSend("MESA LANCADA");
                                    System.Threading.Thread.Sleep(1000);
                                    ServerSend(cmd.ApagaTela());
                                    linha1 = "MESA:";
                                    ServerSend(linha1);
                                    ServerSend(cmd.PosicionaCursorLLCC(1, 6));
                                    Rotina = 6;
                                }
                                else
                                {
                                    Rotina = 7;
                                }
                            }

                            break;
                        }
                }
            }
            catch (IOException ex)
            {
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Rotina " + sRotina + " - " + ex.Message);
                Interaction.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Returns the next order number as a day-of-month prefix plus a counter that restarts at
        /// 01 each new day, stored in the configuration table. Example: stored "1507" on day 15
        /// gives "1508", while stored "1407" on day 15 gives "1501".
        /// </summary>
        string GetNS()
        {
            string functionReturnValue = default;
            try
            {
                // With both flags set, the second counter column is used through ScalarQuery2 and
                // UpdateQueryNS2.
                if (Model.ClasseGlobal._Configuracoes.UsaSenha & Model.ClasseGlobal._Configuracoes.UsaReserva3)
                {
                    string sN = _taConf.ScalarQuery2().ToString();
                    // A one-character value is padded with a leading zero, so "5" becomes "05"
                    // before its first two characters are compared with the day.
                    if (sN.Length < 2)
                        sN = "0" + sN;
                    string dia = DateTime.Now.Date.ToString("dd");
                    if (sN.Length > 1)
                    {
                        if (Operators.CompareString(sN.Substring(0, 2), dia, true) != 0)
                        {
                            _taConf.UpdateQueryNS2(dia.ToString() + "01");
                            functionReturnValue = dia.ToString() + "01";
                        }
                        else
                        {
                            // The counter is the text after the day; PadLeft only pads, so counter
                            // 99 on day 15 becomes "15100" and later reads continue from 100.
                            int i = Convert.ToInt32(sN.Substring(2));
                            i = checked(i + 1);
                            _taConf.UpdateQueryNS2(dia.ToString() + i.ToString().PadLeft(2, '0'));
                            functionReturnValue = dia.ToString() + i.ToString().PadLeft(2, '0');
                        }
                    }
                    else
                    {
                        functionReturnValue = "";
                    }
                }
                else
                {


                    // Otherwise the first counter column is used through ScalarQuery and
                    // UpdateQueryNS.
                    string sN = _taConf.ScalarQuery().ToString();
                    string dia = DateTime.Now.Date.ToString("dd");
                    // A stored value of two characters or fewer is reset to today plus "01", but
                    // the number returned is _IdVenda rather than the new counter.
                    if (sN.Length <= 2)
                    {
                        _taConf.UpdateQueryNS(dia + "01");
                        functionReturnValue = Model.ClasseGlobal._IdVenda.ToString();
                    }
                    else if (Operators.CompareString(sN.Substring(0, 2), dia, true) != 0)
                    {
                        // A stored value from another day restarts the counter at 01.
                        _taConf.UpdateQueryNS(dia.ToString() + "01");
                        functionReturnValue = dia.ToString() + "01";
                    }
                    else
                    {
                        // Same day: the counter after the first two characters is incremented,
                        // saved and returned.
                        int i = Convert.ToInt32(sN.Substring(2));
                        i = checked(i + 1);
                        _taConf.UpdateQueryNS(dia.ToString() + i.ToString().PadLeft(2, '0'));
                        functionReturnValue = dia.ToString() + i.ToString().PadLeft(2, '0');
                    }
                }
            }
            catch (IOException ex)
            {
                // Only I/O failures are caught; the method then returns the value built so far,
                // which is null if nothing was assigned yet.
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Rotina " + Rotina + " - " + ex.Message);
                return functionReturnValue;
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Writes one order row for each item in PD, then releases this terminal's tab reservation.
        /// The return value is always null.
        /// </summary>
        object LancaPedido(Model.ClasseGlobal.PedidoProd PD)
        {
            object functionReturnValue = default;
            int i = 0;
            // Defaults used when the order has no table or no operator: table "-1" and operator
            // "1".
            string mesa = "-1";
            string operador = "1";
            // An order with no item list writes nothing, and the tab reservation is not released
            // here.
            if (PD.L_Produto == null)
                return functionReturnValue;
            for (i = 0; i < PD.L_Produto.Count; i++)
            {
                if (PD._comanda.MesaVinculada != null)
                    mesa = PD._comanda.MesaVinculada;
                if (PD._operador.CodigoOperador > 0)
                    operador = Conversions.ToString(PD._operador.CodigoOperador);
                // The adapter is held as object, so InsertQuery is called by late binding; the
                // bool array marks which arguments the call may write back after it returns.
                NewLateBinding.LateCall(_taPedido, null, "InsertQuery", new object[] { PD.Terminal, operador, PD._comanda.NumeroComanda, PD.L_Produto[i].DescricaoProduto, PD.L_Produto[i].IdProduto, "", DateTime.Now, false, mesa, PD.L_Produto[i].Quantidade, false, PD.NPedido }, null, null, new bool[] { true, true, true, false, false, false, false, false, true, false, false, true }, true);
            }

            // Releases the tab reservation keyed by this terminal's id once all order rows are
            // written.
            _taComUso.DeleteQueryterm(Conversions.ToString(IDM));
            return functionReturnValue;
        }

        /// <summary>
        /// Writes one sold-item row for each order item, with the item's list index as its position
        /// and quantity times unit price as the total (1.25 × 20.00 = 25.00), then releases the tab
        /// reservation again.
        /// </summary>
        object LancaItens(Model.ClasseGlobal.PedidoProd PD)
        {
            object functionReturnValue = default;
            int i = 0;
            string mesa = "-1";
            string operador = "1";
            if (PD.L_Produto == null)
                return functionReturnValue;
            try
            {
                for (i = 0; i < PD.L_Produto.Count; i++)
                {
                    if (PD._comanda.MesaVinculada != null)
                        mesa = PD._comanda.MesaVinculada;
                    if (PD._operador.CodigoOperador > 0)
                        operador = Conversions.ToString(PD._operador.CodigoOperador);
                    // Tab and table numbers are converted to integers here, so the table default
                    // "-1" is stored as -1.
                    _taItensVendidos.InsertQuery(0L, PD.L_Produto[i].IdProduto, PD.L_Produto[i].DescricaoProduto, PD.L_Produto[i].Valor, PD.L_Produto[i].Quantidade, 0m, PD.L_Produto[i].Quantidade * PD.L_Produto[i].Valor, i, false, DateTime.Now, Conversions.ToInteger(PD._comanda.NumeroComanda), Conversions.ToInteger(mesa), "", Conversions.ToInteger(operador), PD.Terminal, 0m, 0m, 0m, PD.NPedido, Conversions.ToString(0), Conversions.ToString(PD.L_Produto[i].CodProduto));
                }
                _taComUso.DeleteQueryterm(Conversions.ToString(IDM));
            }
            catch (IOException ex)
            {
                // The log names the item at the index where the loop stopped.
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - PD " + PD.L_Produto[i].DescricaoProduto + "  - " + ex.Message);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Looks up the table linked to a tab number; when one is found it also sets MESA and
        /// returns its number, and otherwise returns null. Convert.ToInt32 expects numeric text,
        /// which state 4 has already checked.
        /// </summary>
        private string VerificaMesa(string Mesa_)
        {
            string functionReturnValue = default;
            try
            {
                MesaRW = taMesa.GetDataBy1comanda(Convert.ToInt32(Mesa_)).FirstOrDefault();
                if (MesaRW != null)
                {
                    MESA = Conversions.ToString(MesaRW.Mesa);
                    functionReturnValue = MESA;
                    return functionReturnValue;
                }

            }
            catch (IOException ex)
            {
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Mesa " + Mesa_ + "  - " + ex.Message);
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Looks up a product and stores the first match in ProdRW, or null; callers test ProdRW,
        /// not the returned flag.
        /// </summary>
        bool BuscaProduto(string Prod_)
        {
            bool functionReturnValue = default;
            int num = 0;
            try
            {
                // The number comes from the `dados` field, not the parameter; a value outside int
                // range, such as a 13-digit code, gives 0.
                bool l1 = int.TryParse(dados, out num);
                if (!(l1))
                    num = 0;
                // The query receives both the number and the original text of the code.
                ProdRW = taProd.GetDataBycodprod(num, Prod_).FirstOrDefault();
                if (ProdRW == null)
                {
                    functionReturnValue = false;
                    return functionReturnValue;
                }
                functionReturnValue = true;
            }
            catch (IOException ex)
            {
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Prod_ " + Prod_ + " - " + ex.Message);
                return functionReturnValue;
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Handles one received fragment: appends it to `dados`, runs the current state on Enter or
        /// on a framed reading, and otherwise acts on its first character (echo, Esc, Backspace).
        /// </summary>
        private void ServerCompareRx(string sRx)
        {
            try
            {
                // Empty fragments, for example readings reduced to nothing by the receive loop,
                // are ignored.
                if ((Operators.CompareString(sRx, "", true) == 0))
                    return;
                // Concatenating onto null gives just the fragment, so states that set `dados` to
                // null start a fresh buffer here.
                dados = dados + sRx;

                // A fragment ending in Enter runs the state; emptying `sRx` afterwards makes the
                // check below return, so such a fragment is not echoed.
                if (sRx.EndsWith("\r"))
                {
                    ServerCompareRotina(Rotina);
                    sRx = "";
                }

                // A fragment starting with STX is a framed reading and is passed to the state
                // without echo.
                if (sRx.ToString().StartsWith("\u0002"))
                {
                    ServerCompareRotina(Rotina);
                    return;
                }

                if ((Operators.CompareString(sRx, "", true) == 0))
                    return;
                // Only the first character of the fragment chooses the action, so a
                // multi-character fragment is handled by its first key.
                switch (Strings.Asc(sRx))
                {
                    // Reached when a fragment starts with Enter but does not end with it; framing
                    // bytes and any "00000" are removed before the state runs.
                    case 13:
                        {
                            // Enter
                            dados = Strings.Replace(dados, "\u0002", "", 1, -1, CompareMethod.Text);
                            dados = Strings.Replace(dados, "\u0003", "", 1, -1, CompareMethod.Text);
                            dados = Strings.Replace(dados, "\u0006", "", 1, -1, CompareMethod.Text);
                            dados = Strings.Replace(dados, "00000", "", 1, -1, CompareMethod.Text);
                            ServerCompareRotina(Rotina);
                            break;
                        }
                    // Esc steps back: operator entry returns to its prompt, tab entry redraws the
                    // tab prompt, table entry goes back to the tab step, product entry returns to
                    // the tab step only while the order has no items, quantity entry drops the
                    // product, and state 100 returns to the operator prompt.
                    case 27:
                        {
                            // Esc
                            switch (Rotina)
                            {
                                case 2:
                                    {
                                        Rotina = 1;
                                        break;
                                    }

                                case 4:
                                    {
                                        ServerSend(cmd.ApagaTela());
                                        linha1 = "COMANDA:";
                                        ServerSend(linha1);
                                        ServerSend(cmd.PosicionaCursorLLCC(1, 9));
                                        Rotina = 4;
                                        break;
                                    }

                                case 6:
                                    {
                                        Rotina = 3;
                                        break;
                                    }
                                case 8:
                                    {
                                        // With a null item list the comparison is false, so Esc
                                        // then leaves the state unchanged.
                                        if (PD.L_Produto?.Count < 1)
                                        {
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

                            // Runs whichever state Esc selected; in states without a case above
                            // this re-runs the current one.
                            ServerCompareRotina(Rotina);
                            break;
                        }
                    // Backspace: control characters are stripped from the buffer, the last
                    // remaining character is removed, and the terminal is told to erase it.
                    case 8:
                        {
                            // Backspace
                            dados = Strings.Replace(dados, "\x08", "", 1, -1, CompareMethod.Text);
                            dados = Strings.Replace(dados, "\u0006", "", 1, -1, CompareMethod.Text);
                            dados = Strings.Replace(dados, "\x1b", "", 1, -1, CompareMethod.Text);
                            if (Strings.Len(dados) != 0)
                            {
                                // Example: "123" plus Backspace is stripped back to "123" and then
                                // cut to "12".
                                dados = Strings.Left(dados, Conversions.ToInteger(Strings.Len(dados)) - 1);
                                ServerSend(cmd.Backspace());
                                ServerSend(cmd.ApagaLinha());
                            }
                            // Backspacing past the first character of an empty product entry,
                            // before the order holds any items, returns to the tab step.
                            if (Rotina == 8)
                            {
                                if (Information.IsNothing(PD.L_Produto) | Information.IsNothing(PD.L_Produto))
                                {
                                    if (Operators.CompareString(dados, "", true) == 0)
                                    {
                                        Rotina = 3;
                                        ServerCompareRotina(Rotina);
                                    }
                                }
                            }


                            break;
                        }
                    // A comma is echoed only in the product step.
                    case 44:
                        {
                            // Virgula
                            if (Rotina == 8)
                                ServerSend(",");
                            break;
                        }
                    // A period empties `rx` and is not echoed, but it stays in `dados` until a
                    // state case strips it.
                    case 46:
                        {
                            // Ponto
                            rx = "";
                            break;
                        }

                    // Digit keys and 'N' are echoed as received, except while `Rotina` is 1, when
                    // '*' is shown instead; other characters are buffered without echo.
                    case 48:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 49:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 50:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 51:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 52:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 53:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 54:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 55:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 56:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    case 57:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                    // The 'G' key sets state 100.
                    case 71:
                        {
                            AtivaVerificaComanda();
                            break;
                        }
                    case 78:
                        {
                            if ((Rotina == 1))
                            {
                                ServerSend("*");
                            }
                            else
                            {
                                ServerSend(rx);
                            }

                            break;
                        }
                }
            }
            catch (IOException ex)
            {
                Model.CEvImp.GerarLogFalha(Conversions.ToString(DateTime.Now) + " - Rotina " + Rotina + " - " + ex.Message);
            }
        }

        /// <summary>
        /// Sets state 100, which has no case in ServerCompareRotina, so nothing is drawn; Esc
        /// leaves it back to the operator prompt.
        /// </summary>
        protected void AtivaVerificaComanda()
        {
            Rotina = 100;
            ServerCompareRotina(Rotina);
        }

        /// <summary>
        /// Has an empty body.
        /// </summary>
        protected void AtivaListaComanda()
        {
        }
    }
}
