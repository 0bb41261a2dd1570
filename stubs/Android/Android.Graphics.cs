// Stand-in for Mono.Android's Android.Graphics: Bitmap (with Compress and CompressFormat) and BitmapFactory.
// No Java VM here: decoding and compressing are Java calls, so they do nothing and return the type's default.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object
	{
		public bool Compress (CompressFormat format, int quality, Stream stream) => false;

		public sealed class CompressFormat : Java.Lang.Enum
		{
			CompressFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public static CompressFormat Png => null;
		}
	}

	public class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeStream (Stream stream) => null;
	}
}
