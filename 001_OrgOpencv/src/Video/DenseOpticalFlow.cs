/*
 * Managed peer of org.opencv.video.DenseOpticalFlow, extending the Algorithm peer; the hiding
 * class_ref finds and caches this class, and the single constructor adopts a Java reference
 * created elsewhere.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.video']/class[@name='DenseOpticalFlow']"
	[global::Android.Runtime.Register ("org/opencv/video/DenseOpticalFlow", DoNotGenerateAcw=true)]
	public class DenseOpticalFlow : global::Org.Opencv.Core.Algorithm {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/video/DenseOpticalFlow", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DenseOpticalFlow); }
		}

		protected DenseOpticalFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
