/*
 * Reconnects the page's serial device and builds the list cell that shows each device's connection
 * state. ReconnectAsync drops any live link before opening a new one. CreateDeviceItemTemplate
 * builds a cell whose icon converter comes from FindConverter, which checks page resources before
 * application resources.
 */
using System;
using System.Drawing;
using Xamarin.Forms;
using SkiaSharp.Views.Forms;
using SkiaSharp;
using ToolPathLib;
using MagicTablet.IMP.Model;
using ToolPathLib.Drawing;
using REDT.MK.Device;
using System.Threading.Tasks;

namespace MagicTablet.IMP.Page
{
    public partial class IMPSerialView : ContentPage
    {


        /// <summary>
        /// Disconnecting first means an open link is closed before reopening. The beep is sent only
        /// when the connect call leaves the device connected, so a failed attempt stays silent.
        /// </summary>
        private async Task ReconnectAsync()
        {

            
            if (DeviceControl.IsConnected)
            {
                await DeviceControl.DisConnectAsync();
            }
            await DeviceControl.ConnectAsync();
            if (DeviceControl.IsConnected)
            {
                DeviceControl.Write(MachineCommand.Beep1);
            }
        }

        /// <summary>
        /// The three star columns split the width 2:4:2. For example, a 320-wide row minus 10 of
        /// column spacing leaves 310, giving about 77.5, 155 and 77.5.
        /// </summary>
        private DataTemplate CreateDeviceItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    BackgroundColor = Xamarin.Forms.Color.White,
                    ColumnSpacing = 5,
                    HeightRequest = -1
                };
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                var icon = new Xamarin.Forms.Image
                {
                    Margin = new Thickness(8),
                    HeightRequest = 0,
                    Aspect = Aspect.AspectFit
                };
                // The "." path passes the whole device item to the converter. If no converter is
                // found, the binding gets null and uses the item itself.
                icon.SetBinding(Xamarin.Forms.Image.SourceProperty, new Binding(".", BindingMode.OneWay, FindConverter("connectConverter")));
                grid.Children.Add(icon, 0, 0);

                var nameStack = new StackLayout { Spacing = 0 };
                var nameLabel = new Label
                {
                    Padding = new Thickness(14),
                    TextColor = Xamarin.Forms.Color.Black,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = Xamarin.Forms.Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameStack.Children.Add(nameLabel);
                grid.Children.Add(nameStack, 1, 0);

                var busyIndicator = new ActivityIndicator
                {
                    Color = Xamarin.Forms.Color.FromHex("#25AAE1"),
                    BackgroundColor = Xamarin.Forms.Color.White,
                    HeightRequest = 0
                };
                // Visibility and spinning are bound to two separately named properties, so the
                // indicator can be shown without running.
                busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsConnectionStateChanging");
                busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsConnectionChanging");
                grid.Children.Add(busyIndicator, 2, 0);

                return new ViewCell { View = grid };
            });
        }

        /// <summary>
        /// Page resources win over application resources for the same key. The result is null when
        /// the key is absent or the value is not an IValueConverter.
        /// </summary>
        private IValueConverter FindConverter(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value as IValueConverter;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as IValueConverter;
            return null;
        }
    }
}
