using SkiaSharp;

namespace MagicTablet.DitheringTest.Transforms
{
    /// <summary>
    /// Represents a pixel transform that changes a color into a representative black and white pixel.
    /// </summary>
    internal sealed class MonochromePixelTransform : IPixelTransform
    {
        /// <summary>
        /// Represents the black color.
        /// </summary>
        private readonly SKColor _black;

        /// <summary>
        /// Represents the intensity threshold.
        /// </summary>
        private readonly byte _threshold;

        /// <summary>
        /// Represents the white color.
        /// </summary>
        private readonly SKColor _white;

        /// <summary>
        /// Initializes a new instance of the <see cref="MonochromePixelTransform"/> class.
        /// </summary>
        /// <param name="threshold">
        /// The intensity threshold.
        /// </param>
        public MonochromePixelTransform(byte threshold)
        {
            this._threshold = threshold;
            this._black = new SKColor(0, 0, 0);
            this._white = new SKColor(255, 255, 255);
        }

        /// <summary>
        /// Transforms the specified pixel
        /// </summary>
        /// <param name="data">
        /// The source pixel array.
        /// </param>
        /// <param name="pixel">
        /// The input pixel.
        /// </param>
        /// <param name="x">
        /// The x-coordinate of the pixel.
        /// </param>
        /// <param name="y">
        /// The y-coordinate of the pixel.
        /// </param>
        /// <param name="width">
        /// The width of the image.
        /// </param>
        /// <param name="height">
        /// The height of the image.
        /// </param>
        /// <returns>
        /// The representative color for the input pixel.
        /// </returns>
        public SKColor Transform(SKColor[] data, SKColor pixel, int x, int y, int width, int height)
        {
            // Weighted luma; the weights sum to 1, so the value stays within 0 to 255 and the cast
            // truncates, e.g. pure red gives 76.2, stored as 76. Alpha is ignored.
            var intensity = (byte)((0.299 * pixel.Red) + (0.587 * pixel.Green) + (0.114 * pixel.Blue));
            // Inclusive: a pixel equal to the threshold becomes white, and a threshold of 0 makes
            // every pixel white.
            if (intensity >= this._threshold)
            {
                return this._white;
            }

            return this._black;
        }
    }
}
