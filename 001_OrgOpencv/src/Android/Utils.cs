/*
 * Wraps the Java conversion from an Android Bitmap into an OpenCV Mat as one static call. The
 * method ID is looked up once and cached. The two arguments are packed into a stack array of
 * JValue, and the Java method writes into the Mat it is given.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.android']/class[@name='Utils']"
	[global::Android.Runtime.Register ("org/opencv/android/Utils", DoNotGenerateAcw=true)]
	public class Utils : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/android/Utils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Utils); }
		}

		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_bitmapToMat_Landroid_graphics_Bitmap_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.android']/class[@name='Utils']/method[@name='bitmapToMat' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='org.opencv.core.Mat']]"
		[Register ("bitmapToMat", "(Landroid/graphics/Bitmap;Lorg/opencv/core/Mat;)V", "")]
		public static unsafe void BitmapToMat (global::Android.Graphics.Bitmap p0, global::Org.Opencv.Core.Mat p1)
		{
			// A zero ID means the method has not been resolved yet, so only the first call pays
			// for the lookup by name and JNI signature.
			if (id_bitmapToMat_Landroid_graphics_Bitmap_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_bitmapToMat_Landroid_graphics_Bitmap_Lorg_opencv_core_Mat_ = JNIEnv.GetStaticMethodID (class_ref, "bitmapToMat", "(Landroid/graphics/Bitmap;Lorg/opencv/core/Mat;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Mat is filled as CV_8UC4 (RGBA) with the bitmap's size.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bitmapToMat_Landroid_graphics_Bitmap_Lorg_opencv_core_Mat_, __args);
			// Keeps both managed wrappers reachable until the Java call has returned, so a
			// finalizer cannot drop their Java references while the call is still using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}
}
