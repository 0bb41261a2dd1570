/*
 * Binds the Java class org/opencv/features2d/BRISK, which derives from Feature2D, and exposes its
 * Java static factories to managed code. Instances come from __fromPtr__ or from the six Create
 * overloads. Each factory resolves its static method ID on first use, caches it in its own field,
 * calls the Java method on class_ref with the arguments packed as JValues, and wraps the returned
 * reference with GetObject. Apart from its constructors the class declares no instance members;
 * ThresholdClass and ThresholdType are overridden so that members inherited from Feature2D treat
 * BRISK as the dispatch boundary.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Opencv.Features2d {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']"
	[global::Android.Runtime.Register ("org/opencv/features2d/BRISK", DoNotGenerateAcw=true)]
	public class BRISK : global::Org.Opencv.Features2d.Feature2D {

		/// <summary>
		/// Filled in by JNIEnv.FindClass on the first class_ref access and reused on later
		/// accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The JNI class for org/opencv/features2d/BRISK, used for every static method lookup and
		/// for the constructor ID.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/features2d/BRISK", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returning this class and type means a managed subclass of BRISK gets nonvirtual calls to
		/// the BRISK Java methods from inherited members that check ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BRISK); }
		}

		/// <summary>
		/// Wraps an existing Java object, such as one returned by a Create factory; transfer
		/// decides ownership of javaReference.
		/// </summary>
		protected BRISK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java (J)V constructor, used only when the exact BRISK type is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']/constructor[@name='BRISK' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe BRISK (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass gets a Java object of its own Java type, so Java calls to its
			// overrides reach managed code; p0 is passed on unchanged as a Java long.
			if (GetType () != typeof (BRISK)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// For the exact BRISK type, the object is allocated, the new local reference is handed
			// to SetHandle, and then the cached <init> runs on it.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/features2d/BRISK;", "")]
		public static unsafe global::Org.Opencv.Features2d.BRISK __fromPtr__ (long p0)
		{
			// The static method ID is resolved once and shared by all later calls.
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/BRISK;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject takes ownership of the returned local reference and wraps it as a BRISK.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BRISK> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lorg/opencv/features2d/BRISK;", "")]
		public static global::Org.Opencv.Features2d.BRISK Create ()
		{
			// The no-argument create is called without an argument array.
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lorg/opencv/features2d/BRISK;");
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BRISK> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_create_IIF;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']/method[@name='create' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("create", "(IIF)Lorg/opencv/features2d/BRISK;", "")]
		public static unsafe global::Org.Opencv.Features2d.BRISK Create (int p0, int p1, float p2)
		{
			// Each Create overload keeps its own cached ID, because JNI identifies a method by its
			// name together with its signature.
			if (id_create_IIF == IntPtr.Zero)
				id_create_IIF = JNIEnv.GetStaticMethodID (class_ref, "create", "(IIF)Lorg/opencv/features2d/BRISK;");
			// The argument array size matches the signature: "(IIF)" has three entries, so p0 and
			// p1 go as Java ints and p2 as a Java float.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Only primitive arguments are passed, so no KeepAlive calls are needed after the
			// call.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BRISK> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_IIF, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static IntPtr id_create_IILorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']/method[@name='create' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.opencv.core.MatOfFloat'] and parameter[4][@type='org.opencv.core.MatOfInt']]"
		[Register ("create", "(IILorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;)Lorg/opencv/features2d/BRISK;", "")]
		public static unsafe global::Org.Opencv.Features2d.BRISK Create (int p0, int p1, global::Org.Opencv.Core.MatOfFloat p2, global::Org.Opencv.Core.MatOfInt p3)
		{
			// Signature (IILorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;) maps p0 and p1
			// to I, p2 to MatOfFloat and p3 to MatOfInt, giving four JValue slots.
			if (id_create_IILorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_ == IntPtr.Zero)
				id_create_IILorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(IILorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;)Lorg/opencv/features2d/BRISK;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The Java call runs before the KeepAlive calls, so the managed wrappers stay
			// reachable while their handles sit in __args.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BRISK> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_IILorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the object arguments p2 and p3 need to be kept alive; p0 and p1 are passed by
			// value.
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			return __rm;
		}

		static IntPtr id_create_IILorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_FFLorg_opencv_core_MatOfInt_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']/method[@name='create' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='org.opencv.core.MatOfFloat'] and parameter[4][@type='org.opencv.core.MatOfInt'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='org.opencv.core.MatOfInt']]"
		[Register ("create", "(IILorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;FFLorg/opencv/core/MatOfInt;)Lorg/opencv/features2d/BRISK;", "")]
		public static unsafe global::Org.Opencv.Features2d.BRISK Create (int p0, int p1, global::Org.Opencv.Core.MatOfFloat p2, global::Org.Opencv.Core.MatOfInt p3, float p4, float p5, global::Org.Opencv.Core.MatOfInt p6)
		{
			// Seven-parameter form: two ints, a MatOfFloat, a MatOfInt, two floats and a second
			// MatOfInt, in the order of the JNI signature.
			if (id_create_IILorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_FFLorg_opencv_core_MatOfInt_ == IntPtr.Zero)
				id_create_IILorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_FFLorg_opencv_core_MatOfInt_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(IILorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;FFLorg/opencv/core/MatOfInt;)Lorg/opencv/features2d/BRISK;");
			// Seven stack-allocated JValue slots filled in parameter order; a mismatch with the
			// signature would pass values to the wrong Java parameters.
			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BRISK> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_IILorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_FFLorg_opencv_core_MatOfInt_, __args), JniHandleOwnership.TransferLocalRef);
			// p2, p3 and p6 are the three object arguments, so each is kept reachable until create
			// returns.
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
			global::System.GC.KeepAlive (p6);
			return __rm;
		}

		static IntPtr id_create_Lorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']/method[@name='create' and count(parameter)=2 and parameter[1][@type='org.opencv.core.MatOfFloat'] and parameter[2][@type='org.opencv.core.MatOfInt']]"
		[Register ("create", "(Lorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;)Lorg/opencv/features2d/BRISK;", "")]
		public static unsafe global::Org.Opencv.Features2d.BRISK Create (global::Org.Opencv.Core.MatOfFloat p0, global::Org.Opencv.Core.MatOfInt p1)
		{
			// Two-argument form taking only the MatOfFloat and MatOfInt, with the signature
			// (Lorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;).
			if (id_create_Lorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_ == IntPtr.Zero)
				id_create_Lorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;)Lorg/opencv/features2d/BRISK;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BRISK> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_, __args), JniHandleOwnership.TransferLocalRef);
			// Both arguments are objects, so both are kept alive until after the Java call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rm;
		}

		static IntPtr id_create_Lorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_FFLorg_opencv_core_MatOfInt_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BRISK']/method[@name='create' and count(parameter)=5 and parameter[1][@type='org.opencv.core.MatOfFloat'] and parameter[2][@type='org.opencv.core.MatOfInt'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='org.opencv.core.MatOfInt']]"
		[Register ("create", "(Lorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;FFLorg/opencv/core/MatOfInt;)Lorg/opencv/features2d/BRISK;", "")]
		public static unsafe global::Org.Opencv.Features2d.BRISK Create (global::Org.Opencv.Core.MatOfFloat p0, global::Org.Opencv.Core.MatOfInt p1, float p2, float p3, global::Org.Opencv.Core.MatOfInt p4)
		{
			// Five-parameter form: MatOfFloat, MatOfInt, two floats and a MatOfInt, passed in
			// signature order through five JValue slots.
			if (id_create_Lorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_FFLorg_opencv_core_MatOfInt_ == IntPtr.Zero)
				id_create_Lorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_FFLorg_opencv_core_MatOfInt_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Lorg/opencv/core/MatOfFloat;Lorg/opencv/core/MatOfInt;FFLorg/opencv/core/MatOfInt;)Lorg/opencv/features2d/BRISK;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BRISK> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Lorg_opencv_core_MatOfFloat_Lorg_opencv_core_MatOfInt_FFLorg_opencv_core_MatOfInt_, __args), JniHandleOwnership.TransferLocalRef);
			// Only p0, p1 and p4 are objects; the float arguments p2 and p3 need no KeepAlive.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p4);
			return __rm;
		}
	}
}
