/*
 * Wraps the Java class org/opencv/features2d/BOWTrainer so managed code can call it through JNI,
 * and lets managed subclasses override its methods. Each instance holds a Handle to its Java peer.
 * Every member looks up its JNI field or method ID on first use, caches it in a static field, and
 * then calls into Java with that Handle. Calls are virtual when the runtime type is BOWTrainer
 * itself and nonvirtual on ThresholdClass otherwise, so a managed override that calls base reaches
 * the Java code instead of itself. The n_ methods and their Get...Handler factories carry calls
 * the other way, from Java into managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Opencv.Core;
using System.Collections.Generic;
namespace Org.Opencv.Features2d {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']"
	[global::Android.Runtime.Register ("org/opencv/features2d/BOWTrainer", DoNotGenerateAcw=true)]
	public class BOWTrainer : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached JNI field ID of the Java long field nativeObj; it stays zero until NativeObj is
		/// first read or written, and the getter and setter share it.
		/// </summary>
		static IntPtr nativeObj_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/field[@name='nativeObj']"
		[Register ("nativeObj")]
		protected long NativeObj {
			// Resolves the field ID against class_ref with signature "J" (Java long) on first use,
			// then reads the field directly from the Java object rather than through any Java
			// method.
			get {
				if (nativeObj_jfieldId == IntPtr.Zero)
					nativeObj_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeObj", "J");
				return JNIEnv.GetLongField (Handle, nativeObj_jfieldId);
			}
			// Writes the field directly on the Java peer; like the getter, this needs Handle to
			// refer to a live Java object.
			set {
				if (nativeObj_jfieldId == IntPtr.Zero)
					nativeObj_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeObj", "J");
				JNIEnv.SetField (Handle, nativeObj_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled in by JNIEnv.FindClass on the first class_ref access and reused on later
		/// accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The JNI class used for every method and field ID lookup in this type, and for the static
		/// call in __fromPtr__.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/features2d/BOWTrainer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the dispatch boundary: instance members compare
		/// GetType() with ThresholdType to choose between a virtual call and a nonvirtual call on
		/// this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BOWTrainer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected BOWTrainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java (J)V constructor, used only when the exact BOWTrainer type is
		/// constructed.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/constructor[@name='BOWTrainer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe BOWTrainer (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java peer, for example when the object is
			// being activated from the Java side, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object is created from the subclass's own Java
			// type, found from GetType(), so that Java calls to overridden methods come back to
			// the managed overrides. p0 is passed through unchanged as a Java long.
			if (GetType () != typeof (BOWTrainer)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// Only the exact BOWTrainer type reaches this point. StartCreateInstance allocates the
			// object and hands its local reference to SetHandle, which takes ownership through
			// TransferLocalRef; FinishCreateInstance then runs the Java constructor with the same
			// arguments.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Cached callback delegate for getDescriptors, built once by GetGetDescriptorsHandler.
		/// </summary>
		static Delegate cb_getDescriptors;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Descriptors, so the runtime uses it
		/// to route Java calls to getDescriptors into the managed property.
		/// </summary>
		static Delegate GetGetDescriptorsHandler ()
		{
			if (cb_getDescriptors == null)
				cb_getDescriptors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescriptors);
			return cb_getDescriptors;
		}

		/// <summary>
		/// Wraps the Java this without taking ownership of its reference, reads Descriptors (which
		/// may be overridden), and converts the result into a new local JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetDescriptors (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.BOWTrainer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BOWTrainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (__this.Descriptors);
		}
#pragma warning restore 0169

		static IntPtr id_getDescriptors;
		public virtual global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> Descriptors {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/method[@name='getDescriptors' and count(parameter)=0]"
			[Register ("getDescriptors", "()Ljava/util/List;", "GetGetDescriptorsHandler")]
			get {
				// The method ID is cached only for the virtual path; the else branch looks it up
				// on ThresholdClass on every call.
				if (id_getDescriptors == IntPtr.Zero)
					id_getDescriptors = JNIEnv.GetMethodID (class_ref, "getDescriptors", "()Ljava/util/List;");
				// JavaList.FromJniHandle takes ownership of the returned local reference and
				// exposes the java.util.List of Mat as an IList.
				if (GetType () == ThresholdType)
					return JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDescriptors), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescriptors", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getNativeObjAddr.
		/// </summary>
		static Delegate cb_getNativeObjAddr;
#pragma warning disable 0169
		static Delegate GetGetNativeObjAddrHandler ()
		{
			if (cb_getNativeObjAddr == null)
				cb_getNativeObjAddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeObjAddr);
			return cb_getNativeObjAddr;
		}

		/// <summary>
		/// Java-side entry point that returns the managed, possibly overridden, NativeObjAddr
		/// value.
		/// </summary>
		static long n_GetNativeObjAddr (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.BOWTrainer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BOWTrainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeObjAddr;
		}
#pragma warning restore 0169

		static IntPtr id_getNativeObjAddr;
		public virtual long NativeObjAddr {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/method[@name='getNativeObjAddr' and count(parameter)=0]"
			[Register ("getNativeObjAddr", "()J", "GetGetNativeObjAddrHandler")]
			get {
				// Unlike NativeObj, which reads the field, this calls the Java method
				// getNativeObjAddr, so a subclass override of that method is honoured on the
				// virtual path.
				if (id_getNativeObjAddr == IntPtr.Zero)
					id_getNativeObjAddr = JNIEnv.GetMethodID (class_ref, "getNativeObjAddr", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getNativeObjAddr);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeObjAddr", "()J"));
			}
		}

		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/features2d/BOWTrainer;", "")]
		public static unsafe global::Org.Opencv.Features2d.BOWTrainer __fromPtr__ (long p0)
		{
			// A static call uses class_ref directly, so there is no virtual or nonvirtual choice
			// here.
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/features2d/BOWTrainer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject takes ownership of the returned local reference and gives back a managed
			// BOWTrainer wrapper for it.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BOWTrainer> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_add_Lorg_opencv_core_Mat_;
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_add_Lorg_opencv_core_Mat_ == null)
				cb_add_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lorg_opencv_core_Mat_);
			return cb_add_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Wraps both the Java this and the Mat argument without taking ownership, then calls the
		/// managed Add so that subclass overrides run.
		/// </summary>
		static void n_Add_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Features2d.BOWTrainer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BOWTrainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		static IntPtr id_add_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.opencv.core.Mat']]"
		[Register ("add", "(Lorg/opencv/core/Mat;)V", "GetAdd_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void Add (global::Org.Opencv.Core.Mat p0)
		{
			// Resolves the ID of add(Mat) on first use; the JValue array holds the Mat's Java
			// handle for the duration of the call.
			if (id_add_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_add_Lorg_opencv_core_Mat_ = JNIEnv.GetMethodID (class_ref, "add", "(Lorg/opencv/core/Mat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_add_Lorg_opencv_core_Mat_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lorg/opencv/core/Mat;)V"), __args);
			// Keeps the managed Mat reachable until the Java call returns, so its Java peer is not
			// released while Java still uses the handle packed into __args.
			global::System.GC.KeepAlive (p0);
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-side entry point for clear, forwarding to the managed, possibly overridden Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.BOWTrainer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BOWTrainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		static IntPtr id_clear;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual void Clear ()
		{
			// Takes no arguments and returns nothing, so only the dispatch choice is needed.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clear);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
		}

		static Delegate cb_cluster;
#pragma warning disable 0169
		static Delegate GetClusterHandler ()
		{
			if (cb_cluster == null)
				cb_cluster = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Cluster);
			return cb_cluster;
		}

		/// <summary>
		/// Converts the Mat returned by the managed Cluster() into a new local JNI handle for the
		/// Java caller.
		/// </summary>
		static IntPtr n_Cluster (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.BOWTrainer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BOWTrainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cluster ());
		}
#pragma warning restore 0169

		static IntPtr id_cluster;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/method[@name='cluster' and count(parameter)=0]"
		[Register ("cluster", "()Lorg/opencv/core/Mat;", "GetClusterHandler")]
		public virtual global::Org.Opencv.Core.Mat Cluster ()
		{
			// Calls the Java cluster() method with no arguments and wraps the returned Mat, taking
			// ownership of its local reference.
			if (id_cluster == IntPtr.Zero)
				id_cluster = JNIEnv.GetMethodID (class_ref, "cluster", "()Lorg/opencv/core/Mat;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallObjectMethod (Handle, id_cluster), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cluster", "()Lorg/opencv/core/Mat;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_cluster_Lorg_opencv_core_Mat_;
#pragma warning disable 0169
		static Delegate GetCluster_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_cluster_Lorg_opencv_core_Mat_ == null)
				cb_cluster_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cluster_Lorg_opencv_core_Mat_);
			return cb_cluster_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Wraps this and the Mat argument without ownership and returns the result of the managed
		/// one-argument Cluster as a local handle.
		/// </summary>
		static IntPtr n_Cluster_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Features2d.BOWTrainer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BOWTrainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cluster (p0));
		}
#pragma warning restore 0169

		static IntPtr id_cluster_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/method[@name='cluster' and count(parameter)=1 and parameter[1][@type='org.opencv.core.Mat']]"
		[Register ("cluster", "(Lorg/opencv/core/Mat;)Lorg/opencv/core/Mat;", "GetCluster_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe global::Org.Opencv.Core.Mat Cluster (global::Org.Opencv.Core.Mat p0)
		{
			if (id_cluster_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_cluster_Lorg_opencv_core_Mat_ = JNIEnv.GetMethodID (class_ref, "cluster", "(Lorg/opencv/core/Mat;)Lorg/opencv/core/Mat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The result is stored in __rm first so that the KeepAlive call below runs after
			// either branch before the method returns.
			global::Org.Opencv.Core.Mat __rm;
			if (GetType () == ThresholdType)
				__rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallObjectMethod  (Handle, id_cluster_Lorg_opencv_core_Mat_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cluster", "(Lorg/opencv/core/Mat;)Lorg/opencv/core/Mat;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the Java cluster(Mat) call has finished using its handle.
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

		static Delegate cb_descriptorsCount;
#pragma warning disable 0169
		static Delegate GetDescriptorsCountHandler ()
		{
			if (cb_descriptorsCount == null)
				cb_descriptorsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescriptorsCount);
			return cb_descriptorsCount;
		}

		/// <summary>
		/// Java-side entry point that returns the managed, possibly overridden DescriptorsCount.
		/// </summary>
		static int n_DescriptorsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Opencv.Features2d.BOWTrainer __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Features2d.BOWTrainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescriptorsCount ();
		}
#pragma warning restore 0169

		static IntPtr id_descriptorsCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.features2d']/class[@name='BOWTrainer']/method[@name='descriptorsCount' and count(parameter)=0]"
		[Register ("descriptorsCount", "()I", "GetDescriptorsCountHandler")]
		public virtual int DescriptorsCount ()
		{
			// Returns the Java int from descriptorsCount() unchanged.
			if (id_descriptorsCount == IntPtr.Zero)
				id_descriptorsCount = JNIEnv.GetMethodID (class_ref, "descriptorsCount", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_descriptorsCount);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "descriptorsCount", "()I"));
		}

	}
}
