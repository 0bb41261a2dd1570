/*
 * Turns a source bitmap into a TouchManipulationBitmap layer centred on the canvas. The source is
 * a photo from the IPhotoLibrary picker, a template bitmap supplied by the caller, or a
 * hand-painted bitmap. Picked photos and templates are resized by ImageSizeCalculator, redrawn
 * into a new bitmap, appended to the caller's list, and the view is invalidated so the layer gets
 * painted. Hand paint keeps its source size and is only returned. Adding it to a list and
 * redrawing are left to the caller. Each layer's Matrix is a translation to the same top-left
 * corner that is passed to its constructor.
 */
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MagicTablet.Draw
{
    public static class DrawImage
    {
        /// <summary>
        /// Returns null if the picker yields no stream or the data cannot be decoded. In both cases
        /// DataList and the view are left unchanged. The finally block disposes the stream on every
        /// path.
        /// </summary>
        public static async Task<TouchManipulationBitmap> CreateImage(SKCanvasView view, List<TouchManipulationBitmap> DataList)
        {
            var stream = await DependencyService.Get<IPhotoLibrary>().PickPhotoAsync();
            try
            {
                if (stream != null)
                {
                    SKBitmap bitmapData;

                    bitmapData = SKBitmap.Decode(stream);
                    if (bitmapData == null)
                    {
                        return null;
                    }
                    var size = ImageSizeCalculator(view, bitmapData);
                    SKBitmap bitmap = new SKBitmap((int)size.Width, (int)size.Height);
                    using (SKCanvas canvas = new SKCanvas(bitmap))
                    {
                        canvas.Clear();
                        var rect = new SKRect(0, 0, size.Width, size.Height);
                        // On iOS the two scales about the bitmap centre combine into a scale of
                        // (-1, -1), so the picture is drawn rotated 180 degrees. Other platforms
                        // draw it unchanged.
                        if (Device.RuntimePlatform == "iOS")
                        {
                            canvas.Scale(-1.0f, 1.0f, bitmap.Width / 2, 0);
                            canvas.Scale(1.0f, -1.0f, 0, bitmap.Height / 2);
                        }
                        canvas.DrawBitmap(bitmapData, rect);
                    }
                    // Only the resized copy is kept, so the decoded source is released here.
                    bitmapData.Dispose();
                    // This centres the layer. On a 1000x800 canvas a 400x300 bitmap lands at (300,
                    // 250). Width / 2 is integer division, so a 401-wide bitmap uses 200.
                    float xPoint = (view.CanvasSize.Width / 2) - (bitmap.Width / 2);
                    float yPoint = (view.CanvasSize.Height / 2) - (bitmap.Height / 2);
                    TouchManipulationBitmap imageinfo = new TouchManipulationBitmap(bitmap, xPoint, yPoint);
                    imageinfo.Matrix = SKMatrix.MakeTranslation(xPoint, yPoint);
                    DataList.Add(imageinfo);

                    view.InvalidateSurface();

                    return imageinfo;
                }

                return null;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
        }

        /// <summary>
        /// This follows the same steps as CreateImage but takes an already decoded bitmap. The
        /// input is not disposed and stays owned by the caller. A null input returns null and
        /// changes nothing.
        /// </summary>
        public static async Task<TouchManipulationBitmap> CreateTemplateImage(SKCanvasView view, List<TouchManipulationBitmap> DataList, SKBitmap bmpImage)
        {
            if (bmpImage != null)
            {
                SKBitmap bitmapData;

                bitmapData = bmpImage;
                var size = ImageSizeCalculator(view, bitmapData);
                SKBitmap bitmap = new SKBitmap((int)size.Width, (int)size.Height);
                using (SKCanvas canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear();
                    var rect = new SKRect(0, 0, size.Width, size.Height);
                    if (Device.RuntimePlatform == "iOS")
                    {
                        canvas.Scale(-1.0f, 1.0f, bitmap.Width / 2, 0);
                        canvas.Scale(1.0f, -1.0f, 0, bitmap.Height / 2);
                    }
                    canvas.DrawBitmap(bitmapData, rect);
                }
                float xPoint = (view.CanvasSize.Width / 2) - (bitmap.Width / 2);
                float yPoint = (view.CanvasSize.Height / 2) - (bitmap.Height / 2);
                TouchManipulationBitmap imageinfo = new TouchManipulationBitmap(bitmap, xPoint, yPoint);
                imageinfo.Matrix = SKMatrix.MakeTranslation(xPoint, yPoint);
                DataList.Add(imageinfo);

                view.InvalidateSurface();

                return imageinfo;
            }

            return null;
        }

        /// <summary>
        /// Copies the source at its own size into a Bgra8888 premultiplied bitmap. No iOS rotation
        /// and no resizing are applied. It is centred on canvas dimensions passed as plain numbers.
        /// </summary>
        public static TouchManipulationBitmap CreateHandPaint(float canvasWidth, float canvasHeight, SKBitmap bitmapData)
        {
            SKBitmap bitmap = new SKBitmap(bitmapData.Width, bitmapData.Height, SKColorType.Bgra8888, SKAlphaType.Premul);
            using (SKCanvas canvas = new SKCanvas(bitmap))
            {
                canvas.Clear();
                var rect = new SKRect(0, 0, bitmap.Width, bitmap.Height);
                canvas.DrawBitmap(bitmapData, rect);
            }
            float xPoint = (canvasWidth / 2) - (bitmap.Width / 2);
            float yPoint = (canvasHeight / 2) - (bitmap.Height / 2);
            TouchManipulationBitmap imageinfo = new TouchManipulationBitmap(bitmap, xPoint, yPoint);
            imageinfo.Matrix = SKMatrix.MakeTranslation(xPoint, yPoint);

            return imageinfo;
        }

        /// <summary>
        /// The 400x200 default never survives, because every branch sets both fields. Results are
        /// truncated to whole numbers. Portrait example: a 600x1600 bitmap on a 1000x800 canvas
        /// gets height 560 and ratio 0.5, so its width is 600 * 0.5 * 0.7 = 210, which keeps the
        /// aspect ratio.
        /// </summary>
        public static SKSize ImageSizeCalculator(SKCanvasView view, SKBitmap bitmap)
        {
            var size = new SKSize(400, 200);

            if (bitmap.Width < bitmap.Height)
            {
                if (bitmap.Height > view.CanvasSize.Height)
                {
                    size.Height = (int)((float)view.CanvasSize.Height * 0.7f);
                    float ratio = view.CanvasSize.Height / bitmap.Height;
                    size.Width = (int)((float)bitmap.Width * ratio * 0.7f);
                }
                else
                {
                    size.Width = (int)((float)bitmap.Width);
                    size.Height = (int)((float)bitmap.Height);
                }
            }
            else
            {
                // A square or landscape bitmap is compared on width only. A 2000x1000 bitmap on a
                // 1000-wide canvas becomes 700x350. A 900x850 bitmap on a 1000x800 canvas keeps
                // its native size.
                if (bitmap.Width >= view.CanvasSize.Width)
                {
                    size.Width = (int)((float)view.CanvasSize.Width * 0.7f);
                    float ratio = view.CanvasSize.Width / bitmap.Width;
                    size.Height = (int)((float)bitmap.Height * ratio * 0.7f);
                }
                else
                {
                    size.Width = (int)((float)bitmap.Width);
                    size.Height = (int)((float)bitmap.Height);
                }
            }
            return size;
        }
    }
}
