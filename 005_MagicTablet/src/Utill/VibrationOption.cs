/*
 * Vibrates the device once and quietly ignores FeatureNotSupportedException on hardware without
 * vibration.
 */
namespace MagicTablet.Utill
{
    public static class VibrationOption
    {
        public static void VibrationUtill()
        {
            try
            {
                Xamarin.Essentials.Vibration.Vibrate();
            }
            catch (Xamarin.Essentials.FeatureNotSupportedException)
            {
            }
        }



    }





}
