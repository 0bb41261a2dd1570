using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace TW.Com.Prolific.Pl2303multilib {
	/// <java-name>
	/// tw/com/prolific/pl2303multilib/PL2303MultiLib
	/// </java-name>
	[global::Android.Runtime.Register ("tw/com/prolific/pl2303multilib/PL2303MultiLib", DoNotGenerateAcw=true)]
	public class PL2303MultiLib : global::Java.Lang.Object {
		/// <java-name>
		/// BAUD0
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD0")]
		public const int Baud0 = (int) 0;
		/// <java-name>
		/// BAUD115200
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD115200")]
		public const int Baud115200 = (int) 115200;
		/// <java-name>
		/// BAUD1200
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD1200")]
		public const int Baud1200 = (int) 1200;
		/// <java-name>
		/// BAUD1228800
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD1228800")]
		public const int Baud1228800 = (int) 1228800;
		/// <java-name>
		/// BAUD14400
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD14400")]
		public const int Baud14400 = (int) 14400;
		/// <java-name>
		/// BAUD150
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD150")]
		public const int Baud150 = (int) 150;
		/// <java-name>
		/// BAUD1800
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD1800")]
		public const int Baud1800 = (int) 1800;
		/// <java-name>
		/// BAUD19200
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD19200")]
		public const int Baud19200 = (int) 19200;
		/// <java-name>
		/// BAUD230400
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD230400")]
		public const int Baud230400 = (int) 0x00038400;
		/// <java-name>
		/// BAUD2400
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD2400")]
		public const int Baud2400 = (int) 2400;
		/// <java-name>
		/// BAUD2457600
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD2457600")]
		public const int Baud2457600 = (int) 0x00258000;
		/// <java-name>
		/// BAUD300
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD300")]
		public const int Baud300 = (int) 300;
		/// <java-name>
		/// BAUD3000000
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD3000000")]
		public const int Baud3000000 = (int) 0x002dc6c0;
		/// <java-name>
		/// BAUD38400
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD38400")]
		public const int Baud38400 = (int) 38400;
		/// <java-name>
		/// BAUD460800
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD460800")]
		public const int Baud460800 = (int) 0x00070800;
		/// <java-name>
		/// BAUD4800
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD4800")]
		public const int Baud4800 = (int) 0x000012c0;
		/// <java-name>
		/// BAUD57600
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD57600")]
		public const int Baud57600 = (int) 57600;
		/// <java-name>
		/// BAUD600
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD600")]
		public const int Baud600 = (int) 600;
		/// <java-name>
		/// BAUD6000000
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD6000000")]
		public const int Baud6000000 = (int) 0x005B8D80;
		/// <java-name>
		/// BAUD614400
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD614400")]
		public const int Baud614400 = (int) 0x00096000;
		/// <java-name>
		/// BAUD75
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD75")]
		public const int Baud75 = (int) 75;
		/// <java-name>
		/// BAUD921600
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD921600")]
		public const int Baud921600 = (int) 921600;
		/// <java-name>
		/// BAUD9600
		/// </java-name>
		[global::Android.Runtime.Register ("BAUD9600")]
		public const int Baud9600 = (int) 9600;
		/// <java-name>
		/// PL2303HXD_CTS_ON
		/// </java-name>
		[global::Android.Runtime.Register ("PL2303HXD_CTS_ON")]
		public const int Pl2303hxdCtsOn = (int) 512 / 4;
		/// <java-name>
		/// PL2303HXD_DCD_ON
		/// </java-name>
		[global::Android.Runtime.Register ("PL2303HXD_DCD_ON")]
		public const int Pl2303hxdDcdOn = (int) 128 / 128;
		/// <java-name>
		/// PL2303HXD_DSR_ON
		/// </java-name>
		[global::Android.Runtime.Register ("PL2303HXD_DSR_ON")]
		public const int Pl2303hxdDsrOn = (int) 256 / 128;
		/// <java-name>
		/// PL2303HXD_RI_ON
		/// </java-name>
		[global::Android.Runtime.Register ("PL2303HXD_RI_ON")]
		public const int Pl2303hxdRiOn = (int) 1024 / 128;
		/// <java-name>
		/// PLUART_DETACHED
		/// </java-name>
		[global::Android.Runtime.Register ("PLUART_DETACHED")]
		public string PluartDetached {
			// The Java instance field is read again on every get, so a value the Java side changes
			// is seen at once. The __id key is the field name joined to its JNI type signature,
			// and the _members cache uses that key to find and keep the field ID.
			get {
				const string __id = "PLUART_DETACHED.Ljava/lang/String;";

				// GetObjectValue returns a JNI local reference. With TransferLocalRef, GetString
				// releases that reference after copying the characters into a .NET string, so
				// reading the property in a loop does not fill the local reference table.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A write goes straight into the Java object's field. No copy is kept on the managed
			// side, so the next get reads back whatever the field holds then.
			set {
				const string __id = "PLUART_DETACHED.Ljava/lang/String;";

				// NewString builds a temporary Java string whose local reference lives only until
				// the finally block. The field keeps the string reachable on the Java side after
				// that reference is deleted.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the local reference even when SetValue throws,
					// so a failed write does not leak a JNI reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// PLUART_MESSAGE
		/// </java-name>
		[global::Android.Runtime.Register ("PLUART_MESSAGE")]
		public string PluartMessage {
			// Same read path as PluartDetached, against the PLUART_MESSAGE field: a fresh JNI read
			// on each access and a copy into a .NET string. Changing the returned string never
			// changes the Java field; only the setter does that.
			get {
				const string __id = "PLUART_MESSAGE.Ljava/lang/String;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field value with a new Java string built from value. The temporary
			// local reference is freed in finally whether or not the store succeeds.
			set {
				const string __id = "PLUART_MESSAGE.Ljava/lang/String;";

				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// ProlificUSBCurrentDeviceList
		/// </java-name>
		[global::Android.Runtime.Register ("ProlificUSBCurrentDeviceList")]
		public global::Java.Util.Hashtable ProlificUSBCurrentDeviceList {
			// Returns a managed wrapper around the live Java Hashtable held in the field, not a
			// copy. Puts and removes made through the result therefore change the map the Java
			// object itself uses. TransferLocalRef hands the local reference over to the wrapper.
			get {
				const string __id = "ProlificUSBCurrentDeviceList.Ljava/util/Hashtable;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject wraps the reference as a Hashtable. The wrapper speaks to the Java map
				// through JNI on every call, so its contents are always the current Java contents.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a reference to the caller's Java Hashtable itself, so later edits made
			// through value are seen by the Java object. ToLocalJniHandle makes a local reference
			// just for this store, and the finally block releases it.
			set {
				const string __id = "ProlificUSBCurrentDeviceList.Ljava/util/Hashtable;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Only the extra local reference is dropped here. The map stays alive because
					// the Java field now refers to it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// Prolific_DevicePath_2_COMNumber
		/// </java-name>
		[global::Android.Runtime.Register ("Prolific_DevicePath_2_COMNumber")]
		public global::Java.Util.Hashtable ProlificDevicePath2COMNumber {
			// Like ProlificUSBCurrentDeviceList, this reads its field on every get and wraps
			// whatever Hashtable the field holds at that moment. Two gets can return wrappers for
			// different maps if the field is reassigned between them.
			get {
				const string __id = "Prolific_DevicePath_2_COMNumber.Ljava/util/Hashtable;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Points the Java field at the caller's Hashtable object. The local reference made for
			// the call is dropped in finally, while the Java field keeps its own hold on the map.
			set {
				const string __id = "Prolific_DevicePath_2_COMNumber.Ljava/util/Hashtable;";

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One JniPeerMembers for the class, shared by every instance. It ties the Java class name
		/// to this managed type and caches field and method IDs under the name-plus-signature keys
		/// used throughout, so each lookup is paid only once per key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303multilib/PL2303MultiLib", typeof (PL2303MultiLib));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members. The handle belongs to
		/// that cache and lives as long as the cache does.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member cache. Base-class helpers then
		/// resolve fields and methods against the Java class registered here, not against
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle the runtime treats as the dispatch threshold for this wrapper.
		/// Together with ThresholdType, it marks where managed subclassing stops and this class's
		/// own Java code begins.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type the shared _members was registered with,
		/// as opposed to the runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when GetObject meets a Java
		/// reference that has no managed peer yet. The transfer argument says whether the wrapper
		/// takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected PL2303MultiLib (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Connector delegate cache. It is built once and kept in a static field, so the
		/// native-method registration that points at it stays valid and the delegate is not
		/// collected while Java may still call it.
		/// </summary>
		static Delegate cb_EnableFixed_COMPort_Mode;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of EnableFixed_COMPort_Mode. The runtime calls it when
		/// registering the Java wrapper of a managed subclass, and the delegate it returns becomes
		/// the native code behind that Java method.
		/// </summary>
		static Delegate GetEnableFixed_COMPort_ModeHandler ()
		{
			// Created lazily on the first registration. JNINativeWrapper.CreateDelegate wraps
			// n_EnableFixed_COMPort_Mode so a managed exception thrown by an override is passed
			// back to the Java caller instead of unwinding across JNI frames.
			if (cb_EnableFixed_COMPort_Mode == null)
				cb_EnableFixed_COMPort_Mode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_EnableFixed_COMPort_Mode);
			return cb_EnableFixed_COMPort_Mode;
		}

		/// <summary>
		/// Entry point Java uses when the method is overridden in managed code. jnienv is the JNI
		/// environment and native__this is the Java object being called; the bool result becomes
		/// the Java boolean return value.
		/// </summary>
		static bool n_EnableFixed_COMPort_Mode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller's frame.
			// GetObject finds or creates the managed peer for it without taking over that
			// reference.
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, so a managed override is what runs here.
			return __this.EnableFixed_COMPort_Mode ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='EnableFixed_COMPort_Mode' and count(parameter)=0]"
		[Register ("EnableFixed_COMPort_Mode", "()Z", "GetEnableFixed_COMPort_ModeHandler")]
		public virtual unsafe bool EnableFixed_COMPort_Mode ()
		{
			// No arguments, so null is passed for the argument block. InvokeVirtualBooleanMethod
			// dispatches virtually only when this is exactly PL2303MultiLib. For a managed
			// subclass it calls the Java method non-virtually, so an override that calls
			// base.EnableFixed_COMPort_Mode() runs the Java code instead of looping back into
			// itself through n_EnableFixed_COMPort_Mode.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("EnableFixed_COMPort_Mode.()Z", this, null);
			return __rm;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']">
		[Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe PL2303MultiLib (global::Android.Hardware.Usb.UsbManager manager, global::Android.Content.Context context, string sAppName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this instance, as when
			// Java itself started the construction. Creating a second one would leave the first
			// without a managed peer, so the constructor only attaches managed state and returns.
			if (Handle != IntPtr.Zero)
				return;

			// The app name has to cross JNI as a Java string. Its local reference is released in
			// the finally block whatever happens to the construction.
			IntPtr native_sAppName = JNIEnv.NewString (sAppName);
			try {
				// Three argument slots on the stack, in the order of the Java constructor
				// signature: UsbManager, Context, String. There is no heap allocation, and the
				// block is gone when the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null manager is passed to Java as null instead of failing here. The cast to
				// Java.Lang.Object reaches the JNI handle held by the managed wrapper.
				__args [0] = new JniArgumentValue ((manager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
				// Same handling for context: null becomes a Java null, otherwise the wrapper's
				// existing handle is passed without making a new reference.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_sAppName);
				// StartCreateInstance picks the Java class from GetType(), so a managed subclass
				// gets its own Java peer class. For such a subclass, this step may only allocate
				// the object and leave its Java constructor to FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				// The handle is recorded before FinishCreateInstance, so if the Java constructor
				// calls an overridden method, the callback finds this managed instance instead of
				// creating another peer. TransferLocalRef lets the wrapper turn the local
				// reference into one it keeps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument block when StartCreateInstance
				// only allocated the object. The signature string must match the one given to
				// StartCreateInstance, or a different constructor would be looked up.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases only the temporary Java string. The constructed object stays owned
				// through the handle set above.
				JNIEnv.DeleteLocalRef (native_sAppName);
				// manager and context reached Java only as raw handles. KeepAlive stops the
				// collector from finalizing their managed wrappers, and with them those handles,
				// before the Java constructor has finished with them.
				GC.KeepAlive (manager);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']">
		[Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public unsafe PL2303MultiLib (global::Android.Hardware.Usb.UsbManager manager, global::Android.Content.Context context, string sAppName, bool bWithQueue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as the three-argument constructor, with bWithQueue passed as
			// a fourth argument to the Java constructor whose signature ends in Z.
			if (Handle != IntPtr.Zero)
				return;

			// The string conversion comes before the try, so the finally block always has a valid
			// local reference to delete.
			IntPtr native_sAppName = JNIEnv.NewString (sAppName);
			try {
				// Four slots this time. Their order must follow the (UsbManager, Context, String,
				// boolean) signature, or Java would read the values into the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((manager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_sAppName);
				// The bool is marshalled as a JNI jboolean, matching the Z in the signature.
				__args [3] = new JniArgumentValue (bWithQueue);
				// Same two-step creation as the other constructor, keyed by the four-argument
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V", this, __args);
			} finally {
				// The temporary string is released and both wrappers are kept alive until here, as
				// in the three-argument constructor, so neither path leaks a reference or loses a
				// handle mid-call.
				JNIEnv.DeleteLocalRef (native_sAppName);
				GC.KeepAlive (manager);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete OpenDevByUARTSetting callback. It has its own field,
		/// separate from the one for PL2303OpenDevByUARTSetting, because each Java method is
		/// registered on its own even when the parameter lists match.
		/// </summary>
		static Delegate cb_OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_;
#pragma warning disable 0169
		/// <summary>
		/// Marked Obsolete like the method it serves. In C#, code inside an obsolete member may use
		/// other obsolete members without a warning, so this attribute keeps the build quiet when
		/// the handler refers to the obsolete n_ method.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetOpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_Handler ()
		{
			// Built once and reused. The delegate type it is cast to must match the parameter list
			// of the n_ method below, which takes the environment and object plus an int and five
			// references.
			if (cb_OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ == null)
				cb_OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLLL_Z) n_OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_);
			return cb_OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_;
		}

		/// <summary>
		/// Java-to-managed path for a managed override. The five enum arguments arrive as raw Java
		/// references and are turned into managed enum wrappers before the virtual call.
		/// </summary>
		[global::System.Obsolete]
		static bool n_OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each enum reference is wrapped with DoNotTransfer, because it stays owned by the
			// Java caller's frame.
			var R = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			var D = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (native_D, JniHandleOwnership.DoNotTransfer);
			var S = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits> (native_S, JniHandleOwnership.DoNotTransfer);
			var P = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity> (native_P, JniHandleOwnership.DoNotTransfer);
			var F = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override receives the converted arguments; its bool
			// result goes back to Java as the boolean return.
			return __this.OpenDevByUARTSetting (index, R, D, S, P, F);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='OpenDevByUARTSetting' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.BaudRate'] and parameter[3][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.DataBits'] and parameter[4][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.StopBits'] and parameter[5][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.Parity'] and parameter[6][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.FlowControl']]"
		[Register ("OpenDevByUARTSetting", "(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;)Z", "GetOpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe bool OpenDevByUARTSetting (int index, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate R, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits D, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits S, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity P, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl F)
		{
			// The try exists only for the finally below. Nothing here needs freeing, since enum
			// arguments are passed through their existing handles and no new references are made.
			try {
				// Six slots in the order index, R, D, S, P, F, matching the Java signature.
				// Swapping any two would hand Java an enum of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (index);
				// A null R, D, S, P or F is sent to Java as a null reference. What Java does with
				// a missing setting is decided on the Java side.
				__args [1] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [2] = new JniArgumentValue ((D == null) ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
				__args [3] = new JniArgumentValue ((S == null) ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
				__args [4] = new JniArgumentValue ((P == null) ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
				__args [5] = new JniArgumentValue ((F == null) ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
				// The method is looked up by name plus full JNI signature, the same text that
				// appears in the Register attribute. A change to either parameter list must change
				// both strings.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("OpenDevByUARTSetting.(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;)Z", this, __args);
				return __rm;
			} finally {
				// Only the raw handles of the enum wrappers went into the argument block, so each
				// wrapper is kept alive until the call has returned.
				GC.KeepAlive (R);
				GC.KeepAlive (D);
				GC.KeepAlive (S);
				GC.KeepAlive (P);
				GC.KeepAlive (F);
			}
		}

		/// <summary>
		/// Delegate cache for PL2303CloseDeviceByIndex. It follows the same lazy pattern as the
		/// others, with one field per Java method so each registration keeps its own delegate
		/// alive.
		/// </summary>
		static Delegate cb_PL2303CloseDeviceByIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute of PL2303CloseDeviceByIndex. It returns a
		/// delegate with no result around n_PL2303CloseDeviceByIndex_I.
		/// </summary>
		static Delegate GetPL2303CloseDeviceByIndex_IHandler ()
		{
			if (cb_PL2303CloseDeviceByIndex_I == null)
				cb_PL2303CloseDeviceByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_PL2303CloseDeviceByIndex_I);
			return cb_PL2303CloseDeviceByIndex_I;
		}

		/// <summary>
		/// Nothing is returned to Java, so the callback just resolves the managed instance and
		/// forwards index unchanged.
		/// </summary>
		static void n_PL2303CloseDeviceByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PL2303CloseDeviceByIndex (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303CloseDeviceByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303CloseDeviceByIndex", "(I)V", "GetPL2303CloseDeviceByIndex_IHandler")]
		public virtual unsafe void PL2303CloseDeviceByIndex (int index)
		{
			// index goes to Java as a plain jint. No range check is made here, so an index outside
			// what the Java side accepts is handled, or rejected, there.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// A call with no result. A Java exception thrown inside it comes back to the managed
			// caller as an exception, not as a return code.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("PL2303CloseDeviceByIndex.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for the PL2303Device_GetCommTimeouts connector.
		/// </summary>
		static Delegate cb_PL2303Device_GetCommTimeouts_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the connector used when a managed subclass overrides
		/// PL2303Device_GetCommTimeouts, creating it on the first call only.
		/// </summary>
		static Delegate GetPL2303Device_GetCommTimeouts_IHandler ()
		{
			if (cb_PL2303Device_GetCommTimeouts_I == null)
				cb_PL2303Device_GetCommTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_GetCommTimeouts_I);
			return cb_PL2303Device_GetCommTimeouts_I;
		}

		/// <summary>
		/// Forwards TimeoutConstant from Java to the managed virtual method and returns its bool to
		/// the Java caller.
		/// </summary>
		static bool n_PL2303Device_GetCommTimeouts_I (IntPtr jnienv, IntPtr native__this, int TimeoutConstant)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303Device_GetCommTimeouts (TimeoutConstant);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303Device_GetCommTimeouts' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303Device_GetCommTimeouts", "(I)Z", "GetPL2303Device_GetCommTimeouts_IHandler")]
		public virtual unsafe bool PL2303Device_GetCommTimeouts (int TimeoutConstant)
		{
			// Despite Get in the name, the method sends one int, TimeoutConstant, and receives
			// only a bool. No timeout value is handed back to the caller through this wrapper.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (TimeoutConstant);
			// The boolean result is the Java return value, unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("PL2303Device_GetCommTimeouts.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the serial-number connector.
		/// </summary>
		static Delegate cb_PL2303Device_GetSerialNumber_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the connector that lets a managed override of
		/// PL2303Device_GetSerialNumber answer Java calls.
		/// </summary>
		static Delegate GetPL2303Device_GetSerialNumber_IHandler ()
		{
			if (cb_PL2303Device_GetSerialNumber_I == null)
				cb_PL2303Device_GetSerialNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303Device_GetSerialNumber_I);
			return cb_PL2303Device_GetSerialNumber_I;
		}

		/// <summary>
		/// Java expects a Java string back, so the managed result is turned into a new Java string
		/// and its local reference is returned for the Java caller to use.
		/// </summary>
		static IntPtr n_PL2303Device_GetSerialNumber_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PL2303Device_GetSerialNumber (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303Device_GetSerialNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303Device_GetSerialNumber", "(I)Ljava/lang/String;", "GetPL2303Device_GetSerialNumber_IHandler")]
		public virtual unsafe string PL2303Device_GetSerialNumber (int index)
		{
			// Single argument slot holding index.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// InvokeVirtualObjectMethod yields a local reference to the Java string result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("PL2303Device_GetSerialNumber.(I)Ljava/lang/String;", this, __args);
			// GetString copies the text into a .NET string and, with TransferLocalRef, deletes the
			// local reference, so repeated calls do not build up references.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the chip-support check.
		/// </summary>
		static Delegate cb_PL2303Device_IsSupportChip_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the PL2303Device_IsSupportChip connector on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetPL2303Device_IsSupportChip_IHandler ()
		{
			if (cb_PL2303Device_IsSupportChip_I == null)
				cb_PL2303Device_IsSupportChip_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_IsSupportChip_I);
			return cb_PL2303Device_IsSupportChip_I;
		}

		/// <summary>
		/// Resolves the managed instance and returns the override's answer for the given index.
		/// </summary>
		static bool n_PL2303Device_IsSupportChip_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303Device_IsSupportChip (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303Device_IsSupportChip' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303Device_IsSupportChip", "(I)Z", "GetPL2303Device_IsSupportChip_IHandler")]
		public virtual unsafe bool PL2303Device_IsSupportChip (int index)
		{
			// Only index is sent. Which chips count as supported is decided on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The bool comes straight back from Java.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("PL2303Device_IsSupportChip.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303Device_SetCommTimeouts, the setter counterpart of the
		/// GetCommTimeouts connector.
		/// </summary>
		static Delegate cb_PL2303Device_SetCommTimeouts_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the connector for managed overrides of PL2303Device_SetCommTimeouts.
		/// </summary>
		static Delegate GetPL2303Device_SetCommTimeouts_IHandler ()
		{
			if (cb_PL2303Device_SetCommTimeouts_I == null)
				cb_PL2303Device_SetCommTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_SetCommTimeouts_I);
			return cb_PL2303Device_SetCommTimeouts_I;
		}

		/// <summary>
		/// Hands TimeoutConstant to the managed method and returns its bool to Java.
		/// </summary>
		static bool n_PL2303Device_SetCommTimeouts_I (IntPtr jnienv, IntPtr native__this, int TimeoutConstant)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303Device_SetCommTimeouts (TimeoutConstant);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303Device_SetCommTimeouts' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303Device_SetCommTimeouts", "(I)Z", "GetPL2303Device_SetCommTimeouts_IHandler")]
		public virtual unsafe bool PL2303Device_SetCommTimeouts (int TimeoutConstant)
		{
			// Same shape as PL2303Device_GetCommTimeouts: one int argument and a bool result, but
			// a different Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (TimeoutConstant);
			// True or false is whatever the Java method reports; no further check is made here.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("PL2303Device_SetCommTimeouts.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303Enumerate.
		/// </summary>
		static Delegate cb_PL2303Enumerate;
#pragma warning disable 0169
		/// <summary>
		/// Creates the PL2303Enumerate connector once; later registrations get the same delegate.
		/// </summary>
		static Delegate GetPL2303EnumerateHandler ()
		{
			if (cb_PL2303Enumerate == null)
				cb_PL2303Enumerate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PL2303Enumerate);
			return cb_PL2303Enumerate;
		}

		/// <summary>
		/// No arguments besides the object itself. The override's int goes back to Java as a jint.
		/// </summary>
		static int n_PL2303Enumerate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303Enumerate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303Enumerate' and count(parameter)=0]"
		[Register ("PL2303Enumerate", "()I", "GetPL2303EnumerateHandler")]
		public virtual unsafe int PL2303Enumerate ()
		{
			// No parameters, so null is passed for the argument block. The int result comes
			// straight from Java, untranslated.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303Enumerate.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303HXD_Enable_GPIO.
		/// </summary>
		static Delegate cb_PL2303HXD_Enable_GPIO_IIZ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector for managed overrides of PL2303HXD_Enable_GPIO on first
		/// registration.
		/// </summary>
		static Delegate GetPL2303HXD_Enable_GPIO_IIZHandler ()
		{
			if (cb_PL2303HXD_Enable_GPIO_IIZ == null)
				cb_PL2303HXD_Enable_GPIO_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_I) n_PL2303HXD_Enable_GPIO_IIZ);
			return cb_PL2303HXD_Enable_GPIO_IIZ;
		}

		/// <summary>
		/// Forwards all three values (index, GPIO_Num, Enable) unchanged to the managed method and
		/// returns its int.
		/// </summary>
		static int n_PL2303HXD_Enable_GPIO_IIZ (IntPtr jnienv, IntPtr native__this, int index, int GPIO_Num, bool Enable)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303HXD_Enable_GPIO (index, GPIO_Num, Enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303HXD_Enable_GPIO' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("PL2303HXD_Enable_GPIO", "(IIZ)I", "GetPL2303HXD_Enable_GPIO_IIZHandler")]
		public virtual unsafe int PL2303HXD_Enable_GPIO (int index, int GPIO_Num, bool Enable)
		{
			// Three arguments in Java order: device index, GPIO_Num and the Enable flag.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (GPIO_Num);
			// Enable is marshalled as a JNI boolean, matching the Z in the signature.
			__args [2] = new JniArgumentValue (Enable);
			// The int result is passed back exactly as Java returns it, with no translation into
			// bool or an exception.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303HXD_Enable_GPIO.(IIZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303HXD_GetCommModemStatus.
		/// </summary>
		static Delegate cb_PL2303HXD_GetCommModemStatus_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the connector used when Java calls a managed override of
		/// PL2303HXD_GetCommModemStatus.
		/// </summary>
		static Delegate GetPL2303HXD_GetCommModemStatus_IHandler ()
		{
			if (cb_PL2303HXD_GetCommModemStatus_I == null)
				cb_PL2303HXD_GetCommModemStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303HXD_GetCommModemStatus_I);
			return cb_PL2303HXD_GetCommModemStatus_I;
		}

		/// <summary>
		/// Java expects a Java int[] back, so the managed array returned by the override is copied
		/// into a new Java array.
		/// </summary>
		static IntPtr n_PL2303HXD_GetCommModemStatus_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.PL2303HXD_GetCommModemStatus (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303HXD_GetCommModemStatus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303HXD_GetCommModemStatus", "(I)[I", "GetPL2303HXD_GetCommModemStatus_IHandler")]
		public virtual unsafe int[] PL2303HXD_GetCommModemStatus (int index)
		{
			// index is the only argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The result is a reference to a Java int[], returned as an object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("PL2303HXD_GetCommModemStatus.(I)[I", this, __args);
			// GetArray copies the Java int[] into a new managed int[] and, with TransferLocalRef,
			// frees the local reference. Writing to the returned array later does not reach Java.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Delegate cache for PL2303HXD_Get_GPIO_Value.
		/// </summary>
		static Delegate cb_PL2303HXD_Get_GPIO_Value_II;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector for managed overrides of PL2303HXD_Get_GPIO_Value on first use.
		/// </summary>
		static Delegate GetPL2303HXD_Get_GPIO_Value_IIHandler ()
		{
			if (cb_PL2303HXD_Get_GPIO_Value_II == null)
				cb_PL2303HXD_Get_GPIO_Value_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_PL2303HXD_Get_GPIO_Value_II);
			return cb_PL2303HXD_Get_GPIO_Value_II;
		}

		/// <summary>
		/// Both ints come in from Java unchanged. The override's int[] is copied into a fresh Java
		/// array for the return.
		/// </summary>
		static IntPtr n_PL2303HXD_Get_GPIO_Value_II (IntPtr jnienv, IntPtr native__this, int index, int GPIO_Num)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.PL2303HXD_Get_GPIO_Value (index, GPIO_Num));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303HXD_Get_GPIO_Value' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("PL2303HXD_Get_GPIO_Value", "(II)[I", "GetPL2303HXD_Get_GPIO_Value_IIHandler")]
		public virtual unsafe int[] PL2303HXD_Get_GPIO_Value (int index, int GPIO_Num)
		{
			// Two slots in the Java order: index, then GPIO_Num.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (GPIO_Num);
			// Although the value of one GPIO is asked for, the Java method returns an int array,
			// not a single int.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("PL2303HXD_Get_GPIO_Value.(II)[I", this, __args);
			// The Java array is copied into a managed int[] and its local reference freed. The
			// returned array is a snapshot taken at this call.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Delegate cache for PL2303HXD_ReSetStatus.
		/// </summary>
		static Delegate cb_PL2303HXD_ReSetStatus;
#pragma warning disable 0169
		/// <summary>
		/// Creates the connector for managed overrides of PL2303HXD_ReSetStatus once.
		/// </summary>
		static Delegate GetPL2303HXD_ReSetStatusHandler ()
		{
			if (cb_PL2303HXD_ReSetStatus == null)
				cb_PL2303HXD_ReSetStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PL2303HXD_ReSetStatus);
			return cb_PL2303HXD_ReSetStatus;
		}

		/// <summary>
		/// No arguments and no result: the callback only resolves the instance and calls the
		/// managed method.
		/// </summary>
		static void n_PL2303HXD_ReSetStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PL2303HXD_ReSetStatus ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303HXD_ReSetStatus' and count(parameter)=0]"
		[Register ("PL2303HXD_ReSetStatus", "()V", "GetPL2303HXD_ReSetStatusHandler")]
		public virtual unsafe void PL2303HXD_ReSetStatus ()
		{
			// No index argument, so unlike most calls here this one names no device. Null is
			// passed for the empty argument list.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("PL2303HXD_ReSetStatus.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for PL2303HXD_SetDTR.
		/// </summary>
		static Delegate cb_PL2303HXD_SetDTR_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the PL2303HXD_SetDTR connector.
		/// </summary>
		static Delegate GetPL2303HXD_SetDTR_IZHandler ()
		{
			if (cb_PL2303HXD_SetDTR_IZ == null)
				cb_PL2303HXD_SetDTR_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PL2303HXD_SetDTR_IZ);
			return cb_PL2303HXD_SetDTR_IZ;
		}

		/// <summary>
		/// Passes index and state from Java to the managed method and returns its int.
		/// </summary>
		static int n_PL2303HXD_SetDTR_IZ (IntPtr jnienv, IntPtr native__this, int index, bool state)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303HXD_SetDTR (index, state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303HXD_SetDTR' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("PL2303HXD_SetDTR", "(IZ)I", "GetPL2303HXD_SetDTR_IZHandler")]
		public virtual unsafe int PL2303HXD_SetDTR (int index, bool state)
		{
			// Arguments in the order index, state; state becomes a JNI boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (state);
			// The int result comes back as Java gives it. This wrapper does not turn a failure
			// code into an exception.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303HXD_SetDTR.(IZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303HXD_SetRTS.
		/// </summary>
		static Delegate cb_PL2303HXD_SetRTS_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Creates the PL2303HXD_SetRTS connector on first registration.
		/// </summary>
		static Delegate GetPL2303HXD_SetRTS_IZHandler ()
		{
			if (cb_PL2303HXD_SetRTS_IZ == null)
				cb_PL2303HXD_SetRTS_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PL2303HXD_SetRTS_IZ);
			return cb_PL2303HXD_SetRTS_IZ;
		}

		/// <summary>
		/// Same forwarding as the DTR callback, for the RTS method.
		/// </summary>
		static int n_PL2303HXD_SetRTS_IZ (IntPtr jnienv, IntPtr native__this, int index, bool state)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303HXD_SetRTS (index, state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303HXD_SetRTS' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("PL2303HXD_SetRTS", "(IZ)I", "GetPL2303HXD_SetRTS_IZHandler")]
		public virtual unsafe int PL2303HXD_SetRTS (int index, bool state)
		{
			// Same argument layout as PL2303HXD_SetDTR: index, then the boolean state.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (state);
			// The int from Java is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303HXD_SetRTS.(IZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303HXD_Set_GPIO_Value.
		/// </summary>
		static Delegate cb_PL2303HXD_Set_GPIO_Value_III;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector for managed overrides of PL2303HXD_Set_GPIO_Value.
		/// </summary>
		static Delegate GetPL2303HXD_Set_GPIO_Value_IIIHandler ()
		{
			if (cb_PL2303HXD_Set_GPIO_Value_III == null)
				cb_PL2303HXD_Set_GPIO_Value_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_PL2303HXD_Set_GPIO_Value_III);
			return cb_PL2303HXD_Set_GPIO_Value_III;
		}

		/// <summary>
		/// All three ints are forwarded unchanged from Java to the managed method.
		/// </summary>
		static int n_PL2303HXD_Set_GPIO_Value_III (IntPtr jnienv, IntPtr native__this, int index, int GPIO_Num, int val)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303HXD_Set_GPIO_Value (index, GPIO_Num, val);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303HXD_Set_GPIO_Value' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("PL2303HXD_Set_GPIO_Value", "(III)I", "GetPL2303HXD_Set_GPIO_Value_IIIHandler")]
		public virtual unsafe int PL2303HXD_Set_GPIO_Value (int index, int GPIO_Num, int val)
		{
			// Three int slots: index, GPIO_Num and val.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (GPIO_Num);
			// val is a full int, not a bool, so any int value reaches Java exactly as given, for
			// example 1 stays 1 and 255 stays 255.
			__args [2] = new JniArgumentValue (val);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303HXD_Set_GPIO_Value.(III)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303IsDeviceConnectedByIndex.
		/// </summary>
		static Delegate cb_PL2303IsDeviceConnectedByIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the PL2303IsDeviceConnectedByIndex connector.
		/// </summary>
		static Delegate GetPL2303IsDeviceConnectedByIndex_IHandler ()
		{
			if (cb_PL2303IsDeviceConnectedByIndex_I == null)
				cb_PL2303IsDeviceConnectedByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303IsDeviceConnectedByIndex_I);
			return cb_PL2303IsDeviceConnectedByIndex_I;
		}

		/// <summary>
		/// Returns the managed override's bool for the given index to the Java caller.
		/// </summary>
		static bool n_PL2303IsDeviceConnectedByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303IsDeviceConnectedByIndex (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303IsDeviceConnectedByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303IsDeviceConnectedByIndex", "(I)Z", "GetPL2303IsDeviceConnectedByIndex_IHandler")]
		public virtual unsafe bool PL2303IsDeviceConnectedByIndex (int index)
		{
			// Only the index is sent. The answer reflects the Java side's state at the moment of
			// the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The bool comes straight from Java.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("PL2303IsDeviceConnectedByIndex.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303LibGetVersion.
		/// </summary>
		static Delegate cb_PL2303LibGetVersion_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector for managed overrides of PL2303LibGetVersion once.
		/// </summary>
		static Delegate GetPL2303LibGetVersion_arrayBHandler ()
		{
			if (cb_PL2303LibGetVersion_arrayB == null)
				cb_PL2303LibGetVersion_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PL2303LibGetVersion_arrayB);
			return cb_PL2303LibGetVersion_arrayB;
		}

		/// <summary>
		/// Java passes its own byte[]. GetArray copies it into a managed array for the override,
		/// and CopyArray afterwards writes the managed contents back, so bytes the override put
		/// into byVersion reach the Java caller.
		/// </summary>
		static int n_PL2303LibGetVersion_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] byVersion = (byte[]) JNIEnv.GetArray (native_byVersion, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PL2303LibGetVersion (byVersion);
			// Copy-back happens only for a non-null array, after the override returns and before
			// its int result is handed to Java.
			if (byVersion != null)
				JNIEnv.CopyArray (byVersion, native_byVersion);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303LibGetVersion' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("PL2303LibGetVersion", "([B)I", "GetPL2303LibGetVersion_arrayBHandler")]
		public virtual unsafe int PL2303LibGetVersion (byte[] byVersion)
		{
			// NewArray copies the caller's bytes into a new Java byte[] of the same length. Java
			// writes into that copy, not into byVersion directly.
			IntPtr native_byVersion = JNIEnv.NewArray (byVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_byVersion);
				// Java sees only the copy made above. Its int result is returned once the finally
				// block has copied the bytes back.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303LibGetVersion.([B)I", this, __args);
				return __rm;
			} finally {
				// Only for a non-null buffer: the contents of the Java array are copied back into
				// byVersion, which is how the caller receives what Java wrote. For example, with a
				// 16-byte buffer where Java fills 5 bytes, the other 11 keep the caller's values,
				// because the whole array is copied back.
				if (byVersion != null) {
					JNIEnv.CopyArray (native_byVersion, byVersion);
					// The temporary local reference is deleted after the copy-back and not before,
					// since the copy reads from it.
					JNIEnv.DeleteLocalRef (native_byVersion);
				}
				// Keeps byVersion reachable until the copy-back is done.
				GC.KeepAlive (byVersion);
			}
		}

		/// <summary>
		/// Delegate cache for PL2303OpenDevByBaudRate.
		/// </summary>
		static Delegate cb_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the PL2303OpenDevByBaudRate connector on first registration.
		/// </summary>
		static Delegate GetPL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Handler ()
		{
			if (cb_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_ == null)
				cb_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_);
			return cb_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_;
		}

		/// <summary>
		/// Java-to-managed path: native_R is a Java enum reference that is wrapped before the
		/// virtual call.
		/// </summary>
		static bool n_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_R)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// R stays owned by the Java caller, hence DoNotTransfer.
			var R = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			// The override's bool is returned to Java as the open result.
			return __this.PL2303OpenDevByBaudRate (index, R);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303OpenDevByBaudRate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.BaudRate']]"
		[Register ("PL2303OpenDevByBaudRate", "(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;)Z", "GetPL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Handler")]
		public virtual unsafe bool PL2303OpenDevByBaudRate (int index, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate R)
		{
			// The try exists only so the finally can keep R alive through the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// Only index and the baud rate are sent; no data bits, stop bits, parity or flow
				// control are passed from here. A null R reaches Java as null.
				__args [1] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				// Boolean result straight from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("PL2303OpenDevByBaudRate.(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;)Z", this, __args);
				return __rm;
			} finally {
				// R went to Java only as a raw handle, so its wrapper is kept alive until the call
				// returns.
				GC.KeepAlive (R);
			}
		}

		/// <summary>
		/// Delegate cache for PL2303OpenDevByDefualtSetting.
		/// </summary>
		static Delegate cb_PL2303OpenDevByDefualtSetting_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector for managed overrides of PL2303OpenDevByDefualtSetting. The handler
		/// name matches the Java method name as spelled in the Register attribute.
		/// </summary>
		static Delegate GetPL2303OpenDevByDefualtSetting_IHandler ()
		{
			if (cb_PL2303OpenDevByDefualtSetting_I == null)
				cb_PL2303OpenDevByDefualtSetting_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303OpenDevByDefualtSetting_I);
			return cb_PL2303OpenDevByDefualtSetting_I;
		}

		/// <summary>
		/// Forwards index and returns the override's bool.
		/// </summary>
		static bool n_PL2303OpenDevByDefualtSetting_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303OpenDevByDefualtSetting (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303OpenDevByDefualtSetting' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303OpenDevByDefualtSetting", "(I)Z", "GetPL2303OpenDevByDefualtSetting_IHandler")]
		public virtual unsafe bool PL2303OpenDevByDefualtSetting (int index)
		{
			// Only index is sent; no BaudRate or other setting objects are passed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The method-name string must match the Java method name exactly, spelling included,
			// or the lookup in _members fails.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("PL2303OpenDevByDefualtSetting.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303OpenDevByUARTSetting, which is kept separate from the cache of
		/// the obsolete OpenDevByUARTSetting.
		/// </summary>
		static Delegate cb_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the connector for PL2303OpenDevByUARTSetting. Unlike the obsolete twin's
		/// handler, it carries no Obsolete attribute.
		/// </summary>
		static Delegate GetPL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_Handler ()
		{
			if (cb_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ == null)
				cb_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLLL_Z) n_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_);
			return cb_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_;
		}

		/// <summary>
		/// Converts the five Java enum references into managed wrappers and calls the managed
		/// method with them.
		/// </summary>
		static bool n_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each enum reference is wrapped with DoNotTransfer, because the Java caller keeps
			// ownership.
			var R = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			var D = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (native_D, JniHandleOwnership.DoNotTransfer);
			var S = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits> (native_S, JniHandleOwnership.DoNotTransfer);
			var P = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity> (native_P, JniHandleOwnership.DoNotTransfer);
			var F = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer);
			// The bool from the override is returned to Java.
			return __this.PL2303OpenDevByUARTSetting (index, R, D, S, P, F);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303OpenDevByUARTSetting' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.BaudRate'] and parameter[3][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.DataBits'] and parameter[4][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.StopBits'] and parameter[5][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.Parity'] and parameter[6][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.FlowControl']]"
		[Register ("PL2303OpenDevByUARTSetting", "(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;)Z", "GetPL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_Handler")]
		public virtual unsafe bool PL2303OpenDevByUARTSetting (int index, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate R, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits D, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits S, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity P, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl F)
		{
			// The try exists only to keep the enum wrappers alive until the call returns.
			try {
				// Six slots with the same layout as OpenDevByUARTSetting: index, R, D, S, P, F.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (index);
				// Any null setting reaches Java as a null reference. This wrapper fills in no
				// defaults.
				__args [1] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [2] = new JniArgumentValue ((D == null) ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
				__args [3] = new JniArgumentValue ((S == null) ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
				__args [4] = new JniArgumentValue ((P == null) ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
				__args [5] = new JniArgumentValue ((F == null) ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
				// Same parameter list as the obsolete OpenDevByUARTSetting but a different Java
				// method, so the two calls can behave differently.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("PL2303OpenDevByUARTSetting.(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;)Z", this, __args);
				return __rm;
			} finally {
				// The enum wrappers passed by raw handle are kept alive until this point.
				GC.KeepAlive (R);
				GC.KeepAlive (D);
				GC.KeepAlive (S);
				GC.KeepAlive (P);
				GC.KeepAlive (F);
			}
		}

		/// <summary>
		/// Delegate cache for PL2303Read.
		/// </summary>
		static Delegate cb_PL2303Read_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the PL2303Read connector once for managed overrides.
		/// </summary>
		static Delegate GetPL2303Read_IarrayBHandler ()
		{
			if (cb_PL2303Read_IarrayB == null)
				cb_PL2303Read_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_PL2303Read_IarrayB);
			return cb_PL2303Read_IarrayB;
		}

		/// <summary>
		/// For a managed override: the Java buffer is copied into a managed array, the override
		/// fills it, and CopyArray writes it back so the Java caller sees the bytes.
		/// </summary>
		static int n_PL2303Read_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_buf)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed copy of the Java array. Changes the override makes reach Java only through
			// the CopyArray below.
			byte[] buf = (byte[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PL2303Read (index, buf);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303Read' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("PL2303Read", "(I[B)I", "GetPL2303Read_IarrayBHandler")]
		public virtual unsafe int PL2303Read (int index, byte[] buf)
		{
			// The current contents and length of the managed buffer are copied into a fresh Java
			// byte[]. The length sets how many bytes the Java side can write.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_buf);
				// The return inside try still lets the finally block copy the data back before the
				// caller gets the result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303Read.(I[B)I", this, __args);
				return __rm;
			} finally {
				// The whole Java array is copied back into buf, whatever int the call returned,
				// and only then is the temporary reference deleted.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				// Keeps buf reachable until the copy-back has finished.
				GC.KeepAlive (buf);
			}
		}

		/// <summary>
		/// Delegate cache for PL2303Release.
		/// </summary>
		static Delegate cb_PL2303Release;
#pragma warning disable 0169
		/// <summary>
		/// Creates the PL2303Release connector on first registration.
		/// </summary>
		static Delegate GetPL2303ReleaseHandler ()
		{
			if (cb_PL2303Release == null)
				cb_PL2303Release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PL2303Release);
			return cb_PL2303Release;
		}

		/// <summary>
		/// Forwards the Java call to the managed method; there is nothing to return.
		/// </summary>
		static void n_PL2303Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PL2303Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303Release' and count(parameter)=0]"
		[Register ("PL2303Release", "()V", "GetPL2303ReleaseHandler")]
		public virtual unsafe void PL2303Release ()
		{
			// No arguments and no result. Nothing is done here to the managed wrapper or its
			// handle; only the Java method runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("PL2303Release.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for PL2303SetupCOMPort.
		/// </summary>
		static Delegate cb_PL2303SetupCOMPort_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the connector for managed overrides of PL2303SetupCOMPort.
		/// </summary>
		static Delegate GetPL2303SetupCOMPort_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_Handler ()
		{
			if (cb_PL2303SetupCOMPort_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ == null)
				cb_PL2303SetupCOMPort_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLLL_I) n_PL2303SetupCOMPort_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_);
			return cb_PL2303SetupCOMPort_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_;
		}

		/// <summary>
		/// Wraps the five enum references and returns the override's int result to Java.
		/// </summary>
		static int n_PL2303SetupCOMPort_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument is wrapped with DoNotTransfer because the Java caller keeps ownership
			// of it.
			var R = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			var D = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (native_D, JniHandleOwnership.DoNotTransfer);
			var S = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits> (native_S, JniHandleOwnership.DoNotTransfer);
			var P = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity> (native_P, JniHandleOwnership.DoNotTransfer);
			var F = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303SetupCOMPort (index, R, D, S, P, F);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303SetupCOMPort' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.BaudRate'] and parameter[3][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.DataBits'] and parameter[4][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.StopBits'] and parameter[5][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.Parity'] and parameter[6][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.FlowControl']]"
		[Register ("PL2303SetupCOMPort", "(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;)I", "GetPL2303SetupCOMPort_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_Handler")]
		public virtual unsafe int PL2303SetupCOMPort (int index, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate R, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits D, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits S, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity P, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl F)
		{
			// The try exists only to keep the enum wrappers alive until the call returns.
			try {
				// Same six-slot layout as the open methods: index, R, D, S, P, F.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [2] = new JniArgumentValue ((D == null) ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
				__args [3] = new JniArgumentValue ((S == null) ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
				__args [4] = new JniArgumentValue ((P == null) ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
				__args [5] = new JniArgumentValue ((F == null) ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
				// Unlike the open methods, which return bool, this returns an int, passed back
				// exactly as Java gives it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303SetupCOMPort.(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;)I", this, __args);
				return __rm;
			} finally {
				// The raw handles in the argument block stay valid because their wrappers are kept
				// alive until here.
				GC.KeepAlive (R);
				GC.KeepAlive (D);
				GC.KeepAlive (S);
				GC.KeepAlive (P);
				GC.KeepAlive (F);
			}
		}

		/// <summary>
		/// Delegate cache for PL2303TB_Enable_GPIO.
		/// </summary>
		static Delegate cb_PL2303TB_Enable_GPIO_IIZ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the PL2303TB_Enable_GPIO connector once.
		/// </summary>
		static Delegate GetPL2303TB_Enable_GPIO_IIZHandler ()
		{
			if (cb_PL2303TB_Enable_GPIO_IIZ == null)
				cb_PL2303TB_Enable_GPIO_IIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZ_I) n_PL2303TB_Enable_GPIO_IIZ);
			return cb_PL2303TB_Enable_GPIO_IIZ;
		}

		/// <summary>
		/// Forwards index, GPIO_Num and Enable to the managed method and returns its int.
		/// </summary>
		static int n_PL2303TB_Enable_GPIO_IIZ (IntPtr jnienv, IntPtr native__this, int index, int GPIO_Num, bool Enable)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303TB_Enable_GPIO (index, GPIO_Num, Enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303TB_Enable_GPIO' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("PL2303TB_Enable_GPIO", "(IIZ)I", "GetPL2303TB_Enable_GPIO_IIZHandler")]
		public virtual unsafe int PL2303TB_Enable_GPIO (int index, int GPIO_Num, bool Enable)
		{
			// Same argument layout as PL2303HXD_Enable_GPIO, sent to a different Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (GPIO_Num);
			__args [2] = new JniArgumentValue (Enable);
			// The int result comes back from Java unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303TB_Enable_GPIO.(IIZ)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303TB_Set_GPIO_Value.
		/// </summary>
		static Delegate cb_PL2303TB_Set_GPIO_Value_III;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the connector for managed overrides of PL2303TB_Set_GPIO_Value.
		/// </summary>
		static Delegate GetPL2303TB_Set_GPIO_Value_IIIHandler ()
		{
			if (cb_PL2303TB_Set_GPIO_Value_III == null)
				cb_PL2303TB_Set_GPIO_Value_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_I) n_PL2303TB_Set_GPIO_Value_III);
			return cb_PL2303TB_Set_GPIO_Value_III;
		}

		/// <summary>
		/// All three ints go from Java to the managed method unchanged.
		/// </summary>
		static int n_PL2303TB_Set_GPIO_Value_III (IntPtr jnienv, IntPtr native__this, int index, int GPIO_Num, int val)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303TB_Set_GPIO_Value (index, GPIO_Num, val);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303TB_Set_GPIO_Value' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("PL2303TB_Set_GPIO_Value", "(III)I", "GetPL2303TB_Set_GPIO_Value_IIIHandler")]
		public virtual unsafe int PL2303TB_Set_GPIO_Value (int index, int GPIO_Num, int val)
		{
			// index, GPIO_Num and val, in the order of the Java signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (GPIO_Num);
			__args [2] = new JniArgumentValue (val);
			// The Java result is returned as is.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303TB_Set_GPIO_Value.(III)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303TB_Set_PWM.
		/// </summary>
		static Delegate cb_PL2303TB_Set_PWM_IIBB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the connector for managed overrides of PL2303TB_Set_PWM on first use.
		/// </summary>
		static Delegate GetPL2303TB_Set_PWM_IIBBHandler ()
		{
			if (cb_PL2303TB_Set_PWM_IIBB == null)
				cb_PL2303TB_Set_PWM_IIBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIBB_I) n_PL2303TB_Set_PWM_IIBB);
			return cb_PL2303TB_Set_PWM_IIBB;
		}

		/// <summary>
		/// Frequency_value and Duty_value arrive as Java bytes, which are signed, so the override
		/// sees them as sbyte in the range -128 to 127.
		/// </summary>
		static int n_PL2303TB_Set_PWM_IIBB (IntPtr jnienv, IntPtr native__this, int index, int PWM_IO_Num, sbyte Frequency_value, sbyte Duty_value)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303TB_Set_PWM (index, PWM_IO_Num, Frequency_value, Duty_value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303TB_Set_PWM' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='byte'] and parameter[4][@type='byte']]"
		[Register ("PL2303TB_Set_PWM", "(IIBB)I", "GetPL2303TB_Set_PWM_IIBBHandler")]
		public virtual unsafe int PL2303TB_Set_PWM (int index, int PWM_IO_Num, sbyte Frequency_value, sbyte Duty_value)
		{
			// A Java byte is signed, so a value such as 200 has to be passed as
			// unchecked((sbyte)200), which is -56 with the same bit pattern 0xC8. The Java side
			// receives those same eight bits.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue (PWM_IO_Num);
			// Each sbyte becomes a JNI jbyte with no widening, so its bits and sign are kept as
			// they are.
			__args [2] = new JniArgumentValue (Frequency_value);
			__args [3] = new JniArgumentValue (Duty_value);
			// The int result is returned as Java gives it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303TB_Set_PWM.(IIBB)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303USBFeatureSupported.
		/// </summary>
		static Delegate cb_PL2303USBFeatureSupported;
#pragma warning disable 0169
		/// <summary>
		/// Creates the PL2303USBFeatureSupported connector once.
		/// </summary>
		static Delegate GetPL2303USBFeatureSupportedHandler ()
		{
			if (cb_PL2303USBFeatureSupported == null)
				cb_PL2303USBFeatureSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PL2303USBFeatureSupported);
			return cb_PL2303USBFeatureSupported;
		}

		/// <summary>
		/// Returns the managed override's bool to Java.
		/// </summary>
		static bool n_PL2303USBFeatureSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303USBFeatureSupported ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303USBFeatureSupported' and count(parameter)=0]"
		[Register ("PL2303USBFeatureSupported", "()Z", "GetPL2303USBFeatureSupportedHandler")]
		public virtual unsafe bool PL2303USBFeatureSupported ()
		{
			// Takes no index, unlike the per-device calls, and passes null for the empty argument
			// list. The bool comes straight from Java.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("PL2303USBFeatureSupported.()Z", this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303Write.
		/// </summary>
		static Delegate cb_PL2303Write_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the connector for managed overrides of PL2303Write.
		/// </summary>
		static Delegate GetPL2303Write_IarrayBHandler ()
		{
			if (cb_PL2303Write_IarrayB == null)
				cb_PL2303Write_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_PL2303Write_IarrayB);
			return cb_PL2303Write_IarrayB;
		}

		static int n_PL2303Write_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_buf)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java buffer is copied into a managed array for the override. The CopyArray below
			// writes it back to the Java array after the call.
			byte[] buf = (byte[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.PL2303Write (index, buf);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303Write' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("PL2303Write", "(I[B)I", "GetPL2303Write_IarrayBHandler")]
		public virtual unsafe int PL2303Write (int index, byte[] buf)
		{
			// The bytes of buf are copied into a new Java byte[] before the call. Changes made to
			// buf after this point do not affect what this call sends.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_buf);
				// Java receives the copy made above, and its int result is returned after the
				// finally block runs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303Write.(I[B)I", this, __args);
				return __rm;
			} finally {
				// The Java array is also copied back into buf after a write. If the Java side
				// changed the array, buf changes too; if not, buf keeps the same bytes.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				// Keeps buf reachable until the copy-back and cleanup are done.
				GC.KeepAlive (buf);
			}
		}

		/// <summary>
		/// Delegate cache for PL2303getCOMNumber.
		/// </summary>
		static Delegate cb_PL2303getCOMNumber_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the PL2303getCOMNumber connector on first registration.
		/// </summary>
		static Delegate GetPL2303getCOMNumber_IHandler ()
		{
			if (cb_PL2303getCOMNumber_I == null)
				cb_PL2303getCOMNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303getCOMNumber_I);
			return cb_PL2303getCOMNumber_I;
		}

		/// <summary>
		/// The override's .NET string is turned into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_PL2303getCOMNumber_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PL2303getCOMNumber (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303getCOMNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303getCOMNumber", "(I)Ljava/lang/String;", "GetPL2303getCOMNumber_IHandler")]
		public virtual unsafe string PL2303getCOMNumber (int index)
		{
			// Only index is sent.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("PL2303getCOMNumber.(I)Ljava/lang/String;", this, __args);
			// The Java string is copied into a .NET string and its local reference deleted.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for PL2303getDevicePathByIndex.
		/// </summary>
		static Delegate cb_PL2303getDevicePathByIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the connector for managed overrides of PL2303getDevicePathByIndex.
		/// </summary>
		static Delegate GetPL2303getDevicePathByIndex_IHandler ()
		{
			if (cb_PL2303getDevicePathByIndex_I == null)
				cb_PL2303getDevicePathByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303getDevicePathByIndex_I);
			return cb_PL2303getDevicePathByIndex_I;
		}

		/// <summary>
		/// Converts the override's path string into a Java string for the return.
		/// </summary>
		static IntPtr n_PL2303getDevicePathByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PL2303getDevicePathByIndex (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303getDevicePathByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303getDevicePathByIndex", "(I)Ljava/lang/String;", "GetPL2303getDevicePathByIndex_IHandler")]
		public virtual unsafe string PL2303getDevicePathByIndex (int index)
		{
			// index is the single argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("PL2303getDevicePathByIndex.(I)Ljava/lang/String;", this, __args);
			// The returned path is a .NET copy; the JNI local reference is freed with
			// TransferLocalRef.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for PL2303getProlificUSBDeviceCount.
		/// </summary>
		static Delegate cb_PL2303getProlificUSBDeviceCount;
#pragma warning disable 0169
		/// <summary>
		/// Builds the device-count connector once.
		/// </summary>
		static Delegate GetPL2303getProlificUSBDeviceCountHandler ()
		{
			if (cb_PL2303getProlificUSBDeviceCount == null)
				cb_PL2303getProlificUSBDeviceCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PL2303getProlificUSBDeviceCount);
			return cb_PL2303getProlificUSBDeviceCount;
		}

		/// <summary>
		/// Returns the managed override's count to Java as a jint.
		/// </summary>
		static int n_PL2303getProlificUSBDeviceCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303getProlificUSBDeviceCount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303getProlificUSBDeviceCount' and count(parameter)=0]"
		[Register ("PL2303getProlificUSBDeviceCount", "()I", "GetPL2303getProlificUSBDeviceCountHandler")]
		public virtual unsafe int PL2303getProlificUSBDeviceCount ()
		{
			// No arguments. The count is Java's value at the time of the call, and the method name
			// must match the Java class exactly.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("PL2303getProlificUSBDeviceCount.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for PL2303getSerialByIndex.
		/// </summary>
		static Delegate cb_PL2303getSerialByIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the PL2303getSerialByIndex connector on first use.
		/// </summary>
		static Delegate GetPL2303getSerialByIndex_IHandler ()
		{
			if (cb_PL2303getSerialByIndex_I == null)
				cb_PL2303getSerialByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303getSerialByIndex_I);
			return cb_PL2303getSerialByIndex_I;
		}

		/// <summary>
		/// Turns the override's string into a Java string for the Java caller.
		/// </summary>
		static IntPtr n_PL2303getSerialByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PL2303getSerialByIndex (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='PL2303getSerialByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303getSerialByIndex", "(I)Ljava/lang/String;", "GetPL2303getSerialByIndex_IHandler")]
		public virtual unsafe string PL2303getSerialByIndex (int index)
		{
			// A separate Java method from PL2303Device_GetSerialNumber, though both take an index
			// and return a string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("PL2303getSerialByIndex.(I)Ljava/lang/String;", this, __args);
			// Copied into a .NET string, with the local reference released.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete enumerate connector.
		/// </summary>
		static Delegate cb_enumerate;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete so that it can refer to the obsolete n_Enumerate without a compiler warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetEnumerateHandler ()
		{
			// Created once and reused. It wraps n_Enumerate, not n_PL2303Enumerate.
			if (cb_enumerate == null)
				cb_enumerate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Enumerate);
			return cb_enumerate;
		}

		/// <summary>
		/// Forwards Java's enumerate call to a managed override of Enumerate; marked Obsolete
		/// because Enumerate is.
		/// </summary>
		[global::System.Obsolete]
		static int n_Enumerate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int goes back to Java unchanged.
			return __this.Enumerate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='enumerate' and count(parameter)=0]"
		[Register ("enumerate", "()I", "GetEnumerateHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int Enumerate ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("enumerate.()I", this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the obsolete getDevicePathByIndex connector.
		/// </summary>
		static Delegate cb_getDevicePathByIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete like the method it serves, so referring to the obsolete n_ method raises no
		/// warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetDevicePathByIndex_IHandler ()
		{
			// Built on first registration only.
			if (cb_getDevicePathByIndex_I == null)
				cb_getDevicePathByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetDevicePathByIndex_I);
			return cb_getDevicePathByIndex_I;
		}

		/// <summary>
		/// Returns the override's path to Java as a new Java string.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetDevicePathByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The .NET result is converted with NewString, and the resulting local reference goes
			// back to the Java caller.
			return JNIEnv.NewString (__this.GetDevicePathByIndex (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='getDevicePathByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDevicePathByIndex", "(I)Ljava/lang/String;", "GetGetDevicePathByIndex_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe string GetDevicePathByIndex (int index)
		{
			// Same (I)Ljava/lang/String; shape as PL2303getDevicePathByIndex, but it calls the
			// Java method getDevicePathByIndex.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDevicePathByIndex.(I)Ljava/lang/String;", this, __args);
			// The result is copied into a .NET string and the local reference freed.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the obsolete isDeviceConnectedByIndex connector.
		/// </summary>
		static Delegate cb_isDeviceConnectedByIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete so the reference to the obsolete callback below compiles without a warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetIsDeviceConnectedByIndex_IHandler ()
		{
			// Created once on first registration.
			if (cb_isDeviceConnectedByIndex_I == null)
				cb_isDeviceConnectedByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsDeviceConnectedByIndex_I);
			return cb_isDeviceConnectedByIndex_I;
		}

		/// <summary>
		/// Forwards index to a managed override of IsDeviceConnectedByIndex and returns its bool.
		/// </summary>
		[global::System.Obsolete]
		static bool n_IsDeviceConnectedByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDeviceConnectedByIndex (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='isDeviceConnectedByIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isDeviceConnectedByIndex", "(I)Z", "GetIsDeviceConnectedByIndex_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe bool IsDeviceConnectedByIndex (int index)
		{
			// Same (I)Z shape as PL2303IsDeviceConnectedByIndex, sent to the Java method
			// isDeviceConnectedByIndex.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The bool is returned straight from Java.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDeviceConnectedByIndex.(I)Z", this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the obsolete read connector.
		/// </summary>
		static Delegate cb_read_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete, matching Read, so the handler can name the obsolete n_Read_IarrayB quietly.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetRead_IarrayBHandler ()
		{
			// Built once and reused.
			if (cb_read_IarrayB == null)
				cb_read_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Read_IarrayB);
			return cb_read_IarrayB;
		}

		/// <summary>
		/// For a managed override of Read: the Java buffer is copied into a managed array, filled
		/// by the override and copied back for the Java caller.
		/// </summary>
		[global::System.Obsolete]
		static int n_Read_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_buf)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed copy; the Java caller sees the override's bytes only through the CopyArray
			// after the call.
			byte[] buf = (byte[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Read (index, buf);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='read' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("read", "(I[B)I", "GetRead_IarrayBHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int Read (int index, byte[] buf)
		{
			// Same copy-in, copy-back pattern as PL2303Read: the bytes of buf go into a fresh Java
			// array of the same length.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_buf);
				// Calls the Java method read, not PL2303Read; the int result is returned after the
				// finally block.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("read.(I[B)I", this, __args);
				return __rm;
			} finally {
				// For a non-null buf, the whole Java array is copied back before its local
				// reference is deleted.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				// Keeps buf reachable until the copy-back is finished.
				GC.KeepAlive (buf);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete release connector.
		/// </summary>
		static Delegate cb_release;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete, like Release, so the reference to n_Release raises no warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetReleaseHandler ()
		{
			// Created on first registration only.
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Forwards Java's release call to a managed override of Release.
		/// </summary>
		[global::System.Obsolete]
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe void Release ()
		{
			// Obsolete twin of PL2303Release with the same ()V shape. It calls the Java method
			// release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for the obsolete setup connector.
		/// </summary>
		static Delegate cb_setup_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete so that it can name the obsolete n_Setup method without a warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetup_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_Handler ()
		{
			// Built once. Its delegate must match the n_Setup parameter list: the object plus an
			// int and five references, with an int result.
			if (cb_setup_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ == null)
				cb_setup_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLLL_I) n_Setup_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_);
			return cb_setup_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_;
		}

		/// <summary>
		/// Wraps the five Java enum references and returns the int from a managed override of
		/// Setup.
		/// </summary>
		[global::System.Obsolete]
		static int n_Setup_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each enum is wrapped with DoNotTransfer, because the Java caller still owns the
			// reference.
			var R = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			var D = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (native_D, JniHandleOwnership.DoNotTransfer);
			var S = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits> (native_S, JniHandleOwnership.DoNotTransfer);
			var P = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity> (native_P, JniHandleOwnership.DoNotTransfer);
			var F = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer);
			return __this.Setup (index, R, D, S, P, F);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='setup' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.BaudRate'] and parameter[3][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.DataBits'] and parameter[4][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.StopBits'] and parameter[5][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.Parity'] and parameter[6][@type='tw.com.prolific.pl2303multilib.PL2303MultiLib.FlowControl']]"
		[Register ("setup", "(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;)I", "GetSetup_ILtw_com_prolific_pl2303multilib_PL2303MultiLib_BaudRate_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_DataBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_StopBits_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_Parity_Ltw_com_prolific_pl2303multilib_PL2303MultiLib_FlowControl_Handler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int Setup (int index, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate R, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits D, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits S, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity P, global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl F)
		{
			// The try serves only the finally, which keeps the enum wrappers alive.
			try {
				// Six slots in the order index, R, D, S, P, F, as in PL2303SetupCOMPort.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (index);
				// A null setting is sent as a Java null reference.
				__args [1] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [2] = new JniArgumentValue ((D == null) ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
				__args [3] = new JniArgumentValue ((S == null) ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
				__args [4] = new JniArgumentValue ((P == null) ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
				__args [5] = new JniArgumentValue ((F == null) ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
				// Obsolete twin of PL2303SetupCOMPort with the same signature and int result,
				// calling the Java method setup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("setup.(ILtw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;)I", this, __args);
				return __rm;
			} finally {
				// The wrappers stay reachable until Java has finished with their handles.
				GC.KeepAlive (R);
				GC.KeepAlive (D);
				GC.KeepAlive (S);
				GC.KeepAlive (P);
				GC.KeepAlive (F);
			}
		}

		/// <summary>
		/// Delegate cache for the obsolete write connector.
		/// </summary>
		static Delegate cb_write_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete so the handler can refer to n_Write_IarrayB without a warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWrite_IarrayBHandler ()
		{
			// Created once and reused.
			if (cb_write_IarrayB == null)
				cb_write_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_Write_IarrayB);
			return cb_write_IarrayB;
		}

		/// <summary>
		/// For a managed override of Write: the Java buffer is copied in, passed to the override
		/// and copied back.
		/// </summary>
		[global::System.Obsolete]
		static int n_Write_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_buf)
		{
			var __this = global::Java.Lang.Object.GetObject<TW.Com.Prolific.Pl2303multilib.PL2303MultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override works on this managed copy; the CopyArray after the call carries any
			// changes back to the Java array.
			byte[] buf = (byte[]) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Write (index, buf);
			if (buf != null)
				JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib']/method[@name='write' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("write", "(I[B)I", "GetWrite_IarrayBHandler")]
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe int Write (int index, byte[] buf)
		{
			// The bytes of buf are copied into a new Java byte[] before calling the Java method
			// write.
			IntPtr native_buf = JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_buf);
				// Calls write, not PL2303Write; the int result is returned after cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("write.(I[B)I", this, __args);
				return __rm;
			} finally {
				// As in PL2303Write, the Java array is copied back into buf after the call, so buf
				// reflects the Java array's final contents.
				if (buf != null) {
					JNIEnv.CopyArray (native_buf, buf);
					JNIEnv.DeleteLocalRef (native_buf);
				}
				// Keeps buf alive until the copy-back and reference cleanup are done.
				GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.BaudRate']">
		[global::Android.Runtime.Register ("tw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate", DoNotGenerateAcw=true)]
		public sealed class BaudRate : global::Java.Lang.Enum {

			/// <summary>
			/// A member cache for this enum alone, separate from the outer class's _members,
			/// because its static fields and methods belong to the nested Java class
			/// PL2303MultiLib$BaudRate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate", typeof (BaudRate));

			/// <java-name>
			/// B0
			/// </java-name>
			[global::Android.Runtime.Register ("B0")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B0 {
				// Each get reads the Java static field again and wraps the result. A Java enum
				// constant is a single object, so every get refers to the same Java value.
				get {
					const string __id = "B0.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					// GetObjectValue returns a local reference. GetObject with TransferLocalRef
					// gives that reference to the returned wrapper.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B115200
			/// </java-name>
			[global::Android.Runtime.Register ("B115200")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B115200 {
				// Same static-field read as B0. These are Java enum objects, not the int Baud
				// constants of the outer class; the open and setup methods here take the enum, and
				// nothing in this class converts between the two.
				get {
					const string __id = "B115200.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B1200
			/// </java-name>
			[global::Android.Runtime.Register ("B1200")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B1200 {
				get {
					const string __id = "B1200.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B1228800
			/// </java-name>
			[global::Android.Runtime.Register ("B1228800")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B1228800 {
				get {
					const string __id = "B1228800.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B14400
			/// </java-name>
			[global::Android.Runtime.Register ("B14400")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B14400 {
				get {
					const string __id = "B14400.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B150
			/// </java-name>
			[global::Android.Runtime.Register ("B150")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B150 {
				get {
					const string __id = "B150.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B1800
			/// </java-name>
			[global::Android.Runtime.Register ("B1800")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B1800 {
				get {
					const string __id = "B1800.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B19200
			/// </java-name>
			[global::Android.Runtime.Register ("B19200")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B19200 {
				get {
					const string __id = "B19200.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B230400
			/// </java-name>
			[global::Android.Runtime.Register ("B230400")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B230400 {
				// B230400 is an enum object, while Baud230400 (0x00038400) in the outer class is a
				// plain int. Only the enum fits the BaudRate parameters.
				get {
					const string __id = "B230400.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B2400
			/// </java-name>
			[global::Android.Runtime.Register ("B2400")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B2400 {
				get {
					const string __id = "B2400.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B2457600
			/// </java-name>
			[global::Android.Runtime.Register ("B2457600")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B2457600 {
				get {
					const string __id = "B2457600.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B300
			/// </java-name>
			[global::Android.Runtime.Register ("B300")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B300 {
				get {
					const string __id = "B300.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B3000000
			/// </java-name>
			[global::Android.Runtime.Register ("B3000000")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B3000000 {
				get {
					const string __id = "B3000000.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B38400
			/// </java-name>
			[global::Android.Runtime.Register ("B38400")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B38400 {
				get {
					const string __id = "B38400.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B460800
			/// </java-name>
			[global::Android.Runtime.Register ("B460800")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B460800 {
				get {
					const string __id = "B460800.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B4800
			/// </java-name>
			[global::Android.Runtime.Register ("B4800")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B4800 {
				get {
					const string __id = "B4800.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B57600
			/// </java-name>
			[global::Android.Runtime.Register ("B57600")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B57600 {
				get {
					const string __id = "B57600.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B600
			/// </java-name>
			[global::Android.Runtime.Register ("B600")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B600 {
				get {
					const string __id = "B600.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B6000000
			/// </java-name>
			[global::Android.Runtime.Register ("B6000000")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B6000000 {
				// Read the same way as the other constants. No rate is checked here against what
				// the device or the Java side accepts; that is left to the open or setup call that
				// receives it.
				get {
					const string __id = "B6000000.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B614400
			/// </java-name>
			[global::Android.Runtime.Register ("B614400")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B614400 {
				get {
					const string __id = "B614400.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B75
			/// </java-name>
			[global::Android.Runtime.Register ("B75")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B75 {
				get {
					const string __id = "B75.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B921600
			/// </java-name>
			[global::Android.Runtime.Register ("B921600")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B921600 {
				get {
					const string __id = "B921600.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// B9600
			/// </java-name>
			[global::Android.Runtime.Register ("B9600")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate B9600 {
				get {
					const string __id = "B9600.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI handle of the nested Java enum class, owned by this enum's own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class member lookups at the BaudRate cache instead of the outer class's
			/// cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Dispatch threshold for BaudRate. The class is sealed, so no managed subclass can
			/// move it.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type matching the threshold class above.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot create BaudRate wrappers directly.
			/// They come from the static properties, Values, ValueOf, or the runtime wrapping a
			/// Java reference.
			/// </summary>
			internal BaudRate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.BaudRate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate ValueOf (string p0)
			{
				// The name crosses JNI as a temporary Java string, freed in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java valueOf matches the exact constant name, case included, for example
					// "B9600". An unknown name makes Java throw IllegalArgumentException, which
					// reaches the caller as a managed exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;", __args);
					// The matching constant is wrapped, and the wrapper takes the local reference.
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when valueOf throws, so a bad name does not leak the temporary
					// string.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.BaudRate']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate[] Values ()
			{
				// Calls Java values(), which returns a new array each time in Java declaration
				// order, and copies it into a managed BaudRate[]. That order need not match the
				// order of the properties above, and changing the returned array changes nothing
				// in Java.
				return (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$BaudRate;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.BaudRate));
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.DataBits']">
		[global::Android.Runtime.Register ("tw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits", DoNotGenerateAcw=true)]
		public sealed class DataBits : global::Java.Lang.Enum {

			/// <summary>
			/// Member cache for the nested Java class PL2303MultiLib$DataBits, independent of the
			/// other enums' caches.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits", typeof (DataBits));

			/// <java-name>
			/// D5
			/// </java-name>
			[global::Android.Runtime.Register ("D5")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits D5 {
				// Reads the Java static field on every get; the Java constant behind it is always
				// the same object.
				get {
					const string __id = "D5.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;";
					// The local reference from GetObjectValue is handed to the wrapper by
					// TransferLocalRef.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// D6
			/// </java-name>
			[global::Android.Runtime.Register ("D6")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits D6 {
				// Same static-field read as D5, for the constant D6.
				get {
					const string __id = "D6.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// D7
			/// </java-name>
			[global::Android.Runtime.Register ("D7")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits D7 {
				get {
					const string __id = "D7.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// D8
			/// </java-name>
			[global::Android.Runtime.Register ("D8")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits D8 {
				get {
					const string __id = "D8.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle from the DataBits cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes base-class lookups use the DataBits cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class for this sealed enum wrapper.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered with the DataBits cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor used when a Java DataBits reference is wrapped; code outside
			/// the assembly gets instances from the properties, Values or ValueOf.
			/// </summary>
			internal DataBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.DataBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits ValueOf (string p0)
			{
				// Temporary Java string for the constant name, released in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java valueOf needs the exact name, such as "D8"; any other text makes Java
					// throw IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name string even if valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.DataBits']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits[] Values ()
			{
				// A fresh managed copy of the Java values() array, in Java declaration order, on
				// every call.
				return (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$DataBits;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.DataBits));
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.FlowControl']">
		[global::Android.Runtime.Register ("tw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl", DoNotGenerateAcw=true)]
		public sealed class FlowControl : global::Java.Lang.Enum {

			/// <summary>
			/// Member cache for the nested Java class PL2303MultiLib$FlowControl.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl", typeof (FlowControl));

			/// <java-name>
			/// DTRDSR
			/// </java-name>
			[global::Android.Runtime.Register ("DTRDSR")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl Dtrdsr {
				// The managed property is Dtrdsr, but the Java constant read is DTRDSR. ValueOf
				// expects the Java spelling.
				get {
					const string __id = "DTRDSR.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// OFF
			/// </java-name>
			[global::Android.Runtime.Register ("OFF")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl Off {
				// Off wraps the Java constant OFF. ValueOf("Off") would not find it, because Java
				// matches "OFF" exactly.
				get {
					const string __id = "OFF.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// RFRCTS
			/// </java-name>
			[global::Android.Runtime.Register ("RFRCTS")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl Rfrcts {
				// Reads the Java constant RFRCTS on each get.
				get {
					const string __id = "RFRCTS.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// RTSCTS
			/// </java-name>
			[global::Android.Runtime.Register ("RTSCTS")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl Rtscts {
				// Reads RTSCTS; a different constant from RFRCTS even though the names look alike.
				get {
					const string __id = "RTSCTS.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// RTSCTSDTRDSR
			/// </java-name>
			[global::Android.Runtime.Register ("RTSCTSDTRDSR")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl Rtsctsdtrdsr {
				// Reads RTSCTSDTRDSR, a separate constant and not a combination of Rtscts and
				// Dtrdsr made on the managed side.
				get {
					const string __id = "RTSCTSDTRDSR.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// XONXOFF
			/// </java-name>
			[global::Android.Runtime.Register ("XONXOFF")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl Xonxoff {
				// Reads the Java constant XONXOFF on each get.
				get {
					const string __id = "XONXOFF.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle from the FlowControl cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs base-class lookups to the FlowControl cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class for this sealed wrapper.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered with the FlowControl cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor used when the runtime wraps a Java FlowControl reference.
			/// </summary>
			internal FlowControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.FlowControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl ValueOf (string p0)
			{
				// The name crosses JNI as a temporary Java string.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The lookup uses the Java constant names, for example "RTSCTS", not the
					// managed property names such as Rtscts.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the temporary string whether or not valueOf succeeds.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.FlowControl']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl[] Values ()
			{
				// Copies the Java values() array into a new managed FlowControl[]; the copy is
				// independent of Java.
				return (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$FlowControl;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.FlowControl));
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.Parity']">
		[global::Android.Runtime.Register ("tw/com/prolific/pl2303multilib/PL2303MultiLib$Parity", DoNotGenerateAcw=true)]
		public sealed class Parity : global::Java.Lang.Enum {

			/// <summary>
			/// Member cache for the nested Java class PL2303MultiLib$Parity.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303multilib/PL2303MultiLib$Parity", typeof (Parity));

			/// <java-name>
			/// EVEN
			/// </java-name>
			[global::Android.Runtime.Register ("EVEN")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity Even {
				// Even wraps the Java constant EVEN, read anew on every get.
				get {
					const string __id = "EVEN.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// NONE
			/// </java-name>
			[global::Android.Runtime.Register ("NONE")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity None {
				// None wraps the Java constant NONE. It is a real enum value, not a null
				// reference; passing null to an open method is a different input.
				get {
					const string __id = "NONE.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// ODD
			/// </java-name>
			[global::Android.Runtime.Register ("ODD")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity Odd {
				// Odd wraps the Java constant ODD.
				get {
					const string __id = "ODD.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle from the Parity cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base-class lookups at the Parity cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class for this sealed enum wrapper.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered with the Parity cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor for wrapping existing Java Parity references.
			/// </summary>
			internal Parity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.Parity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity ValueOf (string p0)
			{
				// Temporary Java string for the name, deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Needs the Java spelling, for example "EVEN"; "Even" makes Java throw
					// IllegalArgumentException.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on success and on failure alike.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.Parity']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity[] Values ()
			{
				// Returns a new managed Parity[] copied from Java values() on every call.
				return (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$Parity;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.Parity));
			}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.StopBits']">
		[global::Android.Runtime.Register ("tw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits", DoNotGenerateAcw=true)]
		public sealed class StopBits : global::Java.Lang.Enum {

			/// <summary>
			/// Member cache for the nested Java class PL2303MultiLib$StopBits.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits", typeof (StopBits));

			/// <java-name>
			/// S1
			/// </java-name>
			[global::Android.Runtime.Register ("S1")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits S1 {
				// S1 is read from the Java static field of the same name on each access.
				get {
					const string __id = "S1.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;";
					// The local reference becomes owned by the returned wrapper.
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// S2
			/// </java-name>
			[global::Android.Runtime.Register ("S2")]
			public static global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits S2 {
				// S2 is read the same way as S1.
				get {
					const string __id = "S2.Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle from the StopBits cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Makes base-class lookups use the StopBits cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class for this sealed wrapper.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered with the StopBits cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor for wrapping Java StopBits references.
			/// </summary>
			internal StopBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.StopBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits ValueOf (string p0)
			{
				// The constant name is passed as a temporary Java string.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java looks the name up exactly, so only "S1" or "S2" among the constants
					// shown here will match.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary string even when the lookup throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303multilib']/class[@name='PL2303MultiLib.StopBits']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;", "")]
			public static unsafe global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits[] Values ()
			{
				// Copies the Java values() array into a fresh managed StopBits[], in Java
				// declaration order.
				return (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/pl2303multilib/PL2303MultiLib$StopBits;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303multilib.PL2303MultiLib.StopBits));
			}
		}

	}
}
