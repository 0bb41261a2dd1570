// Stand-in for Mono.Android's Java.Lang.Object and Java.Lang.Enum, the managed peers of Java objects.
// No Java VM here: a peer holds the handle it is given and lookups of Java objects return null.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Object : IJavaObject, IJavaPeerable
	{
		public Object ()
		{
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
		}

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		public virtual JniPeerMembers JniPeerMembers => null;

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
	}

	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Java.Util
{
	// Stand-in for java.util.Hashtable (a type in 002's signatures) and java.util.Locale.
	public class Hashtable : Java.Lang.Object
	{
	}

	public class Locale : Java.Lang.Object
	{
		public Locale (string language)
		{
		}

		// Locale.getDefault/setDefault are Java calls: nothing is kept here.
		public static Locale Default {
			get => null;
			set { }
		}
	}
}
