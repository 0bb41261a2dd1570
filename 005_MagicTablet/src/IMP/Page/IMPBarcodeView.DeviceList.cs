/*
 * Builds the row template for a device list on a Xamarin.Forms page. Each row is a three-column
 * grid holding a state image, the device name and a busy spinner, all bound to the row's item. The
 * image source comes through a converter that is looked up by key, first in the page's resources
 * and then in the application's.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.IMP.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IMPBarcodeView : ContentPage
    {
        public IMPBarcodeView()
        {
            InitializeComponent();
        }

        private DataTemplate CreateDeviceItemTemplate()
        {
            // The factory lambda runs for each cell the list creates, so every row gets its own
            // grid and controls.
            return new DataTemplate(() =>
            {
                var viewCell = new ViewCell();

                var grid = new Grid
                {
                    Padding = new Thickness(0),
                    BackgroundColor = Color.White,
                    ColumnSpacing = 5
                };
                // The 2:4:2 star widths split the remaining width in quarters. For example, 400
                // wide minus 2×5 spacing leaves 390, giving columns of 97.5, 195 and 97.5.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                var stateImage = new Image
                {
                    Margin = new Thickness(8),
                    HeightRequest = 0,
                    Aspect = Aspect.AspectFit
                };
                // Path "." binds the whole row item, so the converter receives the item itself. If
                // the lookup returns null, the item passes through unconverted.
                stateImage.SetBinding(Image.SourceProperty,
                    new Binding(".", BindingMode.OneWay, FindConverter("disconnectConverter")));
                Grid.SetRow(stateImage, 0);
                Grid.SetColumn(stateImage, 0);
                grid.Children.Add(stateImage);

                var nameStack = new StackLayout
                {
                    Spacing = 0
                };
                Grid.SetRow(nameStack, 0);
                Grid.SetColumn(nameStack, 1);

                var nameLabel = new Label
                {
                    Padding = new Thickness(14),
                    TextColor = Color.Black,
                    VerticalTextAlignment = TextAlignment.Center,
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");
                nameStack.Children.Add(nameLabel);
                grid.Children.Add(nameStack);

                var busyIndicator = new ActivityIndicator
                {
                    Color = Color.FromRgb(37, 170, 225),
                    BackgroundColor = Color.White,
                    HeightRequest = 0
                };
                // No row is set here, so the spinner defaults to row 0 like the other children.
                Grid.SetColumn(busyIndicator, 2);
                // Visibility and running state are bound to two separately named properties of the
                // item.
                busyIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsConnectionStateChanging");
                busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsConnectionChanging");
                grid.Children.Add(busyIndicator);

                viewCell.View = grid;
                return viewCell;
            });
        }

        private IValueConverter FindConverter(string key)
        {
            object value;
            // The page's resources are checked first, so a page entry wins over an application
            // entry with the same key.
            if (Resources != null && Resources.TryGetValue(key, out value))
            {
                // If the key exists but its value is not a converter, this returns null and the
                // application resources are not tried.
                return value as IValueConverter;
            }
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value as IValueConverter;
            }
            // Null means neither dictionary has the key.
            return null;
        }
    }
}
