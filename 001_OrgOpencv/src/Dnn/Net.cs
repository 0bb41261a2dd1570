/*
 * Binds the Java class org.opencv.dnn.Net into C# by forwarding each member over JNI. A managed
 * call resolves and caches a method ID, packs its arguments into a stackalloc'd JValue array,
 * calls the Java method and wraps any returned reference. Calls also run the other way: each
 * virtual member has a static n_ callback, reached through a Get…Handler that its Register
 * attribute names as a string, so Java calls on a managed subclass land in the C# override. All
 * instances share the static caches of the class reference, field ID and method IDs, which fill on
 * first use. Each call compares GetType() with ThresholdType to choose virtual dispatch for a
 * plain Net or non-virtual dispatch for a subclass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Opencv.Dnn {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']"
	[global::Android.Runtime.Register("org/opencv/dnn/Net", DoNotGenerateAcw=true)]
	public class Net : global::Java.Lang.Object {

		/// <summary>
		/// JNI field ID of the Java long field nativeObj. IntPtr.Zero means it is not yet resolved,
		/// and whichever NativeObj accessor runs first fills it for every instance.
		/// </summary>
		static IntPtr nativeObj_jfieldId;

		/// <summary>
		/// Reads and writes the Java field directly rather than through any Java method, so Java
		/// overrides never affect it. The "J" type signature declares the field a Java long, which
		/// matches the C# long here.
		/// </summary>
		[Register ("nativeObj")]
		protected long NativeObj {
			get {
				// The getter checks the cache itself instead of relying on the setter, because
				// either accessor may be the first one called on any instance.
				if (nativeObj_jfieldId == IntPtr.Zero)
					nativeObj_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeObj", "J");
				// Handle is this wrapper's reference to its Java peer. The raw long stored in Java
				// is returned unchanged.
				return JNIEnv.GetLongField (Handle, nativeObj_jfieldId);
			}
			set {
				// The setter repeats the same lazy lookup, so writing before any read still finds
				// the field.
				if (nativeObj_jfieldId == IntPtr.Zero)
					nativeObj_jfieldId = JNIEnv.GetFieldID (class_ref, "nativeObj", "J");
				// The value is stored only in the Java object. No managed copy is kept, so later
				// reads always fetch the current Java value.
				JNIEnv.SetField (Handle, nativeObj_jfieldId, value);
			}
		}

		/// <summary>
		/// Backing cache for class_ref. FindClass fills it through the ref parameter on the first
		/// lookup, and later lookups reuse it. It is declared new to hide the base class's member
		/// of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// The Java class org/opencv/dnn/Net. All method and field IDs below are resolved against
		/// it, and it is the target of the two static calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/opencv/dnn/Net", ref java_class_handle);
			}
		}

		/// <summary>
		/// With ThresholdType, this marks Net as the level where dispatch changes. For a subclass,
		/// members call the Java method non-virtually on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every instance member. Only an exact Net takes the
		/// virtual-call branch with the cached method ID.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Net); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base class whether the
		/// wrapper takes over javaReference or leaves it with the caller. GetObject&lt;Net&gt;
		/// relies on such a constructor when a Java Net has no managed peer yet.
		/// </summary>
		protected Net (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor "()V". It is resolved only on the first
		/// construction of an exact Net, because subclasses take the other path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/constructor[@name='Net' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Net () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, for example when Java created
			// the object and the runtime is building its managed side. Going on would create a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type, so the instance is
			// created from GetType() with the "()V" signature rather than from Net's class and
			// cached constructor ID.
			if (GetType () != typeof (Net)) {
				// Allocation comes first and SetHandle binds the new object to this wrapper. Any
				// callback made while the Java constructor runs can then find its managed peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was allocated above. The early
				// return keeps the Net-only path below from creating a second object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only an exact Net reaches this point, so the cached ID is resolved on Net's own
			// class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes the wrapper the owner of the new local reference, so this
			// constructor deletes nothing itself.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID of the Java constructor taking one long, signature "(J)V". It is cached
		/// separately from id_ctor because the signature differs.
		/// </summary>
		static IntPtr id_ctor_J;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/constructor[@name='Net' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register (".ctor", "(J)V", "")]
		protected unsafe Net (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: if a peer is already bound, no Java
			// object is created and p0 is ignored.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array is filled before the subclass check because both creation paths
			// pass it. Stack memory lasts until this constructor returns, which covers both JNI
			// calls.
			JValue* __args = stackalloc JValue [1];
			// p0 is passed unchanged as a Java long. Java receives exactly the same 64-bit value.
			__args [0] = new JValue (p0);
			// As in the no-argument constructor, a subclass is created through its own Java type,
			// here with the "(J)V" signature and the same argument.
			if (GetType () != typeof (Net)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
				return;
			}

			// The constructor ID is resolved once for exact Net instances and shared by all later
			// constructions.
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
		}

		/// <summary>
		/// Cached callback delegate for getLayerNames. It is built at most once and reused for
		/// every managed subclass that gets registered.
		/// </summary>
		static Delegate cb_getLayerNames;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third string in LayerNames' Register attribute.
		/// JNINativeWrapper.CreateDelegate wraps n_GetLayerNames so the runtime can handle managed
		/// exceptions at the JNI boundary.
		/// </summary>
		static Delegate GetGetLayerNamesHandler ()
		{
			if (cb_getLayerNames == null)
				cb_getLayerNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayerNames);
			return cb_getLayerNames;
		}

		/// <summary>
		/// Runs when Java calls getLayerNames on a managed subclass. native__this is wrapped with
		/// DoNotTransfer because the reference belongs to the Java caller. The virtual LayerNames
		/// is read, and the list is turned into a new local java.util.List reference for the
		/// return.
		/// </summary>
		static IntPtr n_GetLayerNames (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<String>.ToLocalJniHandle ( Java.Lang.Object.GetObject<Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LayerNames);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLayerNames, "()Ljava/util/List;". A JNI signature carries no generic
		/// element type.
		/// </summary>
		static IntPtr id_getLayerNames;
		/// <summary>
		/// No result is cached, so every read is a separate call to Java's getLayerNames.
		/// </summary>
		public virtual global::System.Collections.Generic.IList<string> LayerNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getLayerNames' and count(parameter)=0]"
			[Register ("getLayerNames", "()Ljava/util/List;", "GetGetLayerNamesHandler")]
			get {
				// The virtual ID is cached on the first read. Subclasses do not use it, because
				// the other branch below looks up its own ID.
				if (id_getLayerNames == IntPtr.Zero)
					id_getLayerNames = JNIEnv.GetMethodID (class_ref, "getLayerNames", "()Ljava/util/List;");
				// An exact Net calls Java virtually. A subclass calls Net's Java implementation
				// non-virtually, so a C# override that reads base.LayerNames does not come back
				// into itself through Java's virtual dispatch. That branch resolves its method ID
				// again on every call.
				if (GetType () == ThresholdType)
					return JavaList<String>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLayerNames), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<String>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayerNames", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getNativeObjAddr, built on first request and then reused.
		/// </summary>
		static Delegate cb_getNativeObjAddr;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of NativeObjAddr, so registering a subclass that
		/// overrides the property links Java's getNativeObjAddr to n_GetNativeObjAddr.
		/// </summary>
		static Delegate GetGetNativeObjAddrHandler ()
		{
			if (cb_getNativeObjAddr == null)
				cb_getNativeObjAddr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeObjAddr);
			return cb_getNativeObjAddr;
		}

		/// <summary>
		/// A long is a JNI primitive, so the value goes back to Java with no handle conversion,
		/// unlike the callbacks that return objects.
		/// </summary>
		static long n_GetNativeObjAddr (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NativeObjAddr;
		}
#pragma warning restore 0169

		static IntPtr id_getNativeObjAddr;
		/// <summary>
		/// Goes through the Java method getNativeObjAddr, not the nativeObj field that NativeObj
		/// reads. An override of the method can therefore give a different value than the field
		/// holds.
		/// </summary>
		public virtual long NativeObjAddr {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getNativeObjAddr' and count(parameter)=0]"
			[Register ("getNativeObjAddr", "()J", "GetGetNativeObjAddrHandler")]
			get {
				// Signature "()J" means no arguments and a long return, so no argument array is
				// needed.
				if (id_getNativeObjAddr == IntPtr.Zero)
					id_getNativeObjAddr = JNIEnv.GetMethodID (class_ref, "getNativeObjAddr", "()J");
				// Same dispatch split as LayerNames. CallLongMethod returns the Java long
				// directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getNativeObjAddr);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeObjAddr", "()J"));
			}
		}

		/// <summary>
		/// Callback delegate for getUnconnectedOutLayers, created lazily and then shared.
		/// </summary>
		static Delegate cb_getUnconnectedOutLayers;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of UnconnectedOutLayers so that Java calls on managed
		/// subclasses can reach n_GetUnconnectedOutLayers.
		/// </summary>
		static Delegate GetGetUnconnectedOutLayersHandler ()
		{
			if (cb_getUnconnectedOutLayers == null)
				cb_getUnconnectedOutLayers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUnconnectedOutLayers);
			return cb_getUnconnectedOutLayers;
		}

		/// <summary>
		/// JNIEnv.ToLocalJniHandle turns the MatOfInt returned by the managed property into a local
		/// reference that the JNI return passes to Java.
		/// </summary>
		static IntPtr n_GetUnconnectedOutLayers (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnconnectedOutLayers);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUnconnectedOutLayers, whose signature declares an
		/// org/opencv/core/MatOfInt return.
		/// </summary>
		static IntPtr id_getUnconnectedOutLayers;
		/// <summary>
		/// Each read calls Java and wraps the returned MatOfInt. GetObject reuses a registered
		/// wrapper for that Java object or makes a new one.
		/// </summary>
		public virtual global::Org.Opencv.Core.MatOfInt UnconnectedOutLayers {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getUnconnectedOutLayers' and count(parameter)=0]"
			[Register ("getUnconnectedOutLayers", "()Lorg/opencv/core/MatOfInt;", "GetGetUnconnectedOutLayersHandler")]
			get {
				// The first read caches the ID for exact Net instances. Subclass reads look the ID
				// up again in the non-virtual branch.
				if (id_getUnconnectedOutLayers == IntPtr.Zero)
					id_getUnconnectedOutLayers = JNIEnv.GetMethodID (class_ref, "getUnconnectedOutLayers", "()Lorg/opencv/core/MatOfInt;");
				// TransferLocalRef in both branches hands the returned local reference to the
				// wrapper, so no DeleteLocalRef follows.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfInt> (JNIEnv.CallObjectMethod  (Handle, id_getUnconnectedOutLayers), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfInt> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnconnectedOutLayers", "()Lorg/opencv/core/MatOfInt;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static method ID, obtained with GetStaticMethodID because __fromPtr__ is static in Java.
		/// </summary>
		static IntPtr id___fromPtr___J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='__fromPtr__' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("__fromPtr__", "(J)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net __fromPtr__ (long p0)
		{
			if (id___fromPtr___J == IntPtr.Zero)
				id___fromPtr___J = JNIEnv.GetStaticMethodID (class_ref, "__fromPtr__", "(J)Lorg/opencv/dnn/Net;");
			// One argument slot holds the long. It is stack memory that is released when the
			// method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallStaticObjectMethod targets class_ref itself rather than an instance handle. The
			// wrapper takes over the returned local reference.
			var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id___fromPtr___J, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		/// <summary>
		/// Callback delegate for connect(String, String). The field name encodes the JNI parameter
		/// types.
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in Connect's Register attribute. The Action delegate type matches a void Java
		/// method with JNIEnv, this and two object arguments.
		/// </summary>
		static Delegate GetConnect_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_connect_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_connect_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_lang_String_Ljava_lang_String_);
			return cb_connect_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls connect on a managed subclass. Both strings are read into managed
		/// strings with DoNotTransfer, so the Java caller keeps its references, and then the
		/// virtual Connect runs.
		/// </summary>
		static void n_Connect_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for connect, signature "(Ljava/lang/String;Ljava/lang/String;)V": two strings
		/// and a void return.
		/// </summary>
		static IntPtr id_connect_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("connect", "(Ljava/lang/String;Ljava/lang/String;)V", "GetConnect_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Connect (string p0, string p1)
		{
			// The ID is resolved lazily on first call and then reused by every exact Net instance.
			if (id_connect_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_connect_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new Java string local reference for the length of the
			// call. Both are created before the try, so the finally block can delete both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order must follow the Java parameter order, because JNI binds arguments by
				// position.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Same virtual or non-virtual split as the other members. A subclass gets Net's
				// Java connect, not its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_connect_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting in finally frees both strings even if Java throws, so repeated calls do
				// not keep filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for deleteLayer(DictValue), created on first use.
		/// </summary>
		static Delegate cb_deleteLayer_Lorg_opencv_dnn_DictValue_;
#pragma warning disable 0169
		/// <summary>
		/// Named in DeleteLayer's Register attribute. The delegate type takes a single object
		/// argument besides JNIEnv and this.
		/// </summary>
		static Delegate GetDeleteLayer_Lorg_opencv_dnn_DictValue_Handler ()
		{
			if (cb_deleteLayer_Lorg_opencv_dnn_DictValue_ == null)
				cb_deleteLayer_Lorg_opencv_dnn_DictValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DeleteLayer_Lorg_opencv_dnn_DictValue_);
			return cb_deleteLayer_Lorg_opencv_dnn_DictValue_;
		}

		/// <summary>
		/// Runs when Java calls deleteLayer on a managed subclass. It wraps the DictValue from
		/// Java's reference without taking it over and passes it to the virtual DeleteLayer.
		/// </summary>
		static void n_DeleteLayer_Lorg_opencv_dnn_DictValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the reference with the Java caller. GetObject gives back the
			// registered wrapper if one exists.
			global::Org.Opencv.Dnn.DictValue p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.DictValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeleteLayer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for deleteLayer, signature "(Lorg/opencv/dnn/DictValue;)V".
		/// </summary>
		static IntPtr id_deleteLayer_Lorg_opencv_dnn_DictValue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='deleteLayer' and count(parameter)=1 and parameter[1][@type='org.opencv.dnn.DictValue']]"
		[Register ("deleteLayer", "(Lorg/opencv/dnn/DictValue;)V", "GetDeleteLayer_Lorg_opencv_dnn_DictValue_Handler")]
		public virtual unsafe void DeleteLayer (global::Org.Opencv.Dnn.DictValue p0)
		{
			if (id_deleteLayer_Lorg_opencv_dnn_DictValue_ == IntPtr.Zero)
				id_deleteLayer_Lorg_opencv_dnn_DictValue_ = JNIEnv.GetMethodID (class_ref, "deleteLayer", "(Lorg/opencv/dnn/DictValue;)V");
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) passes the wrapper's existing Java handle. No local reference is
			// created, so there is nothing to delete and no try/finally.
			__args [0] = new JValue (p0);
			// Dispatch follows GetType() as elsewhere. The subclass branch resolves deleteLayer on
			// ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deleteLayer_Lorg_opencv_dnn_DictValue_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteLayer", "(Lorg/opencv/dnn/DictValue;)V"), __args);

			// After its handle is copied into __args, p0 has no further managed use. KeepAlive
			// stops the collector from finalizing it, and freeing its Java reference, before Java
			// has finished the call.
			System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Callback delegate for empty(), created lazily.
		/// </summary>
		static Delegate cb_empty;
#pragma warning disable 0169
		/// <summary>
		/// Named in Empty's Register attribute. The Func returns bool to match Java's boolean
		/// result.
		/// </summary>
		static Delegate GetEmptyHandler ()
		{
			if (cb_empty == null)
				cb_empty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Empty);
			return cb_empty;
		}

		/// <summary>
		/// Java gets the bool from the managed Empty() directly, because booleans cross JNI as
		/// primitives.
		/// </summary>
		static bool n_Empty (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Empty ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for empty, signature "()Z". In JNI signatures Z is boolean.
		/// </summary>
		static IntPtr id_empty;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Z", "GetEmptyHandler")]
		public virtual unsafe bool Empty ()
		{
			if (id_empty == IntPtr.Zero)
				id_empty = JNIEnv.GetMethodID (class_ref, "empty", "()Z");
			// CallBooleanMethod converts the Java boolean to a C# bool.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_empty);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "empty", "()Z"));
		}

		/// <summary>
		/// Callback delegate for enableFusion(boolean).
		/// </summary>
		static Delegate cb_enableFusion_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in EnableFusion's Register attribute. The bool parameter in the Action type
		/// matches the Java boolean argument.
		/// </summary>
		static Delegate GetEnableFusion_ZHandler ()
		{
			if (cb_enableFusion_Z == null)
				cb_enableFusion_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnableFusion_Z);
			return cb_enableFusion_Z;
		}

		/// <summary>
		/// The boolean arrives already as a C# bool, so only the this reference needs wrapping.
		/// </summary>
		static void n_EnableFusion_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableFusion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enableFusion, signature "(Z)V": one boolean and a void return.
		/// </summary>
		static IntPtr id_enableFusion_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='enableFusion' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableFusion", "(Z)V", "GetEnableFusion_ZHandler")]
		public virtual unsafe void EnableFusion (bool p0)
		{
			if (id_enableFusion_Z == IntPtr.Zero)
				id_enableFusion_Z = JNIEnv.GetMethodID (class_ref, "enableFusion", "(Z)V");
			// One slot holds the bool as a Java boolean. No reference is made, so no cleanup
			// follows.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_enableFusion_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableFusion", "(Z)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the no-argument forward().
		/// </summary>
		static Delegate cb_forward;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Forward(). The overloads each need their own handler
		/// because each has a different JNI signature.
		/// </summary>
		static Delegate GetForwardHandler ()
		{
			if (cb_forward == null)
				cb_forward = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Forward);
			return cb_forward;
		}

		/// <summary>
		/// Runs when Java calls forward() on a managed subclass. The Mat from the virtual Forward()
		/// becomes a local reference returned to Java.
		/// </summary>
		static IntPtr n_Forward (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Forward ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for forward(), signature "()Lorg/opencv/core/Mat;". It is kept apart from the
		/// other forward IDs because JNI resolves overloads by exact signature.
		/// </summary>
		static IntPtr id_forward;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='forward' and count(parameter)=0]"
		[Register ("forward", "()Lorg/opencv/core/Mat;", "GetForwardHandler")]
		public virtual global::Org.Opencv.Core.Mat Forward ()
		{
			if (id_forward == IntPtr.Zero)
				id_forward = JNIEnv.GetMethodID (class_ref, "forward", "()Lorg/opencv/core/Mat;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallObjectMethod  (Handle, id_forward), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forward", "()Lorg/opencv/core/Mat;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for forward(String).
		/// </summary>
		static Delegate cb_forward_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Forward(string).
		/// </summary>
		static Delegate GetForward_Ljava_lang_String_Handler ()
		{
			if (cb_forward_Ljava_lang_String_ == null)
				cb_forward_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Forward_Ljava_lang_String_);
			return cb_forward_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string to a managed string, calls the virtual Forward(string) and
		/// returns the Mat as a new local reference.
		/// </summary>
		static IntPtr n_Forward_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Forward (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for forward(String), signature "(Ljava/lang/String;)Lorg/opencv/core/Mat;".
		/// </summary>
		static IntPtr id_forward_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='forward' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("forward", "(Ljava/lang/String;)Lorg/opencv/core/Mat;", "GetForward_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Opencv.Core.Mat Forward (string p0)
		{
			if (id_forward_Ljava_lang_String_ == IntPtr.Zero)
				id_forward_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "forward", "(Ljava/lang/String;)Lorg/opencv/core/Mat;");
			// The Java string is created before the try, so the finally block always has a
			// reference to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is wrapped inside the try, so the finally block frees the string only
				// after the returned Mat reference has been taken over.
				global::Org.Opencv.Core.Mat __result;
				if (GetType () == ThresholdType)
					__result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallObjectMethod  (Handle, id_forward_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forward", "(Ljava/lang/String;)Lorg/opencv/core/Mat;"), __args), JniHandleOwnership.TransferLocalRef);
				return __result;
			} finally {
				// Runs on normal return and on exceptions alike. The Mat wrapper is not affected,
				// because it owns its own reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for forward(List&lt;Mat&gt;).
		/// </summary>
		static Delegate cb_forward_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Forward(IList&lt;Mat&gt;).
		/// </summary>
		static Delegate GetForward_Ljava_util_List_Handler ()
		{
			if (cb_forward_Ljava_util_List_ == null)
				cb_forward_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Forward_Ljava_util_List_);
			return cb_forward_Ljava_util_List_;
		}

		/// <summary>
		/// Runs when Java calls forward(List) on a managed subclass. The Java list is wrapped as an
		/// IList&lt;Mat&gt; without taking the reference over and passed to the virtual Forward.
		/// </summary>
		static void n_Forward_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0 = JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Forward (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for forward(List), signature "(Ljava/util/List;)V". Erasure drops the Mat
		/// element type, so only the raw List shows here.
		/// </summary>
		static IntPtr id_forward_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='forward' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;']]"
		[Register ("forward", "(Ljava/util/List;)V", "GetForward_Ljava_util_List_Handler")]
		public virtual unsafe void Forward (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0)
		{
			if (id_forward_Ljava_util_List_ == IntPtr.Zero)
				id_forward_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "forward", "(Ljava/util/List;)V");
			// ToLocalJniHandle gives a local java.util.List reference for p0. It is taken before
			// the try so the finally block can release it.
			IntPtr native_p0 = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_forward_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forward", "(Ljava/util/List;)V"), __args);
			} finally {
				// The local list reference is deleted even if Java throws, and p0 is kept
				// reachable until that point so Java never sees a handle whose wrapper has been
				// collected.
				JNIEnv.DeleteLocalRef (native_p0);
				System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback delegate for forward(List, String).
		/// </summary>
		static Delegate cb_forward_Ljava_util_List_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Forward(IList&lt;Mat&gt;, string).
		/// </summary>
		static Delegate GetForward_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_forward_Ljava_util_List_Ljava_lang_String_ == null)
				cb_forward_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Forward_Ljava_util_List_Ljava_lang_String_);
			return cb_forward_Ljava_util_List_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking them over, a list view and a managed string,
		/// and passes them to the virtual two-argument Forward.
		/// </summary>
		static void n_Forward_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0 = JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Forward (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for forward(List, String), signature "(Ljava/util/List;Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_forward_Ljava_util_List_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='forward' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;'] and parameter[2][@type='java.lang.String']]"
		[Register ("forward", "(Ljava/util/List;Ljava/lang/String;)V", "GetForward_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe void Forward (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0, string p1)
		{
			if (id_forward_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_forward_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "forward", "(Ljava/util/List;Ljava/lang/String;)V");
			// Two local references are made, one for the list and one for the string. Both exist
			// before the try, so the finally block can delete both.
			IntPtr native_p0 = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_forward_Ljava_util_List_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forward", "(Ljava/util/List;Ljava/lang/String;)V"), __args);
			} finally {
				// Both references are deleted, but only p0 is kept alive. The string has no JNI
				// wrapper to collect, because native_p1 is an independent Java string.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback delegate for forward(List, List).
		/// </summary>
		static Delegate cb_forward_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the two-list Forward.
		/// </summary>
		static Delegate GetForward_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_forward_Ljava_util_List_Ljava_util_List_ == null)
				cb_forward_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Forward_Ljava_util_List_Ljava_util_List_);
			return cb_forward_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Converts both Java lists to managed IList views, one typed as Mat and one as string,
		/// without taking either reference over.
		/// </summary>
		static void n_Forward_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0 = JavaList<global::Org.Opencv.Core.Mat>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p1 = JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Forward (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for forward(List, List), signature "(Ljava/util/List;Ljava/util/List;)V". The
		/// element types are erased, so JNI cannot tell a Mat list from a string list. Only the C#
		/// parameter types keep the two apart.
		/// </summary>
		static IntPtr id_forward_Ljava_util_List_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='forward' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;org.opencv.core.Mat&gt;'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("forward", "(Ljava/util/List;Ljava/util/List;)V", "GetForward_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void Forward (global::System.Collections.Generic.IList<global::Org.Opencv.Core.Mat> p0, global::System.Collections.Generic.IList<string> p1)
		{
			if (id_forward_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_forward_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "forward", "(Ljava/util/List;Ljava/util/List;)V");
			// Each list gets its own local reference. p0 is converted first to keep the Java
			// parameter order.
			IntPtr native_p0 = JavaList<global::Org.Opencv.Core.Mat>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_forward_Ljava_util_List_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forward", "(Ljava/util/List;Ljava/util/List;)V"), __args);
			} finally {
				// Both list references are freed and both managed lists kept alive, because each
				// one supplied a handle to the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				System.GC.KeepAlive (p0);
				System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for getFLOPS(int, List&lt;MatOfInt&gt;).
		/// </summary>
		static Delegate cb_getFLOPS_ILjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the matching GetFLOPS Register attribute. The Func returns long to carry Java's
		/// long result.
		/// </summary>
		static Delegate GetGetFLOPS_ILjava_util_List_Handler ()
		{
			if (cb_getFLOPS_ILjava_util_List_ == null)
				cb_getFLOPS_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, long>) n_GetFLOPS_ILjava_util_List_);
			return cb_getFLOPS_ILjava_util_List_;
		}

		/// <summary>
		/// The int p0 arrives as a value. Only the list is wrapped, and the long result goes back
		/// to Java unchanged.
		/// </summary>
		static long n_GetFLOPS_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfInt> p1 = JavaList<global::Org.Opencv.Core.MatOfInt>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetFLOPS (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getFLOPS_ILjava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getFLOPS' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;org.opencv.core.MatOfInt&gt;']]"
		[Register ("getFLOPS", "(ILjava/util/List;)J", "GetGetFLOPS_ILjava_util_List_Handler")]
		public virtual unsafe long GetFLOPS (int p0, global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfInt> p1)
		{
			if (id_getFLOPS_ILjava_util_List_ == IntPtr.Zero)
				id_getFLOPS_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "getFLOPS", "(ILjava/util/List;)J");
			// Only the list needs a local reference. The int in slot 0 is copied by value.
			IntPtr native_p1 = JavaList<global::Org.Opencv.Core.MatOfInt>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				long __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallLongMethod  (Handle, id_getFLOPS_ILjava_util_List_, __args);
				else
					__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFLOPS", "(ILjava/util/List;)J"), __args);
				// The long is captured inside the try, so the finally block deletes the list
				// reference before the value leaves.
				return __ret;
			} finally {
				// The list reference is freed and p1 kept alive whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_p1);
				System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for getFLOPS(int, MatOfInt).
		/// </summary>
		static Delegate cb_getFLOPS_ILorg_opencv_core_MatOfInt_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the int-and-MatOfInt overload.
		/// </summary>
		static Delegate GetGetFLOPS_ILorg_opencv_core_MatOfInt_Handler ()
		{
			if (cb_getFLOPS_ILorg_opencv_core_MatOfInt_ == null)
				cb_getFLOPS_ILorg_opencv_core_MatOfInt_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, long>) n_GetFLOPS_ILorg_opencv_core_MatOfInt_);
			return cb_getFLOPS_ILorg_opencv_core_MatOfInt_;
		}

		/// <summary>
		/// Wraps the MatOfInt reference without taking it over and forwards it to the virtual
		/// overload with the same types.
		/// </summary>
		static long n_GetFLOPS_ILorg_opencv_core_MatOfInt_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.MatOfInt p1 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfInt> (native_p1, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetFLOPS (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFLOPS(int, MatOfInt), signature "(ILorg/opencv/core/MatOfInt;)J".
		/// </summary>
		static IntPtr id_getFLOPS_ILorg_opencv_core_MatOfInt_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getFLOPS' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.opencv.core.MatOfInt']]"
		[Register ("getFLOPS", "(ILorg/opencv/core/MatOfInt;)J", "GetGetFLOPS_ILorg_opencv_core_MatOfInt_Handler")]
		public virtual unsafe long GetFLOPS (int p0, global::Org.Opencv.Core.MatOfInt p1)
		{
			if (id_getFLOPS_ILorg_opencv_core_MatOfInt_ == IntPtr.Zero)
				id_getFLOPS_ILorg_opencv_core_MatOfInt_ = JNIEnv.GetMethodID (class_ref, "getFLOPS", "(ILorg/opencv/core/MatOfInt;)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Java works on the same object p1 wraps, not a copy, because the handle itself is
			// passed.
			__args [1] = new JValue (p1);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_getFLOPS_ILorg_opencv_core_MatOfInt_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFLOPS", "(ILorg/opencv/core/MatOfInt;)J"), __args);
			// Keeps p1 reachable until the Java call has returned.
			System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getFLOPS(List&lt;MatOfInt&gt;).
		/// </summary>
		static Delegate cb_getFLOPS_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the one-argument list overload.
		/// </summary>
		static Delegate GetGetFLOPS_Ljava_util_List_Handler ()
		{
			if (cb_getFLOPS_Ljava_util_List_ == null)
				cb_getFLOPS_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetFLOPS_Ljava_util_List_);
			return cb_getFLOPS_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list without taking it over, calls the virtual overload and returns its
		/// long.
		/// </summary>
		static long n_GetFLOPS_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfInt> p0 = JavaList<global::Org.Opencv.Core.MatOfInt>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetFLOPS (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFLOPS(List), signature "(Ljava/util/List;)J".
		/// </summary>
		static IntPtr id_getFLOPS_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getFLOPS' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;org.opencv.core.MatOfInt&gt;']]"
		[Register ("getFLOPS", "(Ljava/util/List;)J", "GetGetFLOPS_Ljava_util_List_Handler")]
		public virtual unsafe long GetFLOPS (global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfInt> p0)
		{
			if (id_getFLOPS_Ljava_util_List_ == IntPtr.Zero)
				id_getFLOPS_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getFLOPS", "(Ljava/util/List;)J");
			// A local list reference, released in finally after the call.
			IntPtr native_p0 = JavaList<global::Org.Opencv.Core.MatOfInt>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				long __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallLongMethod  (Handle, id_getFLOPS_Ljava_util_List_, __args);
				else
					__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFLOPS", "(Ljava/util/List;)J"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback delegate for getFLOPS(MatOfInt).
		/// </summary>
		static Delegate cb_getFLOPS_Lorg_opencv_core_MatOfInt_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the one-argument MatOfInt overload.
		/// </summary>
		static Delegate GetGetFLOPS_Lorg_opencv_core_MatOfInt_Handler ()
		{
			if (cb_getFLOPS_Lorg_opencv_core_MatOfInt_ == null)
				cb_getFLOPS_Lorg_opencv_core_MatOfInt_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetFLOPS_Lorg_opencv_core_MatOfInt_);
			return cb_getFLOPS_Lorg_opencv_core_MatOfInt_;
		}

		/// <summary>
		/// Wraps the MatOfInt from Java and forwards it, returning the long unchanged.
		/// </summary>
		static long n_GetFLOPS_Lorg_opencv_core_MatOfInt_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.MatOfInt p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfInt> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetFLOPS (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getFLOPS(MatOfInt), signature "(Lorg/opencv/core/MatOfInt;)J".
		/// </summary>
		static IntPtr id_getFLOPS_Lorg_opencv_core_MatOfInt_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getFLOPS' and count(parameter)=1 and parameter[1][@type='org.opencv.core.MatOfInt']]"
		[Register ("getFLOPS", "(Lorg/opencv/core/MatOfInt;)J", "GetGetFLOPS_Lorg_opencv_core_MatOfInt_Handler")]
		public virtual unsafe long GetFLOPS (global::Org.Opencv.Core.MatOfInt p0)
		{
			if (id_getFLOPS_Lorg_opencv_core_MatOfInt_ == IntPtr.Zero)
				id_getFLOPS_Lorg_opencv_core_MatOfInt_ = JNIEnv.GetMethodID (class_ref, "getFLOPS", "(Lorg/opencv/core/MatOfInt;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_getFLOPS_Lorg_opencv_core_MatOfInt_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFLOPS", "(Lorg/opencv/core/MatOfInt;)J"), __args);
			System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getLayer(DictValue).
		/// </summary>
		static Delegate cb_getLayer_Lorg_opencv_dnn_DictValue_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetLayer's Register attribute. It returns an IntPtr because the Java method
		/// returns an object.
		/// </summary>
		static Delegate GetGetLayer_Lorg_opencv_dnn_DictValue_Handler ()
		{
			if (cb_getLayer_Lorg_opencv_dnn_DictValue_ == null)
				cb_getLayer_Lorg_opencv_dnn_DictValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLayer_Lorg_opencv_dnn_DictValue_);
			return cb_getLayer_Lorg_opencv_dnn_DictValue_;
		}

		/// <summary>
		/// Wraps the DictValue from Java, calls the virtual GetLayer and hands the Layer back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetLayer_Lorg_opencv_dnn_DictValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Dnn.DictValue p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.DictValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLayer (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLayer, signature "(Lorg/opencv/dnn/DictValue;)Lorg/opencv/dnn/Layer;".
		/// </summary>
		static IntPtr id_getLayer_Lorg_opencv_dnn_DictValue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getLayer' and count(parameter)=1 and parameter[1][@type='org.opencv.dnn.DictValue']]"
		[Register ("getLayer", "(Lorg/opencv/dnn/DictValue;)Lorg/opencv/dnn/Layer;", "GetGetLayer_Lorg_opencv_dnn_DictValue_Handler")]
		public virtual unsafe global::Org.Opencv.Dnn.Layer GetLayer (global::Org.Opencv.Dnn.DictValue p0)
		{
			if (id_getLayer_Lorg_opencv_dnn_DictValue_ == IntPtr.Zero)
				id_getLayer_Lorg_opencv_dnn_DictValue_ = JNIEnv.GetMethodID (class_ref, "getLayer", "(Lorg/opencv/dnn/DictValue;)Lorg/opencv/dnn/Layer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Opencv.Dnn.Layer __result;
			if (GetType () == ThresholdType)
				__result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (JNIEnv.CallObjectMethod  (Handle, id_getLayer_Lorg_opencv_dnn_DictValue_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Layer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayer", "(Lorg/opencv/dnn/DictValue;)Lorg/opencv/dnn/Layer;"), __args), JniHandleOwnership.TransferLocalRef);
			// KeepAlive runs after the result is wrapped, so p0 stays reachable for the whole Java
			// call.
			System.GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Callback delegate for getLayerId(String).
		/// </summary>
		static Delegate cb_getLayerId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetLayerId's Register attribute. The Func returns int to match the Java int
		/// result.
		/// </summary>
		static Delegate GetGetLayerId_Ljava_lang_String_Handler ()
		{
			if (cb_getLayerId_Ljava_lang_String_ == null)
				cb_getLayerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetLayerId_Ljava_lang_String_);
			return cb_getLayerId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string, calls the virtual GetLayerId and returns its int directly.
		/// </summary>
		static int n_GetLayerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetLayerId (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLayerId, signature "(Ljava/lang/String;)I".
		/// </summary>
		static IntPtr id_getLayerId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getLayerId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLayerId", "(Ljava/lang/String;)I", "GetGetLayerId_Ljava_lang_String_Handler")]
		public virtual unsafe int GetLayerId (string p0)
		{
			if (id_getLayerId_Ljava_lang_String_ == IntPtr.Zero)
				id_getLayerId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLayerId", "(Ljava/lang/String;)I");
			// The string becomes a Java local reference that is deleted in finally after the int
			// result is read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getLayerId_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayerId", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for getLayerTypes(List&lt;String&gt;).
		/// </summary>
		static Delegate cb_getLayerTypes_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetLayerTypes' Register attribute.
		/// </summary>
		static Delegate GetGetLayerTypes_Ljava_util_List_Handler ()
		{
			if (cb_getLayerTypes_Ljava_util_List_ == null)
				cb_getLayerTypes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetLayerTypes_Ljava_util_List_);
			return cb_getLayerTypes_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list as an IList&lt;string&gt; without taking it over and passes it to
		/// the virtual GetLayerTypes.
		/// </summary>
		static void n_GetLayerTypes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetLayerTypes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLayerTypes, signature "(Ljava/util/List;)V".
		/// </summary>
		static IntPtr id_getLayerTypes_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getLayerTypes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("getLayerTypes", "(Ljava/util/List;)V", "GetGetLayerTypes_Ljava_util_List_Handler")]
		public virtual unsafe void GetLayerTypes (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getLayerTypes_Ljava_util_List_ == IntPtr.Zero)
				id_getLayerTypes_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getLayerTypes", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getLayerTypes_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayerTypes", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback delegate for getLayersCount(String).
		/// </summary>
		static Delegate cb_getLayersCount_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetLayersCount's Register attribute.
		/// </summary>
		static Delegate GetGetLayersCount_Ljava_lang_String_Handler ()
		{
			if (cb_getLayersCount_Ljava_lang_String_ == null)
				cb_getLayersCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetLayersCount_Ljava_lang_String_);
			return cb_getLayersCount_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string and returns the int from the virtual GetLayersCount unchanged.
		/// </summary>
		static int n_GetLayersCount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetLayersCount (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLayersCount, signature "(Ljava/lang/String;)I". It is the same shape as
		/// getLayerId but cached separately.
		/// </summary>
		static IntPtr id_getLayersCount_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getLayersCount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLayersCount", "(Ljava/lang/String;)I", "GetGetLayersCount_Ljava_lang_String_Handler")]
		public virtual unsafe int GetLayersCount (string p0)
		{
			if (id_getLayersCount_Ljava_lang_String_ == IntPtr.Zero)
				id_getLayersCount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLayersCount", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				int __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_getLayersCount_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLayersCount", "(Ljava/lang/String;)I"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for getMemoryConsumption(int, List, long[], long[]). In the name,
		/// arrayJ stands for the JNI type [J.
		/// </summary>
		static Delegate cb_getMemoryConsumption_ILjava_util_List_arrayJarrayJ;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the int-and-list overload. The Action type carries
		/// one int and three object references.
		/// </summary>
		static Delegate GetGetMemoryConsumption_ILjava_util_List_arrayJarrayJHandler ()
		{
			if (cb_getMemoryConsumption_ILjava_util_List_arrayJarrayJ == null)
				cb_getMemoryConsumption_ILjava_util_List_arrayJarrayJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_GetMemoryConsumption_ILjava_util_List_arrayJarrayJ);
			return cb_getMemoryConsumption_ILjava_util_List_arrayJarrayJ;
		}

		/// <summary>
		/// Java's two long arrays are copied into managed arrays before the virtual
		/// GetMemoryConsumption runs. The managed override therefore works on copies, not on Java's
		/// arrays.
		/// </summary>
		static void n_GetMemoryConsumption_ILjava_util_List_arrayJarrayJ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfInt> p1 = JavaList<global::Org.Opencv.Core.MatOfInt>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			long[] p2 = (long[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (long));
			long[] p3 = (long[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.GetMemoryConsumption (p0, p1, p2, p3);
			// Copies p2 back into Java's array. Without this, values the managed override wrote
			// would never reach the Java caller.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int-and-list overload, signature "(ILjava/util/List;[J[J)V": int,
		/// List, long[], long[], returning void.
		/// </summary>
		static IntPtr id_getMemoryConsumption_ILjava_util_List_arrayJarrayJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getMemoryConsumption' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;org.opencv.core.MatOfInt&gt;'] and parameter[3][@type='long[]'] and parameter[4][@type='long[]']]"
		[Register ("getMemoryConsumption", "(ILjava/util/List;[J[J)V", "GetGetMemoryConsumption_ILjava_util_List_arrayJarrayJHandler")]
		public virtual unsafe void GetMemoryConsumption (int p0, global::System.Collections.Generic.IList<global::Org.Opencv.Core.MatOfInt> p1, long[] p2, long[] p3)
		{
			if (id_getMemoryConsumption_ILjava_util_List_arrayJarrayJ == IntPtr.Zero)
				id_getMemoryConsumption_ILjava_util_List_arrayJarrayJ = JNIEnv.GetMethodID (class_ref, "getMemoryConsumption", "(ILjava/util/List;[J[J)V");
			IntPtr native_p1 = JavaList<global::Org.Opencv.Core.MatOfInt>.ToLocalJniHandle (p1);
			// Both Java arrays are created before the try so that the finally block can copy them
			// back and delete them.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// Four slots in Java order: the int by value, then the list reference and the two
				// array references.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMemoryConsumption_ILjava_util_List_arrayJarrayJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemoryConsumption", "(ILjava/util/List;[J[J)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// Copy-back and deletion happen only for a non-null p2, because there is no
				// managed array to copy into otherwise.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// All three object arguments are kept alive until cleanup ends. The int needs
				// nothing.
				System.GC.KeepAlive (p1);
				System.GC.KeepAlive (p2);
				System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Callback delegate for getMemoryConsumption(int, MatOfInt, long[], long[]).
		/// </summary>
		static Delegate cb_getMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the int-and-MatOfInt overload.
		/// </summary>
		static Delegate GetGetMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJHandler ()
		{
			if (cb_getMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ == null)
				cb_getMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_GetMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ);
			return cb_getMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ;
		}

		/// <summary>
		/// Same array round trip as the list callback, but p1 is wrapped as a MatOfInt instead of a
		/// list view.
		/// </summary>
		static void n_GetMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.MatOfInt p1 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfInt> (native_p1, JniHandleOwnership.DoNotTransfer);
			long[] p2 = (long[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (long));
			long[] p3 = (long[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.GetMemoryConsumption (p0, p1, p2, p3);
			// Sends changes from the managed arrays back to Java, one array at a time, skipping
			// nulls.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the int-and-MatOfInt overload, signature
		/// "(ILorg/opencv/core/MatOfInt;[J[J)V".
		/// </summary>
		static IntPtr id_getMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getMemoryConsumption' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='org.opencv.core.MatOfInt'] and parameter[3][@type='long[]'] and parameter[4][@type='long[]']]"
		[Register ("getMemoryConsumption", "(ILorg/opencv/core/MatOfInt;[J[J)V", "GetGetMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJHandler")]
		public virtual unsafe void GetMemoryConsumption (int p0, global::Org.Opencv.Core.MatOfInt p1, long[] p2, long[] p3)
		{
			if (id_getMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ == IntPtr.Zero)
				id_getMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ = JNIEnv.GetMethodID (class_ref, "getMemoryConsumption", "(ILorg/opencv/core/MatOfInt;[J[J)V");
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMemoryConsumption_ILorg_opencv_core_MatOfInt_arrayJarrayJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemoryConsumption", "(ILorg/opencv/core/MatOfInt;[J[J)V"), __args);
			} finally {
				// After the call, each non-null array gets Java's values copied back before its
				// local reference is deleted. The order matters, because deleting first would
				// leave nothing to copy from.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				System.GC.KeepAlive (p1);
				System.GC.KeepAlive (p2);
				System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Callback delegate for getMemoryConsumption(MatOfInt, long[], long[]), the overload
		/// without the int.
		/// </summary>
		static Delegate cb_getMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the three-argument overload.
		/// </summary>
		static Delegate GetGetMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJHandler ()
		{
			if (cb_getMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ == null)
				cb_getMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ);
			return cb_getMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ;
		}

		/// <summary>
		/// Here the arrays are the second and third parameters, so p1 and p2, not p2 and p3, are
		/// the ones copied back.
		/// </summary>
		static void n_GetMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.MatOfInt p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfInt> (native_p0, JniHandleOwnership.DoNotTransfer);
			long[] p1 = (long[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (long));
			long[] p2 = (long[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.GetMemoryConsumption (p0, p1, p2);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the three-argument overload, signature
		/// "(Lorg/opencv/core/MatOfInt;[J[J)V".
		/// </summary>
		static IntPtr id_getMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getMemoryConsumption' and count(parameter)=3 and parameter[1][@type='org.opencv.core.MatOfInt'] and parameter[2][@type='long[]'] and parameter[3][@type='long[]']]"
		[Register ("getMemoryConsumption", "(Lorg/opencv/core/MatOfInt;[J[J)V", "GetGetMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJHandler")]
		public virtual unsafe void GetMemoryConsumption (global::Org.Opencv.Core.MatOfInt p0, long[] p1, long[] p2)
		{
			if (id_getMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ == IntPtr.Zero)
				id_getMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ = JNIEnv.GetMethodID (class_ref, "getMemoryConsumption", "(Lorg/opencv/core/MatOfInt;[J[J)V");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_getMemoryConsumption_Lorg_opencv_core_MatOfInt_arrayJarrayJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemoryConsumption", "(Lorg/opencv/core/MatOfInt;[J[J)V"), __args);
			} finally {
				// Null arrays are skipped for both copy-back and deletion, exactly as in the other
				// overloads.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				System.GC.KeepAlive (p0);
				System.GC.KeepAlive (p1);
				System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Callback delegate for getParam(DictValue).
		/// </summary>
		static Delegate cb_getParam_Lorg_opencv_dnn_DictValue_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the one-argument GetParam.
		/// </summary>
		static Delegate GetGetParam_Lorg_opencv_dnn_DictValue_Handler ()
		{
			if (cb_getParam_Lorg_opencv_dnn_DictValue_ == null)
				cb_getParam_Lorg_opencv_dnn_DictValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetParam_Lorg_opencv_dnn_DictValue_);
			return cb_getParam_Lorg_opencv_dnn_DictValue_;
		}

		/// <summary>
		/// Wraps the DictValue, calls the virtual GetParam and returns the Mat as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetParam_Lorg_opencv_dnn_DictValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Dnn.DictValue p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.DictValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetParam (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getParam(DictValue), signature
		/// "(Lorg/opencv/dnn/DictValue;)Lorg/opencv/core/Mat;".
		/// </summary>
		static IntPtr id_getParam_Lorg_opencv_dnn_DictValue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getParam' and count(parameter)=1 and parameter[1][@type='org.opencv.dnn.DictValue']]"
		[Register ("getParam", "(Lorg/opencv/dnn/DictValue;)Lorg/opencv/core/Mat;", "GetGetParam_Lorg_opencv_dnn_DictValue_Handler")]
		public virtual unsafe global::Org.Opencv.Core.Mat GetParam (global::Org.Opencv.Dnn.DictValue p0)
		{
			if (id_getParam_Lorg_opencv_dnn_DictValue_ == IntPtr.Zero)
				id_getParam_Lorg_opencv_dnn_DictValue_ = JNIEnv.GetMethodID (class_ref, "getParam", "(Lorg/opencv/dnn/DictValue;)Lorg/opencv/core/Mat;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Opencv.Core.Mat __result;
			if (GetType () == ThresholdType)
				__result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallObjectMethod  (Handle, id_getParam_Lorg_opencv_dnn_DictValue_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParam", "(Lorg/opencv/dnn/DictValue;)Lorg/opencv/core/Mat;"), __args), JniHandleOwnership.TransferLocalRef);
			System.GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Callback delegate for getParam(DictValue, int).
		/// </summary>
		static Delegate cb_getParam_Lorg_opencv_dnn_DictValue_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the two-argument GetParam. The int is part of the
		/// delegate type.
		/// </summary>
		static Delegate GetGetParam_Lorg_opencv_dnn_DictValue_IHandler ()
		{
			if (cb_getParam_Lorg_opencv_dnn_DictValue_I == null)
				cb_getParam_Lorg_opencv_dnn_DictValue_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetParam_Lorg_opencv_dnn_DictValue_I);
			return cb_getParam_Lorg_opencv_dnn_DictValue_I;
		}

		/// <summary>
		/// The int p1 passes through by value. Only the DictValue is wrapped.
		/// </summary>
		static IntPtr n_GetParam_Lorg_opencv_dnn_DictValue_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Dnn.DictValue p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.DictValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetParam (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getParam(DictValue, int), signature
		/// "(Lorg/opencv/dnn/DictValue;I)Lorg/opencv/core/Mat;".
		/// </summary>
		static IntPtr id_getParam_Lorg_opencv_dnn_DictValue_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getParam' and count(parameter)=2 and parameter[1][@type='org.opencv.dnn.DictValue'] and parameter[2][@type='int']]"
		[Register ("getParam", "(Lorg/opencv/dnn/DictValue;I)Lorg/opencv/core/Mat;", "GetGetParam_Lorg_opencv_dnn_DictValue_IHandler")]
		public virtual unsafe global::Org.Opencv.Core.Mat GetParam (global::Org.Opencv.Dnn.DictValue p0, int p1)
		{
			if (id_getParam_Lorg_opencv_dnn_DictValue_I == IntPtr.Zero)
				id_getParam_Lorg_opencv_dnn_DictValue_I = JNIEnv.GetMethodID (class_ref, "getParam", "(Lorg/opencv/dnn/DictValue;I)Lorg/opencv/core/Mat;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Opencv.Core.Mat __result;
			if (GetType () == ThresholdType)
				__result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallObjectMethod  (Handle, id_getParam_Lorg_opencv_dnn_DictValue_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				__result = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getParam", "(Lorg/opencv/dnn/DictValue;I)Lorg/opencv/core/Mat;"), __args), JniHandleOwnership.TransferLocalRef);
			System.GC.KeepAlive (p0);
			return __result;
		}

		/// <summary>
		/// Callback delegate for getPerfProfile(MatOfDouble).
		/// </summary>
		static Delegate cb_getPerfProfile_Lorg_opencv_core_MatOfDouble_;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetPerfProfile's Register attribute. The Func returns long.
		/// </summary>
		static Delegate GetGetPerfProfile_Lorg_opencv_core_MatOfDouble_Handler ()
		{
			if (cb_getPerfProfile_Lorg_opencv_core_MatOfDouble_ == null)
				cb_getPerfProfile_Lorg_opencv_core_MatOfDouble_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetPerfProfile_Lorg_opencv_core_MatOfDouble_);
			return cb_getPerfProfile_Lorg_opencv_core_MatOfDouble_;
		}

		/// <summary>
		/// Wraps the MatOfDouble from Java and returns the long from the virtual GetPerfProfile.
		/// </summary>
		static long n_GetPerfProfile_Lorg_opencv_core_MatOfDouble_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.MatOfDouble p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.MatOfDouble> (native_p0, JniHandleOwnership.DoNotTransfer);
			long __ret = __this.GetPerfProfile (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPerfProfile, signature "(Lorg/opencv/core/MatOfDouble;)J".
		/// </summary>
		static IntPtr id_getPerfProfile_Lorg_opencv_core_MatOfDouble_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='getPerfProfile' and count(parameter)=1 and parameter[1][@type='org.opencv.core.MatOfDouble']]"
		[Register ("getPerfProfile", "(Lorg/opencv/core/MatOfDouble;)J", "GetGetPerfProfile_Lorg_opencv_core_MatOfDouble_Handler")]
		public virtual unsafe long GetPerfProfile (global::Org.Opencv.Core.MatOfDouble p0)
		{
			if (id_getPerfProfile_Lorg_opencv_core_MatOfDouble_ == IntPtr.Zero)
				id_getPerfProfile_Lorg_opencv_core_MatOfDouble_ = JNIEnv.GetMethodID (class_ref, "getPerfProfile", "(Lorg/opencv/core/MatOfDouble;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			long __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallLongMethod  (Handle, id_getPerfProfile_Lorg_opencv_core_MatOfDouble_, __args);
			else
				__ret = JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPerfProfile", "(Lorg/opencv/core/MatOfDouble;)J"), __args);
			System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Static method ID for readFromModelOptimizer, which returns a Java Net.
		/// </summary>
		static IntPtr id_readFromModelOptimizer_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='readFromModelOptimizer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("readFromModelOptimizer", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;", "")]
		public static unsafe global::Org.Opencv.Dnn.Net ReadFromModelOptimizer (string p0, string p1)
		{
			if (id_readFromModelOptimizer_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readFromModelOptimizer_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readFromModelOptimizer", "(Ljava/lang/String;Ljava/lang/String;)Lorg/opencv/dnn/Net;");
			// Both strings are created before the try, so that the finally block can delete both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The wrapper takes over the returned reference inside the try, before the finally
				// block deletes the argument strings.
				var __rm = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readFromModelOptimizer_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for setHalideScheduler(String).
		/// </summary>
		static Delegate cb_setHalideScheduler_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetHalideScheduler's Register attribute.
		/// </summary>
		static Delegate GetSetHalideScheduler_Ljava_lang_String_Handler ()
		{
			if (cb_setHalideScheduler_Ljava_lang_String_ == null)
				cb_setHalideScheduler_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHalideScheduler_Ljava_lang_String_);
			return cb_setHalideScheduler_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument and passes it to the virtual SetHalideScheduler.
		/// </summary>
		static void n_SetHalideScheduler_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHalideScheduler (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setHalideScheduler, signature "(Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_setHalideScheduler_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='setHalideScheduler' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHalideScheduler", "(Ljava/lang/String;)V", "GetSetHalideScheduler_Ljava_lang_String_Handler")]
		public virtual unsafe void SetHalideScheduler (string p0)
		{
			if (id_setHalideScheduler_Ljava_lang_String_ == IntPtr.Zero)
				id_setHalideScheduler_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHalideScheduler", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHalideScheduler_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHalideScheduler", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for setInput(Mat).
		/// </summary>
		static Delegate cb_setInput_Lorg_opencv_core_Mat_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetInput(Mat).
		/// </summary>
		static Delegate GetSetInput_Lorg_opencv_core_Mat_Handler ()
		{
			if (cb_setInput_Lorg_opencv_core_Mat_ == null)
				cb_setInput_Lorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInput_Lorg_opencv_core_Mat_);
			return cb_setInput_Lorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Wraps the Mat from Java without taking it over and passes it to the virtual SetInput.
		/// </summary>
		static void n_SetInput_Lorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInput (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setInput(Mat), signature "(Lorg/opencv/core/Mat;)V".
		/// </summary>
		static IntPtr id_setInput_Lorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='setInput' and count(parameter)=1 and parameter[1][@type='org.opencv.core.Mat']]"
		[Register ("setInput", "(Lorg/opencv/core/Mat;)V", "GetSetInput_Lorg_opencv_core_Mat_Handler")]
		public virtual unsafe void SetInput (global::Org.Opencv.Core.Mat p0)
		{
			if (id_setInput_Lorg_opencv_core_Mat_ == IntPtr.Zero)
				id_setInput_Lorg_opencv_core_Mat_ = JNIEnv.GetMethodID (class_ref, "setInput", "(Lorg/opencv/core/Mat;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setInput_Lorg_opencv_core_Mat_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInput", "(Lorg/opencv/core/Mat;)V"), __args);

			System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Callback delegate for setInput(Mat, String).
		/// </summary>
		static Delegate cb_setInput_Lorg_opencv_core_Mat_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of SetInput(Mat, string).
		/// </summary>
		static Delegate GetSetInput_Lorg_opencv_core_Mat_Ljava_lang_String_Handler ()
		{
			if (cb_setInput_Lorg_opencv_core_Mat_Ljava_lang_String_ == null)
				cb_setInput_Lorg_opencv_core_Mat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetInput_Lorg_opencv_core_Mat_Ljava_lang_String_);
			return cb_setInput_Lorg_opencv_core_Mat_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Mat and converts the string, both without taking over Java's references, and
		/// then calls the virtual two-argument SetInput.
		/// </summary>
		static void n_SetInput_Lorg_opencv_core_Mat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetInput (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setInput(Mat, String), signature
		/// "(Lorg/opencv/core/Mat;Ljava/lang/String;)V".
		/// </summary>
		static IntPtr id_setInput_Lorg_opencv_core_Mat_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='setInput' and count(parameter)=2 and parameter[1][@type='org.opencv.core.Mat'] and parameter[2][@type='java.lang.String']]"
		[Register ("setInput", "(Lorg/opencv/core/Mat;Ljava/lang/String;)V", "GetSetInput_Lorg_opencv_core_Mat_Ljava_lang_String_Handler")]
		public virtual unsafe void SetInput (global::Org.Opencv.Core.Mat p0, string p1)
		{
			if (id_setInput_Lorg_opencv_core_Mat_Ljava_lang_String_ == IntPtr.Zero)
				id_setInput_Lorg_opencv_core_Mat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInput", "(Lorg/opencv/core/Mat;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInput_Lorg_opencv_core_Mat_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInput", "(Lorg/opencv/core/Mat;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback delegate for setInputsNames(List&lt;String&gt;).
		/// </summary>
		static Delegate cb_setInputsNames_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetInputsNames' Register attribute.
		/// </summary>
		static Delegate GetSetInputsNames_Ljava_util_List_Handler ()
		{
			if (cb_setInputsNames_Ljava_util_List_ == null)
				cb_setInputsNames_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInputsNames_Ljava_util_List_);
			return cb_setInputsNames_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list as an IList&lt;string&gt; and passes it to the virtual
		/// SetInputsNames.
		/// </summary>
		static void n_SetInputsNames_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInputsNames (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setInputsNames, signature "(Ljava/util/List;)V".
		/// </summary>
		static IntPtr id_setInputsNames_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='setInputsNames' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setInputsNames", "(Ljava/util/List;)V", "GetSetInputsNames_Ljava_util_List_Handler")]
		public virtual unsafe void SetInputsNames (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_setInputsNames_Ljava_util_List_ == IntPtr.Zero)
				id_setInputsNames_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setInputsNames", "(Ljava/util/List;)V");
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInputsNames_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInputsNames", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback delegate for setParam(DictValue, int, Mat).
		/// </summary>
		static Delegate cb_setParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetParam's Register attribute. The delegate type mixes two references with an
		/// int in the middle.
		/// </summary>
		static Delegate GetSetParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_Handler ()
		{
			if (cb_setParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_ == null)
				cb_setParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_);
			return cb_setParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_;
		}

		/// <summary>
		/// Wraps both object arguments without taking them over. p1 passes by value in its original
		/// position.
		/// </summary>
		static void n_SetParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Dnn.DictValue p0 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.DictValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Opencv.Core.Mat p2 = global::Java.Lang.Object.GetObject<global::Org.Opencv.Core.Mat> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetParam (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setParam, signature "(Lorg/opencv/dnn/DictValue;ILorg/opencv/core/Mat;)V".
		/// </summary>
		static IntPtr id_setParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='setParam' and count(parameter)=3 and parameter[1][@type='org.opencv.dnn.DictValue'] and parameter[2][@type='int'] and parameter[3][@type='org.opencv.core.Mat']]"
		[Register ("setParam", "(Lorg/opencv/dnn/DictValue;ILorg/opencv/core/Mat;)V", "GetSetParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_Handler")]
		public virtual unsafe void SetParam (global::Org.Opencv.Dnn.DictValue p0, int p1, global::Org.Opencv.Core.Mat p2)
		{
			if (id_setParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_ == IntPtr.Zero)
				id_setParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_ = JNIEnv.GetMethodID (class_ref, "setParam", "(Lorg/opencv/dnn/DictValue;ILorg/opencv/core/Mat;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setParam_Lorg_opencv_dnn_DictValue_ILorg_opencv_core_Mat_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParam", "(Lorg/opencv/dnn/DictValue;ILorg/opencv/core/Mat;)V"), __args);

			// The int needs no KeepAlive. Only the two wrapper arguments could be collected
			// mid-call.
			System.GC.KeepAlive (p0);
			System.GC.KeepAlive (p2);
		}

		/// <summary>
		/// Callback delegate for setPreferableBackend(int).
		/// </summary>
		static Delegate cb_setPreferableBackend_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetPreferableBackend's Register attribute.
		/// </summary>
		static Delegate GetSetPreferableBackend_IHandler ()
		{
			if (cb_setPreferableBackend_I == null)
				cb_setPreferableBackend_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPreferableBackend_I);
			return cb_setPreferableBackend_I;
		}

		/// <summary>
		/// Passes Java's int straight to the virtual SetPreferableBackend.
		/// </summary>
		static void n_SetPreferableBackend_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPreferableBackend (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPreferableBackend, signature "(I)V".
		/// </summary>
		static IntPtr id_setPreferableBackend_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='setPreferableBackend' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPreferableBackend", "(I)V", "GetSetPreferableBackend_IHandler")]
		public virtual unsafe void SetPreferableBackend (int p0)
		{
			if (id_setPreferableBackend_I == IntPtr.Zero)
				id_setPreferableBackend_I = JNIEnv.GetMethodID (class_ref, "setPreferableBackend", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPreferableBackend_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreferableBackend", "(I)V"), __args);
		}

		/// <summary>
		/// Callback delegate for setPreferableTarget(int).
		/// </summary>
		static Delegate cb_setPreferableTarget_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetPreferableTarget's Register attribute.
		/// </summary>
		static Delegate GetSetPreferableTarget_IHandler ()
		{
			if (cb_setPreferableTarget_I == null)
				cb_setPreferableTarget_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPreferableTarget_I);
			return cb_setPreferableTarget_I;
		}

		/// <summary>
		/// Passes Java's int straight to the virtual SetPreferableTarget.
		/// </summary>
		static void n_SetPreferableTarget_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Opencv.Dnn.Net __this = global::Java.Lang.Object.GetObject<global::Org.Opencv.Dnn.Net> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPreferableTarget (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPreferableTarget, signature "(I)V", cached apart from the backend
		/// setter's ID.
		/// </summary>
		static IntPtr id_setPreferableTarget_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.opencv.dnn']/class[@name='Net']/method[@name='setPreferableTarget' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPreferableTarget", "(I)V", "GetSetPreferableTarget_IHandler")]
		public virtual unsafe void SetPreferableTarget (int p0)
		{
			if (id_setPreferableTarget_I == IntPtr.Zero)
				id_setPreferableTarget_I = JNIEnv.GetMethodID (class_ref, "setPreferableTarget", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPreferableTarget_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPreferableTarget", "(I)V"), __args);
		}
	}
}
