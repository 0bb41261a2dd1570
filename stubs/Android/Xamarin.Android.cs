// Stand-in for the Android builds of Xamarin.Forms (Xamarin.Forms.Forms, FormsAppCompatActivity, PlatformEffect,
// ContextExtensions.FromPixels), Xamarin.Essentials
// (Platform.Init) and ZXing.Net.Mobile (BarcodeWriter/BitmapRenderer writing Android bitmaps, the Forms Platform.Init).
// No Java VM here: whatever would reach Android does nothing and returns the type's default.
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static void SetFlags (params string[] flags)
		{
		}

		public static void Init (Context activity, Bundle bundle)
		{
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : Activity
	{
		public static int TabLayoutResource { get; set; }

		public static int ToolbarResource { get; set; }

		// Would build the Android views of the application's MainPage.
		protected void LoadApplication (Application application)
		{
		}
	}

	// Container and Control are set by the renderer of the element the effect is attached to: none here.
	public abstract class PlatformEffect : PlatformEffect<global::Android.Views.ViewGroup, global::Android.Views.View>
	{
	}

	public static class ContextExtensions
	{
		// Pixels divided by the display density, which is read from Android.
		public static double FromPixels (this Context self, double pixels) => default;
	}
}

namespace Xamarin.Essentials
{
	public static class Platform
	{
		public static void Init (Activity activity, Bundle bundle)
		{
		}
	}
}

namespace ZXing.Mobile
{
	public class BarcodeWriter : BarcodeWriter<Bitmap>
	{
	}

	// Draws the bit matrix into an Android bitmap: a Java object, so none here.
	public class BitmapRenderer : IBarcodeRenderer<Bitmap>
	{
		public Bitmap Render (BitMatrix matrix, BarcodeFormat format, string content) => null;

		public Bitmap Render (BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options) => null;
	}
}

namespace ZXing.Net.Mobile.Forms.Android
{
	public static class Platform
	{
		public static void Init ()
		{
		}
	}
}
