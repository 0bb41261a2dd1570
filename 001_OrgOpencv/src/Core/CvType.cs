/*
 * Exposes the single CvType constant CV_8UC1 to C#, and the class itself can only wrap an existing
 * Java object. Because Cv8uc1 is a C# const, its value 0 is built into each caller and is never
 * read from Java.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='CvType']"
	[global::Android.Runtime.Register ("org/opencv/core/CvType", DoNotGenerateAcw=true)]
	public class CvType : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/CvType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CvType); }
		}

		protected CvType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.core']/class[@name='CvType']/field[@name='CV_8UC1']"
		[Register ("CV_8UC1")]
		public const int Cv8uc1 = (int) 0;
	}
}
