/*
 * Maps a marking-mode number to that mode's icon, choosing the file path by runtime platform:
 * Android loads it by bare file name, UWP from an Images folder, and iOS gets no image. Converting
 * back always returns null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using static MagicTablet.Data.Constant;

namespace MagicTablet.View
{
    public class MakeMarkingConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value's string form is parsed and compared with the integer values of
            // MarkingMode; null throws, and non-numeric text throws FormatException.
            int index = int.Parse(value.ToString());

            if (index == (int)MarkingMode.FlatMarking)
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS: return null;
                    case Device.Android: return ImageSource.FromFile("Flat_Marking.png");
                    case Device.UWP: return ImageSource.FromFile("Images/Flat_Marking.png");
                }
            }
            else if (index == (int)MarkingMode.RingMarking)
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS: return null;
                    case Device.Android: return ImageSource.FromFile("ring_Marking.png");
                    case Device.UWP: return ImageSource.FromFile("Images/ring_Marking.png");
                }
            }
            else if (index == (int)MarkingMode.PenMarking)
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS: return null;
                    case Device.Android: return ImageSource.FromFile("pen_Marking.png");
                    case Device.UWP: return ImageSource.FromFile("Images/pen_Marking.png");
                }
            }
            // Reached for any mode other than the three checked, or for a platform other than iOS,
            // Android or UWP, since the switches have no default.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

    }
}
