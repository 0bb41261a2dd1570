/*
 * Exposes the Java org.opencv.video.FarnebackOpticalFlow class to managed code as a peer object
 * that wraps a JNI reference held in Handle. The static factories call Java static methods and
 * wrap the object reference they return. Each property accessor resolves its JNI method ID once,
 * caches it in a static field, and calls the Java getter or setter on Handle. Each accessor also
 * has a lazily built delegate and an n_ callback, which let Java call back into the managed
 * property so that a managed subclass can override it. Calls made for a managed subclass go
 * nonvirtually through this class, so they reach the Java implementation instead of looping back
 * into the override.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Video
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']"
	[global::Android.Runtime.Register("org/opencv/video/FarnebackOpticalFlow", DoNotGenerateAcw=true)]
	public class FarnebackOpticalFlow : global::Org.Opencv.Video.DenseOpticalFlow
	{
		/// <summary>
		/// Class reference that FindClass caches on first use. The 'new' modifier hides the base
		/// wrapper's field of the same name, so this class resolves its own Java class rather than
		/// DenseOpticalFlow's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name only while java_class_handle is still zero;
		/// later reads return the stored handle. Every instance and static method ID in this class
		/// is resolved against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/video/FarnebackOpticalFlow", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls when the runtime type is a managed subclass rather
		/// than this wrapper itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this with GetType(). When they are equal, the object is exactly
		/// this wrapper and an ordinary virtual JNI call is safe.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FarnebackOpticalFlow); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. transfer states whether the wrapper takes
		/// ownership of that reference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected FarnebackOpticalFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// ID of the Java (J)V constructor. It is resolved once and used only when the instance is
		/// exactly this type.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/constructor[@name='FarnebackOpticalFlow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe FarnebackOpticalFlow (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor left a handle attached, the Java object already exists, so
			// the constructor stops here instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(J)V";
			// The single long argument is passed to JNI in a stack-allocated JValue array. The
			// array only has to live until the synchronous create calls below return.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from the type returned by
			// GetType(), using the same (J)V descriptor. The returned local reference then becomes
			// owned by this wrapper.
			if (GetType () != typeof (FarnebackOpticalFlow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance acts on the Handle that SetHandle has just stored, so these
				// two calls must stay in this order.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Exact-type path: the <init> ID is resolved once against class_ref and a plain Java
			// object of this class is created.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction through the cached constructor ID with the same argument
			// array, again on the handle already stored.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}
		/// <summary>
		/// Delegate that Java uses to reach the managed FastPyramids getter. It is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getFastPyramids;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this handler, so it is found by that name rather
		/// than called from this class. It wraps n_GetFastPyramids with
		/// JNINativeWrapper.CreateDelegate and caches the result in cb_getFastPyramids.
		/// </summary>
		static Delegate GetGetFastPyramidsHandler ()
		{
			if (cb_getFastPyramids == null)
				cb_getFastPyramids = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetFastPyramids);
			return cb_getFastPyramids;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this and reads the virtual
		/// property, so an override in a managed subclass supplies the value.
		/// </summary>
		static bool n_GetFastPyramids (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI call, and the
			// wrapper must not release it.
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FastPyramids;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the setter callback, created lazily in the same way as the getter's.
		/// </summary>
		static Delegate cb_setFastPyramids_Z;
#pragma warning disable 0169
		static Delegate GetSetFastPyramids_ZHandler ()
		{
			if (cb_setFastPyramids_Z == null)
				cb_setFastPyramids_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFastPyramids_Z);
			return cb_setFastPyramids_Z;
		}

		/// <summary>
		/// Passes a boolean written from Java into the managed setter, again through the virtual
		/// property so that overrides run.
		/// </summary>
		static void n_SetFastPyramids_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FastPyramids = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java accessors. Each is zero until its first use and is then reused
		/// for every virtual call.
		/// </summary>
		static IntPtr id_getFastPyramids;
		static IntPtr id_setFastPyramids_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/property[@name='FastPyramids']"
		public virtual unsafe bool FastPyramids {
			// Boolean property mapped to Java getFastPyramids and setFastPyramids. ()Z is the JNI
			// descriptor for a method that takes no arguments and returns a boolean.
			[Register ("getFastPyramids", "()Z", "GetGetFastPyramidsHandler")]
			get {
				if (id_getFastPyramids == IntPtr.Zero)
					id_getFastPyramids = JNIEnv.GetMethodID (class_ref, "getFastPyramids", "()Z");
				try {

					// For the exact type, a plain virtual call uses the cached ID. For a managed
					// subclass, a nonvirtual call on ThresholdClass is used, with the ID looked up
					// on each call. This runs the Java base method rather than a Java override
					// that would call back into this same managed property and recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getFastPyramids);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFastPyramids", "()Z"));
				} finally {
				}
			}
			// (Z)V takes one boolean and returns nothing. The new value is packed into a
			// one-element JValue array before dispatch.
			[Register ("setFastPyramids", "(Z)V", "GetSetFastPyramids_ZHandler")]
			set {
				if (id_setFastPyramids_Z == IntPtr.Zero)
					id_setFastPyramids_Z = JNIEnv.GetMethodID (class_ref, "setFastPyramids", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Uses the same dispatch choice as the getter: a virtual call for the exact
					// type, and a nonvirtual call against ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFastPyramids_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFastPyramids", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter callback delegate for Flags, following the FastPyramids pattern but with an int
		/// return.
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
		/// Called by Java. It reads Flags through the virtual property, so a subclass override
		/// supplies the int.
		/// </summary>
		static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flags;
		}
#pragma warning restore 0169

		static Delegate cb_setFlags_I;
#pragma warning disable 0169
		static Delegate GetSetFlags_IHandler ()
		{
			if (cb_setFlags_I == null)
				cb_setFlags_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFlags_I);
			return cb_setFlags_I;
		}

		static void n_SetFlags_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flags = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getFlags;
		static IntPtr id_setFlags_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/property[@name='Flags']"
		public virtual unsafe int Flags {
			[Register ("getFlags", "()I", "GetGetFlagsHandler")]
			get {
				if (id_getFlags == IntPtr.Zero)
					id_getFlags = JNIEnv.GetMethodID (class_ref, "getFlags", "()I");
				try {

					// Virtual call for this exact type; a nonvirtual call through ThresholdClass
					// otherwise, which keeps a managed override from calling itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getFlags);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFlags", "()I"));
				} finally {
				}
			}
			[Register ("setFlags", "(I)V", "GetSetFlags_IHandler")]
			set {
				if (id_setFlags_I == IntPtr.Zero)
					id_setFlags_I = JNIEnv.GetMethodID (class_ref, "setFlags", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFlags_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlags", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily built delegate that routes Java's getNumIters to the managed property.
		/// </summary>
		static Delegate cb_getNumIters;
#pragma warning disable 0169
		static Delegate GetGetNumItersHandler ()
		{
			if (cb_getNumIters == null)
				cb_getNumIters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumIters);
			return cb_getNumIters;
		}

		static int n_GetNumIters (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumIters;
		}
#pragma warning restore 0169

		static Delegate cb_setNumIters_I;
#pragma warning disable 0169
		static Delegate GetSetNumIters_IHandler ()
		{
			if (cb_setNumIters_I == null)
				cb_setNumIters_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNumIters_I);
			return cb_setNumIters_I;
		}

		/// <summary>
		/// Stores an int written from Java through the virtual NumIters setter.
		/// </summary>
		static void n_SetNumIters_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NumIters = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getNumIters;
		static IntPtr id_setNumIters_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/property[@name='NumIters']"
		public virtual unsafe int NumIters {
			// Int property backed by Java getNumIters and setNumIters. Any value is passed through
			// as given, because no range check is made before the JNI call.
			[Register ("getNumIters", "()I", "GetGetNumItersHandler")]
			get {
				if (id_getNumIters == IntPtr.Zero)
					id_getNumIters = JNIEnv.GetMethodID (class_ref, "getNumIters", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getNumIters);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumIters", "()I"));
				} finally {
				}
			}
			[Register ("setNumIters", "(I)V", "GetSetNumIters_IHandler")]
			set {
				if (id_setNumIters_I == IntPtr.Zero)
					id_setNumIters_I = JNIEnv.GetMethodID (class_ref, "setNumIters", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The one-element argument array carries the int. Dispatch follows the same
					// exact-type test as every other setter in this class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setNumIters_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNumIters", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter callback delegate for NumLevels, cached after the first request.
		/// </summary>
		static Delegate cb_getNumLevels;
#pragma warning disable 0169
		static Delegate GetGetNumLevelsHandler ()
		{
			if (cb_getNumLevels == null)
				cb_getNumLevels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumLevels);
			return cb_getNumLevels;
		}

		static int n_GetNumLevels (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumLevels;
		}
#pragma warning restore 0169

		static Delegate cb_setNumLevels_I;
#pragma warning disable 0169
		static Delegate GetSetNumLevels_IHandler ()
		{
			if (cb_setNumLevels_I == null)
				cb_setNumLevels_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNumLevels_I);
			return cb_setNumLevels_I;
		}

		/// <summary>
		/// Java-to-managed setter bridge. It looks up the peer without taking ownership of
		/// native__this.
		/// </summary>
		static void n_SetNumLevels_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NumLevels = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getNumLevels;
		static IntPtr id_setNumLevels_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/property[@name='NumLevels']"
		public virtual unsafe int NumLevels {
			// Int property backed by Java getNumLevels and setNumLevels, with method IDs cached in
			// id_getNumLevels and id_setNumLevels_I.
			[Register ("getNumLevels", "()I", "GetGetNumLevelsHandler")]
			get {
				if (id_getNumLevels == IntPtr.Zero)
					id_getNumLevels = JNIEnv.GetMethodID (class_ref, "getNumLevels", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getNumLevels);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumLevels", "()I"));
				} finally {
				}
			}
			// (I)V setter. The value reaches Java unchanged through a single JValue.
			[Register ("setNumLevels", "(I)V", "GetSetNumLevels_IHandler")]
			set {
				if (id_setNumLevels_I == IntPtr.Zero)
					id_setNumLevels_I = JNIEnv.GetMethodID (class_ref, "setNumLevels", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setNumLevels_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNumLevels", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter callback delegate for PolyN.
		/// </summary>
		static Delegate cb_getPolyN;
#pragma warning disable 0169
		static Delegate GetGetPolyNHandler ()
		{
			if (cb_getPolyN == null)
				cb_getPolyN = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPolyN);
			return cb_getPolyN;
		}

		static int n_GetPolyN (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PolyN;
		}
#pragma warning restore 0169

		static Delegate cb_setPolyN_I;
#pragma warning disable 0169
		static Delegate GetSetPolyN_IHandler ()
		{
			if (cb_setPolyN_I == null)
				cb_setPolyN_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPolyN_I);
			return cb_setPolyN_I;
		}

		/// <summary>
		/// Forwards an int from Java into the virtual PolyN setter.
		/// </summary>
		static void n_SetPolyN_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PolyN = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPolyN;
		static IntPtr id_setPolyN_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/property[@name='PolyN']"
		public virtual unsafe int PolyN {
			// Int property backed by Java getPolyN and setPolyN.
			[Register ("getPolyN", "()I", "GetGetPolyNHandler")]
			get {
				if (id_getPolyN == IntPtr.Zero)
					id_getPolyN = JNIEnv.GetMethodID (class_ref, "getPolyN", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getPolyN);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolyN", "()I"));
				} finally {
				}
			}
			[Register ("setPolyN", "(I)V", "GetSetPolyN_IHandler")]
			set {
				if (id_setPolyN_I == IntPtr.Zero)
					id_setPolyN_I = JNIEnv.GetMethodID (class_ref, "setPolyN", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Exact type calls the cached ID; subclasses call the base Java method
					// nonvirtually.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPolyN_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPolyN", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter callback delegate for PolySigma. Its Func returns a double to match the ()D
		/// descriptor.
		/// </summary>
		static Delegate cb_getPolySigma;
#pragma warning disable 0169
		static Delegate GetGetPolySigmaHandler ()
		{
			if (cb_getPolySigma == null)
				cb_getPolySigma = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPolySigma);
			return cb_getPolySigma;
		}

		static double n_GetPolySigma (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PolySigma;
		}
#pragma warning restore 0169

		static Delegate cb_setPolySigma_D;
#pragma warning disable 0169
		static Delegate GetSetPolySigma_DHandler ()
		{
			if (cb_setPolySigma_D == null)
				cb_setPolySigma_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetPolySigma_D);
			return cb_setPolySigma_D;
		}

		/// <summary>
		/// Forwards a double from Java into the virtual PolySigma setter.
		/// </summary>
		static void n_SetPolySigma_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PolySigma = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPolySigma;
		static IntPtr id_setPolySigma_D;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/property[@name='PolySigma']"
		public virtual unsafe double PolySigma {
			// Double property. The JNI descriptors ()D and (D)V select the double call variants,
			// CallDoubleMethod and CallNonvirtualDoubleMethod.
			[Register ("getPolySigma", "()D", "GetGetPolySigmaHandler")]
			get {
				if (id_getPolySigma == IntPtr.Zero)
					id_getPolySigma = JNIEnv.GetMethodID (class_ref, "getPolySigma", "()D");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getPolySigma);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolySigma", "()D"));
				} finally {
				}
			}
			// Packs the double into a JValue. The JValue constructor overload sets the double slot
			// that the (D)V descriptor expects.
			[Register ("setPolySigma", "(D)V", "GetSetPolySigma_DHandler")]
			set {
				if (id_setPolySigma_D == IntPtr.Zero)
					id_setPolySigma_D = JNIEnv.GetMethodID (class_ref, "setPolySigma", "(D)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPolySigma_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPolySigma", "(D)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter callback delegate for PyrScale, which returns a double.
		/// </summary>
		static Delegate cb_getPyrScale;
#pragma warning disable 0169
		static Delegate GetGetPyrScaleHandler ()
		{
			if (cb_getPyrScale == null)
				cb_getPyrScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPyrScale);
			return cb_getPyrScale;
		}

		static double n_GetPyrScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PyrScale;
		}
#pragma warning restore 0169

		static Delegate cb_setPyrScale_D;
#pragma warning disable 0169
		static Delegate GetSetPyrScale_DHandler ()
		{
			if (cb_setPyrScale_D == null)
				cb_setPyrScale_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetPyrScale_D);
			return cb_setPyrScale_D;
		}

		/// <summary>
		/// Forwards a double from Java into the virtual PyrScale setter.
		/// </summary>
		static void n_SetPyrScale_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PyrScale = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPyrScale;
		static IntPtr id_setPyrScale_D;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/property[@name='PyrScale']"
		public virtual unsafe double PyrScale {
			// Double property backed by Java getPyrScale and setPyrScale, dispatched like
			// PolySigma.
			[Register ("getPyrScale", "()D", "GetGetPyrScaleHandler")]
			get {
				if (id_getPyrScale == IntPtr.Zero)
					id_getPyrScale = JNIEnv.GetMethodID (class_ref, "getPyrScale", "()D");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getPyrScale);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPyrScale", "()D"));
				} finally {
				}
			}
			[Register ("setPyrScale", "(D)V", "GetSetPyrScale_DHandler")]
			set {
				if (id_setPyrScale_D == IntPtr.Zero)
					id_setPyrScale_D = JNIEnv.GetMethodID (class_ref, "setPyrScale", "(D)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Virtual or nonvirtual dispatch, decided by comparing GetType() with
					// ThresholdType.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPyrScale_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPyrScale", "(D)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter callback delegate for WinSize.
		/// </summary>
		static Delegate cb_getWinSize;
#pragma warning disable 0169
		static Delegate GetGetWinSizeHandler ()
		{
			if (cb_getWinSize == null)
				cb_getWinSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWinSize);
			return cb_getWinSize;
		}

		static int n_GetWinSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WinSize;
		}
#pragma warning restore 0169

		static Delegate cb_setWinSize_I;
#pragma warning disable 0169
		static Delegate GetSetWinSize_IHandler ()
		{
			if (cb_setWinSize_I == null)
				cb_setWinSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWinSize_I);
			return cb_setWinSize_I;
		}

		/// <summary>
		/// Forwards an int from Java into the virtual WinSize setter.
		/// </summary>
		static void n_SetWinSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.FarnebackOpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WinSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getWinSize;
		static IntPtr id_setWinSize_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/property[@name='WinSize']"
		public virtual unsafe int WinSize {
			// Int property backed by Java getWinSize and setWinSize.
			[Register ("getWinSize", "()I", "GetGetWinSizeHandler")]
			get {
				if (id_getWinSize == IntPtr.Zero)
					id_getWinSize = JNIEnv.GetMethodID (class_ref, "getWinSize", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getWinSize);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWinSize", "()I"));
				} finally {
				}
			}
			[Register ("setWinSize", "(I)V", "GetSetWinSize_IHandler")]
			set {
				if (id_setWinSize_I == IntPtr.Zero)
					id_setWinSize_I = JNIEnv.GetMethodID (class_ref, "setWinSize", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The setter sends the int as given; no range check is made on the managed
					// side.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setWinSize_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWinSize", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the Java static method __fromPtr__.
		/// </summary>
		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/video/FarnebackOpticalFlow;", "")]
		public static unsafe global::Org.Opencv.Video.FarnebackOpticalFlow __fromPtr__ (long p0)
		{
			// Static methods are resolved with GetStaticMethodID. The descriptor includes the
			// return class, so the ID matches only this exact overload.
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/video/FarnebackOpticalFlow;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java call returns a new local reference. GetObject wraps it with
				// TransferLocalRef, so the returned wrapper owns that reference and releases it
				// later.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// ID of the create overload that takes no arguments. It is kept separate from
		/// id_create_IDZIIIDI because JNI tells overloads apart by descriptor.
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lorg/opencv/video/FarnebackOpticalFlow;", "")]
		public static unsafe global::Org.Opencv.Video.FarnebackOpticalFlow Create ()
		{
			// Resolved once against class_ref, on the first call to Create().
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lorg/opencv/video/FarnebackOpticalFlow;");
			try {
				// Calls the Java static factory and takes ownership of the local reference it
				// returns, as __fromPtr__ does.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// ID of the eight-argument create overload, whose suffix repeats the descriptor letters.
		/// </summary>
		static IntPtr id_create_IDZIIIDI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='FarnebackOpticalFlow']/method[@name='create' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='double'] and parameter[8][@type='int']]"
		[Register ("create", "(IDZIIIDI)Lorg/opencv/video/FarnebackOpticalFlow;", "")]
		public static unsafe global::Org.Opencv.Video.FarnebackOpticalFlow Create (int p0, double p1, bool p2, int p3, int p4, int p5, double p6, int p7)
		{
			// Looked up once. The full descriptor (IDZIIIDI) returning FarnebackOpticalFlow must
			// match the Java method exactly, or no ID is found.
			if (id_create_IDZIIIDI == IntPtr.Zero)
				id_create_IDZIIIDI = JNIEnv.GetStaticMethodID (class_ref, "create", "(IDZIIIDI)Lorg/opencv/video/FarnebackOpticalFlow;");
			try {
				// Arguments follow the descriptor letters I, D, Z, I, I, I, D, I. Each JValue
				// constructor overload picks its JNI slot from the C# type, so reordering p0..p7
				// or changing a parameter type would no longer match the Java signature.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				// Wraps the new Java object and takes ownership of its local reference, in the
				// same way as the no-argument Create.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.FarnebackOpticalFlow> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_IDZIIIDI, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}

	}
}
