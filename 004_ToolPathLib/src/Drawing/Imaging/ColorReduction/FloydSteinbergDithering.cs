/*
 * Pushes one pixel's quantization error into its neighbours in the row-major colour array. It
 * works channel by channel and leaves each neighbour's alpha as it was.
 */
using SkiaSharp;

namespace ToolPathLib.Drawing.Imaging.ColorReduction
{
    /// <summary>
    /// Floyd-Steinberg error diffusion: each channel's error goes 7/16 to the right, 3/16 below
    /// left, 5/16 below and 1/16 below right; neighbours outside the image are skipped.
    /// </summary>
    internal sealed class FloydSteinbergDithering : IErrorDiffusion
    {
        /// <summary>
        /// False, so no pass over the image is asked for before diffusion starts.
        /// </summary>
        public bool Prescan => false;

        public void Diffuse(SKColor[] data, SKColor original, SKColor transformed, int x, int y, int width, int height)
        {
            // Errors are signed: a pixel turned darker leaves a positive error that brightens its
            // neighbours.
            int redError = original.Red - transformed.Red;
            int greenError = original.Green - transformed.Green;
            int blueError = original.Blue - transformed.Blue;

            Spread(data, x + 1, y, width, height, redError, greenError, blueError, 7);
            Spread(data, x - 1, y + 1, width, height, redError, greenError, blueError, 3);
            Spread(data, x, y + 1, width, height, redError, greenError, blueError, 5);
            Spread(data, x + 1, y + 1, width, height, redError, greenError, blueError, 1);
        }

        private static void Spread(SKColor[] data, int x, int y, int width, int height, int redError, int greenError, int blueError, int weight)
        {
            // Only x can fall below zero here, since Diffuse passes x - 1 but only y and y + 1.
            if (x < 0 || x >= width || y >= height)
            {
                return;
            }

            int index = y * width + x;
            SKColor pixel = data[index];
            // The share uses integer division, so a red error of 40 at weight 7 adds 280/16 = 17,
            // and an error of -40 subtracts 17; the sum then goes through ToByte.
            data[index] = new SKColor(
                (pixel.Red + redError * weight / 16).ToByte(),
                (pixel.Green + greenError * weight / 16).ToByte(),
                (pixel.Blue + blueError * weight / 16).ToByte(),
                pixel.Alpha);
        }
    }
}
