using System;
using MagicTablet.Data;
using SkiaSharp;



namespace MagicTablet.ViewModels {
	/// <summary>
	/// Text element drawn as a bitmap; the text settings below decide how that bitmap is rebuilt,
	/// and the base class handles the canvas transform.
	/// </summary>
	public class TouchManipulationText : TouchManipulationBitmap, ICloneable {
		//화면 보여지는 글씨처럼 보여주기 위함
		//비트맵의 인덱스를 변경하여 보여지는 글씨를 보여줌(ex 가 -> 나) 하기 때문에
		//인덱스를 그리기 전에 변하고 그 변환된 비트맵을 가지고 그린 빈 캔버스에 그려줌
		//그린 캔버스 비트맵을 TouchManipulationBitmap 클래스에 적용

		/// <summary>
		///	입력 세부
		/// </summary>

		//자간
		public int LetterSpace { get; set; }
		//글지크기
		public int FontSize { get; set; }
		//변환 글씨 크기
		public int ChnageFontGap { get; set; }
		//입력 받는 글씨
		public string InputText { get; set; }
		//동그라미, 세로, 가로 선택
		public TextCreatType CreateType { get; set; }
		//글씨 폰트
		public Fonts Textfont { get; set; }
		//동그라미 지름
		public int Radius { get; set; }
		//이탤릭 및 번식
		public TextStyle style { get; set; }


		/// <summary>
		/// Starts at the origin with an identity matrix; the centre is half the bitmap size, using
		/// integer division, so a 101-pixel-wide bitmap gives CenterX 50.
		/// </summary>
		public TouchManipulationText(SKBitmap bitmap) {
			Bitmap = bitmap;
			Copybitmap = bitmap;
			WidthFir = bitmap.Width;
			HeightFir = bitmap.Height;
			Matrix = SKMatrix.MakeIdentity();
			StartX = Matrix.TransX;
			StartY = Matrix.TransY;
			CenterX = Matrix.TransX + bitmap.Width / 2;
			CenterY = Matrix.TransY + bitmap.Height / 2;
			Textfont = new Fonts("");
			CreateType = TextCreatType.None;
			style = TextStyle.Nomal;
			LetterSpace = 0;
			FontSize = 0;
			ChnageFontGap = 0;
			InputText = "";
			Radius = 0;
			// Each instance gets its own manager, limited to scale and rotate.
			TouchManager = new TouchManipulationManager { Mode = TouchManipulationMode.ScaleRotate };
		}

		/// <summary>
		/// Used only by Clone, which then sets every field itself.
		/// </summary>
		public TouchManipulationText() { }

		/// <summary>
		/// Same as the bitmap-only constructor, but placed at the given point, so CenterX is
		/// startPointX + Width / 2.
		/// </summary>
		public TouchManipulationText(SKBitmap bitmap, float startPointX, float startPointY) {
			Bitmap = bitmap;
			Copybitmap = bitmap;
			WidthFir = bitmap.Width;
			HeightFir = bitmap.Height;
			Matrix = SKMatrix.MakeIdentity();
			StartX = startPointX;
			StartY = startPointY;
			CenterX = startPointX + bitmap.Width / 2;
			CenterY = startPointY + bitmap.Height / 2;
			Textfont = new Fonts("");
			CreateType = TextCreatType.None;
			style = TextStyle.Nomal;
			LetterSpace = 0;
			FontSize = 0;
			ChnageFontGap = 0;
			InputText = "";
			Radius = 0;
			TouchManager = new TouchManipulationManager { Mode = TouchManipulationMode.ScaleRotate };
		}

		//글씨 크기 지정
		public void SetSizeValue(int value) {
			//가로 쓰기와 세로쓰기는 같은 크기변환
			if (CreateType == TextCreatType.Horizon || CreateType == TextCreatType.Vertical) {
				// Horizontal and vertical text grow by font size; any other type, including None,
				// changes Radius instead.
				FontSize += value;
			}
			//원형은 반지름 기준으로 크기 변환
			else {
				Radius += value;
			}
		}

		//글씨 간격 지정
		public void SetLetterSpace(bool flag, int value, TextCreatType type) {
			//원형의 경우 함수 방식이 y=ax 이고 y, 즉 세로가 +가 될경우 글씨간격이 줄어들고
			//함수 방식이 y=-ax 이고 y, 즉 세로가 -가 될경우 글씨간격이 늘어나기 때문에 Value값에 -1을 곱함
			if (type == TextCreatType.Circle || type == TextCreatType.BottomHalfCircle || type == TextCreatType.TopHalfCirle) {
				// On circle types the sign is flipped, so the same gesture moves LetterSpace the
				// other way from straight text.
				value *= -1;
			}
			//flag는 함수 방식이 y=ax 이고 y, 즉 세로가 +가 될경우 글씨간격이 줄어듦을 구분하는 지표
			if (flag) {
				LetterSpace += value;
				//줄어드는 flag가 true인 상태에서 간격이 -가 될 경우 0으로 고정
				if ((type == TextCreatType.Circle || type == TextCreatType.BottomHalfCircle || type == TextCreatType.TopHalfCirle) && LetterSpace < 0) {
					// Circle spacing is clamped at zero on this branch; straight text may go
					// negative and draw letters closer together.
					LetterSpace = 0;
				}
			}
			else {
				LetterSpace -= value;
				//가로, 세로 쓰기를 제외한 타입의 경우 글씨간격이 -가 될 경우 0으로 고정
				if (type != TextCreatType.Horizon && type != TextCreatType.Vertical && LetterSpace < 0) {
					// Only Horizon and Vertical keep negative spacing here, so None is also
					// clamped to zero.
					LetterSpace = 0;
				}
			}
		}

		/// <summary>
		/// Shallow copy: the bitmaps, font and TouchManager are shared with the original, so
		/// changing one of them affects both.
		/// </summary>
		public object Clone() {
			return new TouchManipulationText {
				Bitmap = this.Bitmap,
				Copybitmap = this.Copybitmap,
				Scale = this.Scale,
				WidthFir = this.WidthFir,
				HeightFir = this.HeightFir,
				rotate = this.rotate,
				StartX = this.StartX,
				StartY = this.StartY,
				CenterX = this.CenterX,
				CenterY = this.CenterY,
				XFlip = this.XFlip,
				YFlip = this.YFlip,
				TouchManager = this.TouchManager,
				Matrix = this.Matrix,
				LetterSpace = this.LetterSpace,
				FontSize = this.FontSize,
				ChnageFontGap = this.ChnageFontGap,
				InputText = this.InputText,
				CreateType = this.CreateType,
				Textfont = this.Textfont,
				Radius = this.Radius,
				style = this.style,
			};
		}
	}
}
