/*
 * Binds the static Java method Imgcodecs.imencode for managed callers. It caches the class
 * reference and the method ID on first use. It converts the string argument to a Java string for
 * the call and frees it afterwards. The Java boolean result is returned unchanged. The protected
 * handle constructor only wraps an existing Java object.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Imgcodecs {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.imgcodecs']/class[@name='Imgcodecs']"
	[global::Android.Runtime.Register ("org/opencv/imgcodecs/Imgcodecs", DoNotGenerateAcw=true)]
	public class Imgcodecs : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/imgcodecs/Imgcodecs", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Imgcodecs); }
		}

		protected Imgcodecs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the first Imencode call looks the method up by name and signature; every
		/// later call reuses the stored ID.
		/// </summary>
		static IntPtr id_imencode_Ljava_lang_String_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfByte_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.imgcodecs']/class[@name='Imgcodecs']/method[@name='imencode' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.MatOfByte']]"
		[Register ("imencode", "(Ljava/lang/String;Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfByte;)Z", "")]
		public static unsafe bool Imencode (string p0, global::Org.Opencv.Core.Mat p1, global::Org.Opencv.Core.MatOfByte p2)
		{
			if (id_imencode_Ljava_lang_String_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfByte_ == IntPtr.Zero)
				id_imencode_Ljava_lang_String_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfByte_ = JNIEnv.GetStaticMethodID (class_ref, "imencode", "(Ljava/lang/String;Lorg/opencv/core/Mat;Lorg/opencv/core/MatOfByte;)Z");
			// NewString makes a JNI local reference, which the finally block deletes whether the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// p0 is the file extension that picks the codec (".jpg", ".png"); the encoded
				// bytes are written into p2.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_imencode_Ljava_lang_String_Lorg_opencv_core_Mat_Lorg_opencv_core_MatOfByte_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed Mat and MatOfByte wrappers reachable until the Java call has
				// returned, so their Java objects cannot be released while native code still uses
				// them.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
}
