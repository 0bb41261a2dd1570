using MagicTablet.Data;
using System;
using System.Linq;

namespace MagicTablet.Draw.Utill
{
    /// <summary> text정렬을 위한 Drawing정보 계산
    /// 
    /// DrawTextUtill
    /// 
    /// 2018.09 ~
    /// </summary>
    public static class DrawTextUtill
    {
        /// <summary> 세로문자열그룹 글자사이즈구하기
        /// GetVerticalBound
        /// </summary>
        /// <param name="font">폰트정보</param>
        /// <param name="style">스타일정보</param>
        /// <param name="fontSize">폰트사이즈</param>
        /// <param name="InputText">입력한 특수문자</param>
        /// <returns>정렬조정위한 정보</returns>
        public static SkiaSharp.SKSize GetVerticalBound(Data.Fonts font
            , int fontSize, string InputText, Data.TextStyle style, out float topdata, out float txtHeight)
        {
            // 폰트정보 구함
            SkiaSharp.SKTypeface SKFont = TextData.CustomFont(font.FontName, InputText);

            // drawing 정보
            SkiaSharp.SKPaint Font = new SkiaSharp.SKPaint
            {
                Typeface = SKFont,
                Color = SkiaSharp.SKColors.Black
            };

            // 폰트사이즈
            Font.TextSize = (float)fontSize;

            //스타일 정보
            Font.Style = SkiaSharp.SKPaintStyle.Fill;
            // SkiaSharp 2.x ignores the vertical flag: MeasureText returns the bounds of one line.
            Font.IsVerticalText = true;

            // base style정보부여
            if (style == TextStyle.BoldItallic || style == TextStyle.Itallic)
            {
                // A -0.3 skew fakes italic, the same value the other measuring methods use, so the
                // results stay consistent.
                Font.TextSkewX = -0.3f;
            }

            // bound정보 구하기
            SkiaSharp.SKRect TextBound;
            TextBound = new SkiaSharp.SKRect();
            Font.MeasureText(InputText, ref TextBound);

            // 하나의 문자가 차자하는 크기 정보
            SkiaSharp.SKSize size = new SkiaSharp.SKSize
            {
                Width = TextBound.Width + Math.Abs(TextBound.Left)
            };

            // On UWP the height comes from per-glyph height times the character count; elsewhere
            // the glyphs of the measured line are stacked the same way, the column as wide as the
            // widest glyph.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.UWP)
            {
                //세로쓰기 조합에서 글자가 좌우로 겹칠경우 truePosition으로 구하기
                size.Height = TextBound.Height * InputText.Length + TextBound.Bottom / 2;
                txtHeight = TextBound.Height;
            }
            else
            {
                //세로쓰기 조합에서 글자가 좌우로 겹칠경우 truePosition으로 구하기
                Font.GetGlyphWidths(InputText, out SkiaSharp.SKRect[] glyphBounds);
                size.Width = glyphBounds.Select(b => b.Width + Math.Abs(b.Left)).DefaultIfEmpty().Max();
                size.Height = TextBound.Height * InputText.Length + TextBound.Bottom / 2;
                txtHeight = TextBound.Height;
            }

            // 틀어진 정도를 조정하는 축
            if (TextBound.Top >= 0)
            {
                // The offset depends on the sign of Top. Above-baseline bounds, where Top is
                // negative, use the full extent.
                topdata = TextBound.Bottom / (InputText.Length + 1) - TextBound.Top;
            }
            else
            {
                topdata = Math.Abs(TextBound.Top) + Math.Abs(TextBound.Bottom);
            }

            return size;
        }

        /// <summary> 문자열그룹 글자사이즈구하기
        /// 
        /// GetFontBound
        /// </summary>
        /// <param name="type">타입정보</param>
        /// <param name="font">폰트정보</param>
        /// <param name="style">스타일정보</param>
        /// <param name="fontSize">폰트사이즈</param>
        /// <param name="InputText">입력한 텍스트</param>
        /// <param name="margin">출력정보 공간</param>
        /// <returns>정렬조정위한 정보</returns>
        public static SkiaSharp.SKSize GetFontBound(TextCreatType type, Data.Fonts font
            , Data.TextStyle style, int fontSize, string InputText, out float margin)
        {
            // drawing정보
            SkiaSharp.SKPaint Font = new SkiaSharp.SKPaint();

            // 폰트정보 구함
            SkiaSharp.SKTypeface SKFont = TextData.CustomFont(font.FontName, InputText);
            Font.Typeface = SKFont;

            Font.Color = SkiaSharp.SKColors.Black;

            // 텍스트 사이즈
            Font.TextSize = fontSize + 1;

            // 매끄러운 텍스트 적용
            Font.IsAntialias = true;

            /// 필터 사이즈를 크게 = text퀄리티가 높다, 
            /// drawing된 text크기가 창보다 크면 잘리기 때문에
            /// 크기 확인을 어렵게 하고, 생각보다 작아서 체크에 어려움이 발생.
            Font.FilterQuality = SkiaSharp.SKFilterQuality.High;

            // style정보 확인 굵게
            if (style == TextStyle.Bold || style == TextStyle.BoldItallic)
            {
                Font.FakeBoldText = true;
            }

            // style정보 확인 기울임
            if (style == TextStyle.Itallic || style == TextStyle.BoldItallic)
            {
                Font.TextSkewX = -0.3f;
            }

            // "문자열 방식계산" 길이 높이 계산 구하기
            int Current = 0;
            float Width = 0;

            string item;

            // 문자관련 정보 구하기
            // 문자갯수만큼 for문 작동
            for (int i = 0; i < InputText.Length; i++)
            {
                //문자 하나씩 분리
                item = InputText.Substring(Current, 1);

                // 다음문자 잡기
                Current += 1;

                // 문자열 전체구함
                SkiaSharp.SKRect bound7;
                bound7 = new SkiaSharp.SKRect();
                // Result21 is the advance width and bound7 the ink bounds. The two differ for
                // glyphs that overhang their advance.
                float Result21 = Font.MeasureText(item, ref bound7);

                // 정확한 text크기 구함
                float TrueSize = Math.Abs(bound7.Left) + Math.Abs(bound7.Right);

                //첫문자 또는 (’)의 경우 대체하는 문자기 때문에
                if (i == 0 || item == "’")
                {
                    // edwardian 폰트 대비
                    if (font.FontName == "Edwardian Script")
                    {
                        if (item == "’")
                        {
                            // For Edwardian Script the apostrophe uses its advance only, and the
                            // first character its ink width.
                            Width += Result21;
                        }
                        else
                        {
                            Width += TrueSize;
                        }
                    }
                    else
                    {
                        // 정상적인 크기 구함
                        if (TrueSize > Result21)
                        {
                            Width += TrueSize;
                        }
                        else
                        {
                            Width += Result21;
                        }
                    }
                }
                else if (font.FontName.ToLower() == "arial")
                {
                    // 정상적인 크기 구함
                    if (TrueSize > Result21)
                    {
                        Width += TrueSize;
                    }
                    else
                    {
                        Width += Result21;
                    }
                }
                else if (font.FontName.ToLower() == "gabriola")
                {
                    //+ 가능
                    if (bound7.Left > 0)
                    {
                        // For Gabriola a positive left bearing is added on top of the advance.
                        Width += bound7.Left;
                    }

                    Width += Result21;
                }
                else
                {
                    Width += Result21;
                }
            }

            // 전체 문자열 정보 구함
            SkiaSharp.SKRect bound;
            bound = new SkiaSharp.SKRect();
            float Result1 = Font.MeasureText(InputText, ref bound);

            SkiaSharp.SKSize size = new SkiaSharp.SKSize
            {
                Width = Width
            };

            // The height spans ascent to descent of the whole string, and margin is the ascent
            // used to place the baseline.
            size.Height = Math.Abs(bound.Top) + bound.Bottom;
            margin = Math.Abs(bound.Top);

            return size;
        }

        /// <summary>  글자사이즈 구하기
        /// 
        /// GetFontSize
        /// </summary>
        /// <param name="font">폰트정보</param>
        /// <param name="style">스타일정보</param>
        /// <param name="ViewWidth">view의 크기</param>
        /// <param name="str">처리할 문자열</param>
        /// <param name="type">text의 종류</param>
        /// <param name="isCreate">create정보</param>
        /// <param name="size">text의 크기 정보</param>
        /// <param name="fontSize">font사이즈</param>
        /// <param name="gapsize">text의 위치 조정</param>
        public static void GetFontSize(Fonts font, string str, float ViewWidth, TextCreatType type
            , Data.TextStyle style, bool isCreate, out SkiaSharp.SKSize size, out int fontSize, out float gapsize)
        {
            SkiaSharp.SKTypeface GetFont = TextData.CustomFont(font.FontName, str);

            float CalHeight = 0;
            float CalGap = 0;
            int CalSize = 0;

            float CalWidth = ViewWidth;

            // Non-circle text must fit one third of the view width, while circle text may use the
            // full width.
            if (type != TextCreatType.Circle)
            {
                CalWidth = ViewWidth / 3;
            }

            SkiaSharp.SKPaint CalPaint = new SkiaSharp.SKPaint()
            {
                Typeface = GetFont,
                Color = SkiaSharp.SKColors.Black,
                Style = SkiaSharp.SKPaintStyle.Fill
            };

            CalPaint.Typeface = GetFont;

            // Sizes are tried upward from 1, and the loop stops at the first one too wide, so the
            // last size that fit is kept. If even size 1 does not fit, fontSize stays 0 and size
            // height stays 0.
            for (int i = 1; i < 99999; i++)
            {
                CalPaint.TextSize = i;

                // base style정보부여
                if (style == TextStyle.Bold || style == TextStyle.BoldItallic)
                {
                    CalPaint.FakeBoldText = true;
                }

                if (style == TextStyle.Itallic || style == TextStyle.BoldItallic)
                {
                    CalPaint.TextSkewX = -0.3f;
                }

                // bound정보 구하기
                SkiaSharp.SKRect TextBound;
                TextBound = new SkiaSharp.SKRect();
                float CalText = CalPaint.MeasureText(str, ref TextBound);

                //text크기 구하기
                float CheckText = TextBound.Width + TextBound.Left;

                //text크기가 화면보다 크면 사이즈
                if (CheckText >= CalWidth)
                {
                    break;
                }
                else
                {
                    if (type == TextCreatType.BottomHalfCircle
                        || type == TextCreatType.Circle
                        || type == TextCreatType.TopHalfCirle)
                    {
                        // Circle types add twice the descent to the height, which leaves room for
                        // text curved around the shape.
                        CalHeight = TextBound.Height
                            + (TextBound.Bottom) * 2;
                    }
                    else
                    {
                        CalHeight = TextBound.Height;
                    }

                    CalGap = Math.Abs(TextBound.Top);

                    CalSize = i;
                }
            }

            // 전체 문자열 정보 구함
            int Current = 0;
            float Width = 0;


            string item;

            // 문자관련 정보 구하기
            // 문자갯수만큼 for문 작동
            for (int i = 0; i < str.Length; i++)
            {
                //문자 하나씩 분리
                item = str.Substring(Current, 1);

                // 다음문자 잡기
                Current += 1;

                // 문자열 전체구함
                SkiaSharp.SKRect CalBound;
                CalBound = new SkiaSharp.SKRect();
                // The per-character widths are measured at the final loop size, one step larger
                // than the returned fontSize, because CalPaint still holds that size.
                float Result = CalPaint.MeasureText(item, ref CalBound);

                // 정확한 text크기 구함
                float TrueSize = Math.Abs(CalBound.Left) + Math.Abs(CalBound.Right);

                //첫문자 또는 (’)의 경우 대체하는 문자기 때문에
                if (i == 0 || item == "’")
                {
                    // edwardian 폰트 대비
                    if (font.FontName == "Edwardian Script")
                    {
                        if (item == "’")
                        {
                            Width += Result;
                        }
                        else
                        {
                            Width += TrueSize;
                        }
                    }
                    else
                    {
                        // Unlike GetFontBound, the first character here always uses its ink width,
                        // even when the advance is larger.
                        Width += TrueSize;
                    }
                }
                else
                {
                    Width += Result;
                }
            }

            size = new SkiaSharp.SKSize(Width, CalHeight);
            fontSize = CalSize;
            gapsize = CalGap;
        }

        /// <summary> 이미지(image)에 text drawing할 글자사이즈 구하기
        /// 
        /// GetCreateFontSize
        /// </summary>
        /// <param name="font">폰트정보 데이터</param>
        /// <param name="str">처리할 문자열</param>
        /// <param name="calImage">기준 이미지</param>
        /// <param name="size">text의 크기 정보</param>
        /// <param name="fontSize">font사이즈</param>
        /// <param name="gapsize">text의 위치 조정</param>
        /// <param name="style">스타일정보데이터</param>
        public static void GetCreateFontSize(Fonts font, string str, Xamarin.Forms.Image calImage
            , Data.TextStyle style, out SkiaSharp.SKSize size, out int fontSize, out float gapsize)
        {
            float CalHeight = 0;
            float CalGap = 0;
            int CalSize = 0;

            //App.DeviceDensity = 안드로이드 마크를 위해 화면에 보여지는 Density로 잡은 상황_화면비율
            float CalWidth = (float)calImage.Width * (float)App.DeviceDensity / 3;
            float CalHeight2 = (float)calImage.Height * (float)App.DeviceDensity / 3;

            SkiaSharp.SKPaint CalPaint = new SkiaSharp.SKPaint();

            // 폰트정보 구함
            SkiaSharp.SKTypeface GetFont = TextData.CustomFont(font.FontName, str);
            CalPaint.Typeface = GetFont;

            CalPaint.Color = SkiaSharp.SKColors.Black;

            // 매끄러운 텍스트 적용
            CalPaint.IsAntialias = true;

            // 특정 인코딩에 따라서
            CalPaint.FilterQuality = SkiaSharp.SKFilterQuality.High;
            // The encoding is set to Utf8 so that string measurement matches how the text is
            // drawn.
            CalPaint.TextEncoding = SkiaSharp.SKTextEncoding.Utf8;

            // base style정보부여
            if (style == TextStyle.Bold || style == TextStyle.BoldItallic)
            {
                CalPaint.FakeBoldText = true;
            }

            if (style == TextStyle.Itallic || style == TextStyle.BoldItallic)
            {
                CalPaint.TextSkewX = -0.3f;
            }

            for (int i = 1; i < 99999; i++)
            {
                CalPaint.TextSize = i;

                // base style정보부여
                if (style == TextStyle.Bold || style == TextStyle.BoldItallic)
                {
                    CalPaint.FakeBoldText = true;
                }

                if (style == TextStyle.Itallic || style == TextStyle.BoldItallic)
                {
                    CalPaint.TextSkewX = -0.3f;
                }

                // bound정보 구하기
                SkiaSharp.SKRect TextBound;
                TextBound = new SkiaSharp.SKRect();
                float CalText = CalPaint.MeasureText(str, ref TextBound);

                //text크기 구하기
                float CheckText = TextBound.Right + TextBound.Left;

                //text크기가 화면보다 크면 사이즈
                if (CheckText >= CalWidth || TextBound.Height >= CalHeight2)
                {
                    break;
                }
                else
                {
                    CalHeight = Math.Abs(TextBound.Top) + TextBound.Bottom;

                    CalGap = Math.Abs(TextBound.Top);

                    CalSize = i;
                }
            }

            // 전체 문자열 정보 구함
            int Current = 0;
            float Width = 0;

            string item;

            // 문자관련 정보 구하기
            // 문자갯수만큼 for문 작동
            for (int i = 0; i < str.Length; i++)
            {
                //문자 하나씩 분리
                item = str.Substring(Current, 1);

                // 다음문자 잡기
                Current += 1;

                // 문자열 전체구함
                SkiaSharp.SKRect CalBound;
                CalBound = new SkiaSharp.SKRect();
                // As in GetFontSize, CalPaint is left at the first failing size, so the widths are
                // measured one size larger than the returned fontSize.
                float Result = CalPaint.MeasureText(item, ref CalBound);

                // 정확한 text크기 구함
                float TrueSize = Math.Abs(CalBound.Left) + Math.Abs(CalBound.Right);

                //첫문자 또는 (’)의 경우 대체하는 문자기 때문에
                if (i == 0 || item == "’")
                {
                    // edwardian 폰트 대비
                    if (font.FontName == "Edwardian Script")
                    {
                        if (item == "’")
                        {
                            Width += Result;
                        }
                        else
                        {
                            Width += TrueSize;
                        }
                    }
                    else
                    {
                        Width += TrueSize;
                    }
                }
                else
                {
                    Width += Result;
                }
            }
            size = new SkiaSharp.SKSize(Width, CalHeight);
            fontSize = CalSize;
            gapsize = CalGap;
        }

        /// <summary> 
        /// circle 또는 half문자는 한글자mark포함
        /// 
        /// GetCircleFontSize
        /// </summary>
        /// <param name="font">폰트정보</param>
        /// <param name="str">처리할 문자열</param>
        /// <param name="width">화면 폭</param>
        /// <param name="height">화면 높이</param>
        /// <param name="style">text 스타일</param>
        /// <returns>text의 크기정보 데이터</returns>
        public static int GetCircleFontSize(Fonts font, string str, float width, float height, Data.TextStyle style)
        {
            SkiaSharp.SKTypeface GetFont = TextData.CustomFont(font.FontName, str);

            int CalSize = 0;
            // The glyph height must stay within one tenth of the smaller dimension. For example,
            // 400x300 allows 30.
            float Calwidth = width / 10;
            float Calheight = height / 10;

            float CheckText = Calwidth > Calheight ? Calheight : Calwidth;

            for (int i = 1; i < 99999; i++)
            {
                SkiaSharp.SKPaint CalPaint = new SkiaSharp.SKPaint()
                {
                    Typeface = GetFont,
                    Color = SkiaSharp.SKColors.Black,
                    TextSize = i,
                    Style = SkiaSharp.SKPaintStyle.Fill
                };

                // base style정보부여
                if (style == TextStyle.Bold || style == TextStyle.BoldItallic)
                {
                    CalPaint.FakeBoldText = true;
                }

                if (style == TextStyle.Itallic || style == TextStyle.BoldItallic)
                {
                    CalPaint.TextSkewX = -0.3f;
                }

                SkiaSharp.SKRect Caltext;
                Caltext = new SkiaSharp.SKRect();
                CalPaint.MeasureText(str, ref Caltext);

                // Only height is tested, not width. The loop returns 0 when size 1 is already too
                // tall.
                if (CheckText < Math.Abs(Caltext.Top) + Caltext.Bottom)
                {
                    break;
                }
                else
                {
                    CalSize = i;
                }
            }
            return CalSize;
        }

        /// <summary> text의 스타일 지정
        /// 
        /// GetStyle
        /// </summary>
        /// <param name="style">text의 스타일 지정</param>
        /// <returns>Skiasharp에서 사용하는 style객체</returns>
        public static SkiaSharp.SKTypefaceStyle GetStyle(TextStyle style)
        {
            if (style == TextStyle.Bold)
            {
                return SkiaSharp.SKTypefaceStyle.Bold;
            }
            else if (style == TextStyle.Itallic)
            {
                return SkiaSharp.SKTypefaceStyle.Italic;
            }
            else if (style == TextStyle.BoldItallic)
            {
                return SkiaSharp.SKTypefaceStyle.BoldItalic;
            }
            else
            {
                // Any other style, including the default, maps to Normal.
                return SkiaSharp.SKTypefaceStyle.Normal;
            }
        }
    }
}
