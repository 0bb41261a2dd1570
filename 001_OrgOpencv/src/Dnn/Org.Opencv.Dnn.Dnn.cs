/*
 * Exposes the Java org.opencv.dnn.Dnn class to C#. Each static method forwards its arguments
 * through JNI to the Java static method with the same name and signature, and wraps any returned
 * Java object as a managed Mat or Net. Every static method reaches the Java class through the
 * shared class_ref, which keeps its handle in java_class_handle. Each method also looks up its own
 * method ID once and stores it in a dedicated static field. Strings and lists become JNI local
 * references before each call and are deleted after it, while GC.KeepAlive keeps managed wrappers
 * reachable until the Java call has returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Opencv.Dnn {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']"
	[global::Android.Runtime.Register ("org/opencv/dnn/Dnn", DoNotGenerateAcw=true)]
	public class Dnn : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/field[@name='DNN_BACKEND_DEFAULT']"
		[global::Android.Runtime.Register ("DNN_BACKEND_DEFAULT")]
		public const int DnnBackendDefault = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/field[@name='DNN_BACKEND_HALIDE']"
		[global::Android.Runtime.Register ("DNN_BACKEND_HALIDE")]
		public const int DnnBackendHalide = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/field[@name='DNN_BACKEND_INFERENCE_ENGINE']"
		[global::Android.Runtime.Register ("DNN_BACKEND_INFERENCE_ENGINE")]
		public const int DnnBackendInferenceEngine = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/field[@name='DNN_BACKEND_OPENCV']"
		[global::Android.Runtime.Register ("DNN_BACKEND_OPENCV")]
		public const int DnnBackendOpencv = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/field[@name='DNN_TARGET_CPU']"
		[global::Android.Runtime.Register ("DNN_TARGET_CPU")]
		public const int DnnTargetCpu = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/field[@name='DNN_TARGET_MYRIAD']"
		[global::Android.Runtime.Register ("DNN_TARGET_MYRIAD")]
		public const int DnnTargetMyriad = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/field[@name='DNN_TARGET_OPENCL']"
		[global::Android.Runtime.Register ("DNN_TARGET_OPENCL")]
		public const int DnnTargetOpencl = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/field[@name='DNN_TARGET_OPENCL_FP16']"
		[global::Android.Runtime.Register ("DNN_TARGET_OPENCL_FP16")]
		public const int DnnTargetOpenclFp16 = (int) 2;
		/// <summary>
		/// Holds the JNI class reference shared by the constructor and every static method. It
		/// stays IntPtr.Zero until class_ref is first read, and JNIEnv.FindClass fills it through
		/// the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref, so the Java class is looked up on the first access and
		/// the stored handle is handed back after that. All method-ID lookups and static calls
		/// below depend on this one handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/dnn/Dnn", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this wrapper stands for, using the same
		/// cached handle as the static methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base class the managed type that matches ThresholdClass. A subclass that keeps
		/// these overrides still reports Dnn here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Dnn); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value
		/// tells the base class whether this wrapper takes over the given JNI reference or leaves
		/// it with the caller.
		/// </summary>
		protected Dnn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI method ID of the Java no-argument constructor. It is looked up the first
		/// time a plain Dnn is constructed and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/constructor[@name='Dnn' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Dnn () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached to this wrapper.
			// Returning here avoids creating and attaching a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block is empty, so an exception from any JNI step below passes straight
			// to the caller.
			try {
				// A managed subclass of Dnn must get a Java peer of its own registered type, not a
				// plain org/opencv/dnn/Dnn. For that reason this branch builds the instance from
				// GetType() using the "()V" no-argument signature and never uses class_ref or
				// id_ctor.
				if (GetType () != typeof (Dnn)) {
					// SetHandle has to run before FinishCreateInstance, because that call reads
					// Handle to run the Java constructor on the new object. TransferLocalRef makes
					// the wrapper take over the local reference that StartCreateInstance returns.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the subclass constructor on the object allocated above. The return
					// keeps the code from falling through and creating a second, plain Dnn
					// instance.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up lazily on the first plain construction. The
				// "<init>" name with "()V" selects the Java no-argument constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and construction are separate steps so the managed wrapper owns the
				// handle before any Java constructor code runs. The order is the same as in the
				// subclass branch: set the handle first, then finish.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that id_ctor identifies on the object that Handle now
				// refers to.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the method ID of the five-argument NMSBoxes. The field is separate from the
		/// seven-argument overload's field because JNI resolves each overload by its full signature
		/// string.
		/// </summary>
		static IntPtr id_NMSBoxes_Lorg_opencv_core_MatOfRect_Lorg_opencv_core_MatOfFloat_FFLorg_opencv_core_MatOfInt_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='NMSBoxes' and count(parameter)=5 and parameter[1][@type='org.opencv.core.MatOfRect'] and parameter[2][@type='org.opencv.core.MatOfFloat'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='org.opencv.core.MatOfInt']]"
		[global::Android.Runtime.Register ("NMSBoxes", "(Lorg/opencv/core/MatOfRect;Lorg/opencv/core/MatOfFloat;FFLorg/opencv/core/MatOfInt;)V", "")]
		public static unsafe void NMSBoxes (global::Org.Opencv.Core.MatOfRect p0, global::Org.Opencv.Core.MatOfFloat p1, float p2, float p3, global::Org.Opencv.Core.MatOfInt p4)
		{
			// The method ID is resolved lazily on the first call. Later calls skip the lookup. If
			// two threads race here, both look up the same signature on the same class and store
			// the same ID.
			if (id_NMSBoxes_Lorg_opencv_core_MatOfRect_Lorg_opencv_core_MatOfFloat_FFLorg_opencv_core_MatOfInt_ == IntPtr.Zero)
				id_NMSBoxes_Lorg_opencv_core_MatOfRect_Lorg_opencv_core_MatOfFloat_FFLorg_opencv_core_MatOfInt_ = JNIEnv.GetStaticMethodID (class_ref, "NMSBoxes", "(Lorg/opencv/core/MatOfRect;Lorg/opencv/core/MatOfFloat;FFLorg/opencv/core/MatOfInt;)V");
			// One JValue slot is allocated per Java parameter. The slots must follow the
			// signature's order exactly: MatOfRect, MatOfFloat, float, float, MatOfInt. If two
			// slots are swapped, Java receives values of the wrong type.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The two float thresholds are copied into their slots by value, so they need no
			// reference handling or KeepAlive afterwards.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			// The Java method returns void. Anything it produces can only come back through the
			// Java objects passed in as p0, p1 or p4.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_NMSBoxes_Lorg_opencv_core_MatOfRect_Lorg_opencv_core_MatOfFloat_FFLorg_opencv_core_MatOfInt_, __args);
			// Keeps the wrappers reachable until the call has finished. Otherwise the garbage
			// collector could finalize a wrapper, and release its Java handle, while Java is still
			// using it. Only the object arguments need this.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// Caches the ID of the seven-argument NMSBoxes. Its signature ends in "FI", a float
		/// followed by an int, which is what makes it a different JNI method from the five-argument
		/// overload.
		/// </summary>
		static IntPtr id_NMSBoxes_Lorg_opencv_core_MatOfRect_Lorg_opencv_core_MatOfFloat_FFLorg_opencv_core_MatOfInt_FI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='NMSBoxes' and count(parameter)=7 and parameter[1][@type='org.opencv.core.MatOfRect'] and parameter[2][@type='org.opencv.core.MatOfFloat'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='org.opencv.core.MatOfInt'] and parameter[6][@type='float'] and parameter[7][@type='int']]"
		[global::Android.Runtime.Register ("NMSBoxes", "(Lorg/opencv/core/MatOfRect;Lorg/opencv/core/MatOfFloat;FFLorg/opencv/core/MatOfInt;FI)V", "")]
		public static unsafe void NMSBoxes (global::Org.Opencv.Core.MatOfRect p0, global::Org.Opencv.Core.MatOfFloat p1, float p2, float p3, global::Org.Opencv.Core.MatOfInt p4, float p5, int p6)
		{
			if (id_NMSBoxes_Lorg_opencv_core_MatOfRect_Lorg_opencv_core_MatOfFloat_FFLorg_opencv_core_MatOfInt_FI == IntPtr.Zero)
				id_NMSBoxes_Lorg_opencv_core_MatOfRect_Lorg_opencv_core_MatOfFloat_FFLorg_opencv_core_MatOfInt_FI = JNIEnv.GetStaticMethodID (class_ref, "NMSBoxes", "(Lorg/opencv/core/MatOfRect;Lorg/opencv/core/MatOfFloat;FFLorg/opencv/core/MatOfInt;FI)V");
			// Seven slots: the first five match the shorter overload, and slots 5 and 6 carry the
			// extra float and int in that order.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			// This overload also returns void, so results can only come back through the Java
			// objects passed in.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_NMSBoxes_Lorg_opencv_core_MatOfRect_Lorg_opencv_core_MatOfFloat_FFLorg_opencv_core_MatOfInt_FI, __args);
			// As in the five-argument overload, only the three object arguments are kept alive.
			// The trailing float and int are plain values.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p4);
		}

		/// <summary>
		/// Caches the ID of the one-argument blobFromImage, which takes a single Mat and returns a
		/// Mat.
		/// </summary>
		static IntPtr id_blobFromImage_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='blobFromImage' and count(parameter)=1 and parameter[1][@type='org.opencv.core.Mat']]"
		[global::Android.Runtime.Register ("blobFromImage", "(Lorg/opencv/core/Mat;)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat BlobFromImage (global::Org.Opencv.Core.Mat p0)
		{
			if (id_blobFromImage_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_blobFromImage_Lorg_opencv_core_Mat_ = JNIEnv.GetStaticMethodID (class_ref, "blobFromImage", "(Lorg/opencv/core/Mat;)Lorg/opencv/core/Mat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets the returned wrapper take over the local reference that
			// CallStaticObjectMethod produced. The code does not delete that reference itself.
			global::Org.Opencv.Core.Mat __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_blobFromImage_Lorg_opencv_core_Mat_, __args), JniHandleOwnership.TransferLocalRef);
			// p0 is kept alive only until the call has returned. The returned Mat is a separate
			// wrapper with its own reference.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the ID of the six-argument blobFromImage. Its signature is Mat, double, Size,
		/// Scalar, boolean, boolean, with a Mat result.
		/// </summary>
		static IntPtr id_blobFromImage_Lorg_opencv_core_Mat_DLorg_opencv_core_Size_Lorg_opencv_core_Scalar_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='blobFromImage' and count(parameter)=6 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='double'] and parameter[3][@type='org.opencv.core.Size'] and parameter[4][@type='org.opencv.core.Scalar'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("blobFromImage", "(Lorg/opencv/core/Mat;DLorg/opencv/core/Size;Lorg/opencv/core/Scalar;ZZ)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat BlobFromImage (global::Org.Opencv.Core.Mat p0, double p1, global::Org.Opencv.Core.Size p2, global::Org.Opencv.Core.Scalar p3, bool p4, bool p5)
		{
			if (id_blobFromImage_Lorg_opencv_core_Mat_DLorg_opencv_core_Size_Lorg_opencv_core_Scalar_ZZ == IntPtr.Zero)
				id_blobFromImage_Lorg_opencv_core_Mat_DLorg_opencv_core_Size_Lorg_opencv_core_Scalar_ZZ = JNIEnv.GetStaticMethodID (class_ref, "blobFromImage", "(Lorg/opencv/core/Mat;DLorg/opencv/core/Size;Lorg/opencv/core/Scalar;ZZ)Lorg/opencv/core/Mat;");
			// Slot order follows the signature. The double and both bools go in by value, and Size
			// and Scalar go in as object references.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			// Wraps the Java result as a Mat and takes ownership of its local reference, just as
			// the one-argument overload does.
			global::Org.Opencv.Core.Mat __ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_blobFromImage_Lorg_opencv_core_Mat_DLorg_opencv_core_Size_Lorg_opencv_core_Scalar_ZZ, __args), JniHandleOwnership.TransferLocalRef);
			// Only p0, p2 and p3 are objects with Java handles. p1, p4 and p5 are value types and
			// need no KeepAlive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return __ret;
		}

		/// <summary>
		/// Caches the ID of the one-argument blobFromImages. The Java side takes a java.util.List,
		/// so the managed IList must be converted before the call.
		/// </summary>
		static IntPtr id_blobFromImages_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='blobFromImages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;']]"
		[global::Android.Runtime.Register ("blobFromImages", "(Ljava/util/List;)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat BlobFromImages (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0)
		{
			if (id_blobFromImages_Ljava_util_List_ == IntPtr.Zero)
				id_blobFromImages_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "blobFromImages", "(Ljava/util/List;)Lorg/opencv/core/Mat;");
			// Converts the IList of Mat into a JNI local reference to a Java list. That reference
			// has to be deleted after the call, which happens once the result has been wrapped.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Org.Opencv.Core.Mat __ret;
			// The result is wrapped before the list reference is deleted, so freeing the argument
			// cannot affect the returned Mat.
			__ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat>(JNIEnv.CallStaticObjectMethod  (class_ref, id_blobFromImages_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the local list reference created above. If CallStaticObjectMethod throws,
			// this line is never reached.
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed list and its Mat wrappers reachable until the Java call is
			// finished.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Caches the ID of the six-argument blobFromImages. It has the same trailing parameters as
		/// the six-argument blobFromImage, but starts with a list instead of a single Mat.
		/// </summary>
		static IntPtr id_blobFromImages_Ljava_util_List_DLorg_opencv_core_Size_Lorg_opencv_core_Scalar_ZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='blobFromImages' and count(parameter)=6 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;'] and parameter[2][@type='double'] and parameter[3][@type='org.opencv.core.Size'] and parameter[4][@type='org.opencv.core.Scalar'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("blobFromImages", "(Ljava/util/List;DLorg/opencv/core/Size;Lorg/opencv/core/Scalar;ZZ)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat BlobFromImages (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0, double p1, global::Org.Opencv.Core.Size p2, global::Org.Opencv.Core.Scalar p3, bool p4, bool p5)
		{
			if (id_blobFromImages_Ljava_util_List_DLorg_opencv_core_Size_Lorg_opencv_core_Scalar_ZZ == IntPtr.Zero)
				id_blobFromImages_Ljava_util_List_DLorg_opencv_core_Size_Lorg_opencv_core_Scalar_ZZ = JNIEnv.GetStaticMethodID (class_ref, "blobFromImages", "(Ljava/util/List;DLorg/opencv/core/Size;Lorg/opencv/core/Scalar;ZZ)Lorg/opencv/core/Mat;");
			// The list is converted before the argument block is built, because slot 0 carries the
			// converted JNI handle and not p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			global::Org.Opencv.Core.Mat __ret;
			// The Java result becomes a managed Mat that owns its local reference.
			__ret = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat>(JNIEnv.CallStaticObjectMethod  (class_ref, id_blobFromImages_Ljava_util_List_DLorg_opencv_core_Size_Lorg_opencv_core_Scalar_ZZ, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the local list reference after the result has been wrapped. As in the
			// one-argument overload, this deletion is not inside a finally block.
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed list, Size and Scalar reachable until the Java call has finished.
			// The double and bools are value types and need nothing.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			return __ret;
		}

		/// <summary>
		/// Caches the ID of imagesFromBlob, which takes a Mat and a List of Mat and returns void.
		/// </summary>
		static IntPtr id_imagesFromBlob_Lorg_opencv_core_Mat_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='imagesFromBlob' and count(parameter)=2 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='java.util.List&lt;org.opencv.core.Mat&gt;']]"
		[global::Android.Runtime.Register ("imagesFromBlob", "(Lorg/opencv/core/Mat;Ljava/util/List;)V", "")]
		public static unsafe void ImagesFromBlob (global::Org.Opencv.Core.Mat p0, global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p1)
		{
			if (id_imagesFromBlob_Lorg_opencv_core_Mat_Ljava_util_List_ == IntPtr.Zero)
				id_imagesFromBlob_Lorg_opencv_core_Mat_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "imagesFromBlob", "(Lorg/opencv/core/Mat;Ljava/util/List;)V");
			// Converts the output list before the try block, so the finally block always has a
			// handle to delete.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p1);
			// The try/finally makes sure the local list reference is deleted and both arguments
			// are kept alive even if the Java call throws.
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Returns void, so any images the Java side produces can only come back through
				// the Java list built from p1.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_imagesFromBlob_Lorg_opencv_core_Mat_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the ID of the one-string readNet, which returns a Java Net object.
		/// </summary>
		static IntPtr id_readNet_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNet", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNet (string p0)
		{
			if (id_readNet_Ljava_lang_String_ == IntPtr.Zero)
				id_readNet_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNet", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			// Creates a JNI local reference to a Java string holding p0. The finally block deletes
			// it after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The return value is computed inside the try block. The finally block then runs
				// after GetObject has already wrapped the Net, so deleting the argument string
				// cannot affect the result.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNet_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the three-string readNet overload. Its three strings fill the
		/// parameters in the order given.
		/// </summary>
		static IntPtr id_readNet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNet' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNet", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNet (string p0, string p1, string p2)
		{
			if (id_readNet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readNet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNet", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			// Each of the three strings gets its own local reference, in parameter order. All
			// three are deleted in the finally block, whether the call succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// The Java result becomes a managed Net that takes over its local reference, as in
				// the one-string overload.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNet_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the three argument strings. The returned Net does not depend on them.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Caches the ID of the one-string readNetFromCaffe.
		/// </summary>
		static IntPtr id_readNetFromCaffe_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromCaffe' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNetFromCaffe", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromCaffe (string p0)
		{
			if (id_readNetFromCaffe_Ljava_lang_String_ == IntPtr.Zero)
				id_readNetFromCaffe_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNetFromCaffe", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			// Converts the path to a Java string local reference. The finally block deletes it
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromCaffe_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the two-string readNetFromCaffe. The string arguments are passed in the
		/// order p0, p1.
		/// </summary>
		static IntPtr id_readNetFromCaffe_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromCaffe' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNetFromCaffe", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromCaffe (string p0, string p1)
		{
			if (id_readNetFromCaffe_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readNetFromCaffe_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNetFromCaffe", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			// Two local string references are created and deleted together in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromCaffe_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the ID of the one-string readNetFromDarknet.
		/// </summary>
		static IntPtr id_readNetFromDarknet_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromDarknet' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNetFromDarknet", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromDarknet (string p0)
		{
			// Resolves the method ID on the first call only and reuses it afterwards.
			if (id_readNetFromDarknet_Ljava_lang_String_ == IntPtr.Zero)
				id_readNetFromDarknet_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNetFromDarknet", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromDarknet_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the two-string readNetFromDarknet. The marshaling pattern is the same
		/// as in the other two-string loaders.
		/// </summary>
		static IntPtr id_readNetFromDarknet_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromDarknet' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNetFromDarknet", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromDarknet (string p0, string p1)
		{
			if (id_readNetFromDarknet_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readNetFromDarknet_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNetFromDarknet", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Wraps the returned Java Net and takes ownership of its local reference. The
				// argument strings are freed afterwards in the finally block.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromDarknet_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the ID of readNetFromModelOptimizer. It has only a two-string form, and both
		/// strings are required by its signature.
		/// </summary>
		static IntPtr id_readNetFromModelOptimizer_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromModelOptimizer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNetFromModelOptimizer", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromModelOptimizer (string p0, string p1)
		{
			if (id_readNetFromModelOptimizer_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readNetFromModelOptimizer_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNetFromModelOptimizer", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			// Both strings are converted before the try block, so the finally block can always
			// delete both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromModelOptimizer_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the ID of the one-string readNetFromTensorflow.
		/// </summary>
		static IntPtr id_readNetFromTensorflow_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromTensorflow' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNetFromTensorflow", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromTensorflow (string p0)
		{
			if (id_readNetFromTensorflow_Ljava_lang_String_ == IntPtr.Zero)
				id_readNetFromTensorflow_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNetFromTensorflow", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromTensorflow_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the two-string readNetFromTensorflow. It follows the same two-string
		/// pattern as the Caffe and Darknet loaders.
		/// </summary>
		static IntPtr id_readNetFromTensorflow_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromTensorflow' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNetFromTensorflow", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromTensorflow (string p0, string p1)
		{
			if (id_readNetFromTensorflow_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readNetFromTensorflow_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNetFromTensorflow", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromTensorflow_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the ID of the one-string readNetFromTorch.
		/// </summary>
		static IntPtr id_readNetFromTorch_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromTorch' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readNetFromTorch", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromTorch (string p0)
		{
			if (id_readNetFromTorch_Ljava_lang_String_ == IntPtr.Zero)
				id_readNetFromTorch_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNetFromTorch", "(Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromTorch_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of readNetFromTorch with a trailing boolean. The "Z" at the end of the
		/// signature is the JNI code for boolean.
		/// </summary>
		static IntPtr id_readNetFromTorch_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readNetFromTorch' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("readNetFromTorch", "(Ljava/lang/String;Z)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadNetFromTorch (string p0, bool p1)
		{
			if (id_readNetFromTorch_Ljava_lang_String_Z == IntPtr.Zero)
				id_readNetFromTorch_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "readNetFromTorch", "(Ljava/lang/String;Z)Lorg/opencv/dnn/Net;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The bool goes into its slot by value, so only the string needs a local reference
				// and cleanup.
				__args [1] = new JValue (p1);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNetFromTorch_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the one-string readTorchBlob. Unlike the readNet family, it returns a
		/// Mat rather than a Net.
		/// </summary>
		static IntPtr id_readTorchBlob_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readTorchBlob' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("readTorchBlob", "(Ljava/lang/String;)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat ReadTorchBlob (string p0)
		{
			if (id_readTorchBlob_Ljava_lang_String_ == IntPtr.Zero)
				id_readTorchBlob_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readTorchBlob", "(Ljava/lang/String;)Lorg/opencv/core/Mat;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Wraps the returned Java object as a Mat that owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readTorchBlob_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of readTorchBlob with a trailing boolean, using the
		/// "(Ljava/lang/String;Z)" signature.
		/// </summary>
		static IntPtr id_readTorchBlob_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='readTorchBlob' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("readTorchBlob", "(Ljava/lang/String;Z)Lorg/opencv/core/Mat;", "")]
		public static unsafe global::Org.Opencv.Core.Mat ReadTorchBlob (string p0, bool p1)
		{
			if (id_readTorchBlob_Ljava_lang_String_Z == IntPtr.Zero)
				id_readTorchBlob_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "readTorchBlob", "(Ljava/lang/String;Z)Lorg/opencv/core/Mat;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The boolean is passed by value in slot 1, after the string handle in slot 0.
				__args [1] = new JValue (p1);
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readTorchBlob_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the ID of the two-string shrinkCaffeModel, which returns void.
		/// </summary>
		static IntPtr id_shrinkCaffeModel_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='shrinkCaffeModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("shrinkCaffeModel", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ShrinkCaffeModel (string p0, string p1)
		{
			if (id_shrinkCaffeModel_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_shrinkCaffeModel_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "shrinkCaffeModel", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Returns void, so the call only has effects on the Java side. There is no result
				// to wrap before the finally block deletes both strings.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_shrinkCaffeModel_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the ID of the three-argument shrinkCaffeModel. Its last parameter is a
		/// java.util.List of strings.
		/// </summary>
		static IntPtr id_shrinkCaffeModel_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Dnn']/method[@name='shrinkCaffeModel' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("shrinkCaffeModel", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
		public static unsafe void ShrinkCaffeModel (string p0, string p1, global::System.Collections.Generic.IList<string> p2)
		{
			if (id_shrinkCaffeModel_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_shrinkCaffeModel_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "shrinkCaffeModel", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Converts the managed IList of strings into a JNI local reference to a Java list.
			// Like the two strings, it is deleted in the finally block.
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_shrinkCaffeModel_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_, __args);
			} finally {
				// Deletes all three local references whether the Java call returned normally or
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the managed string list reachable until its Java list has been used and
				// its reference deleted.
				GC.KeepAlive (p2);
			}
		}

	}
}
