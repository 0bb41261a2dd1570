// Stand-in of the Android head's barcode service (003 BarcodeService.cs) for the stand-in host: the
// same ZXing options, rendered with ZXing.Net's pixel writer and encoded as PNG through SkiaSharp.
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using MagicTablet.Services;
using SkiaSharp;
using ZXing;
using ZXing.Common;

namespace FormsHost
{
    public class BarcodeService : IBarcodeService
    {
        public Task<byte[]> ConvertQR(string text, int width, int height, int margin, int format)
        {
            var writer = new BarcodeWriterPixelData
            {
                Options = new EncodingOptions { Width = width, Height = height, Margin = margin }
            };
            // 0 is QR code, 1 is Code 128 and 2 is Data Matrix.
            if (format == 0) writer.Format = BarcodeFormat.QR_CODE;
            if (format == 1) writer.Format = BarcodeFormat.CODE_128;
            if (format == 2) writer.Format = BarcodeFormat.DATA_MATRIX;

            var pixels = writer.Write(text);
            using (var bitmap = new SKBitmap(pixels.Width, pixels.Height, SKColorType.Bgra8888, SKAlphaType.Premul))
            {
                Marshal.Copy(pixels.Pixels, 0, bitmap.GetPixels(), pixels.Pixels.Length);
                return Task.FromResult(bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray());
            }
        }
    }
}
