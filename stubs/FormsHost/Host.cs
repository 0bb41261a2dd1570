// Stand-in for the Forms platform of the Android head: what Forms.Init, FormsAppCompatActivity.LoadApplication, the
// activity's life cycle, the screen and the alert dialogs do there. A run starts the app on it and then acts on the
// UI thread (Invoke) and waits until it is idle (WaitIdle) before reading what changed.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using MagicTablet;
using MagicTablet.Services;
using ToolPathLib;

namespace FormsHost
{
    public static class Host
    {
        public const double ScreenWidth = 1280;
        public const double ScreenHeight = 800;

        static readonly Rectangle Screen = new Rectangle(0, 0, ScreenWidth, ScreenHeight);
        static readonly object subscriber = new object();
        static readonly List<Page> modals = new List<Page>();
        static readonly HashSet<Page> watched = new HashSet<Page>();
        static readonly ManualResetEventSlim quit = new ManualResetEventSlim();
        static UiThread ui;
        static Application application;
        static Page mainPage;

        /// <summary>Alerts shown (Page.DisplayAlert), in order.</summary>
        public static List<AlertArguments> Alerts { get; } = new List<AlertArguments>();

        /// <summary>Answers to the next alerts that have an accept button (true: accept); none queued: cancel.</summary>
        public static ConcurrentQueue<bool> AlertAnswers { get; } = new ConcurrentQueue<bool>();

        /// <summary>Texts typed into the next prompts; none queued: cancel (null).</summary>
        public static ConcurrentQueue<string> PromptAnswers { get; } = new ConcurrentQueue<string>();

        /// <summary>The page on the screen: the top modal page or the main page, inside its NavigationPage.</summary>
        public static Page CurrentPage => Invoke(() =>
        {
            Page page = Top();
            while (page is NavigationPage navigation)
                page = navigation.CurrentPage;
            return page;
        });

        /// <summary>Installs the platform in Forms (as Forms.Init does); once per process.</summary>
        public static void Init()
        {
            if (ui != null)
                return;
            ui = new UiThread();
            Device.PlatformServices = new PlatformServices(ui);
            Device.Info = new HostDeviceInfo();
            Device.SetIdiom(TargetIdiom.Tablet);
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResourcesProvider());
            DependencyService.RegisterSingleton<IDeserializer>(new Deserializer());
            // The platform services that the Android head provides; OpenCV's runtime here is for x64 only.
            DependencyService.Register<IPhotoLibrary, PhotoLibrary>();
            DependencyService.Register<IBarcodeService, BarcodeService>();
            if (RuntimeInformation.ProcessArchitecture == Architecture.X64)
                DependencyService.Register<IOpenCV, OpenCvService>();
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) =>
            {
                Alerts.Add(args);
                bool answer = false;
                if (args.Accept != null && AlertAnswers.TryDequeue(out bool queued))
                    answer = queued;
                ui.Enqueue(() => args.SetResult(answer));
            });
            MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (page, args) =>
            {
                string answer = PromptAnswers.TryDequeue(out string queued) ? queued : null;
                ui.Enqueue(() => args.SetResult(answer));
            });
        }

        /// <summary>
        /// Starts the app as FormsAppCompatActivity.LoadApplication and the activity's start do: it becomes
        /// Application.Current, its main page is laid out on the screen, it is started and its page appears.
        /// </summary>
        public static void LoadApplication(Application app)
        {
            Invoke(() =>
            {
                if (application != null)
                {
                    application.PropertyChanged -= OnApplicationPropertyChanged;
                    application.ModalPushed -= OnModalPushed;
                    application.ModalPopped -= OnModalPopped;
                }
                quit.Reset();
                modals.Clear();
                application = app;
                Application.Current = app;
                app.PropertyChanged += OnApplicationPropertyChanged;
                app.ModalPushed += OnModalPushed;
                app.ModalPopped += OnModalPopped;
                mainPage = app.MainPage;
                if (mainPage != null)
                    Lay(mainPage);
                app.SendStart();
                if (mainPage != null)
                    Appear(mainPage);
            });
        }

        /// <summary>Runs the action on the UI thread and returns when it has run.</summary>
        public static void Invoke(Action action) => ui.Invoke(action);

        /// <summary>Runs the function on the UI thread and returns its result.</summary>
        public static T Invoke<T>(Func<T> function)
        {
            T result = default;
            ui.Invoke(() => result = function());
            return result;
        }

        /// <summary>
        /// Waits (not on the UI thread) until the UI thread is idle: nothing queued, no async handler unfinished, no
        /// animation running, every timer ticked once more. Throws what the UI thread threw meanwhile.
        /// </summary>
        public static void WaitIdle(TimeSpan? timeout = null) => ui.WaitIdle(timeout ?? TimeSpan.FromSeconds(30));

        /// <summary>The app goes to the background (as the activity's pause): OnSleep, then its properties are saved.</summary>
        public static void Sleep()
        {
            Task saved = Invoke(() => application.SendSleepAsync());
            saved.Wait();
        }

        /// <summary>Blocks until the app quits.</summary>
        public static void WaitForQuit() => quit.Wait();

        internal static void Quit()
        {
            application.SendSleepAsync().ContinueWith(t => quit.Set());
        }

        static void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(Application.MainPage) || application.MainPage == mainPage)
                return;
            if (mainPage != null)
                ((IPageController)mainPage).SendDisappearing();
            mainPage = application.MainPage;
            if (mainPage != null)
            {
                Lay(mainPage);
                Appear(mainPage);
            }
        }

        static void OnModalPushed(object sender, ModalPushedEventArgs e)
        {
            ((IPageController)Top())?.SendDisappearing();
            modals.Add(e.Modal);
            Lay(e.Modal);
            Appear(e.Modal);
        }

        static void OnModalPopped(object sender, ModalPoppedEventArgs e)
        {
            modals.Remove(e.Modal);
            ((IPageController)e.Modal).SendDisappearing();
            if (Top() != null)
                Appear(Top());
        }

        static void OnPushed(object sender, NavigationEventArgs e)
        {
            NavigationPage navigation = (NavigationPage)sender;
            IReadOnlyList<Page> stack = navigation.Navigation.NavigationStack;
            e.Page.Layout(Screen);
            if (navigation != Top())
                return;
            if (stack.Count > 1)
                ((IPageController)stack[stack.Count - 2]).SendDisappearing();
            Appear(e.Page);
        }

        static void OnPopped(object sender, NavigationEventArgs e)
        {
            NavigationPage navigation = (NavigationPage)sender;
            ((IPageController)e.Page).SendDisappearing();
            if (navigation == Top())
                Appear(navigation.CurrentPage);
        }

        static void OnPoppedToRoot(object sender, NavigationEventArgs e)
        {
            NavigationPage navigation = (NavigationPage)sender;
            foreach (Page page in ((PoppedToRootEventArgs)e).PoppedPages)
                ((IPageController)page).SendDisappearing();
            if (navigation == Top())
                Appear(navigation.CurrentPage);
        }

        static Page Top() => modals.Count > 0 ? modals[modals.Count - 1] : mainPage;

        /// <summary>The page appears once it is drawn: on the next pass of the UI thread, if it is still on the screen.</summary>
        static void Appear(Page page)
        {
            ui.Enqueue(() =>
            {
                Page top = Top();
                if (page == top || (top is NavigationPage navigation && navigation.CurrentPage == page))
                    ((IPageController)page).SendAppearing();
            });
        }

        /// <summary>
        /// Lays the page out on the whole screen. A page shown at the root (main or modal page) gets its platform: its
        /// elements, and those added later, are enabled for layout as renderers do, and a NavigationPage is watched.
        /// </summary>
        static void Lay(Page page)
        {
            if (watched.Add(page))
            {
                Enable(page);
                foreach (Element element in page.Descendants())
                    Enable(element);
                page.DescendantAdded += (sender, e) => Enable(e.Element);
                if (page is NavigationPage navigation)
                {
                    navigation.Pushed += OnPushed;
                    navigation.Popped += OnPopped;
                    navigation.PoppedToRoot += OnPoppedToRoot;
                }
            }
            page.Layout(Screen);
        }

        static void Enable(Element element)
        {
            if (element is VisualElement visual)
                visual.IsPlatformEnabled = true;
        }
    }
}
