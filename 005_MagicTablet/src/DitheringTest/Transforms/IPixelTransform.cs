using SkiaSharp;

namespace MagicTablet.DitheringTest.Transforms
{
    /// <summary>
    /// Reduces one pixel of the row-major pixel array (index y * width + x) to its new colour.
    /// </summary>
    internal interface IPixelTransform
    {
        SKColor Transform(SKColor[] data, SKColor pixel, int x, int y, int width, int height);
    }
}
