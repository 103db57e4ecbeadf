/*
 * The constructor parses the amount, reduces the company CNPJ to its digits for the key, and hands
 * key, trade name, city and amount to Payload. Payload chains Campo fields, uses Corta to fit the
 * name and city, and appends the checksum. The one resulting string fills the read-only text box
 * and is also encoded as the QR image.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MessagingToolkit.QRCode.Codec;
using Model;

namespace BelviFen
{
    /// <summary>
    /// Shows the PIX QR code for the amount received: a static BR Code (EMV) whose key is the
    /// store's CNPJ, with its name and city, and the same text to copy ("copia e cola"). No PSP
    /// is called; the payment is recorded by the checkout as mode 5.
    /// </summary>
    public class QrcodePix : Form
    {
        private TextBox txCodigo = new TextBox();

        public QrcodePix(string valor)
        {
            decimal v;
            // The parse uses the current culture; if it fails, v stays 0 and Payload then leaves
            // out the amount field.
            decimal.TryParse(valor.Replace("R$", "").Trim(), out v);
            string chave = new string((ClasseGlobal._Empresa?.CNPJ ?? "").Where(char.IsDigit).ToArray());
            txCodigo.Text = Payload(chave, ClasseGlobal._Empresa?.NomeFantasia, ClasseGlobal._Empresa?.cidade, v);

            var qr = new PictureBox { Location = new Point(12, 40), Size = new Size(300, 300), SizeMode = PictureBoxSizeMode.Zoom };
            qr.Image = new QRCodeEncoder { QRCodeScale = 6 }.Encode(txCodigo.Text);
            var lb = new Label { Text = "PIX " + v.ToString("c2"), Location = new Point(12, 9), Size = new Size(300, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            txCodigo.Location = new Point(12, 348);
            txCodigo.Size = new Size(300, 20);
            txCodigo.ReadOnly = true;
            var fechar = new Button { Text = "Fechar", DialogResult = DialogResult.OK, Location = new Point(237, 376) };
            Controls.AddRange(new Control[] { lb, qr, txCodigo, fechar });
            AcceptButton = fechar;
            CancelButton = fechar;
            Text = "PIX";
            ClientSize = new Size(324, 411);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        /// <summary>The BR Code fields (id, length, value) closed by their CRC16-CCITT.</summary>
        private static string Payload(string chave, string nome, string cidade, decimal valor)
        {
            string pix = Campo("00", "br.gov.bcb.pix") + Campo("01", chave);
            // The amount is written with a dot and two decimals in any culture, e.g. 12.5 gives
            // "540512.50". "6304" opens the checksum field, so the checksum also covers that
            // field's own id and length.
            string texto = Campo("00", "01") + Campo("26", pix) + Campo("52", "0000") + Campo("53", "986")
                + (valor > 0 ? Campo("54", valor.ToString("0.00", CultureInfo.InvariantCulture)) : "")
                + Campo("58", "BR") + Campo("59", Corta(nome, 25)) + Campo("60", Corta(cidade, 15))
                + Campo("62", Campo("05", "***")) + "6304";
            // Each byte is XORed into the high byte, then shifted eight times, with 0x1021 XORed
            // in whenever the top bit falls out.
            ushort crc = 0xFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(texto))
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            // X4 pads to four uppercase hex digits, matching the length 04 already written.
            return texto + crc.ToString("X4");
        }

        /// <summary>
        /// The length is written as two digits, so Campo("58", "BR") gives "5802BR", and a value
        /// must stay under 100 characters.
        /// </summary>
        private static string Campo(string id, string valor) => id + valor.Length.ToString("00") + valor;

        private static string Corta(string s, int max)
        {
            // A blank value becomes "LOJA"; otherwise it is trimmed, uppercased and cut, e.g. a
            // 20-letter city keeps its first 15.
            s = string.IsNullOrWhiteSpace(s) ? "LOJA" : s.Trim().ToUpperInvariant();
            return s.Length > max ? s.Substring(0, max) : s;
        }
    }
}
