// Stand-in for the Android ResourcesProvider of Forms: the platform's system resources (none are used by the app).
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    internal sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
