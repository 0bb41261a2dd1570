using System.Threading.Tasks;

namespace MagicTablet.Services
{
    /// <summary>
    /// Platform barcode image maker, reached through DependencyService.
    /// </summary>
    public interface IBarcodeService
    {
        /// <summary>
        /// The encoded image (png bytes) of text, width x height pixels with the given margin;
        /// format 0 is a QR code, 1 Code 128, 2 Data Matrix.
        /// </summary>
        Task<byte[]> ConvertQR(string text, int width, int height, int margin, int format);
    }
}
