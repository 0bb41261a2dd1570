/*
 * Hosts the Xamarin.Forms app as its landscape launcher activity and passes Android callbacks back
 * to shared code. OnCreate sets up OpenCV, Forms, Essentials and ZXing before it loads App, and it
 * publishes the activity through the static Instance so dependency services can start activities
 * on it. The photo picker sets PickImageTaskCompletionSource, and OnActivityResult later completes
 * it. Results and resumes are also raised again through events.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views; // for adding flag
using Java.Util;
using Org.Opencv.Android;
using REDT.MK.Droid.Activity;
using Xamarin.Forms;
using Environment = Android.OS.Environment;
using Xamarin.Forms.Platform.Android;

namespace MagicTablet.Droid
{
    [Activity(
        Label = "MagicTablet",
        Icon = "@drawable/ICON",
        Theme = "@style/MainTheme",
        MainLauncher = true,
        ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation,
        ScreenOrientation = ScreenOrientation.Landscape,
        LaunchMode = LaunchMode.SingleTop)]

    [IntentFilter(new[] { "android.hardware.usb.action.USB_DEVICE_ATTACHED", Intent.ActionMain }, Categories = new[] { "android.intent.category.LAUNCHER" })]
    [MetaData("android.hardware.usb.action.USB_DEVICE_ATTACHED", Resource = "@xml/device_filter")]//connecting 
    public class MainActivity : FormsAppCompatActivity, IActivity
    {
        // Raised at the end of each OnResume, after the locale has been reset.
        public event Action Resumed;
        // Raised for every activity result, including the photo-pick request, after this class has
        // handled it.
        public event Action<int, Result, Intent> ActivityResult;

        internal static MainActivity Instance { get; private set; }
        protected override void OnCreate(Bundle savedInstanceState)
        {

            OpenCVLoader.InitDebug();
            // These flags must be set before Forms.Init below. The toolbar and tab layouts are
            // likewise assigned before base.OnCreate.
            Forms.SetFlags(new string[] { "UseLegacyRenderers" });
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
            base.OnCreate(savedInstanceState);
            // Instance is assigned only after base.OnCreate, so code that reads it earlier sees
            // null or a value from an earlier OnCreate.
            Instance = this;

            Forms.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);

            ZXing.Net.Mobile.Forms.Android.Platform.Init();

            // Prevent the Screen from Sleeping
            Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);

            LoadApplication(new App());
        }
        // PhotoPickerService sets this right after it starts the chooser. OnActivityResult
        // completes it with the chosen image's stream or with null.
        public System.Threading.Tasks.TaskCompletionSource<System.IO.Stream> PickImageTaskCompletionSource { set; get; }


        protected override void OnResume()
        {
            base.OnResume();

            // Forces en-US on every resume. This overrides the device locale both for the Java
            // default and for this context's resources.
            string lang = "en-US";
            var locale = new Java.Util.Locale(lang);
            Java.Util.Locale.Default = locale;
            var config = new Android.Content.Res.Configuration { Locale = locale };
            BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);


            Resumed?.Invoke();
        }
        protected override void OnStart()
        {
            base.OnStart();
        }
        protected override void OnRestart()
        {
            base.OnRestart();
        }
        protected override void OnDestroy()
        {
            base.OnDestroy();
            MagicTablet.Utils.MemoryManager.OnResourceFree();
        }
        protected override void OnActivityResult(
            int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Check which request we're responding to
            if (requestCode == PickImageId)
            {
                // Make sure the request was successful
                if (resultCode == Result.Ok && data != null)
                {
                    // Get the URI that points to the selected image
                    Android.Net.Uri photoUri = data.Data;

                    // Get the image as a Stream
                    System.IO.Stream stream = ContentResolver.OpenInputStream(photoUri);

                    // The opened stream is passed on without being closed here.
                    PickImageTaskCompletionSource.SetResult(stream);
                }
                else
                {
                    // A cancelled or empty pick completes the task with null rather than faulting
                    // it, so callers must check for null.
                    PickImageTaskCompletionSource.SetResult(null);
                }

            }

            ActivityResult?.Invoke(requestCode, resultCode, data);
        }
        
        public override void OnBackPressed()
        {
            // At the root of a NavigationPage, back does not leave the activity straight away; the
            // user is asked first.
            if (Instance.DoBack)
            {
                base.OnBackPressed();
                return;
            }
            var builder = new AlertDialog.Builder(this);
            // The negative button carries the OK label and kills this process. The positive
            // button, labelled Cancel, only closes the dialog.
            builder.SetNegativeButton(MagicTablet.App.Localization.OK, (senderAlert, args) =>
            {
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
            });

            builder.SetPositiveButton(MagicTablet.App.Localization.Cancel, (senderAlert, args) =>
            {

            });
            var dialog = builder.Create();
            dialog.SetTitle(MagicTablet.App.Localization.Waring);
            dialog.SetMessage(MagicTablet.App.Localization.ExitProgram);
            dialog.Show();
        }

        public bool DoBack
        {
            get
            {
                var navigateRoot = Xamarin.Forms.Application.Current.MainPage as NavigationPage;
                // True when the main page is not a NavigationPage, or when a page sits above the
                // root. For example, a stack of 2 lets back pop normally.
                return navigateRoot == null || navigateRoot.Navigation.NavigationStack.Count > 1;
            }
        }
        public static readonly int PickImageId = 1000;

    }
}
