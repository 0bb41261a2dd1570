// Stand-in for Xamarin.Essentials.Vibration: the host has no vibrator, so a vibration does nothing.
namespace Xamarin.Essentials
{
    public static class Vibration
    {
        public static void Vibrate()
        {
        }
    }
}
