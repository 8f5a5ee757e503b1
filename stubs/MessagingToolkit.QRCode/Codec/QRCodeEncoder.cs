// Stand-in for MessagingToolkit.QRCode, which NuGet does not serve here.
// Encodes text as a QR code picture; the encoding itself is handed on to the QRCoder package.
using System;
using System.Drawing;
using QRCoder;

namespace MessagingToolkit.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public QRCodeEncoder()
        {
            QRCodeScale = 4;
        }

        /// <summary>The side of one module of the code, in pixels.</summary>
        public int QRCodeScale { get; set; }

        public Bitmap Encode(string Content)
        {
            if (Content == null)
            {
                throw new ArgumentNullException("Content");
            }
            using (var generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(Content, QRCodeGenerator.ECCLevel.M))
            using (var code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale);
            }
        }
    }
}
