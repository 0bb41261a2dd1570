/*
 * Wraps the Java MatOfPoint and adds ToArray, which returns the points as an array of Point
 * wrappers. As in the other Mat subclasses, its own class cache and threshold overrides make the
 * inherited Mat calls and the toArray lookup use MatOfPoint's Java class.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='MatOfPoint']"
	[global::Android.Runtime.Register ("org/opencv/core/MatOfPoint", DoNotGenerateAcw=true)]
	public class MatOfPoint : global::Org.Opencv.Core.Mat {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/MatOfPoint", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MatOfPoint); }
		}

		protected MatOfPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_toArray;
#pragma warning disable 0169
		static Delegate GetToArrayHandler ()
		{
			if (cb_toArray == null)
				cb_toArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToArray);
			return cb_toArray;
		}

		static IntPtr n_ToArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Core.MatOfPoint __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Point array back into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.ToArray ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached on the first call; the non-virtual path below looks it up again each
		/// time.
		/// </summary>
		static IntPtr id_toArray;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='MatOfPoint']/method[@name='toArray' and count(parameter)=0]"
		[Register ("toArray", "()[Lorg/opencv/core/Point;", "GetToArrayHandler")]
		public virtual unsafe global::Org.Opencv.Core.Point[] ToArray ()
		{
			if (id_toArray == IntPtr.Zero)
				id_toArray = JNIEnv.GetMethodID (class_ref, "toArray", "()[Lorg/opencv/core/Point;");
			// Each element of the returned Java array becomes a Point wrapper, and every later
			// read of X or Y on those wrappers is a further JNI call.
			if (GetType () == ThresholdType)
				return (global::Org.Opencv.Core.Point[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_toArray), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Opencv.Core.Point));
			else
				return (global::Org.Opencv.Core.Point[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toArray", "()[Lorg/opencv/core/Point;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Opencv.Core.Point));
		}
	}
}
