/*
 * Exposes three static element-wise OpenCV operations on Mat objects. Each method resolves its
 * Java static method ID on its first call and caches it in its own field. It then packs the Mats
 * into a stack-allocated JValue array, calls Java, and keeps every argument alive until the call
 * is done. Bitwise_or and Subtract return their result by writing into the last Mat argument;
 * CountNonZero returns an int.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='Core']"
	[global::Android.Runtime.Register ("org/opencv/core/Core", DoNotGenerateAcw=true)]
	public class Core : global::Java.Lang.Object {

		/// <summary>
		/// Filled lazily through class_ref and shared by all three static methods below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/Core", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Core); }
		}

		protected Core (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_bitwise_or_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='Core']/method[@name='bitwise_or' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
		[Register ("bitwise_or", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public static unsafe void Bitwise_or (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, global::Org.Opencv.Core.Mat p2)
		{
			if (id_bitwise_or_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_bitwise_or_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNIEnv.GetStaticMethodID (class_ref, "bitwise_or", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V");
			// The Mats are packed in Java parameter order. Example: if an element of p0 is 0x0F
			// and the matching element of p1 is 0xF0, that element of p2 becomes 0xFF.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// p2 receives p0 | p1 element by element.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_bitwise_or_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_, __args);
			// Each wrapper stays alive until the native call returns; without this, the garbage
			// collector could finalize one while the call is still running.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		static IntPtr id_countNonZero_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='Core']/method[@name='countNonZero' and count(parameter)=1 and parameter[1][@type='org.opencv.core.Mat']]"
		[Register ("countNonZero", "(Lorg/opencv/core/Mat;)I", "")]
		public static unsafe int CountNonZero (global::Org.Opencv.Core.Mat p0)
		{
			if (id_countNonZero_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_countNonZero_Lorg_opencv_core_Mat_ = JNIEnv.GetStaticMethodID (class_ref, "countNonZero", "(Lorg/opencv/core/Mat;)I");
			// Example: a one-channel Mat holding 0, 3, 0, 7 gives 2, and an all-zero Mat gives 0.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// p0 must have a single channel.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_countNonZero_Lorg_opencv_core_Mat_, __args);
			GC.KeepAlive (p0);
			return __ret;
		}

		static IntPtr id_subtract_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='Core']/method[@name='subtract' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='org.opencv.core.Mat'] and parameter[3][@type='org.opencv.core.Mat']]"
		[Register ("subtract", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V", "")]
		public static unsafe void Subtract (global::Org.Opencv.Core.Mat p0, global::Org.Opencv.Core.Mat p1, global::Org.Opencv.Core.Mat p2)
		{
			// The ID is shared by all callers, so the lookup by name and signature happens only
			// while the field is still zero.
			if (id_subtract_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_subtract_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_ = JNIEnv.GetStaticMethodID (class_ref, "subtract", "(Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;Lorg/opencv/core/Mat;)V");
			// Example with 8-bit data: 200 - 50 gives 150, while 50 - 200 gives 0 rather than a
			// wrapped value.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// p2 receives p0 - p1, saturated at 0 for 8-bit data.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_subtract_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_Lorg_opencv_core_Mat_, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}
	}
}
