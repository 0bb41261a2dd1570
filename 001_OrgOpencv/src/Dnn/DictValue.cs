/*
 * Represents org.opencv.dnn.DictValue in managed code as a JNI peer. Its class reference is found
 * on first use and kept in java_class_handle, and instances come only from existing Java
 * references passed with their ownership rule.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Dnn {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.dnn']/class[@name='DictValue']"
	[global::Android.Runtime.Register ("org/opencv/dnn/DictValue", DoNotGenerateAcw=true)]
	public class DictValue : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/dnn/DictValue", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DictValue); }
		}

		protected DictValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
