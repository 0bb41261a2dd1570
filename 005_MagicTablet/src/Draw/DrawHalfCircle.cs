/*
 * Lays a string along the top or bottom half of a circle on a bitmap canvas, with the letters
 * upright on both halves. Each DrawHalfCircleString overload builds the paint from explicit
 * arguments or from a TouchManipulationText, measures the text, and hands off to DrawTextCircle,
 * which walks the letters. DrawTextSingle takes each letter's angle from CalculatorTopDeg or
 * CalculatorBottomDeg, moves and rotates the canvas there, draws the letter and resets the matrix.
 */
using MagicTablet.Data;
using MagicTablet.ViewModels;
using SkiaSharp;
using System;
using Xamarin.Forms;

namespace MagicTablet.Draw
{
    public static class DrawHalfCircle
    {
        /// <summary>
        /// Black antialiased paint at fontSize, with fake bold and a -0.3 skew for the italic
        /// styles; the letter radius is screenRadius + Radius around the bitmap center.
        /// </summary>
        public static void DrawHalfCircleString(SKCanvas canvas, float screenRadius, string inputText, Fonts font,
            int latterSpace, int Radius, int width, int height, bool isTop, TextStyle style, int fontSize)
        {
            SKPoint center = new SKPoint(width / 2f, height / 2f);
            float circleSize = (screenRadius + Radius);
            using (SKPaint paint = new SKPaint())
            {
                SKTypeface typeface =
                    TextData.CustomFont(font.FontName,
                   inputText);
                paint.Typeface = typeface;
                paint.Color = SKColors.Black;
                paint.TextSize = fontSize;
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

                SKRect bounds = new SKRect();
                paint.MeasureText(inputText, ref bounds);
                // Ink height of the whole string: the part above the baseline plus the part below
                // it.
                float letterMaxBound = Math.Abs(bounds.Top) + Math.Abs(bounds.Bottom);

                //최대 가로 길이 찾기
                int Textlength = 0;
                float maxWidthOne = 0;
                for (int i = 0; i < inputText.Length; i++)
                {
                    string str = inputText.Substring(Textlength, 1);
                    Textlength++;
                    SKRect TextBitBound = new SKRect();
                    paint.MeasureText(str, ref TextBitBound);
                    float WidthPlus = Math.Abs(TextBitBound.Left) + Math.Abs(TextBitBound.Right);

                    if (maxWidthOne < WidthPlus)
                    {
                        maxWidthOne = WidthPlus;
                    }
                }
                DrawTextCircle(canvas, inputText, paint, center, circleSize,latterSpace, isTop, maxWidthOne, letterMaxBound);
            }

        }
        /// <summary>
        /// Reads every value from bitmapData. The text size is FontSize + ChnageFontGap + 1, one
        /// more than DrawCircleText.CircleTextCommand measures with.
        /// </summary>
        public static void DrawHalfCircleString(SKCanvas canvas, float screenRadius, TouchManipulationText bitmapData,
            SKBitmap bitmap, bool isTop)
        {
            SKPoint center = new SKPoint(bitmap.Width / 2f, bitmap.Height / 2f);
            //반지름 크기
            float circleSize = (screenRadius + bitmapData.Radius);
            using (SKPaint paint = new SKPaint())
            {
                SKTypeface typeface =
                    TextData.CustomFont(bitmapData.Textfont.FontName,
                   bitmapData.InputText);
                paint.Typeface = typeface;
                paint.Color = SKColors.Black;
                paint.TextSize = bitmapData.FontSize + bitmapData.ChnageFontGap + 1;
                paint.IsAntialias = true;
                paint.FilterQuality = SKFilterQuality.High;
                if (bitmapData.style == TextStyle.Bold || bitmapData.style == TextStyle.BoldItallic)
                {
                    paint.FakeBoldText = true;
                }
                if (bitmapData.style == TextStyle.Itallic || bitmapData.style == TextStyle.BoldItallic)
                {
                    paint.TextSkewX = -0.3f;
                }

                SKRect bounds = new SKRect();
                paint.MeasureText(bitmapData.InputText, ref bounds);
                float letterHeight = Math.Abs(bounds.Top) + Math.Abs(bounds.Bottom);

                //최대 가로 길이 찾기
                int Textlength = 0;
                float maxWidthOne = 0;
                for (int i = 0; i < bitmapData.InputText.Length; i++)
                {
                    string str = bitmapData.InputText.Substring(Textlength, 1);
                    Textlength++;
                    SKRect TextBitBound = new SKRect();
                    paint.MeasureText(str, ref TextBitBound);
                    float WidthPlus = Math.Abs(TextBitBound.Left) + Math.Abs(TextBitBound.Right);

                    if (maxWidthOne < WidthPlus)
                    {
                        maxWidthOne = WidthPlus;
                    }
                }
                DrawTextCircle(canvas, bitmapData.InputText, paint, center, circleSize, bitmapData.LetterSpace, 
                    isTop, maxWidthOne, letterHeight);
            }

        }



        /// <summary>
        /// Walks the string one UTF-16 code unit at a time, passing each one's 1-based position and
        /// the total length. An exception ends the walk and is discarded.
        /// </summary>
        static void DrawTextCircle(SKCanvas canvas, string strText, SKPaint paint, SKPoint center, float radius,
            int LatterSpace, bool isTop, float maxWidthOne, float maxheight = 0)
        {
            try
            {
                int Textlength = 0;
                for (int i = 0; i < strText.Length; i++)
                {
                    string str = strText.Substring(Textlength, 1);
                    Textlength++;
                    bool first = false;
                    bool last = false;
                    if (i == 0)
                    {
                        first = true;
                    }
                    else if (i == strText.Length - 1)
                    {
                        last = true;
                    }
                    DrawTextSingle(canvas, paint, center, str, radius, Textlength, strText.Length, LatterSpace,
                        isTop, first, last, strText,maxWidthOne, maxheight);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }


        /// <summary>
        /// Top letters sit on the circle with base rotation 90; bottom letters use base 270 and a
        /// larger radius. The middle top letter at 270 and the middle bottom letter at 90 both turn
        /// by 360 and read upright.
        /// </summary>
        static void DrawTextSingle(SKCanvas canvas, SKPaint paint, SKPoint Center, string strText, float radius,
            int idx, int TextLength, int letterSpace, bool isTop,
            bool isFirst, bool isLast, string fullText,float maxWidthOne,float maxheight = 0)
        {
            SKRect FirRect = new SKRect();
            paint.MeasureText(fullText, ref FirRect);

            double deg;
            float plusRadius;
            float bddTarget;

            if (isTop) // 상단
            {
                deg = CalculatorTopDeg(TextLength, idx, letterSpace);
                plusRadius = 0;
                bddTarget = 90;
            }
            else // 하단
            {
                deg = CalculatorBottomDeg(TextLength, idx, letterSpace);
                // Bottom letters have their tops toward the center, so the baseline moves out by
                // the string's ascent minus its descent; with top -30 and bottom 8 it moves out
                // 22.
                plusRadius = Math.Abs(FirRect.Top) - Math.Abs( FirRect.Bottom);
                bddTarget = 270;
            }

            SKRect bounds = new SKRect();
            paint.MeasureText(strText, ref bounds);

            float posPoint = bounds.Left * -1;
            float haftSiz = (bounds.Width / 2);
            double rad = (Math.PI * deg) / (180); // 각도를 라디안단위로

            // Same y-down convention as the full circle, with 90 below and 270 above the center;
            // coordinates are truncated to whole pixels.
            int circlePointX = (int)(Center.X + (Math.Cos(rad) * (radius + plusRadius)));
            int circlePointY = (int)(Center.Y + (Math.Sin(rad) * (radius + plusRadius)));
            float rotateDeg = (float)(bddTarget + ((360 * rad) / (2 * Math.PI)));

            canvas.Translate(circlePointX, circlePointY);
            canvas.RotateDegrees(rotateDeg);
            // Offset by the left bearing and half the glyph width so the ink centers on the circle
            // point.
            canvas.DrawText(strText, posPoint + haftSiz * -1 , 0, paint);

            // Resets to identity, so the next letter's translate starts at the bitmap origin.
            canvas.ResetMatrix();
        }

        #region 문자 간격 계산 함수

        /// <summary>
        /// Spreads the letters from 180 at the left down through 90 at the bottom to 0 at the
        /// right, so the text reads left to right; letterSpace pulls each toward the middle. For 3
        /// letters and letterSpace 5, 180, 90, 0 become 175, 90, 5.
        /// </summary>
        static double CalculatorBottomDeg(int txtLength, int idx, int letterSpace)
        {
            float plusDeg = (float)180 / (txtLength - 1);
            double deg = 180 - ((idx - 1) * plusDeg);
            int mmIdx = (int)Math.Ceiling(txtLength / (double)2);
            if (txtLength % 2 != 0)
            {
                // The odd-length middle letter's formula value is already 90, and 90 also marks it
                // to skip the shift. A single letter gets 90 here even though its step divides by
                // zero.
                if (mmIdx == idx)
                {
                    deg = 90;
                }
            }
            else
            {
                mmIdx += 1;
            }
            if (deg != 90)
            {

                int dis = Math.Abs(mmIdx - idx);

                if (mmIdx > idx)
                {
                    if (txtLength % 2 == 0)
                    {
                        deg -= (dis) * letterSpace + letterSpace * (dis - 1);
                    }
                    else
                    {
                        deg -= (dis) * letterSpace;
                    }
                }
                else
                {
                    if (txtLength % 2 == 0)
                    {
                        // Second half of an even length: its first letter (dis 0) moves by
                        // letterSpace and the next by 3 * letterSpace, mirroring the first half.
                        deg += letterSpace * (2 * dis) + letterSpace;
                    }
                    else
                    {
                        deg += (dis) * letterSpace;
                    }
                }
            }
            return deg;
        }

        /// <summary>
        /// Mirror of CalculatorBottomDeg over the top, running from 180 at the left up through 270
        /// to 360 at the right. For 4 letters and letterSpace 5, 180, 240, 300, 360 become 195,
        /// 245, 295, 345, so each gap drops from 60 to 50.
        /// </summary>
        static double CalculatorTopDeg(int txtLength, int idx, int letterSpace)
        {
            float plusDeg = (float)180 / (txtLength - 1);
            double deg = 180 + ((idx - 1) * plusDeg);
            int mmIdx = (int)Math.Ceiling(txtLength / (double)2);
            if (txtLength % 2 != 0)
            {
                if (mmIdx == idx)
                {
                    // The odd-length middle letter stays at the top. For even lengths the formula
                    // never lands on 270, so no letter skips the shift.
                    deg = 270;
                }
            }
            else
            {
                mmIdx += 1;
            }
            if (deg != 270)
            {
                int dis = Math.Abs(mmIdx - idx);
                if (mmIdx > idx)
                {
                    if (txtLength % 2 == 0)
                    {
                        deg += (dis) * letterSpace + letterSpace * (dis - 1);
                    }
                    else
                    {
                        deg += (dis) * letterSpace;
                    }
                }
                else
                {
                    if (txtLength % 2 == 0)
                    {
                        deg -= letterSpace * (2 * dis) + letterSpace;
                    }
                    else
                    {
                        deg -= (dis) * letterSpace;
                    }
                }
            }
            return deg;
        }
        #endregion
    }
}
