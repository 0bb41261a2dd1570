// Stand-in for REDT.MK.Utils.IMainThreadInvoker of the machine maker's device library: how
// DeviceControl reaches the app's main thread (the app implements it in Utils/MainThreadInvoker.cs).
using System;

namespace REDT.MK.Utils
{
    public interface IMainThreadInvoker
    {
        /// <summary>
        /// Queues the action on the main thread.
        /// </summary>
        void Invoke(Action action);
    }
}
