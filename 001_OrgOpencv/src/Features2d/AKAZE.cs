/*
 * Wraps the Java class org.opencv.features2d.AKAZE for .NET on Android, passing every call through
 * JNI to the Java object held in Handle. Each property getter or setter resolves its Java method
 * ID once, caches it in a static field, and then calls the Java method; when the instance is a
 * managed subclass it calls the Java AKAZE implementation nonvirtually instead. The Get...Handler
 * methods named in the Register attributes build delegates around the n_ callbacks, so calls
 * coming from Java are routed to the managed virtual properties. The static Create and __fromPtr__
 * methods call Java static factories and wrap the returned reference. Every ID lookup goes through
 * class_ref, which resolves and caches the Java class on first use.
 */
using System;
using Android.Runtime;

namespace Org.Opencv.Features2d
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.features2d']/class[@name='AKAZE']"
    [Register("org/opencv/features2d/AKAZE", DoNotGenerateAcw = true)]
    public class AKAZE : Feature2D
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.features2d']/class[@name='AKAZE']/field[@name='DESCRIPTOR_KAZE']"
        [Register("DESCRIPTOR_KAZE")]
        public const int DescriptorKaze = 3;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.features2d']/class[@name='AKAZE']/field[@name='DESCRIPTOR_KAZE_UPRIGHT']"
        [Register("DESCRIPTOR_KAZE_UPRIGHT")]
        public const int DescriptorKazeUpright = 2;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.features2d']/class[@name='AKAZE']/field[@name='DESCRIPTOR_MLDB']"
        [Register("DESCRIPTOR_MLDB")]
        public const int DescriptorMldb = 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.features2d']/class[@name='AKAZE']/field[@name='DESCRIPTOR_MLDB_UPRIGHT']"
        [Register("DESCRIPTOR_MLDB_UPRIGHT")]
        public const int DescriptorMldbUpright = 4;

        /// <summary>
        /// Cached JNI reference to the Java AKAZE class; zero until class_ref first calls
        /// FindClass, which fills it through the ref argument so later calls reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Method ID for the Java AKAZE(long) constructor, looked up only when an exact AKAZE is
        /// constructed, never on the subclass path.
        /// </summary>
        static IntPtr id_ctor_J;

        /// <summary>
        /// Delegates behind the Java-to-managed callbacks, each built at most once by its matching
        /// Get...Handler method; holding them in static fields means the same delegate is returned
        /// on every request and stays referenced.
        /// </summary>
        static Delegate cb_getDescriptorChannels;
        static Delegate cb_setDescriptorChannels_I;
        /// <summary>
        /// Cached JNI method IDs; IntPtr.Zero means not yet looked up, and each accessor fills its
        /// own on first use. Every cb_ and id_ group below follows this same pattern.
        /// </summary>
        static IntPtr id_getDescriptorChannels;
        static IntPtr id_setDescriptorChannels_I;

        static Delegate cb_getDescriptorSize;
        static Delegate cb_setDescriptorSize_I;
        static IntPtr id_getDescriptorSize;
        static IntPtr id_setDescriptorSize_I;

        static Delegate cb_getDescriptorType;
        static Delegate cb_setDescriptorType_I;
        static IntPtr id_getDescriptorType;
        static IntPtr id_setDescriptorType_I;

        static Delegate cb_getDiffusivity;
        static Delegate cb_setDiffusivity_I;
        static IntPtr id_getDiffusivity;
        static IntPtr id_setDiffusivity_I;

        static Delegate cb_getNOctaveLayers;
        static Delegate cb_setNOctaveLayers_I;
        static IntPtr id_getNOctaveLayers;
        static IntPtr id_setNOctaveLayers_I;

        static Delegate cb_getNOctaves;
        static Delegate cb_setNOctaves_I;
        static IntPtr id_getNOctaves;
        static IntPtr id_setNOctaves_I;

        static Delegate cb_getThreshold;
        static Delegate cb_setThreshold_D;
        static IntPtr id_getThreshold;
        static IntPtr id_setThreshold_D;

        /// <summary>
        /// Static method IDs for the Java factory methods, filled lazily by __fromPtr__ and the two
        /// Create overloads.
        /// </summary>
        static IntPtr id___fromPtr___J;
        static IntPtr id_create;
        static IntPtr id_create_IIIFIII;

        internal static IntPtr class_ref
        {
            // Every method ID lookup in this class depends on this reference, so it must resolve
            // before any Java method can be called.
            get { return JNIEnv.FindClass("org/opencv/features2d/AKAZE", ref java_class_handle); }
        }

        /// <summary>
        /// Java class whose implementation subclasses call nonvirtually; it pairs with
        /// ThresholdType, the managed type that counts as not subclassed.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(AKAZE); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer decides whether this wrapper takes
        /// over the JNI reference or leaves it with the caller.
        /// </summary>
        protected AKAZE(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through the Java (J)V constructor, passing p0 as its single
        /// long argument; the base gets a zero handle so the object is made here.
        /// </summary>
        [Register(".ctor", "(J)V", "")]
        protected unsafe AKAZE(long p0)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object exists and this constructor must not
            // create a second one.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // For a managed subclass the Java object is created from the subclass's own type and
            // the signature string, so its Java class matches the managed type rather than plain
            // AKAZE.
            if (GetType() != typeof(AKAZE))
            {
                // The handle is set from the first call, taking over its local reference, before
                // FinishCreateInstance runs the constructor on that same object; the return skips
                // the AKAZE-only path below.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "(J)V", __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(J)V", __args);
                return;
            }

            // Exact AKAZE: the constructor ID is resolved once and reused by every later
            // construction.
            if (id_ctor_J == IntPtr.Zero)
                id_ctor_J = JNIEnv.GetMethodID(class_ref, "<init>", "(J)V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_J, __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_J, __args);
        }

        /// <summary>
        /// Connector named by the Register attribute on the DescriptorChannels getter; it wraps
        /// n_GetDescriptorChannels in a JNI-callable delegate the first time and returns the cached
        /// one afterwards.
        /// </summary>
        static Delegate GetGetDescriptorChannelsHandler()
        {
            if (cb_getDescriptorChannels == null)
                cb_getDescriptorChannels = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDescriptorChannels));
            return cb_getDescriptorChannels;
        }

        static int n_GetDescriptorChannels(IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed peer for the Java reference without taking ownership of it, then
            // reads the virtual property, so a managed override supplies the value Java receives.
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescriptorChannels;
        }

        static Delegate GetSetDescriptorChannels_IHandler()
        {
            if (cb_setDescriptorChannels_I == null)
                cb_setDescriptorChannels_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetDescriptorChannels_I));
            return cb_setDescriptorChannels_I;
        }

        static void n_SetDescriptorChannels_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int from Java to the virtual setter, so a managed override sees the
            // write.
            __this.DescriptorChannels = p0;
        }

        /// <summary>
        /// Reads and writes the Java getDescriptorChannels and setDescriptorChannels methods; no
        /// value is stored on the managed side.
        /// </summary>
        public virtual unsafe int DescriptorChannels
        {
            [Register("getDescriptorChannels", "()I", "GetGetDescriptorChannelsHandler")]
            get
            {
                if (id_getDescriptorChannels == IntPtr.Zero)
                    id_getDescriptorChannels = JNIEnv.GetMethodID(class_ref, "getDescriptorChannels", "()I");
                // Exact AKAZE uses a normal virtual Java call with the cached ID. A subclass calls
                // the Java AKAZE body nonvirtually instead of dispatching back into a managed
                // override through the registered callbacks; that branch looks up its method ID on
                // every call rather than caching it.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getDescriptorChannels);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDescriptorChannels", "()I"));
            }
            [Register("setDescriptorChannels", "(I)V", "GetSetDescriptorChannels_IHandler")]
            set
            {
                if (id_setDescriptorChannels_I == IntPtr.Zero)
                    id_setDescriptorChannels_I = JNIEnv.GetMethodID(class_ref, "setDescriptorChannels", "(I)V");
                // One JValue slot on the stack carries the int argument and lives only for the
                // duration of this call.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                // Same split as the getter: virtual call for exact AKAZE, nonvirtual call against
                // ThresholdClass for subclasses.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setDescriptorChannels_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDescriptorChannels", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Connector for the DescriptorSize getter, following the same create-once pattern.
        /// </summary>
        static Delegate GetGetDescriptorSizeHandler()
        {
            if (cb_getDescriptorSize == null)
                cb_getDescriptorSize = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDescriptorSize));
            return cb_getDescriptorSize;
        }

        static int n_GetDescriptorSize(IntPtr jnienv, IntPtr native__this)
        {
            // Java-to-managed entry for getDescriptorSize; returns whatever the virtual
            // DescriptorSize getter yields, override included.
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescriptorSize;
        }

        static Delegate GetSetDescriptorSize_IHandler()
        {
            if (cb_setDescriptorSize_I == null)
                cb_setDescriptorSize_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetDescriptorSize_I));
            return cb_setDescriptorSize_I;
        }

        /// <summary>
        /// Java-to-managed entry for setDescriptorSize, forwarding the int to the virtual setter.
        /// </summary>
        static void n_SetDescriptorSize_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DescriptorSize = p0;
        }

        /// <summary>
        /// Maps to Java getDescriptorSize and setDescriptorSize with the same exact-type versus
        /// subclass dispatch as DescriptorChannels.
        /// </summary>
        public virtual unsafe int DescriptorSize
        {
            [Register("getDescriptorSize", "()I", "GetGetDescriptorSizeHandler")]
            get
            {
                if (id_getDescriptorSize == IntPtr.Zero)
                    id_getDescriptorSize = JNIEnv.GetMethodID(class_ref, "getDescriptorSize", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getDescriptorSize);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDescriptorSize", "()I"));
            }
            [Register("setDescriptorSize", "(I)V", "GetSetDescriptorSize_IHandler")]
            set
            {
                if (id_setDescriptorSize_I == IntPtr.Zero)
                    id_setDescriptorSize_I = JNIEnv.GetMethodID(class_ref, "setDescriptorSize", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setDescriptorSize_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDescriptorSize", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Connector for the DescriptorType getter, created once and cached in
        /// cb_getDescriptorType.
        /// </summary>
        static Delegate GetGetDescriptorTypeHandler()
        {
            if (cb_getDescriptorType == null)
                cb_getDescriptorType = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDescriptorType));
            return cb_getDescriptorType;
        }

        static int n_GetDescriptorType(IntPtr jnienv, IntPtr native__this)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescriptorType;
        }

        static Delegate GetSetDescriptorType_IHandler()
        {
            if (cb_setDescriptorType_I == null)
                cb_setDescriptorType_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetDescriptorType_I));
            return cb_setDescriptorType_I;
        }

        /// <summary>
        /// Java-to-managed entry for setDescriptorType; the int arrives as p0 and goes to the
        /// virtual setter unchanged.
        /// </summary>
        static void n_SetDescriptorType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DescriptorType = p0;
        }

        /// <summary>
        /// Maps to Java getDescriptorType and setDescriptorType; the setter passes the int through
        /// unchanged, with no range check on this side.
        /// </summary>
        public virtual unsafe int DescriptorType
        {
            [Register("getDescriptorType", "()I", "GetGetDescriptorTypeHandler")]
            get
            {
                if (id_getDescriptorType == IntPtr.Zero)
                    id_getDescriptorType = JNIEnv.GetMethodID(class_ref, "getDescriptorType", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getDescriptorType);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDescriptorType", "()I"));
            }
            [Register("setDescriptorType", "(I)V", "GetSetDescriptorType_IHandler")]
            set
            {
                if (id_setDescriptorType_I == IntPtr.Zero)
                    id_setDescriptorType_I = JNIEnv.GetMethodID(class_ref, "setDescriptorType", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setDescriptorType_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDescriptorType", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Connector for the Diffusivity getter, built once around n_GetDiffusivity.
        /// </summary>
        static Delegate GetGetDiffusivityHandler()
        {
            if (cb_getDiffusivity == null)
                cb_getDiffusivity = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetDiffusivity));
            return cb_getDiffusivity;
        }

        static int n_GetDiffusivity(IntPtr jnienv, IntPtr native__this)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Diffusivity;
        }

        static Delegate GetSetDiffusivity_IHandler()
        {
            if (cb_setDiffusivity_I == null)
                cb_setDiffusivity_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetDiffusivity_I));
            return cb_setDiffusivity_I;
        }

        /// <summary>
        /// Java-to-managed entry for setDiffusivity, forwarding to the virtual Diffusivity setter.
        /// </summary>
        static void n_SetDiffusivity_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Diffusivity = p0;
        }

        /// <summary>
        /// Maps to Java getDiffusivity and setDiffusivity as a plain int, with the same dispatch
        /// split as the other properties.
        /// </summary>
        public virtual unsafe int Diffusivity
        {
            [Register("getDiffusivity", "()I", "GetGetDiffusivityHandler")]
            get
            {
                if (id_getDiffusivity == IntPtr.Zero)
                    id_getDiffusivity = JNIEnv.GetMethodID(class_ref, "getDiffusivity", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getDiffusivity);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDiffusivity", "()I"));
            }
            [Register("setDiffusivity", "(I)V", "GetSetDiffusivity_IHandler")]
            set
            {
                if (id_setDiffusivity_I == IntPtr.Zero)
                    id_setDiffusivity_I = JNIEnv.GetMethodID(class_ref, "setDiffusivity", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setDiffusivity_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDiffusivity", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Connector for the NOctaveLayers getter, built once around n_GetNOctaveLayers.
        /// </summary>
        static Delegate GetGetNOctaveLayersHandler()
        {
            if (cb_getNOctaveLayers == null)
                cb_getNOctaveLayers = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetNOctaveLayers));
            return cb_getNOctaveLayers;
        }

        static int n_GetNOctaveLayers(IntPtr jnienv, IntPtr native__this)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NOctaveLayers;
        }

        static Delegate GetSetNOctaveLayers_IHandler()
        {
            if (cb_setNOctaveLayers_I == null)
                cb_setNOctaveLayers_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetNOctaveLayers_I));
            return cb_setNOctaveLayers_I;
        }

        /// <summary>
        /// Java-to-managed entry for setNOctaveLayers, forwarding the int to the virtual setter.
        /// </summary>
        static void n_SetNOctaveLayers_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NOctaveLayers = p0;
        }

        /// <summary>
        /// Maps to Java getNOctaveLayers and setNOctaveLayers; values pass through unchanged in
        /// both directions.
        /// </summary>
        public virtual unsafe int NOctaveLayers
        {
            [Register("getNOctaveLayers", "()I", "GetGetNOctaveLayersHandler")]
            get
            {
                if (id_getNOctaveLayers == IntPtr.Zero)
                    id_getNOctaveLayers = JNIEnv.GetMethodID(class_ref, "getNOctaveLayers", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getNOctaveLayers);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNOctaveLayers", "()I"));
            }
            [Register("setNOctaveLayers", "(I)V", "GetSetNOctaveLayers_IHandler")]
            set
            {
                if (id_setNOctaveLayers_I == IntPtr.Zero)
                    id_setNOctaveLayers_I = JNIEnv.GetMethodID(class_ref, "setNOctaveLayers", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setNOctaveLayers_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setNOctaveLayers", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Connector for the NOctaves getter, built once around n_GetNOctaves.
        /// </summary>
        static Delegate GetGetNOctavesHandler()
        {
            if (cb_getNOctaves == null)
                cb_getNOctaves = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetNOctaves));
            return cb_getNOctaves;
        }

        static int n_GetNOctaves(IntPtr jnienv, IntPtr native__this)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NOctaves;
        }

        static Delegate GetSetNOctaves_IHandler()
        {
            if (cb_setNOctaves_I == null)
                cb_setNOctaves_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetNOctaves_I));
            return cb_setNOctaves_I;
        }

        /// <summary>
        /// Java-to-managed entry for setNOctaves, forwarding the int to the virtual setter.
        /// </summary>
        static void n_SetNOctaves_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NOctaves = p0;
        }

        /// <summary>
        /// Maps to Java getNOctaves and setNOctaves, exact AKAZE calling virtually and subclasses
        /// nonvirtually through ThresholdClass.
        /// </summary>
        public virtual unsafe int NOctaves
        {
            [Register("getNOctaves", "()I", "GetGetNOctavesHandler")]
            get
            {
                if (id_getNOctaves == IntPtr.Zero)
                    id_getNOctaves = JNIEnv.GetMethodID(class_ref, "getNOctaves", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getNOctaves);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNOctaves", "()I"));
            }
            [Register("setNOctaves", "(I)V", "GetSetNOctaves_IHandler")]
            set
            {
                if (id_setNOctaves_I == IntPtr.Zero)
                    id_setNOctaves_I = JNIEnv.GetMethodID(class_ref, "setNOctaves", "(I)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setNOctaves_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setNOctaves", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Connector for the Threshold getter; its delegate returns double, unlike the int-typed
        /// connectors above.
        /// </summary>
        static Delegate GetGetThresholdHandler()
        {
            if (cb_getThreshold == null)
                cb_getThreshold = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, double>(n_GetThreshold));
            return cb_getThreshold;
        }

        /// <summary>
        /// Returns a double to Java, matching the ()D signature of getThreshold.
        /// </summary>
        static double n_GetThreshold(IntPtr jnienv, IntPtr native__this)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Threshold;
        }

        static Delegate GetSetThreshold_DHandler()
        {
            if (cb_setThreshold_D == null)
                cb_setThreshold_D = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, double>(n_SetThreshold_D));
            return cb_setThreshold_D;
        }

        static void n_SetThreshold_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            AKAZE __this = Java.Lang.Object.GetObject<AKAZE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Threshold = p0;
        }

        /// <summary>
        /// Threshold is a double on both sides, so the getter uses the Double call variants and the
        /// setter packs a double JValue for the (D)V signature.
        /// </summary>
        public virtual unsafe double Threshold
        {
            [Register("getThreshold", "()D", "GetGetThresholdHandler")]
            get
            {
                if (id_getThreshold == IntPtr.Zero)
                    id_getThreshold = JNIEnv.GetMethodID(class_ref, "getThreshold", "()D");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallDoubleMethod(Handle, id_getThreshold);
                return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getThreshold", "()D"));
            }
            [Register("setThreshold", "(D)V", "GetSetThreshold_DHandler")]
            set
            {
                if (id_setThreshold_D == IntPtr.Zero)
                    id_setThreshold_D = JNIEnv.GetMethodID(class_ref, "setThreshold", "(D)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                // Same dispatch split as the int setters; only the argument type differs.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setThreshold_D, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setThreshold", "(D)V"), __args);
            }
        }

        /// <summary>
        /// Calls the Java static __fromPtr__ with p0 and wraps the returned object.
        /// </summary>
        [Register("__fromPtr__", "(J)Lorg/opencv/features2d/AKAZE;", "")]
        public static unsafe AKAZE __fromPtr__(long p0)
        {
            if (id___fromPtr___J == IntPtr.Zero)
                id___fromPtr___J = JNIEnv.GetStaticMethodID(class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/AKAZE;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id___fromPtr___J, __args);
            // TransferLocalRef hands the returned local reference to the wrapper, so the caller
            // must not release it separately.
            return Java.Lang.Object.GetObject<AKAZE>(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static factory with no arguments; its method ID is cached after the first call.
        /// </summary>
        [Register("create", "()Lorg/opencv/features2d/AKAZE;", "")]
        public static AKAZE Create()
        {
            if (id_create == IntPtr.Zero)
                id_create = JNIEnv.GetStaticMethodID(class_ref, "create", "()Lorg/opencv/features2d/AKAZE;");
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_create);
            // The returned local reference is adopted by the wrapper, as in the other factories.
            return Java.Lang.Object.GetObject<AKAZE>(__ret, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Seven-argument factory; the values go to Java in declared order to match (IIIFIII),
        /// where p3 is the only float and the rest are ints.
        /// </summary>
        [Register("create", "(IIIFIII)Lorg/opencv/features2d/AKAZE;", "")]
        public static unsafe AKAZE Create(int p0, int p1, int p2, float p3, int p4, int p5, int p6)
        {
            if (id_create_IIIFIII == IntPtr.Zero)
                id_create_IIIFIII = JNIEnv.GetStaticMethodID(class_ref, "create", "(IIIFIII)Lorg/opencv/features2d/AKAZE;");
            // Slots are filled in signature order; reordering them would send values to the wrong
            // Java parameters.
            JValue* __args = stackalloc JValue[7];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            __args[6] = new JValue(p6);
            // One static call creates the Java object; its reference is then wrapped and owned by
            // the returned AKAZE.
            IntPtr __ret = JNIEnv.CallStaticObjectMethod(class_ref, id_create_IIIFIII, __args);
            return Java.Lang.Object.GetObject<AKAZE>(__ret, JniHandleOwnership.TransferLocalRef);
        }
    }
}
