/*
 * Exposes the Java class org.opencv.ml.ParamGrid to managed code through JNI, so C# can create
 * grids, read and write their three double settings, and get the native object address. Every Java
 * member ID and the class reference are looked up on first use and kept in static fields shared by
 * all instances. Instance calls go through Handle. When the runtime type is exactly ParamGrid they
 * dispatch virtually in Java; otherwise they call the Java ParamGrid implementation non-virtually.
 * The n_ callbacks and their handler methods let Java invoke the managed virtual members, so a C#
 * subclass override is reached from Java code.
 */
using System;
using Android.Runtime;


namespace Org.Opencv.ML
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']"
	[global::Android.Runtime.Register ("org/opencv/ml/ParamGrid", DoNotGenerateAcw=true)]
	public class ParamGrid : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java long field nativeObj; it stays zero until NativeObj is
		/// first read or written.
		/// </summary>
		static IntPtr nativeObj_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly by field ID with signature J (long), skipping
		/// any Java accessor method. Getter and setter both resolve the ID lazily, so either may be
		/// used first.
		/// </summary>
		[global::Android.Runtime.Register ("nativeObj")]
		protected long NativeObj {
			get {
				if (nativeObj_jfieldId == IntPtr.Zero)
					nativeObj_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeObj", "J");
				// Handle must refer to a live Java peer here; the value read is whatever the Java
				// field currently holds.
				return JNIEnv.GetLongField (Handle, nativeObj_jfieldId);
			}
			set {
				if (nativeObj_jfieldId == IntPtr.Zero)
					nativeObj_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeObj", "J");
				JNIEnv.SetField (Handle, nativeObj_jfieldId, value);
			}
		}

		/// <summary>
		/// Global reference to the Java class, filled in on the first access of class_ref and
		/// reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle by ref on the first call and returns the
				// stored handle on later calls. Every method and field lookup in this class goes
				// through this reference.
				return JNIEnv.FindClass ("org/opencv/ml/ParamGrid", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding stops. Members compare
		/// GetType() with ThresholdType to choose between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ParamGrid); }
		}

		/// <summary>
		/// Wraps an existing Java object, such as one returned by Create or __fromPtr__; transfer
		/// tells the wrapper whether it takes over the given reference.
		/// </summary>
		protected ParamGrid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java (J)V constructor, used only when the instance is exactly
		/// ParamGrid.
		/// </summary>
		static IntPtr id_ctor_J;
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		unsafe protected ParamGrid (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, for example when Java created
			// the object and the runtime is building its managed wrapper, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For a managed subclass the instance is created from GetType(), so the Java
				// object is of the subclass's Java type and Java calls to overridden methods can
				// reach back into C#. The constructor signature must still be (J)V.
				if (GetType () != typeof (ParamGrid)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle, so this wrapper is already
					// bound to its peer if the constructor calls back into managed code.
					JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
					return;
				}

				if (id_ctor_J == IntPtr.Zero)
					id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
				// TransferLocalRef hands the new local reference to this wrapper, which becomes
				// responsible for it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getNativeObjAddr, created once by GetGetNativeObjAddrHandler
		/// and reused. The Register attribute on NativeObjAddr names that handler method.
		/// </summary>
		static Delegate cb_getNativeObjAddr;
#pragma warning disable 0169
		static Delegate GetGetNativeObjAddrHandler ()
		{
			if (cb_getNativeObjAddr == null)
				cb_getNativeObjAddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeObjAddr);
			return cb_getNativeObjAddr;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java this without taking
		/// ownership of that reference, then reads the virtual property so a subclass override is
		/// used.
		/// </summary>
		static long n_GetNativeObjAddr (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.ML.ParamGrid __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeObjAddr;
		}
#pragma warning restore 0169

		static IntPtr id_getNativeObjAddr;
		public virtual long NativeObjAddr {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='getNativeObjAddr' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNativeObjAddr", "()J", "GetGetNativeObjAddrHandler")]
			get {
				if (id_getNativeObjAddr == IntPtr.Zero)
					id_getNativeObjAddr = JNIEnv.GetMethodID (class_ref, "getNativeObjAddr", "()J");
				// For subclasses the Java ParamGrid method is called non-virtually, because a
				// virtual Java call would dispatch back to the managed override and recurse. On
				// this path the method ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getNativeObjAddr);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeObjAddr", "()J"));
			}
		}

		/// <summary>
		/// Method ID of the static Java __fromPtr__(long), which builds a Java ParamGrid around the
		/// native address p0.
		/// </summary>
		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("__fromPtr__", "(J)Lorg/opencv/ml/ParamGrid;", "")]
		public static unsafe global::Org.Opencv.ML.ParamGrid __fromPtr__ (long p0)
		{
			try {
				if (id___fromPtr___J == IntPtr.Zero)
					id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/ml/ParamGrid;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local reference is owned by the wrapper that GetObject produces, so
				// it is not released separately here.
				global::Org.Opencv.ML.ParamGrid __retVal = global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
				return __retVal;
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the parameterless static Java factory create().
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='create' and count(parameter)=0]"
		[global::Android.Runtime.Register ("create", "()Lorg/opencv/ml/ParamGrid;", "")]
		public static global::Org.Opencv.ML.ParamGrid Create ()
		{
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lorg/opencv/ml/ParamGrid;");
			// The Java result is wrapped as a ParamGrid that takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_create_DDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='create' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.Register ("create", "(DDD)Lorg/opencv/ml/ParamGrid;", "")]
		public static unsafe global::Org.Opencv.ML.ParamGrid Create (double p0, double p1, double p2)
		{
			if (id_create_DDD == IntPtr.Zero)
				id_create_DDD = JNIEnv.GetStaticMethodID (class_ref, "create", "(DDD)Lorg/opencv/ml/ParamGrid;");
			// Arguments go into JValues in p0, p1, p2 order to match the (DDD) signature. A
			// different count or order would pass wrong values or fail the Java call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_DDD, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The logStep, maxVal and minVal accessors below follow the NativeObjAddr pattern: a
		/// cached callback delegate, an n_ entry point for Java, a cached method ID, and the type
		/// check that picks virtual or non-virtual dispatch.
		/// </summary>
		static Delegate cb_get_logStep;
#pragma warning disable 0169
		static Delegate GetGet_logStepHandler ()
		{
			if (cb_get_logStep == null)
				cb_get_logStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Get_logStep);
			return cb_get_logStep;
		}

		static double n_Get_logStep (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.ML.ParamGrid __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method, so an override in a C# subclass answers Java
			// callers.
			return __this.Get_logStep ();
		}
#pragma warning restore 0169

		static IntPtr id_get_logStep;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='get_logStep' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_logStep", "()D", "GetGet_logStepHandler")]
		public virtual unsafe double Get_logStep ()
		{
			if (id_get_logStep == IntPtr.Zero)
				id_get_logStep = JNIEnv.GetMethodID (class_ref, "get_logStep", "()D");
			// On a plain ParamGrid, GetType() equals ThresholdType and CallDoubleMethod is used.
			// On a subclass, the Java ParamGrid body runs through CallNonvirtualDoubleMethod
			// instead.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_get_logStep);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_logStep", "()D"));
		}

		static Delegate cb_get_maxVal;
#pragma warning disable 0169
		static Delegate GetGet_maxValHandler ()
		{
			if (cb_get_maxVal == null)
				cb_get_maxVal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Get_maxVal);
			return cb_get_maxVal;
		}

		static double n_Get_maxVal (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.ML.ParamGrid __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_maxVal ();
		}
#pragma warning restore 0169

		static IntPtr id_get_maxVal;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='get_maxVal' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_maxVal", "()D", "GetGet_maxValHandler")]
		public virtual unsafe double Get_maxVal ()
		{
			// The maxVal getter has the same shape as Get_logStep, differing only in the Java
			// method name.
			if (id_get_maxVal == IntPtr.Zero)
				id_get_maxVal = JNIEnv.GetMethodID (class_ref, "get_maxVal", "()D");
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_get_maxVal);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_maxVal", "()D"));
		}

		static Delegate cb_get_minVal;
#pragma warning disable 0169
		static Delegate GetGet_minValHandler ()
		{
			if (cb_get_minVal == null)
				cb_get_minVal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_Get_minVal);
			return cb_get_minVal;
		}

		static double n_Get_minVal (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.ML.ParamGrid __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_minVal ();
		}
#pragma warning restore 0169

		static IntPtr id_get_minVal;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='get_minVal' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_minVal", "()D", "GetGet_minValHandler")]
		public virtual unsafe double Get_minVal ()
		{
			// The minVal getter also resolves its method ID once and then reuses it on every later
			// call.
			if (id_get_minVal == IntPtr.Zero)
				id_get_minVal = JNIEnv.GetMethodID (class_ref, "get_minVal", "()D");
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_get_minVal);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_minVal", "()D"));
		}

		/// <summary>
		/// Delegate for Java calls to set_logStep. It is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_set_logStep_D;
#pragma warning disable 0169
		static Delegate GetSet_logStep_DHandler ()
		{
			if (cb_set_logStep_D == null)
				cb_set_logStep_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_Set_logStep_D);
			return cb_set_logStep_D;
		}

		/// <summary>
		/// Java-side entry for set_logStep. It forwards p0 unchanged to the virtual managed setter.
		/// </summary>
		static void n_Set_logStep_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.ML.ParamGrid __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set_logStep (p0);
		}
#pragma warning restore 0169

		static IntPtr id_set_logStep_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='set_logStep' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("set_logStep", "(D)V", "GetSet_logStep_DHandler")]
		public virtual unsafe void Set_logStep (double p0)
		{
			if (id_set_logStep_D == IntPtr.Zero)
				id_set_logStep_D = JNIEnv.GetMethodID (class_ref, "set_logStep", "(D)V");
			// The argument sits in a stack-allocated JValue array that lasts only for this call.
			// That is enough, since the JNI call finishes before the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_set_logStep_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_logStep", "(D)V"), __args);
		}

		static Delegate cb_set_maxVal_D;
#pragma warning disable 0169
		static Delegate GetSet_maxVal_DHandler ()
		{
			if (cb_set_maxVal_D == null)
				cb_set_maxVal_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_Set_maxVal_D);
			return cb_set_maxVal_D;
		}

		/// <summary>
		/// Java-side entry for set_maxVal, forwarding p0 to the managed setter without owning the
		/// Java this reference.
		/// </summary>
		static void n_Set_maxVal_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.ML.ParamGrid __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set_maxVal (p0);
		}
#pragma warning restore 0169

		static IntPtr id_set_maxVal_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='set_maxVal' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("set_maxVal", "(D)V", "GetSet_maxVal_DHandler")]
		public virtual unsafe void Set_maxVal (double p0)
		{
			if (id_set_maxVal_D == IntPtr.Zero)
				id_set_maxVal_D = JNIEnv.GetMethodID (class_ref, "set_maxVal", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same dispatch rule as the getters applies; for subclasses the ID is fetched from
			// ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_set_maxVal_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_maxVal", "(D)V"), __args);
		}

		static Delegate cb_set_minVal_D;
#pragma warning disable 0169
		static Delegate GetSet_minVal_DHandler ()
		{
			if (cb_set_minVal_D == null)
				cb_set_minVal_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_Set_minVal_D);
			return cb_set_minVal_D;
		}

		/// <summary>
		/// Java-side entry for set_minVal, mirroring the other setter callbacks.
		/// </summary>
		static void n_Set_minVal_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.ML.ParamGrid __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.ML.ParamGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set_minVal (p0);
		}
#pragma warning restore 0169

		static IntPtr id_set_minVal_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.ml']/class[@name='ParamGrid']/method[@name='set_minVal' and count(parameter)=1 and parameter[1][@type='double']]"
		[global::Android.Runtime.Register ("set_minVal", "(D)V", "GetSet_minVal_DHandler")]
		public virtual unsafe void Set_minVal (double p0)
		{
			if (id_set_minVal_D == IntPtr.Zero)
				id_set_minVal_D = JNIEnv.GetMethodID (class_ref, "set_minVal", "(D)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java method returns void, so the caller gets no value back from either dispatch
			// path.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_set_minVal_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_minVal", "(D)V"), __args);
		}

	}
}
