using SkiaSharp;

namespace MagicTablet.DitheringTest.Transforms
{
    /// <summary>
    /// Represents a simple 16 color palette transformation on a pixel basis,
    /// by calculation the nearest color Squared Euclidean distance method.
    /// </summary>
    internal sealed class SimpleIndexedPalettePixelTransform16 : SimpleIndexedPalettePixelTransform
    {
        /// <summary>
        /// Defines a fixed color palette of 16 colors.
        /// </summary>
        public SimpleIndexedPalettePixelTransform16()
            : base(new[]
            {
                new SKColor(0, 0, 0),
                new SKColor(128, 0, 0),
                new SKColor(0, 128, 0),
                new SKColor(128, 128, 0),
                new SKColor(0, 0, 128),
                new SKColor(128, 0, 128),
                new SKColor(0, 128, 128),
                new SKColor(128, 128, 128),
                new SKColor(192, 192, 192),
                new SKColor(255, 0, 0),
                new SKColor(0, 255, 0),
                new SKColor(255, 255, 0),
                new SKColor(0, 0, 255),
                new SKColor(255, 0, 255),
                new SKColor(0, 255, 255),
                new SKColor(255, 255, 255)
            })
        {
        }
    }
}
