/*
 * Renders a string as a ring of letters, or along the top or bottom half of a circle, into a
 * square transparent bitmap and wraps it in a TouchManipulationText centered on the canvas. Each
 * public creator picks a font size and radius from a scaled template, from a background image
 * times device density, or from explicit values. It then calls a private command that sizes the
 * bitmap as circle diameter plus text height and descent, and dispatches on creation type to the
 * full-circle drawer here or to DrawHalfCircle. For the full circle, DrawTextCircle walks the
 * letters, CalculatorDeg gives each an angle, and DrawTextSingle draws it, then resets the canvas
 * matrix.
 */
using System;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using MagicTablet.Data;
using System.Linq;
using MagicTablet.Draw.Utill;
using Color = Xamarin.Forms.Color;
using MagicTablet.ViewModels;

namespace MagicTablet.Draw
{
    public static class DrawCircleText
    {
        #region Text
        /// <summary>
        /// Rebuilds a saved circle-text element for the current canvas. FontSize and Radius are
        /// scaled by canvas height over originHeight and truncated. With originHeight 500 and a
        /// 1000-high canvas, size 30 and radius 10 become 60 and 20, the values
        /// CircleTextTempletCommand draws with.
        /// </summary>
        public static TouchManipulationText CreateTempletCirCleText(TouchManipulationText content, SKCanvasView view,
            float originHeight)
        {
            // Empty text yields null, and no bitmap is made.
            if (content.InputText != "")
            {
                SKBitmap saveCircleText = CircleTextTempletCommand(content.InputText, content.Radius,
                    content.FontSize, content.Textfont, content.CreateType, view, content.style, originHeight, content.LetterSpace);


                // Top-left offset that centers the bitmap: a 570-wide bitmap on an 800-wide canvas
                // starts at x = 400 - 285 = 115. The same offset seeds the translation matrix.
                float x_Standard = (float)(view.CanvasSize.Width / 2) - saveCircleText.Width / 2;
                float y_Standard = (float)(view.CanvasSize.Height / 2) - saveCircleText.Height / 2;

                return new TouchManipulationText(saveCircleText, x_Standard, y_Standard)
                {
                    FontSize = (int)(content.FontSize * (view.CanvasSize.Height / originHeight)),
                    InputText = content.InputText,
                    CreateType = content.CreateType,
                    Matrix = SKMatrix.MakeTranslation(x_Standard, y_Standard),
                    Textfont = content.Textfont,
                    Radius = (int)(content.Radius * (view.CanvasSize.Height / originHeight)),
                    LetterSpace = content.LetterSpace,
                    style = content.style
                };
            }
            return null;
        }

        /// <summary>
        /// Creates a new element sized from the background image rather than the canvas. Radius
        /// starts at 0, and WidthFir/HeightFir keep the density-scaled image size used for drawing;
        /// the public CircleTextCommand later reads them to rebuild the same base radius.
        /// </summary>
        public static TouchManipulationText CreateCirCleText(string str, Fonts font, TextCreatType type, TextStyle style, SKCanvasView view,
            Image backgroundImage)
        {

            if (str != "")
            {
                int CreateFontSize;
                float FirstWidth, FirstHeight;

                SKBitmap CircleText = CircleDefaultCreateCommand(str, font, type, style, backgroundImage, out CreateFontSize, out FirstWidth, out FirstHeight);


                float x_Standard = (float)(view.CanvasSize.Width / 2) - CircleText.Width / 2;
                float y_Standard = (float)(view.CanvasSize.Height / 2) - CircleText.Height / 2;

                return new TouchManipulationText(CircleText, x_Standard, y_Standard)
                {
                    FontSize = CreateFontSize,
                    InputText = str,
                    CreateType = type,
                    Matrix = SKMatrix.MakeTranslation(x_Standard, y_Standard),
                    Textfont = font,
                    Radius = 0,
                    style = style,
                    WidthFir = FirstWidth,
                    HeightFir = FirstHeight,
                };
            }
            return null;
        }

        /// <summary>
        /// Creates an element from an explicit radius and font size, both stored truncated to int.
        /// With isTemplet, the bitmap uses the smaller of the requested size and a size fitted to
        /// the canvas width, while the stored FontSize stays the requested one.
        /// </summary>
        public static TouchManipulationText CreateCirCleText(string str, float saveRadius, float savefontsize, Fonts font, TextCreatType type, SKCanvasView view, TextStyle style, bool isTemplet)
        {
            if (str != "")
            {
                SKBitmap saveCircleText = CircleTextCommand(str, saveRadius, savefontsize, font, type, view, style, isTemplet);


                float x_Standard = (float)(view.CanvasSize.Width / 2) - saveCircleText.Width / 2;
                float y_Standard = (float)(view.CanvasSize.Height / 2) - saveCircleText.Height / 2;

                return new TouchManipulationText(saveCircleText, x_Standard, y_Standard)
                {
                    FontSize = (int)savefontsize,
                    InputText = str, CreateType = type,
                    Matrix = SKMatrix.MakeTranslation(x_Standard, y_Standard),
                    Textfont = font, Radius = (int)saveRadius,
                    style = style
                };
            }
            return null;
        }


        /// <summary>
        /// 캔버스 사이즈에 맞춰 생성
        /// </summary>
        /// <returns></returns>
        private static SKBitmap CircleTextCommand(string str, float saveRadius, float savefontsize, Fonts font,
            TextCreatType type, SKCanvasView view, TextStyle style, bool isTemplet)
        {
            // Sizes the circle from a third of the canvas's shorter side plus saveRadius; any
            // exception returns null.
            try
            {
                SKSize circleTxtSize;//bitmap 사이즈
                SKSize fontboundSize;
                int CreateFontSize = 0;
                float letterPlus = 0;

                // The bound is measured at a fixed reference size of 150. Its Height sets the
                // bitmap margin and is compared with the chosen size's height to get letterPlus.
                fontboundSize = DrawTextUtill.GetFontBound(type, font, style, 150, str, out float descent);

                if (isTemplet)
                {
                    //탬플릿일 경우 캔버스 사이즈에 맞춰서 사이즈 조정
                    DrawTextUtill.GetFontSize(font, str,
                    view.CanvasSize.Width, TextCreatType.None, style, true, out SKSize defaultFontBound, out int defaultfont_size, out float dedcent);
                    // The smaller of the saved size and the canvas-fitted size is drawn.
                    if (savefontsize < defaultfont_size)
                    {
                        circleTxtSize = DrawTextUtill.GetFontBound(type, font, style, (int)savefontsize, str, out descent);
                        CreateFontSize = (int)savefontsize;
                    }
                    else
                    {
                        circleTxtSize = DrawTextUtill.GetFontBound(type, font, style, defaultfont_size, str, out descent);
                        CreateFontSize = defaultfont_size;
                    }
                }
                else
                {
                    circleTxtSize = DrawTextUtill.GetFontBound(type, font, style, (int)savefontsize, str, out descent);
                    CreateFontSize = (int)savefontsize;

                    // Reference height minus actual height. For fonts smaller than 150,
                    // letterPlus/2 moves the letter circle outward; template calls keep it at 0.
                    letterPlus = fontboundSize.Height - circleTxtSize.Height;
                }

                // For a 900x600 canvas and saveRadius 20, the letter radius is 200 + 20 +
                // letterPlus/2, while circlesize stays 440 with no letterPlus term.
                float x = (Math.Min(view.CanvasSize.Width, view.CanvasSize.Height) / 3) + letterPlus / 2 + saveRadius;
                float circlesize = (Math.Min(view.CanvasSize.Width, view.CanvasSize.Height) / 3 + saveRadius) * 2;


                // descent was overwritten by the later GetFontBound call, so it belongs to
                // CreateFontSize while Height comes from size 150.
                float bitmaphalfTextSize = fontboundSize.Height + descent;
                float bitmapSize = circlesize + bitmaphalfTextSize;

                // The square bitmap size is truncated to int. A CreateType other than the three
                // circle kinds leaves the bitmap only cleared.
                SKBitmap CircleString = new SKBitmap((int)bitmapSize, (int)bitmapSize, false);

                using (SKCanvas PathCanvas = new SKCanvas(CircleString))
                {
                    PathCanvas.Clear();
                    SKPaint whitePaint = new SKPaint
                    {
                        Style = SKPaintStyle.Fill,
                        Color = Color.Transparent.ToSKColor()
                    };
                    PathCanvas.DrawRect(0, 0, CircleString.Width, CircleString.Height, whitePaint);
                    if (type ==TextCreatType.Circle)
                    {
                        // The Radius argument is 0 because saveRadius is already inside x; letter
                        // spacing is 0 on this path.
                        DrawCircleString(PathCanvas, x, str, font, 0, 0,
                        CircleString.Width, CircleString.Height, style, CreateFontSize);
                    }
                    else if (type == TextCreatType.TopHalfCirle)
                    {
                        DrawHalfCircle.DrawHalfCircleString(PathCanvas, x, str, font, 0, 0,
                        CircleString.Width, CircleString.Height, true, style, CreateFontSize);
                    }
                    else if (type == TextCreatType.BottomHalfCircle)
                    {
                        DrawHalfCircle.DrawHalfCircleString(PathCanvas, x, str, font, 0, 0,
                        CircleString.Width, CircleString.Height, false, style, CreateFontSize);
                    }
                }
                return CircleString;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sizes the circle to the background image scaled by device density, with the font size
        /// from DrawTextUtill.GetCircleFontSize. On failure, the outputs are zeroed and null is
        /// returned.
        /// </summary>
        private static SKBitmap CircleDefaultCreateCommand(string str, Fonts font,
            TextCreatType type, TextStyle style, Image backgroundImage, out int CreateFontSize, out float FirstWidth, out float FirstHeight)
        {
            try
            {

                //배경없이 만드는 거니까 무조건 Density 곱하기
                float view_width = (float)backgroundImage.Width * (float)App.DeviceDensity;
                float view_height = (float)backgroundImage.Height * (float)App.DeviceDensity;

                int default_font_size = DrawTextUtill.GetCircleFontSize(font, str,
                    view_width, view_height, style);

                SKSize fontboundsize;
                fontboundsize = DrawTextUtill.GetFontBound(type, font, style,
                    default_font_size, str, out float dedcent);

                // The radius is half the shorter side minus the text height. A 300x400 image at
                // density 2 gives 600x800; with a 40-high bound, radiusA is 260 and circlesize
                // 520, and with descent 10 the bitmap is 570 square.
                float radiusA = (Math.Min(view_width, view_height)) / 2 - fontboundsize.Height;
                float circlesize = radiusA * 2;

                float bitmaphalfTextSize = fontboundsize.Height + dedcent;
                float bitmapSize = circlesize + bitmaphalfTextSize;

                SKBitmap CircleString = new SKBitmap((int)bitmapSize, (int)bitmapSize, false);

                using (SKCanvas PathCanvas = new SKCanvas(CircleString))
                {
                    PathCanvas.Clear();
                    SKPaint whitePaint = new SKPaint
                    {
                        Style = SKPaintStyle.Fill,
                        Color = Color.Transparent.ToSKColor()
                    };
                    PathCanvas.DrawRect(0, 0, CircleString.Width, CircleString.Height, whitePaint);
                    if (type == TextCreatType.Circle)
                    {
                        DrawCircleString(PathCanvas, radiusA, str, font, 0, 0,
                             CircleString.Width, CircleString.Height, style, default_font_size);
                    }
                    else if (type == TextCreatType.TopHalfCirle)
                    {
                        DrawHalfCircle.DrawHalfCircleString(PathCanvas, radiusA, str, font, 0, 0,
                          CircleString.Width, CircleString.Height, true, style, default_font_size);
                    }
                    else if (type == TextCreatType.BottomHalfCircle)
                    {
                        DrawHalfCircle.DrawHalfCircleString(PathCanvas, radiusA, str, font, 0, 0,
                          CircleString.Width, CircleString.Height, false, style, default_font_size);
                    }
                }
                // The outputs are set only after drawing succeeds; the caller stores them as
                // FontSize, WidthFir and HeightFir.
                CreateFontSize = default_font_size;
                FirstWidth = view_width;
                FirstHeight = view_height;
                return CircleString;
            }
            catch (Exception)
            {
                CreateFontSize = 0;
                FirstWidth = 0;
                FirstHeight = 0;
                return null;
            }
        }

        /// <summary>
        /// Templet으로 불러오기
        /// </summary>
        /// <returns></returns>
        private static SKBitmap CircleTextTempletCommand(string str, float saveRadius, float savefontsize, Fonts font,
            TextCreatType type, SKCanvasView view, TextStyle style, float originHeight, int latterSpace)
        {
            // Scales the saved radius and font size by current canvas height over originHeight,
            // then builds the circle from half the canvas's shorter side; any exception returns
            // null.
            try
            {
                // Ratio of new to saved canvas height, so 1000 over 500 gives 2.
                float tempView_Height_Density =
                     view.CanvasSize.Height / originHeight;
                float letterPlus = 0;

                saveRadius *= tempView_Height_Density;


                // Truncation can reach 0; for example, size 1 at ratio 0.5 becomes 0 and falls
                // back below.
                int font_size =
                    (int)(savefontsize * tempView_Height_Density);

                // The canvas-fitted size is used only when no saved font size is available.
                if (font_size <= 0)
                    font_size = DrawTextUtill.GetCircleFontSize(font, str,
                        view.CanvasSize.Width, view.CanvasSize.Height, style);


                SKSize fontboundSize = DrawTextUtill.GetFontBound(type, font, style,
                    font_size, str, out float dedcent);
                // Here the bitmap margin uses the descent of the drawing size itself.
                letterPlus = dedcent;

                // Unlike the non-template path, the radius starts from half the shorter side minus
                // text height, plus the scaled saveRadius.
                float radiusA = (Math.Min(view.CanvasSize.Width, view.CanvasSize.Height)) / 2 - fontboundSize.Height + saveRadius;

                float circlesize = radiusA * 2;

                float bitmaphalfTextSize = fontboundSize.Height + letterPlus;
                float bitmapSize = circlesize + bitmaphalfTextSize;

                SKBitmap CircleString = new SKBitmap((int)bitmapSize, (int)bitmapSize, false);

                using (SKCanvas PathCanvas = new SKCanvas(CircleString))
                {
                    PathCanvas.Clear();
                    SKPaint whitePaint = new SKPaint
                    {
                        Style = SKPaintStyle.Fill,
                        Color = Color.Transparent.ToSKColor()
                    };
                    PathCanvas.DrawRect(0, 0, CircleString.Width, CircleString.Height, whitePaint);
                    if (type == TextCreatType.Circle)
                    {
                        // The saved letter spacing applies here, and Radius is 0 because
                        // saveRadius is already in radiusA.
                        DrawCircleString(PathCanvas, radiusA, str, font, latterSpace, 0,
                         CircleString.Width, CircleString.Height, style, font_size);
                    }
                    else if (type == TextCreatType.TopHalfCirle)
                    {
                        DrawHalfCircle.DrawHalfCircleString(PathCanvas, radiusA, str, font, latterSpace, 0,
                         CircleString.Width, CircleString.Height, true, style, font_size);
                    }
                    else if (type == TextCreatType.BottomHalfCircle)
                    {
                        DrawHalfCircle.DrawHalfCircleString(PathCanvas, radiusA, str, font, latterSpace, 0,
                         CircleString.Width, CircleString.Height, false, style, font_size);
                    }
                }
                return CircleString;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion


        /// <summary>
        /// Redraws an existing element from its stored fields at FontSize + ChnageFontGap, taking
        /// the base radius from WidthFir/HeightFir and adding Radius as an offset. The type
        /// parameter, not the element's CreateType, picks the layout. Returns null on any
        /// exception.
        /// </summary>
        public static SKBitmap CircleTextCommand(TouchManipulationText selectBitmap, TextCreatType type)
        {
            try
            {
                SKSize fontboundSize;//bitmap 사이즈
                fontboundSize = DrawTextUtill.GetFontBound(type, selectBitmap.Textfont,
                    selectBitmap.style, selectBitmap.FontSize + selectBitmap.ChnageFontGap, selectBitmap.InputText,
                    out float descent);

                // Same base radius rule as CircleDefaultCreateCommand: a 600x800 first size and a
                // 40-high bound give 260.
                float radiusA = (float)(Math.Min(selectBitmap.WidthFir, selectBitmap.HeightFir) / 2) - fontboundSize.Height;
                // The diameter uses radiusA + Radius, and the drawers add Radius to radiusA
                // themselves, so the letter circle matches it.
                float circlesize = (radiusA + selectBitmap.Radius) * 2;


                float bitmaphalfTextSize = fontboundSize.Height + descent;
                float bitmapSize = circlesize + bitmaphalfTextSize;

                SKBitmap CircleString = new SKBitmap((int)bitmapSize, (int)bitmapSize, false);

                using (SKCanvas PathCanvas = new SKCanvas(CircleString))
                {
                    PathCanvas.Clear();
                    SKPaint whitePaint = new SKPaint
                    {
                        Style = SKPaintStyle.Fill,
                        Color = Color.Transparent.ToSKColor()
                    };
                    PathCanvas.DrawRect(0, 0, CircleString.Width, CircleString.Height, whitePaint);
                    if (type == TextCreatType.Circle)
                    {
                        DrawCircleString(PathCanvas, radiusA, selectBitmap, CircleString);
                    }
                    else if (type == TextCreatType.TopHalfCirle)
                    {
                        DrawHalfCircle.DrawHalfCircleString(PathCanvas, radiusA, selectBitmap, CircleString, true);
                    }
                    else if (type == TextCreatType.BottomHalfCircle)
                    {
                        DrawHalfCircle.DrawHalfCircleString(PathCanvas, radiusA, selectBitmap, CircleString, false);
                    }
                }

                // A flipped element takes its bitmap from ElementUtill.FlipElement and skips
                // TransPointInit.
                if (selectBitmap.XFlip || selectBitmap.YFlip)
                {
                    return ElementUtill.FlipElement(CircleString, selectBitmap.XFlip, selectBitmap.YFlip);
                }
                else
                {
                    // Passes the current translation and that translation plus half the new
                    // bitmap's width and height.
                    selectBitmap.TransPointInit(selectBitmap.Matrix.TransX
                        , selectBitmap.Matrix.TransY, selectBitmap.Matrix.TransX
                        + CircleString.Width / 2, selectBitmap.Matrix.TransY + CircleString.Height / 2);
                    return CircleString;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Builds a black antialiased paint with the chosen typeface and size, fake bold and a -0.3
        /// skew for the italic styles. The text is then laid around the bitmap center at
        /// screenRadius + Radius.
        /// </summary>
        static void DrawCircleString(SKCanvas canvas, float screenRadius, string inputText, Fonts font,
            int latterSpace, int Radius, int width, int height, TextStyle style, int fontsize)
        {
            SKPoint center = new SKPoint(width / 2f, height / 2f);
            float circleSize = screenRadius + Radius;

            using (SKPaint paint = new SKPaint())
            {
                SKTypeface typeface =
                    TextData.CustomFont(font.FontName,
                    inputText);
                paint.Typeface = typeface;
                paint.Color = SKColors.Black;
                paint.TextSize = fontsize;
                paint.IsAntialias = true;
                paint.FilterQuality = SKFilterQuality.High;

                if (style == TextStyle.Bold || style == TextStyle.BoldItallic)
                {
                    paint.FakeBoldText = true;
                }
                if (style == TextStyle.Itallic || style == TextStyle.BoldItallic)
                {
                    paint.TextSkewX = -0.3f;
                }
                DrawTextCircle(canvas, inputText, paint, center, circleSize, latterSpace);
            }

        }

        /// <summary>
        /// Same paint setup as the overload above, with every value read from the element: size
        /// FontSize + ChnageFontGap, radius screenRadius + Radius, and its LetterSpace.
        /// </summary>
        static void DrawCircleString(SKCanvas canvas, float screenRadius, TouchManipulationText selectBitmap, SKBitmap bitmap)
        {
            SKPoint center = new SKPoint(bitmap.Width / 2f, bitmap.Height / 2f);
            float circleSize = (screenRadius + selectBitmap.Radius);

            using (SKPaint paint = new SKPaint())
            {
                SKTypeface typeface =
                    TextData.CustomFont(selectBitmap.Textfont.FontName,
                    selectBitmap.InputText);
                paint.Typeface = typeface;
                paint.Color = SKColors.Black;
                paint.TextSize = selectBitmap.FontSize + selectBitmap.ChnageFontGap;
                paint.IsAntialias = true;
                paint.FilterQuality = SKFilterQuality.High;
                if (selectBitmap.style == TextStyle.Bold || selectBitmap.style == TextStyle.BoldItallic)
                {
                    paint.FakeBoldText = true;
                }
                if (selectBitmap.style == TextStyle.Itallic || selectBitmap.style == TextStyle.BoldItallic)
                {
                    paint.TextSkewX = -0.3f;
                }
                DrawTextCircle(canvas, selectBitmap.InputText, paint, center, circleSize, selectBitmap.LetterSpace);
            }
        }


        /// <summary>
        /// Places each UTF-16 code unit separately, passing its 1-based position and the total
        /// length to get its angle. An exception stops the loop and is discarded, leaving the
        /// letters already drawn.
        /// </summary>
        public static void DrawTextCircle(SKCanvas canvas, string strText, SKPaint paint, SKPoint center, float radius, int LatterSpace)
        {
            try
            {
                int Textlength = 0;
                for (int i = 0; i < strText.Length; i++)
                {
                    string str = strText.Substring(Textlength, 1);
                    Textlength++;
                    DrawTextSingle(canvas, paint, center, str, radius, Textlength, strText.Length, LatterSpace);
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }
        }

        /// <summary>
        /// Draws one letter at its angle on the circle, rotating so the baseline is tangent. The
        /// glyph is offset by its left bearing and half its width so its ink centers on the point.
        /// </summary>
        static void DrawTextSingle(SKCanvas canvas, SKPaint paint, SKPoint Center, string strText, float radius, int idx, int TextLength, int letterSpace)
        {

            double deg = CalculatorDeg(TextLength, idx, letterSpace);

            double rad = (Math.PI * deg) / 180; // 각도를 라디안단위로 변환
            // Angles follow screen axes with y pointing down: 0 is right, 90 below, 180 left and
            // 270 above the center. The point is truncated to whole pixels.
            int circlePointX = (int)(Center.X + (Math.Cos(rad) * radius));
            int circlePointY = (int)(Center.Y + (Math.Sin(rad) * radius));
            SKRect bounds = new SKRect();
            paint.MeasureText(strText, ref bounds);

            float posPoint = bounds.Left * -1;
            float haltSize = (bounds.Width / 2) * -1;

            canvas.Translate(circlePointX, circlePointY);
            // Rotation is 90 plus the angle, so a letter at 270 turns by 360 and stands upright at
            // the top, while one at 90 is upside down at the bottom.
            canvas.RotateDegrees((float)(90 + ((360 * rad) / (2 * Math.PI))));
            canvas.DrawText(strText, posPoint + haltSize, 0.0f, paint);
            // ResetMatrix returns to identity, not to a saved state, so each letter's translate
            // starts from the bitmap origin.
            canvas.ResetMatrix();
        }

        /// <summary>
        /// Spreads txtLength letters evenly around the circle, starting half a step past 180, then
        /// moves each toward the middle by letterSpace degrees per step. For 4 letters and
        /// letterSpace 5, the base angles 225, 315, 405, 495 become 240, 320, 400, 480, so every
        /// gap drops from 90 to 80.
        /// </summary>
        static double CalculatorDeg(int txtLength, int idx, int letterSpace)
        {
            float plusDeg = (360 / (float)txtLength);
            float circleDeg = (360 / (float)txtLength) / 2;
            //180도 + 360도 / 글자 수/2를 적어준 후 그 외에는 360도 / 글자수 하면서 4분할
            double deg = 180 + circleDeg + ((idx - 1) * plusDeg);
            // Middle position; for even lengths, it is bumped to the first letter of the second
            // half.
            int mmIdx = (int)Math.Ceiling(txtLength / (double)2);
            if (txtLength % 2 != 0)
            {
                if (mmIdx == idx)
                {
                    // For odd lengths, the middle letter's formula value is exactly 360, so 0 is
                    // the same direction; 0 also marks it to skip the spacing shift.
                    deg = 0;
                }
            }
            else
            {
                mmIdx += 1;
            }
            if (deg != 0)
            {

                int dis = Math.Abs(mmIdx - idx);

                //왼쪽에 쓰이는 공간
                if (txtLength % 2 == 0)
                {
                    if (mmIdx > idx)
                    {
                        // Even lengths: letters before the middle move forward by (2*dis - 1) *
                        // letterSpace, shrinking each gap by 2 * letterSpace.
                        deg += (dis) * letterSpace + letterSpace * (dis - 1);
                    }
                    else
                    {
                        // Counts from the second half's first letter, which moves back by
                        // letterSpace and the next by 3 * letterSpace, mirroring the first half.
                        dis += 1;
                        deg -= (dis) * letterSpace + letterSpace * (dis - 1);
                    }
                }
                else
                {
                    if (mmIdx > idx)
                    {
                        // Odd lengths: each letter moves dis * letterSpace toward the middle. For
                        // 3 letters and letterSpace 5, 240 and 480 become 245 and 475.
                        deg += (dis) * letterSpace;
                    }
                    else
                    {
                        deg -= (dis) * letterSpace;
                    }
                }
            }
            return deg;
        }

    }
}
