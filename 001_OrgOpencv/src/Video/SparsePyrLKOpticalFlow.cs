/*
 * Wraps a Java optical-flow object behind a managed class by calling its methods through JNI, with
 * one Java-side getter and setter pair behind each of the Flags, MaxLevel, MinEigThreshold,
 * TermCriteria and WinSize properties. Each property accessor looks up a Java method ID once,
 * caches it in a static field, and then picks either a virtual call or a non-virtual call on
 * ThresholdClass, depending on whether the instance is exactly this type. The static n_ methods
 * run the other way: Java code calls them, they find the managed peer, and they forward to the
 * same virtual property. The static __fromPtr__ and Create methods return new wrappers that own
 * the local reference handed back by Java.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']"
	[global::Android.Runtime.Register ("org/opencv/video/SparsePyrLKOpticalFlow", DoNotGenerateAcw = true)]
	public class SparsePyrLKOpticalFlow : global::Org.Opencv.Video.SparseOpticalFlow
	{
		/// <summary>
		/// Holds the cached JNI class reference for this type. It starts as IntPtr.Zero and is
		/// filled in by the first read of class_ref. The new modifier hides the base class's field
		/// of the same name, so each class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass do the lookup only once and reuse the stored
		/// handle on later reads. Every method ID lookup in this class goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/video/SparsePyrLKOpticalFlow", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the non-virtual branches in the accessors call
		/// when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The accessors compare GetType() against this value. Only an instance whose runtime type
		/// is exactly SparsePyrLKOpticalFlow takes the plain virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SparsePyrLKOpticalFlow); }
		}

		/// <summary>
		/// Runs when the runtime wraps an existing Java object. The transfer argument tells the
		/// base class whether it takes ownership of javaReference or only borrows it.
		/// </summary>
		protected SparsePyrLKOpticalFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the Java constructor ID for the (J)V signature, meaning a constructor that takes
		/// one long. It is resolved lazily, only on the path for the exact type.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/constructor[@name='SparsePyrLKOpticalFlow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe SparsePyrLKOpticalFlow (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer. Creating a
			// second Java instance here would orphan the first, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// The single slot holds the long argument. The same buffer is passed to both the start
			// and the finish steps, so it has to stay valid across both calls, and stack
			// allocation keeps it alive for the whole method.
			JValue * __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java class that matches the runtime type must be
			// instantiated, not this base class. The lookup therefore goes by GetType() and
			// signature rather than by the cached constructor ID.
			if (GetType () != typeof (SparsePyrLKOpticalFlow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the Java object. The Java constructor runs
				// here, after SetHandle has tied the handle to this peer, so any callbacks made
				// during construction can find the managed object.
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// This path serves the exact type, so the constructor ID of this class is safe to
			// cache and reuse.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this object,
			// which then manages its lifetime. The caller does not delete it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Holds the marshalling delegate once it has been built. Keeping it in a static field lets
		/// repeated registrations reuse one delegate, and it stays reachable so it is not collected
		/// while native code still refers to it.
		/// </summary>
		static Delegate cb_getFlags;
#pragma warning disable 0169
		static Delegate GetGetFlagsHandler ()
		{
			if (cb_getFlags == null)
				cb_getFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFlags);
			return cb_getFlags;
		}

		/// <summary>
		/// Entry point when Java invokes getFlags on an object with a managed peer. DoNotTransfer
		/// is used because native__this belongs to the JNI caller, so the wrapper only borrows it.
		/// Reading __this.Flags dispatches virtually, so a managed override is honoured.
		/// </summary>
		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme as cb_getFlags, but for the setFlags callback, whose delegate takes
		/// an extra int.
		/// </summary>
		static Delegate cb_setFlags_I;
#pragma warning disable 0169
		static Delegate GetSetFlags_IHandler ()
		{
			if (cb_setFlags_I == null)
				cb_setFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlags_I);
			return cb_setFlags_I;
		}

		/// <summary>
		/// Forwards a Java call to setFlags into the managed setter. The int arrives unchanged as
		/// p0.
		/// </summary>
		static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flags = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFlags;
		static IntPtr id_setFlags_I;
		/// <summary>
		/// Reads and writes the Java object's int flags through getFlags and setFlags. The same
		/// two-branch dispatch shape repeats in every property below.
		/// </summary>
		public unsafe virtual int Flags {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='getFlags' and count(parameter)=0]"
			[Register ("getFlags", "()I", "GetGetFlagsHandler")]
			get {
				// The method ID is resolved against class_ref once and then reused for the life of
				// the process.
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()I");
				// For example, a plain SparsePyrLKOpticalFlow takes the virtual call. A managed
				// subclass instead calls ThresholdClass's own implementation non-virtually,
				// because a virtual call would reach the Java override, call back into the managed
				// override, and could recurse without end. The non-virtual branch looks up its
				// method ID again on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFlags);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlags", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='setFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFlags", "(I)V", "GetSetFlags_IHandler")]
			set {
				// The setter caches its own method ID, separate from the getter's.
				if (id_setFlags_I == IntPtr.Zero)
					id_setFlags_I = JNIEnv.GetMethodID (class_ref, "setFlags", "(I)V");
				// The JValue carries the int by value, so no managed object has to be kept alive
				// after the call.
				JValue * __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same exact-type test as the getter, for the same recursion reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFlags_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlags", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Same pattern as the Flags callbacks, for getMaxLevel, which returns an int.
		/// </summary>
		static Delegate cb_getMaxLevel;
#pragma warning disable 0169
		static Delegate GetGetMaxLevelHandler ()
		{
			if (cb_getMaxLevel == null)
				cb_getMaxLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxLevel);
			return cb_getMaxLevel;
		}

		static int n_GetMaxLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxLevel;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxLevel_I;
#pragma warning disable 0169
		static Delegate GetSetMaxLevel_IHandler ()
		{
			if (cb_setMaxLevel_I == null)
				cb_setMaxLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxLevel_I);
			return cb_setMaxLevel_I;
		}

		/// <summary>
		/// Java's setMaxLevel reaches the managed MaxLevel setter through this method.
		/// </summary>
		static void n_SetMaxLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxLevel = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxLevel;
		static IntPtr id_setMaxLevel_I;
		/// <summary>
		/// An int property backed by getMaxLevel and setMaxLevel. It does not check the range of
		/// the value on the managed side.
		/// </summary>
		public unsafe virtual int MaxLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='getMaxLevel' and count(parameter)=0]"
			[Register ("getMaxLevel", "()I", "GetGetMaxLevelHandler")]
			get {
				if (id_getMaxLevel == IntPtr.Zero)
					id_getMaxLevel = JNIEnv.GetMethodID (class_ref, "getMaxLevel", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxLevel);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxLevel", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='setMaxLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxLevel", "(I)V", "GetSetMaxLevel_IHandler")]
			set {
				if (id_setMaxLevel_I == IntPtr.Zero)
					id_setMaxLevel_I = JNIEnv.GetMethodID (class_ref, "setMaxLevel", "(I)V");
				JValue * __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A managed subclass goes through ThresholdClass non-virtually, as in Flags.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMaxLevel_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxLevel", "(I)V"), __args);
			}
		}

		/// <summary>
		/// The callback delegate for getMinEigThreshold, typed to return a double.
		/// </summary>
		static Delegate cb_getMinEigThreshold;
#pragma warning disable 0169
		static Delegate GetGetMinEigThresholdHandler ()
		{
			if (cb_getMinEigThreshold == null)
				cb_getMinEigThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinEigThreshold);
			return cb_getMinEigThreshold;
		}

		static double n_GetMinEigThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinEigThreshold;
		}
#pragma warning restore 0169

		static Delegate cb_setMinEigThreshold_D;
#pragma warning disable 0169
		static Delegate GetSetMinEigThreshold_DHandler ()
		{
			if (cb_setMinEigThreshold_D == null)
				cb_setMinEigThreshold_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetMinEigThreshold_D);
			return cb_setMinEigThreshold_D;
		}

		static void n_SetMinEigThreshold_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinEigThreshold = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMinEigThreshold;
		static IntPtr id_setMinEigThreshold_D;
		/// <summary>
		/// A double property. The ()D and (D)V signatures must match the Java methods exactly, or
		/// GetMethodID finds no method.
		/// </summary>
		public unsafe virtual double MinEigThreshold {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='getMinEigThreshold' and count(parameter)=0]"
			[Register ("getMinEigThreshold", "()D", "GetGetMinEigThresholdHandler")]
			get {
				// The double result returns by value, so no reference ownership is involved.
				if (id_getMinEigThreshold == IntPtr.Zero)
					id_getMinEigThreshold = JNIEnv.GetMethodID (class_ref, "getMinEigThreshold", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getMinEigThreshold);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinEigThreshold", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='setMinEigThreshold' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setMinEigThreshold", "(D)V", "GetSetMinEigThreshold_DHandler")]
			set {
				if (id_setMinEigThreshold_D == IntPtr.Zero)
					id_setMinEigThreshold_D = JNIEnv.GetMethodID (class_ref, "setMinEigThreshold", "(D)V");
				JValue * __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMinEigThreshold_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinEigThreshold", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Unlike the primitive callbacks, this delegate returns an IntPtr, because the value is a
		/// Java object reference.
		/// </summary>
		static Delegate cb_getTermCriteria;
#pragma warning disable 0169
		static Delegate GetGetTermCriteriaHandler ()
		{
			if (cb_getTermCriteria == null)
				cb_getTermCriteria = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTermCriteria);
			return cb_getTermCriteria;
		}

		static IntPtr n_GetTermCriteria (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference back, not a managed object, so the property's result is
			// turned into a local handle that the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.TermCriteria);
		}
#pragma warning restore 0169

		static Delegate cb_setTermCriteria_Lorg_opencv_core_TermCriteria_;
#pragma warning disable 0169
		static Delegate GetSetTermCriteria_Lorg_opencv_core_TermCriteria_Handler ()
		{
			if (cb_setTermCriteria_Lorg_opencv_core_TermCriteria_ == null)
				cb_setTermCriteria_Lorg_opencv_core_TermCriteria_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTermCriteria_Lorg_opencv_core_TermCriteria_);
			return cb_setTermCriteria_Lorg_opencv_core_TermCriteria_;
		}

		static void n_SetTermCriteria_Lorg_opencv_core_TermCriteria_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming argument is also a borrowed reference, so it is wrapped with
			// DoNotTransfer before the managed setter is called.
			global::Org.Opencv.Core.TermCriteria p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.TermCriteria> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TermCriteria = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTermCriteria;
		static IntPtr id_setTermCriteria_Lorg_opencv_core_TermCriteria_;
		/// <summary>
		/// An object-valued property. Each get wraps the reference Java returns, so two reads may
		/// give different managed wrappers.
		/// </summary>
		public unsafe virtual global::Org.Opencv.Core.TermCriteria TermCriteria {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='getTermCriteria' and count(parameter)=0]"
			[Register ("getTermCriteria", "()Lorg/opencv/core/TermCriteria;", "GetGetTermCriteriaHandler")]
			get {
				if (id_getTermCriteria == IntPtr.Zero)
					id_getTermCriteria = JNIEnv.GetMethodID (class_ref, "getTermCriteria", "()Lorg/opencv/core/TermCriteria;");
				// TransferLocalRef lets the wrapper take over and manage the local reference
				// returned by CallObjectMethod, so no separate delete is needed.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.TermCriteria> (JNIEnv.CallObjectMethod (Handle, id_getTermCriteria), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.TermCriteria> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTermCriteria", "()Lorg/opencv/core/TermCriteria;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='setTermCriteria' and count(parameter)=1 and parameter[1][@type='org.opencv.core.TermCriteria']]"
			[Register ("setTermCriteria", "(Lorg/opencv/core/TermCriteria;)V", "GetSetTermCriteria_Lorg_opencv_core_TermCriteria_Handler")]
			set {
				if (id_setTermCriteria_Lorg_opencv_core_TermCriteria_ == IntPtr.Zero)
					id_setTermCriteria_Lorg_opencv_core_TermCriteria_ = JNIEnv.GetMethodID (class_ref, "setTermCriteria", "(Lorg/opencv/core/TermCriteria;)V");
				JValue * __args = stackalloc JValue [1];
				// The JValue stores only the raw handle of value, not a reference to the managed
				// wrapper.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTermCriteria_Lorg_opencv_core_TermCriteria_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTermCriteria", "(Lorg/opencv/core/TermCriteria;)V"), __args);
				// Keeps the wrapper reachable until the JNI call returns. Without it, the
				// collector could finalize value while Java is still using the handle stored in
				// __args.
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_getWinSize;
#pragma warning disable 0169
		static Delegate GetGetWinSizeHandler ()
		{
			if (cb_getWinSize == null)
				cb_getWinSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWinSize);
			return cb_getWinSize;
		}

		static IntPtr n_GetWinSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WinSize);
		}
#pragma warning restore 0169

		static Delegate cb_setWinSize_Lorg_opencv_core_Size_;
#pragma warning disable 0169
		static Delegate GetSetWinSize_Lorg_opencv_core_Size_Handler ()
		{
			if (cb_setWinSize_Lorg_opencv_core_Size_ == null)
				cb_setWinSize_Lorg_opencv_core_Size_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWinSize_Lorg_opencv_core_Size_);
			return cb_setWinSize_Lorg_opencv_core_Size_;
		}

		static void n_SetWinSize_Lorg_opencv_core_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Video.SparsePyrLKOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Size p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Size> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WinSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getWinSize;
		static IntPtr id_setWinSize_Lorg_opencv_core_Size_;
		/// <summary>
		/// Handled exactly like TermCriteria, but with the core Size type.
		/// </summary>
		public unsafe virtual global::Org.Opencv.Core.Size WinSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='getWinSize' and count(parameter)=0]"
			[Register ("getWinSize", "()Lorg/opencv/core/Size;", "GetGetWinSizeHandler")]
			get {
				if (id_getWinSize == IntPtr.Zero)
					id_getWinSize = JNIEnv.GetMethodID (class_ref, "getWinSize", "()Lorg/opencv/core/Size;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Size> (JNIEnv.CallObjectMethod (Handle, id_getWinSize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Size> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWinSize", "()Lorg/opencv/core/Size;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='setWinSize' and count(parameter)=1 and parameter[1][@type='org.opencv.core.Size']]"
			[Register ("setWinSize", "(Lorg/opencv/core/Size;)V", "GetSetWinSize_Lorg_opencv_core_Size_Handler")]
			set {
				if (id_setWinSize_Lorg_opencv_core_Size_ == IntPtr.Zero)
					id_setWinSize_Lorg_opencv_core_Size_ = JNIEnv.GetMethodID (class_ref, "setWinSize", "(Lorg/opencv/core/Size;)V");
				JValue * __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setWinSize_Lorg_opencv_core_Size_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWinSize", "(Lorg/opencv/core/Size;)V"), __args);
				// The same keep-alive guard as in the TermCriteria setter, protecting the handle
				// passed in __args.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Caches the static method ID. Static lookups use GetStaticMethodID and need no instance
		/// or exact-type check.
		/// </summary>
		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/video/SparsePyrLKOpticalFlow;", "")]
		public unsafe static global::Org.Opencv.Video.SparsePyrLKOpticalFlow __fromPtr__ (long p0)
		{
			// The lookup happens only while the field is still IntPtr.Zero, so it runs once.
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/video/SparsePyrLKOpticalFlow;");
			JValue * __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The method ID for the no-argument factory. It is kept apart from the five-argument
		/// overload because the two have different signatures.
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lorg/opencv/video/SparsePyrLKOpticalFlow;", "")]
		public unsafe static global::Org.Opencv.Video.SparsePyrLKOpticalFlow Create ()
		{
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lorg/opencv/video/SparsePyrLKOpticalFlow;");
			// The object Java returns becomes a managed wrapper that owns its local reference.
			// Because GetObject resolves the type, a reference to a Java object that already has a
			// peer can come back as that existing peer.
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (JNIEnv.CallStaticObjectMethod (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The field name encodes the five-argument signature, in the order Size, int,
		/// TermCriteria, int, double.
		/// </summary>
		static IntPtr id_create_Lorg_opencv_core_Size_ILorg_opencv_core_TermCriteria_ID;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='SparsePyrLKOpticalFlow']/method[@name='create' and count(parameter)=5 and parameter[1][@type='org.opencv.core.Size'] and parameter[2][@type='int'] and parameter[3][@type='org.opencv.core.TermCriteria'] and parameter[4][@type='int'] and parameter[5][@type='double']]"
		[Register ("create", "(Lorg/opencv/core/Size;ILorg/opencv/core/TermCriteria;ID)Lorg/opencv/video/SparsePyrLKOpticalFlow;", "")]
		public unsafe static global::Org.Opencv.Video.SparsePyrLKOpticalFlow Create (global::Org.Opencv.Core.Size p0, int p1, global::Org.Opencv.Core.TermCriteria p2, int p3, double p4)
		{
			if (id_create_Lorg_opencv_core_Size_ILorg_opencv_core_TermCriteria_ID == IntPtr.Zero)
				id_create_Lorg_opencv_core_Size_ILorg_opencv_core_TermCriteria_ID = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lorg/opencv/core/Size;ILorg/opencv/core/TermCriteria;ID)Lorg/opencv/video/SparsePyrLKOpticalFlow;");
			// Slots 0 to 4 must follow the signature order exactly. For example, p2 goes in slot 2
			// as the TermCriteria reference and p4 goes in slot 4 as the double. A slot in the
			// wrong position would pass a value of the wrong type to Java.
			JValue * __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The result is held in __rm so the two keep-alive calls can run after the JNI call
			// and before the method returns.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.SparsePyrLKOpticalFlow> (JNIEnv.CallStaticObjectMethod (class_ref, id_create_Lorg_opencv_core_Size_ILorg_opencv_core_TermCriteria_ID, __args), JniHandleOwnership.TransferLocalRef);
			// Only p0 and p2 are object wrappers whose handles sit in __args. The int and double
			// arguments are copied by value and need no such guard.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p2);
			return __rm;
		}

	}
}
