// Replacement for MessagingToolkit.QRCode's encoder (not on NuGet), with the members the PDV calls:
// it hands the text on to QRCoder and draws QRCodeScale pixels per module.
using System.Drawing;
using QRCoder;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public int QRCodeScale { get; set; } = 4;

        public Bitmap Encode(string content)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M))
            using (var code = new QRCoder.QRCode(data))
                return code.GetGraphic(QRCodeScale);
        }
    }
}
