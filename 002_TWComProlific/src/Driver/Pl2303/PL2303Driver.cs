/*
 * Exposes a Java USB serial-port driver class to .NET on Android. Apart from the integer
 * constants, every field, constructor and method forwards through JNI to the Java object or class
 * it wraps, so driver state lives on the Java side and is read fresh on each access. A driver is
 * built from a UsbManager, a Context and a name string. After that, InitByBaudRate,
 * InitByPortSetting and Setup take objects of the nested BaudRate, DataBits, StopBits, Parity and
 * FlowControl enum wrappers, while Read, Write, SetDTR, SetRTS and the GPIO and PWM methods pass
 * primitives or byte and int arrays across. Each overridable method is paired with a static n_
 * callback and a lazily cached delegate, so a Java call on a managed subclass is routed back into
 * the managed override. Byte arrays are copied into a fresh Java array before a call and copied
 * back after it, and the shared _members object resolves every "name.signature" id string used
 * here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TW.Com.Prolific.Driver.Pl2303 {
	/// <summary>
	/// Register ties this managed type to the Java class path given. DoNotGenerateAcw marks that
	/// Java class as already existing, so no Java callable wrapper is made for it.
	/// JavaTypeParameters records one Java type parameter that the managed class itself does not
	/// take.
	/// </summary>
	[global::Android.Runtime.Register ("tw/com/prolific/driver/pl2303/PL2303Driver", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "UsbConfiguration" })]
	public class PL2303Driver : global::Java.Lang.Object {
		// The Baud constants are C# consts equal to the number in their names, for example
		// Baud9600 is 9600 and Baud0 is 0, and they are copied into calling code at compile time.
		// InitByBaudRate, InitByPortSetting and Setup take BaudRate enum objects, not these ints,
		// so a caller holding one of these numbers must pick the matching BaudRate property
		// itself.
		[global::Android.Runtime.RegisterAttribute ("BAUD0")]
		public const int Baud0 = 0;

		[global::Android.Runtime.RegisterAttribute ("BAUD115200")]
		public const int Baud115200 = 115200;

		[global::Android.Runtime.RegisterAttribute ("BAUD1200")]
		public const int Baud1200 = 1200;

		[global::Android.Runtime.RegisterAttribute ("BAUD12000000")]
		public const int Baud12000000 = 12000000;

		[global::Android.Runtime.RegisterAttribute ("BAUD1228800")]
		public const int Baud1228800 = 1228800;

		[global::Android.Runtime.RegisterAttribute ("BAUD14400")]
		public const int Baud14400 = 14400;

		[global::Android.Runtime.RegisterAttribute ("BAUD150")]
		public const int Baud150 = 150;

		[global::Android.Runtime.RegisterAttribute ("BAUD1800")]
		public const int Baud1800 = 1800;

		[global::Android.Runtime.RegisterAttribute ("BAUD19200")]
		public const int Baud19200 = 19200;

		[global::Android.Runtime.RegisterAttribute ("BAUD230400")]
		public const int Baud230400 = 230400;

		[global::Android.Runtime.RegisterAttribute ("BAUD2400")]
		public const int Baud2400 = 2400;

		[global::Android.Runtime.RegisterAttribute ("BAUD2457600")]
		public const int Baud2457600 = 2457600;

		[global::Android.Runtime.RegisterAttribute ("BAUD300")]
		public const int Baud300 = 300;

		[global::Android.Runtime.RegisterAttribute ("BAUD3000000")]
		public const int Baud3000000 = 3000000;

		[global::Android.Runtime.RegisterAttribute ("BAUD38400")]
		public const int Baud38400 = 38400;

		[global::Android.Runtime.RegisterAttribute ("BAUD460800")]
		public const int Baud460800 = 460800;

		[global::Android.Runtime.RegisterAttribute ("BAUD4800")]
		public const int Baud4800 = 4800;

		[global::Android.Runtime.RegisterAttribute ("BAUD57600")]
		public const int Baud57600 = 57600;

		[global::Android.Runtime.RegisterAttribute ("BAUD600")]
		public const int Baud600 = 600;

		[global::Android.Runtime.RegisterAttribute ("BAUD6000000")]
		public const int Baud6000000 = 6000000;

		[global::Android.Runtime.RegisterAttribute ("BAUD614400")]
		public const int Baud614400 = 614400;

		[global::Android.Runtime.RegisterAttribute ("BAUD75")]
		public const int Baud75 = 75;

		[global::Android.Runtime.RegisterAttribute ("BAUD921600")]
		public const int Baud921600 = 921600;

		[global::Android.Runtime.RegisterAttribute ("BAUD9600")]
		public const int Baud9600 = 9600;

		// The CTS, DCD, DSR and RI constants are 128, 1, 2 and 8. Each has a single bit set and no
		// two share a bit, so they can be ORed into one int and tested separately with a bitwise
		// AND. For example, a value of 130 has the 128 and 2 bits set: ANDed with Pl2303hxdCtsOn
		// it gives 128 and with Pl2303hxdDcdOn it gives 0.
		[global::Android.Runtime.RegisterAttribute ("PL2303HXD_CTS_ON")]
		public const int Pl2303hxdCtsOn = 128;

		[global::Android.Runtime.RegisterAttribute ("PL2303HXD_DCD_ON")]
		public const int Pl2303hxdDcdOn = 1;

		[global::Android.Runtime.RegisterAttribute ("PL2303HXD_DSR_ON")]
		public const int Pl2303hxdDsrOn = 2;

		[global::Android.Runtime.RegisterAttribute ("PL2303HXD_RI_ON")]
		public const int Pl2303hxdRiOn = 8;

		[global::Android.Runtime.RegisterAttribute ("PL_MAX_INTERFACE_NUM")]
		public const int PlMaxInterfaceNum = 4;

		// ReadbufSize and WritebufSize are both 4096. Read and Write in this class accept arrays
		// of any length and do not look at these values, so a caller who wants buffers of this
		// size must allocate them.
		[global::Android.Runtime.RegisterAttribute ("READBUF_SIZE")]
		public const int ReadbufSize = 4096;

		[global::Android.Runtime.RegisterAttribute ("WRITEBUF_SIZE")]
		public const int WritebufSize = 4096;

		[global::Android.Runtime.RegisterAttribute ("PLDETACHED_VALUE")]
		public int PldetachedValue
		{
			get {
				const string __id = "PLDETACHED_VALUE.I";
				// GetInt32Value resolves the field id through _members and reads it from this
				// object's Java handle, so it needs a live handle; it is not usable on a disposed
				// wrapper.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "PLDETACHED_VALUE.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// PluartDetached maps a Java String instance field. Each get builds a new managed string
		// from the current Java value, and each set builds a new Java string, so managed and Java
		// copies never share storage.
		[global::Android.Runtime.RegisterAttribute ("PLUART_DETACHED")]
		public string PluartDetached
		{
			get {
				const string __id = "PLUART_DETACHED.Ljava/lang/String;";

				// TransferLocalRef hands the local reference from GetObjectValue over to
				// GetString, which releases it after copying the characters. Repeated reads
				// therefore do not build up JNI local references.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "PLUART_DETACHED.Ljava/lang/String;";

				// NewString returns a local reference owned by this setter. The Java field keeps
				// its own reference once SetValue runs, so deleting the local one in finally
				// leaves the field's value intact, and the slot is freed even if SetValue throws.
				var __p0 = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__p0));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}

		// PluartMessage follows exactly the same get and set path as PluartDetached, only against
		// a different Java field id. The same copying rules apply: a read gives a fresh managed
		// string, and a write gives a fresh Java string.
		[global::Android.Runtime.RegisterAttribute ("PLUART_MESSAGE")]
		public string PluartMessage
		{
			get {
				const string __id = "PLUART_MESSAGE.Ljava/lang/String;";

				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "PLUART_MESSAGE.Ljava/lang/String;";

				var __p0 = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__p0));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}

		// ReadQueueLock is a Java static field, so one value is shared by every driver instance in
		// the process. The getter wraps whatever Java object is stored there at the moment of the
		// read.
		[global::Android.Runtime.RegisterAttribute ("ReadQueueLock")]
		public static global::Java.Lang.Object ReadQueueLock
		{
			get {
				const string __id = "ReadQueueLock.Ljava/lang/Object;";

				// GetObject takes over the local reference from GetObjectValue, and the managed
				// wrapper it returns refers to the same Java object held in the static field.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "ReadQueueLock.Ljava/lang/Object;";

				// ToLocalJniHandle yields a local reference owned by this setter. It is deleted in
				// finally once the static field holds its own reference, so the stored object
				// stays reachable on the Java side.
				var __p0 = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__p0));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}

		// SDevice is a Java static UsbDevice field shared by all instances. Writing it through one
		// driver changes what every other instance reads, because the getter reads the Java field
		// again on each access rather than keeping a managed copy.
		[global::Android.Runtime.RegisterAttribute ("sDevice")]
		public static global::Android.Hardware.Usb.UsbDevice SDevice
		{
			get {
				const string __id = "sDevice.Landroid/hardware/usb/UsbDevice;";

				return global::Java.Lang.Object.GetObject<global::Android.Hardware.Usb.UsbDevice> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "sDevice.Landroid/hardware/usb/UsbDevice;";

				// Like the ReadQueueLock setter, the local reference made for value belongs only
				// to this call. Releasing it does not clear the static field.
				var __p0 = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (__p0));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (__p0);
				}
			}
		}

		// class_ref gives the JNI handle of the Java class that _members was built for. Code that
		// needs the raw class reference reads it from here rather than looking the class up again.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// JniPeerMembers gives the runtime the same _members object that every field and method
		// access in this class uses, so ids resolve against this Java class and not a subclass.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType report this wrapper's Java class handle and managed
		// type to the runtime. Both are taken from _members, so they stay consistent with
		// JniPeerMembers.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor wraps a Java object that already exists instead of creating one.
		// GetObject reaches it when a raw Java reference of this class must become a managed
		// object, as in the n_ callbacks below. transfer states whether the new wrapper takes over
		// the given reference or only borrows it.
		protected PL2303Driver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// This constructor creates a new Java driver. A null manager or mContext is passed as
		// IntPtr.Zero, a null Java reference, and what the Java constructor does with that is
		// decided on the Java side.
		[Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe PL2303Driver (global::Android.Hardware.Usb.UsbManager manager, global::Android.Content.Context mContext, string sAppName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V";

			// A handle is already present when the Java object was created first and the runtime
			// is now building this managed peer for it. Returning here keeps a second Java
			// instance from being created for the same managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// sAppName is turned into a Java string local reference here, before the try, so the
			// finally block can always delete it.
			IntPtr native_sAppName = Android.Runtime.JNIEnv.NewString (sAppName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((manager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
				__args [1] = new JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				__args [2] = new JniArgumentValue (native_sAppName);
				// StartCreateInstance yields the Java object reference for this object's runtime
				// type. SetHandle binds it to this wrapper and takes ownership of the local
				// reference, and FinishCreateInstance completes the constructor call with the same
				// arguments. The handle must be bound before FinishCreateInstance, so these three
				// calls stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The app-name local reference is freed whether or not construction succeeded.
				// KeepAlive on manager and mContext stops the collector from finalizing those
				// wrappers, and so releasing their handles, while the raw handles in __args are
				// still being used by JNI.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sAppName);
				GC.KeepAlive (manager);
				GC.KeepAlive (mContext);
			}
		}

		// This constructor is the same as the three-argument one, with one extra Java boolean,
		// bWithQueue, passed as the fourth constructor argument.
		[Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V", "")]
		public unsafe PL2303Driver (global::Android.Hardware.Usb.UsbManager manager, global::Android.Content.Context mContext, string sAppName, bool bWithQueue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_sAppName = Android.Runtime.JNIEnv.NewString (sAppName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((manager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
				__args [1] = new JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				__args [2] = new JniArgumentValue (native_sAppName);
				// bWithQueue is marshalled as a JNI boolean into the fourth slot, matching the
				// trailing Z in the signature held in __id. Changing the slot order would break
				// the match with that signature.
				__args [3] = new JniArgumentValue (bWithQueue);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Cleanup is the same as in the three-argument constructor: only the name string
				// needs an explicit delete, because the other handles belong to their wrappers.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_sAppName);
				GC.KeepAlive (manager);
				GC.KeepAlive (mContext);
			}
		}

		// cb_isConnected caches the delegate that Java native-method registration uses to call
		// back into managed code. It starts null and is built on the first request for it.
		static Delegate cb_isConnected;
		#pragma warning disable 0169
		// GetIsConnectedHandler is the method named as the third argument of the Register
		// attribute on IsConnected, and the runtime calls it when registering a managed subclass.
		// CreateDelegate wraps n_IsConnected for native calls. In the delegate type
		// _JniMarshal_PP_Z, the two P are the env and this pointers and Z is the boolean result.
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		// n_IsConnected is entered from Java. It finds the managed object for native__this without
		// taking ownership (DoNotTransfer, as the reference belongs to the JNI caller) and returns
		// its IsConnected, which runs a managed override if one exists.
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsConnected;
		}
		#pragma warning restore 0169

		// IsConnected calls Java isConnected on every read and keeps nothing, so a loop that polls
		// it makes one JNI call per iteration.
		public virtual unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";

				// InvokeVirtualBooleanMethod dispatches virtually on the Java side, so an override
				// of isConnected in a Java subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// This field caches the callback delegate for the one-argument InitByBaudRate and stays
		// null until the handler below first runs.
		static Delegate cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_;
		#pragma warning disable 0169
		// In _JniMarshal_PPL_Z, the L is the single object argument, the BaudRate reference, and
		// the Z is the boolean result.
		static Delegate GetInitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Handler ()
		{
			if (cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_ == null)
				cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_);
			return cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_;
		}

		// A null native_R arrives at the managed method as a null R, because GetObject gives null
		// for a zero handle. Neither reference is owned here, so both use DoNotTransfer.
		static bool n_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_R)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			return __this.InitByBaudRate (R);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='InitByBaudRate' and count(parameter)=1 and parameter[1][@type='tw.com.prolific.driver.pl2303.PL2303Driver.BaudRate']]"
		[Register ("InitByBaudRate", "(Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;)Z", "GetInitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Handler")]
		public virtual unsafe bool InitByBaudRate (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate R)
		{
			// InitByBaudRate passes the Java handle of one BaudRate constant, or a null reference
			// when R is null, to Java InitByBaudRate and returns its boolean. What happens for
			// null is decided in Java.
			const string __id = "InitByBaudRate.(Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive(R) keeps the enum wrapper reachable until the Java call has returned,
				// so the handle in __args cannot be released by a finalizer while Java is reading
				// it.
				GC.KeepAlive (R);
			}
		}

		// This field is the delegate cache for the two-argument InitByBaudRate, separate from the
		// one-argument cache because the JNI signatures differ.
		static Delegate cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_I;
		#pragma warning disable 0169
		static Delegate GetInitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_IHandler ()
		{
			if (cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_I == null)
				cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_I);
			return cb_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_I;
		}

		// TimeoutConstant arrives as a plain int and is passed on without conversion. Only the
		// enum reference needs to be looked up as a managed object.
		static bool n_InitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_I (IntPtr jnienv, IntPtr native__this, IntPtr native_R, int TimeoutConstant)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			return __this.InitByBaudRate (R, TimeoutConstant);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='InitByBaudRate' and count(parameter)=2 and parameter[1][@type='tw.com.prolific.driver.pl2303.PL2303Driver.BaudRate'] and parameter[2][@type='int']]"
		[Register ("InitByBaudRate", "(Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;I)Z", "GetInitByBaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_IHandler")]
		public virtual unsafe bool InitByBaudRate (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate R, int TimeoutConstant)
		{
			// This overload is the same as the one-argument InitByBaudRate plus TimeoutConstant as
			// a Java int. The managed side passes the int on unchanged with no range check, so 0
			// or a negative value reaches Java exactly as given.
			const string __id = "InitByBaudRate.(Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;I)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [1] = new JniArgumentValue (TimeoutConstant);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only R holds a Java handle that must stay valid during the call; the int needs
				// no keep-alive.
				GC.KeepAlive (R);
			}
		}

		// This field is the delegate cache for InitByDefualtValue, which takes no arguments and
		// returns a boolean.
		static Delegate cb_InitByDefualtValue;
		#pragma warning disable 0169
		static Delegate GetInitByDefualtValueHandler ()
		{
			if (cb_InitByDefualtValue == null)
				cb_InitByDefualtValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InitByDefualtValue);
			return cb_InitByDefualtValue;
		}

		// n_InitByDefualtValue only needs the managed object for native__this, because there are
		// no arguments to convert.
		static bool n_InitByDefualtValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InitByDefualtValue ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='InitByDefualtValue' and count(parameter)=0]"
		[Register ("InitByDefualtValue", "()Z", "GetInitByDefualtValueHandler")]
		public virtual unsafe bool InitByDefualtValue ()
		{
			// InitByDefualtValue passes no arguments, so nothing needs to be marshalled or kept
			// alive. It returns the Java boolean directly.
			const string __id = "InitByDefualtValue.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// This field is the delegate cache for InitByPortSetting. Its long name encodes the five
		// enum parameter types in order.
		static Delegate cb_InitByPortSetting_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_;
		#pragma warning disable 0169
		// The five L in _JniMarshal_PPLLLLL_Z match the five enum arguments, and the Z is the
		// boolean result.
		static Delegate GetInitByPortSetting_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_Handler ()
		{
			if (cb_InitByPortSetting_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_ == null)
				cb_InitByPortSetting_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_Z) n_InitByPortSetting_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_);
			return cb_InitByPortSetting_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_;
		}

		// n_InitByPortSetting converts each of the five Java references into its managed enum
		// wrapper in R, D, S, P, F order. Any of them may arrive as null and is passed through as
		// null.
		static bool n_InitByPortSetting_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			var D = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits> (native_D, JniHandleOwnership.DoNotTransfer);
			var S = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits> (native_S, JniHandleOwnership.DoNotTransfer);
			var P = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity> (native_P, JniHandleOwnership.DoNotTransfer);
			var F = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer);
			return __this.InitByPortSetting (R, D, S, P, F);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='InitByPortSetting' and count(parameter)=5 and parameter[1][@type='tw.com.prolific.driver.pl2303.PL2303Driver.BaudRate'] and parameter[2][@type='tw.com.prolific.driver.pl2303.PL2303Driver.DataBits'] and parameter[3][@type='tw.com.prolific.driver.pl2303.PL2303Driver.StopBits'] and parameter[4][@type='tw.com.prolific.driver.pl2303.PL2303Driver.Parity'] and parameter[5][@type='tw.com.prolific.driver.pl2303.PL2303Driver.FlowControl']]"
		[Register ("InitByPortSetting", "(Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;)Z", "GetInitByPortSetting_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_Handler")]
		public virtual unsafe bool InitByPortSetting (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate R, global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits D, global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits S, global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity P, global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl F)
		{
			// InitByPortSetting sends BaudRate, DataBits, StopBits, Parity and FlowControl objects
			// in this fixed order, which must match the JNI signature in __id. C# types stop a
			// caller from swapping them, but the slot indexes in __args must also keep this order.
			const string __id = "InitByPortSetting.(Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [1] = new JniArgumentValue ((D == null) ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
				__args [2] = new JniArgumentValue ((S == null) ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
				__args [3] = new JniArgumentValue ((P == null) ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
				__args [4] = new JniArgumentValue ((F == null) ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// All five enum wrappers are kept reachable until the Java call returns, so none
				// of their handles can be released while Java reads the arguments.
				GC.KeepAlive (R);
				GC.KeepAlive (D);
				GC.KeepAlive (S);
				GC.KeepAlive (P);
				GC.KeepAlive (F);
			}
		}

		// This field is the delegate cache for PL2303Device_GetCommTimeouts, which takes one int
		// and returns a boolean.
		static Delegate cb_PL2303Device_GetCommTimeouts_I;
		#pragma warning disable 0169
		static Delegate GetPL2303Device_GetCommTimeouts_IHandler ()
		{
			if (cb_PL2303Device_GetCommTimeouts_I == null)
				cb_PL2303Device_GetCommTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_GetCommTimeouts_I);
			return cb_PL2303Device_GetCommTimeouts_I;
		}

		// TimeoutConstant comes in as a plain int, so only native__this needs converting before
		// the managed method is called.
		static bool n_PL2303Device_GetCommTimeouts_I (IntPtr jnienv, IntPtr native__this, int TimeoutConstant)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303Device_GetCommTimeouts (TimeoutConstant);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303Device_GetCommTimeouts' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303Device_GetCommTimeouts", "(I)Z", "GetPL2303Device_GetCommTimeouts_IHandler")]
		public virtual unsafe bool PL2303Device_GetCommTimeouts (int TimeoutConstant)
		{
			// The only argument is an int and there are no JNI references to release, so the
			// finally block has nothing to do. The boolean result comes straight from Java.
			const string __id = "PL2303Device_GetCommTimeouts.(I)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (TimeoutConstant);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// In _JniMarshal_PP_L for the serial-number callback, the L is the result, a JNI object
		// reference to a string.
		static Delegate cb_PL2303Device_GetSerialNumber;
		#pragma warning disable 0169
		static Delegate GetPL2303Device_GetSerialNumberHandler ()
		{
			if (cb_PL2303Device_GetSerialNumber == null)
				cb_PL2303Device_GetSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PL2303Device_GetSerialNumber);
			return cb_PL2303Device_GetSerialNumber;
		}

		// The string from the managed override is turned into a new Java string, and its local
		// reference is returned to the Java caller, who then owns it.
		static IntPtr n_PL2303Device_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewString (__this.PL2303Device_GetSerialNumber ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303Device_GetSerialNumber' and count(parameter)=0]"
		[Register ("PL2303Device_GetSerialNumber", "()Ljava/lang/String;", "GetPL2303Device_GetSerialNumberHandler")]
		public virtual unsafe string PL2303Device_GetSerialNumber ()
		{
			// GetSerialNumber calls Java and converts the returned Java String into a managed
			// string. TransferLocalRef lets GetString free the local reference after copying, so
			// nothing remains for the caller to release.
			const string __id = "PL2303Device_GetSerialNumber.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// This field is the delegate cache for PL2303Device_IsHasPermission, which has no
		// arguments and returns a boolean.
		static Delegate cb_PL2303Device_IsHasPermission;
		#pragma warning disable 0169
		static Delegate GetPL2303Device_IsHasPermissionHandler ()
		{
			if (cb_PL2303Device_IsHasPermission == null)
				cb_PL2303Device_IsHasPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PL2303Device_IsHasPermission);
			return cb_PL2303Device_IsHasPermission;
		}

		// n_PL2303Device_IsHasPermission forwards from Java to the managed method, so a managed
		// subclass can override the answer that Java code receives.
		static bool n_PL2303Device_IsHasPermission (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303Device_IsHasPermission ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303Device_IsHasPermission' and count(parameter)=0]"
		[Register ("PL2303Device_IsHasPermission", "()Z", "GetPL2303Device_IsHasPermissionHandler")]
		public virtual unsafe bool PL2303Device_IsHasPermission ()
		{
			// IsHasPermission asks Java each time it is called and nothing is cached, so the
			// answer can change between calls.
			const string __id = "PL2303Device_IsHasPermission.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// This field is the delegate cache for PL2303Device_IsSupportChip, another argument-free
		// boolean method.
		static Delegate cb_PL2303Device_IsSupportChip;
		#pragma warning disable 0169
		static Delegate GetPL2303Device_IsSupportChipHandler ()
		{
			if (cb_PL2303Device_IsSupportChip == null)
				cb_PL2303Device_IsSupportChip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PL2303Device_IsSupportChip);
			return cb_PL2303Device_IsSupportChip;
		}

		// n_PL2303Device_IsSupportChip follows the same pattern as the other boolean callbacks:
		// find the managed peer, call its virtual method and return the boolean to Java.
		static bool n_PL2303Device_IsSupportChip (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303Device_IsSupportChip ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303Device_IsSupportChip' and count(parameter)=0]"
		[Register ("PL2303Device_IsSupportChip", "()Z", "GetPL2303Device_IsSupportChipHandler")]
		public virtual unsafe bool PL2303Device_IsSupportChip ()
		{
			// IsSupportChip returns the Java boolean unchanged and makes one JNI call per use.
			const string __id = "PL2303Device_IsSupportChip.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// This field is the delegate cache for PL2303Device_SetCommTimeouts, which, like the
		// getter above, takes one int and returns a boolean.
		static Delegate cb_PL2303Device_SetCommTimeouts_I;
		#pragma warning disable 0169
		static Delegate GetPL2303Device_SetCommTimeouts_IHandler ()
		{
			if (cb_PL2303Device_SetCommTimeouts_I == null)
				cb_PL2303Device_SetCommTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_SetCommTimeouts_I);
			return cb_PL2303Device_SetCommTimeouts_I;
		}

		// n_PL2303Device_SetCommTimeouts passes TimeoutConstant straight through to the managed
		// method, which may be a subclass override.
		static bool n_PL2303Device_SetCommTimeouts_I (IntPtr jnienv, IntPtr native__this, int TimeoutConstant)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303Device_SetCommTimeouts (TimeoutConstant);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303Device_SetCommTimeouts' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303Device_SetCommTimeouts", "(I)Z", "GetPL2303Device_SetCommTimeouts_IHandler")]
		public virtual unsafe bool PL2303Device_SetCommTimeouts (int TimeoutConstant)
		{
			// SetCommTimeouts passes TimeoutConstant to Java unchanged and returns its boolean.
			// The empty finally is there because an int argument holds no reference to release.
			const string __id = "PL2303Device_SetCommTimeouts.(I)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (TimeoutConstant);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303HXD_Enable_GPIO_IZ;
		#pragma warning disable 0169
		static Delegate GetPL2303HXD_Enable_GPIO_IZHandler ()
		{
			if (cb_PL2303HXD_Enable_GPIO_IZ == null)
				cb_PL2303HXD_Enable_GPIO_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PL2303HXD_Enable_GPIO_IZ);
			return cb_PL2303HXD_Enable_GPIO_IZ;
		}

		// Both arguments arrive as primitives, so only native__this needs to be looked up before
		// calling PL2303HXD_Enable_GPIO.
		static int n_PL2303HXD_Enable_GPIO_IZ (IntPtr jnienv, IntPtr native__this, int GPIO_Num, bool Enable)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303HXD_Enable_GPIO (GPIO_Num, Enable);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303HXD_Enable_GPIO' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("PL2303HXD_Enable_GPIO", "(IZ)I", "GetPL2303HXD_Enable_GPIO_IZHandler")]
		public virtual unsafe int PL2303HXD_Enable_GPIO (int GPIO_Num, bool Enable)
		{
			// GPIO_Num and Enable are passed on unchanged, with no check of the range of GPIO_Num
			// here. The int that Java returns is handed back as is.
			const string __id = "PL2303HXD_Enable_GPIO.(IZ)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (GPIO_Num);
				__args [1] = new JniArgumentValue (Enable);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// In _JniMarshal_PP_L for the modem-status callback, the L is the Java int array returned
		// to the caller.
		static Delegate cb_PL2303HXD_GetCommModemStatus;
		#pragma warning disable 0169
		static Delegate GetPL2303HXD_GetCommModemStatusHandler ()
		{
			if (cb_PL2303HXD_GetCommModemStatus == null)
				cb_PL2303HXD_GetCommModemStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_PL2303HXD_GetCommModemStatus);
			return cb_PL2303HXD_GetCommModemStatus;
		}

		// NewArray builds a new Java int[] from the managed result and returns its local reference
		// to the Java caller.
		static IntPtr n_PL2303HXD_GetCommModemStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewArray (__this.PL2303HXD_GetCommModemStatus ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303HXD_GetCommModemStatus' and count(parameter)=0]"
		[Register ("PL2303HXD_GetCommModemStatus", "()[I", "GetPL2303HXD_GetCommModemStatusHandler")]
		public virtual unsafe int[] PL2303HXD_GetCommModemStatus ()
		{
			// Java returns an int[]. GetArray copies it into a new managed int[] and frees the
			// local reference, so writes to the returned array never reach Java.
			const string __id = "PL2303HXD_GetCommModemStatus.()[I";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (int[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// This field is the delegate cache for PL2303HXD_Get_GPIO_Value, which takes an int and
		// returns an int array.
		static Delegate cb_PL2303HXD_Get_GPIO_Value_I;
		#pragma warning disable 0169
		static Delegate GetPL2303HXD_Get_GPIO_Value_IHandler ()
		{
			if (cb_PL2303HXD_Get_GPIO_Value_I == null)
				cb_PL2303HXD_Get_GPIO_Value_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303HXD_Get_GPIO_Value_I);
			return cb_PL2303HXD_Get_GPIO_Value_I;
		}

		// The managed result is copied into a new Java array for the Java caller, just as in the
		// modem-status callback.
		static IntPtr n_PL2303HXD_Get_GPIO_Value_I (IntPtr jnienv, IntPtr native__this, int GPIO_Num)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewArray (__this.PL2303HXD_Get_GPIO_Value (GPIO_Num));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303HXD_Get_GPIO_Value' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303HXD_Get_GPIO_Value", "(I)[I", "GetPL2303HXD_Get_GPIO_Value_IHandler")]
		public virtual unsafe int[] PL2303HXD_Get_GPIO_Value (int GPIO_Num)
		{
			// Get_GPIO_Value sends GPIO_Num as a Java int and copies the returned Java int[] into
			// a managed array. Each call yields a fresh array that is not shared with Java.
			const string __id = "PL2303HXD_Get_GPIO_Value.(I)[I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (GPIO_Num);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (int[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// This field is the delegate cache for PL2303HXD_Set_GPIO_Value, with two int arguments
		// and an int result, as _JniMarshal_PPII_I shows.
		static Delegate cb_PL2303HXD_Set_GPIO_Value_II;
		#pragma warning disable 0169
		static Delegate GetPL2303HXD_Set_GPIO_Value_IIHandler ()
		{
			if (cb_PL2303HXD_Set_GPIO_Value_II == null)
				cb_PL2303HXD_Set_GPIO_Value_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_PL2303HXD_Set_GPIO_Value_II);
			return cb_PL2303HXD_Set_GPIO_Value_II;
		}

		// GPIO_Num and val arrive as plain ints and go straight to the managed method.
		static int n_PL2303HXD_Set_GPIO_Value_II (IntPtr jnienv, IntPtr native__this, int GPIO_Num, int val)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303HXD_Set_GPIO_Value (GPIO_Num, val);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303HXD_Set_GPIO_Value' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("PL2303HXD_Set_GPIO_Value", "(II)I", "GetPL2303HXD_Set_GPIO_Value_IIHandler")]
		public virtual unsafe int PL2303HXD_Set_GPIO_Value (int GPIO_Num, int val)
		{
			// Both ints go to Java unchanged in GPIO_Num, val order, and the int result comes back
			// unchanged. The managed side checks neither value.
			const string __id = "PL2303HXD_Set_GPIO_Value.(II)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (GPIO_Num);
				__args [1] = new JniArgumentValue (val);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// In _JniMarshal_PPL_V, L is the byte array and V means no result.
		static Delegate cb_PL2303LibGetVersion_arrayB;
#pragma warning disable 0169
		static Delegate GetPL2303LibGetVersion_arrayBHandler ()
		{
			if (cb_PL2303LibGetVersion_arrayB == null)
				cb_PL2303LibGetVersion_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PL2303LibGetVersion_arrayB);
			return cb_PL2303LibGetVersion_arrayB;
		}

		// The Java array is copied into a new managed array. DoNotTransfer leaves ownership with
		// the Java caller. The managed override then fills that copy, and CopyArray writes it back
		// so the Java caller sees the changes; with a null array there is nothing to copy back.
		static void n_PL2303LibGetVersion_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] byVersion = (byte[]) Android.Runtime.JNIEnv.GetArray (native_byVersion, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PL2303LibGetVersion (byVersion);
			if (byVersion != null)
				Android.Runtime.JNIEnv.CopyArray (byVersion, native_byVersion);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303LibGetVersion' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("PL2303LibGetVersion", "([B)V", "GetPL2303LibGetVersion_arrayBHandler")]
		public virtual unsafe void PL2303LibGetVersion (byte[] byVersion)
		{
			// PL2303LibGetVersion returns nothing, so whatever Java writes into its array comes
			// back to the caller only through byVersion.
			const string __id = "PL2303LibGetVersion.([B)V";

			// NewArray copies the current contents of byVersion into a fresh Java byte array, so
			// Java starts from whatever the caller put there.
			var native_byVersion = Android.Runtime.JNIEnv.NewArray (byVersion);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_byVersion);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back runs in finally, so even if the Java call throws, byVersion
				// receives whatever the Java array holds at that point. The whole array is copied
				// both ways; an 8-byte array moves 8 bytes in each direction.
				if (byVersion != null) {
					Android.Runtime.JNIEnv.CopyArray (native_byVersion, byVersion);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_byVersion);
				}
				GC.KeepAlive (byVersion);
			}
		}

		// This field is the delegate cache for PL2303TB_Enable_GPIO, which has the same
		// int-and-boolean-to-int shape as the HXD version.
		static Delegate cb_PL2303TB_Enable_GPIO_IZ;
		#pragma warning disable 0169
		static Delegate GetPL2303TB_Enable_GPIO_IZHandler ()
		{
			if (cb_PL2303TB_Enable_GPIO_IZ == null)
				cb_PL2303TB_Enable_GPIO_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PL2303TB_Enable_GPIO_IZ);
			return cb_PL2303TB_Enable_GPIO_IZ;
		}

		// n_PL2303TB_Enable_GPIO forwards GPIO_Num and Enable unchanged to the managed method and
		// returns its int to Java.
		static int n_PL2303TB_Enable_GPIO_IZ (IntPtr jnienv, IntPtr native__this, int GPIO_Num, bool Enable)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303TB_Enable_GPIO (GPIO_Num, Enable);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303TB_Enable_GPIO' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("PL2303TB_Enable_GPIO", "(IZ)I", "GetPL2303TB_Enable_GPIO_IZHandler")]
		public virtual unsafe int PL2303TB_Enable_GPIO (int GPIO_Num, bool Enable)
		{
			// TB_Enable_GPIO passes both primitives to Java in GPIO_Num, Enable order and returns
			// Java's int without interpreting it.
			const string __id = "PL2303TB_Enable_GPIO.(IZ)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (GPIO_Num);
				__args [1] = new JniArgumentValue (Enable);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// This field is the delegate cache for PL2303TB_Get_GPIO_Value, an int in and an int array
		// out.
		static Delegate cb_PL2303TB_Get_GPIO_Value_I;
		#pragma warning disable 0169
		static Delegate GetPL2303TB_Get_GPIO_Value_IHandler ()
		{
			if (cb_PL2303TB_Get_GPIO_Value_I == null)
				cb_PL2303TB_Get_GPIO_Value_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303TB_Get_GPIO_Value_I);
			return cb_PL2303TB_Get_GPIO_Value_I;
		}

		// The managed override's int array is copied into a new Java array whose local reference
		// goes back to the Java caller.
		static IntPtr n_PL2303TB_Get_GPIO_Value_I (IntPtr jnienv, IntPtr native__this, int GPIO_Num)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.NewArray (__this.PL2303TB_Get_GPIO_Value (GPIO_Num));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303TB_Get_GPIO_Value' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("PL2303TB_Get_GPIO_Value", "(I)[I", "GetPL2303TB_Get_GPIO_Value_IHandler")]
		public virtual unsafe int[] PL2303TB_Get_GPIO_Value (int GPIO_Num)
		{
			// The returned Java int[] is copied into a new managed array and the local reference
			// is freed, so the caller owns an independent copy.
			const string __id = "PL2303TB_Get_GPIO_Value.(I)[I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (GPIO_Num);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (int[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// This field is the delegate cache for PL2303TB_Set_GPIO_Value, which takes two ints and
		// returns an int.
		static Delegate cb_PL2303TB_Set_GPIO_Value_II;
		#pragma warning disable 0169
		static Delegate GetPL2303TB_Set_GPIO_Value_IIHandler ()
		{
			if (cb_PL2303TB_Set_GPIO_Value_II == null)
				cb_PL2303TB_Set_GPIO_Value_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_PL2303TB_Set_GPIO_Value_II);
			return cb_PL2303TB_Set_GPIO_Value_II;
		}

		// Both ints are forwarded unchanged from Java to the managed method.
		static int n_PL2303TB_Set_GPIO_Value_II (IntPtr jnienv, IntPtr native__this, int GPIO_Num, int val)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303TB_Set_GPIO_Value (GPIO_Num, val);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303TB_Set_GPIO_Value' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("PL2303TB_Set_GPIO_Value", "(II)I", "GetPL2303TB_Set_GPIO_Value_IIHandler")]
		public virtual unsafe int PL2303TB_Set_GPIO_Value (int GPIO_Num, int val)
		{
			// GPIO_Num and val go to Java unchanged and the int result is returned unchanged. No
			// check is made on the managed side.
			const string __id = "PL2303TB_Set_GPIO_Value.(II)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (GPIO_Num);
				__args [1] = new JniArgumentValue (val);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_PL2303TB_Set_PWM_IBB;
		#pragma warning disable 0169
		static Delegate GetPL2303TB_Set_PWM_IBBHandler ()
		{
			if (cb_PL2303TB_Set_PWM_IBB == null)
				cb_PL2303TB_Set_PWM_IBB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIBB_I) n_PL2303TB_Set_PWM_IBB);
			return cb_PL2303TB_Set_PWM_IBB;
		}

		// Java bytes arrive here as sbyte, so a managed override sees values from -128 to 127.
		static int n_PL2303TB_Set_PWM_IBB (IntPtr jnienv, IntPtr native__this, int PWM_IO_Num, sbyte Frequency_value, sbyte Duty_value)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303TB_Set_PWM (PWM_IO_Num, Frequency_value, Duty_value);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303TB_Set_PWM' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[Register ("PL2303TB_Set_PWM", "(IBB)I", "GetPL2303TB_Set_PWM_IBBHandler")]
		public virtual unsafe int PL2303TB_Set_PWM (int PWM_IO_Num, sbyte Frequency_value, sbyte Duty_value)
		{
			// Frequency_value and Duty_value are sbyte because a Java byte is signed. To send a
			// wanted value of 200, pass unchecked((sbyte)200), which is -56; Java then receives
			// the same bit pattern, 0xC8.
			const string __id = "PL2303TB_Set_PWM.(IBB)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (PWM_IO_Num);
				__args [1] = new JniArgumentValue (Frequency_value);
				__args [2] = new JniArgumentValue (Duty_value);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// This field is the delegate cache for PL2303USBFeatureSupported, an argument-free boolean
		// method.
		static Delegate cb_PL2303USBFeatureSupported;
		#pragma warning disable 0169
		static Delegate GetPL2303USBFeatureSupportedHandler ()
		{
			if (cb_PL2303USBFeatureSupported == null)
				cb_PL2303USBFeatureSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PL2303USBFeatureSupported);
			return cb_PL2303USBFeatureSupported;
		}

		// n_PL2303USBFeatureSupported lets a managed subclass answer Java callers of this method.
		static bool n_PL2303USBFeatureSupported (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PL2303USBFeatureSupported ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='PL2303USBFeatureSupported' and count(parameter)=0]"
		[Register ("PL2303USBFeatureSupported", "()Z", "GetPL2303USBFeatureSupportedHandler")]
		public virtual unsafe bool PL2303USBFeatureSupported ()
		{
			// USBFeatureSupported calls Java each time and returns its boolean. The result is not
			// stored.
			const string __id = "PL2303USBFeatureSupported.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// In _JniMarshal_PP_V for end, there are only the env and this pointers and no result.
		static Delegate cb_end;
		#pragma warning disable 0169
		static Delegate GetEndHandler ()
		{
			if (cb_end == null)
				cb_end = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_End);
			return cb_end;
		}

		// n_End runs the managed End on the peer of native__this. Nothing is returned to Java.
		static void n_End (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.End ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='end' and count(parameter)=0]"
		[Register ("end", "()V", "GetEndHandler")]
		public virtual unsafe void End ()
		{
			// End only invokes Java end(). It does not dispose this managed wrapper or release its
			// Java handle, so the wrapper stays usable as an object afterward.
			const string __id = "end.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// This field is the delegate cache for enumerate, which takes no arguments and returns a
		// boolean.
		static Delegate cb_enumerate;
		#pragma warning disable 0169
		static Delegate GetEnumerateHandler ()
		{
			if (cb_enumerate == null)
				cb_enumerate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Enumerate);
			return cb_enumerate;
		}

		// n_Enumerate forwards to the managed Enumerate and returns its boolean to Java.
		static bool n_Enumerate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enumerate ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='enumerate' and count(parameter)=0]"
		[Register ("enumerate", "()Z", "GetEnumerateHandler")]
		public virtual unsafe bool Enumerate ()
		{
			// Enumerate returns Java's boolean straight away. The managed side keeps no record of
			// the outcome, so callers must keep it themselves.
			const string __id = "enumerate.()Z";

			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_read_arrayB;
#pragma warning disable 0169
		static Delegate GetRead_arrayBHandler ()
		{
			if (cb_read_arrayB == null)
				cb_read_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Read_arrayB);
			return cb_read_arrayB;
		}

		// The Java buffer is copied into a managed array, which the managed Read override fills.
		// It is then copied back into the Java array before the int is returned.
		static int n_Read_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buf)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buf = (byte[]) Android.Runtime.JNIEnv.GetArray (native_buf, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Read (buf);
			if (buf != null)
				Android.Runtime.JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='read' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("read", "([B)I", "GetRead_arrayBHandler")]
		public virtual unsafe int Read (byte[] buf)
		{
			// Read hands Java a copy of buf and then copies the entire Java array back, whatever
			// int comes back. Bytes Java leaves untouched keep their old values, because the Java
			// array started as a copy of buf. With a 4096-byte buf, 4096 bytes cross JNI each way
			// even if Java writes only 10.
			const string __id = "read.([B)I";

			var native_buf = Android.Runtime.JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buf);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy-back sits in finally, so if Java throws, buf still receives the Java
				// array's contents at that moment before the exception reaches the caller.
				if (buf != null) {
					Android.Runtime.JNIEnv.CopyArray (native_buf, buf);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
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

		// n_SetDTR_Z forwards state unchanged to the managed SetDTR and returns its int to Java.
		static int n_SetDTR_Z (IntPtr jnienv, IntPtr native__this, bool state)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetDTR (state);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='setDTR' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDTR", "(Z)I", "GetSetDTR_ZHandler")]
		public virtual unsafe int SetDTR (bool state)
		{
			// SetDTR sends state as a JNI boolean and returns Java's int unchanged. Nothing about
			// the line state is kept on the managed side.
			const string __id = "setDTR.(Z)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// This field is the delegate cache for setRTS, with the same boolean-to-int shape as
		// setDTR.
		static Delegate cb_setRTS_Z;
		#pragma warning disable 0169
		static Delegate GetSetRTS_ZHandler ()
		{
			if (cb_setRTS_Z == null)
				cb_setRTS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_SetRTS_Z);
			return cb_setRTS_Z;
		}

		// n_SetRTS_Z forwards state to the managed SetRTS, which may be a subclass override.
		static int n_SetRTS_Z (IntPtr jnienv, IntPtr native__this, bool state)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetRTS (state);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='setRTS' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRTS", "(Z)I", "GetSetRTS_ZHandler")]
		public virtual unsafe int SetRTS (bool state)
		{
			// SetRTS sends state to Java unchanged and returns Java's int, and stores nothing on
			// the managed side.
			const string __id = "setRTS.(Z)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (state);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setup_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_;
		#pragma warning disable 0169
		static Delegate GetSetup_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_Handler ()
		{
			if (cb_setup_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_ == null)
				cb_setup_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_I) n_Setup_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_);
			return cb_setup_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_;
		}

		// Each of the five Java references is converted to its enum wrapper in R, D, S, P, F
		// order; a null reference becomes a null argument.
		static int n_Setup_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer);
			var D = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits> (native_D, JniHandleOwnership.DoNotTransfer);
			var S = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits> (native_S, JniHandleOwnership.DoNotTransfer);
			var P = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity> (native_P, JniHandleOwnership.DoNotTransfer);
			var F = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer);
			return __this.Setup (R, D, S, P, F);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='setup' and count(parameter)=5 and parameter[1][@type='tw.com.prolific.driver.pl2303.PL2303Driver.BaudRate'] and parameter[2][@type='tw.com.prolific.driver.pl2303.PL2303Driver.DataBits'] and parameter[3][@type='tw.com.prolific.driver.pl2303.PL2303Driver.StopBits'] and parameter[4][@type='tw.com.prolific.driver.pl2303.PL2303Driver.Parity'] and parameter[5][@type='tw.com.prolific.driver.pl2303.PL2303Driver.FlowControl']]"
		[Register ("setup", "(Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;)I", "GetSetup_Ltw_com_prolific_driver_pl2303_PL2303Driver_BaudRate_Ltw_com_prolific_driver_pl2303_PL2303Driver_DataBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_StopBits_Ltw_com_prolific_driver_pl2303_PL2303Driver_Parity_Ltw_com_prolific_driver_pl2303_PL2303Driver_FlowControl_Handler")]
		public virtual unsafe int Setup (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate R, global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits D, global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits S, global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity P, global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl F)
		{
			// Setup takes the same five enum objects as InitByPortSetting but returns Java's int
			// instead of a boolean. The slots in __args follow the order of the JNI signature in
			// __id.
			const string __id = "setup.(Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((R == null) ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
				__args [1] = new JniArgumentValue ((D == null) ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
				__args [2] = new JniArgumentValue ((S == null) ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
				__args [3] = new JniArgumentValue ((P == null) ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
				__args [4] = new JniArgumentValue ((F == null) ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// All five enum wrappers stay reachable until the Java call returns, so their
				// handles remain valid throughout.
				GC.KeepAlive (R);
				GC.KeepAlive (D);
				GC.KeepAlive (S);
				GC.KeepAlive (P);
				GC.KeepAlive (F);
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

		// Even for write, the managed array is copied back into the Java array, so a managed
		// override that changes buf also changes the Java caller's array.
		static int n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buf)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buf = (byte[]) Android.Runtime.JNIEnv.GetArray (native_buf, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Write (buf);
			if (buf != null)
				Android.Runtime.JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)I", "GetWrite_arrayBHandler")]
		public virtual unsafe int Write (byte[] buf)
		{
			// Write copies buf into a new Java array, calls Java write, then copies the Java array
			// back into buf. buf is not guaranteed to be unchanged afterward if Java altered its
			// copy.
			const string __id = "write.([B)I";

			var native_buf = Android.Runtime.JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buf);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (buf != null) {
					Android.Runtime.JNIEnv.CopyArray (native_buf, buf);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// This field is the delegate cache for the two-argument write, with a byte array and an
		// int length in and an int result out.
		static Delegate cb_write_arrayBI;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIHandler ()
		{
			if (cb_write_arrayBI == null)
				cb_write_arrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_Write_arrayBI);
			return cb_write_arrayBI;
		}

		// wlength is forwarded unchanged to the managed Write, alongside the managed copy of the
		// Java buffer.
		static int n_Write_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_buf, int wlength)
		{
			var __this = global::Java.Lang.Object.GetObject<PL2303Driver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] buf = (byte[]) Android.Runtime.JNIEnv.GetArray (native_buf, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Write (buf, wlength);
			if (buf != null)
				Android.Runtime.JNIEnv.CopyArray (buf, native_buf);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver']/method[@name='write' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("write", "([BI)I", "GetWrite_arrayBIHandler")]
		public virtual unsafe int Write (byte[] buf, int wlength)
		{
			// wlength goes to Java unchanged next to a copy of the whole of buf, and the managed
			// side does not compare it with buf.Length. A 100-byte buf with wlength 10 still
			// copies all 100 bytes across and back.
			const string __id = "write.([BI)I";

			var native_buf = Android.Runtime.JNIEnv.NewArray (buf);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_buf);
				__args [1] = new JniArgumentValue (wlength);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// As in the other array methods, the copy-back and the local-reference delete
				// happen in finally, so they run even when Java throws.
				if (buf != null) {
					Android.Runtime.JNIEnv.CopyArray (native_buf, buf);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_buf);
				}
				GC.KeepAlive (buf);
			}
		}

		// _members is the single lookup object for this Java class. Every "name.signature" id in
		// the outer class, for fields, constructors and methods, is resolved through it against
		// the Java class path given here.
		static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303/PL2303Driver", typeof (PL2303Driver));

		// BaudRate wraps the Java enum nested in the driver class. Instances come only from the
		// static properties, ValueOf or Values, because its constructor is internal.
		[global::Android.Runtime.Register ("tw/com/prolific/driver/pl2303/PL2303Driver$BaudRate", DoNotGenerateAcw=true)]
		public sealed class BaudRate : global::Java.Lang.Enum {
			/// <summary>
			/// Each constant property reads the Java static field on every get and wraps the
			/// result. TransferLocalRef frees the local reference once the wrapper holds the
			/// object.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("B0")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B0
			{
				get {
					const string __id = "B0.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B115200")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B115200
			{
				get {
					const string __id = "B115200.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B1200")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B1200
			{
				get {
					const string __id = "B1200.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B12000000")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B12000000
			{
				get {
					const string __id = "B12000000.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B1228800")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B1228800
			{
				get {
					const string __id = "B1228800.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B14400")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B14400
			{
				get {
					const string __id = "B14400.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B150")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B150
			{
				get {
					const string __id = "B150.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B1800")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B1800
			{
				get {
					const string __id = "B1800.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B19200")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B19200
			{
				get {
					const string __id = "B19200.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B230400")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B230400
			{
				get {
					const string __id = "B230400.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B2400")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B2400
			{
				get {
					const string __id = "B2400.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B2457600")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B2457600
			{
				get {
					const string __id = "B2457600.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B300")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B300
			{
				get {
					const string __id = "B300.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B3000000")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B3000000
			{
				get {
					const string __id = "B3000000.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B38400")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B38400
			{
				get {
					const string __id = "B38400.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B460800")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B460800
			{
				get {
					const string __id = "B460800.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B4800")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B4800
			{
				get {
					const string __id = "B4800.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B57600")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B57600
			{
				get {
					const string __id = "B57600.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B600")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B600
			{
				get {
					const string __id = "B600.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B6000000")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B6000000
			{
				get {
					const string __id = "B6000000.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B614400")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B614400
			{
				get {
					const string __id = "B614400.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B75")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B75
			{
				get {
					const string __id = "B75.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("B921600")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B921600
			{
				get {
					const string __id = "B921600.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The set of properties here is fixed. A constant present in the Java enum but without
			/// a property is reachable only through Values or ValueOf.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("B9600")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate B9600
			{
				get {
					const string __id = "B9600.Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// class_ref gives the JNI handle of the BaudRate Java class, not the outer driver
			/// class, because it reads this nested type's own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// These three overrides report the BaudRate class and type to the runtime, all taken
			/// from the nested _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The internal constructor wraps an existing Java enum constant when GetObject meets a
			/// BaudRate reference. Managed code cannot create new constants.
			/// </summary>
			internal BaudRate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.BaudRate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate ValueOf (string p0)
			{
				// ValueOf turns p0 into a Java string and calls Java's static valueOf. Java enum
				// valueOf needs the exact constant name, so "B9600" succeeds while "b9600" or
				// "9600" make Java throw, and that exception reaches the managed caller.
				var native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// The Java string for p0 is freed in finally whether valueOf succeeded or
					// threw.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.BaudRate']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate[] Values ()
			{
				// Values calls Java values(), which returns a new array of all constants in Java
				// declaration order. That order need not match the order of the properties above.
				// GetArray copies it into a managed array, so changing the result affects nothing
				// else.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303/PL2303Driver$BaudRate;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.BaudRate));
			}

			/// <summary>
			/// This nested _members is separate from the outer one and resolves ids against the
			/// BaudRate Java class. Using the outer one would look the fields up in the wrong
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303/PL2303Driver$BaudRate", typeof (BaudRate));
		}

		// DataBits wraps another nested Java enum. It follows the BaudRate pattern: constants come
		// from static fields, and the constructor is internal.
		[global::Android.Runtime.Register ("tw/com/prolific/driver/pl2303/PL2303Driver$DataBits", DoNotGenerateAcw=true)]
		public sealed class DataBits : global::Java.Lang.Enum {
			/// <summary>
			/// Like the BaudRate constants, each property reads the Java static field again on
			/// every get and wraps it, freeing the local reference.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("D5")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits D5
			{
				get {
					const string __id = "D5.Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("D6")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits D6
			{
				get {
					const string __id = "D6.Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("D7")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits D7
			{
				get {
					const string __id = "D7.Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("D8")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits D8
			{
				get {
					const string __id = "D8.Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// class_ref here gives the DataBits Java class handle from this type's own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor lets GetObject wrap a DataBits reference, such as the D argument
			/// arriving in the InitByPortSetting or setup callbacks.
			/// </summary>
			internal DataBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.DataBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits ValueOf (string p0)
			{
				// ValueOf passes p0 as a Java string to DataBits.valueOf. A name matching no
				// constant exactly makes Java throw, and the local string is freed in finally
				// either way.
				var native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.DataBits']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits[] Values ()
			{
				// Values copies Java's fresh array of DataBits constants into a managed array that
				// the caller owns.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303/PL2303Driver$DataBits;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.DataBits));
			}

			/// <summary>
			/// This _members is bound to the DataBits Java class, so the D5 to D8 field ids resolve
			/// there.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303/PL2303Driver$DataBits", typeof (DataBits));
		}

		// FlowControl wraps the nested Java enum passed as the F argument of InitByPortSetting and
		// Setup. Each property reads the Java static field of the same name.
		[global::Android.Runtime.Register ("tw/com/prolific/driver/pl2303/PL2303Driver$FlowControl", DoNotGenerateAcw=true)]
		public sealed class FlowControl : global::Java.Lang.Enum {
			/// <summary>
			/// Every FlowControl property fetches its constant afresh through JNI on each get,
			/// exactly as in BaudRate.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DTRDSR")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl Dtrdsr
			{
				get {
					const string __id = "DTRDSR.Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("OFF")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl Off
			{
				get {
					const string __id = "OFF.Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("RFRCTS")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl Rfrcts
			{
				get {
					const string __id = "RFRCTS.Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("RTSCTS")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl Rtscts
			{
				get {
					const string __id = "RTSCTS.Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("RTSCTSDTRDSR")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl Rtsctsdtrdsr
			{
				get {
					const string __id = "RTSCTSDTRDSR.Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("XONXOFF")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl Xonxoff
			{
				get {
					const string __id = "XONXOFF.Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// class_ref gives the FlowControl Java class handle taken from this nested type's
			/// _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor lets GetObject wrap FlowControl references, including the F
			/// argument arriving in the n_ callbacks of the outer class.
			/// </summary>
			internal FlowControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.FlowControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl ValueOf (string p0)
			{
				// ValueOf needs the exact Java constant name, for example "OFF" and not "Off".
				// Java throws for an unknown name, and the local string is freed in finally.
				var native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.FlowControl']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl[] Values ()
			{
				// Values returns a managed copy of Java's constant array in Java declaration
				// order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303/PL2303Driver$FlowControl;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.FlowControl));
			}

			/// <summary>
			/// This _members is bound to the FlowControl Java class, keeping its field and method
			/// ids apart from the other enums.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303/PL2303Driver$FlowControl", typeof (FlowControl));
		}

		// Parity wraps the nested Java enum passed as the P argument of InitByPortSetting and
		// Setup. It follows the same pattern as the other enum wrappers.
		[global::Android.Runtime.Register ("tw/com/prolific/driver/pl2303/PL2303Driver$Parity", DoNotGenerateAcw=true)]
		public sealed class Parity : global::Java.Lang.Enum {
			/// <summary>
			/// Each Parity property reads its Java static field on every get, so no managed copy of
			/// the constants is kept.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EVEN")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity Even
			{
				get {
					const string __id = "EVEN.Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("NONE")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity None
			{
				get {
					const string __id = "NONE.Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("ODD")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity Odd
			{
				get {
					const string __id = "ODD.Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// class_ref gives the Parity Java class handle from this nested type's _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor lets GetObject wrap Parity references, such as the P argument in
			/// the outer callbacks.
			/// </summary>
			internal Parity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.Parity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity ValueOf (string p0)
			{
				// ValueOf requires an exact Java constant name, such as "EVEN", "NONE" or "ODD".
				// Any other string makes Java throw, and the local string is always freed in
				// finally.
				var native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.Parity']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity[] Values ()
			{
				// Values copies all Parity constants into a new managed array, which is
				// independent of the Java array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303/PL2303Driver$Parity;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.Parity));
			}

			/// <summary>
			/// This _members is bound to the Parity Java class, so the EVEN, NONE and ODD field ids
			/// resolve there.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303/PL2303Driver$Parity", typeof (Parity));
		}

		// StopBits wraps the nested Java enum passed as the S argument of InitByPortSetting and
		// Setup, again with an internal constructor.
		[global::Android.Runtime.Register ("tw/com/prolific/driver/pl2303/PL2303Driver$StopBits", DoNotGenerateAcw=true)]
		public sealed class StopBits : global::Java.Lang.Enum {
			/// <summary>
			/// Each StopBits property reads its Java static field on every get and wraps the
			/// result.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("S1")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits S1
			{
				get {
					const string __id = "S1.Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("S2")]
			public static global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits S2
			{
				get {
					const string __id = "S2.Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;";

					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits> (_members.StaticFields.GetObjectValue (__id).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// class_ref gives the StopBits Java class handle from this nested type's _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This constructor lets GetObject wrap StopBits references, such as the S argument in
			/// the outer callbacks.
			/// </summary>
			internal StopBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.StopBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits ValueOf (string p0)
			{
				// ValueOf passes p0 to StopBits.valueOf, where only an exact constant name
				// succeeds. The local string is freed in finally whether or not Java throws.
				var native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;", __args);
					return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.driver.pl2303']/class[@name='PL2303Driver.StopBits']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;", "")]
			public static unsafe global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits[] Values ()
			{
				// Values copies Java's array of StopBits constants into a managed array that the
				// caller owns.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Ltw/com/prolific/driver/pl2303/PL2303Driver$StopBits;", null);
				return (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits[]) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Driver.Pl2303.PL2303Driver.StopBits));
			}

			/// <summary>
			/// This _members is bound to the StopBits Java class, so the S1 and S2 field ids
			/// resolve against it rather than the driver class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/driver/pl2303/PL2303Driver$StopBits", typeof (StopBits));
		}
	}
}
