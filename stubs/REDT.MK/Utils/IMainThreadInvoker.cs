// Stand-in for REDT.MK.Utils.IMainThreadInvoker of the machine maker's device library: how
// DeviceControl reaches the app's main thread (the app implements it in Utils/MainThreadInvoker.cs).
using System;
using System.Threading.Tasks;

namespace REDT.MK.Utils
{
    public interface IMainThreadInvoker
    {
        /// <summary>
        /// Queues the action on the main thread.
        /// </summary>
        void Invoke(Action action);

        /// <summary>
        /// Completes after the action has run on the main thread.
        /// </summary>
        Task InvokeAsync(Action action);
    }
}
