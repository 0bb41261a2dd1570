/*
 * Exposes the Java KAZE feature detector to managed code through JNI. Each property accessor looks
 * up its Java method ID once and keeps it in a static field. It then calls the Java method
 * virtually when the object's runtime type is exactly KAZE, and non-virtually through the KAZE
 * class otherwise. The n_ callbacks and their Get…Handler factories run the other way: Java calls
 * them and they forward to the managed properties, so a managed subclass can override them. Create
 * and __fromPtr__ call static Java methods and wrap the returned Java object in a KAZE instance.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Features2d
{
	/// <summary>
	/// <para>Class implementing the KAZE keypoint detector and descriptor extractor.</para>
	/// </summary>
	[Register ("org/opencv/features2d/KAZE", DoNotGenerateAcw=true)]
	public class KAZE : Feature2D
	{
		/// <summary>
		/// Cached JNI method IDs for the Diffusivity getter and setter. They are static, so every
		/// instance shares them. A zero value means the ID has not been looked up yet.
		/// </summary>
		static IntPtr id_getDiffusivity;
		static IntPtr id_setDiffusivity_I;
		/// <summary>
		/// Reads and writes the Java object's diffusivity as a plain int. The Diff… constants at
		/// the end of the class are int values of this kind.
		/// </summary>
		public virtual unsafe int Diffusivity {
			[Register ("getDiffusivity", "()I", "GetGetDiffusivityHandler")]
			get {
				const string __id = "getDiffusivity.()I";
				try {
					
				  // Looks up the method ID on the first call and reuses it afterwards. The lookup
				  // runs against class_ref, the Java KAZE class.
				  if (id_getDiffusivity == IntPtr.Zero)
				  id_getDiffusivity = JNIEnv.GetMethodID (class_ref, "getDiffusivity", "()I");
				  // ThresholdType is typeof(KAZE), so only a plain KAZE makes the ordinary virtual
				  // call. For a managed subclass, GetType() differs, and the non-virtual call runs
				  // the KAZE Java implementation itself. Without it, the call could route back
				  // into the subclass's managed override and recurse. The method ID for this
				  // branch is fetched on every call rather than cached.
				  if (((object)this).GetType () == ThresholdType)
				  return JNIEnv.CallIntMethod (Handle, id_getDiffusivity);
				  else
				  return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDiffusivity", "()I"));
				} finally {
				}
			}
			[Register ("setDiffusivity", "(I)V", "GetSetDiffusivity_IHandler")]
			set {
			const string __id = "setDiffusivity.(I)V";
			try {
				// The single argument is stack-allocated and lives only for this call, which is
				// long enough because JNI reads it before returning.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				  if (id_setDiffusivity_I == IntPtr.Zero)
				  id_setDiffusivity_I = JNIEnv.GetMethodID (class_ref, "setDiffusivity", "(I)V");
				  // Uses the same exact-type test as the getter. A subclass instance goes through
				  // the non-virtual call with the same argument block.
				  if (((object)this).GetType () == ThresholdType)
				  JNIEnv.CallVoidMethod (Handle, id_setDiffusivity_I, __args);
				  else
				  JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDiffusivity", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method IDs for the Extended accessors, zero until first use.
		/// </summary>
		static IntPtr id_getExtended;
		static IntPtr id_setExtended_Z;
		/// <summary>
		/// A boolean passed as JNI Z. The getter and setter follow the same lazy-lookup and
		/// exact-type dispatch as Diffusivity.
		/// </summary>
		public virtual unsafe bool Extended {
			[Register ("getExtended", "()Z", "GetGetExtendedHandler")]
			get {
				const string __id = "getExtended.()Z";
				try {
					
				  if (id_getExtended == IntPtr.Zero)
				  id_getExtended = JNIEnv.GetMethodID (class_ref, "getExtended", "()Z");
				  // A subclass instance takes the non-virtual branch, which reaches the KAZE
				  // implementation of getExtended.
				  if (((object)this).GetType () == ThresholdType)
				  return JNIEnv.CallBooleanMethod (Handle, id_getExtended);
				  else
				  return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtended", "()Z"));
				} finally {
				}
			}
			[Register ("setExtended", "(Z)V", "GetSetExtended_ZHandler")]
			set {
			const string __id = "setExtended.(Z)V";
			try {
				// One JValue carries the boolean to setExtended.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				  if (id_setExtended_Z == IntPtr.Zero)
				  id_setExtended_Z = JNIEnv.GetMethodID (class_ref, "setExtended", "(Z)V");
				  if (((object)this).GetType () == ThresholdType)
				  JNIEnv.CallVoidMethod (Handle, id_setExtended_Z, __args);
				  else
				  JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtended", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method IDs for the NOctaveLayers accessors, zero until first use.
		/// </summary>
		static IntPtr id_getNOctaveLayers;
		static IntPtr id_setNOctaveLayers_I;
		/// <summary>
		/// An int accessor built like Diffusivity: lazy method-ID lookup, then a virtual or
		/// non-virtual call depending on the runtime type.
		/// </summary>
		public virtual unsafe int NOctaveLayers {
			[Register ("getNOctaveLayers", "()I", "GetGetNOctaveLayersHandler")]
			get {
				const string __id = "getNOctaveLayers.()I";
				try {
					
				  if (id_getNOctaveLayers == IntPtr.Zero)
				  id_getNOctaveLayers = JNIEnv.GetMethodID (class_ref, "getNOctaveLayers", "()I");
				  if (((object)this).GetType () == ThresholdType)
				  return JNIEnv.CallIntMethod (Handle, id_getNOctaveLayers);
				  else
				  return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNOctaveLayers", "()I"));
				} finally {
				}
			}
			[Register ("setNOctaveLayers", "(I)V", "GetSetNOctaveLayers_IHandler")]
			set {
			const string __id = "setNOctaveLayers.(I)V";
			try {
				// One stack JValue holds the new layer count for setNOctaveLayers.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				  if (id_setNOctaveLayers_I == IntPtr.Zero)
				  id_setNOctaveLayers_I = JNIEnv.GetMethodID (class_ref, "setNOctaveLayers", "(I)V");
				  if (((object)this).GetType () == ThresholdType)
				  JNIEnv.CallVoidMethod (Handle, id_setNOctaveLayers_I, __args);
				  else
				  JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNOctaveLayers", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method IDs for the NOctaves accessors, zero until first use.
		/// </summary>
		static IntPtr id_getNOctaves;
		static IntPtr id_setNOctaves_I;
		/// <summary>
		/// An int accessor with the same dispatch rule. A plain KAZE uses the cached ID, and a
		/// subclass looks up the ID on ThresholdClass on each call.
		/// </summary>
		public virtual unsafe int NOctaves {
			[Register ("getNOctaves", "()I", "GetGetNOctavesHandler")]
			get {
				const string __id = "getNOctaves.()I";
				try {
					
				  if (id_getNOctaves == IntPtr.Zero)
				  id_getNOctaves = JNIEnv.GetMethodID (class_ref, "getNOctaves", "()I");
				  if (((object)this).GetType () == ThresholdType)
				  return JNIEnv.CallIntMethod (Handle, id_getNOctaves);
				  else
				  return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNOctaves", "()I"));
				} finally {
				}
			}
			[Register ("setNOctaves", "(I)V", "GetSetNOctaves_IHandler")]
			set {
			const string __id = "setNOctaves.(I)V";
			try {
				// One stack JValue holds the octave count passed to setNOctaves.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				  if (id_setNOctaves_I == IntPtr.Zero)
				  id_setNOctaves_I = JNIEnv.GetMethodID (class_ref, "setNOctaves", "(I)V");
				  if (((object)this).GetType () == ThresholdType)
				  JNIEnv.CallVoidMethod (Handle, id_setNOctaves_I, __args);
				  else
				  JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNOctaves", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method IDs for the Threshold accessors, zero until first use.
		/// </summary>
		static IntPtr id_getThreshold;
		static IntPtr id_setThreshold_D;
		/// <summary>
		/// Exposed as a double (JNI D), while the six-argument Create takes its float argument as
		/// F. Values set here keep double precision across the call.
		/// </summary>
		public virtual unsafe double Threshold {
			[Register ("getThreshold", "()D", "GetGetThresholdHandler")]
			get {
				const string __id = "getThreshold.()D";
				try {
					
				  if (id_getThreshold == IntPtr.Zero)
				  id_getThreshold = JNIEnv.GetMethodID (class_ref, "getThreshold", "()D");
				  if (((object)this).GetType () == ThresholdType)
				  return JNIEnv.CallDoubleMethod (Handle, id_getThreshold);
				  else
				  return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThreshold", "()D"));
				} finally {
				}
			}
			[Register ("setThreshold", "(D)V", "GetSetThreshold_DHandler")]
			set {
			const string __id = "setThreshold.(D)V";
			try {
				// The double is packed into a single JValue for setThreshold.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				  if (id_setThreshold_D == IntPtr.Zero)
				  id_setThreshold_D = JNIEnv.GetMethodID (class_ref, "setThreshold", "(D)V");
				  if (((object)this).GetType () == ThresholdType)
				  JNIEnv.CallVoidMethod (Handle, id_setThreshold_D, __args);
				  else
				  JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThreshold", "(D)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached method IDs for the Upright accessors, zero until first use.
		/// </summary>
		static IntPtr id_getUpright;
		static IntPtr id_setUpright_Z;
		/// <summary>
		/// A boolean accessor handled like Extended, with its own cached IDs.
		/// </summary>
		public virtual unsafe bool Upright {
			[Register ("getUpright", "()Z", "GetGetUprightHandler")]
			get {
				const string __id = "getUpright.()Z";
				try {
					
				  if (id_getUpright == IntPtr.Zero)
				  id_getUpright = JNIEnv.GetMethodID (class_ref, "getUpright", "()Z");
				  if (((object)this).GetType () == ThresholdType)
				  return JNIEnv.CallBooleanMethod (Handle, id_getUpright);
				  else
				  return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpright", "()Z"));
				} finally {
				}
			}
			[Register ("setUpright", "(Z)V", "GetSetUpright_ZHandler")]
			set {
			const string __id = "setUpright.(Z)V";
			try {
				// One JValue carries the boolean to setUpright.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				  if (id_setUpright_Z == IntPtr.Zero)
				  id_setUpright_Z = JNIEnv.GetMethodID (class_ref, "setUpright", "(Z)V");
				  if (((object)this).GetType () == ThresholdType)
				  JNIEnv.CallVoidMethod (Handle, id_setUpright_Z, __args);
				  else
				  JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUpright", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a long, used only when the object being
		/// built is exactly KAZE.
		/// </summary>
		static IntPtr id_ctor_J;
		/// <summary>
		/// <para>The KAZE constructor</para>
		/// </summary>
		[Register (".ctor", "(J)V", "")]
		protected unsafe KAZE (long p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
				// When a Java handle is already attached, construction stops here so that a second
				// Java object is not created for this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the Java object is created from the subclass's
				// registered Java type rather than from KAZE. StartCreateInstance creates the
				// object, and FinishCreateInstance runs its (J)V constructor with the same
				// argument. The local reference is handed over to this wrapper.
				if (((object)this).GetType () != typeof (KAZE))
				{
					SetHandle (JNIEnv.StartCreateInstance (this.GetType (), "(J)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				}
				else
				{
					// For an exact KAZE, the constructor ID is looked up once and both creation
					// steps use class_ref directly.
					if (id_ctor_J == IntPtr.Zero)
					id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills in on the first access to class_ref
		/// and reuses afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class org/opencv/features2d/KAZE. Every method-ID lookup and static
		/// call in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/features2d/KAZE", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for non-virtual calls when the instance is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The type compared with GetType() in every accessor to choose between virtual and
		/// non-virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (KAZE); }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer decides whether the wrapper takes ownership
		/// of that reference. The static factories produce their instances through GetObject with
		/// TransferLocalRef.
		/// </summary>
		protected KAZE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed getDiffusivity callback. It is created once and
		/// then reused.
		/// </summary>
		static Delegate cb_getDiffusivity;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Diffusivity getter. It returns the delegate that
		/// lets Java calls to getDiffusivity reach managed code, building it on first use.
		/// </summary>
		static Delegate GetGetDiffusivityHandler ()
		{
			if (cb_getDiffusivity == null)
				cb_getDiffusivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDiffusivity);
			return cb_getDiffusivity;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java object without taking ownership of the reference,
		/// then reads Diffusivity. Because the property is virtual, a subclass override runs.
		/// </summary>
		static int n_GetDiffusivity (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Diffusivity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setDiffusivity callback.
		/// </summary>
		static Delegate cb_setDiffusivity_I;
#pragma warning disable 0169
		static Delegate GetSetDiffusivity_IHandler ()
		{
			if (cb_setDiffusivity_I == null)
				cb_setDiffusivity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDiffusivity_I);
			return cb_setDiffusivity_I;
		}

		/// <summary>
		/// Runs when Java calls setDiffusivity. It passes the int to the managed setter, so a
		/// subclass override sees the value.
		/// </summary>
		static void n_SetDiffusivity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int diffusivity = p0;
			__this.Diffusivity = diffusivity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getExtended callback.
		/// </summary>
		static Delegate cb_getExtended;
#pragma warning disable 0169
		static Delegate GetGetExtendedHandler ()
		{
			if (cb_getExtended == null)
				cb_getExtended = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetExtended);
			return cb_getExtended;
		}

		/// <summary>
		/// Finds the wrapper without taking ownership and returns its Extended value.
		/// </summary>
		static bool n_GetExtended (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Extended;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setExtended callback.
		/// </summary>
		static Delegate cb_setExtended_Z;
#pragma warning disable 0169
		static Delegate GetSetExtended_ZHandler ()
		{
			if (cb_setExtended_Z == null)
				cb_setExtended_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetExtended_Z);
			return cb_setExtended_Z;
		}

		/// <summary>
		/// Passes the Java boolean to the managed Extended setter.
		/// </summary>
		static void n_SetExtended_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool extended = p0;
			__this.Extended = extended;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getNOctaveLayers callback.
		/// </summary>
		static Delegate cb_getNOctaveLayers;
#pragma warning disable 0169
		static Delegate GetGetNOctaveLayersHandler ()
		{
			if (cb_getNOctaveLayers == null)
				cb_getNOctaveLayers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNOctaveLayers);
			return cb_getNOctaveLayers;
		}

		/// <summary>
		/// Returns NOctaveLayers from the managed wrapper of the calling Java object.
		/// </summary>
		static int n_GetNOctaveLayers (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NOctaveLayers;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setNOctaveLayers callback.
		/// </summary>
		static Delegate cb_setNOctaveLayers_I;
#pragma warning disable 0169
		static Delegate GetSetNOctaveLayers_IHandler ()
		{
			if (cb_setNOctaveLayers_I == null)
				cb_setNOctaveLayers_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNOctaveLayers_I);
			return cb_setNOctaveLayers_I;
		}

		/// <summary>
		/// Forwards the new layer count from Java to the managed NOctaveLayers setter.
		/// </summary>
		static void n_SetNOctaveLayers_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int octavelayers = p0;
			__this.NOctaveLayers = octavelayers;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getNOctaves callback.
		/// </summary>
		static Delegate cb_getNOctaves;
#pragma warning disable 0169
		static Delegate GetGetNOctavesHandler ()
		{
			if (cb_getNOctaves == null)
				cb_getNOctaves = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNOctaves);
			return cb_getNOctaves;
		}

		/// <summary>
		/// Returns NOctaves from the managed wrapper of the calling Java object.
		/// </summary>
		static int n_GetNOctaves (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NOctaves;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setNOctaves callback.
		/// </summary>
		static Delegate cb_setNOctaves_I;
#pragma warning disable 0169
		static Delegate GetSetNOctaves_IHandler ()
		{
			if (cb_setNOctaves_I == null)
				cb_setNOctaves_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNOctaves_I);
			return cb_setNOctaves_I;
		}

		/// <summary>
		/// Forwards the octave count from Java to the managed NOctaves setter.
		/// </summary>
		static void n_SetNOctaves_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int octaves = p0;
			__this.NOctaves = octaves;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getThreshold callback.
		/// </summary>
		static Delegate cb_getThreshold;
#pragma warning disable 0169
		static Delegate GetGetThresholdHandler ()
		{
			if (cb_getThreshold == null)
				cb_getThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetThreshold);
			return cb_getThreshold;
		}

		/// <summary>
		/// Returns the managed Threshold as a double, matching the D return type in the Register
		/// attribute.
		/// </summary>
		static double n_GetThreshold (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Threshold;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setThreshold callback.
		/// </summary>
		static Delegate cb_setThreshold_D;
#pragma warning disable 0169
		static Delegate GetSetThreshold_DHandler ()
		{
			if (cb_setThreshold_D == null)
				cb_setThreshold_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetThreshold_D);
			return cb_setThreshold_D;
		}

		/// <summary>
		/// Forwards the double from Java to the managed Threshold setter.
		/// </summary>
		static void n_SetThreshold_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			double threshold = p0;
			__this.Threshold = threshold;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getUpright callback.
		/// </summary>
		static Delegate cb_getUpright;
#pragma warning disable 0169
		static Delegate GetGetUprightHandler ()
		{
			if (cb_getUpright == null)
				cb_getUpright = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUpright);
			return cb_getUpright;
		}

		/// <summary>
		/// Returns Upright from the managed wrapper of the calling Java object.
		/// </summary>
		static bool n_GetUpright (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Upright;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUpright callback.
		/// </summary>
		static Delegate cb_setUpright_Z;
#pragma warning disable 0169
		static Delegate GetSetUpright_ZHandler ()
		{
			if (cb_setUpright_Z == null)
				cb_setUpright_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUpright_Z);
			return cb_setUpright_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the managed Upright setter.
		/// </summary>
		static void n_SetUpright_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool upright = p0;
			__this.Upright = upright;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the static Java method __fromPtr__, looked up against class_ref.
		/// </summary>
		static IntPtr id___fromPtr___J;
		/// <summary>
		/// <para>Instantiate an object from a native pointer. Used by bindings internally.</para>
		/// </summary>
		[Register ("__fromPtr__", "(J)Lorg/opencv/features2d/KAZE;", "")]
		public static unsafe global::Org.Opencv.Features2d.KAZE __fromPtr__ (long p0)
		{
			const string __id = "__fromPtr__.(J)Lorg/opencv/features2d/KAZE;";
			try {
				// The long is passed through unchanged to the Java static method. GetObject then
				// wraps the returned local reference with TransferLocalRef, so the wrapper takes
				// ownership of that reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				  if (id___fromPtr___J == IntPtr.Zero)
				  id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/KAZE;");
				global::Org.Opencv.Features2d.KAZE __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the parameterless static create method.
		/// </summary>
		static IntPtr id_create;
		/// <summary>
		/// <para>The KAZE constructor Creates a KAZE instance with the desired parameters</para>
		/// </summary>
		[Register ("create", "()Lorg/opencv/features2d/KAZE;", "")]
		public static unsafe global::Org.Opencv.Features2d.KAZE Create ()
		{
			const string __id = "create.()Lorg/opencv/features2d/KAZE;";
			try {
				  // Resolves the static method once, calls it on class_ref, and wraps the returned
				  // Java object. The wrapper takes ownership of the local reference.
				  if (id_create == IntPtr.Zero)
				  id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lorg/opencv/features2d/KAZE;");
				global::Org.Opencv.Features2d.KAZE __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the six-argument create overload, whose signature is ZZFIII.
		/// </summary>
		static IntPtr id_create_ZZFIII;
		/// <summary>
		/// <para>The KAZE constructor Creates a KAZE instance with the desired parameters</para>
		/// </summary>
		[Register ("create", "(ZZFIII)Lorg/opencv/features2d/KAZE;", "")]
		public static unsafe global::Org.Opencv.Features2d.KAZE Create (bool p0, bool p1, float p2, int p3, int p4, int p5)
		{
			const string __id = "create.(ZZFIII)Lorg/opencv/features2d/KAZE;";
			try {
				// The arguments are packed in declaration order and must match (ZZFIII): p0 and p1
				// as booleans, p2 as a float, and p3 to p5 as ints. Reordering them would send
				// values to the wrong Java parameters.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				  if (id_create_ZZFIII == IntPtr.Zero)
				  id_create_ZZFIII = JNIEnv.GetStaticMethodID (class_ref, "create", "(ZZFIII)Lorg/opencv/features2d/KAZE;");
				global::Org.Opencv.Features2d.KAZE __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.KAZE> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_ZZFIII, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Integer constants registered against Java fields of the same names. Their values are not
		/// in declaration order: DiffCharbonnier is 3, while DiffPmG1, DiffPmG2 and DiffWeickert
		/// are 0, 1 and 2.
		/// </summary>
		[Register ("DIFF_CHARBONNIER")]
		public const int DiffCharbonnier = 3;
		[Register ("DIFF_PM_G1")]
		public const int DiffPmG1 = 0;
		[Register ("DIFF_PM_G2")]
		public const int DiffPmG2 = 1;
		[Register ("DIFF_WEICKERT")]
		public const int DiffWeickert = 2;
	}
}
