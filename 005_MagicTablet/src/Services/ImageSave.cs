/*
 * Renders lists of TouchManipulationBitmap elements onto Skia bitmaps and transforms the results
 * by cropping to dark content, resizing, gray conversion and color inversion, or saves them to the
 * photo library. The instance path shares one piece of state: the constructor or OnPaintDarkImage
 * renders into SaveBitmap, and Save then flattens it onto white in gray and hands PNG bytes to the
 * platform IPhotoLibrary service. The static helpers share no state, and several repeat one
 * luminance color matrix. Seven methods catch every exception and return null, or just stop in
 * OnPaintDarkImage's case; the other five methods let exceptions through.
 */
using MagicTablet.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MagicTablet.Services
{
    public class ImageSave
    {
        /// <summary>
        /// Set by OnPaintDarkImage and read by Save. After the parameterless constructor it stays
        /// null until OnPaintDarkImage runs, and Save fails on its first access if it is still
        /// null.
        /// </summary>
        public SKBitmap SaveBitmap { get; set; }

        public ImageSave(List<TouchManipulationBitmap> bitmapCollection, SkiaSharp.Views.Forms.SKCanvasView view)
        {
            OnPaintDarkImage(bitmapCollection, view); 
        }

        public ImageSave() { }

        /// <summary>
        /// Allocates a bitmap at the view's CanvasSize, which is in pixels, truncating any
        /// fractional size. It then paints each element in list order, so later elements cover
        /// earlier ones. SaveBitmap is assigned before painting, so if an element throws, the
        /// exception is swallowed and SaveBitmap keeps the partly painted result.
        /// </summary>
        public void OnPaintDarkImage(List<TouchManipulationBitmap> bitmapCollection, SkiaSharp.Views.Forms.SKCanvasView view)
        {
            try
            {
                SaveBitmap = new SKBitmap((int)view.CanvasSize.Width, (int)view.CanvasSize.Height, false);
                using (var canvas = new SKCanvas(SaveBitmap))
                {
                    // Clear with no color makes every pixel transparent, so areas that no element
                    // covers stay transparent until Save puts white behind them.
                    canvas.Clear();
                    for (int i = 0; i < bitmapCollection.Count; ++i)
                    {
                        bitmapCollection[i].Paint(canvas);
                    }
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }

        /// <summary>
        /// Finds the bounding box of dark pixels, meaning those whose integer average of red, green
        /// and blue is below 150; alpha is not checked. The returned size is right minus left and
        /// bottom minus top, which is one less than the pixel count in each direction; x and y
        /// receive the box's top-left corner. Example: dark pixels spanning columns 10 to 20 and
        /// rows 5 to 8 give size 10 by 3, with x 10 and y 5.
        /// </summary>
        public static SKSize imageOnDrawSize(SKBitmap bmp, out int x, out int y)
        {
            int bottom = 0;
            int right = 0;
            // The large starting values are replaced by the first dark pixel found. If no pixel
            // qualifies they remain, so x and y come out as 9999999 and the width and height as
            // -9999999.
            int left = 9999999;
            int top = 9999999;
            var px = bmp.Pixels;
            for (var horizontalPosition = 0; horizontalPosition < bmp.Width; horizontalPosition++)
            {
                for (var verticalPosition = 0; verticalPosition < bmp.Height; verticalPosition++)
                {
                    SKColor color = bmp.GetPixel(horizontalPosition, verticalPosition);

                    // Integer division rounds down: (100 + 100 + 240) / 3 is 146, so that pixel
                    // counts as dark, while an average of exactly 150 does not.
                    if ((color.Red + color.Green + color.Blue) / 3 < 150)
                    {
                        if (horizontalPosition < left)
                        {
                            left = horizontalPosition;
                        }

                        if (verticalPosition < top)
                        {
                            top = verticalPosition;
                        }

                        if (verticalPosition > bottom)
                        {
                            bottom = verticalPosition;
                        }

                        if (horizontalPosition > right)
                        {
                            right = horizontalPosition;
                        }

                    }
                }
            }
            SKSize rtnSize = new SKSize();
            rtnSize.Width = right - left;
            rtnSize.Height = bottom - top;
            x = left;
            y = top;

            return rtnSize;
        }

        /// <summary>
        /// Crops bmp to the box found by imageOnDrawSize, drawn on a white background, and returns
        /// null if anything throws.
        /// </summary>
        public static SKBitmap OnDrawReChange(SKBitmap bmp)
        {
            try
            {
                int x = 0;
                int y = 0;
                SKSize rtnSize = imageOnDrawSize(bmp, out x, out y);
                // Adds 1 because the box size is the distance between the outermost dark pixels;
                // in the 10 by 3 example the crop becomes 11 by 4 pixels.
                var width = rtnSize.Width + 1;
                var height = rtnSize.Height + 1;

                SKBitmap bitmap = new SKBitmap((int)width, (int)height, false);
                using (var canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear();

                    var bgrect = new SKRect(0, 0, (int)width, (int)height);
                    // White is drawn first so that transparent parts of bmp inside the box come
                    // out white.
                    var bgPaint = new SKPaint();
                    bgPaint.Color = SKColors.White;
                    var paint = new SKPaint();
                    paint.FilterQuality = SKFilterQuality.High;
                    canvas.DrawRect(bgrect, bgPaint);

                    // Shifting by minus x and minus y moves the box's top-left corner to the
                    // origin; everything outside the new bitmap is clipped.
                    canvas.DrawBitmap(bmp, new SKPoint(x * -1, y * -1), paint);
                }
                return bitmap;
            }
            catch (Exception e)
            {
                e.ToString();
            }
            return null;
        }


        /// <summary>
        /// Composes the elements onto a bitmap sized to backimage's width and height times
        /// App.DeviceDensity. The background is AliceBlue when isBack is true and white otherwise,
        /// and the method returns ChangeGrayScale of the result. Each element is passed through
        /// Clone() first, and it is the clones that are lined up and painted. Returns null if
        /// anything throws.
        /// </summary>
        public static SKBitmap OnPaintOriginal(List<TouchManipulationBitmap> bitmapCollection, SkiaSharp.Views.Forms.SKCanvasView view, Xamarin.Forms.Image backimage, bool isBack)
        {
            try
            {
                double wight = backimage.Width * App.DeviceDensity;
                double hight = backimage.Height * App.DeviceDensity;
                List<TouchManipulationBitmap> bitmapClone = new List<TouchManipulationBitmap>();

                for (int i = 0; i < bitmapCollection.Count; i++)
                {
                    bitmapClone.Add((TouchManipulationBitmap)bitmapCollection[i].Clone());
                }

                SKBitmap bitmap = new SKBitmap((int)wight, (int)hight, false);
                using (var canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear();
                    if (isBack)
                    {
                        var bgrect = new SKRect(0, 0, (int)wight, (int)hight);
                        var bgPaint = new SKPaint();
                        bgPaint.Color = SKColors.AliceBlue;
                        canvas.DrawRect(bgrect, bgPaint);
                    }
                    else
                    {
                        var bgrect = new SKRect(0, 0, (int)wight, (int)hight);
                        var bgPaint = new SKPaint();
                        bgPaint.Color = SKColors.White;
                        canvas.DrawRect(bgrect, bgPaint);
                    }

                    foreach (var item in bitmapClone)
                    {

                        // Half the size difference between the target and the view's canvas, which
                        // is the shift that centers a canvas-sized area. For a 1000-pixel-wide
                        // target and an 800-pixel canvas, cenX is 100; it is negative when the
                        // canvas is larger.
                        float cenX = (float)(wight / 2 - view.CanvasSize.Width / 2);
                        float cenY = (float)(hight / 2 - view.CanvasSize.Height / 2);

                        Draw.Utill.ElementUtill.LineUpElement(item, cenX, cenY);

                        item.Paint(canvas);
                    }
                }

                return ChangeGrayScale(bitmap);
            }
            catch (Exception e)
            {
                e.ToString();
                return null;
            }
        }

        /// <summary>
        /// Paints like OnPaintDarkImage but returns the bitmap instead of storing it. The result is
        /// canvas-sized and transparent where nothing is painted, with no background and no gray
        /// conversion, and the method returns null on any exception.
        /// </summary>
        public static SKBitmap OnPaintOriginal(List<TouchManipulationBitmap> bitmapCollection, SkiaSharp.Views.Forms.SKCanvasView view)
        {
            try
            {
                SKBitmap bitmap = new SKBitmap((int)view.CanvasSize.Width, (int)view.CanvasSize.Height, false);
                using (var canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear();
                    foreach (var item in bitmapCollection)
                    {
                        item.Paint(canvas);
                    }
                }
                return bitmap;
            }
            catch (Exception e)
            {
                e.ToString();
                return null;
            }
        }

        /// <summary>
        /// Scales bitmap to the given width with Lanczos3, keeping the aspect ratio. It then
        /// redraws the result in gray into an Rgba8888 premultiplied bitmap, so transparency is
        /// kept. Returns null if anything throws.
        /// </summary>
        public static SKBitmap ResizeImage(float width, SKBitmap bitmap)
        {
            try
            {
                // Example: a 400 by 300 bitmap resized to width 200 gives a ratio of 0.5 and a
                // height of 150; the casts below truncate fractions.
                float ratio = width/bitmap.Width;

                float height = bitmap.Height * ratio;

                var info = bitmap.Info;
                info.Width = (int)width;
                info.Height = (int)height;

                // resize the source bitmap into the target bitmap
                var resizedbitmap = bitmap.Resize(info, SKBitmapResizeMethod.Lanczos3);

                SKBitmap paintbitmap = new SKBitmap(resizedbitmap.Width, resizedbitmap.Height, SKColorType.Rgba8888, SKAlphaType.Premul);
                using (var canvas = new SKCanvas(paintbitmap))
                {
                    canvas.Clear();

                    var rect = new SKPaint() { Style = SKPaintStyle.Fill, Color = Color.Transparent.ToSKColor() };

                    canvas.DrawRect(0, 0, resizedbitmap.Width, resizedbitmap.Height, rect);

                    using (var paint = new SKPaint())
                    {
                        // Each output red, green and blue channel becomes 0.21 R + 0.72 G + 0.07
                        // B, and alpha passes unchanged. Pure red (255, 0, 0) becomes about 54 in
                        // all three channels. The other gray methods here use the same matrix.
                        paint.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] {
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0, 0, 0, 1, 0});
                        canvas.DrawBitmap(resizedbitmap, info.Rect, paint);
                    }
                }

                return paintbitmap;
            }
            catch (Exception ex)    
            {
                return null;
            }
        }

        /// <summary>
        /// Resizes to an exact width and height without keeping the aspect ratio, then converts to
        /// gray like the width-only overload. The target here is Rgb888x, which has no alpha
        /// channel. Returns null if anything throws.
        /// </summary>
        public static SKBitmap ResizeImage(float width, float height, SKBitmap bitmap)
        {
            try
            {
                var info = bitmap.Info;
                info.Width = (int)width;
                info.Height = (int)height;

                // resize the source bitmap into the target bitmap
                var resizedbitmap = bitmap.Resize(info, SKBitmapResizeMethod.Lanczos3);

                SKBitmap paintbitmap = new SKBitmap(resizedbitmap.Width, resizedbitmap.Height, SKColorType.Rgb888x, SKAlphaType.Premul);
                using (var canvas = new SKCanvas(paintbitmap))
                {
                    canvas.Clear();

                    var rect = new SKPaint() { Style = SKPaintStyle.Fill, Color = Color.Transparent.ToSKColor() };

                    canvas.DrawRect(0, 0, resizedbitmap.Width, resizedbitmap.Height, rect);

                    using (var paint = new SKPaint())
                    {
                        paint.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] {
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0, 0, 0, 1, 0});
                        canvas.DrawBitmap(resizedbitmap, info.Rect, paint);
                    }
                }

                return paintbitmap;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Stretches the whole of bitmap over a new bitmap of the given width and height, with no
        /// gray conversion; the rectangle named srcRect is the destination. Returns null if
        /// anything throws.
        /// </summary>
        public static SKBitmap ResizeImageOriginNoUse(float width, float height, SKBitmap bitmap)
        {
            try
            {
                SKBitmap paintbitmap = new SKBitmap((int)width, (int)height, false);
                using (var canvas = new SKCanvas(paintbitmap))
                {
                    canvas.Clear();

                    SKRect srcRect = new SKRect(0, 0, paintbitmap.Width, paintbitmap.Height);
                    canvas.DrawBitmap(bitmap, srcRect);
                }

                return paintbitmap;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Inverts the colors of input in place. XOR with 0xff gives 255 minus each channel, so
        /// (10, 200, 255) becomes (245, 55, 0). The three-argument SKColor sets alpha to 255, so
        /// every pixel becomes opaque. The array is row-major, hence the index Width * y + x, and
        /// it is written back through the Pixels setter at the end.
        /// </summary>
        public static void ReflectionBmp(SKBitmap input)
        {
            SKColor[] pixels = input.Pixels;

            for (int x = 0; x < input.Width; x++)
            {
                for (int y = 0; y < input.Height; y++)
                {
                    SKColor originalColor = input.GetPixel(x, y);

                    pixels[input.Width * y + x] = new SKColor((byte)(originalColor.Red ^ 0xff), (byte)(originalColor.Green ^ 0xff), (byte)(originalColor.Blue ^ 0xff));
                }
            }

            input.Pixels = pixels;
        }

        /// <summary>
        /// Returns a same-size gray copy drawn with the luminance matrix into an Rgb888x target,
        /// which has no alpha channel; exceptions are not caught.
        /// </summary>
        public static SKBitmap ChangeGrayScale(SKBitmap bitmap)
        {
            SKBitmap paintbitmap = new SKBitmap(bitmap.Width, bitmap.Height, SKColorType.Rgb888x, SKAlphaType.Premul);
            using (var canvas = new SKCanvas(paintbitmap))
            {
                canvas.Clear();

                var rect = new SKPaint() { Style = SKPaintStyle.Fill, Color = Color.Transparent.ToSKColor() };

                canvas.DrawRect(0, 0, bitmap.Width, bitmap.Height, rect);

                using (var paint = new SKPaint())
                {
                    paint.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] {
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0, 0, 0, 1, 0});
                    canvas.DrawBitmap(bitmap, bitmap.Info.Rect, paint);
                }
            }

            return paintbitmap;
        }

        /// <summary>
        /// Returns a same-size gray copy drawn over white with high filter quality and
        /// antialiasing, so transparent parts of the source come out white; exceptions are not
        /// caught.
        /// </summary>
        public static SKBitmap ChangeImage(SKBitmap bitmap)
        {
            SKImageInfo info = bitmap.Info;

            info.Width = bitmap.Width;
            info.Height = bitmap.Height;

            SKBitmap paintbitmap = new SKBitmap(bitmap.Width, bitmap.Height, false);
            using (var canvas = new SKCanvas(paintbitmap))
            {
                canvas.Clear();

                var rect = new SKPaint() { Style = SKPaintStyle.Fill, Color = Color.White.ToSKColor() };

                canvas.DrawRect(0, 0, bitmap.Width, bitmap.Height, rect);

                using (var paint = new SKPaint())
                {
                    paint.FilterQuality = SKFilterQuality.High;
                    paint.IsAntialias = true;
                    paint.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] {
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0, 0, 0, 1, 0});
                    canvas.DrawBitmap(bitmap, info.Rect, paint);
                }
            }

            return paintbitmap;
        }

        /// <summary>
        /// Flattens SaveBitmap onto white in gray, encodes it as PNG, and saves it through the
        /// IPhotoLibrary service obtained from DependencyService. Returns that call's result;
        /// nothing is caught, so exceptions reach the caller.
        /// </summary>
        public async Task<bool> Save()
        {
            SKImageInfo info = SaveBitmap.Info;

            info.Width = SaveBitmap.Width;
            info.Height = SaveBitmap.Height;

            // Resizing to its own width and height keeps the size. Only this copy's dimensions are
            // used below; SaveBitmap itself is what gets drawn.
            SKBitmap bitmap = SaveBitmap.Resize(info, SKBitmapResizeMethod.Lanczos3);
            //원본에 BackGroundColor 입힌 이미지
            SKBitmap paintbitmap = new SKBitmap(bitmap.Width, bitmap.Height, false);
            using (var canvas = new SKCanvas(paintbitmap))
            {
                canvas.Clear();

                var rect = new SKPaint() { Style = SKPaintStyle.Fill, Color = Color.White.ToSKColor() };

                canvas.DrawRect(0, 0, bitmap.Width, bitmap.Height, rect);

                using (var paint = new SKPaint())
                {
                    paint.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] {
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0.21f, 0.72f, 0.07f, 0, 0,
                        0, 0, 0, 1, 0});
                    canvas.DrawBitmap(SaveBitmap, info.Rect, paint);
                }
            }

            using (var image = SKImage.FromBitmap(paintbitmap))
            {
                var saveFile = image.Encode();

                var timer = DateTime.Now;
                // The name is FingerPaint- followed by the local date as a four-digit year, month
                // and day, a dash, then hour, minute, second and three-digit milliseconds, all
                // zero-padded. Two saves within the same millisecond get the same name.
                var filename = String.Format("FingerPaint-{0:D4}{1:D2}{2:D2}-{3:D2}{4:D2}{5:D2}{6:D3}.png", timer.Year, timer.Month, timer.Day, timer.Hour, timer.Minute, timer.Second, timer.Millisecond);

                return await DependencyService.Get<IPhotoLibrary>().SavePhotoAsync(saveFile.ToArray(), "FingerPaint", filename);
            }
        }
    }
}
