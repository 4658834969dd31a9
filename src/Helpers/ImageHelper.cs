using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace TORMETO.LawOffice.Messages.Helpers
{
    public static class ImageHelper
    {
        public static Image ByteArrayToImage(byte[] byteArrayIn)
        {
            // GDI+ expects the stream to stay open for as long as the Image is used. Here the
            // stream is left open; it holds only managed memory.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }

        public static byte[] ImageToByteArray(Image imageIn)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Always saves as JPEG, so transparency is lost and the image is re-compressed
                // each time.
                imageIn.Save(ms, ImageFormat.Jpeg);
                return ms.ToArray();
            }
        }
    }
}
