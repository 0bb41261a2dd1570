// Stand-in for Mono.Android's Android.OS (Bundle, Environment, Process), Android.Net.Uri, Java.IO.File,
// Android.Media.MediaScannerConnection, Android.Views (Window, View with its touch events, MotionEvent, ViewGroup) and
// Android.Hardware.Usb (UsbDevice, UsbManager: types in 002's signatures).
// No Java VM here: calls that would reach Android do nothing and return the type's default.
namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
	}

	public class Environment : Java.Lang.Object
	{
		public const string DirectoryPictures = "Pictures";

		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => null;
	}

	public class Process : Java.Lang.Object
	{
		public static int MyPid () => default;

		public static void KillProcess (int pid)
		{
		}
	}
}

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object
	{
	}
}

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public string AbsolutePath => null;
	}
}

namespace Android.Media
{
	public class MediaScannerConnection : Java.Lang.Object
	{
		public static void ScanFile (Android.Content.Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback)
		{
		}

		public interface IOnScanCompletedListener : Android.Runtime.IJavaObject
		{
		}
	}
}

namespace Android.Views
{
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		PointerDown = 5,
		PointerUp = 6,
	}

	public sealed class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions ActionMasked => default;

		public int ActionIndex => default;

		public int PointerCount => default;

		public int GetPointerId (int pointerIndex) => default;

		public float GetX (int pointerIndex) => default;

		public float GetY (int pointerIndex) => default;
	}

	public class View : Java.Lang.Object
	{
		public Android.Content.Context Context => null;

		public int Width => default;

		public int Height => default;

		// Android raises it from the view's touch listener: none here.
		public event System.EventHandler<TouchEventArgs> Touch { add { } remove { } }

		public class TouchEventArgs : System.EventArgs
		{
			public MotionEvent Event => null;

			public bool Handled { get; set; }
		}
	}

	public abstract class ViewGroup : View
	{
	}

	[System.Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128,
	}

	public abstract class Window : Java.Lang.Object
	{
		public void AddFlags (WindowManagerFlags flags)
		{
		}
	}
}

namespace Android.Hardware.Usb
{
	public class UsbDevice : Java.Lang.Object
	{
	}

	public class UsbManager : Java.Lang.Object
	{
	}
}
