/*
 * Wraps the Java Algorithm class as a type only: it has no methods, and it can be obtained only
 * from an existing Java reference passed to its protected constructor.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='Algorithm']"
	[global::Android.Runtime.Register ("org/opencv/core/Algorithm", DoNotGenerateAcw=true)]
	public class Algorithm : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/Algorithm", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Algorithm); }
		}

		protected Algorithm (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
