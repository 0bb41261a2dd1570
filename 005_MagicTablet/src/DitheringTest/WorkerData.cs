/*
 * Bundles a bitmap, an error-diffusion instance, a pixel transform and a color count into one
 * settable object with no logic.
 */
using MagicTablet.Drawing.Imaging.ColorReduction;
using MagicTablet.DitheringTest.Transforms;
using SkiaSharp;

namespace MagicTablet.DitheringTest
{
    internal sealed class WorkerData
    {
        public SKBitmap Image { get; set; }
        public IErrorDiffusion Dither { get; set; }
        public IPixelTransform Transform { get; set; }
        public int ColorCount { get; set; }
    }
}
