/*
 * Binds the Java class org/opencv/dnn/Layer to managed code through JNI. Each managed method looks
 * up and caches a Java method ID, turns its IList<Mat> or string arguments into local JNI
 * references, calls into Java and wraps the result. Calls also run the other way: each registered
 * member names a handler getter that builds and caches a delegate to a static n_ callback, which
 * rewraps the Java arguments and invokes the virtual managed member, so a managed subclass
 * override runs when Java calls it. All method IDs and delegates are static, filled on first use
 * and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Dnn
{
    /// <summary>
    /// Maps this managed type to the Java class name; DoNotGenerateAcw=true stops a callable
    /// wrapper from being generated for Layer itself.
    /// </summary>
    [global::Android.Runtime.Register("org/opencv/dnn/Layer", DoNotGenerateAcw=true)]
    public class Layer : global::Org.Opencv.Core.Algorithm
    {
        /// <summary>
        /// Starts at zero; FindClass fills it on the first read of class_ref and reuses it
        /// afterwards, so the class lookup happens once per process.
        /// </summary>
        internal unsafe static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("org/opencv/dnn/Layer", ref java_class_handle); }
        }

		/// <summary>
		/// ThresholdClass and ThresholdType mark where dispatch changes. Every method compares
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Layer); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer tells the wrapper whether it now
		/// owns javaReference.
		/// </summary>
		protected Layer(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/constructor[@name='Layer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe Layer (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound to this wrapper, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// p0 travels as a Java long, matching the "(J)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from GetType(), so it is an
			// instance of the subclass's own Java type and its overridden members reach managed
			// code. The cached id_ctor_J belongs to Layer only, which is why this branch does not
			// use it.
			if (GetType () != typeof (Layer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// The constructor ID is looked up once and kept for all later exact-type
			// constructions.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			// TransferLocalRef hands the new local reference to this wrapper, which then manages
			// its lifetime.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/dnn/Layer;", "")]
		public static unsafe Layer __fromPtr__ (long p0)
		{
			// This is a static Java method, so it is resolved with GetStaticMethodID and called on
			// class_ref rather than on an instance Handle.
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/dnn/Layer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned Java object is wrapped as a Layer, and the wrapper takes ownership of
			// the returned local reference.
			return global::Java.Lang.Object.GetObject<Layer> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_finalize_Ljava_util_List_;
#pragma warning restore 0169

		static IntPtr id_finalize_Ljava_util_List_;
		/// <summary>
		/// Entry point when Java calls finalize(List). The handles belong to the Java caller, so
		/// they are wrapped with DoNotTransfer. The call goes to the virtual Finalize, which may be
		/// a managed override, and the resulting list is turned into a new local reference for
		/// Java.
		/// </summary>
		static IntPtr n_Finalize_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (__this.Finalize (p0));
			return __ret;
		}

		/// <summary>
		/// Named by the Register attribute on Finalize(IList). It builds the native-callable
		/// delegate on the first request and returns the same one afterwards.
		/// </summary>
		static Delegate GetFinalize_Ljava_util_List_Handler ()
		{
			if (cb_finalize_Ljava_util_List_ == null)
				cb_finalize_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Finalize_Ljava_util_List_);
			return cb_finalize_Ljava_util_List_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='finalize' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;']]"
		[Register ("finalize", "(Ljava/util/List;)Ljava/util/List;", "GetFinalize_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> Finalize (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat>? p0)
		{
			// Cached ID resolved on class_ref; it is used only for the virtual call below.
			if (id_finalize_Ljava_util_List_ == IntPtr.Zero)
				id_finalize_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "finalize", "(Ljava/util/List;)Ljava/util/List;");
			// Converts the managed list to a Java list local reference before the try block, so
			// the finally block always has a value to release.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> __ret;
				// When the runtime type is exactly Layer, a normal virtual call is made. For a
				// subclass, a nonvirtual call runs the Java Layer implementation directly; a
				// virtual call would dispatch back into the managed override, and an override
				// calling base would then recurse without end. The nonvirtual ID is looked up on
				// every call and is not cached.
				if (GetType () == ThresholdType)
					__ret = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_finalize_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalize", "(Ljava/util/List;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				// The returned Java list is wrapped with TransferLocalRef, so the wrapper releases
				// that reference.
				return __ret;
			} finally {
				// Local references are limited per JNI frame, so the argument reference is deleted
				// whether the call returns or throws. KeepAlive keeps p0 reachable until the Java
				// call has finished with it.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_finalize_Ljava_util_List_Ljava_util_List_;
#pragma warning restore 0169

		static IntPtr id_finalize_Ljava_util_List_Ljava_util_List_;
		/// <summary>
		/// Void callback for the two-list finalize: both lists are wrapped without taking
		/// ownership, and nothing is returned to Java.
		/// </summary>
		static void n_Finalize_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p1 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Finalize (p0, p1);
		}

		/// <summary>
		/// Builds and caches the Action delegate named in the Register attribute of Finalize(IList,
		/// IList).
		/// </summary>
		static Delegate GetFinalize_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_finalize_Ljava_util_List_Ljava_util_List_ == null)
				cb_finalize_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Finalize_Ljava_util_List_Ljava_util_List_);
			return cb_finalize_Ljava_util_List_Ljava_util_List_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='finalize' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;'] and parameter[2][@type='java.util.List&lt;org.opencv.core.Mat&gt;']]"
		[Register ("finalize", "(Ljava/util/List;Ljava/util/List;)V", "GetFinalize_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void Finalize (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat>? p0, global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat>? p1)
		{
			if (id_finalize_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_finalize_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "finalize", "(Ljava/util/List;Ljava/util/List;)V");
			// Both lists are converted before the try block; each resulting reference is deleted
			// in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The same exact-type versus subclass split as in the one-list Finalize, here
				// through the void call variants.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_finalize_Ljava_util_List_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalize", "(Ljava/util/List;Ljava/util/List;)V"), __args);
			} finally {
				// Both references are freed and both managed lists are kept alive until after the
				// Java call, in either outcome.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		static Delegate cb_get_blobs;
#pragma warning restore 0169

		static IntPtr id_get_blobs;
		/// <summary>
		/// Java-to-managed bridge for get_blobs: the list returned by the managed override becomes
		/// a new local reference that is handed back to Java.
		/// </summary>
		static IntPtr n_Get_blobs (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (__this.Get_blobs ());
			return __ret;
		}

		static Delegate GetGet_blobsHandler ()
		{
			if (cb_get_blobs == null)
				cb_get_blobs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get_blobs);
			return cb_get_blobs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='get_blobs' and count(parameter)=0]"
		[Register ("get_blobs", "()Ljava/util/List;", "GetGet_blobsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> Get_blobs ()
		{
			// Takes no arguments, so no JValue buffer is allocated and nothing needs releasing.
			if (id_get_blobs == IntPtr.Zero)
				id_get_blobs = JNIEnv.GetMethodID (class_ref, "get_blobs", "()Ljava/util/List;");
			// The returned Java list is wrapped with TransferLocalRef, which moves ownership of
			// that reference to the managed list.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_get_blobs), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_blobs", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_get_name;
#pragma warning restore 0169

		static IntPtr id_get_name;
		static IntPtr n_Get_name (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a Java string local reference from the managed result, which is
			// what the "()Ljava/lang/String;" signature returns.
			return JNIEnv.NewString (__this.Get_name ());
		}

		static Delegate GetGet_nameHandler ()
		{
			if (cb_get_name == null)
				cb_get_name = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get_name);
			return cb_get_name;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='get_name' and count(parameter)=0]"
		[Register ("get_name", "()Ljava/lang/String;", "GetGet_nameHandler")]
		public virtual unsafe string? Get_name ()
		{
			// Resolved once; the subclass path below resolves its own ID from ThresholdClass on
			// each call.
			if (id_get_name == IntPtr.Zero)
				id_get_name = JNIEnv.GetMethodID (class_ref, "get_name", "()Ljava/lang/String;");
			// GetString copies the Java string into a managed string, and TransferLocalRef lets it
			// release the returned reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_name), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_name", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_get_preferableTarget;
#pragma warning restore 0169

		static IntPtr id_get_preferableTarget;
		static int n_Get_preferableTarget (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI as a primitive, so no conversion or reference handling is needed.
			return __this.Get_preferableTarget ();
		}

		static Delegate GetGet_preferableTargetHandler ()
		{
			if (cb_get_preferableTarget == null)
				cb_get_preferableTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Get_preferableTarget);
			return cb_get_preferableTarget;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='get_preferableTarget' and count(parameter)=0]"
		[Register ("get_preferableTarget", "()I", "GetGet_preferableTargetHandler")]
		public virtual unsafe int Get_preferableTarget ()
		{
			if (id_get_preferableTarget == IntPtr.Zero)
				id_get_preferableTarget = JNIEnv.GetMethodID (class_ref, "get_preferableTarget", "()I");
			// The same virtual versus nonvirtual choice, using the int-returning call variants.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_get_preferableTarget);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_preferableTarget", "()I"));
		}

#pragma warning disable 0169
		static Delegate cb_get_type;
#pragma warning restore 0169

		static IntPtr id_get_type;
		static IntPtr n_Get_type (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string marshaling as n_Get_name: the managed result becomes a new Java string
			// reference.
			return JNIEnv.NewString (__this.Get_type ());
		}

		static Delegate GetGet_typeHandler ()
		{
			if (cb_get_type == null)
				cb_get_type = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get_type);
			return cb_get_type;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='get_type' and count(parameter)=0]"
		[Register ("get_type", "()Ljava/lang/String;", "GetGet_typeHandler")]
		public virtual unsafe string? Get_type ()
		{
			if (id_get_type == IntPtr.Zero)
				id_get_type = JNIEnv.GetMethodID (class_ref, "get_type", "()Ljava/lang/String;");
			// Returns a managed copy of the Java string; the local reference is released through
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_get_type), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_type", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_outputNameToIndex_Ljava_lang_String_;
#pragma warning restore 0169

		static IntPtr id_outputNameToIndex_Ljava_lang_String_;
		static int n_OutputNameToIndex_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string belongs to the caller, so it is read with DoNotTransfer and
			// not deleted here.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OutputNameToIndex (p0);
			return __ret;
		}

		static Delegate GetOutputNameToIndex_Ljava_lang_String_Handler ()
		{
			if (cb_outputNameToIndex_Ljava_lang_String_ == null)
				cb_outputNameToIndex_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_OutputNameToIndex_Ljava_lang_String_);
			return cb_outputNameToIndex_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='outputNameToIndex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("outputNameToIndex", "(Ljava/lang/String;)I", "GetOutputNameToIndex_Ljava_lang_String_Handler")]
		public virtual unsafe int OutputNameToIndex (string? p0)
		{
			if (id_outputNameToIndex_Ljava_lang_String_ == IntPtr.Zero)
				id_outputNameToIndex_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "outputNameToIndex", "(Ljava/lang/String;)I");
			// The managed string is copied into a new Java string; its local reference is released
			// in the finally block. No KeepAlive is needed because the Java copy does not depend
			// on p0 afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				// The int result is taken from whichever call path matches the runtime type.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_outputNameToIndex_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "outputNameToIndex", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate cb_run_Ljava_util_List_Ljava_util_List_Ljava_util_List_;
#pragma warning restore 0169

		static IntPtr id_run_Ljava_util_List_Ljava_util_List_Ljava_util_List_;
		/// <summary>
		/// Callback for Java's run(List, List, List): all three Java lists are wrapped without
		/// taking ownership and passed in the same order to the virtual Run.
		/// </summary>
		static void n_Run_Ljava_util_List_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p1 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p2 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Run (p0, p1, p2);
		}

		/// <summary>
		/// Builds and caches the five-argument Action delegate that is registered for run.
		/// </summary>
		static Delegate GetRun_Ljava_util_List_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_run_Ljava_util_List_Ljava_util_List_Ljava_util_List_ == null)
				cb_run_Ljava_util_List_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Run_Ljava_util_List_Ljava_util_List_Ljava_util_List_);
			return cb_run_Ljava_util_List_Ljava_util_List_Ljava_util_List_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='run' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;'] and parameter[2][@type='java.util.List&lt;org.opencv.core.Mat&gt;'] and parameter[3][@type='java.util.List&lt;org.opencv.core.Mat&gt;']]"
		[Register ("run", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V", "GetRun_Ljava_util_List_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void Run (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat>? p0, global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat>? p1, global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat>? p2)
		{
			if (id_run_Ljava_util_List_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_run_Ljava_util_List_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "run", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V");
			// Each list is converted to a local reference in argument order and placed at the
			// matching __args index below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Exact-type callers dispatch virtually; subclasses call the Java Layer
				// implementation nonvirtually, so a managed override that calls base does not
				// re-enter itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run_Ljava_util_List_Ljava_util_List_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;)V"), __args);
			} finally {
				// All three references are deleted and all three lists are kept alive until the
				// call ends, even if it throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

#pragma warning disable 0169
		static Delegate cb_set_blobs_Ljava_util_List_;
#pragma warning restore 0169

		static IntPtr id_set_blobs_Ljava_util_List_;
		/// <summary>
		/// Java-to-managed bridge for set_blobs: the list is wrapped without ownership and handed
		/// to the virtual Set_blobs.
		/// </summary>
		static void n_Set_blobs_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Layer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set_blobs (p0);
		}

		static Delegate GetSet_blobs_Ljava_util_List_Handler ()
		{
			if (cb_set_blobs_Ljava_util_List_ == null)
				cb_set_blobs_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_blobs_Ljava_util_List_);
			return cb_set_blobs_Ljava_util_List_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Layer']/method[@name='set_blobs' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;']]"
		[Register ("set_blobs", "(Ljava/util/List;)V", "GetSet_blobs_Ljava_util_List_Handler")]
		public virtual unsafe void Set_blobs (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat>? p0)
		{
			if (id_set_blobs_Ljava_util_List_ == IntPtr.Zero)
				id_set_blobs_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "set_blobs", "(Ljava/util/List;)V");
			// The list becomes a Java list local reference, and the finally block deletes it after
			// the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The same dispatch split as the other members: virtual for an exact Layer,
				// nonvirtual through ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_set_blobs_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_blobs", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

	}
}
