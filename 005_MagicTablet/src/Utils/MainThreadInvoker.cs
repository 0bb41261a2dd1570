/*
 * Runs actions on the UI thread through Xamarin.Essentials, with Invoker as the single instance
 * because the constructor is private. Invoke queues the action and returns at once, while
 * InvokeAsync completes after it has run.
 */
using System;
using System.Threading.Tasks;
using REDT.MK.Utils;
using Xamarin.Essentials;

namespace MagicTablet.Utils
{
    public class MainThreadInvoker : IMainThreadInvoker
    {
        public static MainThreadInvoker Invoker { get; private set; } = new MainThreadInvoker();

        private MainThreadInvoker()
        {
        }

        public void Invoke(Action action)
        {
            MainThread.BeginInvokeOnMainThread(action);

        }
        public async Task InvokeAsync(Action action)
        {
            await MainThread.InvokeOnMainThreadAsync(action);
        }
    }
}
