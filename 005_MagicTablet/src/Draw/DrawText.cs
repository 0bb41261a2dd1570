/*
 * Renders text into bitmaps that become TouchManipulationText layers. Horizontal text is drawn
 * glyph by glyph along x by DrawString, and each step advances by the glyph's measured width plus
 * the letter space. Vertical text is stacked downward by VerticalDrawString in fixed-height cells
 * plus the letter space. Bitmap sizes come from DrawTextUtill's bound helpers, widened
 * (horizontal) or lengthened (vertical) by LetterSpace times (length - 1). CreateText makes a new
 * centred layer. CreateTempletText rebuilds a saved layer scaled to the current canvas. The public
 * TextCommand overload re-renders an existing layer from its stored properties.
 */
using System;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using MagicTablet.Data;
using MagicTablet.ViewModels;
using MagicTablet.Draw.Utill;
using Matrix = SkiaSharp.SKMatrix;

namespace MagicTablet.Draw
{   
    public static class DrawText
    {
        /// <summary>
        /// Font size and bounds come from DrawTextUtill. The horizontal path passes the background
        /// image, and the vertical path passes the canvas height. The layer starts with letter
        /// space 0 and is centred on the canvas. It is returned without being added to any list or
        /// triggering a redraw.
        /// </summary>
        public static TouchManipulationText CreateText(string str, Fonts font, TextCreatType createtype, SKCanvasView view, Image backgroundImage, TextStyle style)
        {
            SKBitmap textBitmap;
            int FontSize;
            if (createtype == TextCreatType.Horizontal)
            {
                DrawTextUtill.GetCreateFontSize(font, str, backgroundImage, style, out SKSize textSize, out int getFontSize, out float yBoundsGap);
                textBitmap = TextCommand(str, textSize, getFontSize, font, style, 0, yBoundsGap);
                FontSize = getFontSize;
            }
            else
            {
                // Only the font size from this call is used here. The vertical bitmap's size comes
                // from GetVerticalBound on the next line.
                DrawTextUtill.GetFontSize(font, str, view.CanvasSize.Height, createtype, style, true, out SKSize textSize, out int getFontSize, out float yBoundsGap);
                var cellInfo = DrawTextUtill.GetVerticalBound(font, getFontSize, str, style, out float topGap, out float txtHeight);
                textBitmap = VerticalTextCommand(str, cellInfo, getFontSize, font, style, topGap, 0, txtHeight);
                FontSize = getFontSize;
            }
            float xPoint = view.CanvasSize.Width / 2 - textBitmap.Width / 2;
            float yPoint = view.CanvasSize.Height / 2 - textBitmap.Height / 2;

            TouchManipulationText info = new TouchManipulationText(textBitmap, xPoint, yPoint);
            info.FontSize = FontSize;
            info.InputText = str;
            info.CreateType = createtype;
            info.Matrix = Matrix.MakeTranslation(xPoint, yPoint);
            info.Textfont = font;
            info.LetterSpace = 0;
            info.style = style;

            return info;
        }

        public static TouchManipulationText CreateTempletText(TouchManipulationText content, SKCanvasView canvas, float saveWidth, float saveHeight)
        {
            // 저장때와 로드할때의 비율을 맞춰서 Font Size와 위치를 조절해줌.
            SKBitmap textBitmap;
            int FontSize;          

            // Font size scales with heightRatio, while letter spacing scales with widthRatio.
            // Saved at 1000x800 and loaded at 500x400, a font size of 40 becomes 20 and a spacing
            // of 6 becomes 3.
            var widthRatio = canvas.CanvasSize.Width / saveWidth;
            var heightRatio = canvas.CanvasSize.Height / saveHeight;

            // 저장해둔 폰트 사이즈에 비율을 곱해준 폰트사이즈를 계산해줌.
            var getfontsize = (int)(content.FontSize * heightRatio);
            SKSize boundSize;
            float topBound;

            // This bound serves only the horizontal branch. Vertical text replaces it with the
            // cell size from GetVerticalBound.
            boundSize = DrawTextUtill.GetFontBound(content.CreateType, content.Textfont, content.style, getfontsize, content.InputText, out topBound);                       
            FontSize = getfontsize;
            
            if(content.CreateType == TextCreatType.Horizontal)
            {
                // The scaled spacing sizes this bitmap and is also kept on the returned layer.
                float latterSpace = content.LetterSpace * (float)widthRatio;
                textBitmap = TextCommand(content.InputText, boundSize, getfontsize, content.Textfont, content.style, latterSpace, topBound);
            }
            else
            {
                boundSize = DrawTextUtill.GetVerticalBound(content.Textfont, getfontsize, content.InputText, content.style, out float topGap, out float txtHeight);
                float latterSpace = content.LetterSpace * (float)widthRatio;
                textBitmap = VerticalTextCommand(content.InputText, boundSize, getfontsize, content.Textfont, content.style, topGap, latterSpace, txtHeight);
            }

            // The saved centre is scaled on each axis. The top-left corner is then taken from the
            // new bitmap's size, so the text stays centred on the scaled point. Example: a centre
            // of (600, 300) at ratio 0.5 becomes (300, 150).
            float cneterX = content.CenterX * (float)widthRatio;
            float centerY = content.CenterY * (float)heightRatio;

            float xPoint = cneterX - textBitmap.Width / 2;
            float yPoint = centerY - textBitmap.Height / 2;
            
            TouchManipulationText info = new TouchManipulationText(textBitmap, xPoint, yPoint);
            info.FontSize = FontSize;
            info.InputText = content.InputText;
            info.CreateType = content.CreateType;
            info.Matrix = Matrix.MakeTranslation(xPoint, yPoint);
            info.Textfont = content.Textfont;
            // The bitmap was drawn with the unrounded float spacing, but the stored value is
            // rounded. A spacing of 5 at ratio 0.5 draws with 2.5 and stores 2, because Math.Round
            // rounds halves to even.
            info.LetterSpace = (int)Math.Round(content.LetterSpace * (float)widthRatio);
            info.style = content.style;

            return info;
        }

        /// <summary>
        /// Re-renders an existing layer from its own font, style, size, spacing and text. Any
        /// exception returns null. A flipped layer gets the bitmap from ElementUtill.FlipElement,
        /// and CenterAlignment is skipped. Otherwise CenterAlignment is applied to the layer before
        /// the unflipped bitmap is returned.
        /// </summary>
        public static SKBitmap TextCommand(TouchManipulationText selectBitmap)
        {
            try
            {
                int width = 0;
                int height = 0;
                float topGap = 0;
                float txtHeight = 0;

                if (selectBitmap.CreateType == TextCreatType.Horizontal)
                {
                    SKSize boundSize;
                    boundSize = DrawTextUtill.GetFontBound(selectBitmap.CreateType, selectBitmap.Textfont, selectBitmap.style, selectBitmap.FontSize, selectBitmap.InputText, out float topBound);
                    topGap = topBound;
                    // Spacing applies only between letters. A 200-wide bound with LetterSpace 5
                    // and 4 characters gives 200 + 5 * 3 = 215.
                    width = (int)boundSize.Width + selectBitmap.LetterSpace * (selectBitmap.InputText.Length - 1);
                    height = (int)boundSize.Height;                    
                    // Only a negative result, from negative spacing, is raised to 1. A width of
                    // exactly 0 is kept.
                    if (width < 0)
                    {
                        width = 1;
                    }
                }
                else
                {
                    SKSize boundSize;
                    boundSize = DrawTextUtill.GetVerticalBound(selectBitmap.Textfont, selectBitmap.FontSize, selectBitmap.InputText, selectBitmap.style, out float topBound, out float txtH);
                    txtHeight = txtH;
                    topGap = topBound;
                    width = (int)boundSize.Width;
                    // Vertical text lengthens the height instead, using the same (length - 1) gap
                    // count and the same clamp.
                    height = (int)boundSize.Height + selectBitmap.LetterSpace * (selectBitmap.InputText.Length - 1);
                    if (height < 0)
                    {
                        height = 1;
                    }
                }

                SKBitmap textBitmap = null;

                if (selectBitmap.CreateType == TextCreatType.Horizontal)
                {
                    textBitmap = CreateHorizonText(width, height, topGap, selectBitmap);
                }
                else
                {
                    textBitmap = CreateVerticalText(width, height, topGap, selectBitmap, txtHeight);
                }

                if (selectBitmap.XFlip || selectBitmap.YFlip)
                {
                    return ElementUtill.FlipElement(textBitmap, selectBitmap.XFlip, selectBitmap.YFlip);
                }
                else
                {
                    ElementUtill.CenterAlignment(selectBitmap);
                    return textBitmap;
                }                
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the paint from the layer's stored font, size and style, then draws the text with
        /// DrawString. txtMargin is used as the baseline y. The starting x of 0 is replaced inside
        /// DrawString by the first glyph's left offset.
        /// </summary>
        static SKBitmap CreateHorizonText(int width, int height, float txtMargin, TouchManipulationText selectBitmap)
        {
            SKBitmap textBitmap = new SKBitmap(width, height, false);

            using (SKCanvas canvas = new SKCanvas(textBitmap))
            {
                canvas.Clear();

                float x = 0;

                using (SKPaint paint = new SKPaint())
                {
                    SKTypeface typeface = TextData.CustomFont(selectBitmap.Textfont.FontName, selectBitmap.InputText);
                    paint.Typeface = typeface;
                    paint.Color = SKColors.Black;
                    paint.TextSize = selectBitmap.FontSize;                    
                    paint.IsAntialias = true;
                    paint.FilterQuality = SKFilterQuality.High;
                   
                    // BoldItallic matches both this check and the italic check, so it gets fake
                    // bold plus a -0.3 skew.
                    if (selectBitmap.style == TextStyle.Bold ||
                        selectBitmap.style == TextStyle.BoldItallic
                        )
                    {
                        paint.FakeBoldText = true;
                    }

                    if (selectBitmap.style == TextStyle.Itallic ||
                        selectBitmap.style == TextStyle.BoldItallic)
                    {
                        paint.TextSkewX = -0.3f;
                    }
                    SKPaint fillpaint = new SKPaint
                    {
                        Style = SKPaintStyle.Fill,
                        Color = Color.Transparent.ToSKColor()
                    };
                    canvas.DrawRect(0, 0, (int)textBitmap.Width, (int)textBitmap.Height, fillpaint);
                    DrawString(canvas, selectBitmap.InputText, paint, x, txtMargin, selectBitmap.LetterSpace, selectBitmap.Textfont.FontName);
                }
            }

            return textBitmap;
        }

        static SKBitmap TextCommand(string str, SKSize textSize, int fontSize, Fonts font, TextStyle style, float LatterSpace, float yBoundsGap)
        {
            using (SKCanvas canvas = new SKCanvas(new SKBitmap(300, 300)))
            {
                SKPaint paint = new SKPaint()
                {                    
                    Typeface = TextData.CustomFont(font.FontName, str),
                    TextSize = fontSize,
                    Color = SKColors.Black,
                    TextEncoding = SKTextEncoding.Utf8,
                    IsAntialias = true,
                    FilterQuality = SKFilterQuality.High
            };

                DrawString(canvas, str, paint, 0, yBoundsGap, LatterSpace, font.FontName);
            }

            // Width is the truncated bound width plus the spacing between letters. For example, a
            // bound of 180.7 with spacing 2.5 and 5 characters gives 180 + 10 = 190. The height is
            // the truncated bound height.
            SKBitmap textBitmap = new SKBitmap((int)((int)textSize.Width + (LatterSpace * (str.Length - 1))), (int)textSize.Height);

            using (SKCanvas canvas = new SKCanvas(textBitmap))
            {
                canvas.Clear();

                float x = 0;

                SKPaint paint = new SKPaint()
                {
                    TextSize = fontSize,
                    Color = SKColors.Black,
                    TextEncoding = SKTextEncoding.Utf8,
                    IsAntialias = true,
                    FilterQuality = SKFilterQuality.High
                };
                SKTypeface typeface = TextData.CustomFont(font.FontName, str);
                paint.Typeface = typeface;

                if (style == TextStyle.Bold ||
                   style == TextStyle.BoldItallic
                   )
                {
                    paint.FakeBoldText = true;
                }

                if (style == TextStyle.Itallic ||
                    style == TextStyle.BoldItallic)
                {
                    paint.TextSkewX = -0.3f;
                }

                SKPaint fillpaint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.Transparent.ToSKColor()
                };

                canvas.DrawRect(0, 0, (int)textBitmap.Width, (int)textBitmap.Height, fillpaint);
                // yBoundsGap is the baseline passed to each glyph, so text ascending above the
                // baseline stays inside the bitmap only if that gap covers it.
                DrawString(canvas, str, paint, x, yBoundsGap, LatterSpace, font.FontName);
            }

            return textBitmap;
        }

        /// <summary>
        /// Draws one UTF-16 unit at a time and returns the total advance. The caller's x is
        /// replaced by the absolute value of the first glyph's left bound, so ink that extends left
        /// of the origin is shifted into view. The result includes the spacing after the last
        /// letter. For example, advances of 10 and 12 with spacing 2 and x = 1 give 10 + 2 + 12 + 2
        /// + 1 = 27. Any exception yields 0.
        /// </summary>
        public static float DrawString(SKCanvas canvas, string s, SKPaint skpaint, float x, float y, float letterSpace, string fontname)
        {
            float result = 0;
            try
            {
                int k = 0;
                float length = 0.0f;
                for (int i = 0; i < s.Length; i++)
                {
                    string letter = s.Substring(k, 1);
                    k++;

                    if (i == 0)
                    {
                        SKRect rect = new SKRect();
                        skpaint.MeasureText(letter, ref rect);
                        x = (float)Math.Abs(rect.Left);
                    }

                    length += DrawTextSingle(canvas, letter, skpaint, x + length, y, true, fontname);
                    length += letterSpace;
                }

                result = length + x;                
            }
            catch (Exception e)
            {
                e.ToString();
                result = 0;
            }

            return result;
        }

        /// <summary>
        /// Draws the glyph, then returns how far to advance. For the right single quotation mark ’,
        /// the advance is the ink extent |Left| + |Right|, except for the one font name checked,
        /// which keeps the normal advance width. All other characters use the normal advance width.
        /// </summary>
        static float DrawTextSingle(SKCanvas canvas, string strText, SKPaint paint, float x, float y, bool isKorean, string fontname)
        {
            canvas.DrawText(strText, x, y, paint);
            float length = 0;
            SKRect rect = new SKRect();
            paint.MeasureText(strText, ref rect);
            if (strText == "’")
            {                
                if (fontname == "Edwardian Script")
                {
                    length = paint.MeasureText(strText);
                }
                else
                {
                    length = Math.Abs(rect.Left) + Math.Abs(rect.Right);
                }
            }
            else
            {
                length = paint.MeasureText(strText);
            }
            return length;
        }

        /// <summary>
        /// Uses the same paint setup as the horizontal case. VerticalDrawString starts at y =
        /// topGap, and the bitmap width is passed in so each glyph can be centred across it.
        /// </summary>
        static SKBitmap CreateVerticalText(int width, int height, float topGap, TouchManipulationText selectBitmap, float txtHeight)
        {
            SKBitmap textBitmap = new SKBitmap(width, height, false);

            using (SKCanvas canvas = new SKCanvas(textBitmap))
            {
                canvas.Clear();

                using (SKPaint paint = new SKPaint())
                {
                    SKTypeface typeface = TextData.CustomFont(selectBitmap.Textfont.FontName, selectBitmap.InputText);
                    paint.Typeface = typeface;
                    paint.Color = SKColors.Black;
                    paint.TextSize = selectBitmap.FontSize;
                    
                    paint.IsAntialias = true;
                    paint.FilterQuality = SKFilterQuality.High;

                    if (selectBitmap.style == TextStyle.Bold || 
                        selectBitmap.style == TextStyle.BoldItallic
                        )
                    {
                        paint.FakeBoldText = true;
                    }

                    if (selectBitmap.style == TextStyle.Itallic ||
                        selectBitmap.style == TextStyle.BoldItallic)
                    {
                        paint.TextSkewX = -0.3f;
                    }

                    SKPaint fillpaint = new SKPaint
                    {
                        Style = SKPaintStyle.Fill,
                        Color = Color.Transparent.ToSKColor()
                    };

                    canvas.DrawRect(0, 0, (int)textBitmap.Width, (int)textBitmap.Height, fillpaint);                    
                    VerticalDrawString(canvas, selectBitmap.InputText, paint, 0, topGap, selectBitmap.LetterSpace, width, txtHeight);
                }
            }
            return textBitmap;
        }

        static SKBitmap VerticalTextCommand(string str, SKSize textSize, int fontSize, Fonts font, TextStyle style, float topGap, float LatterSpace, float txtHeight)
        {
            // Height is the bound height plus the spacing between letters. For example, a height
            // of 300 with 4 characters and spacing 10 gives 330. Unlike the public TextCommand, a
            // negative result is not clamped here.
            float heightSize = textSize.Height + (str.Length - 1) * LatterSpace;
            SKBitmap textBitmap = new SKBitmap((int)textSize.Width, (int)heightSize, false);
            
            using (SKCanvas canvas = new SKCanvas(textBitmap))
            {
                canvas.Clear();

                float x = 0;

                SKTypeface typeface = TextData.CustomFont(font.FontName, str);

                SKPaint paint = new SKPaint()
                {
                    TextSize = fontSize,
                    Color = SKColors.Black,
                    TextEncoding = SKTextEncoding.Utf8,
                    Typeface = typeface,
                    IsAntialias = true,
                    FilterQuality = SKFilterQuality.High
                };

                if (style == TextStyle.Bold ||
                    style == TextStyle.BoldItallic)
                {
                    paint.FakeBoldText = true;
                }

                if (style == TextStyle.Itallic ||
                    style == TextStyle.BoldItallic)
                {
                    paint.TextSkewX = -0.3f;
                }

                SKPaint fillpaint = new SKPaint
                {
                    Style = SKPaintStyle.Fill,
                    Color = Color.Transparent.ToSKColor()
                };

                canvas.DrawRect(0, 0, (int)textBitmap.Width, (int)textBitmap.Height, fillpaint);

                VerticalDrawString(canvas, str, paint, x, topGap, LatterSpace, (int)textSize.Width, txtHeight);
            }

            return textBitmap;
        }

        /// <summary>
        /// Each glyph sits in a fixed cell that advances by txtHeight plus letterSpace. With topGap
        /// 30, txtHeight 50 and spacing 5, glyphs are placed at y = 30, 85 and 140. Exceptions are
        /// swallowed, so any glyphs drawn before a failure stay on the canvas.
        /// </summary>
        public static void VerticalDrawString(SKCanvas canvas, string s, SKPaint skpaint, float x, float y, float letterSpace, int canvasWidth, float txtHeight)
        {
            try
            {
                int k = 0;
                float length = 0.0f;
                for (int i = 0; i < s.Length; i++)
                {
                    string letter = s.Substring(k, 1);
                    k++;

                    length += VerticalDrawTextSingle(canvas, letter, skpaint, x, y + length, canvasWidth, txtHeight);
                    length += letterSpace;
                }
            }
            catch (Exception e)
            {
                e.ToString();                
            }
        }
       
        /// <summary>
        /// Shifts the glyph by half the space left after its right ink edge. With width 100 and
        /// bounds Left 4 and Width 40, the gap is (100 - 44) / 2 = 28. Drawing at y - bounds.Bottom
        /// puts the glyph's lowest ink on y. Returning txtHeight instead of the glyph's own height
        /// keeps all cells the same size.
        /// </summary>
        static float VerticalDrawTextSingle(SKCanvas canvas, string strText, SKPaint paint, float x, float y, int canvasWidth, float txtHeight)
        {
            SKRect bounds = new SKRect();
            paint.MeasureText(strText, ref bounds);
            float gap = (canvasWidth - (bounds.Width + bounds.Left)) / 2;
            canvas.DrawText(strText, x + gap, y - bounds.Bottom, paint);

            return txtHeight;
        }        
    }
}
