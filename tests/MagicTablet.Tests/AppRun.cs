using System;
using System.IO;
using System.Linq;
using System.Reflection;
using FormsHost;
using TouchTracking;
using Xamarin.Forms;
using Xunit;

// One app and one Forms platform per process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MagicTablet.Tests
{
    /// <summary>
    /// Runs the app on the stand-in host as a user would: start it, tap, type, touch, then wait until it is idle.
    /// </summary>
    internal static class AppRun
    {
        /// <summary>The data folder (LocalApplicationData) of the running app.</summary>
        public static string DataFolder { get; private set; }

        /// <summary>The simulated machine's log of everything the app wrote to it.</summary>
        public static string MachineLog => Path.Combine(DataFolder, "machine.log");

        /// <summary>
        /// Starts the app as the Android head does, with a fresh data folder (or the one given, for a second start),
        /// and waits until it is idle (the splash page has handed over to the main menu).
        /// </summary>
        public static void Start(string dataFolder = null)
        {
            Host.Init();
            DataFolder = dataFolder ?? Directory.CreateTempSubdirectory("magictablet-").FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataFolder);
            Environment.SetEnvironmentVariable("MAGICTABLET_MACHINE_LOG", MachineLog);
            Host.Invoke(() =>
            {
                // A new process would start with App's statics (databases, settings, machine link) unset.
                App.DeviceControl?.Free();
                foreach (FieldInfo field in typeof(App).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!field.IsLiteral && !field.IsInitOnly)
                        field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
            });
            Host.Alerts.Clear();
            Host.Invoke(() => Host.LoadApplication(new App()));
            Idle();
        }

        public static void Idle() => Host.WaitIdle(TimeSpan.FromSeconds(60));

        public static Page Page => Host.CurrentPage;

        /// <summary>An x:Name element (or any field) of a page or view.</summary>
        public static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);

        public static void Tap(IButtonController button)
        {
            Host.Invoke(button.SendClicked);
            Idle();
        }

        public static void Type(Entry entry, string text)
        {
            Host.Invoke(() => entry.Text = text);
            Idle();
        }

        /// <summary>A finger on the element's TouchEffect: each action at the point, in order.</summary>
        public static void Touch(Element element, Point point, params TouchActionType[] actions)
        {
            TouchEffect effect = Host.Invoke(() => element.Effects.OfType<TouchEffect>().First());
            foreach (TouchActionType action in actions)
            {
                Host.Invoke(() => effect.OnTouchAction(element, new TouchActionEventArgs(1, action, point, action != TouchActionType.Released)));
                Idle();
            }
        }

        /// <summary>A press and release in the middle of the element (a menu entry's tap).</summary>
        public static void Press(VisualElement element) =>
            Touch(element, new Point(element.Width / 2, element.Height / 2), TouchActionType.Pressed, TouchActionType.Released);
    }
}
