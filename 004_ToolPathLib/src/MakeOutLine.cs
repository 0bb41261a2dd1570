/*
 * Builds an outline image in which a pixel counts as dark when its red, green and blue are all 150
 * or less. A dark pixel whose four direct neighbours are also dark becomes black, as does every
 * non-dark pixel. A dark pixel next to a non-dark neighbour or the image border becomes white, so
 * the edges of dark regions show as white lines on black. The pixels are gathered in a separate
 * bitmap, which is then drawn at the origin onto a cleared result canvas of the same size.
 */
using SkiaSharp;

namespace ToolPathLib
{
    public class MakeOutLine
    {
        /// <summary>
        /// 畫出超輪廓的圖片
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public static SKBitmap OutLineMakeBmp(SKBitmap bmp)
        {
            SKBitmap BmpResult = new SKBitmap(bmp.Width, bmp.Height, SKColorType.Bgra8888, SKAlphaType.Premul);
            using (SKCanvas canvas = new SKCanvas(BmpResult))
            {
                // NewBmp only carries the computed pixels; every entry of its array is overwritten
                // below before it is drawn.
                SKBitmap NewBmp = new SKBitmap(bmp.Width, bmp.Height, SKColorType.Bgra8888, SKAlphaType.Premul);
                canvas.Clear();//清空画布
                SKColor[] c = NewBmp.Pixels;              
                for(int i = 0; i < bmp.Width; i++)
                {
                    for(int j = 0; j < bmp.Height; j++)
                    {
                        SKColor data = bmp.GetPixel(i,j);                      
                        bool IsLeftGrayJudge =false, IsRightGrayJudge=false, IsUpGrayJudge=false, IsDownGrayJudge=false;//是否為垂直的四個方位
                        //取得資料並且判斷
                        if (data.Red <= 150 && data.Blue <= 150 && data.Green <= 150)
                        {                          
                            // A neighbour outside the image leaves its flag false, so any dark
                            // pixel on the border is drawn white.
                            if ((i - 1) >= 0)//left
                            {
                                SKColor LeftData = bmp.GetPixel(i - 1, j);
                                if (LeftData.Red <= 150 && LeftData.Blue <= 150 && LeftData.Green <= 150)
                                {
                                    IsLeftGrayJudge = true;
                                }
                            }
                            if ((i + 1) <= (bmp.Width - 1))//right
                            {
                                SKColor RightData = bmp.GetPixel(i + 1, j);
                                if (RightData.Red <= 150 && RightData.Blue <= 150 && RightData.Green <= 150)
                                {
                                    IsRightGrayJudge = true;
                                }
                            }
                            if ((j - 1) >= 0)//up
                            {
                                SKColor UpData = bmp.GetPixel(i, j - 1);
                                if (UpData.Red <= 150 && UpData.Blue <= 150 && UpData.Green <= 150)
                                {
                                    IsUpGrayJudge = true;
                                }
                            }
                            if ((j + 1) <= (bmp.Height - 1))//down
                            {
                                SKColor DownData = bmp.GetPixel(i, j + 1);
                                if (DownData.Red <= 150 && DownData.Blue <= 150 && DownData.Green <= 150)
                                {
                                    IsDownGrayJudge = true;
                                }
                            }
                            if (IsLeftGrayJudge && IsRightGrayJudge && IsUpGrayJudge && IsDownGrayJudge)//全部都判定為灰色则在中心点画一个黑点
                            {
                                c[bmp.Width * j + i] = SKColors.Black;
                            }
                            else
                            {
                                // Example: a dark line one pixel wide has non-dark pixels on both
                                // sides, so all its pixels become white. A solid 3×3 dark block
                                // turns white everywhere except its centre.
                                c[bmp.Width*j+i] = SKColors.White;
                            }
                        }
                        else
                        {
                            //小於150才是線段
                            c[bmp.Width * j + i] = SKColors.Black;
                        }                       
                    }
                }
                NewBmp.Pixels = c;
                var paint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    IsAntialias = true
                };                
                // The canvas was cleared to transparent, so drawing the fully opaque NewBmp at (0,
                // 0) leaves BmpResult holding exactly the computed pixels.
                canvas.DrawBitmap(NewBmp, new SKPoint(0, 0), paint);
            }
            return BmpResult;
        }

    }
}
