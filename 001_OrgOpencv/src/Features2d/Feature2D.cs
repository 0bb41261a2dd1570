/*
 * Peer for org.opencv.features2d.Feature2D under the Algorithm peer. Its class reference, looked
 * up once, hides the base one so this type reports its own Java class. It can only wrap Java
 * objects made elsewhere.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Features2d {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Feature2D']"
	[global::Android.Runtime.Register ("org/opencv/features2d/Feature2D", DoNotGenerateAcw=true)]
	public class Feature2D : global::Org.Opencv.Core.Algorithm {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/features2d/Feature2D", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Feature2D); }
		}

		protected Feature2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
