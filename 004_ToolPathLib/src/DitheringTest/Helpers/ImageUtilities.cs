using SkiaSharp;
using Xamarin.Forms;

namespace ToolPathLib.DitheringTest.Helpers
{
    internal static class ImageUtilities
    {
        /// <summary>
        /// Builds a bitmap of the given size from a row-major pixel array.
        /// </summary>
        public static SKBitmap ToBitmap(SKColor[] pixelData, Size size)
        {
            SKBitmap bitmap = new SKBitmap((int)size.Width, (int)size.Height);
            bitmap.Pixels = pixelData;
            return bitmap;
        }
    }
}
