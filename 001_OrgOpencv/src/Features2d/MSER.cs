/*
 * Exposes the Java org.opencv.features2d.MSER class to managed code through JNI. Each member looks
 * up a Java class or method ID once, keeps it in a static field, and then calls into the Java
 * object behind Handle. Delta, MaxArea, MinArea and Pass2Only each pair a getter and setter with
 * static n_ callbacks and handler factories, so Java can call back into an override in a managed
 * subclass. The Create overloads and __fromPtr__ obtain a Java MSER and wrap it, and DetectRegions
 * marshals a Mat, a list and a MatOfRect into one Java call. Instance calls are virtual when the
 * runtime type is exactly MSER and nonvirtual on the MSER class otherwise.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Opencv.Features2d
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']"
	[global::Android.Runtime.RegisterAttribute("org/opencv/features2d/MSER", DoNotGenerateAcw=true)]
	public class MSER : global::Org.Opencv.Features2d.Feature2D
	{

		/// <summary>
		/// Holds the class reference for MSER. It stays zero until class_ref first resolves it. It
		/// is declared new so this type keeps its own reference apart from the base class's field
		/// of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref, so FindClass fills it on the first read and later reads
		/// reuse the stored reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/features2d/MSER", ref java_class_handle);
			}
		}

		/// <summary>
		/// Serves as the target of nonvirtual calls. When a managed subclass wraps the object,
		/// members call the MSER Java implementation directly, because a virtual dispatch on a
		/// subclass peer could lead back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Plain virtual JNI calls are used only when GetType() equals this exact type; any other
		/// runtime type takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MSER); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, and no Java constructor runs. The transfer
		/// value tells the base class whether it takes over the given reference.
		/// </summary>
		protected MSER (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java (long) constructor. It is looked up on the first construction of
		/// an exact MSER and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/constructor[@name='MSER' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe MSER (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object and is only
			// attaching the managed wrapper, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java peer class of GetType() is instantiated by its
			// signature, so the Java object belongs to the subclass rather than to plain MSER. No
			// constructor ID is cached on this path.
			if (GetType () != typeof (MSER)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// Only the exact MSER path uses the cached constructor ID against class_ref.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			// The handle is stored between the start and finish calls, so the wrapper already has
			// its Handle when the finish call runs the constructor with the same arguments.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);


		}

		/// <summary>
		/// Handler delegates are built lazily and kept for reuse. The ID fields start at zero and
		/// are filled on the first call of the matching accessor.
		/// </summary>
		static Delegate cb_getDelta;
		static Delegate cb_setDelta_I;
		static IntPtr id_getDelta;
		static IntPtr id_setDelta_I;

		/// <summary>
		/// Named in the Register attribute of the Delta getter. It builds the wrapper delegate
		/// around n_GetDelta once and returns that same instance on later calls.
		/// </summary>
		static Delegate GetGetDeltaHandler ()
		{
			if (cb_getDelta == null)
				cb_getDelta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDelta);
			return cb_getDelta;
		}

		/// <summary>
		/// Runs when Java calls getDelta on a peer. It finds the managed MSER for native__this
		/// without taking ownership of the reference, then reads the virtual Delta, so an override
		/// in a subclass supplies the answer.
		/// </summary>
		static int n_GetDelta (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Delta;
		}

		static Delegate GetSetDelta_IHandler ()
		{
			if (cb_setDelta_I == null)
				cb_setDelta_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDelta_I);
			return cb_setDelta_I;
		}

		/// <summary>
		/// Uses the same lookup as n_GetDelta, then assigns p0 through the virtual Delta setter.
		/// </summary>
		static void n_SetDelta_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delta = p0;
		}

		/// <summary>
		/// Reads and writes the Java object's delta value. Both accessors cache their method ID on
		/// first use.
		/// </summary>
		public virtual unsafe int Delta {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='getDelta' and count(parameter)=0]"
			[Register ("getDelta", "()I", "GetGetDeltaHandler")]
			get {
				if (id_getDelta == IntPtr.Zero)
					id_getDelta = JNIEnv.GetMethodID (class_ref, "getDelta", "()I");
				// An exact MSER calls getDelta virtually with the cached ID. A subclass looks up
				// the ID on ThresholdClass on every call and invokes the MSER implementation
				// nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDelta);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDelta", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='setDelta' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDelta", "(I)V", "GetSetDelta_IHandler")]
			set {
				if (id_setDelta_I == IntPtr.Zero)
					id_setDelta_I = JNIEnv.GetMethodID (class_ref, "setDelta", "(I)V");
				// The single int argument goes into a one-slot JValue array on the stack, which
				// lives only for the duration of this accessor call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDelta_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDelta", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cache fields for getMaxArea and setMaxArea, filled lazily in the same way as the Delta
		/// fields.
		/// </summary>
		static Delegate cb_getMaxArea;
		static Delegate cb_setMaxArea_I;
		static IntPtr id_getMaxArea;
		static IntPtr id_setMaxArea_I;

		static Delegate GetGetMaxAreaHandler ()
		{
			if (cb_getMaxArea == null)
				cb_getMaxArea = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxArea);
			return cb_getMaxArea;
		}

		/// <summary>
		/// Forwards a Java getMaxArea call to the virtual MaxArea getter of the managed wrapper
		/// found for native__this.
		/// </summary>
		static int n_GetMaxArea (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxArea;
		}

		static Delegate GetSetMaxArea_IHandler ()
		{
			if (cb_setMaxArea_I == null)
				cb_setMaxArea_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxArea_I);
			return cb_setMaxArea_I;
		}

		/// <summary>
		/// Forwards a Java setMaxArea call to the virtual MaxArea setter, without taking ownership
		/// of the reference.
		/// </summary>
		static void n_SetMaxArea_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxArea = p0;
		}

		/// <summary>
		/// Dispatches like Delta: a virtual call for exact MSER, and a nonvirtual call on the MSER
		/// class for subclasses.
		/// </summary>
		public virtual unsafe int MaxArea {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='getMaxArea' and count(parameter)=0]"
			[Register ("getMaxArea", "()I", "GetGetMaxAreaHandler")]
			get {
				if (id_getMaxArea == IntPtr.Zero)
					id_getMaxArea = JNIEnv.GetMethodID (class_ref, "getMaxArea", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMaxArea);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxArea", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='setMaxArea' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxArea", "(I)V", "GetSetMaxArea_IHandler")]
			set {
				if (id_setMaxArea_I == IntPtr.Zero)
					id_setMaxArea_I = JNIEnv.GetMethodID (class_ref, "setMaxArea", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxArea_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxArea", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cache fields for the MinArea accessors, filled lazily like those of Delta.
		/// </summary>
		static Delegate cb_getMinArea;
		static Delegate cb_setMinArea_I;
		static IntPtr id_getMinArea;
		static IntPtr id_setMinArea_I;

		static Delegate GetGetMinAreaHandler ()
		{
			if (cb_getMinArea == null)
				cb_getMinArea = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinArea);
			return cb_getMinArea;
		}

		/// <summary>
		/// Forwards a Java getMinArea call to the virtual MinArea getter.
		/// </summary>
		static int n_GetMinArea (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinArea;
		}

		static Delegate GetSetMinArea_IHandler ()
		{
			if (cb_setMinArea_I == null)
				cb_setMinArea_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinArea_I);
			return cb_setMinArea_I;
		}

		/// <summary>
		/// Forwards a Java setMinArea call to the virtual MinArea setter.
		/// </summary>
		static void n_SetMinArea_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinArea = p0;
		}

		/// <summary>
		/// Same pattern as MaxArea, using the getMinArea and setMinArea Java methods.
		/// </summary>
		public virtual unsafe int MinArea {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='getMinArea' and count(parameter)=0]"
			[Register ("getMinArea", "()I", "GetGetMinAreaHandler")]
			get {
				if (id_getMinArea == IntPtr.Zero)
					id_getMinArea = JNIEnv.GetMethodID (class_ref, "getMinArea", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinArea);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinArea", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='setMinArea' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMinArea", "(I)V", "GetSetMinArea_IHandler")]
			set {
				if (id_setMinArea_I == IntPtr.Zero)
					id_setMinArea_I = JNIEnv.GetMethodID (class_ref, "setMinArea", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinArea_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinArea", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Pass2Only uses the boolean signatures ()Z and (Z)V, so its callback delegates take and
		/// return bool rather than int.
		/// </summary>
		static Delegate cb_getPass2Only;
		static Delegate cb_setPass2Only_Z;
		static IntPtr id_getPass2Only;
		static IntPtr id_setPass2Only_Z;

		static Delegate GetGetPass2OnlyHandler ()
		{
			if (cb_getPass2Only == null)
				cb_getPass2Only = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPass2Only);
			return cb_getPass2Only;
		}

		static bool n_GetPass2Only (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pass2Only;
		}

		static Delegate GetSetPass2Only_ZHandler ()
		{
			if (cb_setPass2Only_Z == null)
				cb_setPass2Only_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPass2Only_Z);
			return cb_setPass2Only_Z;
		}

		static void n_SetPass2Only_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pass2Only = p0;
		}

		public virtual unsafe bool Pass2Only {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='getPass2Only' and count(parameter)=0]"
			[Register ("getPass2Only", "()Z", "GetGetPass2OnlyHandler")]
			get {
				if (id_getPass2Only == IntPtr.Zero)
					id_getPass2Only = JNIEnv.GetMethodID (class_ref, "getPass2Only", "()Z");
				// The result comes from the boolean call variants, which are the bool counterparts
				// of the int calls used by the other properties.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getPass2Only);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPass2Only", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='setPass2Only' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPass2Only", "(Z)V", "GetSetPass2Only_ZHandler")]
			set {
				if (id_setPass2Only_Z == IntPtr.Zero)
					id_setPass2Only_Z = JNIEnv.GetMethodID (class_ref, "setPass2Only", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPass2Only_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPass2Only", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// A static method ID, cached like the instance IDs but looked up with GetStaticMethodID.
		/// </summary>
		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/features2d/MSER;", "")]
		public static unsafe global::Org.Opencv.Features2d.MSER __fromPtr__ (long p0)
		{
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/MSER;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to GetObject, which takes it
			// over for the wrapper it returns. The call needs only class_ref and no instance.
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_create;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lorg/opencv/features2d/MSER;", "")]
		public static unsafe global::Org.Opencv.Features2d.MSER Create ()
		{
			// The no-argument overload calls create without any JValue array.
			if (id_create == IntPtr.Zero)
				id_create = JNIEnv.GetStaticMethodID (class_ref, "create", "()Lorg/opencv/features2d/MSER;");
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the nine-parameter create overload. It is kept separate from id_create
		/// because the two signatures resolve to different Java methods.
		/// </summary>
		static IntPtr id_create_IIIDDIDDI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='create' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='int'] and parameter[7][@type='double'] and parameter[8][@type='double'] and parameter[9][@type='int']]"
		[Register ("create", "(IIIDDIDDI)Lorg/opencv/features2d/MSER;", "")]
		public static unsafe global::Org.Opencv.Features2d.MSER Create (int p0, int p1, int p2, double p3, double p4, int p5, double p6, double p7, int p8)
		{
			if (id_create_IIIDDIDDI == IntPtr.Zero)
				id_create_IIIDDIDDI = JNIEnv.GetStaticMethodID (class_ref, "create", "(IIIDDIDDI)Lorg/opencv/features2d/MSER;");
			// Nine slots are filled in parameter order to match (IIIDDIDDI): ints at slots 0, 1,
			// 2, 5 and 8, and doubles at 3, 4, 6 and 7. Moving an argument to another slot would
			// mismatch the Java parameter types.
			JValue* __args = stackalloc JValue [9];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_IIIDDIDDI, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Single cache for the DetectRegions callback delegate, built on the first request from
		/// the handler factory below.
		/// </summary>
		static Delegate cb_detectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_;

		static Delegate GetDetectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_Handler ()
		{
			if (cb_detectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_ == null)
				cb_detectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DetectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_);
			return cb_detectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_;
		}

		/// <summary>
		/// Runs when Java calls detectRegions on a peer. It wraps the Mat, the java.util.List of
		/// MatOfPoint and the MatOfRect without taking ownership of their references, then calls
		/// the virtual DetectRegions so a subclass override runs.
		/// </summary>
		static void n_DetectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Opencv.Features2d.MSER __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.MSER> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfPoint> p1 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.MatOfPoint>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.MatOfRect p2 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfRect> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.DetectRegions (p0, p1, p2);
		}

		/// <summary>
		/// Instance method ID for detectRegions, filled on the first call and used only on the
		/// exact MSER path.
		/// </summary>
		static IntPtr id_detectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='MSER']/method[@name='detectRegions' and count(parameter)=3 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='java.util.List&lt;org.opencv.core.MatOfPoint&gt;'] and parameter[3][@type='org.opencv.core.MatOfRect']]"
		[Register ("detectRegions", "(Lorg/opencv/core/Mat;Ljava/util/List;Lorg/opencv/core/MatOfRect;)V", "GetDetectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_Handler")]
		public unsafe virtual void DetectRegions (global::Org.Opencv.Core.Mat p0, global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfPoint> p1, global::Org.Opencv.Core.MatOfRect p2)
		{
			if (id_detectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_ == IntPtr.Zero)
				id_detectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_ = JNIEnv.GetMethodID (class_ref, "detectRegions", "(Lorg/opencv/core/Mat;Ljava/util/List;Lorg/opencv/core/MatOfRect;)V");
			// Converts the managed list into a Java list handle before the try block, so the
			// finally clause can release that local reference on every exit path.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.MatOfPoint>.ToLocalJniHandle (p1);
			try {

				JValue* __args = stackalloc JValue [3];
				// A null argument becomes a zero handle and reaches Java as null.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_detectRegions_Lorg_opencv_core_Mat_Ljava_util_List_Lorg_opencv_core_MatOfRect_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "detectRegions", "(Lorg/opencv/core/Mat;Ljava/util/List;Lorg/opencv/core/MatOfRect;)V"), __args);
			} finally {
				// Deletes the local list reference created above, so repeated calls do not pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed wrappers reachable until the Java call has finished, so none
				// of them can be collected while Java still uses their handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
