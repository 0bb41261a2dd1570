// Stand-in for Xamarin.Essentials.DeviceDisplay and DisplayInfo: the host's screen as the Forms platform describes it.
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo
        {
            get
            {
                return new DisplayInfo(Device.Info.ScalingFactor);
            }
        }
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double density)
        {
            Density = density;
        }

        public double Density { get; }
    }
}
