using System;
using Android.Runtime;
using Java.Lang;

namespace Org.Opencv.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.android']/class[@name='CameraBridgeViewBase']"
    [global::Android.Runtime.Register("org/opencv/android/CameraBridgeViewBase", DoNotGenerateAcw = true)]
    internal class CameraBridgeViewBaseInvoker : global::Org.Opencv.Android.CameraBridgeViewBase
    {
        /// <summary>
        /// Cached JNI method ID for connectCamera(int, int) returning boolean; zero means it has
        /// not been looked up yet.
        /// </summary>
        static IntPtr id_connectCamera_II;
        static IntPtr id_disconnectCamera;
        /// <summary>
        /// Wraps an existing Java object reference, and transfer tells the base wrapper how to
        /// treat ownership of that handle.
        /// </summary>
        public CameraBridgeViewBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override System.Type ThresholdType {
            get { return typeof (CameraBridgeViewBaseInvoker); }
        }

        [global::Android.Runtime.Register("connectCamera", "(II)Z", "GetConnectCamera_IIHandler")]
        protected override bool ConnectCamera(int p0, int p1)
        {
            // Resolves the method ID on first use only, against class_ref, and reuses it on every
            // later call.
            if (id_connectCamera_II == System.IntPtr.Zero)
            {
                id_connectCamera_II = JNIEnv.GetMethodID(class_ref, "connectCamera", "(II)Z");
            }
            // The two ints go in signature order to match "(II)Z", so swapping them would swap the
            // camera arguments.
            global::Android.Runtime.JValue[] jValueArray = new global::Android.Runtime.JValue[2];
            jValueArray[0] = new global::Android.Runtime.JValue(p0);
            jValueArray[1] = new global::Android.Runtime.JValue(p1);
            // Invokes the method on the wrapped Java instance, so its Java implementation produces
            // the boolean result.
            return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_connectCamera_II, jValueArray);
        }

        [global::Android.Runtime.Register("disconnectCamera", "()V", "GetDisconnectCameraHandler")]
        protected override void DisconnectCamera()
        {
            // Same lazy lookup as connectCamera, for the no-argument void method.
            if (id_disconnectCamera == IntPtr.Zero)
            {
                id_disconnectCamera = JNIEnv.GetMethodID(class_ref, "disconnectCamera", "()V");
            }
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_disconnectCamera);
        }
    }
}
