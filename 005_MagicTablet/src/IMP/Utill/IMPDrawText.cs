using System;
using System.Collections.Generic;
using System.Linq;
using MagicTablet.Data;
using MagicTablet.Draw;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace MagicTablet.IMP.Utill {
	public class IMPDrawText {
		//폰트 List 생성
		public static List<string> FontFamilyCreate() {
			var fontList = new List<string>();
			var ttfs = SKFontManager.Default.GetFontFamilies();
			for (int i = 0; i < ttfs.Length; i++) {
				fontList.Add(ttfs[i]);
			}
			// Bundled fonts that the system font manager does not list are added by name.
			fontList.Add("bamin");
			fontList.Add("IndieFlower");
			return fontList;
		}
		public static SKBitmap CreateTextHorizon(string str, string FontName, TextStyle style, int width, int height, int latterspace, int marginRate, bool isTransparent, bool isNameplate) {
			//폰트가 없을 경우 기본 폰트로 fixed
			if (FontName == "" || FontName == null) {
				FontName = "Arial";
			}

			// Divides before multiplying, so a width under 100 gives no margin; for example width
			// 250 at 10% gives 20, not 25.
			int margin_Horizon_Value = (width / 100) * marginRate;
			int margin_Vertical_Value = (height / 100) * marginRate;

			int Width = width - margin_Horizon_Value;
			int Height = height - margin_Vertical_Value;
			//글씨간격 공식
			int testfontSize = Width - ((str.Length - 1) * latterspace);
			//딘 중에 가장 큰 폰트사이즈를 구해서 반환 해줌
			GetFontSize(str, FontName, style, testfontSize, Height, out int _FontSize, out float yBoundsGap, out SKSize TxtSize);

			SKBitmap returnBitmap = TextHorizon(str, width, height, _FontSize, FontName, style, latterspace, yBoundsGap, TxtSize, margin_Horizon_Value, margin_Vertical_Value, isTransparent, isNameplate);//글 세부 설정 후 돌려줌
			return returnBitmap;
		}

		//폰트 사이즈 구해서 Out 돌려줌
		static void GetFontSize(string str, string fontName, TextStyle style, int width, int height, out int fontSize, out float gapSize, out SKSize size) {
			SKTypeface tf = TextData.CustomFont(fontName, str);
			float originWidth = 0;
			float originHeight = 0;
			int originfontSize = 0;
			float yBoundsGap = 0;
			//폰트 카운트 최댓값 까지 한자 씩 늘려가면서 사이즈 체크
			for (int i = 0; i < 99999; i++) {
				// This typeface is replaced by tf right below; only tf is measured.
				SKTypeface font = SKFontManager.Default.MatchCharacter('헬');
				using (SKPaint paint = new SKPaint {
					Typeface = font,
					Color = SKColors.Black,
					TextSize = i,
					Style = SKPaintStyle.Fill,
				}) {
					//원하는 폰트 세팅
					paint.Typeface = tf;
					if (style == TextStyle.Bold || style == TextStyle.BoldItallic) {
						paint.FakeBoldText = true;
					}
					if (style == TextStyle.Itallic || style == TextStyle.BoldItallic) {
						paint.TextSkewX = -(0.3f);
					}
					SKRect bounds = new SKRect();
					//글씨 크기 구함
					paint.MeasureText(str, ref bounds);
					// Adds Left so the ink offset from the origin counts against the width.
					float _Width = bounds.Width + bounds.Left;
					//글씨 크기가 주어진 곳을 넘어가면 stop
					if (_Width >= width || bounds.Height >= height) {
						break;
					}
					originWidth = _Width;
					originHeight = bounds.Height;
					// Distance from baseline to the top of the ink; the caller adds it so the
					// glyphs start at the top edge and are not cut off.
					yBoundsGap = Math.Abs(bounds.Top);
					originfontSize = i;
				}
			}
			//주어진 공간에 가장 크게 구한 값 반환(Out 처리)
			size = new SKSize(originWidth, originHeight);
			fontSize = originfontSize;
			gapSize = yBoundsGap;
		}

		//원하는 폰트 크기로 비트맵 완성하고 반환
		static SKBitmap TextHorizon(string str, int width, int height, int fontsize, string fontName, TextStyle style, float LatterSpace, float yBoundsGap, SKSize txtSize, int widthRate, int HeightRate, bool isTransparent, bool isNameplate) {
			SKBitmap bitmap = null;
			if (isNameplate) {
				// Nameplate mode crops the bitmap to the measured text plus the gaps between
				// letters and ignores width and height.
				bitmap = new SKBitmap((int)(txtSize.Width + (LatterSpace * (str.Length - 1))), (int)txtSize.Height, false);
			}
			else {
				bitmap = new SKBitmap(width, height, false);
			}
			using (SKCanvas canvas = new SKCanvas(bitmap)) {
				//클리어 해주지 않으면 찌꺼기가 나옴
				canvas.Clear();
				//원하는 폰트로 생성해줌 기본이 FIxed인 이유는 싱글톤이 아닌 매번 폰트를 받아오는데 폰트 사이즈가 너무 커서 생기는 버그를 예방
				SKTypeface textType = TextData.CustomFont(fontName, str);
				SKPaint text = new SKPaint {
					TextSize = fontsize,
					Color = SKColors.Black,
					TextEncoding = SKTextEncoding.Utf8,
					Typeface = textType,
					IsAntialias = true,
					FilterQuality = SKFilterQuality.High
				};
				//굵기, italic
				if (style == TextStyle.Bold || style == TextStyle.BoldItallic) {
					text.FakeBoldText = true;
				}
				if (style == TextStyle.Itallic || style == TextStyle.BoldItallic) {
					text.TextSkewX = -(0.3f);
				}
				SKPaint background = new SKPaint {
					Style = SKPaintStyle.Fill
				};
				if (isTransparent) {
					background.Color = Color.Transparent.ToSKColor();
				}
				else {
					background.Color = SKColors.Gray;
				}
				float yBounds = txtSize.Height / 2;
				// Centres the text block vertically: half of what is left after the text height.
				float height_Half = (bitmap.Height / 2f) - yBounds;
				canvas.DrawRect(0, 0, bitmap.Width, bitmap.Height, background);
				//원하는 폰트로 글을 그림
				DrawText.DrawString(canvas, str, text, widthRate / 2f, yBoundsGap + height_Half, LatterSpace, fontName);
			}
			return bitmap;
		}
		


		public static SKBitmap CreateTextVertical(string str, string FontName, TextStyle style, int width, int height, int latterspace, int marginRate, bool isTransparent) {
			//폰트가 없을 경우 기본 폰트로 fixed
			if (FontName == "" || FontName == null) {
				FontName = "Arial";
			}
			int margin_Horizon_Value = (width / 100) * marginRate;
			int margin_Vertical_Value = (height / 100) * marginRate;

			int Width = width - margin_Horizon_Value;
			// Letter spacing is taken from the height here, since the letters are stacked
			// vertically.
			int Height = height - margin_Vertical_Value - ((str.Length - 1) * latterspace);

			//딘 중에 가장 큰 폰트사이즈를 구해서 반환 해줌
			GetFontSizeVertical(str, FontName, style, Width, Height, out int _FontSize, out SKSize TxtSize, out float topdata, out float _txtHeight);

			SKBitmap returnBitmap = TextVertical(str, width, height, _FontSize, FontName, style, latterspace, topdata, TxtSize, _txtHeight, margin_Horizon_Value, margin_Vertical_Value, isTransparent);//글 세부 설정 후 돌려줌

			return returnBitmap;
		}

		//폰트 사이즈 구해서 Out 돌려줌
		static void GetFontSizeVertical(string str, string FontName, TextStyle style, int width, int height, out int fontSize, out SKSize size, out float topdata, out float txtHeight) {
			SKTypeface tf = TextData.CustomFont(FontName, str);
			float originWidth = 0;
			float originHeight = 0;
			int originfontSize = 0;
			float originTop = 0;
			float originTxtHeight = 0;
			//폰트 카운트 최댓값 까지 한자 씩 늘려가면서 사이즈 체크
			for (int i = 0; i < 99999; i++) {
				SKTypeface font = SKFontManager.Default.MatchCharacter('헬');
				using (SKPaint paint = new SKPaint {
					Typeface = font,
					Color = SKColors.Black,
					TextSize = i,
					Style = SKPaintStyle.Fill,
					IsVerticalText = true,
				}) {
					//원하는 폰트 세팅
					paint.Typeface = tf;
					if (style == TextStyle.Bold || style == TextStyle.BoldItallic) {
						paint.FakeBoldText = true;
					}
					if (style == TextStyle.Itallic || style == TextStyle.BoldItallic) {
						paint.TextSkewX = -(0.3f);
					}
					SKRect bounds = new SKRect();
					//글씨 크기 구함
					paint.MeasureText(str, ref bounds);
					float _Width = bounds.Width + Math.Abs(bounds.Left);
					float _Height;
					// On UWP the vertical bounds come back as a single glyph, so the height is
					// scaled by character count; elsewhere SkiaSharp 2.x ignores the vertical flag
					// and measures one line, whose glyphs are stacked the same way, the column as
					// wide as the widest glyph.
					if (Xamarin.Forms.Device.RuntimePlatform == "UWP") {
						_Height = bounds.Height * str.Length + (bounds.Bottom / 2.0f);
						originTxtHeight = bounds.Height;
					}
					else {
						paint.GetGlyphWidths(str, out SKRect[] glyphBounds);
						_Width = glyphBounds.Select(b => b.Width + Math.Abs(b.Left)).DefaultIfEmpty().Max();
						_Height = bounds.Height * str.Length + (bounds.Bottom / 2.0f);
						originTxtHeight = bounds.Height;
					}
					originHeight = _Height;
					//글씨 크기가 주어진 곳을 넘어가면 stop
					if (_Width >= width || _Height >= height) {
						break;
					}
					originWidth = _Width;
					originfontSize = i;
					//원하는 글씨 크기를 조절하기 위해 Top의 Y값이 +일 경우 원점이 아래이기에 원하는 크기를 얻기 위헤 Bottom의 Y값 적용, -일 경우에는 Top - Bottom
					if (bounds.Top >= 0) {
						// A positive Top means the origin is below the text, so the offset is
						// worked out from Bottom spread over Length+1 steps.
						originTop = (bounds.Bottom) / (str.Length + 1) - bounds.Top;
					}
					else {
						originTop = Math.Abs(bounds.Top) + Math.Abs(bounds.Bottom);
					}
				}
			}
			//주어진 공간에 가장 크게 구한 값 반환(Out 처리)
			size = new SKSize(originWidth, originHeight);
			fontSize = originfontSize;
			topdata = originTop;
			txtHeight = originTxtHeight;
		}

		//원하는 폰트 크기로 비트맵 완성하고 반환
		static SKBitmap TextVertical(string str, int width, int height, int fontsize, string fontName, TextStyle style, float LatterSpace, float yBoundsGap, SKSize txtSize, float txtHeight, int widthRate, int HeightRate, bool isTransparent) {
			SKBitmap bitmap = new SKBitmap(width, height, false);
			using (SKCanvas canvas = new SKCanvas(bitmap)) {
				//클리어 해주지 않으면 찌꺼기가 나옴
				canvas.Clear();
				//원하는 폰트로 생성해줌 기본이 FIxed인 이유는 싱글톤이 아닌 매번 폰트를 받아오는데 폰트 사이즈가 너무 커서 생기는 버그를 예방
				SKTypeface textType = TextData.CustomFont(fontName, str);
				SKPaint text = new SKPaint {
					TextSize = fontsize,
					Color = SKColors.Black,
					TextEncoding = SKTextEncoding.Utf8,
					Typeface = textType,
					IsAntialias = true,
					FilterQuality = SKFilterQuality.High
				};
				//굵기, italic
				if (style == TextStyle.Bold || style == TextStyle.BoldItallic) {
					text.FakeBoldText = true;
				}
				if (style == TextStyle.Itallic || style == TextStyle.BoldItallic) {
					text.TextSkewX = -(0.3f);
				}
				SKPaint background = new SKPaint {
					Style = SKPaintStyle.Fill
				};
				if (isTransparent) {
					background.Color = Color.Transparent.ToSKColor();
				}
				else {
					background.Color = SKColors.Gray;
				}
				canvas.DrawRect(0, 0, bitmap.Width, bitmap.Height, background);
				//원하는 폰트로 글을 그림
				DrawText.VerticalDrawString(canvas, str, text, 0, yBoundsGap + (HeightRate / 2f), LatterSpace, width, yBoundsGap);
			}
			return bitmap;
		}

		public static SKBitmap CreateTextCircle(string str, string FontName, TextStyle style, int width, int height, int latterspace, int marginRate, bool isTransparent) {
			//폰트가 없을 경우 기본 폰트로 fixed
			if (FontName == "" || FontName == null) {
				FontName = "Arial";
			}

			int margin_Horizon_Value = (width / 100) * marginRate;
			int margin_Vertical_Value = (height / 100) * marginRate;

			int Width = width - margin_Horizon_Value;
			int Height = height - margin_Vertical_Value;

			int originRadius = 0;
			float CalSize = 0;

			if (Width >= Height) {
				// The letter size budget is one eighth of the shorter side, and the radius is half
				// the side minus that. For example, Height 400 gives CalSize 50 and radius 150.
				CalSize = (float)(Height / 2 / 2 / 2);
				originRadius = (int)((Height / 2) - CalSize);
			}
			else {
				CalSize = (float)(Width / 2 / 2 / 2);
				originRadius = (int)((Width / 2) - CalSize);
			}
			//딘 중에 가장 큰 폰트사이즈를 구해서 반환 해줌
			GetFontSizeCircle(str, FontName, style, CalSize, out int _FontSize, out float yBoundsGap, out SKSize TxtSize);

			// The sizing outputs yBoundsGap and TxtSize are not used by the circle drawing.
			SKBitmap returnBitmap = TextCircle(str, width, height, originRadius, _FontSize, FontName, style, latterspace, isTransparent);//글 세부 설정 후 돌려줌
			return returnBitmap;
		}

		//폰트 사이즈 구해서 Out 돌려줌
		static void GetFontSizeCircle(string str, string fontName, TextStyle style, float CalSize, out int fontSize, out float gapSize, out SKSize size) {
			string longStr = "";
			SKTypeface font = SKFontManager.Default.MatchCharacter('헬');
			SKTypeface tf = TextData.CustomFont(fontName, str);
			SKPaint paint = new SKPaint {
				Typeface = font,
				Color = SKColors.Black,
				TextSize = 100,
				Style = SKPaintStyle.Fill,
			};
			paint.Typeface = tf;
			if (style == TextStyle.Bold || style == TextStyle.BoldItallic) {
				paint.FakeBoldText = true;
			}
			if (style == TextStyle.Itallic || style == TextStyle.BoldItallic) {
				paint.TextSkewX = -(0.3f);
			}
			float MaxX = float.MaxValue;
			float MaxY = float.MaxValue;
			//글씨 비교
			for (int i = 0; i < str.Length; i++) {
				SKRect bounds = new SKRect();
				string changeStr = str[i].ToString();
				paint.MeasureText(changeStr, ref bounds);
				float _width = bounds.Width + bounds.Left;
				float _height = bounds.Height;
				if (i == 0) {
					longStr = changeStr;
					MaxX = _width;
					MaxY = _height;
				}
				else {
					// A glyph replaces the current one only when it is both taller and wider, so
					// this picks a large glyph but not always the widest or the tallest.
					if (MaxY < _height && MaxX < _width) {
						longStr = changeStr;
						MaxX = _width;
						MaxY = _height;
					}
				}
			}
			float returnX = 0;
			float returnY = 0;
			int fontsize = 0;
			float _yBoundsGap = 0;
			for (int i = 0; i < 99999; i++) {
				SKRect bounds = new SKRect();
				paint.TextSize = i;
				paint.MeasureText(longStr, ref bounds);
				float _width = bounds.Width + bounds.Left;
				// Stops when the chosen glyph reaches CalSize in either direction; the last size
				// that fit is returned.
				if (_width >= CalSize || bounds.Height >= CalSize) {
					break;
				}
				returnX = _width;
				returnY = bounds.Height;
				_yBoundsGap = Math.Abs(bounds.Top);
				fontsize = i;
			}
			size = new SKSize(returnX, returnY);
			fontSize = fontsize;
			gapSize = _yBoundsGap;
		}

		//원하는 폰트 크기로 비트맵 완성하고 반환
		static SKBitmap TextCircle(string str, int width, int height, int Radius, int fontsize, string fontName, TextStyle style, int LatterSpace, bool isTransparent) {
			SKBitmap bitmap = new SKBitmap(width, height, false);
			using (SKCanvas canvas = new SKCanvas(bitmap)) {
				//클리어 해주지 않으면 찌꺼기가 나옴
				canvas.Clear();
				//원하는 폰트로 생성해줌 기본이 FIxed인 이유는 싱글톤이 아닌 매번 폰트를 받아오는데 폰트 사이즈가 너무 커서 생기는 버그를 예방
				SKPoint center = new SKPoint(width / 2f, height / 2f);
				using (SKPaint paint = new SKPaint()) {
					SKTypeface textType = TextData.CustomFont(fontName, str);
					paint.Typeface = textType;
					paint.Color = SKColors.Black;
					paint.TextSize = fontsize;
					paint.IsAntialias = true;
					paint.FilterQuality = SKFilterQuality.High;
					if (style == TextStyle.Bold || style == TextStyle.BoldItallic) {
						paint.FakeBoldText = true;
					}
					if (style == TextStyle.Itallic || style == TextStyle.BoldItallic) {
						paint.TextSkewX = -(0.3f);
					}
					SKPaint background = new SKPaint {
						Style = SKPaintStyle.Fill
					};
					if (isTransparent) {
						background.Color = Color.Transparent.ToSKColor();
					}
					else {
						background.Color = SKColors.Gray;
					}
					canvas.DrawRect(0, 0, bitmap.Width, bitmap.Height, background);
					DrawCircleText.DrawTextCircle(canvas, str, paint, center, Radius, LatterSpace);
				}
			}
			return bitmap;
		}
	}
}
