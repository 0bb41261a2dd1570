/*
 * Wraps a Java org/opencv/features2d/Params object so managed code can read and change its
 * settings over JNI. Each Get_ or Set_ method calls the Java method of the same name. It caches
 * the JNI method ID on first use, then makes a virtual call for a plain Params and a nonvirtual
 * one for a managed subclass. The n_ methods and their handler factories carry calls the other
 * way, from an overriding Java peer back into the managed virtual methods. Constructors create the
 * Java object, __fromPtr__ wraps one Java builds from a long, and every lookup shares class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Features2d {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']"
	[global::Android.Runtime.Register ("org/opencv/features2d/Params", DoNotGenerateAcw=true)]
	public partial class Params : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class org/opencv/features2d/Params. It starts as zero and
		/// is filled by the first read of class_ref. The new modifier hides an inherited member of
		/// the same name, so this class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass writes the reference it finds into java_class_handle through the ref
				// argument, and later reads reuse that stored value. Every method, constructor and
				// field ID lookup below depends on this property.
				return JNIEnv.FindClass ("org/opencv/features2d/Params", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object uses ThresholdClass and ThresholdType to pair this binding with its
		/// Java class. Each method below compares GetType() with ThresholdType to tell a plain
		/// Params from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// This returns typeof(Params), not GetType(), so the equality test in each method is
			// false for any subclass, and subclasses take the nonvirtual call path.
			get { return typeof (Params); }
		}

		/// <summary>
		/// JNI field ID for the Java instance field nativeObj. Whichever NativeObj accessor runs
		/// first resolves it, and both accessors then share it.
		/// </summary>
		static IntPtr nativeObj_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly with GetLongField and SetField, not through a
		/// Java method, so no override on either side takes part. The "J" type code marks the field
		/// as a 64-bit Java long, which matches the C# long.
		/// </summary>
		[Register ("nativeObj")]
		protected long NativeObj {
			get {
				// Both accessors repeat this check because either may run first. Without it the
				// field access would be made with a zero field ID.
				if (nativeObj_jfieldId == IntPtr.Zero) {
					nativeObj_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeObj", "J");
				}
				// Handle is this wrapper's Java reference. The field is read again on every
				// access, so the result always reflects the Java object's current value and never
				// a managed copy.
				return JNIEnv.GetLongField (Handle, nativeObj_jfieldId);
			}
			set {
				// The same lazy resolution as in the getter, so a write that comes before any read
				// still has a valid field ID.
				if (nativeObj_jfieldId == IntPtr.Zero) {
					nativeObj_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeObj", "J");
				}
				// Stores the value in the Java object in place. Later NativeObj reads, and Java
				// code that reads nativeObj, see the new value.
				JNIEnv.SetField (Handle, nativeObj_jfieldId, value);
			}
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a Java object. The
		/// transfer argument tells the base class whether it takes over that reference. GetObject
		/// in __fromPtr__ and the n_ callbacks can produce wrappers through this constructor shape.
		/// </summary>
		protected Params (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID for the Java constructor with signature "()V". It is used only when the
		/// instance is exactly Params.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/constructor[@name='Params' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Params () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. If it is already
			// set, a Java object is bound to this wrapper, and the constructor stops instead of
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// An empty argument array, because the Java constructor takes no parameters. The
				// creation calls still need an array to pass.
				var __args = new JValue [0];
				// A managed subclass needs a Java object of its own Java peer class, not of
				// Params. So creation goes by GetType() and the signature string, not by class_ref
				// and the cached constructor ID.
				if (GetType () != typeof (Params)) {
					// StartCreateInstance allocates the Java object, and SetHandle binds it to
					// this wrapper before FinishCreateInstance runs the Java constructor. With
					// this order, a Java constructor that calls an overridden method finds a
					// managed object that is already bound. TransferLocalRef hands the returned
					// local reference over to the wrapper.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object allocated above. The return that
					// follows skips the Params-only path.
					JNIEnv.FinishCreateInstance (Handle, "()V", __args);
					return;
				}

				// Resolved against class_ref the first time a plain Params is constructed. Later
				// constructions reuse the cached ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The same allocate, bind, then construct sequence as the subclass branch, but it
				// uses the Params class reference and the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the Java constructor with signature "(J)V", which takes one long
		/// and returns nothing.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/constructor[@name='Params' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe Params (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early exit as the parameterless constructor: a Java object that is already
			// bound is kept and no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A one-element stack buffer is enough for the single argument. It needs no heap
				// allocation and lasts for the whole call, which is as long as JNI reads it.
				JValue* __args = stackalloc JValue [1];
				// JValue(long) carries p0 as a Java long. For example, p0 = 5 reaches the Java
				// constructor as 5L without conversion.
				__args [0] = new JValue (p0);
				// As in the parameterless constructor, a subclass instance is built through its
				// own Java peer class, here with the "(J)V" signature and the same argument
				// buffer.
				if (GetType () != typeof (Params)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
					return;
				}

				// Looked up on the first plain Params construction that uses a long and cached for
				// later ones.
				if (id_ctor_J == IntPtr.Zero)
					id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
				// Allocate, bind, then construct, in that order, so the wrapper is already bound
				// if the Java constructor calls back into managed code.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for Java getNativeObjAddr, signature "()J": no arguments and a long
		/// result.
		/// </summary>
		static IntPtr id_getNativeObjAddr;
		/// <summary>
		/// Holds the callback delegate after its first creation. The static field keeps it
		/// reachable for as long as Java might call it.
		/// </summary>
		static Delegate cb_getNativeObjAddr;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on NativeObjAddr names this method. The runtime calls it when it
		/// binds a Java peer that overrides getNativeObjAddr, to get the managed function to use as
		/// its native body.
		/// </summary>
		static Delegate GetGetNativeObjAddrHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetNativeObjAddr so that managed exceptions
			// are handled at the JNI boundary. The Func type gives the native shape: the JNI
			// environment, the Java receiver, and a long result.
			if (cb_getNativeObjAddr == null)
				cb_getNativeObjAddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeObjAddr);
			return cb_getNativeObjAddr;
		}

		/// <summary>
		/// Java enters managed code here when an overriding peer's getNativeObjAddr runs. Both
		/// pointers come straight from JNI.
		/// </summary>
		static long n_GetNativeObjAddr (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or creates the managed wrapper for the Java receiver. DoNotTransfer
			// is used because the reference belongs to the JNI caller and must not be released
			// here.
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the long that is
			// returned to Java.
			return __this.NativeObjAddr;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getNativeObjAddr and returns its long. Unlike NativeObj, this goes through a
		/// Java method, so an override on either side can change the result.
		/// </summary>
		public virtual unsafe long NativeObjAddr {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='getNativeObjAddr' and count(parameter)=0]"
			[Register ("getNativeObjAddr", "()J", "GetGetNativeObjAddrHandler")]
			get {
				// The ID is resolved against class_ref the first time and reused afterwards.
				if (id_getNativeObjAddr == IntPtr.Zero)
					id_getNativeObjAddr = JNIEnv.GetMethodID (class_ref, "getNativeObjAddr", "()J");
				try {
				// A plain Params gets an ordinary virtual call. For a subclass, a virtual call
				// would reach the subclass's Java override and come back through
				// n_GetNativeObjAddr. If the managed override then called base.NativeObjAddr, the
				// calls would repeat without end. The nonvirtual call on ThresholdClass runs the
				// Params Java body instead. On that path the method ID is fetched on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getNativeObjAddr);
				else
					return JNIEnv.CallNonvirtualLongMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeObjAddr", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the static Java method __fromPtr__, which takes a long and returns a
		/// Params.
		/// </summary>
		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/features2d/Params;", "")]
		public static unsafe global::Org.Opencv.Features2d.Params __fromPtr__ (long p0)
		{
			// GetStaticMethodID is used because __fromPtr__ is static on the Java side, so the
			// call needs no instance handle.
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/Params;");
			try {
				// The long argument goes into one stack JValue, as in the long constructor. For
				// example, p0 = 42 is passed to Java as 42L.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallStaticObjectMethod returns a local reference to the Java result.
				// TransferLocalRef lets GetObject take that reference over and give back the
				// managed Params wrapper, so the caller has nothing to release.
				global::Org.Opencv.Features2d.Params __result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for Java get_filterByArea. The signature "()Z" means no arguments and a Java
		/// boolean result, which JNI returns as a C# bool.
		/// </summary>
		static IntPtr id_get_filterByArea;
		static Delegate cb_get_filterByArea;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the Register attribute of Get_filterByArea.
		/// When a Java peer overrides get_filterByArea, the returned delegate becomes its native
		/// body.
		/// </summary>
		static Delegate GetGet_filterByAreaHandler ()
		{
			if (cb_get_filterByArea == null)
				cb_get_filterByArea = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_filterByArea);
			return cb_get_filterByArea;
		}

		static bool n_Get_filterByArea (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the managed wrapper for the Java receiver without owning the caller's
			// reference. It then calls the virtual method, so a managed override supplies the
			// answer Java gets.
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_filterByArea ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_filterByArea' and count(parameter)=0]"
		[Register ("get_filterByArea", "()Z", "GetGet_filterByAreaHandler")]
		public virtual unsafe bool Get_filterByArea ()
		{
			if (id_get_filterByArea == IntPtr.Zero)
				id_get_filterByArea = JNIEnv.GetMethodID (class_ref, "get_filterByArea", "()Z");
			try {
				// A plain Params uses a normal virtual JNI call. A subclass uses a nonvirtual call
				// on ThresholdClass, which runs the Params Java body directly, so an override that
				// calls base.Get_filterByArea does not pass back through its own peer and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_get_filterByArea);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_filterByArea", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for Java get_filterByCircularity, signature "()Z". It is zero until the first
		/// call resolves it.
		/// </summary>
		static IntPtr id_get_filterByCircularity;
		static Delegate cb_get_filterByCircularity;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate for n_Get_filterByCircularity once. The static field keeps
		/// it alive while Java may call it.
		/// </summary>
		static Delegate GetGet_filterByCircularityHandler ()
		{
			if (cb_get_filterByCircularity == null)
				cb_get_filterByCircularity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_filterByCircularity);
			return cb_get_filterByCircularity;
		}

		static bool n_Get_filterByCircularity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI reference is only borrowed for the length of this callback.
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_filterByCircularity ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_filterByCircularity' and count(parameter)=0]"
		[Register ("get_filterByCircularity", "()Z", "GetGet_filterByCircularityHandler")]
		public virtual unsafe bool Get_filterByCircularity ()
		{
			// The lookup uses class_ref, the Params class, even for a subclass instance. The
			// cached ID is then used only on the plain Params branch below.
			if (id_get_filterByCircularity == IntPtr.Zero)
				id_get_filterByCircularity = JNIEnv.GetMethodID (class_ref, "get_filterByCircularity", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_get_filterByCircularity);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_filterByCircularity", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_filterByColor, which takes no arguments and returns a boolean.
		/// </summary>
		static IntPtr id_get_filterByColor;
		static Delegate cb_get_filterByColor;
#pragma warning disable 0169
		static Delegate GetGet_filterByColorHandler ()
		{
			// The Func<IntPtr, IntPtr, bool> shape has to match "()Z" plus the two leading JNI
			// parameters, the environment and the receiver.
			if (cb_get_filterByColor == null)
				cb_get_filterByColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_filterByColor);
			return cb_get_filterByColor;
		}

		static bool n_Get_filterByColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call here lets a subclass override Get_filterByColor and have Java
			// receive its answer.
			return __this.Get_filterByColor ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_filterByColor' and count(parameter)=0]"
		[Register ("get_filterByColor", "()Z", "GetGet_filterByColorHandler")]
		public virtual unsafe bool Get_filterByColor ()
		{
			if (id_get_filterByColor == IntPtr.Zero)
				id_get_filterByColor = JNIEnv.GetMethodID (class_ref, "get_filterByColor", "()Z");
			try {
				// On the subclass branch the method ID comes from ThresholdClass on each call, not
				// from id_get_filterByColor.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_get_filterByColor);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_filterByColor", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java get_filterByConvexity, boolean result.
		/// </summary>
		static IntPtr id_get_filterByConvexity;
		static Delegate cb_get_filterByConvexity;
#pragma warning disable 0169
		/// <summary>
		/// Because of the null check, every request after the first returns the same delegate
		/// instance.
		/// </summary>
		static Delegate GetGet_filterByConvexityHandler ()
		{
			if (cb_get_filterByConvexity == null)
				cb_get_filterByConvexity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_filterByConvexity);
			return cb_get_filterByConvexity;
		}

		static bool n_Get_filterByConvexity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed bool straight back to JNI, which passes it to the Java caller as a
			// boolean.
			return __this.Get_filterByConvexity ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_filterByConvexity' and count(parameter)=0]"
		[Register ("get_filterByConvexity", "()Z", "GetGet_filterByConvexityHandler")]
		public virtual unsafe bool Get_filterByConvexity ()
		{
			if (id_get_filterByConvexity == IntPtr.Zero)
				id_get_filterByConvexity = JNIEnv.GetMethodID (class_ref, "get_filterByConvexity", "()Z");
			try {
				// The same dispatch rule as the other getters: when GetType() equals ThresholdType
				// the code uses CallBooleanMethod, and otherwise CallNonvirtualBooleanMethod
				// against the Params Java class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_get_filterByConvexity);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_filterByConvexity", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_filterByInertia. Like every ID here, it is resolved lazily against
		/// class_ref.
		/// </summary>
		static IntPtr id_get_filterByInertia;
		static Delegate cb_get_filterByInertia;
#pragma warning disable 0169
		static Delegate GetGet_filterByInertiaHandler ()
		{
			// Wraps n_Get_filterByInertia so it can be registered as the native body of an
			// overriding Java method.
			if (cb_get_filterByInertia == null)
				cb_get_filterByInertia = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_filterByInertia);
			return cb_get_filterByInertia;
		}

		static bool n_Get_filterByInertia (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the Java receiver back into its managed wrapper before the virtual call.
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_filterByInertia ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_filterByInertia' and count(parameter)=0]"
		[Register ("get_filterByInertia", "()Z", "GetGet_filterByInertiaHandler")]
		public virtual unsafe bool Get_filterByInertia ()
		{
			if (id_get_filterByInertia == IntPtr.Zero)
				id_get_filterByInertia = JNIEnv.GetMethodID (class_ref, "get_filterByInertia", "()Z");
			try {
				// After the first successful lookup the cached ID is reused, so a plain Params
				// pays for GetMethodID only once.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_get_filterByInertia);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_filterByInertia", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Method ID for Java get_maxArea, signature "()F": no arguments, and a 32-bit Java float
		/// that maps to a C# float.
		/// </summary>
		static IntPtr id_get_maxArea;
		static Delegate cb_get_maxArea;
#pragma warning disable 0169
		static Delegate GetGet_maxAreaHandler ()
		{
			// Func<IntPtr, IntPtr, float> matches "()F" once the JNI environment and receiver
			// parameters are added in front.
			if (cb_get_maxArea == null)
				cb_get_maxArea = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_maxArea);
			return cb_get_maxArea;
		}

		static float n_Get_maxArea (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual getter, so a subclass override decides what Java receives.
			return __this.Get_maxArea ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_maxArea' and count(parameter)=0]"
		[Register ("get_maxArea", "()F", "GetGet_maxAreaHandler")]
		public virtual unsafe float Get_maxArea ()
		{
			if (id_get_maxArea == IntPtr.Zero)
				id_get_maxArea = JNIEnv.GetMethodID (class_ref, "get_maxArea", "()F");
			try {
				// CallFloatMethod returns the Java float unchanged. For example, if Java
				// get_maxArea yields 5000.0f, Get_maxArea returns 5000.0f. Subclasses take the
				// nonvirtual branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_maxArea);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_maxArea", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_maxCircularity, float result, no arguments.
		/// </summary>
		static IntPtr id_get_maxCircularity;
		static Delegate cb_get_maxCircularity;
#pragma warning disable 0169
		static Delegate GetGet_maxCircularityHandler ()
		{
			// Built once. Later requests return the delegate cached in cb_get_maxCircularity.
			if (cb_get_maxCircularity == null)
				cb_get_maxCircularity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_maxCircularity);
			return cb_get_maxCircularity;
		}

		static float n_Get_maxCircularity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback order: Java calls n_Get_maxCircularity, which calls the managed
			// Get_maxCircularity, which may be overridden.
			return __this.Get_maxCircularity ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_maxCircularity' and count(parameter)=0]"
		[Register ("get_maxCircularity", "()F", "GetGet_maxCircularityHandler")]
		public virtual unsafe float Get_maxCircularity ()
		{
			if (id_get_maxCircularity == IntPtr.Zero)
				id_get_maxCircularity = JNIEnv.GetMethodID (class_ref, "get_maxCircularity", "()F");
			try {
				// A virtual call for a plain Params and the Params Java body for subclasses, which
				// keeps an override from calling itself again through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_maxCircularity);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_maxCircularity", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java get_maxConvexity ("()F").
		/// </summary>
		static IntPtr id_get_maxConvexity;
		static Delegate cb_get_maxConvexity;
#pragma warning disable 0169
		static Delegate GetGet_maxConvexityHandler ()
		{
			// This handler is referred to only by name from the Register attribute. The runtime
			// calls it, and nothing in this class does.
			if (cb_get_maxConvexity == null)
				cb_get_maxConvexity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_maxConvexity);
			return cb_get_maxConvexity;
		}

		static float n_Get_maxConvexity (IntPtr jnienv, IntPtr native__this)
		{
			// The Java receiver reference is borrowed, not owned, during the callback.
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_maxConvexity ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_maxConvexity' and count(parameter)=0]"
		[Register ("get_maxConvexity", "()F", "GetGet_maxConvexityHandler")]
		public virtual unsafe float Get_maxConvexity ()
		{
			if (id_get_maxConvexity == IntPtr.Zero)
				id_get_maxConvexity = JNIEnv.GetMethodID (class_ref, "get_maxConvexity", "()F");
			try {
				// The same branch as the other float getters; only the Java method name and its
				// cached ID differ.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_maxConvexity);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_maxConvexity", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_maxInertiaRatio, float result.
		/// </summary>
		static IntPtr id_get_maxInertiaRatio;
		static Delegate cb_get_maxInertiaRatio;
#pragma warning disable 0169
		static Delegate GetGet_maxInertiaRatioHandler ()
		{
			// CreateDelegate wraps the static method so that a managed exception is handled at the
			// JNI boundary instead of crossing into Java frames.
			if (cb_get_maxInertiaRatio == null)
				cb_get_maxInertiaRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_maxInertiaRatio);
			return cb_get_maxInertiaRatio;
		}

		static float n_Get_maxInertiaRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual getter, so an override answers calls that come from Java.
			return __this.Get_maxInertiaRatio ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_maxInertiaRatio' and count(parameter)=0]"
		[Register ("get_maxInertiaRatio", "()F", "GetGet_maxInertiaRatioHandler")]
		public virtual unsafe float Get_maxInertiaRatio ()
		{
			if (id_get_maxInertiaRatio == IntPtr.Zero)
				id_get_maxInertiaRatio = JNIEnv.GetMethodID (class_ref, "get_maxInertiaRatio", "()F");
			try {
				// Dispatch picks CallFloatMethod for a plain Params and CallNonvirtualFloatMethod
				// on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_maxInertiaRatio);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_maxInertiaRatio", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java get_maxThreshold ("()F").
		/// </summary>
		static IntPtr id_get_maxThreshold;
		static Delegate cb_get_maxThreshold;
#pragma warning disable 0169
		static Delegate GetGet_maxThresholdHandler ()
		{
			// The delegate is created on first request and then reused.
			if (cb_get_maxThreshold == null)
				cb_get_maxThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_maxThreshold);
			return cb_get_maxThreshold;
		}

		static float n_Get_maxThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns whatever the virtual Get_maxThreshold produces, whether it is overridden or
			// not.
			return __this.Get_maxThreshold ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_maxThreshold' and count(parameter)=0]"
		[Register ("get_maxThreshold", "()F", "GetGet_maxThresholdHandler")]
		public virtual unsafe float Get_maxThreshold ()
		{
			if (id_get_maxThreshold == IntPtr.Zero)
				id_get_maxThreshold = JNIEnv.GetMethodID (class_ref, "get_maxThreshold", "()F");
			try {
				// The float comes back unchanged. For example, a Java value of 220.0f gives 220.0f
				// here.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_maxThreshold);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_maxThreshold", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_minArea, float result.
		/// </summary>
		static IntPtr id_get_minArea;
		static Delegate cb_get_minArea;
#pragma warning disable 0169
		static Delegate GetGet_minAreaHandler ()
		{
			// Wraps n_Get_minArea with the "()F" native shape.
			if (cb_get_minArea == null)
				cb_get_minArea = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_minArea);
			return cb_get_minArea;
		}

		static float n_Get_minArea (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed wrapper, then calls the virtual getter.
			return __this.Get_minArea ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_minArea' and count(parameter)=0]"
		[Register ("get_minArea", "()F", "GetGet_minAreaHandler")]
		public virtual unsafe float Get_minArea ()
		{
			if (id_get_minArea == IntPtr.Zero)
				id_get_minArea = JNIEnv.GetMethodID (class_ref, "get_minArea", "()F");
			try {
				// The nonvirtual branch prevents a subclass override that calls base.Get_minArea
				// from being re-entered through its Java peer.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_minArea);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_minArea", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java get_minCircularity.
		/// </summary>
		static IntPtr id_get_minCircularity;
		static Delegate cb_get_minCircularity;
#pragma warning disable 0169
		static Delegate GetGet_minCircularityHandler ()
		{
			// The static field keeps the one delegate instance alive between requests.
			if (cb_get_minCircularity == null)
				cb_get_minCircularity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_minCircularity);
			return cb_get_minCircularity;
		}

		static float n_Get_minCircularity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the possibly overridden managed method.
			return __this.Get_minCircularity ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_minCircularity' and count(parameter)=0]"
		[Register ("get_minCircularity", "()F", "GetGet_minCircularityHandler")]
		public virtual unsafe float Get_minCircularity ()
		{
			if (id_get_minCircularity == IntPtr.Zero)
				id_get_minCircularity = JNIEnv.GetMethodID (class_ref, "get_minCircularity", "()F");
			try {
				// The same plain-versus-subclass dispatch as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_minCircularity);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_minCircularity", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_minConvexity ("()F").
		/// </summary>
		static IntPtr id_get_minConvexity;
		static Delegate cb_get_minConvexity;
#pragma warning disable 0169
		static Delegate GetGet_minConvexityHandler ()
		{
			// Wraps n_Get_minConvexity for binding as a native method body.
			if (cb_get_minConvexity == null)
				cb_get_minConvexity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_minConvexity);
			return cb_get_minConvexity;
		}

		static float n_Get_minConvexity (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed receiver is turned into its managed wrapper, and the virtual getter
			// gives the result.
			return __this.Get_minConvexity ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_minConvexity' and count(parameter)=0]"
		[Register ("get_minConvexity", "()F", "GetGet_minConvexityHandler")]
		public virtual unsafe float Get_minConvexity ()
		{
			if (id_get_minConvexity == IntPtr.Zero)
				id_get_minConvexity = JNIEnv.GetMethodID (class_ref, "get_minConvexity", "()F");
			try {
				// The float result passes through unchanged on either branch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_minConvexity);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_minConvexity", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java get_minDistBetweenBlobs, a no-argument float getter.
		/// </summary>
		static IntPtr id_get_minDistBetweenBlobs;
		static Delegate cb_get_minDistBetweenBlobs;
#pragma warning disable 0169
		static Delegate GetGet_minDistBetweenBlobsHandler ()
		{
			// The delegate is created lazily with the float-returning shape.
			if (cb_get_minDistBetweenBlobs == null)
				cb_get_minDistBetweenBlobs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_minDistBetweenBlobs);
			return cb_get_minDistBetweenBlobs;
		}

		static float n_Get_minDistBetweenBlobs (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java callers get the value from the managed virtual method.
			return __this.Get_minDistBetweenBlobs ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_minDistBetweenBlobs' and count(parameter)=0]"
		[Register ("get_minDistBetweenBlobs", "()F", "GetGet_minDistBetweenBlobsHandler")]
		public virtual unsafe float Get_minDistBetweenBlobs ()
		{
			if (id_get_minDistBetweenBlobs == IntPtr.Zero)
				id_get_minDistBetweenBlobs = JNIEnv.GetMethodID (class_ref, "get_minDistBetweenBlobs", "()F");
			try {
				// A plain Params uses the cached ID in a virtual call. A subclass uses a fresh
				// lookup on ThresholdClass in a nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_minDistBetweenBlobs);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_minDistBetweenBlobs", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_minInertiaRatio ("()F").
		/// </summary>
		static IntPtr id_get_minInertiaRatio;
		static Delegate cb_get_minInertiaRatio;
#pragma warning disable 0169
		static Delegate GetGet_minInertiaRatioHandler ()
		{
			// Created once, then returned from the cache.
			if (cb_get_minInertiaRatio == null)
				cb_get_minInertiaRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_minInertiaRatio);
			return cb_get_minInertiaRatio;
		}

		static float n_Get_minInertiaRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Get_minInertiaRatio.
			return __this.Get_minInertiaRatio ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_minInertiaRatio' and count(parameter)=0]"
		[Register ("get_minInertiaRatio", "()F", "GetGet_minInertiaRatioHandler")]
		public virtual unsafe float Get_minInertiaRatio ()
		{
			if (id_get_minInertiaRatio == IntPtr.Zero)
				id_get_minInertiaRatio = JNIEnv.GetMethodID (class_ref, "get_minInertiaRatio", "()F");
			try {
				// The same dispatch rule as the other float getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_minInertiaRatio);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_minInertiaRatio", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_minRepeatability, signature "()J". Unlike the float getters, it returns
		/// a 64-bit Java long.
		/// </summary>
		static IntPtr id_get_minRepeatability;
		static Delegate cb_get_minRepeatability;
#pragma warning disable 0169
		static Delegate GetGet_minRepeatabilityHandler ()
		{
			// Func<IntPtr, IntPtr, long> because this getter returns a long, not a float.
			if (cb_get_minRepeatability == null)
				cb_get_minRepeatability = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Get_minRepeatability);
			return cb_get_minRepeatability;
		}

		static long n_Get_minRepeatability (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed long back to Java unchanged.
			return __this.Get_minRepeatability ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_minRepeatability' and count(parameter)=0]"
		[Register ("get_minRepeatability", "()J", "GetGet_minRepeatabilityHandler")]
		public virtual unsafe long Get_minRepeatability ()
		{
			if (id_get_minRepeatability == IntPtr.Zero)
				id_get_minRepeatability = JNIEnv.GetMethodID (class_ref, "get_minRepeatability", "()J");
			try {
				// CallLongMethod and CallNonvirtualLongMethod return the Java long as is. For
				// example, 2L becomes 2.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_get_minRepeatability);
				else
					return JNIEnv.CallNonvirtualLongMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_minRepeatability", "()J"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java get_minThreshold ("()F").
		/// </summary>
		static IntPtr id_get_minThreshold;
		static Delegate cb_get_minThreshold;
#pragma warning disable 0169
		static Delegate GetGet_minThresholdHandler ()
		{
			// Lazily wraps n_Get_minThreshold.
			if (cb_get_minThreshold == null)
				cb_get_minThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_minThreshold);
			return cb_get_minThreshold;
		}

		static float n_Get_minThreshold (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a subclass supply the value Java sees.
			return __this.Get_minThreshold ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_minThreshold' and count(parameter)=0]"
		[Register ("get_minThreshold", "()F", "GetGet_minThresholdHandler")]
		public virtual unsafe float Get_minThreshold ()
		{
			if (id_get_minThreshold == IntPtr.Zero)
				id_get_minThreshold = JNIEnv.GetMethodID (class_ref, "get_minThreshold", "()F");
			try {
				// A virtual JNI call for a plain Params and a nonvirtual one for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_minThreshold);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_minThreshold", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// ID for Java get_thresholdStep, float result.
		/// </summary>
		static IntPtr id_get_thresholdStep;
		static Delegate cb_get_thresholdStep;
#pragma warning disable 0169
		static Delegate GetGet_thresholdStepHandler ()
		{
			// The delegate is built on first request and cached.
			if (cb_get_thresholdStep == null)
				cb_get_thresholdStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_Get_thresholdStep);
			return cb_get_thresholdStep;
		}

		static float n_Get_thresholdStep (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the possibly overridden Get_thresholdStep.
			return __this.Get_thresholdStep ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='get_thresholdStep' and count(parameter)=0]"
		[Register ("get_thresholdStep", "()F", "GetGet_thresholdStepHandler")]
		public virtual unsafe float Get_thresholdStep ()
		{
			if (id_get_thresholdStep == IntPtr.Zero)
				id_get_thresholdStep = JNIEnv.GetMethodID (class_ref, "get_thresholdStep", "()F");
			try {
				// The float comes back unchanged. For example, a Java value of 10.0f gives 10.0f.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_get_thresholdStep);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_thresholdStep", "()F"));
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for Java set_filterByArea, signature "(Z)V": one boolean argument and no
		/// result.
		/// </summary>
		static IntPtr id_set_filterByArea_Z;
		static Delegate cb_set_filterByArea_Z;
#pragma warning disable 0169
		static Delegate GetSet_filterByArea_ZHandler ()
		{
			// Action<IntPtr, IntPtr, bool> because the Java method returns void. The third
			// parameter carries the boolean that Java passes.
			if (cb_set_filterByArea_Z == null)
				cb_set_filterByArea_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Set_filterByArea_Z);
			return cb_set_filterByArea_Z;
		}

		static void n_Set_filterByArea_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the value from Java to the virtual setter, so a subclass override sees every
			// call made from the Java side.
			__this.Set_filterByArea (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_filterByArea' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set_filterByArea", "(Z)V", "GetSet_filterByArea_ZHandler")]
		public virtual unsafe void Set_filterByArea (bool p0)
		{
			if (id_set_filterByArea_Z == IntPtr.Zero)
				id_set_filterByArea_Z = JNIEnv.GetMethodID (class_ref, "set_filterByArea", "(Z)V");
			try {
				// One stack JValue holds the argument. JValue(bool) encodes it as a Java boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A plain Params gets CallVoidMethod, so Java dispatches normally. A subclass gets
				// CallNonvirtualVoidMethod, which runs the Params Java body, so an override
				// calling base.Set_filterByArea does not loop back through n_Set_filterByArea_Z.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_filterByArea_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_filterByArea", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_filterByCircularity ("(Z)V").
		/// </summary>
		static IntPtr id_set_filterByCircularity_Z;
		static Delegate cb_set_filterByCircularity_Z;
#pragma warning disable 0169
		static Delegate GetSet_filterByCircularity_ZHandler ()
		{
			// Creates the void-returning callback delegate once and caches it.
			if (cb_set_filterByCircularity_Z == null)
				cb_set_filterByCircularity_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Set_filterByCircularity_Z);
			return cb_set_filterByCircularity_Z;
		}

		static void n_Set_filterByCircularity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes p0 through to the managed virtual setter unchanged.
			__this.Set_filterByCircularity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_filterByCircularity' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set_filterByCircularity", "(Z)V", "GetSet_filterByCircularity_ZHandler")]
		public virtual unsafe void Set_filterByCircularity (bool p0)
		{
			if (id_set_filterByCircularity_Z == IntPtr.Zero)
				id_set_filterByCircularity_Z = JNIEnv.GetMethodID (class_ref, "set_filterByCircularity", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is packed into the single argument slot before dispatch.
				__args [0] = new JValue (p0);
				// The same virtual-versus-nonvirtual choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_filterByCircularity_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_filterByCircularity", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java set_filterByColor, one boolean in and nothing out.
		/// </summary>
		static IntPtr id_set_filterByColor_Z;
		static Delegate cb_set_filterByColor_Z;
#pragma warning disable 0169
		static Delegate GetSet_filterByColor_ZHandler ()
		{
			// Wraps n_Set_filterByColor_Z with the (env, receiver, bool) shape.
			if (cb_set_filterByColor_Z == null)
				cb_set_filterByColor_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Set_filterByColor_Z);
			return cb_set_filterByColor_Z;
		}

		static void n_Set_filterByColor_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass override of Set_filterByColor receives calls that come from Java through
			// this method.
			__this.Set_filterByColor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_filterByColor' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set_filterByColor", "(Z)V", "GetSet_filterByColor_ZHandler")]
		public virtual unsafe void Set_filterByColor (bool p0)
		{
			if (id_set_filterByColor_Z == IntPtr.Zero)
				id_set_filterByColor_Z = JNIEnv.GetMethodID (class_ref, "set_filterByColor", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// On the subclass branch the method ID is looked up on ThresholdClass for each
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_filterByColor_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_filterByColor", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_filterByConvexity ("(Z)V").
		/// </summary>
		static IntPtr id_set_filterByConvexity_Z;
		static Delegate cb_set_filterByConvexity_Z;
#pragma warning disable 0169
		static Delegate GetSet_filterByConvexity_ZHandler ()
		{
			// Built on first request, then reused.
			if (cb_set_filterByConvexity_Z == null)
				cb_set_filterByConvexity_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Set_filterByConvexity_Z);
			return cb_set_filterByConvexity_Z;
		}

		static void n_Set_filterByConvexity_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the boolean to the virtual setter.
			__this.Set_filterByConvexity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_filterByConvexity' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set_filterByConvexity", "(Z)V", "GetSet_filterByConvexity_ZHandler")]
		public virtual unsafe void Set_filterByConvexity (bool p0)
		{
			if (id_set_filterByConvexity_Z == IntPtr.Zero)
				id_set_filterByConvexity_Z = JNIEnv.GetMethodID (class_ref, "set_filterByConvexity", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A plain Params makes a virtual call with the cached ID. A subclass makes a
				// nonvirtual call to the Params Java body.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_filterByConvexity_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_filterByConvexity", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java set_filterByInertia.
		/// </summary>
		static IntPtr id_set_filterByInertia_Z;
		static Delegate cb_set_filterByInertia_Z;
#pragma warning disable 0169
		static Delegate GetSet_filterByInertia_ZHandler ()
		{
			// The static field keeps this callback delegate alive between requests.
			if (cb_set_filterByInertia_Z == null)
				cb_set_filterByInertia_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Set_filterByInertia_Z);
			return cb_set_filterByInertia_Z;
		}

		static void n_Set_filterByInertia_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The receiver is borrowed from JNI, and the value goes to the managed virtual setter.
			__this.Set_filterByInertia (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_filterByInertia' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("set_filterByInertia", "(Z)V", "GetSet_filterByInertia_ZHandler")]
		public virtual unsafe void Set_filterByInertia (bool p0)
		{
			if (id_set_filterByInertia_Z == IntPtr.Zero)
				id_set_filterByInertia_Z = JNIEnv.GetMethodID (class_ref, "set_filterByInertia", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same dispatch as the other boolean setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_filterByInertia_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_filterByInertia", "(Z)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_maxArea, signature "(F)V": one float argument and no result.
		/// </summary>
		static IntPtr id_set_maxArea_F;
		static Delegate cb_set_maxArea_F;
#pragma warning disable 0169
		static Delegate GetSet_maxArea_FHandler ()
		{
			// Action<IntPtr, IntPtr, float> matches "(F)V" after the two JNI parameters.
			if (cb_set_maxArea_F == null)
				cb_set_maxArea_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_maxArea_F);
			return cb_set_maxArea_F;
		}

		static void n_Set_maxArea_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the float from Java to the virtual setter.
			__this.Set_maxArea (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_maxArea' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_maxArea", "(F)V", "GetSet_maxArea_FHandler")]
		public virtual unsafe void Set_maxArea (float p0)
		{
			if (id_set_maxArea_F == IntPtr.Zero)
				id_set_maxArea_F = JNIEnv.GetMethodID (class_ref, "set_maxArea", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(float) keeps the value as a Java float. For example, Set_maxArea(5000f)
				// passes 5000.0f unchanged.
				__args [0] = new JValue (p0);
				// A plain Params uses a virtual call. A subclass uses a nonvirtual call on
				// ThresholdClass so its override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_maxArea_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_maxArea", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java set_maxCircularity ("(F)V").
		/// </summary>
		static IntPtr id_set_maxCircularity_F;
		static Delegate cb_set_maxCircularity_F;
#pragma warning disable 0169
		static Delegate GetSet_maxCircularity_FHandler ()
		{
			// Wraps n_Set_maxCircularity_F once.
			if (cb_set_maxCircularity_F == null)
				cb_set_maxCircularity_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_maxCircularity_F);
			return cb_set_maxCircularity_F;
		}

		static void n_Set_maxCircularity_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed virtual setter gets the float that Java passed.
			__this.Set_maxCircularity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_maxCircularity' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_maxCircularity", "(F)V", "GetSet_maxCircularity_FHandler")]
		public virtual unsafe void Set_maxCircularity (float p0)
		{
			if (id_set_maxCircularity_F == IntPtr.Zero)
				id_set_maxCircularity_F = JNIEnv.GetMethodID (class_ref, "set_maxCircularity", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same dispatch rule as the other float setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_maxCircularity_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_maxCircularity", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_maxConvexity, one float argument.
		/// </summary>
		static IntPtr id_set_maxConvexity_F;
		static Delegate cb_set_maxConvexity_F;
#pragma warning disable 0169
		static Delegate GetSet_maxConvexity_FHandler ()
		{
			// Created lazily and cached in cb_set_maxConvexity_F.
			if (cb_set_maxConvexity_F == null)
				cb_set_maxConvexity_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_maxConvexity_F);
			return cb_set_maxConvexity_F;
		}

		static void n_Set_maxConvexity_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the possibly overridden Set_maxConvexity.
			__this.Set_maxConvexity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_maxConvexity' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_maxConvexity", "(F)V", "GetSet_maxConvexity_FHandler")]
		public virtual unsafe void Set_maxConvexity (float p0)
		{
			if (id_set_maxConvexity_F == IntPtr.Zero)
				id_set_maxConvexity_F = JNIEnv.GetMethodID (class_ref, "set_maxConvexity", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A single float argument slot, filled before the call.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_maxConvexity_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_maxConvexity", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java set_maxInertiaRatio ("(F)V").
		/// </summary>
		static IntPtr id_set_maxInertiaRatio_F;
		static Delegate cb_set_maxInertiaRatio_F;
#pragma warning disable 0169
		static Delegate GetSet_maxInertiaRatio_FHandler ()
		{
			// The callback delegate is built on first use.
			if (cb_set_maxInertiaRatio_F == null)
				cb_set_maxInertiaRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_maxInertiaRatio_F);
			return cb_set_maxInertiaRatio_F;
		}

		static void n_Set_maxInertiaRatio_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands p0 to the managed virtual setter.
			__this.Set_maxInertiaRatio (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_maxInertiaRatio' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_maxInertiaRatio", "(F)V", "GetSet_maxInertiaRatio_FHandler")]
		public virtual unsafe void Set_maxInertiaRatio (float p0)
		{
			if (id_set_maxInertiaRatio_F == IntPtr.Zero)
				id_set_maxInertiaRatio_F = JNIEnv.GetMethodID (class_ref, "set_maxInertiaRatio", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for a plain Params, nonvirtual to the Params Java body for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_maxInertiaRatio_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_maxInertiaRatio", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_maxThreshold, float argument.
		/// </summary>
		static IntPtr id_set_maxThreshold_F;
		static Delegate cb_set_maxThreshold_F;
#pragma warning disable 0169
		static Delegate GetSet_maxThreshold_FHandler ()
		{
			// Wraps n_Set_maxThreshold_F with the float shape.
			if (cb_set_maxThreshold_F == null)
				cb_set_maxThreshold_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_maxThreshold_F);
			return cb_set_maxThreshold_F;
		}

		static void n_Set_maxThreshold_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's value reaches a subclass override through this forward.
			__this.Set_maxThreshold (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_maxThreshold' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_maxThreshold", "(F)V", "GetSet_maxThreshold_FHandler")]
		public virtual unsafe void Set_maxThreshold (float p0)
		{
			if (id_set_maxThreshold_F == IntPtr.Zero)
				id_set_maxThreshold_F = JNIEnv.GetMethodID (class_ref, "set_maxThreshold", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The value passes unchanged. For example, Set_maxThreshold(220f) sends 220.0f.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_maxThreshold_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_maxThreshold", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java set_minArea ("(F)V").
		/// </summary>
		static IntPtr id_set_minArea_F;
		static Delegate cb_set_minArea_F;
#pragma warning disable 0169
		static Delegate GetSet_minArea_FHandler ()
		{
			// Created once and returned from the cache afterwards.
			if (cb_set_minArea_F == null)
				cb_set_minArea_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_minArea_F);
			return cb_set_minArea_F;
		}

		static void n_Set_minArea_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Set_minArea.
			__this.Set_minArea (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_minArea' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_minArea", "(F)V", "GetSet_minArea_FHandler")]
		public virtual unsafe void Set_minArea (float p0)
		{
			if (id_set_minArea_F == IntPtr.Zero)
				id_set_minArea_F = JNIEnv.GetMethodID (class_ref, "set_minArea", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same virtual-versus-nonvirtual dispatch as every setter here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_minArea_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_minArea", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_minCircularity, one float.
		/// </summary>
		static IntPtr id_set_minCircularity_F;
		static Delegate cb_set_minCircularity_F;
#pragma warning disable 0169
		static Delegate GetSet_minCircularity_FHandler ()
		{
			// Wraps n_Set_minCircularity_F for registration.
			if (cb_set_minCircularity_F == null)
				cb_set_minCircularity_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_minCircularity_F);
			return cb_set_minCircularity_F;
		}

		static void n_Set_minCircularity_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed receiver is resolved, and the float goes to the virtual setter.
			__this.Set_minCircularity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_minCircularity' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_minCircularity", "(F)V", "GetSet_minCircularity_FHandler")]
		public virtual unsafe void Set_minCircularity (float p0)
		{
			if (id_set_minCircularity_F == IntPtr.Zero)
				id_set_minCircularity_F = JNIEnv.GetMethodID (class_ref, "set_minCircularity", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The subclass branch looks up the method ID on ThresholdClass for each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_minCircularity_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_minCircularity", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java set_minConvexity ("(F)V").
		/// </summary>
		static IntPtr id_set_minConvexity_F;
		static Delegate cb_set_minConvexity_F;
#pragma warning disable 0169
		static Delegate GetSet_minConvexity_FHandler ()
		{
			// Lazily created callback delegate.
			if (cb_set_minConvexity_F == null)
				cb_set_minConvexity_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_minConvexity_F);
			return cb_set_minConvexity_F;
		}

		static void n_Set_minConvexity_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the float on to the managed virtual setter.
			__this.Set_minConvexity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_minConvexity' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_minConvexity", "(F)V", "GetSet_minConvexity_FHandler")]
		public virtual unsafe void Set_minConvexity (float p0)
		{
			if (id_set_minConvexity_F == IntPtr.Zero)
				id_set_minConvexity_F = JNIEnv.GetMethodID (class_ref, "set_minConvexity", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A plain Params uses the cached ID, and subclasses take the nonvirtual path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_minConvexity_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_minConvexity", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_minDistBetweenBlobs, one float argument.
		/// </summary>
		static IntPtr id_set_minDistBetweenBlobs_F;
		static Delegate cb_set_minDistBetweenBlobs_F;
#pragma warning disable 0169
		static Delegate GetSet_minDistBetweenBlobs_FHandler ()
		{
			// Built on first request with the (env, receiver, float) shape.
			if (cb_set_minDistBetweenBlobs_F == null)
				cb_set_minDistBetweenBlobs_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_minDistBetweenBlobs_F);
			return cb_set_minDistBetweenBlobs_F;
		}

		static void n_Set_minDistBetweenBlobs_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's value to the possibly overridden setter.
			__this.Set_minDistBetweenBlobs (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_minDistBetweenBlobs' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_minDistBetweenBlobs", "(F)V", "GetSet_minDistBetweenBlobs_FHandler")]
		public virtual unsafe void Set_minDistBetweenBlobs (float p0)
		{
			if (id_set_minDistBetweenBlobs_F == IntPtr.Zero)
				id_set_minDistBetweenBlobs_F = JNIEnv.GetMethodID (class_ref, "set_minDistBetweenBlobs", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The float is stored unchanged. For example, 10f reaches Java as 10.0f.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_minDistBetweenBlobs_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_minDistBetweenBlobs", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java set_minInertiaRatio ("(F)V").
		/// </summary>
		static IntPtr id_set_minInertiaRatio_F;
		static Delegate cb_set_minInertiaRatio_F;
#pragma warning disable 0169
		static Delegate GetSet_minInertiaRatio_FHandler ()
		{
			// The delegate is created once and cached.
			if (cb_set_minInertiaRatio_F == null)
				cb_set_minInertiaRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_minInertiaRatio_F);
			return cb_set_minInertiaRatio_F;
		}

		static void n_Set_minInertiaRatio_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the float to the virtual Set_minInertiaRatio.
			__this.Set_minInertiaRatio (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_minInertiaRatio' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_minInertiaRatio", "(F)V", "GetSet_minInertiaRatio_FHandler")]
		public virtual unsafe void Set_minInertiaRatio (float p0)
		{
			if (id_set_minInertiaRatio_F == IntPtr.Zero)
				id_set_minInertiaRatio_F = JNIEnv.GetMethodID (class_ref, "set_minInertiaRatio", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The same dispatch rule as the other float setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_minInertiaRatio_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_minInertiaRatio", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_minRepeatability, signature "(J)V". It takes a 64-bit long, not a float.
		/// </summary>
		static IntPtr id_set_minRepeatability_J;
		static Delegate cb_set_minRepeatability_J;
#pragma warning disable 0169
		static Delegate GetSet_minRepeatability_JHandler ()
		{
			// Action<IntPtr, IntPtr, long> to match the long parameter.
			if (cb_set_minRepeatability_J == null)
				cb_set_minRepeatability_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Set_minRepeatability_J);
			return cb_set_minRepeatability_J;
		}

		static void n_Set_minRepeatability_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the long from Java to the virtual setter.
			__this.Set_minRepeatability (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_minRepeatability' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("set_minRepeatability", "(J)V", "GetSet_minRepeatability_JHandler")]
		public virtual unsafe void Set_minRepeatability (long p0)
		{
			if (id_set_minRepeatability_J == IntPtr.Zero)
				id_set_minRepeatability_J = JNIEnv.GetMethodID (class_ref, "set_minRepeatability", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(long) carries the value as a Java long. For example,
				// Set_minRepeatability(2) passes 2L.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_minRepeatability_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_minRepeatability", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of Java set_minThreshold ("(F)V").
		/// </summary>
		static IntPtr id_set_minThreshold_F;
		static Delegate cb_set_minThreshold_F;
#pragma warning disable 0169
		static Delegate GetSet_minThreshold_FHandler ()
		{
			// Wraps n_Set_minThreshold_F once.
			if (cb_set_minThreshold_F == null)
				cb_set_minThreshold_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_minThreshold_F);
			return cb_set_minThreshold_F;
		}

		static void n_Set_minThreshold_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed virtual setter receives Java's float.
			__this.Set_minThreshold (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_minThreshold' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_minThreshold", "(F)V", "GetSet_minThreshold_FHandler")]
		public virtual unsafe void Set_minThreshold (float p0)
		{
			if (id_set_minThreshold_F == IntPtr.Zero)
				id_set_minThreshold_F = JNIEnv.GetMethodID (class_ref, "set_minThreshold", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for a plain Params, nonvirtual to the Params Java body for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_minThreshold_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_minThreshold", "(F)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// ID for Java set_thresholdStep, one float argument and no result.
		/// </summary>
		static IntPtr id_set_thresholdStep_F;
		static Delegate cb_set_thresholdStep_F;
#pragma warning disable 0169
		static Delegate GetSet_thresholdStep_FHandler ()
		{
			// The callback delegate is created lazily and cached in cb_set_thresholdStep_F.
			if (cb_set_thresholdStep_F == null)
				cb_set_thresholdStep_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Set_thresholdStep_F);
			return cb_set_thresholdStep_F;
		}

		static void n_Set_thresholdStep_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Org.Opencv.Features2d.Params __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.Params> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the possibly overridden Set_thresholdStep.
			__this.Set_thresholdStep (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='Params']/method[@name='set_thresholdStep' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("set_thresholdStep", "(F)V", "GetSet_thresholdStep_FHandler")]
		public virtual unsafe void Set_thresholdStep (float p0)
		{
			if (id_set_thresholdStep_F == IntPtr.Zero)
				id_set_thresholdStep_F = JNIEnv.GetMethodID (class_ref, "set_thresholdStep", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The float passes unchanged. For example, Set_thresholdStep(10f) sends 10.0f.
				__args [0] = new JValue (p0);
				// The same dispatch as the other setters: a virtual call with the cached ID for a
				// plain Params, and a nonvirtual call with a fresh ThresholdClass lookup for a
				// subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_set_thresholdStep_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set_thresholdStep", "(F)V"), __args);
			} finally {
			}
		}

	}
}
