using Xamarin.Forms;
using SkiaSharp;
namespace ToolPathLib.Drawing.Imaging.ColorReduction
{
    /// <summary>
    /// Contract for spreading a pixel's rounding error into the shared data array, indexed as y *
    /// width + x. Callers pass width and height so implementations can skip neighbours outside the
    /// image; Prescan reports whether a matching pass must run first.
    /// </summary>
    public interface IErrorDiffusion
    {

        /// <summary>
        /// Diffuses the error of a pixel color reduction 
        /// </summary>
        /// <param name="data">Pixel color array.</param>
        /// <param name="original">Original pixel color before the reduction transform.</param>
        /// <param name="transformed">Transformed pixel color after the reduction transformation.</param>
        /// <param name="x">Zero-based X index of current pixel</param>
        /// <param name="y">Zero-based Y index of current pixel</param>
        /// <param name="width">Width of pixel array</param>
        /// <param name="height">Height of pixel array</param>
        void Diffuse(SKColor[] data, SKColor original, SKColor transformed, int x, int y, int width, int height);

        /// <summary>
        /// Gets a value indicating whether a prescan is needed.
        /// </summary>
        /// <value><c>true</c> if prescan; otherwise, <c>false</c>.</value>
        bool Prescan { get; }
    }
}
