/*
 * Fixes the base nearest-colour palette at sixteen colours: black, white, grays at 128 and 192,
 * and red, green, blue, yellow, magenta and cyan, each at half (128) and full (255) intensity.
 * Order matters only for ties, which go to the earlier entry.
 */
using SkiaSharp;

namespace ToolPathLib.DitheringTest.Transforms
{
    internal sealed class SimpleIndexedPalettePixelTransform16 : SimpleIndexedPalettePixelTransform
    {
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
