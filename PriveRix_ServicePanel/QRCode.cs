/*
 * Renders a string as a byte-encoded QR code bitmap with medium error correction.
 */
using ThoughtWorks.QRCode.Codec;
using System.Drawing;

namespace PriveRix_ServicePanel
{
    public class QRCode
    {
        public static Bitmap Create_ImgCode(string codeNumber,int size)
        {
            QRCodeEncoder qrCodeEncoder = new QRCodeEncoder();
            qrCodeEncoder.QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE;
            // Each module is drawn size pixels wide, so the bitmap's width grows in proportion to
            // size.
            qrCodeEncoder.QRCodeScale = size;
            qrCodeEncoder.QRCodeVersion = 0;
            qrCodeEncoder.QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M;
            return qrCodeEncoder.Encode(codeNumber);
        }
    }
}
