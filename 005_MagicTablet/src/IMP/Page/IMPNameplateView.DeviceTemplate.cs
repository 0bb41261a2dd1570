using Xamarin.Forms;
using Xamarin.Essentials;
using System.Diagnostics;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;


using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration;
using TouchTracking;


namespace MagicTablet.IMP.Page
{
    public partial class IMPNameplateView : ContentPage
    {
        /// <summary>
        /// Builds the cell for one device row: a three-column grid with widths in the ratio 2:4:2,
        /// so the name column gets half the row. For example, on a 400-unit-wide row, less two
        /// 5-unit column gaps, that leaves 390 split as 97.5, 195 and 97.5.
        /// </summary>
        object LoadDataTemplate()
        {
            // Image view to display connection status or icon.
            var image = new Image
            {
                Margin = new Thickness(8), // Space around the image.
                HeightRequest = 0,
                Aspect = Aspect.AspectFit, // Keeps the aspect ratio of the source image.
            };
            Grid.SetRow(image, 0); // Positioning the image in the first row.
            Grid.SetColumn(image, 0); // Positioning the image in the first column.
            // The binding path "." passes the whole row object to the "connectConverter" resource,
            // so the converter decides the icon from the item itself. That resource must exist in
            // this page's Resources before the template is built, or the cast yields null and no
            // converter is used.
            image.SetBinding(Image.SourceProperty, new Binding(".", mode: BindingMode.OneWay, converter: this.Resources["connectConverter"] as IValueConverter)); // Binding image source to data context.

            // Label to display textual information, bound to 'Name' property of the data context.
            var label = new Label
            {
                Padding = new Thickness(14), // Internal padding of the label.
                TextColor = Xamarin.Forms.Color.Black, // Text color black for readability.
                VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center"), // Vertically center the text.
                LineBreakMode = LineBreakMode.TailTruncation, // Text will be truncated with an ellipsis if too long.
                FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)), // Font size small for the label.
            };
            // Only the Name value is shown. Long names are cut at the end rather than wrapping, so
            // the row keeps a single line.
            label.SetBinding(Label.TextProperty, new Binding("Name")); // Text bound to 'Name'.

            // StackLayout containing the label, used for alignment and spacing.
            var stack = new StackLayout
            {
                Spacing = 0, // No spacing between children.
                Children =
                {
                    label
                }
            };
            Grid.SetRow(stack, 0); // Positioning the StackLayout in the first row.
            Grid.SetColumn(stack, 1); // Positioning the StackLayout in the second column.

            // Activity indicator for showing a busy status, shown during connection change.
            var indicator = new ActivityIndicator
            {
                Color = Xamarin.Forms.Color.FromRgba(37, 170, 225, 255), // Custom color for the activity indicator.
                BackgroundColor = Xamarin.Forms.Color.White, // White background.
                HeightRequest = 0,
            };
            // No row is set, so the indicator stays in the grid's first and only row, as the image
            // and label do.
            Grid.SetColumn(indicator, 2); // Positioning in the third column.
            // Visibility and spinning follow two different properties. The spinner can be visible
            // but stopped when IsConnectionStateChanging is true and IsConnectionChanging is
            // false.
            indicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsConnectionStateChanging")); // Visibility bound to 'IsConnectionStateChanging' property.
            indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsConnectionChanging")); // Running state bound to 'IsConnectionChanging' property.

            // A HeightRequest of -1 leaves the grid's height unset, so the list's row height
            // decides it.
            return new ViewCell
            {
                View = new Grid
                {
                    StyleId = "grid",
                    BackgroundColor = Xamarin.Forms.Color.White,
                    ColumnSpacing = 5,
                    HeightRequest = -1,
                    ColumnDefinitions =
            {
                // Definitions for grid column widths.
                new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") },
                new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("4*") },
                new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("2*") }
            },
                    RowDefinitions =
            {
                // Definition for grid row height.
                new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") }
            },
                    Children =
            {
                image,
                stack,
                indicator
            }
                }
            };
        }
    }
}
