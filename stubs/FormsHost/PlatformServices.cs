// Stand-in for the Android PlatformServices of Forms (what Forms.Init installs as Device.PlatformServices): the UI
// thread, timers, the animation ticker, named font sizes, text measuring, hashes, the application's store, open-uri
// and quit.
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    internal sealed class PlatformServices : IPlatformServices
    {
        readonly UiThread ui;

        public PlatformServices(UiThread ui)
        {
            this.ui = ui;
        }

        public bool IsInvokeRequired => !ui.IsCurrent;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => ui.Enqueue(action);

        public Ticker CreateTicker() => new FrameTicker(ui);

        /// <summary>
        /// The loaded assemblies and, as on Android where the app's assemblies are all loaded at its start, every
        /// assembly beside them that they reference (so DependencyService finds the [assembly: Dependency] of each).
        /// </summary>
        public Assembly[] GetAssemblies()
        {
            var pending = new System.Collections.Generic.Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            while (pending.Count > 0)
                foreach (AssemblyName name in pending.Dequeue().GetReferencedAssemblies())
                    if (File.Exists(Path.Combine(AppContext.BaseDirectory, name.Name + ".dll")) &&
                        Array.TrueForAll(AppDomain.CurrentDomain.GetAssemblies(), a => a.GetName().Name != name.Name))
                        pending.Enqueue(Assembly.Load(name));
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
                return Convert.ToHexString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
        }

        /// <summary>Font sizes of Forms on Android.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return useOldSizes ? 9 : 10;
                case NamedSize.Small: return useOldSizes ? 11 : 14;
                case NamedSize.Medium: return useOldSizes ? 14 : 17;
                case NamedSize.Large: return useOldSizes ? 18 : 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            throw new NotSupportedException("No network here: " + uri);

        /// <summary>The store in the data folder as it is now (a run may point LocalApplicationData elsewhere).</summary>
        public IIsolatedStorageFile GetUserStoreForApplication() => new UserStore();

        public void OpenUriAction(Uri uri) { }

        public void StartTimer(TimeSpan interval, Func<bool> callback) => ui.StartTimer(interval, callback);

        public void QuitApplication() => Host.Quit();

        /// <summary>
        /// The size a native control asks for: text views measure their text with Skia at their font size (wrapped to
        /// the width for labels and editors); views without text ask for nothing.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text;
            double fontSize;
            bool wraps = false;
            switch (view)
            {
                case Label label:
                    text = label.FormattedText?.ToString() ?? label.Text;
                    fontSize = label.FontSize;
                    wraps = label.LineBreakMode == LineBreakMode.WordWrap || label.LineBreakMode == LineBreakMode.CharacterWrap;
                    break;
                case Button button:
                    text = button.Text;
                    fontSize = button.FontSize;
                    break;
                case Entry entry:
                    text = string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.Text;
                    fontSize = entry.FontSize;
                    break;
                case Editor editor:
                    text = editor.Text;
                    fontSize = editor.FontSize;
                    wraps = true;
                    break;
                default:
                    return new SizeRequest(Size.Zero);
            }
            using (SKPaint paint = new SKPaint { TextSize = (float)fontSize })
            {
                double width = paint.MeasureText(text ?? string.Empty);
                double lines = 1;
                if (wraps && width > widthConstraint && widthConstraint > 0)
                {
                    lines = Math.Ceiling(width / widthConstraint);
                    width = widthConstraint;
                }
                return new SizeRequest(new Size(Math.Ceiling(width), Math.Ceiling(paint.FontSpacing * lines)));
            }
        }
    }
}
