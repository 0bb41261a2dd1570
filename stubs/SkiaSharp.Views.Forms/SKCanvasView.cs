// Stand-in for SkiaSharp.Views.Forms.SKCanvasView: a Forms view whose surface is drawn for real with SkiaSharp
// at the laid-out size times the display density; the last painted picture is kept so a run can save it (PNG).
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        /// <summary>Pixel size of the surface: Width x Height times the display density; empty before layout.</summary>
        public SKSize CanvasSize
        {
            get
            {
                if (Width <= 0 || Height <= 0)
                    return SKSize.Empty;
                double density = Device.Info.ScalingFactor;
                return new SKSize((float)(Width * density), (float)(Height * density));
            }
        }

        /// <summary>The picture of the last paint (null before the first).</summary>
        public SKImage LastImage { get; private set; }

        /// <summary>A view given a new size is drawn again on the next pass of the UI thread, as the native view is.</summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            Device.BeginInvokeOnMainThread(InvalidateSurface);
        }

        public void InvalidateSurface()
        {
            SKSize size = CanvasSize;
            int w = (int)Math.Round(size.Width), h = (int)Math.Round(size.Height);
            if (w <= 0 || h <= 0)
                return;
            SKImageInfo info = new SKImageInfo(w, h);
            using (SKSurface surface = SKSurface.Create(info))
            {
                PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface, info));
                SKImage image = surface.Snapshot();
                LastImage?.Dispose();
                LastImage = image;
            }
        }
    }
}
