/*
 * Wraps the Java Mat class. Two public constructors create a new Java Mat, and Cols, Rows, CopyTo
 * and Release forward to its Java methods. Each forwarding method caches its Java method ID in a
 * static field. It makes a plain virtual JNI call when the runtime type is the bound one, and a
 * non-virtual call to the Java implementation otherwise, so a managed subclass that overrides a
 * method and calls base does not loop back into itself. The n_ methods and handler getters carry
 * calls the other way, from Java into a managed override.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.core']/class[@name='Mat']"
	[global::Android.Runtime.Register ("org/opencv/core/Mat", DoNotGenerateAcw=true)]
	public class Mat : global::Java.Lang.Object {

		/// <summary>
		/// Shared JNI class cache for Mat; subclasses hide it with their own field, so each one
		/// resolves its own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/core/Mat", ref java_class_handle);
			}
		}

		/// <summary>
		/// The forwarding methods compare against ThresholdClass and ThresholdType, and subclasses
		/// override both.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Mat); }
		}

		protected Mat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.core']/class[@name='Mat']/constructor[@name='Mat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Mat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from that subclass's own
			// registered Java type, so it is not a plain Mat; the cached Mat constructor ID is
			// used only when the type is exactly Mat.
			if (GetType () != typeof (Mat)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this wrapper, which manages it
			// from then on.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_IIILorg_opencv_core_Scalar_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.core']/class[@name='Mat']/constructor[@name='Mat' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.opencv.core.Scalar']]"
		[Register (".ctor", "(IIILorg/opencv/core/Scalar;)V", "")]
		public unsafe Mat (int p0, int p1, int p2, global::Org.Opencv.Core.Scalar p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Example: new Mat(3, 4, CvType.Cv8uc1, new Scalar(7)) packs 3, 4, 0 and the Scalar,
			// giving 12 elements that are all 7.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// p0 rows, p1 columns, p2 the CvType; every element is set to p3.
			if (GetType () != typeof (Mat)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIILorg/opencv/core/Scalar;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IIILorg/opencv/core/Scalar;)V", __args);
				return;
			}

			if (id_ctor_IIILorg_opencv_core_Scalar_ == IntPtr.Zero)
				id_ctor_IIILorg_opencv_core_Scalar_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIILorg/opencv/core/Scalar;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIILorg_opencv_core_Scalar_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIILorg_opencv_core_Scalar_, __args);
			// Only p3 is a managed wrapper, so it is the only argument that needs a keep-alive;
			// the ints do not.
			GC.KeepAlive (p3);
		}

		static Delegate cb_cols;
#pragma warning disable 0169
		/// <summary>
		/// Delegate getter named in the Register attribute of Cols; the delegate is built on first
		/// use and reused for every call from Java.
		/// </summary>
		static Delegate GetColsHandler ()
		{
			if (cb_cols == null)
				cb_cols = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Cols);
			return cb_cols;
		}

		static int n_Cols (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Core.Mat __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Cols, so a managed override also answers callers on the Java side.
			return __this.Cols ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java cols method, filled on the first call.
		/// </summary>
		static IntPtr id_cols;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='Mat']/method[@name='cols' and count(parameter)=0]"
		[Register ("cols", "()I", "GetColsHandler")]
		public virtual unsafe int Cols ()
		{
			if (id_cols == IntPtr.Zero)
				id_cols = JNIEnv.GetMethodID (class_ref, "cols", "()I");
			// Example: a MatOfByte takes the virtual path because its ThresholdType matches its
			// type. A managed class deriving from Mat takes the non-virtual path, where the method
			// ID is looked up again on every call because only the base ID is cached.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_cols);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cols", "()I"));
		}

		static Delegate cb_copyTo_Lorg_opencv_core_Mat_;
#pragma warning disable 0169
		static Delegate GetCopyTo_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_copyTo_Lorg_opencv_core_Mat_ == null)
				cb_copyTo_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyTo_Lorg_opencv_core_Mat_);
			return cb_copyTo_Lorg_opencv_core_Mat_;
		}

		static void n_CopyTo_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Core.Mat __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument Mat is looked up with DoNotTransfer, so its Java reference stays owned
			// by the caller.
			global::Org.Opencv.Core.Mat p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CopyTo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_copyTo_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='Mat']/method[@name='copyTo' and count(parameter)=1 and parameter[1][@type='org.opencv.core.Mat']]"
		[Register ("copyTo", "(Lorg/opencv/core/Mat;)V", "GetCopyTo_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void CopyTo (global::Org.Opencv.Core.Mat p0)
		{
			if (id_copyTo_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_copyTo_Lorg_opencv_core_Mat_ = JNIEnv.GetMethodID (class_ref, "copyTo", "(Lorg/opencv/core/Mat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// p0 is reallocated to this Mat's size and type when they differ.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_copyTo_Lorg_opencv_core_Mat_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copyTo", "(Lorg/opencv/core/Mat;)V"), __args);
			// p0 stays alive until Java has finished writing into it.
			GC.KeepAlive (p0);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Core.Mat __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java calls to release land here, so a managed override of Release also runs.
			__this.Release ();
		}
#pragma warning restore 0169

		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='Mat']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Frees the native pixel data now; the Java object stays until it is collected.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_release);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		static Delegate cb_rows;
#pragma warning disable 0169
		static Delegate GetRowsHandler ()
		{
			if (cb_rows == null)
				cb_rows = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Rows);
			return cb_rows;
		}

		static int n_Rows (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Core.Mat __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rows ();
		}
#pragma warning restore 0169

		static IntPtr id_rows;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.core']/class[@name='Mat']/method[@name='rows' and count(parameter)=0]"
		[Register ("rows", "()I", "GetRowsHandler")]
		public virtual unsafe int Rows ()
		{
			if (id_rows == IntPtr.Zero)
				id_rows = JNIEnv.GetMethodID (class_ref, "rows", "()I");
			// Follows the same dispatch rule as Cols: a virtual call for the bound type, and a
			// non-virtual Java Mat call otherwise.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_rows);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rows", "()I"));
		}
	}
}
