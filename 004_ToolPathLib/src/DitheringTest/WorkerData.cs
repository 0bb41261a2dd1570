/*
 * Bundles a source bitmap, an error-diffusion ditherer, a pixel transform and a colour count into
 * one object with settable properties; it has no logic of its own.
 */
using SkiaSharp;
using ToolPathLib.Drawing.Imaging.ColorReduction;
using ToolPathLib.DitheringTest.Transforms;

namespace ToolPathLib.DitheringTest
{
    internal sealed class WorkerData
    {
        public SKBitmap Image { get; set; }

        public IErrorDiffusion Dither { get; set; }

        public IPixelTransform Transform { get; set; }

        public int ColorCount { get; set; }
    }
}
