using SkiaSharp;

namespace MagicTablet.Drawing.Imaging.ColorReduction
{
    /// <summary>
    /// Spreads a pixel's rounding error into the shared data array, indexed as y * width + x;
    /// Prescan reports whether a matching pass must run first.
    /// </summary>
    public interface IErrorDiffusion
    {
        void Diffuse(SKColor[] data, SKColor original, SKColor transformed, int x, int y, int width, int height);

        bool Prescan { get; }
    }
}
