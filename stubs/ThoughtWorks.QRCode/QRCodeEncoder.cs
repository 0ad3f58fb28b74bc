// Stand-in for ThoughtWorks.QRCode's encoder (no registry serves it): the members QRCode.cs calls,
// handing the encoding on to the QRCoder package.
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { BYTE }
        public enum ERROR_CORRECTION { M }

        public ENCODE_MODE QRCodeEncodeMode;
        public int QRCodeScale = 4;
        /// <summary>0 lets the encoder choose the smallest version that fits.</summary>
        public int QRCodeVersion;
        public ERROR_CORRECTION QRCodeErrorCorrect;

        public Bitmap Encode(string content)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(content, QRCodeGenerator.ECCLevel.M, true, false, QRCodeGenerator.EciMode.Default, QRCodeVersion == 0 ? -1 : QRCodeVersion))
            using (QRCoder.QRCode code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale);
            }
        }
    }
}
