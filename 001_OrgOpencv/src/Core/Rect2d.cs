/*
 * Wraps the Java Rect2d with no members of its own; a C# value of this type can only come from an
 * existing Java reference passed to its protected constructor.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='Rect2d']"
	[global::Android.Runtime.Register ("org/opencv/core/Rect2d", DoNotGenerateAcw=true)]
	public class Rect2d : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/Rect2d", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Rect2d); }
		}

		protected Rect2d (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
