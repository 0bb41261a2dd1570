using System;
using Android.Runtime;

namespace Org.Opencv.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.android']/class[@name='OpenCVLoader']"
	[global::Android.Runtime.Register ("org/opencv/android/OpenCVLoader", DoNotGenerateAcw=true)]
	public class OpenCVLoader : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/android/OpenCVLoader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OpenCVLoader); }
		}

		protected OpenCVLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_initDebug;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.android']/class[@name='OpenCVLoader']/method[@name='initDebug' and count(parameter)=0]"
		[Register ("initDebug", "()Z", "")]
		public static unsafe bool InitDebug ()
		{
			if (id_initDebug == IntPtr.Zero)
				id_initDebug = JNIEnv.GetStaticMethodID (class_ref, "initDebug", "()Z");
			// Loads the native OpenCV library from the app's own libs; false when it is not there.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_initDebug);
		}
	}
}
