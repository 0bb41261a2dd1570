/*
 * Exposes a Java matcher class from the org.opencv.features2d package to managed code by
 * forwarding each call over JNI through Xamarin.Android's JNIEnv. The Java class reference and
 * each constructor or method ID are looked up on first use and cached in static fields, so
 * class_ref is always resolved before any ID is fetched from it. Instances come either from the
 * constructors, which create a new Java object unless a handle is already bound, or from the
 * static __fromPtr__ and Create calls, which wrap a Java object returned by the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Opencv.Features2d
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.features2d']/class[@name='FlannBasedMatcher']"
    [global::Android.Runtime.Register("org/opencv/features2d/FlannBasedMatcher", DoNotGenerateAcw = true)]
    public class FlannBasedMatcher : global::Org.Opencv.Features2d.DescriptorMatcher
    {

        /// <summary>
        /// JNI class reference that FindClass fills in on the first read of class_ref and reuses
        /// after that; zero until then. The new modifier hides the base class field, so this class
        /// keeps its own Java class apart from DescriptorMatcher's.
        /// </summary>
        internal new static global::System.IntPtr java_class_handle;
        internal new static global::System.IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("org/opencv/features2d/FlannBasedMatcher", ref java_class_handle);
            }
        }

        /// <summary>
        /// Points base-class code that works through ThresholdClass at this class's Java class
        /// instead of at DescriptorMatcher's.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof (FlannBasedMatcher); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
        /// over and later releases that JNI reference or leaves it with the caller.
        /// </summary>
        protected FlannBasedMatcher(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_J;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='FlannBasedMatcher']/constructor[@name='FlannBasedMatcher' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register(".ctor", "(J)V", "")]
        protected unsafe FlannBasedMatcher(long p0)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java peer is bound to this object, so no second
            // Java instance is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            unsafe
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // A managed subclass needs its Java object built from the Java class registered
                // for that subclass, so its type is passed instead of the cached constructor ID.
                if (GetType() != typeof (FlannBasedMatcher)) {
                    SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(J)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(J)V", __args);
                    return;
                }

                // "(J)V" is the JNI signature of a constructor that takes one long and returns
                // void; the ID is looked up only on the first call.
                if (id_ctor_J == IntPtr.Zero)
                    id_ctor_J = JNIEnv.GetMethodID(class_ref, "<init>", "(J)V");
                // TransferLocalRef hands the local reference from JNI to this wrapper, and
                // FinishCreateInstance then runs the Java constructor with the same argument
                // buffer.
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_J, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_J, __args);
            }
        }

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='FlannBasedMatcher']/constructor[@name='FlannBasedMatcher' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public FlannBasedMatcher()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Same subclass split as the long constructor, using the no-argument signature "()V".
            if (GetType() != typeof (FlannBasedMatcher)) {
                SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }
        static IntPtr id___fromPtr___J;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='FlannBasedMatcher']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register("__fromPtr__", "(J)Lorg/opencv/features2d/FlannBasedMatcher;", "")]
        public static unsafe global::Org.Opencv.Features2d.FlannBasedMatcher __fromPtr__(long p0)
        {
            if (id___fromPtr___J == IntPtr.Zero)
                id___fromPtr___J = JNIEnv.GetStaticMethodID(class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/FlannBasedMatcher;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // The static Java call returns a local reference, and GetObject with TransferLocalRef
            // gives it to the returned wrapper; a null Java result yields null.
            return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.FlannBasedMatcher>(JNIEnv.CallStaticObjectMethod(class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
        }
        static IntPtr id_create;
        // Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='FlannBasedMatcher']/method[@name='create' and count(parameter)=0]"
        [global::Android.Runtime.Register("create", "()Lorg/opencv/features2d/FlannBasedMatcher;", "")]
        public static global::Org.Opencv.Features2d.FlannBasedMatcher Create()
        {
            if (id_create == IntPtr.Zero)
                id_create = JNIEnv.GetStaticMethodID(class_ref, "create", "()Lorg/opencv/features2d/FlannBasedMatcher;");
            // Follows the same path as __fromPtr__, but with no arguments, so no JValue buffer is
            // built.
            return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.FlannBasedMatcher>(JNIEnv.CallStaticObjectMethod(class_ref, id_create), JniHandleOwnership.TransferLocalRef);
        }
    }
}
