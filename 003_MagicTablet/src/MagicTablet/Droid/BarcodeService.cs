/*
 * Renders text as a barcode image and returns it as PNG bytes. It is registered with the
 * Xamarin.Forms dependency service, so shared code can resolve it through IBarcodeService.
 * ConvertQR sizes a ZXing writer, chooses the symbology, draws onto an Android bitmap and
 * compresses that bitmap.
 */
using Android.Graphics;
using MagicTablet.Services;
using System.IO;
using System.Threading.Tasks;
using ZXing;
using ZXing.Common;
using ZXing.Mobile;

[assembly: Xamarin.Forms.Dependency(typeof(MagicTablet.Droid.BarcodeService))]
namespace MagicTablet.Droid
{
    public class BarcodeService : IBarcodeService
    {
        public async Task<byte[]> ConvertQR(string txt, int width, int height, int margin, int idx)
        {
            var QRImg = new ZXing.Mobile.BarcodeWriter()
            {
                Options = new EncodingOptions()
                {
                    Width = width,
                    Height = height,
                    Margin = margin
                }
            };
            // idx chooses the format: 0 is QR code, 1 is Code 128 and 2 is Data Matrix. Any other
            // value leaves Format as the writer set it.
            if (idx == 0) QRImg.Format = BarcodeFormat.QR_CODE;
            if (idx == 1) QRImg.Format = BarcodeFormat.CODE_128;
            if (idx == 2) QRImg.Format = BarcodeFormat.DATA_MATRIX;

            QRImg.Renderer = new ZXing.Mobile.BitmapRenderer();
            Bitmap qrCode = QRImg.Write(txt);

            var stream = new MemoryStream();
            qrCode.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stream);
            return stream.ToArray();
        }
    }
}
