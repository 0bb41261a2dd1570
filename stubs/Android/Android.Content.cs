// Stand-in for Mono.Android's Android.Content (Context, ContextWrapper, ContentResolver, Intent), Android.Content.PM
// (manifest enums), Android.Content.Res (Configuration, Resources) and Android.Util.DisplayMetrics.
// No Java VM here: calls that would reach Android do nothing and return the type's default.
using System.IO;
using Android.Util;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public abstract Android.Content.Res.Resources Resources { get; }
	}

	public class ContextWrapper : Context
	{
		public Context BaseContext => null;

		public ContentResolver ContentResolver => null;

		public override Android.Content.Res.Resources Resources => null;
	}

	public class ContentResolver : Java.Lang.Object
	{
		public Stream OpenInputStream (Android.Net.Uri uri) => null;
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";

		public Intent ()
		{
		}

		public Android.Net.Uri Data => null;

		/// <summary>
		/// SetType and SetAction return null in this stub, unlike Android, which returns the same
		/// intent, so a chained call throws NullReferenceException here.
		/// </summary>
		public Intent SetType (string type) => null;

		public Intent SetAction (string action) => null;

		public static Intent CreateChooser (Intent target, string title) => null;
	}
}

namespace Android.Content.PM
{
	[System.Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024,
	}

	public enum LaunchMode
	{
		SingleTop = 1,
	}

	public enum ScreenOrientation
	{
		Landscape = 0,
	}
}

namespace Android.Content.Res
{
	public class Configuration : Java.Lang.Object
	{
		public Java.Util.Locale Locale { get; set; }
	}

	public class Resources : Java.Lang.Object
	{
		public DisplayMetrics DisplayMetrics => null;

		public void UpdateConfiguration (Configuration config, DisplayMetrics metrics)
		{
		}
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
	}
}
