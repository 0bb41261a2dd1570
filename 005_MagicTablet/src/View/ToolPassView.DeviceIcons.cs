/*
 * Builds the row template for a device list in code and supplies the converters that pick each
 * row's connection icon. CreateDeviceListCell creates a three-column grid. Its image binds to the
 * whole list item through a converter that FindResourceConverter looks up by key. Its label binds
 * to the item's Name, and its activity indicator binds to two connection-state properties. The two
 * converter classes test whether the item is a Bluetooth or USB device and return a
 * platform-specific image path, or null when neither type matches.
 */
using MagicTablet.Controls;
using REDT.MK.Device;
using REDT.MK.Device.Bluetooth;
using REDT.MK.Device.Usb;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    public partial class ToolPassView : ContentPage
    {
        /// <summary>
        /// Creates a fresh cell each time it is called, so each row gets its own controls and
        /// bindings. The cell's BindingContext is the list item itself.
        /// </summary>
        private ViewCell CreateDeviceListCell()
        {
            var grid = new Grid
            {
                StyleId = "grid",
                Padding = new Thickness(0),
                BackgroundColor = Color.White,
                ColumnSpacing = 5
            };
            // Star widths 2:4:2 split the row 25% icon, 50% name, 25% indicator; in an
            // 800-unit-wide row that is 200, 400 and 200.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // HeightRequest 0 keeps the bitmap's natural size from stretching the row, so the
            // grid's star row decides the height and AspectFit scales the icon into it.
            var image = new Image
            {
                Margin = new Thickness(8),
                HeightRequest = 0,
                Aspect = Aspect.AspectFit
            };
            Grid.SetRow(image, 0);
            Grid.SetColumn(image, 0);
            // Path "." passes the whole item, not a property, to the converter, which needs the
            // item's runtime type to choose an icon.
            image.SetBinding(Image.SourceProperty,
                new Binding(".", BindingMode.OneWay, FindResourceConverter("disconnectConverter")));
            grid.Children.Add(image);

            var nameStack = new StackLayout { Spacing = 0 };
            Grid.SetRow(nameStack, 0);
            Grid.SetColumn(nameStack, 1);

            var nameLabel = new Label
            {
                Padding = new Thickness(14),
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = Xamarin.Forms.Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center
            };
            // MaxLines 1 with tail truncation keeps long device names on one line ending in an
            // ellipsis.
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            nameStack.Children.Add(nameLabel);
            grid.Children.Add(nameStack);

            var busyIndicator = new ActivityIndicator
            {
                Color = Color.FromHex("#25AAE1"),
                BackgroundColor = Color.White,
                HeightRequest = 0
            };
            // No row is set, so the indicator lands in row 0 beside the name.
            Grid.SetColumn(busyIndicator, 2);
            // Visibility and spinning are bound to two separately named item properties, so each
            // is driven independently.
            busyIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsConnectionStateChanging"));
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsConnectionChanging"));
            grid.Children.Add(busyIndicator);

            return new ViewCell
            {
                StyleId = "viewCell",
                View = grid
            };
        }

        /// <summary>
        /// Searches the page's resources first, then the application's, so a page-level entry with
        /// the same key takes precedence.
        /// </summary>
        private IValueConverter FindResourceConverter(string key)
        {
            object value;
            // If the key exists here but holds something that is not a converter, the cast yields
            // null and the application resources are not searched.
            if (Resources != null && Resources.TryGetValue(key, out value))
                return value as IValueConverter;
            if (Application.Current != null && Application.Current.Resources != null
                && Application.Current.Resources.TryGetValue(key, out value))
                return value as IValueConverter;
            // A null result means the image binding runs with no converter.
            return null;
        }
    }


    /// <summary>
    /// Maps a device item to its disconnected icon: Bluetooth items get the plain image, USB items
    /// the USB variant.
    /// </summary>
    public class DisConnectedDeviceIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value is BtDeviceExtension)
            {
                switch (Xamarin.Forms.Device.RuntimePlatform)
                {
                    // iOS and Android load the file by bare name, while UWP loads it from an
                    // Images folder, so the same icon needs two paths.
                    case global::Xamarin.Forms.Device.iOS:
                        return ImageSource.FromFile("disconnected.png");
                    case global::Xamarin.Forms.Device.Android:
                        return (ImageSource.FromFile("disconnected.png"));
                    case global::Xamarin.Forms.Device.UWP:
                        return (ImageSource.FromFile("Images/disconnected.png"));
                }
            }
            if (value is UsbDeviceExtension)
            {
                switch (Xamarin.Forms.Device.RuntimePlatform)
                {
                    case global::Xamarin.Forms.Device.iOS:
                        return ImageSource.FromFile("disconnectedUSB.png");
                    case global::Xamarin.Forms.Device.Android:
                        return (ImageSource.FromFile("disconnectedUSB.png"));
                    case global::Xamarin.Forms.Device.UWP:
                        return (ImageSource.FromFile("Images/disconnectedUSB.png"));
                }
            }            
            // Reached for any other item type, or on a platform other than the three listed,
            // leaving the image empty.
            return null;
        }

        /// <summary>
        /// The binding is one-way, so this is not used to write back; it returns null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
    /// <summary>
    /// Same type-and-platform dispatch as the disconnected converter, but returning the connected
    /// icons.
    /// </summary>
    public class ConnectedDeviceIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            if (value is BtDeviceExtension)
            {
                switch (Xamarin.Forms.Device.RuntimePlatform)
                {
                    case global::Xamarin.Forms.Device.iOS:
                        return ImageSource.FromFile("connected.png");
                    case global::Xamarin.Forms.Device.Android:
                        return (ImageSource.FromFile("connected.png"));
                    case global::Xamarin.Forms.Device.UWP:
                        return (ImageSource.FromFile("Images/connected.png"));
                }
            }
            if (value is UsbDeviceExtension)
            {
                switch (Xamarin.Forms.Device.RuntimePlatform)
                {
                    case global::Xamarin.Forms.Device.iOS:
                        return ImageSource.FromFile("ConnectedUSB.png");
                    case global::Xamarin.Forms.Device.Android:
                        return (ImageSource.FromFile("ConnectedUSB.png"));
                    case global::Xamarin.Forms.Device.UWP:
                        return (ImageSource.FromFile("Images/ConnectedUSB.png"));
                }
            }    
            // An unrecognised item type or platform yields no image.
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
