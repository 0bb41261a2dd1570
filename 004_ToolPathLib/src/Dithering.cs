/*
 * Turns a bitmap into a two-colour dithered image. MakeDither bundles a decoded copy of the
 * source, a MonochromePixelTransform holding the caller's threshold and a FloydSteinbergDithering
 * instance into a WorkerData. GetTransformedImage then runs ProcessPixels over the copy's pixel
 * array and rebuilds a bitmap, which is stored in ResultBitmap. ProcessPixels walks the array in
 * row-major order, writing each transformed colour back and passing the before and after colours
 * to the diffusion object, which works on the same array. GetBitmap returns ResultBitmap, so it is
 * null until MakeDither has run.
 */
namespace ToolPathLib
{
    using SkiaSharp;
    using Xamarin.Forms;
    using ToolPathLib.DitheringTest;
    using ToolPathLib.DitheringTest.Helpers;
    using ToolPathLib.DitheringTest.Transforms;
    using ToolPathLib.Drawing.Imaging.ColorReduction;

    /// <summary>
    /// Extension methods for integers.
    /// </summary>
    internal static class IntegerExtensions
    {
        /// <summary>
        /// Clamps an integer to the range of a <see cref="byte"/>.
        /// </summary>
        /// <param name="value">The value to clamp.</param>
        /// <returns>The clamped <see cref="byte"/>.</returns>
        internal static byte ToByte(this int value)
        {
            // Values below zero become 0 and values above 255 become 255: -5 gives 0, 300 gives
            // 255, and 128 passes through unchanged.
            if (value < 0)
            {
                value = 0;
            }
            else if (value > 255)
            {
                value = 255;
            }

            return (byte)value;
        }
    }

    /// <summary>
    /// Reduces an image to black and white with Floyd-Steinberg dithering.
    /// </summary>
    public class MakeDithering
    {
        #region Properties
        /// <summary>
        /// Gets or sets the dithered bitmap.
        /// </summary>
        public SKBitmap ResultBitmap { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MakeDithering"/> class.
        /// </summary>
        public MakeDithering()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Dithers the bitmap and stores the result in <see cref="ResultBitmap"/>.
        /// </summary>
        /// <param name="bitmap">The source bitmap.</param>
        /// <param name="ThreshHold">The luminosity threshold between black and white.</param>
        public void MakeDither(SKBitmap bitmap, byte ThreshHold)
        {
            WorkerData workerData = RequestImageTransform(bitmap, ThreshHold);
            SKBitmap transformed = GetTransformedImage(workerData);
            ResultBitmap = transformed;
        }

        /// <summary>
        /// Gets the dithered bitmap.
        /// </summary>
        /// <returns>The dithered bitmap.</returns>
        public SKBitmap GetBitmap()
        {
            return ResultBitmap;
        }

        private WorkerData RequestImageTransform(SKBitmap bitmap, byte ThreshHold)
        {
            if (bitmap != null)
            {
                // The source is encoded to a stream and decoded again, so the dithering works on a
                // separate bitmap and the caller's bitmap keeps its pixels.
                SKBitmap image = SKBitmap.Decode(ImageConverter.Bmp2Stream(bitmap));
                IPixelTransform transform = GetPixelTransform(ThreshHold);
                IErrorDiffusion dither = GetDitheringInstance();

                return new WorkerData
                {
                    Image = image,
                    Transform = transform,
                    Dither = dither,
                    ColorCount = GetMaximumColorCount()
                };
            }

            // A null source produces no WorkerData.
            return null;
        }

        private IPixelTransform GetPixelTransform(byte ThreshHold)
        {
            return new MonochromePixelTransform(ThreshHold);
        }

        private IErrorDiffusion GetDitheringInstance()
        {
            return new FloydSteinbergDithering();
        }

        private int GetMaximumColorCount()
        {
            return 2;
        }

        private SKBitmap GetTransformedImage(WorkerData workerData)
        {
            IPixelTransform transform = workerData.Transform;
            IErrorDiffusion dither = workerData.Dither;
            SKBitmap image = workerData.Image;
            Size size = new Size(image.Width, image.Height);
            // Both passes edit this array, and the result is built from the array rather than from
            // image.
            SKColor[] pixelData = image.Pixels;

            // When the diffusion asks for a prescan, the first pass diffuses over untouched
            // colours, because with no transform current and transformed are the same colour.
            // Clearing dither makes the second pass apply only the threshold transform.
            if (dither != null && dither.Prescan)
            {
                ProcessPixels(pixelData, size, null, dither);
                dither = null;
            }

            ProcessPixels(pixelData, size, transform, dither);

            return ImageUtilities.ToBitmap(pixelData, size);
        }

        private void ProcessPixels(SKColor[] pixelData, Size size, IPixelTransform pixelTransform, IErrorDiffusion dither)
        {
            for (int row = 0; row < size.Height; row++)
            {
                for (int col = 0; col < size.Width; col++)
                {
                    // Row-major index: in an image 4 pixels wide, row 2, column 1 is element 2 * 4
                    // + 1 = 9.
                    int index = row * (int)size.Width + col;
                    SKColor current = pixelData[index];
                    SKColor transformed;

                    if (pixelTransform != null)
                    {
                        // The transform receives the whole array and the pixel's position along
                        // with its colour, and its result replaces the pixel before any diffusion
                        // for that pixel runs.
                        transformed = pixelTransform.Transform(pixelData, current, col, row, (int)size.Width, (int)size.Height);
                        pixelData[index] = transformed;
                    }
                    else
                    {
                        transformed = current;
                    }

                    if (dither != null)
                    {
                        // Diffuse gets the colour read before the transform and the colour
                        // written. Because it works on the shared array, pixels later in the scan
                        // read whatever it stored there when their turn comes.
                        dither.Diffuse(pixelData, current, transformed, col, row, (int)size.Width, (int)size.Height);
                    }
                }
            }
        }
        #endregion
    }
}
