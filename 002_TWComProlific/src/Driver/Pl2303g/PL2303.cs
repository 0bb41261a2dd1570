/*
 * Exposes a Java USB serial driver class and its five nested Java enums to managed code on Android
 * through JNI. Each managed member forwards to the Java member named in its Register attribute:
 * property accessors read or write Java fields, methods pack their arguments into a JNI argument
 * block and invoke the Java method, and each nested enum type reads its constants from Java static
 * fields. Each virtual method also has a static handler and a native callback, so that when a
 * managed subclass overrides the method, calls coming from Java are routed back to the override.
 * Device state lives in the Java object, and the static fields ReadQueueLock and sDevice are
 * shared by every instance; the managed side holds only cached JNI metadata and callback
 * delegates.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace TW.Com.Prolific.Driver.Pl2303g
{
	// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']"
	[global::Android.Runtime.Register("tw/com/prolific/driver/pl2303g/PL2303GDriver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"UsbConfiguration"})]
	public class PL2303GDriver : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD0']"
		[Register ("BAUD0")]
		public const int Baud0 = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD115200']"
		[Register ("BAUD115200")]
		public const int Baud115200 = (int) 115200;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD1200']"
		[Register ("BAUD1200")]
		public const int Baud1200 = (int) 1200;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD12000000']"
		[Register ("BAUD12000000")]
		public const int Baud12000000 = (int) 12000000;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD1228800']"
		[Register ("BAUD1228800")]
		public const int Baud1228800 = (int) 1228800;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD14400']"
		[Register ("BAUD14400")]
		public const int Baud14400 = (int) 14400;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD150']"
		[Register ("BAUD150")]
		public const int Baud150 = (int) 150;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD1800']"
		[Register ("BAUD1800")]
		public const int Baud1800 = (int) 1800;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD19200']"
		[Register ("BAUD19200")]
		public const int Baud19200 = (int) 19200;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD230400']"
		[Register ("BAUD230400")]
		public const int Baud230400 = (int) 230400;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD2400']"
		[Register ("BAUD2400")]
		public const int Baud2400 = (int) 2400;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD2457600']"
		[Register ("BAUD2457600")]
		public const int Baud2457600 = (int) 2457600;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD300']"
		[Register ("BAUD300")]
		public const int Baud300 = (int) 300;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD3000000']"
		[Register ("BAUD3000000")]
		public const int Baud3000000 = (int) 3000000;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD38400']"
		[Register ("BAUD38400")]
		public const int Baud38400 = (int) 38400;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD460800']"
		[Register ("BAUD460800")]
		public const int Baud460800 = (int) 460800;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD4800']"
		[Register ("BAUD4800")]
		public const int Baud4800 = (int) 4800;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD57600']"
		[Register ("BAUD57600")]
		public const int Baud57600 = (int) 57600;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD600']"
		[Register ("BAUD600")]
		public const int Baud600 = (int) 600;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD6000000']"
		[Register ("BAUD6000000")]
		public const int Baud6000000 = (int) 6000000;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD614400']"
		[Register ("BAUD614400")]
		public const int Baud614400 = (int) 614400;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD75']"
		[Register ("BAUD75")]
		public const int Baud75 = (int) 75;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD921600']"
		[Register ("BAUD921600")]
		public const int Baud921600 = (int) 921600;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='BAUD9600']"
		[Register ("BAUD9600")]
		public const int Baud9600 = (int) 9600;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='PL2303G_CTS_ON']"
		[Register ("PL2303G_CTS_ON")]
		public const int Pl2303gCtsOn = (int) 128;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='PL2303G_DCD_ON']"
		[Register ("PL2303G_DCD_ON")]
		public const int Pl2303gDcdOn = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='PL2303G_DSR_ON']"
		[Register ("PL2303G_DSR_ON")]
		public const int Pl2303gDsrOn = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='PL2303G_RI_ON']"
		[Register ("PL2303G_RI_ON")]
		public const int Pl2303gRiOn = (int) 8;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='PL_MAX_INTERFACE_NUM']"
		[Register ("PL_MAX_INTERFACE_NUM")]
		public const int PlMaxInterfaceNum = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='PLDETACHED_VALUE']"
		[Register ("PLDETACHED_VALUE")]
		public int PldetachedValue {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("PLDETACHED_VALUE.I", this);
				return __ret;
			}
			// Writes straight into the Java field with no range check. Any int, including zero or
			// a negative value, is stored as given and is seen by Java code that reads the field
			// afterward.
			set {
				_members.InstanceFields.SetValue ("PLDETACHED_VALUE.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='PLUART_DETACHED']"
		[Register ("PLUART_DETACHED")]
		public string PluartDetached {
			// Fetches the Java String field as a JNI local reference and converts it to a managed
			// string. TransferLocalRef hands that reference to the conversion, which releases it,
			// so repeated reads in a loop do not build up local references.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("PLUART_DETACHED.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Creates a Java string copy of the value, stores it in the field, and always deletes
			// the temporary local reference in the finally block, even when SetValue throws. The
			// Java field keeps its own reference to the string, so deleting the local one does not
			// clear the field.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("PLUART_DETACHED.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='PLUART_MESSAGE']"
		[Register ("PLUART_MESSAGE")]
		public string PluartMessage {
			// Uses the same read pattern as PluartDetached, but for the PLUART_MESSAGE field. The
			// returned managed string is a copy, so later changes to the Java field do not show up
			// in a string already returned.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("PLUART_MESSAGE.Ljava/lang/String;", this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Mirrors the PluartDetached setter: a new Java string is made from the managed value
			// and assigned, and its local reference is freed whether or not the assignment
			// succeeds.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("PLUART_MESSAGE.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='READBUF_SIZE']"
		[Register ("READBUF_SIZE")]
		public const int ReadbufSize = (int) 4096;
		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='ReadQueueLock']"
		[Register ("ReadQueueLock")]
		public static global::Java.Lang.Object ReadQueueLock {
			// Reads a static Java field, so the value is shared by every driver instance and by
			// any Java code using the class, rather than belonging to this object. GetObject wraps
			// the returned reference in a managed Java.Lang.Object peer and takes ownership of the
			// local reference.
			get {
				try {
					var __v = _members.StaticFields.GetObjectValue ("ReadQueueLock.Ljava/lang/Object;");
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Replaces the shared static object for all instances at once. ToLocalJniHandle makes
			// a fresh local reference to the peer's Java object; that reference is passed to
			// SetValue and then deleted in finally, while the static field keeps its own
			// reference.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("ReadQueueLock.Ljava/lang/Object;", new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='sDevice']"
		[Register ("sDevice")]
		public static global::Android.Hardware.Usb.UsbDevice SDevice {
			// Returns the UsbDevice held in the static Java field sDevice. Because the field is
			// static, every driver instance reads the same device, and a Java null yields a null
			// managed reference.
			get {
				try {
					var __v = _members.StaticFields.GetObjectValue ("sDevice.Landroid/hardware/usb/UsbDevice;");
					return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Stores a UsbDevice into the static field shared by all instances. The temporary
			// local reference made for the call is released in finally, while the Java field keeps
			// its own reference.
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("sDevice.Landroid/hardware/usb/UsbDevice;", new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver']/field[@name='WRITEBUF_SIZE']"
		[Register ("WRITEBUF_SIZE")]
		public const int WritebufSize = (int) 4096;

		// Caches JNI lookups for the Java class named by the string: field and method IDs are
		// resolved on first use of each "name.descriptor" key and reused afterward. Each key
		// string in this class must match a real Java member and descriptor exactly, or the lookup
		// throws the first time that member is used.
		static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303g/PL2303GDriver", typeof (PL2303GDriver));
		// Handle of the Java class object for PL2303GDriver. The new keyword hides the base
		// class's member of the same name, so code that refers to this type gets this class and
		// not java.lang.Object.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands the base Java.Lang.Object machinery this class's member cache, so inherited
		// operations resolve members against PL2303GDriver rather than a base class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// The Java class that the runtime treats as the dispatch boundary for this managed type
		// when it calls methods on an instance.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The runtime compares this managed type with an instance's actual type when it chooses
		// how to call Java. For an instance that is exactly PL2303GDriver, the call is made
		// virtually. For a managed subclass, the declared Java method is called non-virtually, so
		// an override that calls base reaches the Java implementation instead of re-entering
		// itself.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java object that already exists, such as one coming from
		// Java code. The transfer argument says whether the wrapper takes over the incoming
		// reference or must make its own.
		protected PL2303GDriver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The descriptor names the Java constructor that takes a UsbManager, a Context and a
		// String. The managed parameters must stay in this order, because arguments are matched to
		// the Java ones by position.
		[Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe PL2303GDriver (global::Android.Hardware.Usb.UsbManager manager, global::Android.Content.Context mContext, string sAppName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Key used both to start and to finish instance creation; it must equal the descriptor
			// in the Register attribute above.
			const string __id = "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V";

			// When Java itself constructed the object and the runtime is now building its managed
			// peer, a handle is already attached at this point. Returning here keeps the code from
			// creating a second, unrelated Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed name is copied into a new Java string before the try block, so the
			// finally block can always release it. A null sAppName gives a zero handle, which Java
			// receives as null.
			IntPtr native_sAppName = global::Android.Runtime.JNIEnv.NewString (sAppName);
			try {
				// Three stack slots, one per Java parameter, filled in the order of the
				// descriptor: manager, context, name.
				var __args = stackalloc JniArgumentValue [3];
				// A null manager is passed as a zero handle, so the Java constructor receives null
				// and decides what that means; the same holds for mContext on the next line.
				__args [0] = new JniArgumentValue ((manager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
				__args [1] = new JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				__args [2] = new JniArgumentValue (native_sAppName);
				// Allocates the Java object for the actual runtime type and returns a local
				// reference to it. That type may be a managed subclass with its own Java
				// counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Attaches the new Java object to this wrapper. TransferLocalRef lets the wrapper
				// take over the local reference and keep its own long-lived one, so the object
				// outlives this native frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for the cases that the allocation step left unfinished,
				// such as instances of managed subclasses, by running the Java constructor with
				// the same arguments.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when construction throws. The temporary Java string is freed here, and
				// the KeepAlive calls that follow keep the managed manager and context wrappers
				// reachable until the JNI call has finished with their raw handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sAppName);
				// Only the raw handle of manager went into the argument block. Without this call,
				// the collector could treat the wrapper as unreachable during the constructor call
				// and release a handle that Java is still using.
				global::System.GC.KeepAlive (manager);
				global::System.GC.KeepAlive (mContext);
			}
		}

		// Follows the same construction path as the three-argument constructor, with one extra
		// Java boolean, bWithQueue, passed as the fourth argument. The handle check, string
		// cleanup and KeepAlive steps are the same in both.
		[Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public unsafe PL2303GDriver (global::Android.Hardware.Usb.UsbManager manager, global::Android.Content.Context mContext, string sAppName, bool bWithQueue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_sAppName = global::Android.Runtime.JNIEnv.NewString (sAppName);
			try {
				// Four slots this time; their order must match the descriptor, which ends with Z,
				// so the boolean goes last.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((manager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
				__args [1] = new JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				__args [2] = new JniArgumentValue (native_sAppName);
				// The bool is passed by value as a JNI boolean, so it needs no reference handling
				// or cleanup.
				__args [3] = new JniArgumentValue (bWithQueue);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sAppName);
				global::System.GC.KeepAlive (manager);
				global::System.GC.KeepAlive (mContext);
			}
		}

		// Cached callback delegate for isConnected. It is created on first request and reused
		// afterward, so the runtime gets the same delegate each time.
		static Delegate cb_isConnected;
#pragma warning disable 0169
		// Named in the Register attribute on IsConnected, this is used when a managed subclass
		// overrides the property and Java needs a native entry point. CreateDelegate wraps
		// n_IsConnected so that a managed exception thrown by an override is turned into a Java
		// exception rather than escaping across the native boundary.
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		// Entry point called from Java. It looks up the managed peer for the Java this pointer and
		// reads the virtual IsConnected, which dispatches to the subclass override.
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference is borrowed from the JNI caller, and
			// Java releases it when the native call returns.
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		// Each read makes a fresh call to Java's isConnected. The result is not cached, so it
		// reflects the driver's state at the moment of the call.
		public virtual unsafe bool IsConnected {
			[global::Android.Runtime.Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
			try {
					// null stands for an empty argument list, since isConnected takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Delegate cache for the one-argument InitByBaudRate callback. It is kept apart from the
		// overload below because each Java signature needs its own native entry point.
		static Delegate cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_;
#pragma warning disable 0169
		// Builds the callback once. The cast picks the delegate type whose parameters match the
		// native handler: environment, this, and one object reference.
		static Delegate GetInitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Handler ()
		{
			if (cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_ == null)
				cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_);
			return cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_;
		}

		// Called from Java when a managed subclass overrides InitByBaudRate(BaudRate). It converts
		// both Java references to managed peers and then calls the override.
		static bool n_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_R)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is also borrowed from the caller. A Java null arrives as a zero
			// handle and becomes a null BaudRate.
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitByBaudRate (R);
			return __ret;
		}
#pragma warning restore 0169

		// The descriptor uses $ for the nested enum class, which is Java's binary name for
		// PL2303GDriver.BaudRate.
		[global::Android.Runtime.Register ("InitByBaudRate", "(Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;)Z", "GetInitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Handler")]
		public virtual unsafe bool InitByBaudRate (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate R)
		{
			const string __id = "InitByBaudRate.(Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null rate reaches Java as null, and the Java method decides how to handle it.
				__args [0] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				// Returns the Java boolean unchanged; its meaning is defined by the Java driver.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps R reachable until Java has returned, because only its raw handle was
				// passed.
				global::System.GC.KeepAlive (R);
			}
		}

		static Delegate cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_I;
#pragma warning disable 0169
		static Delegate GetInitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_IHandler ()
		{
			if (cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_I == null)
				cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_I);
			return cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_I;
		}

		// Callback for the overload with a timeout. The int arrives by value and is forwarded
		// unchanged to the managed override.
		static bool n_InitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_I (IntPtr jnienv, IntPtr native__this, IntPtr native_R, int TimeoutConstant)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitByBaudRate (R, TimeoutConstant);
			return __ret;
		}
#pragma warning restore 0169

		// Overload that also passes TimeoutConstant. No range check is made here, so zero or a
		// negative value goes to Java as given.
		[global::Android.Runtime.Register ("InitByBaudRate", "(Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;I)Z", "GetInitByBaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_IHandler")]
		public virtual unsafe bool InitByBaudRate (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate R, int TimeoutConstant)
		{
			const string __id = "InitByBaudRate.(Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [1] = new JniArgumentValue (TimeoutConstant);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (R);
			}
		}

		// Callback cache for InitByDefualtValue. The spelling must stay as it is, because it has
		// to match the Java method name exactly.
		static Delegate cb_InitByDefualtValue;
#pragma warning disable 0169
		static Delegate GetInitByDefualtValueHandler ()
		{
			if (cb_InitByDefualtValue == null)
				cb_InitByDefualtValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InitByDefualtValue);
			return cb_InitByDefualtValue;
		}

		static bool n_InitByDefualtValue (IntPtr jnienv, IntPtr native__this)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitByDefualtValue ();
			return __ret;
		}
#pragma warning restore 0169

		// Takes no arguments, invokes the Java method of the same name and returns its boolean
		// result.
		[global::Android.Runtime.Register ("InitByDefualtValue", "()Z", "GetInitByDefualtValueHandler")]
		public virtual unsafe bool InitByDefualtValue ()
		{
			const string __id = "InitByDefualtValue.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Delegate cache for the five-argument InitByPortSetting callback.
		static Delegate cb_InitByPortSetting_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_;
#pragma warning disable 0169
		static Delegate GetInitByPortSetting_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_Handler ()
		{
			if (cb_InitByPortSetting_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_ == null)
				cb_InitByPortSetting_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_Z) n_InitByPortSetting_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_);
			return cb_InitByPortSetting_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_;
		}

		// Called from Java for a managed override. Each of the five enum references is converted
		// to its managed peer, in the same order as the Java parameters, before the override is
		// called.
		static bool n_InitByPortSetting_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits D = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits> (native_D, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits S = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits> (native_S, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity P = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity> (native_P, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl F = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InitByPortSetting (R, D, S, P, F);
			return __ret;
		}
#pragma warning restore 0169

		// Passes rate, data bits, stop bits, parity and flow control as Java enum objects. The
		// argument order is fixed by the descriptor, which lists them in that order.
		[global::Android.Runtime.Register ("InitByPortSetting", "(Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;)Z", "GetInitByPortSetting_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_Handler")]
		public virtual unsafe bool InitByPortSetting (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate R, global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits D, global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits S, global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity P, global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl F)
		{
			const string __id = "InitByPortSetting.(Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;)Z";
			try {
				var __args = stackalloc JniArgumentValue [5];
				// Each slot holds the handle of one enum value, or zero for null. The compiler
				// catches swapped managed arguments of different enum types, but these slot
				// indices must still follow the descriptor order.
				__args [0] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [1] = new JniArgumentValue ((D == null) ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
				__args [2] = new JniArgumentValue ((S == null) ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
				__args [3] = new JniArgumentValue ((P == null) ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
				__args [4] = new JniArgumentValue ((F == null) ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// All five enum wrappers stay reachable until the call returns, for the same
				// reason as in the constructors.
				global::System.GC.KeepAlive (R);
				global::System.GC.KeepAlive (D);
				global::System.GC.KeepAlive (S);
				global::System.GC.KeepAlive (P);
				global::System.GC.KeepAlive (F);
			}
		}

		static Delegate cb_PL2303Device_GetCommTimeouts_I;
#pragma warning disable 0169
		static Delegate GetPL2303Device_GetCommTimeouts_IHandler ()
		{
			if (cb_PL2303Device_GetCommTimeouts_I == null)
				cb_PL2303Device_GetCommTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_GetCommTimeouts_I);
			return cb_PL2303Device_GetCommTimeouts_I;
		}

		// Java-side entry point for a managed override of PL2303Device_GetCommTimeouts.
		static bool n_PL2303Device_GetCommTimeouts_I (IntPtr jnienv, IntPtr native__this, int TimeoutConstant)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PL2303Device_GetCommTimeouts (TimeoutConstant);
			return __ret;
		}
#pragma warning restore 0169

		// Passes TimeoutConstant by value and returns the Java boolean. The int is a copy, so Java
		// cannot change the caller's variable through it.
		[global::Android.Runtime.Register ("PL2303Device_GetCommTimeouts", "(I)Z", "GetPL2303Device_GetCommTimeouts_IHandler")]
		public virtual unsafe bool PL2303Device_GetCommTimeouts (int TimeoutConstant)
		{
			const string __id = "PL2303Device_GetCommTimeouts.(I)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (TimeoutConstant);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303Device_GetSerialNumber;
#pragma warning disable 0169
		static Delegate GetPL2303Device_GetSerialNumberHandler ()
		{
			if (cb_PL2303Device_GetSerialNumber == null)
				cb_PL2303Device_GetSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PL2303Device_GetSerialNumber);
			return cb_PL2303Device_GetSerialNumber;
		}

		// Converts the override's managed string into a new Java string for the Java caller. JNI
		// frees that local reference when this native method returns to Java.
		static IntPtr n_PL2303Device_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.PL2303Device_GetSerialNumber ();
			return global::Android.Runtime.JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Calls the Java method and converts its String result. The Java reference is released
		// during conversion, leaving only the managed copy.
		[global::Android.Runtime.Register ("PL2303Device_GetSerialNumber", "()Ljava/lang/String;", "GetPL2303Device_GetSerialNumberHandler")]
		public virtual unsafe string PL2303Device_GetSerialNumber ()
		{
			const string __id = "PL2303Device_GetSerialNumber.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_PL2303Device_IsHasPermission;
#pragma warning disable 0169
		static Delegate GetPL2303Device_IsHasPermissionHandler ()
		{
			if (cb_PL2303Device_IsHasPermission == null)
				cb_PL2303Device_IsHasPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PL2303Device_IsHasPermission);
			return cb_PL2303Device_IsHasPermission;
		}

		// Java entry point for an override of PL2303Device_IsHasPermission; the managed result
		// goes back to Java as a JNI boolean.
		static bool n_PL2303Device_IsHasPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PL2303Device_IsHasPermission ();
			return __ret;
		}
#pragma warning restore 0169

		// Asks the Java driver and returns its answer. No permission state is stored on the
		// managed side, so each call goes to Java.
		[global::Android.Runtime.Register ("PL2303Device_IsHasPermission", "()Z", "GetPL2303Device_IsHasPermissionHandler")]
		public virtual unsafe bool PL2303Device_IsHasPermission ()
		{
			const string __id = "PL2303Device_IsHasPermission.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303Device_IsSupportChip;
#pragma warning disable 0169
		static Delegate GetPL2303Device_IsSupportChipHandler ()
		{
			if (cb_PL2303Device_IsSupportChip == null)
				cb_PL2303Device_IsSupportChip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PL2303Device_IsSupportChip);
			return cb_PL2303Device_IsSupportChip;
		}

		static bool n_PL2303Device_IsSupportChip (IntPtr jnienv, IntPtr native__this)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PL2303Device_IsSupportChip ();
			return __ret;
		}
#pragma warning restore 0169

		// Parameterless boolean query, forwarded to Java on every call.
		[global::Android.Runtime.Register ("PL2303Device_IsSupportChip", "()Z", "GetPL2303Device_IsSupportChipHandler")]
		public virtual unsafe bool PL2303Device_IsSupportChip ()
		{
			const string __id = "PL2303Device_IsSupportChip.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303Device_SetCommTimeouts_I;
#pragma warning disable 0169
		static Delegate GetPL2303Device_SetCommTimeouts_IHandler ()
		{
			if (cb_PL2303Device_SetCommTimeouts_I == null)
				cb_PL2303Device_SetCommTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_SetCommTimeouts_I);
			return cb_PL2303Device_SetCommTimeouts_I;
		}

		static bool n_PL2303Device_SetCommTimeouts_I (IntPtr jnienv, IntPtr native__this, int TimeoutConstant)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PL2303Device_SetCommTimeouts (TimeoutConstant);
			return __ret;
		}
#pragma warning restore 0169

		// Sends TimeoutConstant to Java's PL2303Device_SetCommTimeouts and returns its boolean.
		// Any int, including zero, is passed without checking.
		[global::Android.Runtime.Register ("PL2303Device_SetCommTimeouts", "(I)Z", "GetPL2303Device_SetCommTimeouts_IHandler")]
		public virtual unsafe bool PL2303Device_SetCommTimeouts (int TimeoutConstant)
		{
			const string __id = "PL2303Device_SetCommTimeouts.(I)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (TimeoutConstant);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303G_Enable_GPIO_B_IZ;
#pragma warning disable 0169
		static Delegate GetPL2303G_Enable_GPIO_B_IZHandler ()
		{
			if (cb_PL2303G_Enable_GPIO_B_IZ == null)
				cb_PL2303G_Enable_GPIO_B_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PL2303G_Enable_GPIO_B_IZ);
			return cb_PL2303G_Enable_GPIO_B_IZ;
		}

		// Java entry point for overrides of PL2303G_Enable_GPIO_B; both the int and the bool
		// arrive by value.
		static int n_PL2303G_Enable_GPIO_B_IZ (IntPtr jnienv, IntPtr native__this, int GPIO_Num, bool Enable)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PL2303G_Enable_GPIO_B (GPIO_Num, Enable);
			return __ret;
		}
#pragma warning restore 0169

		// Takes a pin number and an on/off flag and returns the Java int result unchanged. The pin
		// number is not range-checked on this side.
		[global::Android.Runtime.Register ("PL2303G_Enable_GPIO_B", "(IZ)I", "GetPL2303G_Enable_GPIO_B_IZHandler")]
		public virtual unsafe int PL2303G_Enable_GPIO_B (int GPIO_Num, bool Enable)
		{
			const string __id = "PL2303G_Enable_GPIO_B.(IZ)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (GPIO_Num);
				__args [1] = new JniArgumentValue (Enable);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303G_GPIO_B_CNT_ENABLE_Z;
#pragma warning disable 0169
		static Delegate GetPL2303G_GPIO_B_CNT_ENABLE_ZHandler ()
		{
			if (cb_PL2303G_GPIO_B_CNT_ENABLE_Z == null)
				cb_PL2303G_GPIO_B_CNT_ENABLE_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_PL2303G_GPIO_B_CNT_ENABLE_Z);
			return cb_PL2303G_GPIO_B_CNT_ENABLE_Z;
		}

		static int n_PL2303G_GPIO_B_CNT_ENABLE_Z (IntPtr jnienv, IntPtr native__this, bool Enable)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PL2303G_GPIO_B_CNT_ENABLE (Enable);
			return __ret;
		}
#pragma warning restore 0169

		// One boolean argument and an int result, both forwarded without change.
		[global::Android.Runtime.Register ("PL2303G_GPIO_B_CNT_ENABLE", "(Z)I", "GetPL2303G_GPIO_B_CNT_ENABLE_ZHandler")]
		public virtual unsafe int PL2303G_GPIO_B_CNT_ENABLE (bool Enable)
		{
			const string __id = "PL2303G_GPIO_B_CNT_ENABLE.(Z)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (Enable);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303G_GetCommModemStatus;
#pragma warning disable 0169
		static Delegate GetPL2303G_GetCommModemStatusHandler ()
		{
			if (cb_PL2303G_GetCommModemStatus == null)
				cb_PL2303G_GetCommModemStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PL2303G_GetCommModemStatus);
			return cb_PL2303G_GetCommModemStatus;
		}

		// For an override, copies the managed int array into a new Java int array to return. A
		// null managed result gives a zero handle, which Java sees as null.
		static IntPtr n_PL2303G_GetCommModemStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] __ret = __this.PL2303G_GetCommModemStatus ();
			return global::Android.Runtime.JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// The Java int[] result is copied element by element into a new managed array, and the
		// Java reference is released. Changing the returned array has no effect on any Java data.
		[global::Android.Runtime.Register ("PL2303G_GetCommModemStatus", "()[I", "GetPL2303G_GetCommModemStatusHandler")]
		public virtual unsafe int[] PL2303G_GetCommModemStatus ()
		{
			const string __id = "PL2303G_GetCommModemStatus.()[I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_PL2303G_Get_GPIO_Value_B_I;
#pragma warning disable 0169
		static Delegate GetPL2303G_Get_GPIO_Value_B_IHandler ()
		{
			if (cb_PL2303G_Get_GPIO_Value_B_I == null)
				cb_PL2303G_Get_GPIO_Value_B_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303G_Get_GPIO_Value_B_I);
			return cb_PL2303G_Get_GPIO_Value_B_I;
		}

		// Java entry point for overrides of PL2303G_Get_GPIO_Value_B; the returned managed array
		// is copied into a new Java array.
		static IntPtr n_PL2303G_Get_GPIO_Value_B_I (IntPtr jnienv, IntPtr native__this, int GPIO_Num)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] __ret = __this.PL2303G_Get_GPIO_Value_B (GPIO_Num);
			return global::Android.Runtime.JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// Passes one pin number and receives a Java int array, which is copied into a fresh
		// managed array on each call.
		[global::Android.Runtime.Register ("PL2303G_Get_GPIO_Value_B", "(I)[I", "GetPL2303G_Get_GPIO_Value_B_IHandler")]
		public virtual unsafe int[] PL2303G_Get_GPIO_Value_B (int GPIO_Num)
		{
			const string __id = "PL2303G_Get_GPIO_Value_B.(I)[I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (GPIO_Num);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_PL2303G_Set_GPIO_Value_B_II;
#pragma warning disable 0169
		static Delegate GetPL2303G_Set_GPIO_Value_B_IIHandler ()
		{
			if (cb_PL2303G_Set_GPIO_Value_B_II == null)
				cb_PL2303G_Set_GPIO_Value_B_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_PL2303G_Set_GPIO_Value_B_II);
			return cb_PL2303G_Set_GPIO_Value_B_II;
		}

		// Java entry point for overrides of PL2303G_Set_GPIO_Value_B; both ints arrive by value.
		static int n_PL2303G_Set_GPIO_Value_B_II (IntPtr jnienv, IntPtr native__this, int GPIO_Num, int val)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PL2303G_Set_GPIO_Value_B (GPIO_Num, val);
			return __ret;
		}
#pragma warning restore 0169

		// Passes the pin number and then the value, in that order, and returns the Java int
		// result.
		[global::Android.Runtime.Register ("PL2303G_Set_GPIO_Value_B", "(II)I", "GetPL2303G_Set_GPIO_Value_B_IIHandler")]
		public virtual unsafe int PL2303G_Set_GPIO_Value_B (int GPIO_Num, int val)
		{
			const string __id = "PL2303G_Set_GPIO_Value_B.(II)I";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (GPIO_Num);
				__args [1] = new JniArgumentValue (val);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303USBFeatureSupported;
#pragma warning disable 0169
		static Delegate GetPL2303USBFeatureSupportedHandler ()
		{
			if (cb_PL2303USBFeatureSupported == null)
				cb_PL2303USBFeatureSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PL2303USBFeatureSupported);
			return cb_PL2303USBFeatureSupported;
		}

		static bool n_PL2303USBFeatureSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PL2303USBFeatureSupported ();
			return __ret;
		}
#pragma warning restore 0169

		// Boolean query with no arguments, forwarded to Java on each call.
		[global::Android.Runtime.Register ("PL2303USBFeatureSupported", "()Z", "GetPL2303USBFeatureSupportedHandler")]
		public virtual unsafe bool PL2303USBFeatureSupported ()
		{
			const string __id = "PL2303USBFeatureSupported.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303LibGetVersion_arrayB;
#pragma warning disable 0169
		static Delegate GetPL2303LibGetVersion_arrayBHandler ()
		{
			if (cb_PL2303LibGetVersion_arrayB == null)
				cb_PL2303LibGetVersion_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PL2303LibGetVersion_arrayB);
			return cb_PL2303LibGetVersion_arrayB;
		}

		// Java entry point for overrides of PL2303LibGetVersion. Java passes its own byte array,
		// which the override may fill.
		static void n_PL2303LibGetVersion_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byVersion)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array. DoNotTransfer is used because the
			// array reference belongs to the Java caller.
			byte[] byVersion = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_byVersion, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PL2303LibGetVersion (byVersion);
			// Copies what the override wrote back into the Java array, so the Java caller sees the
			// result. Without this step, the writes would stay in the managed copy.
			if (byVersion != null)
				global::Android.Runtime.JNIEnv.CopyArray (byVersion, native_byVersion);
		}
#pragma warning restore 0169

		// The caller supplies the buffer and Java writes into it, so the array works as an output
		// parameter. The caller chooses the size: with new byte[4], Java sees a 4-element array
		// and at most those 4 bytes come back.
		[global::Android.Runtime.Register ("PL2303LibGetVersion", "([B)V", "GetPL2303LibGetVersion_arrayBHandler")]
		public virtual unsafe void PL2303LibGetVersion (byte[] byVersion)
		{
			const string __id = "PL2303LibGetVersion.([B)V";
			// Allocates a Java byte array of the same length and copies the managed bytes into it.
			// A null byVersion gives a zero handle, and Java receives null.
			var native_byVersion = global::Android.Runtime.JNIEnv.NewArray (byVersion);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_byVersion);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies the Java array's contents back into the managed array after the call,
				// then releases the Java array. Because this runs in finally, it happens even if
				// the call threw, so partial writes are copied back too.
				if (byVersion != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_byVersion, byVersion);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_byVersion);
				}
				// Keeps the managed array alive until the copy-back above has finished.
				global::System.GC.KeepAlive (byVersion);
			}
		}

		static Delegate cb_end;
#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_End);
			return cb_end;
		}

		// Java entry point for an override of end; nothing is returned.
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
#pragma warning restore 0169

		// Void call with no arguments, forwarded to the Java method end.
		[global::Android.Runtime.Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			const string __id = "end.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_enumerate;
#pragma warning disable 0169
		static Delegate GetEnumerateHandler ()
		{
			if (cb_enumerate == null)
				cb_enumerate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Enumerate);
			return cb_enumerate;
		}

		// Java entry point for overrides of enumerate.
		static bool n_Enumerate (IntPtr jnienv, IntPtr native__this)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Enumerate ();
			return __ret;
		}
#pragma warning restore 0169

		// Calls Java's enumerate and returns its boolean. The managed wrapper keeps no record of
		// the result.
		[global::Android.Runtime.Register ("enumerate", "()Z", "GetEnumerateHandler")]
		public virtual unsafe bool Enumerate ()
		{
			const string __id = "enumerate.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_read_arrayB;
#pragma warning disable 0169
		static Delegate GetRead_arrayBHandler ()
		{
			if (cb_read_arrayB == null)
				cb_read_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Read_arrayB);
			return cb_read_arrayB;
		}

		// Java entry point for overrides of read. The Java buffer is copied into a managed array,
		// the override fills it, and the contents are copied back so the Java caller receives the
		// data.
		static int n_Read_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buf)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buf = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Read (buf);
			// Skipped for a null buffer, since there is nothing to copy back into.
			if (buf != null)
				global::Android.Runtime.JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Reads into buf and returns the Java int result. Data passes through a temporary Java
		// array, so each call copies the whole buffer twice: with a 4096-byte buffer, the size
		// given by ReadbufSize, all 4096 bytes go to Java and all 4096 come back, even when Java
		// writes only a few.
		[global::Android.Runtime.Register ("read", "([B)I", "GetRead_arrayBHandler")]
		public virtual unsafe int Read (byte[] buf)
		{
			const string __id = "read.([B)I";
			// Temporary Java byte array of the same length as buf, filled with buf's current
			// contents.
			var native_buf = global::Android.Runtime.JNIEnv.NewArray (buf);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buf);
				// The value is computed before the finally block, but the copy-back still runs
				// before control reaches the caller, so the data is already in buf when the count
				// arrives.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Copies the bytes Java wrote back into buf and frees the temporary array. For a
				// null buf, no array was allocated, so nothing is copied or freed.
				if (buf != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buf, buf);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buf);
				}
				global::System.GC.KeepAlive (buf);
			}
		}

		static Delegate cb_setDTR_Z;
#pragma warning disable 0169
		static Delegate GetSetDTR_ZHandler ()
		{
			if (cb_setDTR_Z == null)
				cb_setDTR_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetDTR_Z);
			return cb_setDTR_Z;
		}

		// Java entry point for an override of setDTR; the boolean state is passed straight
		// through.
		static int n_SetDTR_Z (IntPtr jnienv, IntPtr native__this, bool state)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetDTR (state);
			return __ret;
		}
#pragma warning restore 0169

		// Passes the requested line state as a JNI boolean and returns Java's int result.
		[global::Android.Runtime.Register ("setDTR", "(Z)I", "GetSetDTR_ZHandler")]
		public virtual unsafe int SetDTR (bool state)
		{
			const string __id = "setDTR.(Z)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setRTS_Z;
#pragma warning disable 0169
		static Delegate GetSetRTS_ZHandler ()
		{
			if (cb_setRTS_Z == null)
				cb_setRTS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetRTS_Z);
			return cb_setRTS_Z;
		}

		// Java entry point for overrides of setRTS.
		static int n_SetRTS_Z (IntPtr jnienv, IntPtr native__this, bool state)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRTS (state);
			return __ret;
		}
#pragma warning restore 0169

		// Same shape as SetDTR: one boolean goes in and the Java int result comes out.
		[global::Android.Runtime.Register ("setRTS", "(Z)I", "GetSetRTS_ZHandler")]
		public virtual unsafe int SetRTS (bool state)
		{
			const string __id = "setRTS.(Z)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setup_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_;
#pragma warning disable 0169
		static Delegate GetSetup_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_Handler ()
		{
			if (cb_setup_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_ == null)
				cb_setup_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_I) n_Setup_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_);
			return cb_setup_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_;
		}

		// Java entry point for an override of setup; it converts the five Java enum references to
		// managed peers before calling the override.
		static int n_Setup_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits D = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits> (native_D, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits S = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits> (native_S, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity P = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity> (native_P, JniHandleOwnership.DoNotTransfer);
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl F = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Setup (R, D, S, P, F);
			return __ret;
		}
#pragma warning restore 0169

		// Takes the same five enum settings as InitByPortSetting, in the same order, but returns
		// the Java int result instead of a boolean.
		[global::Android.Runtime.Register ("setup", "(Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;)I", "GetSetup_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_BaudRate_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_DataBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_StopBits_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_Parity_Ltw_com_prolific_driver_pl2303g_PL2303GDriver_FlowControl_Handler")]
		public virtual unsafe int Setup (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate R, global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits D, global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits S, global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity P, global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl F)
		{
			const string __id = "setup.(Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;)I";
			try {
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [1] = new JniArgumentValue ((D == null) ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
				__args [2] = new JniArgumentValue ((S == null) ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
				__args [3] = new JniArgumentValue ((P == null) ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
				__args [4] = new JniArgumentValue ((F == null) ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
				// Java's setup is called virtually or non-virtually depending on whether this
				// object is exactly PL2303GDriver, so a managed override that calls base does not
				// loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (R);
				global::System.GC.KeepAlive (D);
				global::System.GC.KeepAlive (S);
				global::System.GC.KeepAlive (P);
				global::System.GC.KeepAlive (F);
			}
		}

		static Delegate cb_write_arrayB;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Write_arrayB);
			return cb_write_arrayB;
		}

		// Java entry point for overrides of write(byte[]). The buffer is copied to managed memory
		// and back afterward, just as for read.
		static int n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buf)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buf = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Write (buf);
			if (buf != null)
				global::Android.Runtime.JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Writes buf through a temporary Java array and returns Java's int result. The array is
		// copied in both directions, so any change Java makes to its copy also reaches buf.
		[global::Android.Runtime.Register ("write", "([B)I", "GetWrite_arrayBHandler")]
		public virtual unsafe int Write (byte[] buf)
		{
			const string __id = "write.([B)I";
			var native_buf = global::Android.Runtime.JNIEnv.NewArray (buf);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buf);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back and release run after every call, including when Java threw; for a
				// null buf, neither step runs.
				if (buf != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buf, buf);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buf);
				}
				global::System.GC.KeepAlive (buf);
			}
		}

		static Delegate cb_write_arrayBI;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIHandler ()
		{
			if (cb_write_arrayBI == null)
				cb_write_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_Write_arrayBI);
			return cb_write_arrayBI;
		}

		// Java entry point for overrides of write(byte[], int).
		static int n_Write_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_buf, int wlength)
		{
			global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buf = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Write (buf, wlength);
			if (buf != null)
				global::Android.Runtime.JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Passes the whole buffer and wlength separately. The full array is copied to Java
		// whatever wlength is: a 4096-byte array with wlength 10 still moves 4096 bytes each way.
		[global::Android.Runtime.Register ("write", "([BI)I", "GetWrite_arrayBIHandler")]
		public virtual unsafe int Write (byte[] buf, int wlength)
		{
			const string __id = "write.([BI)I";
			var native_buf = global::Android.Runtime.JNIEnv.NewArray (buf);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buf);
				// wlength is passed as given, with no comparison to buf.Length on this side.
				__args [1] = new JniArgumentValue (wlength);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (buf != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_buf, buf);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buf);
				}
				global::System.GC.KeepAlive (buf);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']"
		[Register ("tw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate", DoNotGenerateAcw=true)]
		public sealed class BaudRate : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B0']"
			[Register ("B0")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B0 {
				// Each enum constant is read from a Java static field on every access and wrapped
				// as a managed peer. Store it in a local when it is used repeatedly, to avoid
				// repeated JNI field reads.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B0.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B115200']"
			[Register ("B115200")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B115200 {
				// Follows the same read-on-access pattern; the key must name the Java constant
				// exactly, including its descriptor.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B115200.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B1200']"
			[Register ("B1200")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B1200 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B1200.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B12000000']"
			[Register ("B12000000")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B12000000 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B12000000.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B1228800']"
			[Register ("B1228800")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B1228800 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B1228800.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B14400']"
			[Register ("B14400")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B14400 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B14400.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B150']"
			[Register ("B150")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B150 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B150.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B1800']"
			[Register ("B1800")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B1800 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B1800.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B19200']"
			[Register ("B19200")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B19200 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B19200.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B230400']"
			[Register ("B230400")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B230400 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B230400.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B2400']"
			[Register ("B2400")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B2400 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B2400.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B2457600']"
			[Register ("B2457600")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B2457600 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B2457600.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B300']"
			[Register ("B300")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B300 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B300.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B3000000']"
			[Register ("B3000000")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B3000000 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B3000000.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B38400']"
			[Register ("B38400")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B38400 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B38400.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B460800']"
			[Register ("B460800")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B460800 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B460800.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B4800']"
			[Register ("B4800")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B4800 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B4800.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B57600']"
			[Register ("B57600")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B57600 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B57600.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B600']"
			[Register ("B600")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B600 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B600.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B6000000']"
			[Register ("B6000000")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B6000000 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B6000000.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B614400']"
			[Register ("B614400")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B614400 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B614400.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B75']"
			[Register ("B75")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B75 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B75.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B921600']"
			[Register ("B921600")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B921600 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B921600.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/field[@name='B9600']"
			[Register ("B9600")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate B9600 {
				// B9600 is an enum object, separate from the int constant Baud9600 in the outer
				// class. The driver methods in this class take the enum object, not the int.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("B9600.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}


			/// <summary>
			/// Member cache for the nested Java enum. The class name contains $ because that is the
			/// JNI name of a nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate", typeof (BaudRate));
			/// <summary>
			/// Handle of the Java enum class; it hides the inherited member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the base Java.Lang.Enum and Java.Lang.Object code resolve members through this
			/// nested class's cache.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Has the same role as in the outer class: the Java class used as the dispatch
			/// boundary for this type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with an instance's type when the runtime chooses how to
			/// dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, because instances come only from Java: the static properties, ValueOf and
			/// Values wrap existing enum objects, and managed code cannot create new constants.
			/// </summary>
			internal BaudRate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate ValueOf (string p0)
			{
				// The constant name is copied into a Java string that is freed in finally; a null
				// name reaches Java as null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Calls Java's static valueOf. The name must match a constant exactly, such as
					// "B9600" rather than "9600"; an unknown name makes Java throw, and that
					// exception surfaces to the managed caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether or not valueOf threw, so the temporary string is always
					// released.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.BaudRate']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate[] Values ()
			{
				// Java's values() returns a new array on each call, and it is converted into a
				// fresh managed array of BaudRate peers, so modifying the result does not affect
				// later calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$BaudRate;", null);
				// TransferLocalRef releases the Java array reference after its elements have been
				// wrapped.
				return (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.BaudRate));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.DataBits']"
		[Register ("tw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits", DoNotGenerateAcw=true)]
		public sealed class DataBits : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.DataBits']/field[@name='D5']"
			[Register ("D5")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits D5 {
				// D5 to D8 are Java static fields read on each access, like the BaudRate
				// constants; pass one as the D argument of Setup or InitByPortSetting.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("D5.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.DataBits']/field[@name='D6']"
			[Register ("D6")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits D6 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("D6.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.DataBits']/field[@name='D7']"
			[Register ("D7")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits D7 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("D7.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.DataBits']/field[@name='D8']"
			[Register ("D8")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits D8 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("D8.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}


			/// <summary>
			/// Member cache for the DataBits enum, keyed by its nested JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits", typeof (DataBits));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates DataBits wrappers, and only around existing Java constants.
			/// </summary>
			internal DataBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.DataBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits ValueOf (string p0)
			{
				// ValueOf takes the Java constant name, for example "D8"; the temporary string is
				// freed in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.DataBits']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits[] Values ()
			{
				// Returns a newly built managed array of all DataBits constants from Java's
				// values().
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$DataBits;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.DataBits));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']"
		[Register ("tw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl", DoNotGenerateAcw=true)]
		public sealed class FlowControl : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']/field[@name='DTRDSR']"
			[Register ("DTRDSR")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl Dtrdsr {
				// FlowControl constants are read from Java static fields on each access. The
				// managed names differ in case from the Java ones (Dtrdsr for DTRDSR), but ValueOf
				// needs the Java spelling.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("DTRDSR.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']/field[@name='OFF']"
			[Register ("OFF")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl Off {
				// Off, like each constant here, is fetched from Java every time rather than stored
				// in managed code.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("OFF.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']/field[@name='RFRCTS']"
			[Register ("RFRCTS")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl Rfrcts {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("RFRCTS.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']/field[@name='RTSCTS']"
			[Register ("RTSCTS")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl Rtscts {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("RTSCTS.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']/field[@name='RTSCTSDTRDSR']"
			[Register ("RTSCTSDTRDSR")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl Rtsctsdtrdsr {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("RTSCTSDTRDSR.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']/field[@name='XONXOFF']"
			[Register ("XONXOFF")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl Xonxoff {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("XONXOFF.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}


			/// <summary>
			/// Member cache for the FlowControl enum; all its field and method keys are resolved
			/// against this nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl", typeof (FlowControl));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates FlowControl wrappers, around existing Java constants.
			/// </summary>
			internal FlowControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl ValueOf (string p0)
			{
				// ValueOf expects the Java constant name, such as "RTSCTS", not the managed
				// property name Rtscts; the string is released in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.FlowControl']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl[] Values ()
			{
				// Builds a fresh managed array of FlowControl peers from Java's values() on each
				// call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$FlowControl;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.FlowControl));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.Parity']"
		[Register ("tw/com/prolific/driver/pl2303g/PL2303GDriver$Parity", DoNotGenerateAcw=true)]
		public sealed class Parity : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.Parity']/field[@name='EVEN']"
			[Register ("EVEN")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity Even {
				// EVEN, NONE and ODD are read from Java static fields; pass one as the P argument
				// of Setup or InitByPortSetting.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("EVEN.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.Parity']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity None {
				// None is a Java enum constant, not a null reference; passing null instead sends
				// Java null.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("NONE.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.Parity']/field[@name='ODD']"
			[Register ("ODD")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity Odd {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("ODD.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}


			/// <summary>
			/// Member cache for the Parity enum, keyed by its nested JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303g/PL2303GDriver$Parity", typeof (Parity));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates Parity wrappers, around existing Java constants.
			/// </summary>
			internal Parity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.Parity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity ValueOf (string p0)
			{
				// ValueOf takes the Java name, for example "NONE"; the temporary string is freed
				// whether or not the call throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.Parity']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity[] Values ()
			{
				// Returns a new managed array of Parity peers built from Java's values() on each
				// call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$Parity;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.Parity));
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.StopBits']"
		[Register ("tw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits", DoNotGenerateAcw=true)]
		public sealed class StopBits : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.StopBits']/field[@name='S1']"
			[Register ("S1")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits S1 {
				// S1 and S2 are the only StopBits constants exposed here, and both are read from
				// Java on every access.
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("S1.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.StopBits']/field[@name='S2']"
			[Register ("S2")]
			public static global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits S2 {
				get {
					try {
						var __v = _members.StaticFields.GetObjectValue ("S2.Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;");
						return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}


			/// <summary>
			/// Member cache for the StopBits enum, keyed by its nested JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits", typeof (StopBits));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates StopBits wrappers, around existing Java constants.
			/// </summary>
			internal StopBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.StopBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits ValueOf (string p0)
			{
				// ValueOf takes the Java name, "S1" or "S2"; any other name makes Java throw, and
				// the temporary string is still freed.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303g']/class[@name='PL2303GDriver.StopBits']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits[] Values ()
			{
				// Builds a fresh managed array of StopBits peers from Java's values() on each
				// call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303g/PL2303GDriver$StopBits;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303g.PL2303GDriver.StopBits));
			}
		}
	}
}
