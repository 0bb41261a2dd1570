/*
 * Managed peer of org.opencv.video.SparseOpticalFlow on top of the Algorithm peer. It looks up and
 * caches its own Java class in place of the base's, and it only wraps Java objects passed in with
 * a handle.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Video {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.video']/class[@name='SparseOpticalFlow']"
	[global::Android.Runtime.Register ("org/opencv/video/SparseOpticalFlow", DoNotGenerateAcw=true)]
	public class SparseOpticalFlow : global::Org.Opencv.Core.Algorithm {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/video/SparseOpticalFlow", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SparseOpticalFlow); }
		}

		protected SparseOpticalFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
