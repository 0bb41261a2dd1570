/*
 * Thins a binary image to lines one pixel wide with the Zhang-Suen method. ZhangSuen decodes the
 * stream, ConvertToInt maps it to a 0/1 array indexed [x, y], thin_b strips boundary pixels in
 * place until nothing changes, and ToBitmaps paints the remaining 1s black. thin_b records the
 * pixels to delete in the static array y and removes them with subtr only after a whole scan, so
 * every decision within a scan sees the image as it was when that scan began. t1a supplies the
 * neighbourhood counts each decision needs.
 */
using SkiaSharp;
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ToolPathLib
{
    internal class ZhangSuenUtill
    {
        /// <summary>
        /// Holds the deletion marks for the current sub-pass, sized [width, height]. ZhangSuen
        /// allocates it for each image before calling thin_b, which indexes it with the image's
        /// coordinates.
        /// </summary>
        private static int[,] y;
        
        public static async Task<SKBitmap> ZhangSuen(Stream img)
        {
            //暫時用Bitmap
            var bitmap = SKBitmap.Decode(img);
            int[,] bw = ConvertToInt(bitmap);
            y = new int[bitmap.Width, bitmap.Height];
            thin_b(bw, bitmap.Width, bitmap.Height);
            return ToBitmaps(bw);        
        }
        /// <summary>
        /// Bitmap convert an array int
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        private static int[,] ConvertToInt(SKBitmap bmp)
        {
            int[,] imgBinaries = new int[bmp.Width, bmp.Height];

            for (int index_x = 0; index_x < bmp.Width; index_x++)
            {
                for (int index_y = 0; index_y < bmp.Height; index_y++)
                {
                    SKColor color = bmp.GetPixel(index_x, index_y);
                    // Anything other than opaque white counts as foreground, so a near-white (255,
                    // 255, 254) pixel or a transparent pixel becomes 1.
                    imgBinaries[index_x, index_y] = (color != SKColors.White) ? 1 : 0;
                }
            }
            return imgBinaries;

        }

        /// <summary>
        /// Thinning image
        /// </summary>
        /// <param name="image"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        private static void thin_b(
            int[,] image, int width, int height)
        {
            int i, j;
            int k = 0;

            int n, m, nm = 0;

            int[] a = new int[8];
            n = 1;
            // n is set whenever either sub-pass marks a pixel, so the loop stops after the first
            // full iteration that marks nothing.
            while (n != 0)
            {
                n = 0;
                i = 0;
                while (i < width)
                {
                    j = 0;
                    while (j < height)
                    {

                        // Background pixels are never marked, which keeps the values left by subtr
                        // at 0 or 1.
                        if (image[i, j] == 0)
                        {
                            y[i, j] = 0;
                            j++;
                            continue;

                        }

                        k = t1a(image, i, j, a, ref nm, width, height);

                        m = a[0] * a[2] * a[4];

                        int p = a[2] * a[4] * a[6];
                        // A pixel is marked only when it has exactly one 0-to-1 step around its
                        // ring and 2 to 6 foreground neighbours, so a line end with one neighbour
                        // survives. The products also require at least one of a[0], a[2], a[4] and
                        // at least one of a[2], a[4], a[6] to be background.
                        if (k == 1 && nm >= 2 && nm <= 6 && m == 0
                                && p == 0)
                        {
                            y[i, j] = 1;
                            n = 1;
                        }
                        else
                        {

                            y[i, j] = 0;
                        }
                        j++;
                    }
                    i++;
                }
                subtr(y, image, width, height);
                i = 0;
                while (i < width)
                {
                    j = 0;
                    while (j < height)
                    {
                        if (image[i, j] == 0)
                        {
                            y[i, j] = 0;
                            j++;
                            continue;
                        }

                        k = t1a(image, i, j, a, ref nm, width, height);

                        // The second sub-pass swaps in the other pair of products, a[0], a[2],
                        // a[6] and a[0], a[4], a[6], and otherwise uses the same tests.
                        m = a[0] * a[2] * a[6];

                        int p = a[0] * a[4] * a[6];
                        if (k == 1 && nm >= 2 && nm <= 6 && m == 0
                                && p == 0)
                        {
                            y[i, j] = 1;
                            n = 1;
                        }
                        else
                        {
                            y[i, j] = 0;
                        }
                        j++;
                    }
                    i++;
                }
                subtr(y, image, width, height);

            }       
        }

        private static int t1a(
            int[,] image, int i, int j, int[] a,
            ref int nm, int nn, int mm)
        {
            int k;
            for (k = 0; k < 8; k++)
            {
                a[k] = 0;
            }

            // The ring a[0]..a[7] runs: left (x-1), then (x-1, y+1), below (y+1), (x+1, y+1),
            // right (x+1), (x+1, y-1), above (y-1) and (x-1, y-1). Neighbours outside the image
            // stay 0.
            if ((i - 1) >= 0)
            {

                a[0] = image[i - 1, j];
                if ((j + 1) < mm)
                {
                    a[1] = image[i - 1, j + 1];

                }
                if ((j - 1) >= 0)
                {
                    a[7] = image[i - 1, j - 1];
                }

            }
            if ((i + 1) < nn)
            {

                a[4] = image[i + 1, j];
                if ((j + 1) < mm)
                {
                    a[3] = image[i + 1, j + 1];
                }
                if ((j - 1) >= 0)
                {
                    a[5] = image[i + 1, j - 1];
                }

            }
            if ((j + 1) < mm)
            {

                a[2] = image[i, j + 1];

            }
            if ((j - 1) >= 0)
            {

                a[6] = image[i, j - 1];

            }
            int nz = 0;

            nm = 0;
            // nz counts 0-to-1 steps from a[0] through a[7] and then wrapping from a[7] to a[0],
            // and nm counts foreground neighbours. Example: a pixel whose only neighbours are left
            // and right (a[0] = a[4] = 1) gives nz = 2 and nm = 2, so it is kept, since removing
            // it would split the line.
            for (k = 0; k < 7; k++)
            {
                if (a[k] == 0 && a[k + 1] == 1)
                {
                    nz++;
                }
                nm = nm + a[k];

            }
            if (a[7] == 0 && a[0] == 1)
            {
                nz++;

            }
            nm = nm + a[7];

            return nz;
        }

        /// <summary>
        /// Subtracts the marks from the image element by element over the first n by m entries,
        /// modifying b in place.
        /// </summary>
        private static void subtr(int[,] a, int[,] b,
           int n, int m)
        {
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j < m; j++)
                {
                    b[i, j] = b[i, j] - a[i, j];

                }
            }
        }

        /// <summary>
        /// Convert binaries image to Bitmap
        /// </summary>
        /// <param name="imgBinaries"></param>
        /// <returns></returns>
        private static SKBitmap ToBitmaps(int[,] imgBinaries)
        {
            int nn = imgBinaries.GetLength(0);
            int mm = imgBinaries.GetLength(1);
            // Only 1s are written, as black; every other pixel keeps the contents of the newly
            // created bitmap.
            var bitmap = new SKBitmap(nn,mm,false);          
            for (int index_x = 0; index_x < (bitmap.Width); index_x++)
            {
                for (int index_y = 0; index_y < (bitmap.Height); index_y++)
                {
                    if (imgBinaries[index_x, index_y] == 1)
                        bitmap.SetPixel(index_x, index_y, SKColors.Black);
                }
            }
                  
            return bitmap;
        }     
    }
}
