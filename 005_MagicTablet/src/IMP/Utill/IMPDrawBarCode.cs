/*
 * Builds a QR or barcode bitmap by asking the platform barcode service, resolved through
 * DependencyService, for encoded image bytes and decoding them with SkiaSharp.
 */
using System;
using System.Threading.Tasks;
using MagicTablet.Services;
using SkiaSharp;
using Xamarin.Forms;

namespace MagicTablet.IMP.Utill {
	public class IMPDrawBarCode {
		//Qr, 바코드 생성
		public static async Task<SKBitmap> CreateBarCode(string form, int mode, int margin = 0, int StartRange = 100, int EndRange = 100) {
			return await OriginBitmap(form, mode, margin, StartRange, EndRange);
		}

		//바코드, Qr 생성
		private static async Task<SKBitmap> OriginBitmap(string form, int Mode, int Margin, int width, int height) {
			// StartRange and EndRange arrive here as width and height, each defaulting to 100.
			Task<byte[]> barcode = DependencyService.Get<IBarcodeService>().ConvertQR(form, width, height, Margin, Mode);
			byte[] OriginImage = await barcode;
			return SKBitmap.Decode(OriginImage);
		}
	}
}
