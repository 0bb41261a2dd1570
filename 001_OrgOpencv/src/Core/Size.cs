/*
 * Wraps the Java class org.opencv.core.Size as a managed peer over JNI, with the Java class
 * reference looked up once and cached. One constructor wraps a Java object that already exists.
 * The other creates a new Java Size from two doubles.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='Size']"
	[global::Android.Runtime.Register ("org/opencv/core/Size", DoNotGenerateAcw=true)]
	public class Size : global::Java.Lang.Object {

		/// <summary>
		/// Zero until class_ref is first read; JNIEnv.FindClass then stores the class reference
		/// here and reuses it on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/Size", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Size); }
		}

		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_DD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.core']/class[@name='Size']/constructor[@name='Size' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe Size (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// p0 is the width, p1 the height.
			if (GetType () != typeof (Size)) {
				// A managed subclass needs a Java object of its own class, so it is created from
				// GetType() with the same (DD)V signature instead of through the cached
				// constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(DD)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(DD)V", __args);
				return;
			}

			// The constructor ID is looked up once and then reused from id_ctor_DD.
			if (id_ctor_DD == IntPtr.Zero)
				id_ctor_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(DD)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_DD, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DD, __args);
		}
	}
}
