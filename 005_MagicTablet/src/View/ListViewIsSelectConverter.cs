/*
 * Turns a selection flag into a row background colour: light blue when true, transparent
 * otherwise, while converting back always gives null.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace MagicTablet.View
{
    public class ListViewIsSelectConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is parsed from its string form, so a null value throws
            // NullReferenceException and non-boolean text throws FormatException.
            bool isSelect = bool.Parse(value.ToString());
            if (isSelect)
            {
                return Color.FromHex("#B3E0F6");
            }
            else
            {
                return Color.Transparent;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

    }
}
