/*
 * Wraps a Java object of OpenCV's org.opencv.video.DualTVL1OpticalFlow so managed code can create
 * instances and read and write its tuning values through JNI. Each value is a virtual property
 * whose getter and setter look up a Java method ID on first use, cache it in a static field, and
 * call the matching Java method on this object's handle. The class reference behind all these
 * lookups is resolved lazily through class_ref and shared by every member. For a managed subclass
 * the accessors call the Java method nonvirtually, while Java-side calls reach managed overrides
 * through the static n_ callbacks, which find the wrapper and go through the same property.
 * Instances come from the static Create overloads and __fromPtr__, which wrap a returned local
 * reference, or from the two protected constructors.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']"
	[global::Android.Runtime.Register ("org/opencv/video/DualTVL1OpticalFlow", DoNotGenerateAcw=true)]
	public class DualTVL1OpticalFlow : global::Org.Opencv.Video.DenseOpticalFlow {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It is shared by every
		/// member of this type, filled on the first access to class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and static call goes through here, so the class is resolved on
		/// first use rather than when the type loads. FindClass stores the handle in
		/// java_class_handle through the ref argument and returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/video/DualTVL1OpticalFlow", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each accessor compares the runtime type against ThresholdType. When they differ, it
		/// calls the Java method nonvirtually on this class, so this class's Java implementation
		/// runs instead of being dispatched again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. Equality means the object is exactly this
		/// binding type, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DualTVL1OpticalFlow); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The ownership flag says whether the wrapper takes the
		/// reference over (TransferLocalRef) or leaves it with its current owner (DoNotTransfer);
		/// the factories and callbacks below pass one or the other.
		/// </summary>
		protected DualTVL1OpticalFlow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor with descriptor (J)V, meaning one long parameter and
		/// no result. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/constructor[@name='DualTVL1OpticalFlow' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe DualTVL1OpticalFlow (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this wrapper, so the
			// constructor returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The single long argument goes into a stack-allocated JValue array. The array lives
			// only while this constructor runs, which covers both creation calls below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be created from the subclass's own type
			// so that its overrides are reachable from Java. GetType() supplies that type, and the
			// descriptor string is resolved against it instead of through the cached ID.
			if (GetType () != typeof (DualTVL1OpticalFlow)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments. This must come
				// after SetHandle has bound the new reference to this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// Exact-type path. The constructor ID is resolved once against class_ref and then
			// reused by later instances.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			// TransferLocalRef hands the new local reference to the wrapper, which takes ownership
			// of it instead of leaving it with the caller.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}


		/// <summary>
		/// Cached delegates for the Java-to-managed callbacks of the Epsilon getter and setter.
		/// They stay null until the handler methods below first build them.
		/// </summary>
		static Delegate cb_getEpsilon;
		static Delegate cb_setEpsilon_D;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls this method directly; the third argument of the Register
		/// attribute on the Epsilon getter names it. It builds the wrapped delegate once and
		/// returns that same instance on every later request.
		/// </summary>
		static Delegate GetGetEpsilonHandler ()
		{
			if (cb_getEpsilon == null)
				cb_getEpsilon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetEpsilon);
			return cb_getEpsilon;
		}

		/// <summary>
		/// Entered from Java when getEpsilon is called on the Java peer of a managed subclass. The
		/// receiver handle is mapped back to its managed wrapper and the virtual property is read,
		/// so a subclass override of Epsilon supplies the result.
		/// </summary>
		static double n_GetEpsilon (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the receiver reference belongs to the JNI call frame, so
			// the wrapper must not take it over or release it.
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Epsilon;
		}

		/// <summary>
		/// Uses the same lazy caching as the getter handler, this time for the (D)V setter callback
		/// named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetEpsilon_DHandler ()
		{
			if (cb_setEpsilon_D == null)
				cb_setEpsilon_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetEpsilon_D);
			return cb_setEpsilon_D;
		}

		/// <summary>
		/// Receives the double passed by the Java caller and assigns it through the virtual
		/// property, which runs any managed override of the setter.
		/// </summary>
		static void n_SetEpsilon_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Epsilon = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getEpsilon and setEpsilon. They are resolved on first use against
		/// class_ref and shared by every instance; zero means not looked up yet.
		/// </summary>
		static IntPtr id_getEpsilon;
		static IntPtr id_setEpsilon_D;
		/// <summary>
		/// Virtual so a managed subclass can override it. Java reaches such an override through the
		/// n_ callbacks above.
		/// </summary>
		public virtual unsafe double Epsilon {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getEpsilon' and count(parameter)=0]"
			[Register ("getEpsilon", "()D", "GetGetEpsilonHandler")]
			get {
				// The descriptor ()D means no arguments and a double result, which is why
				// CallDoubleMethod is used below.
				if (id_getEpsilon == IntPtr.Zero)
					id_getEpsilon = JNIEnv.GetMethodID (class_ref, "getEpsilon", "()D");
				// Example: for an object from Create(), GetType() is DualTVL1OpticalFlow, which
				// equals ThresholdType, so the cached ID is used in a virtual call. For a managed
				// subclass the types differ, and the nonvirtual branch resolves getEpsilon on this
				// class itself, so the call does not bounce back into the managed override and
				// recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getEpsilon);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEpsilon", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setEpsilon' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setEpsilon", "(D)V", "GetSetEpsilon_DHandler")]
			set {
				if (id_setEpsilon_D == IntPtr.Zero)
					id_setEpsilon_D = JNIEnv.GetMethodID (class_ref, "setEpsilon", "(D)V");
				// A one-slot argument array on the stack. For example, setting Epsilon to 0.01
				// stores 0.01 as a double JValue in __args[0].
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Follows the same dispatch rule as the getter. The nonvirtual branch looks up its
				// method ID on every call rather than taking it from the cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEpsilon_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEpsilon", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for Gamma, built lazily by the two handler methods that follow.
		/// </summary>
		static Delegate cb_getGamma;
		static Delegate cb_setGamma_D;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Gamma getter's Register attribute. It caches the delegate, so
		/// repeated requests return the same object.
		/// </summary>
		static Delegate GetGetGammaHandler ()
		{
			if (cb_getGamma == null)
				cb_getGamma = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetGamma);
			return cb_getGamma;
		}

		/// <summary>
		/// Handles a Java-side read of Gamma on a managed subclass. It fetches the wrapper for
		/// native__this and reads its Gamma property, which runs any override.
		/// </summary>
		static double n_GetGamma (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gamma;
		}

		/// <summary>
		/// Creates the Gamma setter callback, typed as an Action over a double, on first request.
		/// </summary>
		static Delegate GetSetGamma_DHandler ()
		{
			if (cb_setGamma_D == null)
				cb_setGamma_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetGamma_D);
			return cb_setGamma_D;
		}

		/// <summary>
		/// Writes the incoming double through the Gamma property, so an overriding setter in a
		/// subclass sees it.
		/// </summary>
		static void n_SetGamma_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Gamma = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gamma method IDs, filled on first access and reused afterwards.
		/// </summary>
		static IntPtr id_getGamma;
		static IntPtr id_setGamma_D;
		public virtual unsafe double Gamma {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getGamma' and count(parameter)=0]"
			[Register ("getGamma", "()D", "GetGetGammaHandler")]
			get {
				// A zero ID means getGamma has not been resolved yet.
				if (id_getGamma == IntPtr.Zero)
					id_getGamma = JNIEnv.GetMethodID (class_ref, "getGamma", "()D");
				// Uses a virtual call for the exact type and a nonvirtual call against
				// ThresholdClass for a subclass. In both cases the Java double is returned
				// unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getGamma);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGamma", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setGamma' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setGamma", "(D)V", "GetSetGamma_DHandler")]
			set {
				if (id_setGamma_D == IntPtr.Zero)
					id_setGamma_D = JNIEnv.GetMethodID (class_ref, "setGamma", "(D)V");
				// The value is copied into a JValue because JNI receives its arguments as an array
				// of JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Dispatch mirrors the getter. setGamma has descriptor (D)V: one double and no
				// result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGamma_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGamma", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for the int-valued InnerIterations pair.
		/// </summary>
		static Delegate cb_getInnerIterations;
		static Delegate cb_setInnerIterations_I;
#pragma warning disable 0169
		static Delegate GetGetInnerIterationsHandler ()
		{
			if (cb_getInnerIterations == null)
				cb_getInnerIterations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInnerIterations);
			return cb_getInnerIterations;
		}

		/// <summary>
		/// Maps native__this back to its managed wrapper and returns its InnerIterations property,
		/// so a subclass override answers the Java call.
		/// </summary>
		static int n_GetInnerIterations (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InnerIterations;
		}

		static Delegate GetSetInnerIterations_IHandler ()
		{
			if (cb_setInnerIterations_I == null)
				cb_setInnerIterations_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetInnerIterations_I);
			return cb_setInnerIterations_I;
		}

		/// <summary>
		/// Assigns the int received from Java through the property setter.
		/// </summary>
		static void n_SetInnerIterations_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InnerIterations = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getInnerIterations;
		static IntPtr id_setInnerIterations_I;
		public virtual unsafe int InnerIterations {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getInnerIterations' and count(parameter)=0]"
			[Register ("getInnerIterations", "()I", "GetGetInnerIterationsHandler")]
			get {
				// Resolved only once; later reads go straight to the call.
				if (id_getInnerIterations == IntPtr.Zero)
					id_getInnerIterations = JNIEnv.GetMethodID (class_ref, "getInnerIterations", "()I");
				// The int form of the dispatch: CallIntMethod for the exact type, or
				// CallNonvirtualIntMethod with a freshly resolved ID for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getInnerIterations);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInnerIterations", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setInnerIterations' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setInnerIterations", "(I)V", "GetSetInnerIterations_IHandler")]
			set {
				if (id_setInnerIterations_I == IntPtr.Zero)
					id_setInnerIterations_I = JNIEnv.GetMethodID (class_ref, "setInnerIterations", "(I)V");
				// For example, setting InnerIterations to 30 stores the int 30 in __args[0] and
				// passes it to setInnerIterations(I)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A subclass goes through the nonvirtual path so that the Java setter of this
				// class is the one that runs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInnerIterations_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInnerIterations", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for the double-valued Lambda pair.
		/// </summary>
		static Delegate cb_getLambda;
		static Delegate cb_setLambda_D;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Lambda getter delegate only while the cached field is null.
		/// </summary>
		static Delegate GetGetLambdaHandler ()
		{
			if (cb_getLambda == null)
				cb_getLambda = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLambda);
			return cb_getLambda;
		}

		/// <summary>
		/// Java-side entry for getLambda on a managed subclass. The result comes from the managed
		/// property, including any override.
		/// </summary>
		static double n_GetLambda (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Lambda;
		}

		static Delegate GetSetLambda_DHandler ()
		{
			if (cb_setLambda_D == null)
				cb_setLambda_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLambda_D);
			return cb_setLambda_D;
		}

		/// <summary>
		/// Forwards the double from Java into the Lambda setter.
		/// </summary>
		static void n_SetLambda_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Lambda = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lambda method IDs, cached after the first lookup.
		/// </summary>
		static IntPtr id_getLambda;
		static IntPtr id_setLambda_D;
		public virtual unsafe double Lambda {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getLambda' and count(parameter)=0]"
			[Register ("getLambda", "()D", "GetGetLambdaHandler")]
			get {
				// getLambda takes nothing and returns a double, hence ()D.
				if (id_getLambda == IntPtr.Zero)
					id_getLambda = JNIEnv.GetMethodID (class_ref, "getLambda", "()D");
				// The branch depends only on the runtime type, not on the value, so every read of
				// a subclass instance pays for a fresh method-ID lookup.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getLambda);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLambda", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setLambda' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setLambda", "(D)V", "GetSetLambda_DHandler")]
			set {
				if (id_setLambda_D == IntPtr.Zero)
					id_setLambda_D = JNIEnv.GetMethodID (class_ref, "setLambda", "(D)V");
				// The argument is packed onto the stack just before the call that consumes it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The virtual call uses the cached ID; the nonvirtual call is bound to
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLambda_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLambda", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for MedianFiltering, which Java exchanges as an int.
		/// </summary>
		static Delegate cb_getMedianFiltering;
		static Delegate cb_setMedianFiltering_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the int-returning getter delegate once and hands out the cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetGetMedianFilteringHandler ()
		{
			if (cb_getMedianFiltering == null)
				cb_getMedianFiltering = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMedianFiltering);
			return cb_getMedianFiltering;
		}

		/// <summary>
		/// Reads MedianFiltering from the managed wrapper of the Java receiver, so an override in a
		/// subclass is honoured.
		/// </summary>
		static int n_GetMedianFiltering (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MedianFiltering;
		}

		/// <summary>
		/// Lazily builds the (I)V setter callback for MedianFiltering.
		/// </summary>
		static Delegate GetSetMedianFiltering_IHandler ()
		{
			if (cb_setMedianFiltering_I == null)
				cb_setMedianFiltering_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMedianFiltering_I);
			return cb_setMedianFiltering_I;
		}

		/// <summary>
		/// Stores the int from Java through the property setter.
		/// </summary>
		static void n_SetMedianFiltering_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MedianFiltering = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the MedianFiltering accessors, shared across instances.
		/// </summary>
		static IntPtr id_getMedianFiltering;
		static IntPtr id_setMedianFiltering_I;
		public virtual unsafe int MedianFiltering {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getMedianFiltering' and count(parameter)=0]"
			[Register ("getMedianFiltering", "()I", "GetGetMedianFilteringHandler")]
			get {
				// Lookup against class_ref with descriptor ()I.
				if (id_getMedianFiltering == IntPtr.Zero)
					id_getMedianFiltering = JNIEnv.GetMethodID (class_ref, "getMedianFiltering", "()I");
				// CallIntMethod returns the Java int directly as the property value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMedianFiltering);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMedianFiltering", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setMedianFiltering' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMedianFiltering", "(I)V", "GetSetMedianFiltering_IHandler")]
			set {
				if (id_setMedianFiltering_I == IntPtr.Zero)
					id_setMedianFiltering_I = JNIEnv.GetMethodID (class_ref, "setMedianFiltering", "(I)V");
				// A single int slot; for example, the value 5 is passed as __args[0] = 5.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same virtual-or-nonvirtual choice as every other setter in this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMedianFiltering_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMedianFiltering", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for the OuterIterations pair.
		/// </summary>
		static Delegate cb_getOuterIterations;
		static Delegate cb_setOuterIterations_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached getter delegate and creates it on first request.
		/// </summary>
		static Delegate GetGetOuterIterationsHandler ()
		{
			if (cb_getOuterIterations == null)
				cb_getOuterIterations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOuterIterations);
			return cb_getOuterIterations;
		}

		/// <summary>
		/// Java-originated read, answered by the managed property of the wrapper.
		/// </summary>
		static int n_GetOuterIterations (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OuterIterations;
		}

		static Delegate GetSetOuterIterations_IHandler ()
		{
			if (cb_setOuterIterations_I == null)
				cb_setOuterIterations_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOuterIterations_I);
			return cb_setOuterIterations_I;
		}

		/// <summary>
		/// Writes the Java-supplied int through OuterIterations.
		/// </summary>
		static void n_SetOuterIterations_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OuterIterations = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getOuterIterations and setOuterIterations, zero until first use.
		/// </summary>
		static IntPtr id_getOuterIterations;
		static IntPtr id_setOuterIterations_I;
		public virtual unsafe int OuterIterations {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getOuterIterations' and count(parameter)=0]"
			[Register ("getOuterIterations", "()I", "GetGetOuterIterationsHandler")]
			get {
				// Resolved against class_ref rather than the runtime class, so the cached ID
				// always refers to this class's method.
				if (id_getOuterIterations == IntPtr.Zero)
					id_getOuterIterations = JNIEnv.GetMethodID (class_ref, "getOuterIterations", "()I");
				// A subclass goes through CallNonvirtualIntMethod so the Java implementation here
				// answers instead of a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOuterIterations);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOuterIterations", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setOuterIterations' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOuterIterations", "(I)V", "GetSetOuterIterations_IHandler")]
			set {
				if (id_setOuterIterations_I == IntPtr.Zero)
					id_setOuterIterations_I = JNIEnv.GetMethodID (class_ref, "setOuterIterations", "(I)V");
				// Packs the int argument for setOuterIterations(I)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The exact type uses a plain virtual call with the cached ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOuterIterations_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOuterIterations", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for the double-valued ScaleStep pair.
		/// </summary>
		static Delegate cb_getScaleStep;
		static Delegate cb_setScaleStep_D;
#pragma warning disable 0169
		/// <summary>
		/// Builds the ScaleStep getter delegate once, typed as a Func returning double.
		/// </summary>
		static Delegate GetGetScaleStepHandler ()
		{
			if (cb_getScaleStep == null)
				cb_getScaleStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetScaleStep);
			return cb_getScaleStep;
		}

		/// <summary>
		/// Reads ScaleStep from the managed wrapper found for native__this.
		/// </summary>
		static double n_GetScaleStep (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaleStep;
		}

		static Delegate GetSetScaleStep_DHandler ()
		{
			if (cb_setScaleStep_D == null)
				cb_setScaleStep_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetScaleStep_D);
			return cb_setScaleStep_D;
		}

		/// <summary>
		/// Assigns the Java double through the ScaleStep setter.
		/// </summary>
		static void n_SetScaleStep_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleStep = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// ScaleStep method IDs, cached after first lookup.
		/// </summary>
		static IntPtr id_getScaleStep;
		static IntPtr id_setScaleStep_D;
		public virtual unsafe double ScaleStep {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getScaleStep' and count(parameter)=0]"
			[Register ("getScaleStep", "()D", "GetGetScaleStepHandler")]
			get {
				// Descriptor ()D: no arguments and a double result.
				if (id_getScaleStep == IntPtr.Zero)
					id_getScaleStep = JNIEnv.GetMethodID (class_ref, "getScaleStep", "()D");
				// Uses the virtual path for an exact DualTVL1OpticalFlow and the nonvirtual path
				// for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getScaleStep);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleStep", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setScaleStep' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setScaleStep", "(D)V", "GetSetScaleStep_DHandler")]
			set {
				if (id_setScaleStep_D == IntPtr.Zero)
					id_setScaleStep_D = JNIEnv.GetMethodID (class_ref, "setScaleStep", "(D)V");
				// For example, a value of 0.5 becomes __args[0] as a double.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// setScaleStep has descriptor (D)V and returns nothing, so CallVoidMethod is used.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScaleStep_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleStep", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for the int-valued ScalesNumber pair.
		/// </summary>
		static Delegate cb_getScalesNumber;
		static Delegate cb_setScalesNumber_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the ScalesNumber getter delegate.
		/// </summary>
		static Delegate GetGetScalesNumberHandler ()
		{
			if (cb_getScalesNumber == null)
				cb_getScalesNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScalesNumber);
			return cb_getScalesNumber;
		}

		/// <summary>
		/// Java-side read answered by the managed ScalesNumber property.
		/// </summary>
		static int n_GetScalesNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScalesNumber;
		}

		static Delegate GetSetScalesNumber_IHandler ()
		{
			if (cb_setScalesNumber_I == null)
				cb_setScalesNumber_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScalesNumber_I);
			return cb_setScalesNumber_I;
		}

		/// <summary>
		/// Forwards the int from Java into the ScalesNumber setter.
		/// </summary>
		static void n_SetScalesNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScalesNumber = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getScalesNumber and setScalesNumber.
		/// </summary>
		static IntPtr id_getScalesNumber;
		static IntPtr id_setScalesNumber_I;
		public virtual unsafe int ScalesNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getScalesNumber' and count(parameter)=0]"
			[Register ("getScalesNumber", "()I", "GetGetScalesNumberHandler")]
			get {
				// Looked up once, with descriptor ()I.
				if (id_getScalesNumber == IntPtr.Zero)
					id_getScalesNumber = JNIEnv.GetMethodID (class_ref, "getScalesNumber", "()I");
				// Returns the int from the Java getter, chosen through the usual type check.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getScalesNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScalesNumber", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setScalesNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScalesNumber", "(I)V", "GetSetScalesNumber_IHandler")]
			set {
				if (id_setScalesNumber_I == IntPtr.Zero)
					id_setScalesNumber_I = JNIEnv.GetMethodID (class_ref, "setScalesNumber", "(I)V");
				// For example, setting ScalesNumber to 5 puts the int 5 in the single slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The subclass path resolves setScalesNumber on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScalesNumber_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScalesNumber", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for the double-valued Tau pair.
		/// </summary>
		static Delegate cb_getTau;
		static Delegate cb_setTau_D;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached Tau getter delegate and builds it the first time.
		/// </summary>
		static Delegate GetGetTauHandler ()
		{
			if (cb_getTau == null)
				cb_getTau = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTau);
			return cb_getTau;
		}

		/// <summary>
		/// Maps the Java receiver to its wrapper and returns Tau, running any managed override.
		/// </summary>
		static double n_GetTau (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tau;
		}

		static Delegate GetSetTau_DHandler ()
		{
			if (cb_setTau_D == null)
				cb_setTau_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetTau_D);
			return cb_setTau_D;
		}

		/// <summary>
		/// Sets Tau on the managed wrapper from the double that Java passed.
		/// </summary>
		static void n_SetTau_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tau = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Tau method IDs, shared by all instances and filled lazily.
		/// </summary>
		static IntPtr id_getTau;
		static IntPtr id_setTau_D;
		public virtual unsafe double Tau {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getTau' and count(parameter)=0]"
			[Register ("getTau", "()D", "GetGetTauHandler")]
			get {
				// Resolved against class_ref with descriptor ()D.
				if (id_getTau == IntPtr.Zero)
					id_getTau = JNIEnv.GetMethodID (class_ref, "getTau", "()D");
				// Example: a subclass instance has GetType() different from ThresholdType, so
				// CallNonvirtualDoubleMethod runs this class's getTau.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getTau);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTau", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setTau' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setTau", "(D)V", "GetSetTau_DHandler")]
			set {
				if (id_setTau_D == IntPtr.Zero)
					id_setTau_D = JNIEnv.GetMethodID (class_ref, "setTau", "(D)V");
				// For example, setting Tau to 0.25 stores 0.25 in __args[0].
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same dispatch as the getter, with no result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTau_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTau", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for the double-valued Theta pair.
		/// </summary>
		static Delegate cb_getTheta;
		static Delegate cb_setTheta_D;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Theta getter delegate once and reuses it.
		/// </summary>
		static Delegate GetGetThetaHandler ()
		{
			if (cb_getTheta == null)
				cb_getTheta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetTheta);
			return cb_getTheta;
		}

		/// <summary>
		/// Java-side read of Theta, answered through the virtual property.
		/// </summary>
		static double n_GetTheta (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Theta;
		}

		static Delegate GetSetTheta_DHandler ()
		{
			if (cb_setTheta_D == null)
				cb_setTheta_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetTheta_D);
			return cb_setTheta_D;
		}

		/// <summary>
		/// Writes the double from Java through the Theta setter.
		/// </summary>
		static void n_SetTheta_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Theta = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Theta method IDs, zero until first resolved.
		/// </summary>
		static IntPtr id_getTheta;
		static IntPtr id_setTheta_D;
		public virtual unsafe double Theta {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getTheta' and count(parameter)=0]"
			[Register ("getTheta", "()D", "GetGetThetaHandler")]
			get {
				// A one-time lookup of getTheta()D.
				if (id_getTheta == IntPtr.Zero)
					id_getTheta = JNIEnv.GetMethodID (class_ref, "getTheta", "()D");
				// The exact type calls virtually with the cached ID; a subclass calls nonvirtually
				// on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getTheta);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTheta", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setTheta' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setTheta", "(D)V", "GetSetTheta_DHandler")]
			set {
				if (id_setTheta_D == IntPtr.Zero)
					id_setTheta_D = JNIEnv.GetMethodID (class_ref, "setTheta", "(D)V");
				// Packs the double argument on the stack for setTheta(D)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The dispatch choice matches the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTheta_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTheta", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for UseInitialFlow, the only boolean property here.
		/// </summary>
		static Delegate cb_getUseInitialFlow;
		static Delegate cb_setUseInitialFlow_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getter delegate as a Func returning bool, matching the ()Z descriptor.
		/// </summary>
		static Delegate GetGetUseInitialFlowHandler ()
		{
			if (cb_getUseInitialFlow == null)
				cb_getUseInitialFlow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetUseInitialFlow);
			return cb_getUseInitialFlow;
		}

		/// <summary>
		/// Returns the managed UseInitialFlow value of the wrapper, so a subclass override decides
		/// the flag seen by Java.
		/// </summary>
		static bool n_GetUseInitialFlow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseInitialFlow;
		}

		static Delegate GetSetUseInitialFlow_ZHandler ()
		{
			if (cb_setUseInitialFlow_Z == null)
				cb_setUseInitialFlow_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseInitialFlow_Z);
			return cb_setUseInitialFlow_Z;
		}

		/// <summary>
		/// Receives a boolean from Java and assigns it through the property.
		/// </summary>
		static void n_SetUseInitialFlow_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseInitialFlow = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getUseInitialFlow and setUseInitialFlow; Z is the JNI letter for boolean.
		/// </summary>
		static IntPtr id_getUseInitialFlow;
		static IntPtr id_setUseInitialFlow_Z;
		public virtual unsafe bool UseInitialFlow {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getUseInitialFlow' and count(parameter)=0]"
			[Register ("getUseInitialFlow", "()Z", "GetGetUseInitialFlowHandler")]
			get {
				// Resolved once against class_ref.
				if (id_getUseInitialFlow == IntPtr.Zero)
					id_getUseInitialFlow = JNIEnv.GetMethodID (class_ref, "getUseInitialFlow", "()Z");
				// Uses the boolean form of the call pair, CallBooleanMethod or
				// CallNonvirtualBooleanMethod, chosen by the type check.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getUseInitialFlow);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUseInitialFlow", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setUseInitialFlow' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseInitialFlow", "(Z)V", "GetSetUseInitialFlow_ZHandler")]
			set {
				if (id_setUseInitialFlow_Z == IntPtr.Zero)
					id_setUseInitialFlow_Z = JNIEnv.GetMethodID (class_ref, "setUseInitialFlow", "(Z)V");
				// The bool is wrapped in a JValue, so true or false reaches setUseInitialFlow(Z)V
				// as a JNI boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A subclass instance uses the nonvirtual setter resolved on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUseInitialFlow_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseInitialFlow", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegates for the int-valued WarpingsNumber pair.
		/// </summary>
		static Delegate cb_getWarpingsNumber;
		static Delegate cb_setWarpingsNumber_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the WarpingsNumber getter delegate.
		/// </summary>
		static Delegate GetGetWarpingsNumberHandler ()
		{
			if (cb_getWarpingsNumber == null)
				cb_getWarpingsNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWarpingsNumber);
			return cb_getWarpingsNumber;
		}

		/// <summary>
		/// Java-side read answered by the managed WarpingsNumber property.
		/// </summary>
		static int n_GetWarpingsNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WarpingsNumber;
		}

		static Delegate GetSetWarpingsNumber_IHandler ()
		{
			if (cb_setWarpingsNumber_I == null)
				cb_setWarpingsNumber_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWarpingsNumber_I);
			return cb_setWarpingsNumber_I;
		}

		/// <summary>
		/// Forwards the int from Java into the WarpingsNumber setter.
		/// </summary>
		static void n_SetWarpingsNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Video.DualTVL1OpticalFlow __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WarpingsNumber = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getWarpingsNumber and setWarpingsNumber, filled on first use.
		/// </summary>
		static IntPtr id_getWarpingsNumber;
		static IntPtr id_setWarpingsNumber_I;
		public virtual unsafe int WarpingsNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='getWarpingsNumber' and count(parameter)=0]"
			[Register ("getWarpingsNumber", "()I", "GetGetWarpingsNumberHandler")]
			get {
				// Descriptor ()I, looked up against class_ref.
				if (id_getWarpingsNumber == IntPtr.Zero)
					id_getWarpingsNumber = JNIEnv.GetMethodID (class_ref, "getWarpingsNumber", "()I");
				// Returns the Java int through the usual virtual-or-nonvirtual choice.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWarpingsNumber);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWarpingsNumber", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='setWarpingsNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWarpingsNumber", "(I)V", "GetSetWarpingsNumber_IHandler")]
			set {
				if (id_setWarpingsNumber_I == IntPtr.Zero)
					id_setWarpingsNumber_I = JNIEnv.GetMethodID (class_ref, "setWarpingsNumber", "(I)V");
				// For example, setting WarpingsNumber to 5 stores the int 5 in __args[0].
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// This is the last property setter, and it follows the same pattern as all the
				// others.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setWarpingsNumber_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWarpingsNumber", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached ID of the static Java method __fromPtr__. It takes a long and returns an object
		/// of this Java class, as its descriptor shows.
		/// </summary>
		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/video/DualTVL1OpticalFlow;", "")]
		public static unsafe global::Org.Opencv.Video.DualTVL1OpticalFlow __fromPtr__ (long p0)
		{
			// Uses GetStaticMethodID because __fromPtr__ belongs to the class, not an instance,
			// and is called with class_ref as the target.
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/video/DualTVL1OpticalFlow;");
			// The long argument is passed unchanged to Java in a one-slot array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The static call yields a local reference to a Java object. TransferLocalRef lets
			// GetObject take that reference over while it produces the managed wrapper, so the
			// caller has nothing to release.
			global::Org.Opencv.Video.DualTVL1OpticalFlow __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID of the parameterless static create method.
		/// </summary>
		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lorg/opencv/video/DualTVL1OpticalFlow;", "")]
		public static unsafe global::Org.Opencv.Video.DualTVL1OpticalFlow Create ()
		{
			// Resolved on the first call and reused after that.
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lorg/opencv/video/DualTVL1OpticalFlow;");
			// No arguments are passed. The returned local reference is handed to the wrapper in
			// the same way as in __fromPtr__.
			global::Org.Opencv.Video.DualTVL1OpticalFlow __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// ID of the twelve-parameter create. Its descriptor letters DDDIIDIIDDIZ read three
		/// doubles, two ints, a double, two ints, two doubles, an int and a boolean, matching p0
		/// through p11 in order.
		/// </summary>
		static IntPtr id_create_DDDIIDIIDDIZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.video']/class[@name='DualTVL1OpticalFlow']/method[@name='create' and count(parameter)=12 and (parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='double'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='double'] and parameter[10][@type='double'] and parameter[11][@type='int'] and parameter[12][@type='boolean'])]"
		[Register ("create", "(DDDIIDIIDDIZ)Lorg/opencv/video/DualTVL1OpticalFlow;", "")]
		public static unsafe global::Org.Opencv.Video.DualTVL1OpticalFlow Create (double p0, double p1, double p2, int p3, int p4, double p5, int p6, int p7, double p8, double p9, int p10, bool p11)
		{
			// Kept separate from id_create because the two overloads have different descriptors
			// and so different method IDs.
			if (id_create_DDDIIDIIDDIZ == IntPtr.Zero)
				id_create_DDDIIDIIDDIZ = JNIEnv.GetStaticMethodID (class_ref, "create", "(DDDIIDIIDDIZ)Lorg/opencv/video/DualTVL1OpticalFlow;");
			// Twelve slots, one per parameter. JNI reads arguments by position, so each slot index
			// must match its parameter's place in the descriptor.
			JValue* __args = stackalloc JValue [12];
			// p0 through p2 are doubles and fill slots 0 to 2, matching the leading DDD.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// p3 and p4 are ints for the II that follows.
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// p5 is the lone double between the two int pairs.
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// p6 and p7 are the second pair of ints.
			__args [7] = new JValue (p7);
			// p8 and p9 are doubles for the DD near the end.
			__args [8] = new JValue (p8);
			__args [9] = new JValue (p9);
			// p10 is the last int.
			__args [10] = new JValue (p10);
			// p11 is the bool, placed in the final slot to match the trailing Z.
			__args [11] = new JValue (p11);
			// The static call builds the Java object from all twelve values, and the returned
			// local reference is handed to the new managed wrapper.
			global::Org.Opencv.Video.DualTVL1OpticalFlow __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Video.DualTVL1OpticalFlow> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_DDDIIDIIDDIZ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
