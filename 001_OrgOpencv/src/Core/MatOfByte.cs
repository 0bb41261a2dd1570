/*
 * Wraps the Java MatOfByte, a Mat subclass, adding a no-argument constructor and ToArray, which
 * copies the Java byte array into a new managed byte[]. It hides Mat's class cache with its own,
 * so class_ref, ThresholdClass and ThresholdType all name MatOfByte. The inherited Mat methods
 * rely on this when they choose between virtual and non-virtual dispatch.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='MatOfByte']"
	[global::Android.Runtime.Register ("org/opencv/core/MatOfByte", DoNotGenerateAcw=true)]
	public class MatOfByte : global::Org.Opencv.Core.Mat {

		/// <summary>
		/// The new modifier hides Mat's field. Without it, class_ref would resolve the Java Mat
		/// class, which has no toArray method, so that method ID lookup would fail.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/MatOfByte", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MatOfByte); }
		}

		protected MatOfByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.core']/class[@name='MatOfByte']/constructor[@name='MatOfByte' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MatOfByte () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its own Java type through the type-based creation path; only
			// a plain MatOfByte uses the cached constructor ID.
			if (GetType () != typeof (MatOfByte)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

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
			global::Org.Opencv.Core.MatOfByte __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfByte> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned back into a new Java byte array for the Java caller.
			return JNIEnv.NewArray (__this.ToArray ());
		}
#pragma warning restore 0169

		static IntPtr id_toArray;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='MatOfByte']/method[@name='toArray' and count(parameter)=0]"
		[Register ("toArray", "()[B", "GetToArrayHandler")]
		public virtual unsafe byte[] ToArray ()
		{
			if (id_toArray == IntPtr.Zero)
				id_toArray = JNIEnv.GetMethodID (class_ref, "toArray", "()[B");
			// GetArray copies the returned Java array into a managed one, and TransferLocalRef
			// lets it release that local reference once the copy is made.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_toArray), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toArray", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
