// Stand-in for Mono.Android's Android.App: Activity and its lifecycle, the manifest attributes, AlertDialog.
// No Java VM here: calls that would reach Android do nothing and return the type's default.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
	public enum Result
	{
		Ok = -1,
	}

	public class Activity : ContextWrapper
	{
		/// <summary>
		/// Null in this stub, unlike Android, where a live activity's Window is its window; a call
		/// on it such as AddFlags throws NullReferenceException here.
		/// </summary>
		public Window Window => null;

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnRestart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
		}

		public virtual void OnBackPressed ()
		{
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
		}
	}

	public class Dialog : Java.Lang.Object
	{
		public void SetTitle (string title)
		{
		}

		public void Show ()
		{
		}
	}

	public class DialogClickEventArgs : EventArgs
	{
	}

	public class AlertDialog : Dialog
	{
		public void SetMessage (string message)
		{
		}

		public class Builder : Java.Lang.Object
		{
			public Builder (Context context)
			{
			}

			/// <summary>
			/// Both setters and Create return null in this stub, unlike Android, where the setters
			/// return the same builder for chaining, so a chained call throws here.
			/// </summary>
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => null;

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => null;

			public AlertDialog Create () => null;
		}
	}

	// Manifest attributes: read by the Android build to write AndroidManifest.xml.
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }

		public string Icon { get; set; }

		public string Theme { get; set; }

		public bool MainLauncher { get; set; }

		public ConfigChanges ConfigurationChanges { get; set; }

		public ScreenOrientation ScreenOrientation { get; set; }

		public LaunchMode LaunchMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
		}

		public string[] Categories { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name)
		{
		}

		public string Resource { get; set; }
	}
}
