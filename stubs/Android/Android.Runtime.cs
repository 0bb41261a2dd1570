// Stand-in for Mono.Android's Android.Runtime: JNIEnv, JValue, JniHandleOwnership, JNINativeWrapper, RegisterAttribute,
// IJavaObject, JavaList<T>, ResourceIdManager, XAPeerMembers — what the bindings 001/002 and the head 003 call.
// No Java VM here: every JNIEnv call does nothing and returns the type's default (IntPtr.Zero, 0, false, null).
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	/// <summary>
	/// The constructor arguments are dropped in this stub, unlike Mono.Android's RegisterAttribute,
	/// which keeps them as Name, Signature and Connector.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Enum)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
		}

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Every constructor ignores its value in this stub, so each JValue is empty, unlike
	/// Mono.Android's JValue, which holds the value passed to the JNI call.
	/// </summary>
	public struct JValue
	{
		public JValue (bool value)
		{
		}

		public JValue (int value)
		{
		}

		public JValue (long value)
		{
		}

		public JValue (float value)
		{
		}

		public JValue (double value)
		{
		}

		public JValue (IntPtr value)
		{
		}

		public JValue (IJavaObject value)
		{
		}
	}

	public static class JNINativeWrapper
	{
		// Would wrap the callback for Java; here the callback itself is returned.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class ResourceIdManager
	{
		// Would renumber the ids of library resources at run time: nothing to renumber here.
		public static void UpdateIdValues ()
		{
		}
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	// A java.util.List on the Java side; here the items live in a managed list.
	public class JavaList<T> : Java.Lang.Object, IList<T>
	{
		readonly List<T> items = new List<T> ();

		public JavaList ()
		{
		}

		/// <summary>
		/// Gives null for any handle in this stub, unlike Mono.Android, which wraps the Java list
		/// behind a non-zero handle in a JavaList; ToLocalJniHandle likewise gives IntPtr.Zero here
		/// instead of a handle to a new Java list.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;

		public static IntPtr ToLocalJniHandle (IList<T> items) => IntPtr.Zero;

		public T this [int index] { get => items [index]; set => items [index] = value; }

		public int Count => items.Count;

		public bool IsReadOnly => false;

		public void Add (T item) => items.Add (item);

		public void Clear () => items.Clear ();

		public bool Contains (T item) => items.Contains (item);

		public void CopyTo (T[] array, int arrayIndex) => items.CopyTo (array, arrayIndex);

		public IEnumerator<T> GetEnumerator () => items.GetEnumerator ();

		IEnumerator IEnumerable.GetEnumerator () => items.GetEnumerator ();

		public int IndexOf (T item) => items.IndexOf (item);

		public void Insert (int index, T item) => items.Insert (index, item);

		public bool Remove (T item) => items.Remove (item);

		public void RemoveAt (int index) => items.RemoveAt (index);
	}

	public static unsafe class JNIEnv
	{
		/// <summary>
		/// cachedJniClassHandle is left unchanged in this stub, unlike Mono.Android, which stores
		/// the found class there so that later calls skip the lookup.
		/// </summary>
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle) => IntPtr.Zero;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static long GetLongField (IntPtr obj, IntPtr fieldID) => default;

		public static double GetDoubleField (IntPtr obj, IntPtr fieldID) => default;

		public static void SetField (IntPtr obj, IntPtr fieldID, long value)
		{
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] parms) => IntPtr.Zero;

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* parms) => IntPtr.Zero;

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] parms) => IntPtr.Zero;

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* parms) => IntPtr.Zero;

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] parms)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* parms)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] parms)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* parms)
		{
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => default;

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => default;

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms)
		{
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;

		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;

		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;

		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
		}

		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => default;

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => default;

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
		}

		public static IntPtr NewString (string text) => IntPtr.Zero;

		public static string GetString (IntPtr value, JniHandleOwnership transfer) => null;

		public static IntPtr NewArray<T> (T[] value) => IntPtr.Zero;

		/// <summary>
		/// Leaves dest unchanged in this stub, unlike Mono.Android, which copies the Java array's
		/// elements into it.
		/// </summary>
		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => IntPtr.Zero;

		public static void DeleteLocalRef (IntPtr handle)
		{
		}
	}
}
