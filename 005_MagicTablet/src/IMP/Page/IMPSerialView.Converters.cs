/*
 * Builds the cell template for IMPSerialView's marking list and defines the two converters it
 * uses. Each generated cell binds to one IMPMarkingList. IsWork sets the row background through
 * IMPScheduleConverter, WorkText fills a centred label, and IsCurrent shows or hides a
 * right-aligned marker through IMPCurrentConverter.
 */
using MagicTablet.Utill;
using Newtonsoft.Json;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MagicTablet.IMP.Utill;
using MagicTablet.IMP.Model;

namespace MagicTablet.IMP.Page
{
    public partial class IMPSerialView : ContentPage
    {
        /// <summary>
        /// The factory delegate runs once for each cell the list creates, so every row gets its own
        /// grid, labels and bindings.
        /// </summary>
        DataTemplate MarkingListItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid();
                // The background follows IsWork through the "impScheduleConverter" resource. The
                // converter is looked up when the template is built; a missing key leaves the
                // binding without one.
                grid.SetBinding(VisualElement.BackgroundColorProperty,
                    new Binding("IsWork", BindingMode.TwoWay, FindConverter("impScheduleConverter")));

                // Both labels go into the same single-cell grid, so they overlap. The text stays
                // centred while the marker sits at the right edge.
                var workLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    TextColor = Color.Black
                };
                workLabel.SetBinding(Label.TextProperty, new Binding("WorkText"));
                grid.Children.Add(workLabel);

                // The right margin of 3 keeps the marker off the row's right edge.
                var currentLabel = new Label
                {
                    Margin = new Thickness(0, 0, 3, 0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalTextAlignment = TextAlignment.Center,
                    TextColor = Color.Black,
                    FontAttributes = FontAttributes.Bold
                };
                currentLabel.SetBinding(Label.TextProperty,
                    new Binding("IsCurrent", BindingMode.TwoWay, FindConverter("impCurrentConverter")));
                grid.Children.Add(currentLabel);

                // Wrapping the grid in a ViewCell makes the template usable as a list cell.
                return new ViewCell { View = grid };
            });
        }
    }
    /// <summary>
    /// Converts a row's IsWork value into a background colour. The value's text must parse as an
    /// int. For example, 0 gives Transparent, 1 gives the first hex colour, and 2 or -1 both fall
    /// through to the second hex colour.
    /// </summary>
    public class IMPScheduleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int i = int.Parse(value.ToString());
            if (i == 0)
                return Color.Transparent;
            else if (i == 1)
                return Color.FromHex("#89F5FA");
            else
                return Color.FromHex("#6DFF71");
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Gives the marker of the row that is marked next (IsCurrent); other rows show none.
    /// </summary>
    public class IMPCurrentConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value that is not a bool, as well as false, gives an empty string, so only
            // current rows show the marker.
            return value is bool isCurrent && isCurrent ? "◀" : "";
        }
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
