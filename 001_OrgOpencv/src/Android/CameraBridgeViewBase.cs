/*
 * Exposes the Java camera view base class to C# so that a managed subclass can supply
 * connectCamera and disconnectCamera. When Java calls either method, the runtime gets a delegate
 * from the getter named in that method's Register attribute. The delegate runs the static n_
 * method, which finds the managed object wrapping the Java instance and calls its abstract
 * override. These two methods are only ever called from Java into C#; the class itself never calls
 * into Java for them.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.android']/class[@name='CameraBridgeViewBase']"
	[global::Android.Runtime.Register ("org/opencv/android/CameraBridgeViewBase", DoNotGenerateAcw=true)]
	public abstract class CameraBridgeViewBase : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI class reference, filled on first use of class_ref; FindClass writes it
		/// through the ref argument, so later reads skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/android/CameraBridgeViewBase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraBridgeViewBase); }
		}

		protected CameraBridgeViewBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_connectCamera_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on the first request and keeps it in cb_connectCamera_II,
		/// so every call from Java reuses the same delegate.
		/// </summary>
		static Delegate GetConnectCamera_IIHandler ()
		{
			if (cb_connectCamera_II == null)
				cb_connectCamera_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_ConnectCamera_II);
			return cb_connectCamera_II;
		}

		static bool n_ConnectCamera_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer means the Java reference still belongs to the caller, so this lookup
			// neither takes it over nor frees it.
			global::Org.Opencv.Android.CameraBridgeViewBase __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.CameraBridgeViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConnectCamera (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.android']/class[@name='CameraBridgeViewBase']/method[@name='connectCamera' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("connectCamera", "(II)Z", "GetConnectCamera_IIHandler")]
		protected abstract bool ConnectCamera (int p0, int p1);

		static Delegate cb_disconnectCamera;
#pragma warning disable 0169
		static Delegate GetDisconnectCameraHandler ()
		{
			if (cb_disconnectCamera == null)
				cb_disconnectCamera = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisconnectCamera);
			return cb_disconnectCamera;
		}

		static void n_DisconnectCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Android.CameraBridgeViewBase __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Android.CameraBridgeViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisconnectCamera ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.android']/class[@name='CameraBridgeViewBase']/method[@name='disconnectCamera' and count(parameter)=0]"
		[Register ("disconnectCamera", "()V", "GetDisconnectCameraHandler")]
		protected abstract void DisconnectCamera ();
	}
}
