/*
 * Wraps the Java MatOfInt as a Mat subclass with no members of its own. Its hidden class cache
 * points ThresholdClass at MatOfInt, and its only constructor wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='MatOfInt']"
	[global::Android.Runtime.Register ("org/opencv/core/MatOfInt", DoNotGenerateAcw=true)]
	public class MatOfInt : global::Org.Opencv.Core.Mat {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/MatOfInt", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MatOfInt); }
		}

		protected MatOfInt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
