/*
 * Wraps the Java Scalar with one public constructor that takes a single double; the created Java
 * object is owned by the new wrapper.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='Scalar']"
	[global::Android.Runtime.Register ("org/opencv/core/Scalar", DoNotGenerateAcw=true)]
	public class Scalar : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/Scalar", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Scalar); }
		}

		protected Scalar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.core']/class[@name='Scalar']/constructor[@name='Scalar' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register (".ctor", "(D)V", "")]
		public unsafe Scalar (double p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Sets the first of the four values; the other three are 0.
			if (GetType () != typeof (Scalar)) {
				// Managed subclasses are created from their own Java type, using the same (D)V
				// signature and packed argument.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(D)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(D)V", __args);
				return;
			}

			if (id_ctor_D == IntPtr.Zero)
				id_ctor_D = JNIEnv.GetMethodID (class_ref, "<init>", "(D)V");
			// Example: new Scalar(7) makes a Java Scalar holding 7, 0, 0, 0, which the
			// four-argument Mat constructor then writes into every element.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_D, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_D, __args);
		}
	}
}
