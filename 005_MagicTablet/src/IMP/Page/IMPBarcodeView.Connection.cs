/*
 * Reconnects the marking device, builds the row template for device lists, and links named XAML
 * elements to page fields. ReconnectDeviceAsync drops any open connection before connecting again
 * and beeps the device once only if the new connection is up. CreateDeviceItemTemplate returns a
 * DataTemplate whose factory builds, per list item, a three-column row: a status image chosen by
 * the "connectConverter" resource, the item's Name, and a busy indicator. __InitComponentRuntime
 * loads the page's XAML and then looks up each named element, so it must run before code that
 * relies on these fields.
 */
using REDT.MK.Device;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.IMP.Page
{
    public partial class IMPBarcodeView : ContentPage
    {
        /// <summary>
        /// Any exception from DisConnectAsync or ConnectAsync is not caught here and reaches the
        /// awaiting caller.
        /// </summary>
        private async Task ReconnectDeviceAsync()
        {
            // Disconnecting first means ConnectAsync is only reached once any existing connection
            // has been closed.
            if (DeviceControl.IsConnected)
            {
                await DeviceControl.DisConnectAsync();
            }
             await DeviceControl.ConnectAsync();

            // IsConnected is checked again after connecting, so a connect that completes without a
            // connection sends no beep.
            if (DeviceControl.IsConnected)
            {

                DeviceControl.Write(MachineCommand.Beep1);

            }
        }

        private DataTemplate CreateDeviceItemTemplate()
        {
            // The factory lambda runs each time the list creates a cell, so every row gets its own
            // controls and repeats the converter lookup.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    StyleId = "grid",
                    BackgroundColor = Color.White,
                    ColumnSpacing = 5,
                    HeightRequest = -1
                };
                // Star widths of 2, 4 and 2 split the row 1:2:1, so the image and the indicator
                // each take a quarter of the width and the name takes half.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                object converter;
                // The page's own resources are searched first and the application's only as a
                // fallback. If neither has the key, converter ends up null and the image binding
                // below has no converter.
                if (!Resources.TryGetValue("connectConverter", out converter))
                {
                    Application.Current?.Resources?.TryGetValue("connectConverter", out converter);
                }

                var image = new Image
                {
                    Margin = new Thickness(8),
                    HeightRequest = 0,
                    Aspect = Aspect.AspectFit
                };
                // The "." path binds the whole item, so the converter receives the item object
                // itself and chooses the image from it.
                image.SetBinding(Image.SourceProperty, new Binding(".", BindingMode.OneWay, converter as IValueConverter));
                Grid.SetRow(image, 0);
                Grid.SetColumn(image, 0);
                grid.Children.Add(image);

                // The name label sits inside a StackLayout, which is what occupies column 1 of the
                // grid.
                var nameStack = new StackLayout { Spacing = 0 };
                Grid.SetRow(nameStack, 0);
                Grid.SetColumn(nameStack, 1);

                var nameLabel = new Label
                {
                    Padding = new Thickness(14),
                    TextColor = Color.Black,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label))
                };
                // Binds to the item's Name property. TailTruncation keeps a long name on one line
                // with an ellipsis instead of wrapping the row.
                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameStack.Children.Add(nameLabel);
                grid.Children.Add(nameStack);

                var busyIndicator = new ActivityIndicator
                {
                    Color = Color.FromHex("#25AAE1"),
                    BackgroundColor = Color.White,
                    HeightRequest = 0
                };
                // No row is set, so the indicator takes the default row 0, the grid's only row.
                Grid.SetColumn(busyIndicator, 2);
                // Visibility and spinning are bound to two separate item properties,
                // IsConnectionStateChanging and IsConnectionChanging, so each is driven on its
                // own.
                busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsConnectionStateChanging");
                busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsConnectionChanging");
                grid.Children.Add(busyIndicator);

                // ListView templates must produce a Cell, so the grid is wrapped in a ViewCell.
                return new ViewCell { View = grid };
            });
        }

        private void __InitComponentRuntime()
        {
            // Loading the XAML has to come first. It creates the elements and their name scope,
            // which every FindByName lookup below searches.
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(IMPBarcodeView));
            // Each lookup assigns a field from the element with the matching x:Name in the loaded
            // XAML. Renaming an element in the XAML therefore requires changing its string here as
            // well.
            this.lb_BarCodeStrring = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_BarCodeStrring");
            this.lb_Preview = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_Preview");
            this.PreviewCanvas = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::SkiaSharp.Views.Forms.SKCanvasView>(this, "PreviewCanvas");
            this.lb_Form = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_Form");
            this.txt_Form = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "txt_Form");
            this.lb_Range = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_Range");
            this.txt_StartRange = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "txt_StartRange");
            this.txt_EndRange = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Entry>(this, "txt_EndRange");
            this.lb_CreateMode = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_CreateMode");
            this.pk_CreateMode = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Picker>(this, "pk_CreateMode");
            this.lb_Marginrate = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_Marginrate");
            this.sl_Marginrate = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Slider>(this, "sl_Marginrate");
            this.btn_Apply = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "btn_Apply");
            this.Lb_ToolPathTitle = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "Lb_ToolPathTitle");
            this.lb_MarkingMethod = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_MarkingMethod");
            this.lb_MoveGap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_MoveGap");
            this.sl_MoveGap = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Slider>(this, "sl_MoveGap");
            this.lb_MoveGapData = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_MoveGapData");
            this.lb_Speed = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_Speed");
            this.sl_Speed = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Slider>(this, "sl_Speed");
            this.lb_SpeedData = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_SpeedData");
            this.lb_Depth = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_Depth");
            this.sl_Depth = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Slider>(this, "sl_Depth");
            this.lb_Depthata = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_Depthata");
            this.Lb_MarkingListTitle = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "Lb_MarkingListTitle");
            this.lb_CurrentProgress = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_CurrentProgress");
            this.ps_Progress = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ProgressBar>(this, "ps_Progress");
            this.lb_DeviceConnect = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Label>(this, "lb_DeviceConnect");
            this.BlueSreach = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ActivityIndicator>(this, "BlueSreach");
            this.btn_DeviceSearch = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ImageButton>(this, "btn_DeviceSearch");
            // Two ListView fields are resolved here, connectedDeviceView and deviceView, and
            // either may use the row template built above.
            this.connectedDeviceView = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ListView>(this, "connectedDeviceView");
            this.deviceView = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.ListView>(this, "deviceView");
            this.btn_MarkingStart = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.Button>(this, "btn_MarkingStart");
        }
    }
}
