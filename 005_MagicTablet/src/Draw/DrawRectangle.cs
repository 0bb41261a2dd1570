/*
 * Adds a blue filled rectangle layer that is half the canvas width and height and centred on the
 * canvas. The surface is then invalidated so the new layer is drawn.
 */
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MagicTablet.Draw
{
    public static class DrawRectangle
    {
        public static void CreateRectangle(SKCanvasView view, List<TouchManipulationBitmap> DataList)
        {
            SKBitmap bitmap = new SKBitmap((int)(view.CanvasSize.Width / 2), (int)(view.CanvasSize.Height / 2));
            using (SKCanvas canvas = new SKCanvas(bitmap))
            {
                SKPaint fillpaint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.Blue.ToSKColor()
                };

                canvas.Clear();

                canvas.DrawRect(0, 0, (int)(view.CanvasSize.Width /2), (int)(view.CanvasSize.Height / 2), fillpaint);
            }
            // A quarter of the canvas size centres the half-size bitmap. For example, a 1000x800
            // canvas gives a 500x400 rectangle at (250, 200).
            float xPoint = (view.CanvasSize.Width / 2) / 2;
            float yPoint = (view.CanvasSize.Height / 2) / 2;

            DataList.Add(new TouchManipulationBitmap(bitmap, xPoint, yPoint)
            {
                Matrix = SKMatrix.MakeTranslation(xPoint, yPoint)
            });

            view.InvalidateSurface();
        }
    } 

}
