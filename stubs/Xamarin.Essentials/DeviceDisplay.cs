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
                Size size = Device.Info.PixelScreenSize;
                return new DisplayInfo(size.Width, size.Height, Device.Info.ScalingFactor);
            }
        }
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density)
        {
            Width = width;
            Height = height;
            Density = density;
        }

        public double Width { get; }

        public double Height { get; }

        public double Density { get; }
    }
}
