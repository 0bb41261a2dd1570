// Stand-in for the Android DeviceInfo of Forms: the tablet's screen, 1280 x 800 in landscape at density 1.
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost
{
    internal sealed class HostDeviceInfo : DeviceInfo
    {
        public HostDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Landscape;
        }

        public override Size PixelScreenSize => new Size(Host.ScreenWidth * ScalingFactor, Host.ScreenHeight * ScalingFactor);

        public override Size ScaledScreenSize => new Size(Host.ScreenWidth, Host.ScreenHeight);

        public override double ScalingFactor => 1;
    }
}
