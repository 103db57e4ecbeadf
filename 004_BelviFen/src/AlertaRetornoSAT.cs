/*
 * Sends one sale to a SAT device and records what the device answers. On its first tick, timer1
 * calls enviar. enviar reads the sale file and starts BuscaRetSat on a worker thread, which calls
 * the wrapper chosen by the configured brand. enviar then polls the shared field
 * RetornoDaVendaSat. An accepted reply is decoded into XML; each product line updates the
 * sold-item table and adds a SAT item row, and RegSat_ then saves the header row with the payment
 * totals gathered by the constructor. A short reply shows the device message and starts background
 * workers that archive the XML and save the header. Most failures are appended to LogSat.cev or
 * passed to CEvImp.GerarLogFalha.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using MessagingToolkit.QRCode.Codec;
using Model;

namespace BelviFen
{
    /// <summary>
    /// Borderless, top-most, semi-transparent window that keeps the whole exchange in instance
    /// fields, so each instance handles the one sale id given to its constructor.
    /// </summary>
    public class AlertaRetornoSAT : Form
    {
        Random rdn = new Random();

        /// <summary>
        /// Sale id from the constructor; used to read payments, to update item rows and as the key
        /// of the EnvioSAT row.
        /// </summary>
        private int IdUltimaVenda;

        /// <summary>
        /// Set to true by RegSat_ only when the row saved for NNfe reads as emitted, and set to
        /// false on the rejection path; it keeps its default false otherwise.
        /// </summary>
        public bool SatRetorno;

        /// <summary>
        /// Field 11 of an accepted reply, or empty on the rejection path; GravaXMLSAT_ turns it
        /// into qrcode.png.
        /// </summary>
        public string QrCod;
        /// <summary>
        /// Field 8 of an accepted reply; stored with every item row and with the header row.
        /// </summary>
        public string ChaveConsulta;

        /// <summary>
        /// Field 3 of the reply, the device's message text, saved by RegSat_.
        /// </summary>
        public string RetSat;
        /// <summary>
        /// Holds the XML text decoded from field 6, not Base64 data; it also goes into failure logs
        /// and into the archive file.
        /// </summary>
        public string Base64_;

        /// <summary>
        /// Read from the nCFe tag of &lt;ide&gt;; RegSat_ also uses it to find the saved header
        /// row.
        /// </summary>
        public string NNfe;

        /// <summary>
        /// Raw dEmi (yyyyMMdd) and hEmi (HHmmss) texts, sliced by fixed positions when item rows
        /// are written.
        /// </summary>
        private string dEmi;
        private string hEmi;

        /// <summary>
        /// Copy of NNfe, made only after the items of an accepted reply are processed.
        /// </summary>
        public string CNfe_;

        public string vCFe;
        public string COMBOSAT_;

        public IntPtr RR;

        /// <summary>
        /// Session number passed to every EnviarDadosVenda call; recomputed on each send.
        /// </summary>
        public int ns;

        /// <summary>
        /// Sale XML read by enviar and read by BuscaRetSat on the worker thread, so it must be set
        /// before that thread starts.
        /// </summary>
        private string text = "";

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker BKRegSat;
        private System.Windows.Forms.Timer timer2;
        private System.ComponentModel.BackgroundWorker BKSAT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.ComponentModel.BackgroundWorker BKGravaXMLSAT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox richTextBox1;

        /// <summary>
        /// Of these adapters, only TA_EnvSat is used from a worker thread (in RegSat_); the others
        /// run on the UI thread.
        /// </summary>
        Model.DataSet2TableAdapters.EnvioSATTableAdapter TA_EnvSat = new Model.DataSet2TableAdapters.EnvioSATTableAdapter();
        Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter TA_Prod = new Model.DataSet2TableAdapters.PDV_ProdutosTableAdapter();
        Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter TA_IV = new Model.DataSet2TableAdapters.PDV_ItensVendidosTableAdapter();
        Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter TA_Pgto = new Model.DataSet2TableAdapters.PDV_PagamentosTableAdapter();
        Model.DataSet2TableAdapters.EnvioSatItensTableAdapter TA_ESATItens = new Model.DataSet2TableAdapters.EnvioSatItensTableAdapter();

        /// <summary>
        /// Payment totals per modality id, filled once by the constructor and written unchanged by
        /// both rounds of RegSat_.
        /// </summary>
        decimal TotVendaDN = 0;
        decimal TotVendaCT = 0;
        decimal TotVendaCD = 0;
        decimal TotVendaCQ = 0;
        /// <summary>
        /// Brand text from CodAtivSAT, set by enviar before the worker starts; BuscaRetSat picks
        /// the device from it.
        /// </summary>
        public string CA = "";

        /// <summary>
        /// Device reply: written by the worker thread in BuscaRetSat and polled by enviar. Null or
        /// empty means no reply yet.
        /// </summary>
        string RetornoDaVendaSat = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wires Enter and Escape handling to the form and to every nested control, then sums the
        /// sale's payments.
        /// </summary>
        public AlertaRetornoSAT(int Id)
        {
            InitializeComponent();
            IdUltimaVenda = Id;
            // The folder of the SAT log (LogSat.cev, the PDV's own folder) is made when missing.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath("C:\\LanveBex\\MELLEVIO\\LogSat.cev")));
            List<Control> todosControles = GetControls(this);
            this.KeyDown += new KeyEventHandler(tratarKeyDown);
            richTextBox1.SelectionAlignment = HorizontalAlignment.Center;

            foreach (Control c in todosControles)
                c.KeyDown += new KeyEventHandler(tratarKeyDown);

            // Rows are filtered by IdVenda again after the query. Modality 1 goes to TotVendaDN, 2
            // to TotVendaCT, 4 to TotVendaCD and 3 to TotVendaCQ, so 10 paid in modality 1 and 5
            // in modality 4 give DN=10 and CD=5.
            var Pgtos = TA_Pgto.GetDataByidv(Id).Where(y=> y.IdVenda == Id).ToList();
            TotVendaDN = Pgtos.Where(y => y.IDModalidade == 1).Sum(x => x.Valor);
            TotVendaCT = Pgtos.Where(y => y.IDModalidade == 2).Sum(x => x.Valor);
            TotVendaCD = Pgtos.Where(y => y.IDModalidade == 4).Sum(x => x.Valor);
            TotVendaCQ = Pgtos.Where(y => y.IDModalidade == 3).Sum(x => x.Valor);
        }

        /// <summary>
        /// Walks the tree depth first and returns every descendant, with each child's own
        /// descendants listed before the child; the control passed in is not included, and a
        /// control without children gives an empty list.
        /// </summary>
        public List<Control> GetControls(Control form)
        {
            List<Control> controlList = new List<Control>();
            foreach (Control childControl in form.Controls)
            {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }
            return controlList;
        }

        /// <summary>
        /// Enter sends the sale again through enviar, Escape closes the form, and F3 does nothing.
        /// Because the constructor attaches this handler everywhere, the keys work wherever focus
        /// is.
        /// </summary>
        void tratarKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                enviar();

            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();

            else if (e.KeyCode == Keys.F3)
            {
            }
        }

        /// <summary>
        /// Performs the send. The timer is stopped only after enviar returns, and enviar blocks the
        /// UI thread for up to about eight seconds while it waits.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            BelviFen.Load.Show("");
            enviar();
            BelviFen.Load.Close();
            timer1.Stop();
        }

        /// <summary>
        /// Encodes the text as UTF-16, converts those bytes to UTF-8 and decodes them with the
        /// default encoding. ASCII-only input comes back unchanged, since its UTF-8 bytes read the
        /// same way.
        /// </summary>
        private string ConverterToUTF8(string dados)
        {
            byte[] unicodebytes = Encoding.Unicode.GetBytes(dados);

            // perform the conversion to UTF8
            byte[] utf8bytes = Encoding.Convert(Encoding.Unicode, Encoding.UTF8, unicodebytes);

            return Encoding.Default.GetString(utf8bytes);
        }

        /// <summary>
        /// Runs one send and handles its reply. Success writes item rows and the header; a short
        /// reply shows the device message and starts background archiving; no reply shows a warning
        /// and closes the form.
        /// </summary>
        private void enviar()
        {
            // Cleared first so that a reply from an earlier send is not taken for this one.
            RetornoDaVendaSat = null;
            try
            {
                // Read fresh on every send; a missing file throws into the catch below.
                text = System.IO.File.ReadAllText(@"C:\LanveBex\Sat\Vendas\Venda.txt",System.Text.Encoding.UTF8);
                CA = ClasseGlobal._Configuracoes.CodAtivSAT.Trim();
                COMBOSAT_ = CA;

                // Session number from the 24-hour clock, HHmmss: 15:25:07 gives 152507.
                ns = Convert.ToInt32 (DateTime.Now.ToString("HHmmss"));

                // The device call runs on its own thread while this one polls, at most 10 waits of
                // 800 ms, about 8 seconds. At the limit the thread is not stopped, and a reply
                // that arrives later is not examined by this call.
                Thread T = new Thread(BuscaRetSat);
                T.Start();
                int tent = 0;
                do
                {
                    tent++;
                    Thread.Sleep(800);
                } while ((RetornoDaVendaSat == "" || RetornoDaVendaSat == null) && tent < 10);
            }

            catch (Exception erro)
            {
                // The box below lets timer1 tick again, and each tick would send once more.
                timer1.Stop();
                MessageBox.Show("erro " + erro.ToString() + " - id venda:" + IdUltimaVenda.ToString()+" txt: \n\n\n"+ text );
            }

            // Reached on timeout, on an unknown brand (BuscaRetSat leaves the reply null) and
            // after an exception above.
            if (RetornoDaVendaSat == "" || RetornoDaVendaSat == null)
            {
                BelviFen.Load.Close();
                CEvImp.GerarLogFalha("Falha no envio SAT : " + Base64_);
                richTextBox1.Text = "Falha no Retorno do SAT\n" + Base64_;
                label1.Text = "";

                BelviFen.Load.Close();

                timer1.Stop();
                MessageBox.Show("Falha de comunicação com o SAT \n Verifique se o SAT esta ligado \n Será impresso um cupon Não Fiscal para esta venda ", "OPS !!! Houve um problema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Forced repaint, because the sleep below blocks the UI thread and normal painting
                // would not happen before the close.
                richTextBox1.Refresh();
                label1.Refresh();
                System.Threading.Thread.Sleep(6000);
                this.Close();
            }
            else
            {
                // The reply is pipe-separated. With 12 or more fields it is read as accepted:
                // field 3 is the message, 6 the Base64 XML, 8 the key and 11 the QR text.
                var retorno = RetornoDaVendaSat.Split('|');

                if (retorno.Count() > 11)
                {
                    
                    ChaveConsulta = retorno[8];
                    try
                    {
                        // Decoded as UTF-8. Invalid Base64 or XML throws into the catch that
                        // writes LogSat.cev, before any item row is written.
                        Base64_ = Base64Decode(retorno[6]);
                        
                        string xmlString = Base64_;
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.LoadXml(xmlString);
                        // If several <ide> elements exist, the last one's values win; a missing
                        // tag leaves an empty string, which makes the date slicing of every item
                        // fail.
                        XmlNodeList xmlIde = xmlDoc.GetElementsByTagName("ide");

                        foreach (XmlNode node in xmlIde)
                        {
                            try
                            {
                                var Elemento = (XmlElement)node;
                                NNfe = LerTag(Elemento, "nCFe", false);
                                dEmi = LerTag(Elemento, "dEmi", false);
                                hEmi = LerTag(Elemento, "hEmi", false);
                            }
                            catch
                            {

                            }
                        }

                        // Each <prod> gives one update of the sold-item row and one insert into
                        // the SAT item table. A failure in one item is logged, and the loop goes
                        // on to the next.
                        XmlNodeList xmlemit = xmlDoc.GetElementsByTagName("prod");
                        foreach (XmlNode node in xmlemit)
                        {
                            try
                            {
                                var Elemento = (XmlElement)node;
                                string NCM = LerTag(Elemento, "NCM", false);
                                string CFOP = LerTag(Elemento, "CFOP", false);
                                var cProd = LerTag(Elemento, "cProd", false);
                                var uCom = LerTag(Elemento, "uCom", false);
                                var qCom = LerTag(Elemento, "qCom", false);
                                var vUnCom = LerTag(Elemento, "vUnCom", false);
                                // Dots become commas because Convert.ToDecimal parses with the
                                // current culture, which must use a comma as decimal separator:
                                // "2.500" becomes "2,500", read as 2.5.
                                var qCom_ = qCom.Replace(".", ",");
                                decimal Qtd = String.IsNullOrEmpty(qCom_) ? 0 : Convert.ToDecimal(qCom_);
                                var Total = LerTag(Elemento, "vProd", false);
                                var rateioDesconto = LerTag(Elemento, "vRatDesc", false);


                                // The node right after <prod> is taken as its tax group, and
                                // LerTag returns the first CSOSN and CST found anywhere inside it,
                                // or empty. A missing or non-element sibling makes this item fail
                                // and be logged.
                                var impostos = node.NextSibling;
                                XmlElement impostosToat = (XmlElement)impostos;
                                var CSOSN = LerTag(impostosToat, "CSOSN", false);
                                var CST = LerTag(impostosToat, "CST", false);

                                // cProd must parse as an integer. A product that is not found is
                                // skipped with no log and no row written.
                                DataSet2.PDV_ProdutosDataTable PDV_Prod = TA_Prod.GetDataBycdpdall(Convert.ToInt32(cProd));
                                if (PDV_Prod.Count > 0)
                                {
                                    // Fixed slices: dEmi yyyyMMdd yields day, month and year; hEmi
                                    // "152507" yields 15, 25 and 07. Shorter strings throw, and
                                    // the item is logged.
                                    string dia = dEmi.Substring(6, 2);
                                    string mes = dEmi.Substring(4, 2);
                                    string Ano = dEmi.Substring(0, 4);
                                    string hora = hEmi.Substring(0, 2);
                                    string min = hEmi.Substring(2, 2);
                                    string seg = hEmi.Substring(4, 2);

                                    // Convert.ToInt32(cProd).ToString() drops leading zeros, so
                                    // "000123" is matched as "123".
                                    TA_IV.UpdateQueryEnviadoSAT(NCM, CFOP, uCom,
                                        Convert.ToDecimal(Total.Replace(".", ",")),CST,
                                        String.IsNullOrEmpty(rateioDesconto) ? 0: Convert.ToDecimal(rateioDesconto.Replace(".", ",")),
                                        NNfe, Convert.ToInt32(cProd).ToString(), IdUltimaVenda, PDV_Prod[0].ID, Qtd);

                                    // The timestamp is written as dd/MM/yyyy HH:mm:ss text built
                                    // from the slices above. A return of 0 rows is logged along
                                    // with the whole XML.
                                    int GrvItem = TA_ESATItens.InsertQuery(dia + "/" + mes + "/" + Ano + " " + hora + ":" + min + ":" + seg, ChaveConsulta, cProd, PDV_Prod[0].Descricao, NCM, CFOP,
                                        uCom, Convert.ToDecimal(qCom.Replace(".", ",")), Convert.ToDecimal(vUnCom.Replace(".", ",")),
                                        Convert.ToDecimal(Total.Replace(".", ",")), 0, Convert.ToDecimal(vUnCom.Replace(".", ",")),
                                        String.IsNullOrEmpty(rateioDesconto) ? 0 : Convert.ToDecimal(rateioDesconto.Replace(".", ",")),

                                        CSOSN);

                                    if (GrvItem == 0)
                                    {
                                        CEvImp.GerarLogFalha("nao gravou :" + Base64_);
                                    }
                                }
                            }
                            catch(Exception er)
                            {
                                CEvImp.GerarLogFalha(er.Message);
                            }
                        }
                        
                        // Set only after every item has been processed.
                        QrCod = retorno[11];
                        RetSat = retorno[3];
                        
                        CNfe_ = NNfe;

                        // RegSat_ runs on its own thread, but this thread waits for it to end, so
                        // the form closes only after the header row is written or has failed.
                        Thread TSAT = new Thread(RegSat_);
                        TSAT.Start();

                        while (TSAT.IsAlive)
                        {
                            Thread.Sleep(500);
                        }

                        ThreadState tstsat =  TSAT.ThreadState;

                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        // Code page 28591 is ISO-8859-1. Item rows already written before the
                        // failure stay written.
                        StreamWriter wArq1;
                        String sPath1 = "C:\\LanveBex\\MELLEVIO\\LogSat.cev";
                        wArq1 = new StreamWriter(sPath1, true, Encoding.GetEncoding(28591));
                        wArq1.WriteLine(System.DateTime.Now + "Erro " + retorno[3] + " * " + ex.Message);
                        wArq1.Flush();
                        wArq1.Close();
                        wArq1.Dispose();

                    }
                }
                else
                {
                    // Short reply, so the sale was not accepted: field 2 is logged and field 3 is
                    // shown. A reply with fewer than four fields makes this block throw partway,
                    // and then only the exception text is shown.
                    try
                    {
                        StreamWriter wArq1;
                        String sPath1 = "C:\\LanveBex\\MELLEVIO\\LogSat.cev";
                        wArq1 = new StreamWriter(sPath1, true, Encoding.GetEncoding(28591));
                        wArq1.WriteLine(System.DateTime.Now + " | Venda: " + IdUltimaVenda.ToString() + " | Retorno: " + retorno[2]);
                        wArq1.Flush();
                        wArq1.Close();
                        wArq1.Dispose();

                        ChaveConsulta = "";
                        RetSat = retorno[3];
                        QrCod ="";
                        SatRetorno = false;
                        // A message containing "SAT EM PROCESSAMENTO", in any letter case, is
                        // replaced by advice to restart the device or the computer.
                        if (retorno[3].ToUpper().Contains("SAT EM PROCESSAMENTO"))
                            richTextBox1.Text = "Falha de comunicação com a USB do SAT\n Desligue e Religue o SAT\n Se o defeito continuar Reinicie o Computador";
                        else
                            richTextBox1.Text = RetSat;
                        richTextBox1.Refresh();
                        // Blocks the UI thread for 6 seconds with the message painted. Afterwards
                        // the form stays open until Escape or the exit button.
                        System.Threading.Thread.Sleep(6000);
                        label1.Visible = false;
                        
                        // Both workers start together: one archives the XML, the other saves the
                        // header row with the empty key and QR text set above.
                        BKGravaXMLSAT.RunWorkerAsync();
                        BKRegSat.RunWorkerAsync();
                    }
                    catch (Exception ex)
                    {
                        richTextBox1.Text = "Falha de comunicação com a USB do SAT\n Desligue e Religue o SAT\n Se o defeito continuar Reinicie o Computador : "+ex.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread started by enviar. Any brand not listed leaves
        /// RetornoDaVendaSat null, which enviar treats as no reply.
        /// </summary>
        private void BuscaRetSat()
        {
            // Upper-cased first, then "I7" and "I9" removed: "Elgini9" and "ELGINI9" both give "ELGIN".
            string d = CA.ToUpper().Replace("I7", "").Replace("I9", "").Trim();

            switch (d)
            {
                case "GERTEC":
                case "GERSAT":
                    RetornoDaVendaSat = Marshal.PtrToStringAnsi( SatGersat.EnviarDadosVenda(ns, "00000000", text));
                    break;
                case "DIMEP":
                    // Four brands get the second argument passed through ConverterToUTF8; the
                    // others get it as written.
                    RetornoDaVendaSat = Marshal.PtrToStringAnsi(SatDimep.EnviarDadosVenda(ns, ConverterToUTF8("00000000"), text));
                    break;
                case "EPSON":
                    RetornoDaVendaSat = EnviarDadosVendaEpson(ns, text);
                    break;
                case "ELGIN":
                    RetornoDaVendaSat = Marshal.PtrToStringAnsi(SatElgin.EnviarDadosVenda(ns, "00000000", text));
                    break;
                case "TANCA":
                    RetornoDaVendaSat = Marshal.PtrToStringAnsi(SatTANCA.EnviarDadosVenda(ns, ConverterToUTF8("00000000"), text));
                    break;
                case "CONTROLID":
                    RetornoDaVendaSat = Marshal.PtrToStringAnsi(SatCID.EnviarDadosVenda(ns, ConverterToUTF8("00000000"), text));
                    break;
                case "DARUMA":
                    RetornoDaVendaSat = Marshal.PtrToStringAnsi(SatDaruma.EnviarDadosVenda(ns, ConverterToUTF8("00000000"), text));
                    break;
                case "VIRTUAL":
                    // The simulator gets a copy of the sale XML with these replaced by fixed
                    // values: signAC (empty or the configured value), the emitter CNPJ, the given
                    // <ide> CNPJ and the emitter IE. text itself stays unchanged.
                    string x = text.Replace("<signAC />", "<signAC>1111111111111122222222222222</signAC>").Replace("<signAC>" + ClasseGlobal._Configuracoes.signAC + "</signAC>", "<signAC>1111111111111122222222222222</signAC>").
                        Replace("<emit><CNPJ>" + ClasseGlobal._Empresa.CNPJ + "</CNPJ>", "<emit><CNPJ>11111111111111</CNPJ>").
                        Replace("<ide><CNPJ>" + "12345678000190" + "</CNPJ>", "<ide><CNPJ>22222222222222</CNPJ>").Replace("<IE>" + ClasseGlobal._Empresa.InscricaoEstadual + "</IE>", "<IE>111111111111</IE>");

                    RetornoDaVendaSat = Marshal.PtrToStringAnsi(SatSimulador.EnviarDadosVenda(ns, "00000000", x));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The wrapper result is wrapped in an IntPtr and read as an ANSI string; the field is set
        /// here as well as by the caller.
        /// </summary>
        string EnviarDadosVendaEpson(int ns, string text)
        {
            unsafe
            {
                RetornoDaVendaSat = Marshal.PtrToStringAnsi(new IntPtr(SatEpson.EnviarDadosVenda(ns, "00000000", text)));
                return RetornoDaVendaSat;
            }
        }

        /// <summary>
        /// Returns the inner text of the first descendant with that name, at any depth, or an empty
        /// string when there is none. With RetornaPontoVirgula, semicolons become spaces and one is
        /// appended: "a;b" gives "a b;". A null element throws.
        /// </summary>
        public static string LerTag(XmlElement Elemento, string NomeTag, bool RetornaPontoVirgula)
        {
            string res = string.Empty;

            if (Elemento.GetElementsByTagName(NomeTag).Count != 0)
            {
                if (RetornaPontoVirgula)
                {
                    res = Elemento.GetElementsByTagName(NomeTag)[0].InnerText.Replace(";", " ");
                    res += ";";
                }
                else
                {
                    res = Elemento.GetElementsByTagName(NomeTag)[0].InnerText;
                }

            }
            return res;
        }

        /// <summary>
        /// Throws FormatException on invalid Base64; the decoded bytes are read as UTF-8.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        
        /// <summary>
        /// Saves the header row in up to two rounds, 2 seconds apart. Each round updates the sale's
        /// row with status "Reenviado" if it exists, or else inserts one with an empty status. It
        /// then looks the row up by NNfe, and a RetornoSat starting with "Emitido com sucesso" sets
        /// SatRetorno and ends. For a new, unconfirmed sale, round one inserts and round two
        /// updates.
        /// </summary>
        void RegSat_()
        {
            try
            {
                int GrvEnv = 0;
                System.Threading.Thread.Sleep(200);
                DataSet2.EnvioSATDataTable env = TA_EnvSat.GetDataByid(IdUltimaVenda);
                if (env.Count > 0)
                    GrvEnv = TA_EnvSat.UpdateQuery(DateTime.Now, RetSat, ChaveConsulta, QrCod, "Reenviado", Base64_, NNfe,
                          TotVendaDN, TotVendaCT, TotVendaCQ, TotVendaCD, IdUltimaVenda);
                else
                    GrvEnv = TA_EnvSat.InsertQuery(IdUltimaVenda, DateTime.Now, RetSat, ChaveConsulta, QrCod, "", Base64_, NNfe,
                           TotVendaDN, TotVendaCT, TotVendaCQ, TotVendaCD);

                DataSet2.EnvioSATDataTable env2 = TA_EnvSat.GetDataBynfce(NNfe);
                if ((env2 != null ? env2.Count : 0) > 0)
                    if (env2[0].RetornoSat.StartsWith("Emitido com sucesso"))
                    {
                        SatRetorno = true;
                        return;
                    }

                // A zero row count is logged, but the second round still runs.
                if (GrvEnv == 0)
                {
                    CEvImp.GerarLogFalha("nao gravou :" + Base64_);
                }

                System.Threading.Thread.Sleep(2000);

                env = TA_EnvSat.GetDataByid(IdUltimaVenda);
                if (env.Count > 0)
                    GrvEnv = TA_EnvSat.UpdateQuery(DateTime.Now, RetSat, ChaveConsulta, QrCod, "Reenviado", Base64_, NNfe,
                          TotVendaDN, TotVendaCT, TotVendaCQ, TotVendaCD, IdUltimaVenda);
                else
                    GrvEnv = TA_EnvSat.InsertQuery(IdUltimaVenda, DateTime.Now, RetSat, ChaveConsulta, QrCod, "", Base64_, NNfe,
                           TotVendaDN, TotVendaCT, TotVendaCQ, TotVendaCD);

                env2 = TA_EnvSat.GetDataBynfce(NNfe);
                if ((env2 != null ? env2.Count : 0) > 0)
                    if (env2[0].RetornoSat.StartsWith("Emitido com sucesso"))
                    {
                        SatRetorno = true;
                        return;
                    }

                if (GrvEnv == 0)
                {
                    CEvImp.GerarLogFalha("nao gravou na segunda tentativa:" + Base64_);
                    return;
                }
            }
            catch (Exception ex)
            {
                StreamWriter wArq1;
                String sPath1 = "C:\\LanveBex\\MELLEVIO\\LogSat.cev";
                wArq1 = new StreamWriter(sPath1, true, Encoding.GetEncoding(28591));
                wArq1.WriteLine(System.DateTime.Now + "Erro no gravar na tabela ENVio SAT\n" + ex.Message);
                wArq1.Flush();
                wArq1.Close();
                wArq1.Dispose();

                MessageBox.Show("Erro no gravar na tabela ENVio SAT\n" + ex.Message);
            }
            
        }

        /// <summary>
        /// Fires every 15 seconds while the form exists. Any text in the box, including a device
        /// message, is replaced by the timeout notice, and label1 is hidden; exceptions are
        /// ignored.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(richTextBox1.Text))
                    richTextBox1.Text = "Tempo excedido !!! \n ";
                label1.Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Logs the text on screen, starts the archive worker and then closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            StreamWriter wArq1;
            String sPath1 = "C:\\LanveBex\\MELLEVIO\\LogSat.cev";
            wArq1 = new StreamWriter(sPath1, true, Encoding.GetEncoding(28591));
            wArq1.WriteLine(System.DateTime.Now + " * foi apertado o sair da tela do sat * mensagem na tela = \n" + richTextBox1.Text);
            wArq1.Flush();
            wArq1.Close();
            wArq1.Dispose();

            BKGravaXMLSAT.RunWorkerAsync();
            this.Close();

        }

       

        /// <summary>
        /// Appends the XML to a file named after month, day and NNfe: month 3, day 5 and NNfe 123
        /// give "VendaSAT 3_5 Cupom -123.xml" under LocalNotaFiscal plus "_". With no XML, the
        /// form's title text is written instead.
        /// </summary>
        void GravaXMLSAT_()
        {

            if (!Directory.Exists(ClasseGlobal._Configuracoes.LocalNotaFiscal + "_"))
            {
                Directory.CreateDirectory(ClasseGlobal._Configuracoes.LocalNotaFiscal + "_");
            }

            // Files of the month from three months ago ("VendaSAT {month}_") are deleted before the
            // new file is written.
            string[] files = Directory.GetFiles(ClasseGlobal._Configuracoes.LocalNotaFiscal + "_" + Path.DirectorySeparatorChar);
            // Month numbers have no leading zero; the trailing underscore keeps month 1 from
            // matching months 10, 11 or 12.
            foreach (string file in files)
                if (file.StartsWith(ClasseGlobal._Configuracoes.LocalNotaFiscal + "_" + Path.DirectorySeparatorChar + "VendaSAT " + DateTime.Now.Date.AddMonths(-3).Month.ToString() + "_"))
                    File.Delete(file);
            string Enderecobac = ClasseGlobal._Configuracoes.LocalNotaFiscal + "_" + Path.DirectorySeparatorChar + "VendaSAT " + DateTime.Now.Date.Month.ToString() + "_" + DateTime.Now.Date.Day.ToString() + " Cupom -" + NNfe + ".xml";
            System.IO.StreamWriter requestWriter = new System.IO.StreamWriter(Enderecobac, true, System.Text.Encoding.GetEncoding(28591));

            if (!String.IsNullOrEmpty(Base64_))
            {
                requestWriter.WriteLine(Base64_);
            }
            else
            {
                requestWriter.WriteLine(this.Text);
            }

            requestWriter.Flush();
            requestWriter.Close();
            requestWriter.Dispose();

            // Runs for any non-null QR text, including the empty string set on the rejection path.
            // The PNG goes to the current working directory and replaces the previous one.
            if (QrCod != null)
            {
                QRCodeEncoder encoder = new QRCodeEncoder();
                encoder.QRCodeScale = 2;

                string data = QrCod;
                System.Drawing.Bitmap bmp = encoder.Encode(data);
                bmp.Save("qrcode.png", System.Drawing.Imaging.ImageFormat.Png);

            }
        }

        /// <summary>
        /// timer1 is already enabled by InitializeComponent; its first tick, about a second later,
        /// does the send.
        /// </summary>
        private void AlertaRetornoSAT_Shown(object sender, EventArgs e)
        {
            timer1.Start();
        }

        /// <summary>
        /// Closes the loading overlay on every close path, including Escape and the exit button.
        /// </summary>
        private void AlertaRetornoSAT_FormClosing(object sender, FormClosingEventArgs e)
        {
            BelviFen.Load.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both timers are enabled here, timer1 at 1 second and timer2 at 15 seconds; the two
        /// workers only forward to RegSat_ and GravaXMLSAT_.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BKRegSat = new System.ComponentModel.BackgroundWorker();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.BKSAT = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.BKGravaXMLSAT = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // BKRegSat
            // 
            this.BKRegSat.DoWork += (s, e) => RegSat_();
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 15000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Yellow;
            this.label1.Location = new System.Drawing.Point(150, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 37);
            this.label1.TabIndex = 47;
            this.label1.Text = "Aguarde . . .";
            // 
            // BKGravaXMLSAT
            // 
            this.BKGravaXMLSAT.DoWork += (s, e) => GravaXMLSAT_();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel1.Location = new System.Drawing.Point(5, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(498, 287);
            this.panel1.TabIndex = 49;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.Black;
            this.richTextBox1.ForeColor = System.Drawing.Color.Gold;
            this.richTextBox1.Location = new System.Drawing.Point(6, 168);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(483, 113);
            this.richTextBox1.TabIndex = 50;
            this.richTextBox1.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::MelleVio.Properties.Resources.sat2;
            this.pictureBox1.Location = new System.Drawing.Point(98, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(304, 136);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(464, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 49;
            this.label2.Text = "ESC";
            // 
            // button1
            // 
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Image = global::MelleVio.Properties.Resources.close;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(463, -2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(34, 33);
            this.button1.TabIndex = 48;
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // AlertaRetornoSAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PaleGreen;
            this.ClientSize = new System.Drawing.Size(507, 294);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlertaRetornoSAT";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AlertaRetornoSAT";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlertaRetornoSAT_FormClosing);
            this.Shown += new System.EventHandler(this.AlertaRetornoSAT_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
