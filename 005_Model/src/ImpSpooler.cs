/*
 * Prints a text receipt through the Windows print spooler or appends it to a file. imp records the
 * port and an identifier, hooks documento_PrintPage onto printDocument1 and calls imprimir_.
 * imprimir_ reads IDV + ".txt" into stringToPrint and its line count into qtdLinhas, and Print
 * then raises documento_PrintPage, which draws that text, optionally a QR image from a fixed path,
 * and a footer from ClasseGlobal. imprimir_QRCode is a separate path that prints only the QR image
 * through printDocument2. Errors are shown in a message box rather than thrown.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using System.Threading;

namespace Model
{
    public class ImpSpooler
    {
        string stringToPrint;
        string Porta;
        string IDV;
        int qtdLinhas = 0;

        private PrintDocument printDocument1 = new PrintDocument();
        private PrintDocument printDocument2 = new PrintDocument();

        public void imp(string Porta_, string IDV_)
        {
            printDocument1.PrintPage += new PrintPageEventHandler(documento_PrintPage);
            Porta = Porta_;
            IDV = IDV_;

            imprimir_();

            Thread.Sleep(200);

        }

        private void ReadFile()

        {
            string DocName = "impspool";
            printDocument1.DocumentName = DocName;
            // The count is taken here so documento_PrintPage can place the footer below the text;
            // the file is opened twice, once to count and once to read.
            qtdLinhas = File.ReadLines(IDV + ".txt").Count();
            using (FileStream fs = new FileStream(IDV + ".txt", FileMode.Open))
            {
                using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                {
                    stringToPrint = sr.ReadToEnd();
                }
            }

        }


        public void imprimir_()
        {
            try
            {


                ReadFile();

                if (PortaArquivo(Porta))
                    // No printer of that name: the port is a file, and the page's text is appended
                    // to it as documento_PrintPage lays it out (the QR image is left out).
                    File.AppendAllText(Porta, stringToPrint.TrimEnd() + "\n" + "".PadLeft(40, '-') + "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda + "\n");
                else
                {
                    // An empty Porta leaves PrinterName unset, so the system default printer is
                    // used.
                    if (!string.IsNullOrEmpty(Porta)) printDocument1.PrinterSettings.PrinterName = Porta;
                    printDocument1.Print();
                }

                // Reached only when reading and printing succeed; if anything throws, the .txt
                // file stays on disk.
                File.Delete(IDV + ".txt");


            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Thread.Sleep(1000);

        }
        /// <summary>
        /// True when no printer of this name is installed, so the name is taken as a file path.
        /// </summary>
        public static bool PortaArquivo(string porta)
        {
            return !string.IsNullOrEmpty(porta) && !PrinterSettings.InstalledPrinters.Cast<string>().Contains(porta);
        }

        public void imprimir_QRCode()
        {
            try
            {

                printDocument2.PrintPage += new PrintPageEventHandler(documento_PrintPageQrCode);
                // printDocument2 is never given a printer name, so this always goes to the default
                // printer.
                printDocument2.Print();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Thread.Sleep(1000);
        }


        void documento_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            //caso cupom fiscal imprima com qrcode e texto rodapé
            int qtdlinha = qtdLinhas * 9;

            g.DrawString(this.stringToPrint.TrimEnd(), new Font("Courier New", 6.8f, FontStyle.Bold), Brushes.Black, 1, 1);

            // Each text line takes 9 units. With 20 lines, the QR image goes at y 220 (180 + 40)
            // and the dashes at 400; without a cupom fiscal, the dashes go at 180.
            if (ClasseGlobal.CupomFiscal_)
            {

                qtdlinha = qtdlinha + 40;

                // The using block disposes the image, so Image.FromFile releases its lock on
                // qrcode.png before the next print.
                using (Image imgQr = Image.FromFile(@"C:\LanveBex\MelleVio\qrcode.png"))
                {
                    g.DrawImage(imgQr, 70, (int)qtdlinha);
                }

                qtdlinha = qtdlinha + 180;

            }

            string textorodape = "\n" + ClasseGlobal._Configuracoes.TextoCupomVenda;

            g.DrawString("".PadLeft(40, '-'), new Font("Courier New", 9f, FontStyle.Bold), Brushes.Black, 1, qtdlinha);

            g.DrawString(textorodape + "\n\n\n\n\n\n\n", new Font("Courier New", 9f, FontStyle.Bold), Brushes.Black, 1, qtdlinha + 20);

        }

        void documento_PrintPageQrCode(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            //imprime imagem do qrcode sat
            using (Image imgQr = Image.FromFile(@"C:\LanveBex\MelleVio\qrcode.png"))
            {
                g.DrawImage(imgQr, 70, 20);
            }
        }



    }
}
