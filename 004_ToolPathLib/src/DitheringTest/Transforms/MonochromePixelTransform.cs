/*
 * Turns each pixel into pure black or pure white by comparing a weighted gray value of its red,
 * green and blue channels with the threshold fixed at construction; the other Transform arguments
 * are ignored.
 */
using SkiaSharp;

namespace ToolPathLib.DitheringTest.Transforms
{
    internal sealed class MonochromePixelTransform : IPixelTransform
    {
        private readonly SKColor _black;
        private readonly byte _threshold;
        private readonly SKColor _white;

        public MonochromePixelTransform(byte threshold)
        {
            _threshold = threshold;
            _black = new SKColor(0, 0, 0);
            _white = new SKColor(255, 255, 255);
        }

        public SKColor Transform(SKColor[] data, SKColor pixel, int x, int y, int width, int height)
        {
            // The weights add up to 1.0, so gray stays within 0–255; e.g. (200,100,50) gives
            // 59.8+58.7+5.7=124.2, truncated to 124, which is black for a threshold of 128.
            var gray = (byte)(0.299 * pixel.Red + 0.587 * pixel.Green + 0.114 * pixel.Blue);

            return gray >= _threshold ? _white : _black;
        }
    }
}
