/*
 * Builds the iOS tool-pass page and, in code, the row template for its list of tool items.
 * CreateToolPassTemplate wraps CreateToolPassCell in a DataTemplate, so each item gets its own
 * newly built ViewCell. Each cell is a one-row, three-column grid holding an image, the item's
 * name and an activity indicator. The image source comes from the whole item through a converter
 * that FindStaticResource looks up.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    public partial class IOSToolPassView : ContentPage
    {
        public IOSToolPassView()
        {
            // InitializeComponent loads the page's XAML, including its Resources dictionary, which
            // FindStaticResource searches first when cells are built later.
            InitializeComponent();
        }

        internal DataTemplate CreateToolPassTemplate()
        {
            // Passing the method itself lets the template call CreateToolPassCell once per cell it
            // creates, so no views are shared between rows.
            return new DataTemplate(CreateToolPassCell);
        }

        private object CreateToolPassCell()
        {
            var viewCell = new ViewCell
            {
                StyleId = "viewCell"
            };

            var grid = new Grid
            {
                StyleId = "grid",
                Padding = new Thickness(0),
                BackgroundColor = Color.White,
                ColumnSpacing = 5
            };
            // Star widths 2:4:2 split the width left after the two 5-unit column gaps; at 400
            // wide, 390 remains, giving 97.5, 195 and 97.5.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var image = new Image
            {
                Margin = new Thickness(8),
                HeightRequest = 0,
                Aspect = Aspect.AspectFit
            };
            Grid.SetRow(image, 0);
            Grid.SetColumn(image, 0);
            // Path "." hands the entire bound item to the converter instead of one of its
            // properties.
            image.SetBinding(Image.SourceProperty, new Binding(".", BindingMode.OneWay, (IValueConverter)FindStaticResource("disconnectConverter")));
            grid.Children.Add(image);

            var nameLayout = new StackLayout
            {
                Spacing = 0
            };
            Grid.SetRow(nameLayout, 0);
            Grid.SetColumn(nameLayout, 1);

            var nameLabel = new Label
            {
                Padding = new Thickness(14),
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                MaxLines = 1,
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                VerticalOptions = LayoutOptions.Center
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            nameLayout.Children.Add(nameLabel);
            grid.Children.Add(nameLayout);

            var activityIndicator = new ActivityIndicator
            {
                Color = Color.FromRgb(37, 170, 225),
                BackgroundColor = Color.White,
                HeightRequest = 0
            };
            // No row is set, so the indicator uses the default row 0, the grid's only row.
            Grid.SetColumn(activityIndicator, 2);
            // Visibility and spinning are bound to two separate item properties.
            activityIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsConnectionStateChanging"));
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsConnectionChanging"));
            grid.Children.Add(activityIndicator);

            viewCell.View = grid;
            return viewCell;
        }

        private object FindStaticResource(string key)
        {
            // Page resources are searched before application resources, so a page entry with the
            // same key wins. Null is returned when neither dictionary has the key.
            if (Resources != null && Resources.TryGetValue(key, out object value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }
    }
}
