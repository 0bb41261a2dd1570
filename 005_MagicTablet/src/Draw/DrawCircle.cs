/*
 * Renders a filled blue disc once into its own square bitmap, adds it as a movable element to the
 * caller's list, and invalidates the view so it is redrawn.
 */
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MagicTablet.Draw
{
    public static class DrawCircle
    {
        public static void CreateCircle(SKCanvasView view, List<TouchManipulationBitmap> DataList)
        {
            // The side is half the canvas height; an 800x600 canvas gives a 300x300 bitmap with
            // the disc centered at (150,150) and radius 150, and the cleared area around it stays
            // transparent.
            SKBitmap saveCircle = new SKBitmap((int)(view.CanvasSize.Height / 2), (int)(view.CanvasSize.Height / 2), SKColorType.Bgra8888, SKAlphaType.Premul);
            using (SKCanvas canvas = new SKCanvas(saveCircle))
            {
                SKPaint paint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.Blue.ToSKColor()
                };
                SKPaint eraser = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.Transparent.ToSKColor()
                };
                canvas.Clear();
                canvas.DrawRect(0, 0, saveCircle.Width, saveCircle.Height, eraser);
                canvas.DrawCircle((saveCircle.Width / 2), (saveCircle.Height / 2), (saveCircle.Height / 2), paint);
            }
            float x, y;
            // The element starts at a quarter of each canvas dimension, (200,150) for 800x600, and
            // the same offset goes into both the constructor and the translation matrix.
            x = view.CanvasSize.Width / 2 / 2;
            y = view.CanvasSize.Height / 2 / 2;

            DataList.Add(new TouchManipulationBitmap(saveCircle, x, y)
            { Matrix = SKMatrix.MakeTranslation(x, y) });
            view.InvalidateSurface();
        }
    }
}
