/*
 * Exposes a Java USB-serial library class to .NET through JNI. Each managed member forwards to a
 * Java field or method that has the same registered name and signature, and converts strings, byte
 * arrays, int arrays and enum objects across the boundary. A call goes from a managed wrapper to a
 * per-class peer-members table, which finds the Java member by a name-plus-descriptor key and
 * invokes it on the Java object whose handle the constructors set up. The reverse path runs
 * through static n_ methods, reached by cached delegates named in the Register attributes, and
 * lets Java reach managed overrides of the virtual wrappers. Five nested sealed classes wrap Java
 * enums for baud rate, data bits, stop bits, parity and flow control; the open and setup methods
 * take these enum objects and do not take the int baud constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace TW.Com.Prolific.Pl2303gmultilib {
  // Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']"
  [global::Android.Runtime.RegisterAttribute ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib", DoNotGenerateAcw=true)]
  public class PL2303GMultiLib : global::Java.Lang.Object {
    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD0']"
    [Register ("BAUD0")]
    public const int Baud0 = (int) 0;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD115200']"
    [Register ("BAUD115200")]
    public const int Baud115200 = (int) 115200;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD1200']"
    [Register ("BAUD1200")]
    public const int Baud1200 = (int) 1200;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD1228800']"
    [Register ("BAUD1228800")]
    public const int Baud1228800 = (int) 1228800;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD14400']"
    [Register ("BAUD14400")]
    public const int Baud14400 = (int) 14400;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD150']"
    [Register ("BAUD150")]
    public const int Baud150 = (int) 150;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD1800']"
    [Register ("BAUD1800")]
    public const int Baud1800 = (int) 1800;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD19200']"
    [Register ("BAUD19200")]
    public const int Baud19200 = (int) 19200;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD230400']"
    [Register ("BAUD230400")]
    public const int Baud230400 = (int) 230400;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD2400']"
    [Register ("BAUD2400")]
    public const int Baud2400 = (int) 2400;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD2457600']"
    [Register ("BAUD2457600")]
    public const int Baud2457600 = (int) 2457600;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD300']"
    [Register ("BAUD300")]
    public const int Baud300 = (int) 300;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD3000000']"
    [Register ("BAUD3000000")]
    public const int Baud3000000 = (int) 3000000;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD38400']"
    [Register ("BAUD38400")]
    public const int Baud38400 = (int) 38400;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD460800']"
    [Register ("BAUD460800")]
    public const int Baud460800 = (int) 460800;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD4800']"
    [Register ("BAUD4800")]
    public const int Baud4800 = (int) 4800;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD57600']"
    [Register ("BAUD57600")]
    public const int Baud57600 = (int) 57600;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD600']"
    [Register ("BAUD600")]
    public const int Baud600 = (int) 600;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD6000000']"
    [Register ("BAUD6000000")]
    public const int Baud6000000 = (int) 6000000;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD614400']"
    [Register ("BAUD614400")]
    public const int Baud614400 = (int) 614400;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD75']"
    [Register ("BAUD75")]
    public const int Baud75 = (int) 75;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD921600']"
    [Register ("BAUD921600")]
    public const int Baud921600 = (int) 921600;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='BAUD9600']"
    [Register ("BAUD9600")]
    public const int Baud9600 = (int) 9600;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='PL2303G_CTS_ON']"
    [Register ("PL2303G_CTS_ON")]
    public const int Pl2303gCtsOn = (int) 128;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='PL2303G_DCD_ON']"
    [Register ("PL2303G_DCD_ON")]
    public const int Pl2303gDcdOn = (int) 1;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='PL2303G_DSR_ON']"
    [Register ("PL2303G_DSR_ON")]
    public const int Pl2303gDsrOn = (int) 2;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='PL2303G_RI_ON']"
    [Register ("PL2303G_RI_ON")]
    public const int Pl2303gRiOn = (int) 8;

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='PLUART_DETACHED']"
    [Register ("PLUART_DETACHED")]
    public string PluartDetached {
      // Each read crosses JNI. The peer-members table looks up the Java instance field by the key
      // below and returns a local reference to its current string. Nothing is cached on the
      // managed side, so a change made by Java shows up on the next read.
      get {
        // The key is the Java field name, a dot, then its JNI type descriptor. It must match the
        // Java class exactly, and a mismatch fails only at run time when the field lookup runs,
        // not at compile time.
        const string __id = "PLUART_DETACHED.Ljava/lang/String;";
        var value = _members.InstanceFields.GetObjectValue (__id, this);
        // TransferLocalRef hands the local reference to GetString, which builds a .NET string from
        // the Java characters and releases the reference, so repeated reads do not pile up local
        // references.
        return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
      }
      // Writing stores a new Java string in the field of this Java object only. Other instances
      // keep their own values, because the field is read and written through InstanceFields.
      set {
        const string __id = "PLUART_DETACHED.Ljava/lang/String;";
        // NewString copies the .NET characters into a new Java string held by a local reference
        // that this setter owns.
        IntPtr native_value = JNIEnv.NewString (value);
      try {
        // JniObjectReference only wraps the raw pointer and takes no ownership. Once SetValue
        // returns, the Java field holds its own reference to the string, so the local one can be
        // dropped.
        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
      } finally {
        // Deleting in finally releases the local reference even if SetValue throws. The stored
        // field value is unaffected, because it does not depend on this local reference.
        JNIEnv.DeleteLocalRef (native_value);
      }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='PLUART_MESSAGE']"
    [Register ("PLUART_MESSAGE")]
    public string PluartMessage {
      // Same read path as the other string field: one JNI field read per access, converted to a
      // fresh .NET string each time, so two reads give equal but separate string objects.
      get {
        const string __id = "PLUART_MESSAGE.Ljava/lang/String;";
        var value = _members.InstanceFields.GetObjectValue (__id, this);
        return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        const string __id = "PLUART_MESSAGE.Ljava/lang/String;";
        // Same ownership rule as the other string setter: the local Java string lives only until
        // the finally block below deletes it.
        IntPtr native_value = JNIEnv.NewString (value);
      try {
        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
      } finally {
        JNIEnv.DeleteLocalRef (native_value);
      }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='ProlificUSBCurrentDeviceList']"
    [Register ("ProlificUSBCurrentDeviceList")]
    public global::Java.Util.Hashtable? ProlificUSBCurrentDeviceList {
      // GetObject wraps the Java Hashtable that the field points at right now. The wrapper refers
      // to that Java table itself, so puts and removes through it change the table the Java object
      // sees, not a copy.
      get {
        const string __id = "ProlificUSBCurrentDeviceList.Ljava/util/Hashtable;";
        var value = _members.InstanceFields.GetObjectValue (__id, this);
        return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (value.Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        const string __id = "ProlificUSBCurrentDeviceList.Ljava/util/Hashtable;";
        // ToLocalJniHandle makes a new local reference to the Java object behind value. It is
        // released in finally, after the field has taken its own reference.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
      try {
        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
      } finally {
        JNIEnv.DeleteLocalRef (native_value);
      }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib']/field[@name='Prolific_DevicePath_2_COMNumber']"
    [Register ("Prolific_DevicePath_2_COMNumber")]
    public global::Java.Util.Hashtable? ProlificDevicePath2COMNumber {
      // Same read path as the other Hashtable field. Each access returns a wrapper for whatever
      // table the Java field holds at that moment, so a wrapper obtained earlier keeps pointing at
      // the old table if the field is later replaced.
      get {
        const string __id = "Prolific_DevicePath_2_COMNumber.Ljava/util/Hashtable;";
        var value = _members.InstanceFields.GetObjectValue (__id, this);
        return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (value.Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        const string __id = "Prolific_DevicePath_2_COMNumber.Ljava/util/Hashtable;";
        // Assigning replaces the reference the Java field holds. The previous table is not
        // cleared, only detached from this field.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
      try {
        _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
      } finally {
        JNIEnv.DeleteLocalRef (native_value);
      }
      }
    }

    /// <summary>
    /// Raw JNI class handle of the Java class, taken from the shared peer-members table. The table
    /// owns it, so callers must not delete it.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// One table per managed class, shared by every instance. It resolves the Java class named by
    /// the slash-separated path and caches the field and method IDs found through the
    /// name-plus-descriptor keys used below, so only the first use of each member pays for the
    /// lookup.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib", typeof (PL2303GMultiLib));

    /// <summary>
    /// The runtime base class uses this table for its own lookups. Returning the static instance
    /// keeps every wrapper of this class on the same cache.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Java class handle that the base class treats as the class this binding layer stands for. It
    /// is the same handle that class_ref returns.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Managed type registered with the peer-members table. Together with ThresholdClass it tells
    /// the base class which managed and Java types this layer stands for.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Used when the runtime wraps an existing Java object, for example one returned from a Java
    /// call. The transfer argument says whether this peer takes over the incoming reference or
    /// makes its own. No new Java object is created.
    /// </summary>
    protected PL2303GMultiLib (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Bound to the Java constructor that takes UsbManager, Context and String; the descriptor ends
    /// in V because JNI constructors return void. The base call starts the peer with no handle, and
    /// the body then fills it in.
    /// </summary>
    [Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V", "")]
    public unsafe PL2303GMultiLib (global::Android.Hardware.Usb.UsbManager? manager, global::Android.Content.Context? context, string? sAppName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A non-zero handle here means a Java object already backs this peer, as when Java created
      // it and the runtime is attaching the managed side. Building another Java object would leave
      // two, so the constructor stops.
      if (Handle != IntPtr.Zero)
        return;

      // The Java copy of the app name is made before the try block, so the finally below always
      // has a reference to delete.
      IntPtr native_sAppName = JNIEnv.NewString (sAppName);
      try {
        // Three argument slots on the stack, one per parameter in the descriptor. The count and
        // order must match it, or JNI receives the wrong values.
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        // A null manager or context is sent as a zero handle, which Java sees as null. Otherwise
        // the handle of the existing Java object is passed, with no copy made.
        __args [0] = new JniArgumentValue (manager == null ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
        __args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        __args [2] = new JniArgumentValue (native_sAppName);
        // The runtime type of this is passed so that, when a managed subclass is being built, the
        // Java object is made as that subclass's Java type and not as this base class.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V", ((object) this).GetType (), __args);
        // SetHandle adopts the new local reference as this peer's own handle. It must run before
        // construction is finished, so that any callback from Java during construction can find
        // this managed object.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        // Finishing with the same descriptor and arguments completes construction of the Java
        // object in the case where the start step only allocated it.
        _members.InstanceMethods.FinishCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;)V", this, __args);
      } finally {
        // Runs whether construction succeeded or threw, so the temporary Java string is released
        // in both cases.
        JNIEnv.DeleteLocalRef (native_sAppName);
        // Keeps the managed wrappers alive until the JNI call has returned. Without it they could
        // be finalized mid-call and their handles released while Java is still using them.
        GC.KeepAlive (manager);
        GC.KeepAlive (context);
      }
    }

    /// <summary>
    /// Same construction path as the three-argument constructor, with a fourth argument that the
    /// descriptor marks Z for boolean. It is passed by value and needs no cleanup.
    /// </summary>
    [Register (".ctor", "(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V", "")]
    public unsafe PL2303GMultiLib (global::Android.Hardware.Usb.UsbManager? manager, global::Android.Content.Context? context, string? sAppName, bool bWithQueue) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Same early return as in the other constructor: an existing handle means this peer is
      // already bound, and no second Java object is made.
      if (Handle != IntPtr.Zero)
        return;

      IntPtr native_sAppName = JNIEnv.NewString (sAppName);
      try {
        // Four slots, matching the four descriptor parameters UsbManager, Context, String and
        // boolean, in that order.
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (manager == null ? IntPtr.Zero : ((global::Java.Lang.Object) manager).Handle);
        __args [1] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
        __args [2] = new JniArgumentValue (native_sAppName);
        // JniArgumentValue stores the bool as a JNI boolean, so true and false map directly onto
        // the Java argument.
        __args [3] = new JniArgumentValue (bWithQueue);
        var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V", ((object) this).GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Landroid/hardware/usb/UsbManager;Landroid/content/Context;Ljava/lang/String;Z)V", this, __args);
      } finally {
        // The app-name string is the only local reference this constructor creates, so it is the
        // only one deleted; the manager and context handles belong to their wrappers.
        JNIEnv.DeleteLocalRef (native_sAppName);
        GC.KeepAlive (manager);
        GC.KeepAlive (context);
      }
    }

    /// <summary>
    /// The attribute names the Java method, its JNI descriptor ()Z (no arguments, boolean result),
    /// and the handler getter further down that Java uses to reach a managed override of this
    /// virtual method.
    /// </summary>
    [Register ("EnableFixed_COMPort_Mode", "()Z", "GetEnableFixed_COMPort_ModeHandler")]
    public virtual unsafe bool EnableFixed_COMPort_Mode ()
    {
      // This name-plus-descriptor key is looked up once in the peer-members table, and the
      // resolved method ID is cached for later calls.
      const string __id = "EnableFixed_COMPort_Mode.()Z";
      // Null stands for an empty argument list. When this object's runtime type is this class, the
      // Java method is called with normal virtual dispatch. When a managed subclass overrides it
      // and calls base, the Java implementation is called non-virtually, so the call does not loop
      // back into the override.
      var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
      return __rm;
    }

    /// <summary>
    /// Descriptor (I)V: one int in and nothing back, so the caller gets no result from the call
    /// itself.
    /// </summary>
    [Register ("PL2303CloseDeviceByIndex", "(I)V", "GetPL2303CloseDeviceByIndex_IHandler")]
    public virtual unsafe void PL2303CloseDeviceByIndex (int index)
    {
      const string __id = "PL2303CloseDeviceByIndex.(I)V";
      // One stack slot for the single int argument. stackalloc avoids a heap allocation on every
      // call, which is why the method is marked unsafe.
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
    }

    /// <summary>
    /// Descriptor (I)Z: the int argument goes to Java unchanged, and the Java boolean result is
    /// returned as is.
    /// </summary>
    [Register ("PL2303Device_GetCommTimeouts", "(I)Z", "GetPL2303Device_GetCommTimeouts_IHandler")]
    public virtual unsafe bool PL2303Device_GetCommTimeouts (int TimeoutConstant)
    {
      const string __id = "PL2303Device_GetCommTimeouts.(I)Z";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (TimeoutConstant);
      var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
      return __rm;
    }

    /// <summary>
    /// Descriptor (I)Ljava/lang/String;: the int goes in, and the result is a Java string reference
    /// that is converted below.
    /// </summary>
    [Register ("PL2303Device_GetSerialNumber", "(I)Ljava/lang/String;", "GetPL2303Device_GetSerialNumber_IHandler")]
    public virtual unsafe string? PL2303Device_GetSerialNumber (int index)
    {
      const string __id = "PL2303Device_GetSerialNumber.(I)Ljava/lang/String;";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      // The object call returns a local reference to the Java string; this method owns it until it
      // hands it to GetString.
      var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
      // GetString copies the characters and, because of TransferLocalRef, releases the local
      // reference. A Java null result gives a null .NET string.
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Descriptor (I)Z. Same call path as the other int-to-boolean wrappers, with the index passed
    /// through unchanged.
    /// </summary>
    [Register ("PL2303Device_IsSupportChip", "(I)Z", "GetPL2303Device_IsSupportChip_IHandler")]
    public virtual unsafe bool PL2303Device_IsSupportChip (int index)
    {
      const string __id = "PL2303Device_IsSupportChip.(I)Z";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
      return __rm;
    }

    /// <summary>
    /// Descriptor (I)Z. TimeoutConstant is sent as a plain int, and the boolean Java result is
    /// returned unchanged.
    /// </summary>
    [Register ("PL2303Device_SetCommTimeouts", "(I)Z", "GetPL2303Device_SetCommTimeouts_IHandler")]
    public virtual unsafe bool PL2303Device_SetCommTimeouts (int TimeoutConstant)
    {
      const string __id = "PL2303Device_SetCommTimeouts.(I)Z";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (TimeoutConstant);
      var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
      return __rm;
    }

    /// <summary>
    /// Descriptor ()I: no arguments, and the Java int result is returned with no conversion.
    /// </summary>
    [Register ("PL2303Enumerate", "()I", "GetPL2303EnumerateHandler")]
    public virtual unsafe int PL2303Enumerate ()
    {
      const string __id = "PL2303Enumerate.()I";
      var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
      return __rm;
    }

    /// <summary>
    /// Descriptor (I)[I: the result is a Java int array, which is copied into a managed array
    /// below.
    /// </summary>
    [Register ("PL2303G_GetCommModemStatus", "(I)[I", "GetPL2303G_GetCommModemStatus_IHandler")]
    public virtual unsafe int[]? PL2303G_GetCommModemStatus (int index)
    {
      const string __id = "PL2303G_GetCommModemStatus.(I)[I";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
      // GetArray copies the Java int[] into a new managed int[] and releases the local reference.
      // The result is a snapshot: later changes Java makes to its array do not show up in it, and
      // writing to it does not reach Java.
      return (int[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
    }

    /// <summary>
    /// Descriptor (IZ)I: an int index and a boolean state go in, and an int comes back unchanged.
    /// </summary>
    [Register ("PL2303G_SetDTR", "(IZ)I", "GetPL2303G_SetDTR_IZHandler")]
    public virtual unsafe int PL2303G_SetDTR (int index, bool state)
    {
      const string __id = "PL2303G_SetDTR.(IZ)I";
      JniArgumentValue* __args = stackalloc JniArgumentValue [2];
      __args [0] = new JniArgumentValue (index);
      // The bool becomes a JNI boolean. The order of the two slots must match the I-then-Z order
      // in the descriptor.
      __args [1] = new JniArgumentValue (state);
      var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
      return __rm;
    }

    /// <summary>
    /// Same shape as the DTR wrapper above, descriptor (IZ)I, but bound to its own Java method and
    /// its own handler.
    /// </summary>
    [Register ("PL2303G_SetRTS", "(IZ)I", "GetPL2303G_SetRTS_IZHandler")]
    public virtual unsafe int PL2303G_SetRTS (int index, bool state)
    {
      const string __id = "PL2303G_SetRTS.(IZ)I";
      JniArgumentValue* __args = stackalloc JniArgumentValue [2];
      __args [0] = new JniArgumentValue (index);
      __args [1] = new JniArgumentValue (state);
      var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
      return __rm;
    }

    /// <summary>
    /// Descriptor ()V: no arguments and no result, so null is passed as the argument pointer.
    /// </summary>
    [Register ("PL2303HXD_ReSetStatus", "()V", "GetPL2303HXD_ReSetStatusHandler")]
    public virtual unsafe void PL2303HXD_ReSetStatus ()
    {
      const string __id = "PL2303HXD_ReSetStatus.()V";
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// Descriptor (I)Z. Returns the Java boolean for the given index unchanged.
    /// </summary>
    [Register ("PL2303IsDeviceConnectedByIndex", "(I)Z", "GetPL2303IsDeviceConnectedByIndex_IHandler")]
    public virtual unsafe bool PL2303IsDeviceConnectedByIndex (int index)
    {
      const string __id = "PL2303IsDeviceConnectedByIndex.(I)Z";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
      return __rm;
    }

    /// <summary>
    /// Descriptor ([B)I. Java gets its own copy of the caller's byte array and may fill or change
    /// it; the changes are copied back before this method returns, and the int result is returned
    /// unchanged.
    /// </summary>
    [Register ("PL2303LibGetVersion", "([B)I", "GetPL2303LibGetVersion_arrayBHandler")]
    public virtual unsafe int PL2303LibGetVersion (byte[]? byVersion)
    {
      const string __id = "PL2303LibGetVersion.([B)I";
      // NewArray allocates a Java byte array of the same length and copies the managed bytes into
      // it.
      IntPtr native_byVersion = JNIEnv.NewArray (byVersion);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_byVersion);
        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        return __rm;
      } finally {
        // The copy-back runs in finally, so it happens even if the Java call throws. A null array
        // skips both the copy and the delete.
        if (byVersion != null) {
          // Worked example: for an 8-byte array of zeros, if Java writes into the first 3
          // elements, all 8 elements are copied back and the last 5 stay zero, because the Java
          // array started as a copy of the managed one.
          JNIEnv.CopyArray (native_byVersion, byVersion);
          JNIEnv.DeleteLocalRef (native_byVersion);
        }
        // Keeps the managed array alive until the copy-back into it has finished.
        GC.KeepAlive (byVersion);
      }
    }

    /// <summary>
    /// Takes a BaudRate enum object, not one of the int Baud constants above; to open at 9600, pass
    /// BaudRate.B9600. The descriptor names the nested Java class with a $ separator, and this
    /// string must keep that exact spelling.
    /// </summary>
    [Register ("PL2303OpenDevByBaudRate", "(ILtw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;)Z", "GetPL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Handler")]
    public virtual unsafe bool PL2303OpenDevByBaudRate (int index, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate? R)
    {
      const string __id = "PL2303OpenDevByBaudRate.(ILtw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;)Z";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (index);
        // A null enum is sent as Java null. Otherwise the handle of the Java enum constant wrapped
        // by R is passed.
        __args [1] = new JniArgumentValue (R == null ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
        var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        return __rm;
      } finally {
        // Keeps the enum wrapper alive across the call, so its handle is still valid while Java
        // reads it.
        GC.KeepAlive (R);
      }
    }

    /// <summary>
    /// Descriptor (I)Z: only the index is sent. No baud rate or framing values cross from the
    /// managed side, so any settings applied are chosen in Java.
    /// </summary>
    [Register ("PL2303OpenDevByDefualtSetting", "(I)Z", "GetPL2303OpenDevByDefualtSetting_IHandler")]
    public virtual unsafe bool PL2303OpenDevByDefualtSetting (int index)
    {
      const string __id = "PL2303OpenDevByDefualtSetting.(I)Z";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
      return __rm;
    }

    /// <summary>
    /// The descriptor takes an int, then five enum objects in the order BaudRate, DataBits,
    /// StopBits, Parity, FlowControl, and the C# parameters R, D, S, P, F follow the same order.
    /// Example: for 9600 baud, 8 data bits, 1 stop bit, no parity and no flow control, pass B9600,
    /// D8, S1, None and Off.
    /// </summary>
    [Register ("PL2303OpenDevByUARTSetting", "(ILtw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;)Z", "GetPL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_Handler")]
    public virtual unsafe bool PL2303OpenDevByUARTSetting (int index, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate? R, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits? D, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits? S, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity? P, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl? F)
    {
      const string __id = "PL2303OpenDevByUARTSetting.(ILtw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;)Z";
      try {
        // Six slots, one per descriptor parameter, with the index first.
        JniArgumentValue* __args = stackalloc JniArgumentValue [6];
        __args [0] = new JniArgumentValue (index);
        // Each enum is sent as its Java handle, or as a zero handle for null. These five lines
        // must stay in descriptor order, because a swap would hand Java an object of the wrong
        // enum class.
        __args [1] = new JniArgumentValue (R == null ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
        __args [2] = new JniArgumentValue (D == null ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
        __args [3] = new JniArgumentValue (S == null ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
        __args [4] = new JniArgumentValue (P == null ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
        __args [5] = new JniArgumentValue (F == null ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
        var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
        return __rm;
      } finally {
        // Each enum wrapper is kept alive until after the call. The finally runs even if the call
        // throws.
        GC.KeepAlive (R);
        GC.KeepAlive (D);
        GC.KeepAlive (S);
        GC.KeepAlive (P);
        GC.KeepAlive (F);
      }
    }

    /// <summary>
    /// Descriptor (I[B)I. The byte array is copied to Java, filled there, copied back in finally,
    /// and the int result is returned as is.
    /// </summary>
    [Register ("PL2303Read", "(I[B)I", "GetPL2303Read_IarrayBHandler")]
    public virtual unsafe int PL2303Read (int index, byte[]? buf)
    {
      const string __id = "PL2303Read.(I[B)I";
      // The Java array is made with the same length as buf, so buf's length is the most Java can
      // place in one call.
      IntPtr native_buf = JNIEnv.NewArray (buf);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (index);
        __args [1] = new JniArgumentValue (native_buf);
        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        return __rm;
      } finally {
        // The copy-back covers the whole array, not just the part Java wrote. Example: with a
        // 64-byte buf, if Java writes 10 bytes and returns 10, elements 10 to 63 come back
        // unchanged, because the Java array started as a copy of buf.
        if (buf != null) {
          JNIEnv.CopyArray (native_buf, buf);
          JNIEnv.DeleteLocalRef (native_buf);
        }
        // Keeps buf alive until the copy-back into it has finished.
        GC.KeepAlive (buf);
      }
    }

    /// <summary>
    /// Descriptor ()V: no arguments and no result.
    /// </summary>
    [Register ("PL2303Release", "()V", "GetPL2303ReleaseHandler")]
    public virtual unsafe void PL2303Release ()
    {
      const string __id = "PL2303Release.()V";
      _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
    }

    /// <summary>
    /// Same arguments and order as the UART-setting open method, but the descriptor ends in I, so
    /// the Java int result is returned instead of a boolean.
    /// </summary>
    [Register ("PL2303SetupCOMPort", "(ILtw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;)I", "GetPL2303SetupCOMPort_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_Handler")]
    public virtual unsafe int PL2303SetupCOMPort (int index, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate? R, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits? D, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits? S, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity? P, global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl? F)
    {
      const string __id = "PL2303SetupCOMPort.(ILtw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;)I";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [6];
        __args [0] = new JniArgumentValue (index);
        __args [1] = new JniArgumentValue (R == null ? IntPtr.Zero : ((global::Java.Lang.Object) R).Handle);
        __args [2] = new JniArgumentValue (D == null ? IntPtr.Zero : ((global::Java.Lang.Object) D).Handle);
        __args [3] = new JniArgumentValue (S == null ? IntPtr.Zero : ((global::Java.Lang.Object) S).Handle);
        __args [4] = new JniArgumentValue (P == null ? IntPtr.Zero : ((global::Java.Lang.Object) P).Handle);
        __args [5] = new JniArgumentValue (F == null ? IntPtr.Zero : ((global::Java.Lang.Object) F).Handle);
        // The int result is returned unchanged; the finally keeps all five enum wrappers alive
        // until after this call.
        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        return __rm;
      } finally {
        GC.KeepAlive (R);
        GC.KeepAlive (D);
        GC.KeepAlive (S);
        GC.KeepAlive (P);
        GC.KeepAlive (F);
      }
    }

    /// <summary>
    /// Descriptor ()Z: no arguments, and the boolean result is returned as is.
    /// </summary>
    [Register ("PL2303USBFeatureSupported", "()Z", "GetPL2303USBFeatureSupportedHandler")]
    public virtual unsafe bool PL2303USBFeatureSupported ()
    {
      const string __id = "PL2303USBFeatureSupported.()Z";
      var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
      return __rm;
    }

    /// <summary>
    /// Same array round trip as the read wrapper: the bytes go to Java in a new array of the same
    /// length, and the int result comes back unchanged.
    /// </summary>
    [Register ("PL2303Write", "(I[B)I", "GetPL2303Write_IarrayBHandler")]
    public virtual unsafe int PL2303Write (int index, byte[]? buf)
    {
      const string __id = "PL2303Write.(I[B)I";
      // Java receives every byte of buf. Nothing here passes a length, so a shorter array is the
      // only way to hand Java fewer bytes.
      IntPtr native_buf = JNIEnv.NewArray (buf);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (index);
        __args [1] = new JniArgumentValue (native_buf);
        var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        return __rm;
      } finally {
        // The copy-back also runs here, so any change Java makes to its copy appears in buf after
        // the call.
        if (buf != null) {
          JNIEnv.CopyArray (native_buf, buf);
          JNIEnv.DeleteLocalRef (native_buf);
        }
        GC.KeepAlive (buf);
      }
    }

    /// <summary>
    /// Descriptor (I)Ljava/lang/String;. Uses the same string conversion as the serial-number
    /// getter.
    /// </summary>
    [Register ("PL2303getCOMNumber", "(I)Ljava/lang/String;", "GetPL2303getCOMNumber_IHandler")]
    public virtual unsafe string? PL2303getCOMNumber (int index)
    {
      const string __id = "PL2303getCOMNumber.(I)Ljava/lang/String;";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Descriptor (I)Ljava/lang/String;. The index goes in unchanged, and the Java string is
    /// converted and its local reference released.
    /// </summary>
    [Register ("PL2303getDevicePathByIndex", "(I)Ljava/lang/String;", "GetPL2303getDevicePathByIndex_IHandler")]
    public virtual unsafe string? PL2303getDevicePathByIndex (int index)
    {
      const string __id = "PL2303getDevicePathByIndex.(I)Ljava/lang/String;";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Descriptor ()I: no arguments, and the Java count is returned unchanged.
    /// </summary>
    [Register ("PL2303getProlificUSBDeviceCount", "()I", "GetPL2303getProlificUSBDeviceCountHandler")]
    public virtual unsafe int PL2303getProlificUSBDeviceCount ()
    {
      const string __id = "PL2303getProlificUSBDeviceCount.()I";
      var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
      return __rm;
    }

    /// <summary>
    /// Descriptor (I)Ljava/lang/String;. The result string is converted and its local reference
    /// released in one step.
    /// </summary>
    [Register ("PL2303getSerialByIndex", "(I)Ljava/lang/String;", "GetPL2303getSerialByIndex_IHandler")]
    public virtual unsafe string? PL2303getSerialByIndex (int index)
    {
      const string __id = "PL2303getSerialByIndex.(I)Ljava/lang/String;";
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (index);
      var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
      return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Cached delegate for Java-to-managed calls of the method above. Once set it stays set, and
    /// keeping it in a static field stops it being collected while native code may still call
    /// through it.
    /// </summary>
    static Delegate? cb_EnableFixed_COMPort_Mode;
#pragma warning disable 0169
    /// <summary>
    /// Named in the Register attribute of the matching wrapper. The runtime calls it when it
    /// registers native methods for a Java class that stands in for a managed subclass, and after
    /// the first call it returns the same delegate.
    /// </summary>
    static Delegate GetEnableFixed_COMPort_ModeHandler ()
    {
      // CreateDelegate wraps the static method with the runtime's exception handling. The cast
      // picks the marshalling signature: two pointers in, boolean out.
      if (cb_EnableFixed_COMPort_Mode == null)
        cb_EnableFixed_COMPort_Mode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_EnableFixed_COMPort_Mode);
      return cb_EnableFixed_COMPort_Mode;
    }

    /// <summary>
    /// Entry point from Java: jnienv is the JNI environment, and native__this is the Java object
    /// the method was called on.
    /// </summary>
    static bool n_EnableFixed_COMPort_Mode (IntPtr jnienv, IntPtr native__this)
    {
      // The managed peer is found from the Java reference with DoNotTransfer, because the
      // reference belongs to the calling JNI frame and must not be released here.
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // Calls the virtual managed method, so a managed override runs; if the override calls base,
      // the wrapper above reaches the Java implementation.
      bool __result = __this.EnableFixed_COMPort_Mode ();
      return __result;
    }
#pragma warning restore 0169

    /// <summary>
    /// Cached delegate for the close callback, with the same lifetime rule as the other cached
    /// delegates.
    /// </summary>
    static Delegate? cb_PL2303CloseDeviceByIndex_I;
#pragma warning disable 0169
    static Delegate GetPL2303CloseDeviceByIndex_IHandler ()
    {
      // The marshal type's letters follow its shape: pointer, pointer, int in, void out.
      if (cb_PL2303CloseDeviceByIndex_I == null)
        cb_PL2303CloseDeviceByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_PL2303CloseDeviceByIndex_I);
      return cb_PL2303CloseDeviceByIndex_I;
    }

    /// <summary>
    /// Void result, so nothing is returned to Java after the managed method runs.
    /// </summary>
    static void n_PL2303CloseDeviceByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.PL2303CloseDeviceByIndex (index);
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303Device_GetCommTimeouts_I;
#pragma warning disable 0169
    static Delegate GetPL2303Device_GetCommTimeouts_IHandler ()
    {
      if (cb_PL2303Device_GetCommTimeouts_I == null)
        cb_PL2303Device_GetCommTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_GetCommTimeouts_I);
      return cb_PL2303Device_GetCommTimeouts_I;
    }

    static bool n_PL2303Device_GetCommTimeouts_I (IntPtr jnienv, IntPtr native__this, int TimeoutConstant)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // TimeoutConstant arrives as a plain int and is handed on unchanged.
      bool __result = __this.PL2303Device_GetCommTimeouts (TimeoutConstant);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303Device_GetSerialNumber_I;
#pragma warning disable 0169
    static Delegate GetPL2303Device_GetSerialNumber_IHandler ()
    {
      if (cb_PL2303Device_GetSerialNumber_I == null)
        cb_PL2303Device_GetSerialNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303Device_GetSerialNumber_I);
      return cb_PL2303Device_GetSerialNumber_I;
    }

    static IntPtr n_PL2303Device_GetSerialNumber_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // NewString turns the managed result into a new Java string. Its local reference is returned
      // to Java, which takes it over as the method result.
      IntPtr __ret = JNIEnv.NewString (__this.PL2303Device_GetSerialNumber (index));
      return __ret;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303Device_IsSupportChip_I;
#pragma warning disable 0169
    static Delegate GetPL2303Device_IsSupportChip_IHandler ()
    {
      if (cb_PL2303Device_IsSupportChip_I == null)
        cb_PL2303Device_IsSupportChip_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_IsSupportChip_I);
      return cb_PL2303Device_IsSupportChip_I;
    }

    static bool n_PL2303Device_IsSupportChip_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The index passes through untouched, and the managed boolean goes back to Java as a JNI
      // boolean.
      bool __result = __this.PL2303Device_IsSupportChip (index);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303Device_SetCommTimeouts_I;
#pragma warning disable 0169
    static Delegate GetPL2303Device_SetCommTimeouts_IHandler ()
    {
      if (cb_PL2303Device_SetCommTimeouts_I == null)
        cb_PL2303Device_SetCommTimeouts_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303Device_SetCommTimeouts_I);
      return cb_PL2303Device_SetCommTimeouts_I;
    }

    static bool n_PL2303Device_SetCommTimeouts_I (IntPtr jnienv, IntPtr native__this, int TimeoutConstant)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      bool __result = __this.PL2303Device_SetCommTimeouts (TimeoutConstant);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303Enumerate;
#pragma warning disable 0169
    static Delegate GetPL2303EnumerateHandler ()
    {
      if (cb_PL2303Enumerate == null)
        cb_PL2303Enumerate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PL2303Enumerate);
      return cb_PL2303Enumerate;
    }

    static int n_PL2303Enumerate (IntPtr jnienv, IntPtr native__this)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The managed int result is returned to Java with no conversion.
      int __result = __this.PL2303Enumerate ();
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303G_GetCommModemStatus_I;
#pragma warning disable 0169
    static Delegate GetPL2303G_GetCommModemStatus_IHandler ()
    {
      if (cb_PL2303G_GetCommModemStatus_I == null)
        cb_PL2303G_GetCommModemStatus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303G_GetCommModemStatus_I);
      return cb_PL2303G_GetCommModemStatus_I;
    }

    static IntPtr n_PL2303G_GetCommModemStatus_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // NewArray copies the managed int[] into a new Java int array, whose reference is returned
      // to Java as the result.
      IntPtr __ret = JNIEnv.NewArray (__this.PL2303G_GetCommModemStatus (index));
      return __ret;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303G_SetDTR_IZ;
#pragma warning disable 0169
    static Delegate GetPL2303G_SetDTR_IZHandler ()
    {
      if (cb_PL2303G_SetDTR_IZ == null)
        cb_PL2303G_SetDTR_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PL2303G_SetDTR_IZ);
      return cb_PL2303G_SetDTR_IZ;
    }

    static int n_PL2303G_SetDTR_IZ (IntPtr jnienv, IntPtr native__this, int index, bool state)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // Both arguments arrive already converted from JNI types and are passed through unchanged.
      int __result = __this.PL2303G_SetDTR (index, state);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303G_SetRTS_IZ;
#pragma warning disable 0169
    static Delegate GetPL2303G_SetRTS_IZHandler ()
    {
      if (cb_PL2303G_SetRTS_IZ == null)
        cb_PL2303G_SetRTS_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_I) n_PL2303G_SetRTS_IZ);
      return cb_PL2303G_SetRTS_IZ;
    }

    static int n_PL2303G_SetRTS_IZ (IntPtr jnienv, IntPtr native__this, int index, bool state)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // Index and state go to the managed RTS method in descriptor order.
      int __result = __this.PL2303G_SetRTS (index, state);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303HXD_ReSetStatus;
#pragma warning disable 0169
    static Delegate GetPL2303HXD_ReSetStatusHandler ()
    {
      if (cb_PL2303HXD_ReSetStatus == null)
        cb_PL2303HXD_ReSetStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PL2303HXD_ReSetStatus);
      return cb_PL2303HXD_ReSetStatus;
    }

    static void n_PL2303HXD_ReSetStatus (IntPtr jnienv, IntPtr native__this)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // Nothing comes back, so Java gets control again once the managed method returns.
      __this.PL2303HXD_ReSetStatus ();
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303IsDeviceConnectedByIndex_I;
#pragma warning disable 0169
    static Delegate GetPL2303IsDeviceConnectedByIndex_IHandler ()
    {
      if (cb_PL2303IsDeviceConnectedByIndex_I == null)
        cb_PL2303IsDeviceConnectedByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303IsDeviceConnectedByIndex_I);
      return cb_PL2303IsDeviceConnectedByIndex_I;
    }

    static bool n_PL2303IsDeviceConnectedByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The managed boolean is returned to Java unchanged.
      bool __result = __this.PL2303IsDeviceConnectedByIndex (index);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303LibGetVersion_arrayB;
#pragma warning disable 0169
    static Delegate GetPL2303LibGetVersion_arrayBHandler ()
    {
      if (cb_PL2303LibGetVersion_arrayB == null)
        cb_PL2303LibGetVersion_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_PL2303LibGetVersion_arrayB);
      return cb_PL2303LibGetVersion_arrayB;
    }

    static int n_PL2303LibGetVersion_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_byVersion)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // GetArray with DoNotTransfer copies the Java bytes into a new managed array and leaves the
      // caller's reference alone.
      byte[]? byVersion = (byte[]?) JNIEnv.GetArray (native_byVersion, JniHandleOwnership.DoNotTransfer, typeof (byte));
      int __result = __this.PL2303LibGetVersion (byVersion);
      // After the managed method runs, changes it made to the copy are written back into the Java
      // array so the Java caller sees them; a null array skips the write-back.
      if (byVersion != null)
        JNIEnv.CopyArray (byVersion, native_byVersion);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_;
#pragma warning disable 0169
    static Delegate GetPL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Handler ()
    {
      if (cb_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_ == null)
        cb_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_);
      return cb_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_;
    }

    static bool n_PL2303OpenDevByBaudRate_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_R)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The Java enum reference becomes its managed wrapper; DoNotTransfer keeps the caller's
      // reference intact.
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate? R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer)!;
      bool __result = __this.PL2303OpenDevByBaudRate (index, R);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303OpenDevByDefualtSetting_I;
#pragma warning disable 0169
    static Delegate GetPL2303OpenDevByDefualtSetting_IHandler ()
    {
      if (cb_PL2303OpenDevByDefualtSetting_I == null)
        cb_PL2303OpenDevByDefualtSetting_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_PL2303OpenDevByDefualtSetting_I);
      return cb_PL2303OpenDevByDefualtSetting_I;
    }

    static bool n_PL2303OpenDevByDefualtSetting_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The managed result is passed straight back as the Java boolean.
      bool __result = __this.PL2303OpenDevByDefualtSetting (index);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_;
#pragma warning disable 0169
    static Delegate GetPL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_Handler ()
    {
      if (cb_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_ == null)
        cb_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLLL_Z) n_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_);
      return cb_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_;
    }

    static bool n_PL2303OpenDevByUARTSetting_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // Each of the five references is wrapped in its own enum type, in descriptor order; the !
      // assumes non-null even though Java may pass null.
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate? R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer)!;
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits? D = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits> (native_D, JniHandleOwnership.DoNotTransfer)!;
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits? S = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits> (native_S, JniHandleOwnership.DoNotTransfer)!;
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity? P = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity> (native_P, JniHandleOwnership.DoNotTransfer)!;
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl? F = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer)!;
      // The managed override gets the same six values, in the same order, that Java passed.
      bool __result = __this.PL2303OpenDevByUARTSetting (index, R, D, S, P, F);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303Read_IarrayB;
#pragma warning disable 0169
    static Delegate GetPL2303Read_IarrayBHandler ()
    {
      if (cb_PL2303Read_IarrayB == null)
        cb_PL2303Read_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_PL2303Read_IarrayB);
      return cb_PL2303Read_IarrayB;
    }

    static int n_PL2303Read_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_buf)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The Java buffer is copied into a managed array of the same length before the managed read
      // runs.
      byte[]? buf = (byte[]?) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
      int __result = __this.PL2303Read (index, buf);
      // Bytes the managed method placed in buf are copied back into the Java array; this is how a
      // read done on the managed side reaches the Java caller.
      if (buf != null)
        JNIEnv.CopyArray (buf, native_buf);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303Release;
#pragma warning disable 0169
    static Delegate GetPL2303ReleaseHandler ()
    {
      if (cb_PL2303Release == null)
        cb_PL2303Release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PL2303Release);
      return cb_PL2303Release;
    }

    static void n_PL2303Release (IntPtr jnienv, IntPtr native__this)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // Nothing is returned, so Java continues once the managed release returns.
      __this.PL2303Release ();
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303SetupCOMPort_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_;
#pragma warning disable 0169
    static Delegate GetPL2303SetupCOMPort_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_Handler ()
    {
      if (cb_PL2303SetupCOMPort_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_ == null)
        cb_PL2303SetupCOMPort_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLLLL_I) n_PL2303SetupCOMPort_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_);
      return cb_PL2303SetupCOMPort_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_;
    }

    static int n_PL2303SetupCOMPort_ILtw_com_prolific_pl2303gmultilib_PL2303GMultiLib_BaudRate_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_DataBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_StopBits_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_Parity_Ltw_com_prolific_pl2303gmultilib_PL2303GMultiLib_FlowControl_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_R, IntPtr native_D, IntPtr native_S, IntPtr native_P, IntPtr native_F)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate? R = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (native_R, JniHandleOwnership.DoNotTransfer)!;
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits? D = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits> (native_D, JniHandleOwnership.DoNotTransfer)!;
      // The enums are unwrapped in the same order as the descriptor, one managed wrapper per
      // reference.
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits? S = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits> (native_S, JniHandleOwnership.DoNotTransfer)!;
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity? P = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity> (native_P, JniHandleOwnership.DoNotTransfer)!;
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl? F = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (native_F, JniHandleOwnership.DoNotTransfer)!;
      // The managed int result is returned to Java as is.
      int __result = __this.PL2303SetupCOMPort (index, R, D, S, P, F);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303USBFeatureSupported;
#pragma warning disable 0169
    static Delegate GetPL2303USBFeatureSupportedHandler ()
    {
      if (cb_PL2303USBFeatureSupported == null)
        cb_PL2303USBFeatureSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PL2303USBFeatureSupported);
      return cb_PL2303USBFeatureSupported;
    }

    static bool n_PL2303USBFeatureSupported (IntPtr jnienv, IntPtr native__this)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The managed boolean goes straight back to Java.
      bool __result = __this.PL2303USBFeatureSupported ();
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303Write_IarrayB;
#pragma warning disable 0169
    static Delegate GetPL2303Write_IarrayBHandler ()
    {
      if (cb_PL2303Write_IarrayB == null)
        cb_PL2303Write_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_PL2303Write_IarrayB);
      return cb_PL2303Write_IarrayB;
    }

    static int n_PL2303Write_IarrayB (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_buf)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The Java bytes are copied into a managed array before the managed write runs.
      byte[]? buf = (byte[]?) JNIEnv.GetArray (native_buf, JniHandleOwnership.DoNotTransfer, typeof (byte));
      int __result = __this.PL2303Write (index, buf);
      // The write-back runs here too, so any change the managed method makes to buf reaches the
      // Java array.
      if (buf != null)
        JNIEnv.CopyArray (buf, native_buf);
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303getCOMNumber_I;
#pragma warning disable 0169
    static Delegate GetPL2303getCOMNumber_IHandler ()
    {
      if (cb_PL2303getCOMNumber_I == null)
        cb_PL2303getCOMNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303getCOMNumber_I);
      return cb_PL2303getCOMNumber_I;
    }

    static IntPtr n_PL2303getCOMNumber_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The managed string is copied into a new Java string whose local reference becomes the
      // result.
      IntPtr __ret = JNIEnv.NewString (__this.PL2303getCOMNumber (index));
      return __ret;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303getDevicePathByIndex_I;
#pragma warning disable 0169
    static Delegate GetPL2303getDevicePathByIndex_IHandler ()
    {
      if (cb_PL2303getDevicePathByIndex_I == null)
        cb_PL2303getDevicePathByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303getDevicePathByIndex_I);
      return cb_PL2303getDevicePathByIndex_I;
    }

    static IntPtr n_PL2303getDevicePathByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The same string conversion as the other string callbacks, applied to the device path.
      IntPtr __ret = JNIEnv.NewString (__this.PL2303getDevicePathByIndex (index));
      return __ret;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303getProlificUSBDeviceCount;
#pragma warning disable 0169
    static Delegate GetPL2303getProlificUSBDeviceCountHandler ()
    {
      if (cb_PL2303getProlificUSBDeviceCount == null)
        cb_PL2303getProlificUSBDeviceCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PL2303getProlificUSBDeviceCount);
      return cb_PL2303getProlificUSBDeviceCount;
    }

    static int n_PL2303getProlificUSBDeviceCount (IntPtr jnienv, IntPtr native__this)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The count from the managed method is returned unchanged.
      int __result = __this.PL2303getProlificUSBDeviceCount ();
      return __result;
    }
#pragma warning restore 0169

    static Delegate? cb_PL2303getSerialByIndex_I;
#pragma warning disable 0169
    static Delegate GetPL2303getSerialByIndex_IHandler ()
    {
      if (cb_PL2303getSerialByIndex_I == null)
        cb_PL2303getSerialByIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_PL2303getSerialByIndex_I);
      return cb_PL2303getSerialByIndex_I;
    }

    static IntPtr n_PL2303getSerialByIndex_I (IntPtr jnienv, IntPtr native__this, int index)
    {
      global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib __this = global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // The serial string is converted to a Java string and its local reference returned as the
      // result.
      IntPtr __ret = JNIEnv.NewString (__this.PL2303getSerialByIndex (index));
      return __ret;
    }
#pragma warning restore 0169

    // Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']"
    [global::Android.Runtime.RegisterAttribute ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate", DoNotGenerateAcw=true)]
    public sealed class BaudRate : global::Java.Lang.Enum {

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B0']"
      [Register ("B0")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B0 {
        // Reads the Java static field on each access and wraps the returned enum constant. The
        // Java constant is a single object, so every read refers to the same Java value.
        get {
          // Static field key: the constant name, a dot, then the type descriptor of the enum class
          // itself.
          const string __id = "B0.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          // The null-forgiving ! assumes the Java field is set, which holds for Java enum
          // constants once the class is initialized.
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B115200']"
      [Register ("B115200")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B115200 {
        get {
          const string __id = "B115200.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B1200']"
      [Register ("B1200")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B1200 {
        get {
          const string __id = "B1200.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B1228800']"
      [Register ("B1228800")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B1228800 {
        get {
          const string __id = "B1228800.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B14400']"
      [Register ("B14400")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B14400 {
        get {
          const string __id = "B14400.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B150']"
      [Register ("B150")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B150 {
        get {
          const string __id = "B150.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B1800']"
      [Register ("B1800")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B1800 {
        get {
          const string __id = "B1800.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B19200']"
      [Register ("B19200")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B19200 {
        get {
          const string __id = "B19200.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B230400']"
      [Register ("B230400")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B230400 {
        get {
          const string __id = "B230400.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B2400']"
      [Register ("B2400")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B2400 {
        get {
          const string __id = "B2400.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B2457600']"
      [Register ("B2457600")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B2457600 {
        get {
          const string __id = "B2457600.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B300']"
      [Register ("B300")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B300 {
        get {
          const string __id = "B300.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B3000000']"
      [Register ("B3000000")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B3000000 {
        get {
          const string __id = "B3000000.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B38400']"
      [Register ("B38400")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B38400 {
        get {
          const string __id = "B38400.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B460800']"
      [Register ("B460800")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B460800 {
        get {
          const string __id = "B460800.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B4800']"
      [Register ("B4800")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B4800 {
        get {
          const string __id = "B4800.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B57600']"
      [Register ("B57600")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B57600 {
        get {
          const string __id = "B57600.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B600']"
      [Register ("B600")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B600 {
        get {
          const string __id = "B600.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B6000000']"
      [Register ("B6000000")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B6000000 {
        get {
          const string __id = "B6000000.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B614400']"
      [Register ("B614400")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B614400 {
        get {
          const string __id = "B614400.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B75']"
      [Register ("B75")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B75 {
        get {
          const string __id = "B75.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B921600']"
      [Register ("B921600")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B921600 {
        get {
          const string __id = "B921600.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/field[@name='B9600']"
      [Register ("B9600")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate B9600 {
        get {
          const string __id = "B9600.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      /// <summary>
      /// new hides the base enum class's class_ref, so code in this class gets the handle of this
      /// nested Java class.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// This nested class has its own table, separate from the outer class's, keyed by the Java
      /// name with $ marking the nesting.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate", typeof (BaudRate));

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Internal, so only the runtime wraps existing Java constants; managed code cannot create
      /// new enum values.
      /// </summary>
      internal BaudRate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
      [Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate? ValueOf (string? p0)
      {
        // Java valueOf matches the exact constant name and is case-sensitive; here the Java names
        // equal the property names, such as "B9600". An unknown name makes Java throw
        // IllegalArgumentException.
        const string __id = "valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_p0);
          // Static call, so no instance is passed; the result is a local reference to the matching
          // constant.
          var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
          // TransferLocalRef hands that reference to the wrapper, so no separate delete is needed
          // for it.
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          // Releases the temporary Java string whether valueOf returned or threw.
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$BaudRate']/method[@name='values' and count(parameter)=0]"
      [Register ("values", "()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate[] Values ()
      {
        // Java values() returns a new array on each call, so the managed array is a fresh copy and
        // changing it does not affect other callers. Its order is the Java declaration order.
        const string __id = "values.()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$BaudRate;";
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        // GetArray wraps each element as a BaudRate and releases the array's local reference.
        return (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.BaudRate));
      }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$DataBits']"
    [global::Android.Runtime.RegisterAttribute ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits", DoNotGenerateAcw=true)]
    public sealed class DataBits : global::Java.Lang.Enum {

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$DataBits']/field[@name='D5']"
      [Register ("D5")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits D5 {
        // Same static-field read as the baud constants, but keyed to the DataBits Java class.
        get {
          const string __id = "D5.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$DataBits']/field[@name='D6']"
      [Register ("D6")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits D6 {
        get {
          const string __id = "D6.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$DataBits']/field[@name='D7']"
      [Register ("D7")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits D7 {
        get {
          const string __id = "D7.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$DataBits']/field[@name='D8']"
      [Register ("D8")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits D8 {
        get {
          const string __id = "D8.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      /// <summary>
      /// Hides the base class_ref with this nested class's own handle.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Separate table for DataBits; its field and method keys are resolved against this Java
      /// class only.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits", typeof (DataBits));

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Only the runtime creates these wrappers, from existing Java constants.
      /// </summary>
      internal DataBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$DataBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
      [Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits? ValueOf (string? p0)
      {
        const string __id = "valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;";
        // The name is copied to a Java string that the finally deletes; valueOf("D8") matches the
        // Java constant exactly.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_p0);
          var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$DataBits']/method[@name='values' and count(parameter)=0]"
      [Register ("values", "()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits[] Values ()
      {
        const string __id = "values.()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$DataBits;";
        // A new Java array is returned on each call and copied into managed wrappers.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.DataBits));
      }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']"
    [global::Android.Runtime.RegisterAttribute ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl", DoNotGenerateAcw=true)]
    public sealed class FlowControl : global::Java.Lang.Enum {

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']/field[@name='DTRDSR']"
      [Register ("DTRDSR")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl Dtrdsr {
        // The Java constant is named DTRDSR while the property is Dtrdsr, so ValueOf must be given
        // the Java spelling.
        get {
          const string __id = "DTRDSR.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']/field[@name='OFF']"
      [Register ("OFF")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl Off {
        get {
          const string __id = "OFF.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']/field[@name='RFRCTS']"
      [Register ("RFRCTS")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl Rfrcts {
        get {
          const string __id = "RFRCTS.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']/field[@name='RTSCTS']"
      [Register ("RTSCTS")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl Rtscts {
        get {
          const string __id = "RTSCTS.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']/field[@name='RTSCTSDTRDSR']"
      [Register ("RTSCTSDTRDSR")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl Rtsctsdtrdsr {
        get {
          const string __id = "RTSCTSDTRDSR.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']/field[@name='XONXOFF']"
      [Register ("XONXOFF")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl Xonxoff {
        get {
          const string __id = "XONXOFF.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Own table for FlowControl, separate from the other enums and from the outer class.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl", typeof (FlowControl));

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      /// <summary>
      /// Only the runtime builds these from existing Java constants.
      /// </summary>
      internal FlowControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
      [Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl? ValueOf (string? p0)
      {
        const string __id = "valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;";
        // Example: ValueOf("XONXOFF") matches, but ValueOf("Xonxoff") does not, because Java
        // compares names exactly.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_p0);
          var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$FlowControl']/method[@name='values' and count(parameter)=0]"
      [Register ("values", "()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl[] Values ()
      {
        const string __id = "values.()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$FlowControl;";
        // Null means no arguments; the returned array reference is converted and released below.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.FlowControl));
      }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$Parity']"
    [global::Android.Runtime.RegisterAttribute ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity", DoNotGenerateAcw=true)]
    public sealed class Parity : global::Java.Lang.Enum {

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$Parity']/field[@name='EVEN']"
      [Register ("EVEN")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity Even {
        // Reads the EVEN constant from Java on each access; the property name differs in case from
        // the Java name.
        get {
          const string __id = "EVEN.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$Parity']/field[@name='NONE']"
      [Register ("NONE")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity None {
        get {
          const string __id = "NONE.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$Parity']/field[@name='ODD']"
      [Register ("ODD")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity Odd {
        get {
          const string __id = "ODD.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Own table for Parity, resolved against the nested Java class with the $ separator.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity", typeof (Parity));

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      internal Parity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$Parity']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
      [Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity? ValueOf (string? p0)
      {
        const string __id = "valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;";
        // Example: ValueOf("EVEN") returns the Even constant, while ValueOf("Even") makes Java
        // throw because the case differs.
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_p0);
          var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$Parity']/method[@name='values' and count(parameter)=0]"
      [Register ("values", "()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity[] Values ()
      {
        const string __id = "values.()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$Parity;";
        // The managed array is a fresh copy on each call, so sorting or changing it leaves Java
        // untouched.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.Parity));
      }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$StopBits']"
    [global::Android.Runtime.RegisterAttribute ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits", DoNotGenerateAcw=true)]
    public sealed class StopBits : global::Java.Lang.Enum {

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$StopBits']/field[@name='S1']"
      [Register ("S1")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits S1 {
        // Same static-field read, keyed to the StopBits Java class.
        get {
          const string __id = "S1.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      // Metadata.xml XPath field reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$StopBits']/field[@name='S2']"
      [Register ("S2")]
      public static global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits S2 {
        get {
          const string __id = "S2.Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;";
          var __v = _members.StaticFields.GetObjectValue (__id);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
      }

      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Own table for StopBits; every key below is looked up against this class.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("tw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits", typeof (StopBits));

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }

      internal StopBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$StopBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
      [Register ("valueOf", "(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits? ValueOf (string? p0)
      {
        const string __id = "valueOf.(Ljava/lang/String;)Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;";
        // The Java name here equals the property name, for example "S1" or "S2".
        IntPtr native_p0 = JNIEnv.NewString (p0);
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue (native_p0);
          var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
          return global::Java.Lang.Object.GetObject<global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
          JNIEnv.DeleteLocalRef (native_p0);
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='tw.com.prolific.pl2303gmultilib']/class[@name='PL2303GMultiLib$StopBits']/method[@name='values' and count(parameter)=0]"
      [Register ("values", "()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;", "")]
      public static unsafe global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits[] Values ()
      {
        const string __id = "values.()[Ltw/com/prolific/pl2303gmultilib/PL2303GMultiLib$StopBits;";
        // Values are read from Java on each call and wrapped as StopBits; the array's local
        // reference is released by GetArray.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::TW.Com.Prolific.Pl2303gmultilib.PL2303GMultiLib.StopBits));
      }

    }
  }
}
