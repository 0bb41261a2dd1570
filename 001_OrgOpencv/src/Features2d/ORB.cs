/*
 * Exposes the Java ORB class from org.opencv.features2d to managed code through JNI, as a subclass
 * of the managed Feature2D wrapper. Each managed call resolves the Java class once through
 * class_ref. It caches the JNI method ID in a static field on first use, packs any arguments into
 * a stack-allocated JValue buffer, and invokes the Java method on Handle. Each property accessor
 * is paired with a static n_ callback and a handler method that builds a delegate around it, so
 * Java calls on a managed subclass come back into the managed property. Static Create and
 * __fromPtr__ calls return wrappers around the Java objects that the Java side hands back.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Features2d;

/// <summary>
/// Register binds this type to the Java class name. DoNotGenerateAcw marks that class as already
/// existing on the Java side, so no Java wrapper type is made for ORB itself; managed subclasses
/// still get one.
/// </summary>
[Register ("org/opencv/features2d/ORB", DoNotGenerateAcw=true)]
public class ORB : global::Org.Opencv.Features2d.Feature2D {
	/// <summary>
	/// Mirrors the Java static field FAST_SCORE named in Register. As a const, its value is copied
	/// into every caller, so it must keep matching the Java side.
	/// </summary>
	[Register ("FAST_SCORE")]
	public const int FastScore = 1;

	/// <summary>
	/// Like FastScore, this is a plain int. Nothing in this class checks ScoreType against these
	/// constants, so any int set there reaches the Java setter unchanged.
	/// </summary>
	[Register ("HARRIS_SCORE")]
	public const int HarrisScore = 0;

	/// <summary>
	/// Copied from the Java field kBytes; nothing in this class reads it.
	/// </summary>
	[Register ("kBytes")]
	public const int KBytes = 32;
	/// <summary>
	/// Holds the JNI class reference that FindClass fills in on first use; it is zero until then.
	/// </summary>
	internal static IntPtr java_class_handle;
	/// <summary>
	/// Every method ID lookup and every static call here goes through this property, so the class
	/// is looked up once and later calls reuse java_class_handle.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("org/opencv/features2d/ORB", ref java_class_handle);
		}
	}

	/// <summary>
	/// For any managed subclass, the accessors call the Java ORB implementation non-virtually
	/// against this class instead of dispatching virtually.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Example: for a plain ORB, GetType() equals typeof(ORB), so the accessors take the virtual
	/// path with the cached ID. For a subclass the check fails and the non-virtual path runs, so a
	/// base call from an override does not bounce back into that override through its Java wrapper.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (ORB); }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap an existing Java object. transfer says whether the
	/// wrapper takes over the given reference or leaves it with the caller.
	/// </summary>
	protected ORB (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached ID of the Java constructor taking one long; only the plain ORB path below looks it up
	/// and stores it.
	/// </summary>
	static IntPtr id_ctor_J;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/constructor[@name='ORB' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register (".ctor", "(J)V", "")]
	protected unsafe ORB (long p0)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java peer already exists, as when Java created the object and
		// is attaching this wrapper. Creating a second one here would leave two Java objects for
		// one wrapper.
		if (Handle != IntPtr.Zero)
			return;

		// A one-slot buffer for the long argument that matches the (J)V signature. It lives on the
		// stack and is used only by the calls below.
		JValue* __args = stackalloc JValue [1];
		// The JValue stores p0 in its long slot, which is what the J in (J)V expects.
		__args [0] = new JValue (p0);
		// For a managed subclass, the Java instance must be of the subclass's own Java wrapper
		// type so its overrides are reachable from Java. Passing GetType() makes JNIEnv resolve
		// that class and its (J)V constructor instead of ORB's.
		if (GetType () != typeof (ORB)) {
			// TransferLocalRef lets SetHandle take over the local reference returned by
			// StartCreateInstance, so the wrapper owns it from here on.
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor body runs in FinishCreateInstance after Handle is set, so
			// callbacks made during construction can already find this wrapper.
			JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
			// Returning here skips the ORB-class path below, which would otherwise create a second
			// instance.
			return;
		}

		// Plain ORB path: the constructor ID is looked up once and reused by every later plain
		// instance.
		if (id_ctor_J == IntPtr.Zero)
			id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
		SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
				JniHandleOwnership.TransferLocalRef);
		// Uses the same start-then-finish split as the subclass path, but against the cached class
		// and method ID.
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
	}

	/// <summary>
	/// Built on the first request and then kept, so every Java call into an EdgeThreshold getter
	/// override shares one delegate.
	/// </summary>
	static Delegate cb_getEdgeThreshold;
#pragma warning disable 0169
	/// <summary>
	/// The runtime finds this method by the name given in the getter's Register attribute. It uses
	/// the returned delegate as the native body of getEdgeThreshold on Java wrapper types of
	/// managed subclasses.
	/// </summary>
	static Delegate GetGetEdgeThresholdHandler ()
	{
		if (cb_getEdgeThreshold == null)
			cb_getEdgeThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEdgeThreshold);
		return cb_getEdgeThreshold;
	}

	/// <summary>
	/// Entry point for calls from Java. jnienv is the JNI environment and native__this is the Java
	/// receiver; the result is read from the managed property, so a managed override answers the
	/// Java call.
	/// </summary>
	static int n_GetEdgeThreshold (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer is used because native__this belongs to the calling JNI frame, and the
		// wrapper must neither keep nor release it. The ! assumes a wrapper exists for the
		// receiver.
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.EdgeThreshold;
	}
#pragma warning restore 0169

	static Delegate cb_setEdgeThreshold_I;
#pragma warning disable 0169
	static Delegate GetSetEdgeThreshold_IHandler ()
	{
		if (cb_setEdgeThreshold_I == null)
			cb_setEdgeThreshold_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEdgeThreshold_I);
		return cb_setEdgeThreshold_I;
	}

	/// <summary>
	/// The reverse of the getter callback: the int from Java is written through the managed setter,
	/// so an override of the setter sees values that Java code sets.
	/// </summary>
	static void n_SetEdgeThreshold_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EdgeThreshold = p0;
	}
#pragma warning restore 0169

	/// <summary>
	/// Both IDs stay zero until the matching accessor first runs, and each is filled independently
	/// of the other.
	/// </summary>
	static IntPtr id_getEdgeThreshold;
	static IntPtr id_setEdgeThreshold_I;
	/// <summary>
	/// Every read or write is a JNI round trip to the Java object, and no copy is kept in managed
	/// memory. A set followed by a get returns whatever the Java side stored.
	/// </summary>
	public virtual unsafe int EdgeThreshold {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getEdgeThreshold' and count(parameter)=0]"
		[Register ("getEdgeThreshold", "()I", "GetGetEdgeThresholdHandler")]
		get {
			// The cached ID is resolved against ORB's class and is used only on the virtual branch
			// below.
			if (id_getEdgeThreshold == IntPtr.Zero)
				id_getEdgeThreshold = JNIEnv.GetMethodID (class_ref, "getEdgeThreshold", "()I");
			// Only the virtual branch uses the cached ID; the non-virtual branch looks up its
			// method ID against ThresholdClass on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getEdgeThreshold);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEdgeThreshold", "()I"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setEdgeThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEdgeThreshold", "(I)V", "GetSetEdgeThreshold_IHandler")]
		set {
			if (id_setEdgeThreshold_I == IntPtr.Zero)
				id_setEdgeThreshold_I = JNIEnv.GetMethodID (class_ref, "setEdgeThreshold", "(I)V");
			// A one-slot buffer for the int argument of the (I)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// The same type test as in the getter picks between a virtual and a non-virtual void
			// call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEdgeThreshold_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEdgeThreshold", "(I)V"), __args);
		}
	}

	/// <summary>
	/// Same lazy delegate pattern as for EdgeThreshold, here for the Java getFastThreshold
	/// callback.
	/// </summary>
	static Delegate cb_getFastThreshold;
#pragma warning disable 0169
	static Delegate GetGetFastThresholdHandler ()
	{
		if (cb_getFastThreshold == null)
			cb_getFastThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFastThreshold);
		return cb_getFastThreshold;
	}

	/// <summary>
	/// Must keep the (IntPtr, IntPtr) to int shape that the cast in GetGetFastThresholdHandler
	/// names.
	/// </summary>
	static int n_GetFastThreshold (IntPtr jnienv, IntPtr native__this)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FastThreshold;
	}
#pragma warning restore 0169

	static Delegate cb_setFastThreshold_I;
#pragma warning disable 0169
	static Delegate GetSetFastThreshold_IHandler ()
	{
		if (cb_setFastThreshold_I == null)
			cb_setFastThreshold_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFastThreshold_I);
		return cb_setFastThreshold_I;
	}

	/// <summary>
	/// Forwards an int from Java into the managed FastThreshold setter without checking its range.
	/// </summary>
	static void n_SetFastThreshold_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FastThreshold = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getFastThreshold;
	static IntPtr id_setFastThreshold_I;
	public virtual unsafe int FastThreshold {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getFastThreshold' and count(parameter)=0]"
		[Register ("getFastThreshold", "()I", "GetGetFastThresholdHandler")]
		get {
			if (id_getFastThreshold == IntPtr.Zero)
				id_getFastThreshold = JNIEnv.GetMethodID (class_ref, "getFastThreshold", "()I");
			// Example: on a plain ORB, reading FastThreshold makes a single CallIntMethod with the
			// cached ID.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getFastThreshold);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFastThreshold", "()I"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setFastThreshold' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFastThreshold", "(I)V", "GetSetFastThreshold_IHandler")]
		set {
			if (id_setFastThreshold_I == IntPtr.Zero)
				id_setFastThreshold_I = JNIEnv.GetMethodID (class_ref, "setFastThreshold", "(I)V");
			// The setter's value is the only argument, so one slot is enough.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFastThreshold_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFastThreshold", "(I)V"), __args);
		}
	}

	static Delegate cb_getFirstLevel;
#pragma warning disable 0169
	static Delegate GetGetFirstLevelHandler ()
	{
		if (cb_getFirstLevel == null)
			cb_getFirstLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstLevel);
		return cb_getFirstLevel;
	}

	/// <summary>
	/// Callback used when Java calls getFirstLevel on a managed subclass.
	/// </summary>
	static int n_GetFirstLevel (IntPtr jnienv, IntPtr native__this)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FirstLevel;
	}
#pragma warning restore 0169

	static Delegate cb_setFirstLevel_I;
#pragma warning disable 0169
	static Delegate GetSetFirstLevel_IHandler ()
	{
		if (cb_setFirstLevel_I == null)
			cb_setFirstLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFirstLevel_I);
		return cb_setFirstLevel_I;
	}

	static void n_SetFirstLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FirstLevel = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getFirstLevel;
	static IntPtr id_setFirstLevel_I;
	/// <summary>
	/// Int property backed by getFirstLevel and setFirstLevel. No range check is made here; any int
	/// is sent to Java as given.
	/// </summary>
	public virtual unsafe int FirstLevel {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getFirstLevel' and count(parameter)=0]"
		[Register ("getFirstLevel", "()I", "GetGetFirstLevelHandler")]
		get {
			if (id_getFirstLevel == IntPtr.Zero)
				id_getFirstLevel = JNIEnv.GetMethodID (class_ref, "getFirstLevel", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getFirstLevel);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstLevel", "()I"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setFirstLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFirstLevel", "(I)V", "GetSetFirstLevel_IHandler")]
		set {
			if (id_setFirstLevel_I == IntPtr.Zero)
				id_setFirstLevel_I = JNIEnv.GetMethodID (class_ref, "setFirstLevel", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// The virtual call uses the ID cached under class_ref; the subclass branch resolves
			// its own ID each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFirstLevel_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFirstLevel", "(I)V"), __args);
		}
	}

	static Delegate cb_getMaxFeatures;
#pragma warning disable 0169
	static Delegate GetGetMaxFeaturesHandler ()
	{
		if (cb_getMaxFeatures == null)
			cb_getMaxFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxFeatures);
		return cb_getMaxFeatures;
	}

	/// <summary>
	/// Callback used when Java calls getMaxFeatures on a managed subclass.
	/// </summary>
	static int n_GetMaxFeatures (IntPtr jnienv, IntPtr native__this)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.MaxFeatures;
	}
#pragma warning restore 0169

	static Delegate cb_setMaxFeatures_I;
#pragma warning disable 0169
	static Delegate GetSetMaxFeatures_IHandler ()
	{
		if (cb_setMaxFeatures_I == null)
			cb_setMaxFeatures_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxFeatures_I);
		return cb_setMaxFeatures_I;
	}

	static void n_SetMaxFeatures_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.MaxFeatures = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getMaxFeatures;
	static IntPtr id_setMaxFeatures_I;
	/// <summary>
	/// Int property backed by getMaxFeatures and setMaxFeatures. Each access crosses into Java, so
	/// reading it in a tight loop repeats the JNI call each time.
	/// </summary>
	public virtual unsafe int MaxFeatures {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getMaxFeatures' and count(parameter)=0]"
		[Register ("getMaxFeatures", "()I", "GetGetMaxFeaturesHandler")]
		get {
			if (id_getMaxFeatures == IntPtr.Zero)
				id_getMaxFeatures = JNIEnv.GetMethodID (class_ref, "getMaxFeatures", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getMaxFeatures);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxFeatures", "()I"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setMaxFeatures' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMaxFeatures", "(I)V", "GetSetMaxFeatures_IHandler")]
		set {
			if (id_setMaxFeatures_I == IntPtr.Zero)
				id_setMaxFeatures_I = JNIEnv.GetMethodID (class_ref, "setMaxFeatures", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// Same dispatch choice as the getter; the setter returns nothing, so CallVoidMethod is
			// used.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMaxFeatures_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxFeatures", "(I)V"), __args);
		}
	}

	static Delegate cb_getNLevels;
#pragma warning disable 0169
	static Delegate GetGetNLevelsHandler ()
	{
		if (cb_getNLevels == null)
			cb_getNLevels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNLevels);
		return cb_getNLevels;
	}

	/// <summary>
	/// Callback used when Java calls getNLevels on a managed subclass.
	/// </summary>
	static int n_GetNLevels (IntPtr jnienv, IntPtr native__this)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.NLevels;
	}
#pragma warning restore 0169

	static Delegate cb_setNLevels_I;
#pragma warning disable 0169
	static Delegate GetSetNLevels_IHandler ()
	{
		if (cb_setNLevels_I == null)
			cb_setNLevels_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNLevels_I);
		return cb_setNLevels_I;
	}

	static void n_SetNLevels_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.NLevels = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getNLevels;
	static IntPtr id_setNLevels_I;
	public virtual unsafe int NLevels {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getNLevels' and count(parameter)=0]"
		[Register ("getNLevels", "()I", "GetGetNLevelsHandler")]
		get {
			if (id_getNLevels == IntPtr.Zero)
				id_getNLevels = JNIEnv.GetMethodID (class_ref, "getNLevels", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getNLevels);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNLevels", "()I"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setNLevels' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNLevels", "(I)V", "GetSetNLevels_IHandler")]
		set {
			// The setter ID is cached apart from the getter ID, so using only one accessor never
			// looks up the other.
			if (id_setNLevels_I == IntPtr.Zero)
				id_setNLevels_I = JNIEnv.GetMethodID (class_ref, "setNLevels", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setNLevels_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNLevels", "(I)V"), __args);
		}
	}

	static Delegate cb_getPatchSize;
#pragma warning disable 0169
	static Delegate GetGetPatchSizeHandler ()
	{
		if (cb_getPatchSize == null)
			cb_getPatchSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPatchSize);
		return cb_getPatchSize;
	}

	/// <summary>
	/// Callback used when Java calls getPatchSize on a managed subclass.
	/// </summary>
	static int n_GetPatchSize (IntPtr jnienv, IntPtr native__this)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PatchSize;
	}
#pragma warning restore 0169

	static Delegate cb_setPatchSize_I;
#pragma warning disable 0169
	static Delegate GetSetPatchSize_IHandler ()
	{
		if (cb_setPatchSize_I == null)
			cb_setPatchSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPatchSize_I);
		return cb_setPatchSize_I;
	}

	static void n_SetPatchSize_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.PatchSize = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getPatchSize;
	static IntPtr id_setPatchSize_I;
	/// <summary>
	/// Int property backed by getPatchSize and setPatchSize; values pass through unchanged in both
	/// directions.
	/// </summary>
	public virtual unsafe int PatchSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getPatchSize' and count(parameter)=0]"
		[Register ("getPatchSize", "()I", "GetGetPatchSizeHandler")]
		get {
			if (id_getPatchSize == IntPtr.Zero)
				id_getPatchSize = JNIEnv.GetMethodID (class_ref, "getPatchSize", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getPatchSize);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPatchSize", "()I"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setPatchSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPatchSize", "(I)V", "GetSetPatchSize_IHandler")]
		set {
			if (id_setPatchSize_I == IntPtr.Zero)
				id_setPatchSize_I = JNIEnv.GetMethodID (class_ref, "setPatchSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPatchSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPatchSize", "(I)V"), __args);
		}
	}

	static Delegate cb_getScaleFactor;
#pragma warning disable 0169
	static Delegate GetGetScaleFactorHandler ()
	{
		// Unlike the int properties, the delegate shape returns double, matching the ()D signature
		// of getScaleFactor.
		if (cb_getScaleFactor == null)
			cb_getScaleFactor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetScaleFactor);
		return cb_getScaleFactor;
	}

	static double n_GetScaleFactor (IntPtr jnienv, IntPtr native__this)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ScaleFactor;
	}
#pragma warning restore 0169

	static Delegate cb_setScaleFactor_D;
#pragma warning disable 0169
	static Delegate GetSetScaleFactor_DHandler ()
	{
		if (cb_setScaleFactor_D == null)
			cb_setScaleFactor_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetScaleFactor_D);
		return cb_setScaleFactor_D;
	}

	/// <summary>
	/// The double from Java goes into the managed ScaleFactor setter as is.
	/// </summary>
	static void n_SetScaleFactor_D (IntPtr jnienv, IntPtr native__this, double p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ScaleFactor = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getScaleFactor;
	static IntPtr id_setScaleFactor_D;
	/// <summary>
	/// The only double property here, backed by getScaleFactor ()D and setScaleFactor (D)V. It uses
	/// CallDoubleMethod and CallNonvirtualDoubleMethod instead of the int variants.
	/// </summary>
	public virtual unsafe double ScaleFactor {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getScaleFactor' and count(parameter)=0]"
		[Register ("getScaleFactor", "()D", "GetGetScaleFactorHandler")]
		get {
			if (id_getScaleFactor == IntPtr.Zero)
				id_getScaleFactor = JNIEnv.GetMethodID (class_ref, "getScaleFactor", "()D");
			// Reading a D-returning method through an int call would not match the Java signature,
			// so this branch keeps the double calls.
			if (GetType () == ThresholdType)
				return JNIEnv.CallDoubleMethod  (Handle, id_getScaleFactor);
			else
				return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleFactor", "()D"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setScaleFactor' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setScaleFactor", "(D)V", "GetSetScaleFactor_DHandler")]
		set {
			if (id_setScaleFactor_D == IntPtr.Zero)
				id_setScaleFactor_D = JNIEnv.GetMethodID (class_ref, "setScaleFactor", "(D)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue stores value in its double slot, as the D in (D)V requires.
			__args [0] = new JValue (value);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScaleFactor_D, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleFactor", "(D)V"), __args);
		}
	}

	static Delegate cb_getScoreType;
#pragma warning disable 0169
	static Delegate GetGetScoreTypeHandler ()
	{
		if (cb_getScoreType == null)
			cb_getScoreType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScoreType);
		return cb_getScoreType;
	}

	/// <summary>
	/// Callback used when Java calls getScoreType on a managed subclass.
	/// </summary>
	static int n_GetScoreType (IntPtr jnienv, IntPtr native__this)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ScoreType;
	}
#pragma warning restore 0169

	static Delegate cb_setScoreType_I;
#pragma warning disable 0169
	static Delegate GetSetScoreType_IHandler ()
	{
		if (cb_setScoreType_I == null)
			cb_setScoreType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScoreType_I);
		return cb_setScoreType_I;
	}

	static void n_SetScoreType_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.ScoreType = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getScoreType;
	static IntPtr id_setScoreType_I;
	/// <summary>
	/// Int property backed by getScoreType and setScoreType. FastScore and HarrisScore are ints of
	/// the same type, but the setter accepts any int.
	/// </summary>
	public virtual unsafe int ScoreType {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getScoreType' and count(parameter)=0]"
		[Register ("getScoreType", "()I", "GetGetScoreTypeHandler")]
		get {
			if (id_getScoreType == IntPtr.Zero)
				id_getScoreType = JNIEnv.GetMethodID (class_ref, "getScoreType", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getScoreType);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScoreType", "()I"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setScoreType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setScoreType", "(I)V", "GetSetScoreType_IHandler")]
		set {
			if (id_setScoreType_I == IntPtr.Zero)
				id_setScoreType_I = JNIEnv.GetMethodID (class_ref, "setScoreType", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// As in the other setters, a subclass goes through CallNonvirtualVoidMethod so that
			// the Java implementation runs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setScoreType_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScoreType", "(I)V"), __args);
		}
	}

	static Delegate cb_getWTA_K;
#pragma warning disable 0169
	static Delegate GetGetWTA_KHandler ()
	{
		if (cb_getWTA_K == null)
			cb_getWTA_K = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWTA_K);
		return cb_getWTA_K;
	}

	/// <summary>
	/// Callback used when Java calls getWTA_K on a managed subclass; the property name keeps the
	/// Java spelling.
	/// </summary>
	static int n_GetWTA_K (IntPtr jnienv, IntPtr native__this)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.WTA_K;
	}
#pragma warning restore 0169

	static Delegate cb_setWTA_K_I;
#pragma warning disable 0169
	static Delegate GetSetWTA_K_IHandler ()
	{
		if (cb_setWTA_K_I == null)
			cb_setWTA_K_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWTA_K_I);
		return cb_setWTA_K_I;
	}

	static void n_SetWTA_K_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		ORB __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.WTA_K = p0;
	}
#pragma warning restore 0169

	static IntPtr id_getWTA_K;
	static IntPtr id_setWTA_K_I;
	public virtual unsafe int WTA_K {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='getWTA_K' and count(parameter)=0]"
		[Register ("getWTA_K", "()I", "GetGetWTA_KHandler")]
		get {
			if (id_getWTA_K == IntPtr.Zero)
				id_getWTA_K = JNIEnv.GetMethodID (class_ref, "getWTA_K", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getWTA_K);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWTA_K", "()I"));
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='setWTA_K' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setWTA_K", "(I)V", "GetSetWTA_K_IHandler")]
		set {
			if (id_setWTA_K_I == IntPtr.Zero)
				id_setWTA_K_I = JNIEnv.GetMethodID (class_ref, "setWTA_K", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// Uses the same virtual and non-virtual split as every other setter in this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setWTA_K_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWTA_K", "(I)V"), __args);
		}
	}

	/// <summary>
	/// Cached ID of the static Java method __fromPtr__, whose signature takes a long and returns an
	/// ORB.
	/// </summary>
	static IntPtr id___fromPtr___J;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("__fromPtr__", "(J)Lorg/opencv/features2d/ORB;", "")]
	public static unsafe global::Org.Opencv.Features2d.ORB? __fromPtr__ (long p0)
	{
		// A static method ID belongs to the class, not to an instance, so GetStaticMethodID is
		// used with class_ref.
		if (id___fromPtr___J == IntPtr.Zero)
			id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/ORB;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// The long is passed to Java unchanged; this code does not check it.
		var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args);
		// TransferLocalRef hands the returned local reference to GetObject. GetObject reuses an
		// existing wrapper for that Java object or builds one through the (IntPtr,
		// JniHandleOwnership) constructor, and the return type is nullable.
		return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (__ret, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Cached ID for the argument-free create overload, kept apart from the nine-argument one.
	/// </summary>
	static IntPtr id_create;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='create' and count(parameter)=0]"
	[Register ("create", "()Lorg/opencv/features2d/ORB;", "")]
	public static global::Org.Opencv.Features2d.ORB? Create ()
	{
		// Both overloads share the Java name create, so the full signature string selects this
		// one.
		if (id_create == IntPtr.Zero)
			id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lorg/opencv/features2d/ORB;");
		// With no arguments, the CallStaticObjectMethod overload without a buffer is used.
		var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_create);
		// Ownership of the new local reference passes to the wrapper, as in __fromPtr__.
		return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (__ret, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Cached ID for the nine-argument create overload, selected by its signature (IFIIIIIII).
	/// </summary>
	static IntPtr id_create_IFIIIIIII;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='ORB']/method[@name='create' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='int']]"
	[Register ("create", "(IFIIIIIII)Lorg/opencv/features2d/ORB;", "")]
	public static unsafe global::Org.Opencv.Features2d.ORB? Create (int p0, float p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8)
	{
		// The method ID is keyed by the full signature string, so this lookup cannot pick up the
		// argument-free overload.
		if (id_create_IFIIIIIII == IntPtr.Zero)
			id_create_IFIIIIIII = JNIEnv.GetStaticMethodID (class_ref, "create", "(IFIIIIIII)Lorg/opencv/features2d/ORB;");
		// Nine slots in the order of the signature: slot 1 holds the float p1 and the other eight
		// hold ints. Reordering these assignments would pass values to the wrong Java parameters.
		JValue* __args = stackalloc JValue [9];
		__args [0] = new JValue (p0);
		// new JValue(p1) uses the float slot, matching the F at the second position of the
		// signature.
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4);
		__args [5] = new JValue (p5);
		__args [6] = new JValue (p6);
		__args [7] = new JValue (p7);
		__args [8] = new JValue (p8);
		// The arguments go to Java as given, with no checks on this side.
		var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_create_IFIIIIIII, __args);
		// Returns the wrapper built from the Java result, with ownership of the local reference
		// passed over.
		return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.ORB> (__ret, JniHandleOwnership.TransferLocalRef);
	}

}
