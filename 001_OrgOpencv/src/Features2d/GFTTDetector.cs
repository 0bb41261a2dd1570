/*
 * Exposes a Java feature detector class from org.opencv.features2d to managed code, forwarding
 * each property, method and factory call over JNI through Xamarin.Android's JNIEnv. Method IDs,
 * and the delegates used for calls from Java back into .NET, are created on first use and cached
 * in static fields that all instances share. Each exposed getter, setter or method works in two
 * directions: the managed member calls into Java, and a static n_ callback, reached through the
 * handler named in its Register attribute, lets a Java-side call land on a managed override. The
 * members choose virtual or nonvirtual JNI calls by comparing the runtime type with ThresholdType,
 * so a subclass override does not end up calling itself again.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Opencv.Features2d
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']"
    [global::Android.Runtime.Register("org/opencv/features2d/GFTTDetector", DoNotGenerateAcw = true)]
    public class GFTTDetector : global::Org.Opencv.Features2d.Feature2D
    {

        /// <summary>
        /// JNI class reference that FindClass fills in on the first read of class_ref; zero until
        /// then. The new modifier keeps it apart from the Feature2D field of the same name.
        /// </summary>
        internal new static global::System.IntPtr java_class_handle;
        internal new static global::System.IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/opencv/features2d/GFTTDetector", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name this exact class; the accessors below compare
        /// GetType() with ThresholdType and call through ThresholdClass when they differ.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (GFTTDetector); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
        /// over and releases the JNI reference or leaves it with the caller.
        /// </summary>
        protected GFTTDetector(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the Java constructor taking one long; zero until the first GFTTDetector
        /// itself is built through this constructor.
        /// </summary>
        static IntPtr id_ctor_J;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/constructor[@name='GFTTDetector' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register(".ctor", "(J)V", "")]
        protected unsafe GFTTDetector(long p0)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already present means a Java peer is bound, so returning here
            // avoids creating a second Java object.
            if (Handle != global::System.IntPtr.Zero)
                return;

            unsafe
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // For a managed subclass, the Java instance must come from the Java class
                // registered for that subclass, so creation goes by type and signature rather than
                // by the cached ID.
                if (GetType() != typeof (GFTTDetector)) {
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(J)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(J)V", __args);
                    return;
                }

                if (id_ctor_J == IntPtr.Zero)
                    id_ctor_J = JNIEnv.GetMethodID(class_ref, "<init>", "(J)V");
                // TransferLocalRef moves ownership of the new local reference to this wrapper
                // before FinishCreateInstance runs the Java constructor with the same long
                // argument.
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_J, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_J, __args);
            }
        }

        /// <summary>
        /// Delegate for the getBlockSize callback; null until GetGetBlockSizeHandler first runs,
        /// then reused for every later request.
        /// </summary>
        static Delegate cb_getBlockSize;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on the BlockSize getter, so it is
        /// reached by name when the runtime wires the Java method to managed code.
        /// </summary>
        static Delegate GetGetBlockSizeHandler()
        {
            if (cb_getBlockSize == null)
                cb_getBlockSize = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetBlockSize);
            return cb_getBlockSize;
        }

        /// <summary>
        /// Runs when Java calls getBlockSize on an object backed by a managed subclass. It finds
        /// the managed wrapper for native__this without taking ownership of the caller's reference
        /// (DoNotTransfer), then reads the virtual property so any override runs.
        /// </summary>
        static int n_GetBlockSize(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BlockSize;
        }
#pragma warning restore 0169

        static Delegate cb_setBlockSize_I;
#pragma warning disable 0169
        static Delegate GetSetBlockSize_IHandler()
        {
            if (cb_setBlockSize_I == null)
                cb_setBlockSize_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetBlockSize_I);
            return cb_setBlockSize_I;
        }

        /// <summary>
        /// Setter counterpart of n_GetBlockSize: the int that Java passes in goes through the
        /// managed property, so an overriding setter sees it.
        /// </summary>
        static void n_SetBlockSize_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BlockSize = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs for the getter and setter, resolved against class_ref on first use; zero
        /// means not yet looked up.
        /// </summary>
        static IntPtr id_getBlockSize;
        static IntPtr id_setBlockSize_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='getBlockSize' and count(parameter)=0]"
        public virtual int BlockSize
        {
            [global::Android.Runtime.Register("getBlockSize", "()I", "GetGetBlockSizeHandler")]
            get
            {
                if (id_getBlockSize == IntPtr.Zero)
                    id_getBlockSize = JNIEnv.GetMethodID(class_ref, "getBlockSize", "()I");
                // When the runtime type is exactly GFTTDetector, a plain virtual JNI call is
                // enough. For a managed subclass, a virtual call would reach the subclass's Java
                // peer and route back into the managed override, so the call goes nonvirtually to
                // this class's Java method. That method ID is looked up on each such call rather
                // than cached.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getBlockSize);
                else
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBlockSize", "()I"));
            }
            [global::Android.Runtime.Register("setBlockSize", "(I)V", "GetSetBlockSize_IHandler")]
            set
            {
                if (id_setBlockSize_I == IntPtr.Zero)
                    id_setBlockSize_I = JNIEnv.GetMethodID(class_ref, "setBlockSize", "(I)V");
                unsafe {
                    // The int goes into a one-element stack buffer whose layout matches the "(I)V"
                    // signature; the buffer lives only for this call.
                    JValue* __args = stackalloc JValue[1];
                    __args [0] = new JValue (value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setBlockSize_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockSize", "(I)V"), __args);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getHarrisDetector callback; built once on first
        /// request.
        /// </summary>
        static Delegate cb_getHarrisDetector;
#pragma warning disable 0169
        static Delegate GetGetHarrisDetectorHandler()
        {
            if (cb_getHarrisDetector == null)
                cb_getHarrisDetector = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_GetHarrisDetector);
            return cb_getHarrisDetector;
        }

        /// <summary>
        /// Java-side getHarrisDetector calls on a managed subclass arrive here and read the virtual
        /// HarrisDetector property, so an override supplies the value.
        /// </summary>
        static bool n_GetHarrisDetector(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HarrisDetector;
        }
#pragma warning restore 0169

        static Delegate cb_setHarrisDetector_Z;
#pragma warning disable 0169
        static Delegate GetSetHarrisDetector_ZHandler()
        {
            if (cb_setHarrisDetector_Z == null)
                cb_setHarrisDetector_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_SetHarrisDetector_Z);
            return cb_setHarrisDetector_Z;
        }

        /// <summary>
        /// Passes the boolean from Java into the managed HarrisDetector setter on the existing
        /// wrapper, without taking over the JNI reference.
        /// </summary>
        static void n_SetHarrisDetector_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HarrisDetector = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getHarrisDetector;
        static IntPtr id_setHarrisDetector_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='getHarrisDetector' and count(parameter)=0]"
        public virtual bool HarrisDetector
        {
            [global::Android.Runtime.Register("getHarrisDetector", "()Z", "GetGetHarrisDetectorHandler")]
            get
            {
                if (id_getHarrisDetector == IntPtr.Zero)
                    id_getHarrisDetector = JNIEnv.GetMethodID(class_ref, "getHarrisDetector", "()Z");
                // Same exact-type versus subclass split as BlockSize, here with the boolean
                // signature "()Z".
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_getHarrisDetector);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHarrisDetector", "()Z"));
            }
            [global::Android.Runtime.Register("setHarrisDetector", "(Z)V", "GetSetHarrisDetector_ZHandler")]
            set
            {
                if (id_setHarrisDetector_Z == IntPtr.Zero)
                    id_setHarrisDetector_Z = JNIEnv.GetMethodID(class_ref, "setHarrisDetector", "(Z)V");
                unsafe {
                    JValue* __args = stackalloc JValue[1];
                    __args [0] = new JValue (value);
                    // The boolean is packed as a JNI "Z" value; the subclass branch again uses a
                    // nonvirtual call so a managed override that calls the base setter does not
                    // loop.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setHarrisDetector_Z, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHarrisDetector", "(Z)V"), __args);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getMaxFeatures callback, created on the first handler request.
        /// </summary>
        static Delegate cb_getMaxFeatures;
#pragma warning disable 0169
        static Delegate GetGetMaxFeaturesHandler()
        {
            if (cb_getMaxFeatures == null)
                cb_getMaxFeatures = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMaxFeatures);
            return cb_getMaxFeatures;
        }

        /// <summary>
        /// Reads MaxFeatures through the managed property for a Java-side call, so a subclass
        /// override of the getter is honored.
        /// </summary>
        static int n_GetMaxFeatures(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MaxFeatures;
        }
#pragma warning restore 0169

        static Delegate cb_setMaxFeatures_I;
#pragma warning disable 0169
        static Delegate GetSetMaxFeatures_IHandler()
        {
            if (cb_setMaxFeatures_I == null)
                cb_setMaxFeatures_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetMaxFeatures_I);
            return cb_setMaxFeatures_I;
        }

        /// <summary>
        /// Forwards the int from a Java-side setMaxFeatures call into the managed property setter.
        /// </summary>
        static void n_SetMaxFeatures_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MaxFeatures = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getMaxFeatures;
        static IntPtr id_setMaxFeatures_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='getMaxFeatures' and count(parameter)=0]"
        public virtual int MaxFeatures
        {
            [global::Android.Runtime.Register("getMaxFeatures", "()I", "GetGetMaxFeaturesHandler")]
            get
            {
                if (id_getMaxFeatures == IntPtr.Zero)
                    id_getMaxFeatures = JNIEnv.GetMethodID(class_ref, "getMaxFeatures", "()I");
                // Virtual call for the exact type; for subclasses a nonvirtual call against
                // ThresholdClass reaches the Java implementation directly.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getMaxFeatures);
                else
                    return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMaxFeatures", "()I"));
            }
            [global::Android.Runtime.Register("setMaxFeatures", "(I)V", "GetSetMaxFeatures_IHandler")]
            set
            {
                if (id_setMaxFeatures_I == IntPtr.Zero)
                    id_setMaxFeatures_I = JNIEnv.GetMethodID(class_ref, "setMaxFeatures", "(I)V");
                unsafe {
                    JValue* __args = stackalloc JValue[1];
                    __args [0] = new JValue (value);
                    // One int argument matches "(I)V"; the branch follows the same rule as the
                    // getter.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setMaxFeatures_I, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxFeatures", "(I)V"), __args);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getMinDistance callback; the Func's double return matches the
        /// "()D" signature.
        /// </summary>
        static Delegate cb_getMinDistance;
#pragma warning disable 0169
        static Delegate GetGetMinDistanceHandler()
        {
            if (cb_getMinDistance == null)
                cb_getMinDistance = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetMinDistance);
            return cb_getMinDistance;
        }

        /// <summary>
        /// Reads MinDistance through the managed property when Java calls getMinDistance on a
        /// managed-backed object.
        /// </summary>
        static double n_GetMinDistance(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MinDistance;
        }
#pragma warning restore 0169

        static Delegate cb_setMinDistance_D;
#pragma warning disable 0169
        static Delegate GetSetMinDistance_DHandler()
        {
            if (cb_setMinDistance_D == null)
                cb_setMinDistance_D = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, double>)n_SetMinDistance_D);
            return cb_setMinDistance_D;
        }

        /// <summary>
        /// Forwards the double from a Java-side setMinDistance call into the managed setter.
        /// </summary>
        static void n_SetMinDistance_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MinDistance = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getMinDistance;
        static IntPtr id_setMinDistance_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='getMinDistance' and count(parameter)=0]"
        public virtual double MinDistance
        {
            [global::Android.Runtime.Register("getMinDistance", "()D", "GetGetMinDistanceHandler")]
            get
            {
                if (id_getMinDistance == IntPtr.Zero)
                    id_getMinDistance = JNIEnv.GetMethodID(class_ref, "getMinDistance", "()D");
                // Uses CallDoubleMethod or CallNonvirtualDoubleMethod because the Java getter
                // returns a double ("()D").
                if (GetType() == ThresholdType)
                    return JNIEnv.CallDoubleMethod(Handle, id_getMinDistance);
                else
                    return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMinDistance", "()D"));
            }
            [global::Android.Runtime.Register("setMinDistance", "(D)V", "GetSetMinDistance_DHandler")]
            set
            {
                if (id_setMinDistance_D == IntPtr.Zero)
                    id_setMinDistance_D = JNIEnv.GetMethodID(class_ref, "setMinDistance", "(D)V");
                unsafe {
                    JValue* __args = stackalloc JValue[1];
                    __args [0] = new JValue (value);
                    // The double is packed into the single JValue slot that "(D)V" expects before
                    // the virtual or nonvirtual call.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setMinDistance_D, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinDistance", "(D)V"), __args);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getQualityLevel callback; null until the handler is first
        /// requested.
        /// </summary>
        static Delegate cb_getQualityLevel;
#pragma warning disable 0169
        static Delegate GetGetQualityLevelHandler()
        {
            if (cb_getQualityLevel == null)
                cb_getQualityLevel = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetQualityLevel);
            return cb_getQualityLevel;
        }

        /// <summary>
        /// Java-side getQualityLevel calls on a managed-backed object read the managed property, so
        /// overrides apply.
        /// </summary>
        static double n_GetQualityLevel(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.QualityLevel;
        }
#pragma warning restore 0169

        static Delegate cb_setQualityLevel_D;
#pragma warning disable 0169
        static Delegate GetSetQualityLevel_DHandler()
        {
            if (cb_setQualityLevel_D == null)
                cb_setQualityLevel_D = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, double>)n_SetQualityLevel_D);
            return cb_setQualityLevel_D;
        }

        /// <summary>
        /// Forwards the double that Java passes into the managed QualityLevel setter.
        /// </summary>
        static void n_SetQualityLevel_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.QualityLevel = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getQualityLevel;
        static IntPtr id_setQualityLevel_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='getQualityLevel' and count(parameter)=0]"
        public virtual double QualityLevel
        {
            [global::Android.Runtime.Register("getQualityLevel", "()D", "GetGetQualityLevelHandler")]
            get
            {
                if (id_getQualityLevel == IntPtr.Zero)
                    id_getQualityLevel = JNIEnv.GetMethodID(class_ref, "getQualityLevel", "()D");
                // Exact-type instances call virtually; subclass instances call this class's Java
                // method nonvirtually, with the ID looked up each time.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallDoubleMethod(Handle, id_getQualityLevel);
                else
                    return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getQualityLevel", "()D"));
            }
            [global::Android.Runtime.Register("setQualityLevel", "(D)V", "GetSetQualityLevel_DHandler")]
            set
            {
                if (id_setQualityLevel_D == IntPtr.Zero)
                    id_setQualityLevel_D = JNIEnv.GetMethodID(class_ref, "setQualityLevel", "(D)V");
                unsafe {
                    JValue* __args = stackalloc JValue[1];
                    __args [0] = new JValue (value);
                    // Same dispatch rule as the getter, with the double packed for the "(D)V"
                    // signature.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setQualityLevel_D, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle,  ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQualityLevel", "(D)V"), __args);
                }
            }
        }

        /// <summary>
        /// Cached ID of the static __fromPtr__ method; static methods are looked up with
        /// GetStaticMethodID, not GetMethodID.
        /// </summary>
        private static IntPtr id___fromPtr___J;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("__fromPtr__", "(J)Lorg/opencv/features2d/GFTTDetector;", "")]
        public static unsafe global::Org.Opencv.Features2d.GFTTDetector __fromPtr__(long p0)
        {
            if (id___fromPtr___J == IntPtr.Zero)
                id___fromPtr___J = JNIEnv.GetStaticMethodID(class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/GFTTDetector;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The returned local reference passes to the new wrapper through TransferLocalRef; a
            // null Java result yields null.
            return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(JNIEnv.CallStaticObjectMethod(class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
        }

        private static IntPtr id_create;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='create' and count(parameter)=0]"
        [global::Android.Runtime.Register("create", "()Lorg/opencv/features2d/GFTTDetector;", "")]
        public static global::Org.Opencv.Features2d.GFTTDetector Create()
        {
            // The no-argument factory needs no JValue buffer; its result is wrapped the same way
            // as __fromPtr__.
            if (id_create == IntPtr.Zero)
                id_create = JNIEnv.GetStaticMethodID(class_ref, "create", "()Lorg/opencv/features2d/GFTTDetector;");
            return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(JNIEnv.CallStaticObjectMethod(class_ref, id_create), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Each Create overload keeps its own cached ID, because JNI resolves an overload by its
        /// full signature.
        /// </summary>
        static IntPtr id_create_IDDIZD;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='create' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='double']]"
        [global::Android.Runtime.Register("create", "(IDDIZD)Lorg/opencv/features2d/GFTTDetector;", "")]
        public static unsafe global::Org.Opencv.Features2d.GFTTDetector Create(int p0, double p1, double p2, int p3, bool p4, double p5)
        {
            if (id_create_IDDIZD == IntPtr.Zero)
                id_create_IDDIZD = JNIEnv.GetStaticMethodID(class_ref, "create", "(IDDIZD)Lorg/opencv/features2d/GFTTDetector;");
            JValue* __args = stackalloc JValue[6];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_IDDIZD, __args), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_create_IDDII;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='create' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("create", "(IDDII)Lorg/opencv/features2d/GFTTDetector;", "")]
        public static unsafe global::Org.Opencv.Features2d.GFTTDetector Create(int p0, double p1, double p2, int p3, int p4)
        {
            if (id_create_IDDII == IntPtr.Zero)
                id_create_IDDII = JNIEnv.GetStaticMethodID(class_ref, "create", "(IDDII)Lorg/opencv/features2d/GFTTDetector;");
            // "(IDDII)" takes five arguments, int, double, double, int, int, so this buffer has
            // five slots and no boolean.
            JValue* __args = stackalloc JValue[5];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_IDDII, __args), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_create_IDDIIZD;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='create' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='double']]"
        [global::Android.Runtime.Register("create", "(IDDIIZD)Lorg/opencv/features2d/GFTTDetector;", "")]
        public static unsafe global::Org.Opencv.Features2d.GFTTDetector Create(int p0, double p1, double p2, int p3, int p4, bool p5, double p6)
        {
            if (id_create_IDDIIZD == IntPtr.Zero)
                id_create_IDDIIZD = JNIEnv.GetStaticMethodID(class_ref, "create", "(IDDIIZD)Lorg/opencv/features2d/GFTTDetector;");
            // "(IDDIIZD)" adds one more int ahead of the boolean and double, giving seven slots,
            // p0 to p6.
            JValue* __args = stackalloc JValue[7];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            __args[6] = new JValue(p6);
            return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(JNIEnv.CallStaticObjectMethod(class_ref, id_create_IDDIIZD, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for the getK callback, built on the first request from the runtime.
        /// </summary>
        static Delegate cb_getK;
#pragma warning disable 0169
        static Delegate GetGetKHandler()
        {
            if (cb_getK == null)
                cb_getK = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetK);
            return cb_getK;
        }

        /// <summary>
        /// Java-side getK calls on a managed-backed object go to the virtual GetK method, so a
        /// subclass override supplies the result.
        /// </summary>
        static double n_GetK(IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetK();
        }
#pragma warning restore 0169

        static IntPtr id_getK;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='getK' and count(parameter)=0]"
        [global::Android.Runtime.Register("getK", "()D", "GetGetKHandler")]
        public virtual double GetK()
        {
            if (id_getK == IntPtr.Zero)
                id_getK = JNIEnv.GetMethodID(class_ref, "getK", "()D");
            // GetK is a method rather than a property but uses the same dispatch: virtual for the
            // exact type, nonvirtual through ThresholdClass for subclasses.
            if (GetType() == ThresholdType)
                return JNIEnv.CallDoubleMethod(Handle, id_getK);
            else
                return JNIEnv.CallNonvirtualDoubleMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getK", "()D"));
        }

        static Delegate cb_setK_D;
#pragma warning disable 0169
        static Delegate GetSetK_DHandler()
        {
            if (cb_setK_D == null)
                cb_setK_D = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, double>)n_SetK_D);
            return cb_setK_D;
        }

        /// <summary>
        /// Forwards the double from a Java-side setK call into the virtual SetK method.
        /// </summary>
        static void n_SetK_D(IntPtr jnienv, IntPtr native__this, double p0)
        {
            global::Org.Opencv.Features2d.GFTTDetector __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.GFTTDetector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetK(p0);
        }
#pragma warning restore 0169

        static IntPtr id_setK_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='GFTTDetector']/method[@name='setK' and count(parameter)=1 and parameter[1][@type='double']]"
        [global::Android.Runtime.Register("setK", "(D)V", "GetSetK_DHandler")]
        public virtual unsafe void SetK(double p0)
        {
            if (id_setK_D == IntPtr.Zero)
                id_setK_D = JNIEnv.GetMethodID(class_ref, "setK", "(D)V");
            // The single double fills the one JValue slot required by "(D)V" before the dispatch
            // choice below.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setK_D, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setK", "(D)V"), __args);
        }
    }
}
