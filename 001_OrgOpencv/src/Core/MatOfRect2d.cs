/*
 * Exposes the Java class org/opencv/core/MatOfRect2d to .NET through JNI as a subclass of Mat,
 * passing Rect2d values between the two runtimes as arrays or lists. Each constructor and instance
 * method looks up its Java method ID once, caches it in a static field, packs arguments into a
 * stack-allocated JValue buffer, and calls Java. Each overridable method is paired with a
 * Get...Handler and an n_ method, so that Java can call back into a managed override. Array and
 * list arguments become local JNI references that the call deletes afterwards. After a call that
 * takes an array, the Java contents are copied back into the managed array.
 */
using System;

namespace Org.Opencv.Core
{
	[global::Android.Runtime.RegisterAttribute("org/opencv/core/MatOfRect2d", DoNotGenerateAcw=true)]
	public class MatOfRect2d : global::Org.Opencv.Core.Mat
	{
		/// <summary>
		/// Starts as zero and holds the Java class handle once it has been looked up; `new` hides
		/// the field of the same name inherited from Mat.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets the class lookup store its result there, so later
				// reads of class_ref reuse that handle.
				return global::Android.Runtime.JNIEnv.FindClass ("org/opencv/core/MatOfRect2d", ref java_class_handle);
			}
		}

		/// <summary>
		/// The methods below compare against ThresholdClass and ThresholdType to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MatOfRect2d); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected MatOfRect2d (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_arrayLorg_opencv_core_Rect2d_;
		[global::Android.Runtime.RegisterAttribute(".ctor", "([Lorg/opencv/core/Rect2d;)V", "")]
		public unsafe MatOfRect2d (params global::Org.Opencv.Core.Rect2d[] p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed IntPtr.Zero, so a non-zero Handle means a Java object
			// is already bound, and creating another would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java array from the Rect2d elements; this local reference must be released
			// in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				// A managed subclass maps to its own Java class, so the instance is created from
				// GetType() and the signature string rather than from this class's cached
				// constructor ID.
				if (GetType () != typeof (MatOfRect2d)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([Lorg/opencv/core/Rect2d;)V", __args),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([Lorg/opencv/core/Rect2d;)V", __args);
					return;
				}

				// The constructor ID for this exact class is resolved only on first use and is
				// then shared by every later instance.
				if (id_ctor_arrayLorg_opencv_core_Rect2d_ == IntPtr.Zero)
					id_ctor_arrayLorg_opencv_core_Rect2d_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "([Lorg/opencv/core/Rect2d;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLorg_opencv_core_Rect2d_, __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLorg_opencv_core_Rect2d_, __args);
			} finally {
				// A null p0 skips the copy-back and delete. Otherwise, any element changes made on
				// the Java side are copied into p0, the Java array reference is freed, and p0 is
				// kept reachable until this point.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		static IntPtr id_ctor_Lorg_opencv_core_Mat_;
		[global::Android.Runtime.RegisterAttribute(".ctor", "(Lorg/opencv/core/Mat;)V", "")]
		public unsafe MatOfRect2d (global::Org.Opencv.Core.Mat p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The Mat argument is passed as its Java object reference, taken from its handle.
			__args [0] = new global::Android.Runtime.JValue (p0);
			if (GetType () != typeof (MatOfRect2d)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/opencv/core/Mat;)V", __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/opencv/core/Mat;)V", __args);
				return;
			}

			if (id_ctor_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_ctor_Lorg_opencv_core_Mat_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/opencv/core/Mat;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_opencv_core_Mat_, __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_opencv_core_Mat_, __args);
			// Keeps p0's managed wrapper from being collected while Java may still be reading its
			// handle during construction.
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public MatOfRect2d () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (MatOfRect2d)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Uses the same pattern as the other constructors: the method ID is cached on first
			// use and the handle is set from a local reference that this object takes over.
			if (id_ctor == IntPtr.Zero)
				id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_J;
		/// <summary>
		/// The long argument is passed to Java unchanged as a JNI long.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute(".ctor", "(J)V", "")]
		protected unsafe MatOfRect2d (long p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			if (GetType () != typeof (MatOfRect2d)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Holds the callback delegate for Alloc, created once on demand.
		/// </summary>
		static Delegate cb_alloc_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Alloc names this method. It builds the wrapper around
		/// n_Alloc_I on the first request and returns the same delegate after that.
		/// </summary>
		static Delegate GetAlloc_IHandler ()
		{
			if (cb_alloc_I == null)
				cb_alloc_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Alloc_I);
			return cb_alloc_I;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object behind native__this without taking
		/// ownership of that reference, then calls the virtual Alloc so that a managed override
		/// runs.
		/// </summary>
		static void n_Alloc_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Core.MatOfRect2d __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfRect2d> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Alloc (p0);
		}
#pragma warning restore 0169

		static IntPtr id_alloc_I;
		[global::Android.Runtime.RegisterAttribute("alloc", "(I)V", "GetAlloc_IHandler")]
		public virtual unsafe void Alloc (int p0)
		{
			if (id_alloc_I == IntPtr.Zero)
				id_alloc_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "alloc", "(I)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			// When the runtime type is exactly this class, a normal virtual call is made with the
			// cached ID. In a subclass, the call goes nonvirtually to this class's Java
			// implementation, because a virtual call could be dispatched back to the subclass's
			// override. The nonvirtual path looks up the method ID on every call.
			if (GetType () == ThresholdType)
				global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_alloc_I, __args);
			else
				global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "alloc", "(I)V"), __args);
		}

		static Delegate cb_fromArray_arrayLorg_opencv_core_Rect2d_;
#pragma warning disable 0169
		static Delegate GetFromArray_arrayLorg_opencv_core_Rect2d_Handler ()
		{
			if (cb_fromArray_arrayLorg_opencv_core_Rect2d_ == null)
				cb_fromArray_arrayLorg_opencv_core_Rect2d_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FromArray_arrayLorg_opencv_core_Rect2d_);
			return cb_fromArray_arrayLorg_opencv_core_Rect2d_;
		}

		/// <summary>
		/// Java-side entry for FromArray. It converts the incoming Java array to a Rect2d[], runs
		/// the managed FromArray, then writes the elements back so that Java sees any changes.
		/// </summary>
		static void n_FromArray_arrayLorg_opencv_core_Rect2d_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Core.MatOfRect2d __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfRect2d> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the Java caller still owns native_p0, so the
			// conversion must not free it.
			global::Org.Opencv.Core.Rect2d[] p0 = (global::Org.Opencv.Core.Rect2d[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.Opencv.Core.Rect2d));
			__this.FromArray (p0);
			// A null Java array arrives as null, and the copy-back is skipped.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_fromArray_arrayLorg_opencv_core_Rect2d_;
		[global::Android.Runtime.RegisterAttribute("fromArray", "([Lorg/opencv/core/Rect2d;)V", "GetFromArray_arrayLorg_opencv_core_Rect2d_Handler")]
		public virtual unsafe void FromArray (params global::Org.Opencv.Core.Rect2d[] p0)
		{
			if (id_fromArray_arrayLorg_opencv_core_Rect2d_ == IntPtr.Zero)
				id_fromArray_arrayLorg_opencv_core_Rect2d_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "fromArray", "([Lorg/opencv/core/Rect2d;)V");
			// Converts p0 to a Java array for the duration of the call; the finally block copies
			// the elements back and releases the array.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_fromArray_arrayLorg_opencv_core_Rect2d_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "fromArray", "([Lorg/opencv/core/Rect2d;)V"), __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		static Delegate cb_fromList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetFromList_Ljava_util_List_Handler ()
		{
			if (cb_fromList_Ljava_util_List_ == null)
				cb_fromList_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FromList_Ljava_util_List_);
			return cb_fromList_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry for FromList. The Java list is wrapped as an IList without taking
		/// ownership, then handed to the virtual FromList.
		/// </summary>
		static void n_FromList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Core.MatOfRect2d __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfRect2d> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Rect2d> p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Rect2d>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FromList (p0);
		}
#pragma warning restore 0169

		static IntPtr id_fromList_Ljava_util_List_;
		[global::Android.Runtime.RegisterAttribute("fromList", "(Ljava/util/List;)V", "GetFromList_Ljava_util_List_Handler")]
		public virtual unsafe void FromList (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Rect2d> p0)
		{
			if (id_fromList_Ljava_util_List_ == IntPtr.Zero)
				id_fromList_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "fromList", "(Ljava/util/List;)V");
			// Produces a local reference to a Java list for p0. The finally block deletes it
			// whether or not the call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.Opencv.Core.Rect2d>.ToLocalJniHandle (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				if (GetType () == ThresholdType)
					global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_fromList_Ljava_util_List_, __args);
				else
					global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "fromList", "(Ljava/util/List;)V"), __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list alive until Java has finished with the reference made
				// from it.
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_fromNativeAddr_J;
		/// <summary>
		/// Static Java methods cannot be overridden, so there is no handler and no virtual or
		/// nonvirtual choice here. `new` hides Mat's FromNativeAddr so that this class's return
		/// type is used.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("fromNativeAddr", "(J)Lorg/opencv/core/MatOfRect2d;", "")]
		public static unsafe new global::Org.Opencv.Core.MatOfRect2d FromNativeAddr (long p0)
		{
			if (id_fromNativeAddr_J == IntPtr.Zero)
				id_fromNativeAddr_J = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "fromNativeAddr", "(J)Lorg/opencv/core/MatOfRect2d;");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				// The returned local reference is handed to the wrapper that GetObject finds or
				// creates, which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfRect2d> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_fromNativeAddr_J, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for ToArray, created once on demand.
		/// </summary>
		static Delegate cb_toArray;
#pragma warning disable 0169
		static Delegate GetToArrayHandler ()
		{
			if (cb_toArray == null)
				cb_toArray = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToArray);
			return cb_toArray;
		}

		/// <summary>
		/// Java-side entry for ToArray. It calls the managed ToArray and returns a newly built Java
		/// array as a local reference to the Java caller.
		/// </summary>
		static IntPtr n_ToArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Core.MatOfRect2d __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfRect2d> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.ToArray ());
		}
#pragma warning restore 0169

		static IntPtr id_toArray;
		[global::Android.Runtime.RegisterAttribute("toArray", "()[Lorg/opencv/core/Rect2d;", "GetToArrayHandler")]
		public virtual unsafe global::Org.Opencv.Core.Rect2d[] ToArray ()
		{
			if (id_toArray == IntPtr.Zero)
				id_toArray = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "toArray", "()[Lorg/opencv/core/Rect2d;");
			// TransferLocalRef lets GetArray consume the returned Java array reference while it
			// converts the elements into a managed Rect2d[].
			if (GetType () == ThresholdType)
				return (global::Org.Opencv.Core.Rect2d[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_toArray), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Org.Opencv.Core.Rect2d));
			else
				return (global::Org.Opencv.Core.Rect2d[]) global::Android.Runtime.JNIEnv.GetArray (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "toArray", "()[Lorg/opencv/core/Rect2d;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Org.Opencv.Core.Rect2d));
		}

		/// <summary>
		/// Holds the callback delegate for ToList, created once on demand.
		/// </summary>
		static Delegate cb_toList;
#pragma warning disable 0169
		static Delegate GetToListHandler ()
		{
			if (cb_toList == null)
				cb_toList = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToList);
			return cb_toList;
		}

		/// <summary>
		/// Java-side entry for ToList. The managed list result is turned into a Java list local
		/// reference and returned to the Java caller.
		/// </summary>
		static IntPtr n_ToList (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Core.MatOfRect2d __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfRect2d> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Org.Opencv.Core.Rect2d>.ToLocalJniHandle (__this.ToList ());
		}
#pragma warning restore 0169

		static IntPtr id_toList;
		[global::Android.Runtime.RegisterAttribute("toList", "()Ljava/util/List;", "GetToListHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.Opencv.Core.Rect2d> ToList ()
		{
			if (id_toList == IntPtr.Zero)
				id_toList = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "toList", "()Ljava/util/List;");
			// The list reference returned by Java is converted to an IList of Rect2d, and the
			// wrapper takes ownership of that local reference. As in the other methods, the
			// nonvirtual branch looks up the method ID on every call.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Org.Opencv.Core.Rect2d>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_toList), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Org.Opencv.Core.Rect2d>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "toList", "()Ljava/util/List;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
