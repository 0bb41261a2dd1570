/*
 * Helpers for SkiaSharp bitmaps: encoding a bitmap to a stream, resizing it through a platform
 * IOpenCV service, and binarising it to black and white. They also measure the bounding box of
 * dark pixels and drop polylines that start on an earlier polyline. ImageTwoValue,
 * ImageMarkingSizeCal and ImageTwoValueCalDrawSize share one rule: a pixel whose integer average
 * of red, green and blue is above 50 is white, otherwise black. ImageTwoValueZhangSuan,
 * ImageTwoValue and ImageTwoValueCalDrawSize assign the new pixels back to the bitmap passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SkiaSharp;
using Xamarin.Forms;
//轉換圖片為二質化圖片
namespace ToolPathLib
{
    public class ImageConverter
    {   
        public async static Task<SKBitmap> ResizeImage(int width,int height,SKBitmap bitmap) {
            // The IOpenCV implementation is resolved from DependencyService as a shared global
            // instance. It receives the bitmap encoded as a stream, and the stream it returns is
            // decoded into a new bitmap.
            var dependency = DependencyService.Get<IOpenCV>(DependencyFetchTarget.GlobalInstance);
            var cropImage = await dependency.GetResizeBitmap(Bmp2Stream(bitmap), width, height);
            return SKBitmap.Decode(cropImage);
        }
        /// <summary>
        /// Bitmap to stream
        /// </summary>
        /// <returns></returns>                       
        public static Stream Bmp2Stream(SKBitmap bmp)
        {           
            // Encodes an SKImage made from the bitmap with SkiaSharp's default encoding settings
            // and exposes the encoded bytes as a stream.
            return SKImage.FromBitmap(bmp).Encode().AsStream();
        }
        /// <summary>
        /// 二值相反
        /// </summary>
        /// <param name="bitmap"></param>
        /// <returns></returns>
        public static SKBitmap ImageTwoValueZhangSuan(SKBitmap bitmap)
        {
            SKColor c;
            int r = 0, g = 0, b = 0;
            SKColor[] _pixels = bitmap.Pixels;
            for (int x = 0; x < bitmap.Width; x++)
            {
                for (int y = 0; y < bitmap.Height; y++)
                {
                    c = bitmap.GetPixel(x, y);
                    // SKColor.ToString gives #AARRGGBB, so only fully transparent black pixels
                    // take the else branch; every other pixel becomes black.
                    if (c.ToString() != "#00000000")
                    {
                        c = SKColors.Black;
                    }
                    else
                    {
                        c = SKColors.White;
                    }
                    // XOR with 255 inverts each channel, so the black chosen above becomes white
                    // and the white becomes black. The three-argument SKColor constructor makes
                    // the result opaque.
                    r = c.Red ^ 255;
                    g = c.Green ^ 255;
                    b = c.Blue ^ 255;
                    c = new SKColor((byte)r, (byte)g, (byte)b);
                    // Pixels is indexed row-major, width * y + x, although the loops run column by
                    // column.
                    _pixels[bitmap.Width * y + x] = c;
                }
            }
            bitmap.Pixels = _pixels;
            return bitmap;
        }

        /// <summary>
        /// 圖片二質化
        /// </summary>
        /// <param name="bmp"></param>
        public static void ImageTwoValue(SKBitmap bmp)
        {
            SKColor[] c = bmp.Pixels;
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    SKColor color = bmp.GetPixel(x, y);
                    // Integer average: (60, 40, 50) sums to 150, and 150 / 3 = 50, which is not
                    // above 50, so that pixel becomes black.
                    if ((color.Red + color.Green + color.Blue) / 3 > 50)
                    {
                        c[bmp.Width * y + x] = SKColors.White;
                    }
                    else
                    {
                        c[bmp.Width * y + x] = SKColors.Black;
                    }
                }
            }
            bmp.Pixels = c;

        }   
        
        /// <summary>
        /// Finds the bounding box of pixels whose channel average is 50 or less. LeftX and LeftY
        /// give its top-left corner relative to the bitmap centre, and DrawWidth and DrawHeight
        /// give the distance between its extreme pixel positions.
        /// </summary>
        public static void ImageMarkingSizeCal (SKBitmap bmp,out int LeftX,out int LeftY,out int DrawWidth,out int DrawHeight)
        {
            float max_y = 0.0f;
            float max_x = 0.0f;
            float min_x = 9999999.0f;
            float min_y = 9999999.0f;
            SKColor[] c = bmp.Pixels;
            for (int x = 0; x < bmp.Width; x++)
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                  SKColor color = bmp.GetPixel(x, y);
                  if ((color.Red + color.Green + color.Blue) / 3 > 50)
                   {
                        c[bmp.Width * y + x] = SKColors.White;
                   }
                  else
                  {
                        c[bmp.Width * y + x] = SKColors.Black;
                        if (x < min_x)
                        {
                            min_x = x;
                        }
                        if (y < min_y)
                        {
                            min_y = y;
                        }
                        if(y>max_y)
                        {
                            max_y = y;
                        }
                        if(x > max_x)
                        {
                            max_x = x;
                        }
                  }                
                }
            }           
            // Example: in a bitmap 100 pixels wide whose leftmost dark pixel is at x = 30, LeftX
            // is 30 - 50 = -20. A dark area one pixel wide gives DrawWidth 0. With no dark pixel,
            // the minimums stay at 9999999 and the maximums stay at 0.
            LeftX = (int)min_x- (int)(bmp.Width / 2);
            LeftY = (int)min_y- (int)(bmp.Height/ 2);
            DrawWidth = (int)max_x - (int)min_x;
            DrawHeight = (int)max_y - (int)min_y;
        }
        /// <summary>
        /// Uses the same dark-pixel bounding box as ImageMarkingSizeCal, but writes the binarised
        /// pixels back and returns the raw extremes: LBy is the largest y, RTx the largest x, and x
        /// and y the smallest.
        /// </summary>
        public static void ImageTwoValueCalDrawSize(SKBitmap bmp, out float LBy, out float RTx, out float x, out float y)
        {
            float max_y = 0.0f;
            float max_x = 0.0f;
            float min_x = 9999999.0f;
            float min_y = 9999999.0f;
            SKColor[] c = bmp.Pixels;
            for (int index_x = 0; index_x < bmp.Width; index_x++)
            {
                for (int index_y = 0; index_y < bmp.Height; index_y++)
                {
                    SKColor color = bmp.GetPixel(index_x, index_y);
                    if ((color.Red + color.Green + color.Blue) / 3 > 50)
                    {
                        c[bmp.Width * index_y + index_x] = SKColors.White;
                    }
                    else
                    {
                        c[bmp.Width * index_y + index_x] = SKColors.Black;
                        if (index_x < min_x)
                        {
                            min_x = index_x;

                        }
                        if(index_y < min_y)
                        {
                            min_y = index_y;
                        }
                        if (index_y > max_y)
                        {
                            max_y = index_y;
                        }
                        if (index_x > max_x)
                        {
                            max_x = index_x;
                        }
                    }                   
                }
            }
            bmp.Pixels = c;
            LBy = max_y;
            RTx =max_x;
            x = min_x;
            y = min_y;   
        }

        /// <summary>
        /// 去除重複的數點點位置
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Point[][] DistintArray(Point[][] data)
        {
            List<Point[]> result = new List<Point[]>();
            bool NotDistintData = false;
            // A polyline is dropped when its first point equals any point of a polyline earlier in
            // data, using Point's exact equality. Earlier polylines count even if they were
            // dropped themselves, and the first polyline is always kept.
            for (int i = 0; i < data.Length; i++)
            {
                NotDistintData = false;
                for (int j = 0; j < data.Length; j++)
                {
                    // Only j below i is checked: at j == i nothing happens, and the next j ends
                    // the scan. Every polyline after the first must hold at least one point,
                    // because data[i][0] is read.
                    if (i > j)
                    {
                        for (int k = 0; k < data[j].Length; k++)
                        {
                            if (data[i][0] == data[j][k])
                            {
                                NotDistintData = true;
                                break;
                            }
                        }
                        if (NotDistintData)
                            break;
                    }
                    else if (i < j)
                    {
                        break;
                    }
                }
                if (!NotDistintData)
                {
                    result.Add(data[i]);
                }
            }
            Point[][] results = new Point[result.Count][];
            for (int i = 0; i< result.Count; i++)
            {
                results[i] = result[i];
            }
            return results;
        }
    }
}
