/*
 * Builds in code the row template for the imp_list list. Each row is a three-column grid holding
 * an image whose source is the whole item passed through a converter, a single-line name label,
 * and a spinner bound to connection-state properties. The template is assigned once in the
 * constructor, after the XAML load.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.IMP.Page
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IMPSerialView : ContentPage
	{
		public IMPSerialView()
		{
			// This must run first because imp_list is created by the XAML load.
			InitializeComponent();

			imp_list.ItemTemplate = new DataTemplate(() =>
			{
				object disconnectConverter;
				// The page's resources are checked first, then the application's. If neither holds
				// an IValueConverter under this key, the as cast below gives the binding no
				// converter.
				if (!Resources.TryGetValue("disconnectConverter", out disconnectConverter) && Application.Current != null)
					Application.Current.Resources.TryGetValue("disconnectConverter", out disconnectConverter);

				var grid = new Grid()
				{
					Padding = new Thickness(0), BackgroundColor = Color.White
				};
				grid.ColumnSpacing = 5;
				// Star widths of 2:4:2 give the image and the spinner a quarter of the row width
				// each, and the name half.
				grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(4, GridUnitType.Star) });
				grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
				grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
				var image = new Image()
				{
					Margin = new Thickness(8),
					HeightRequest = 0,
					Aspect = Aspect.AspectFit
				};
				Grid.SetRow(image, 0);
				Grid.SetColumn(image, 0);
				// Path "." hands the whole item to the converter, not just one property.
				image.SetBinding(Image.SourceProperty, new Binding(".", BindingMode.OneWay, disconnectConverter as IValueConverter));
				grid.Children.Add(image);

				var stackLayout = new StackLayout()
				{
					Spacing = 0,
				};
				Grid.SetRow(stackLayout, 0);
				Grid.SetColumn(stackLayout, 1);
				var serialNameLabel = new Label() { Padding = new Thickness(14),
					TextColor = Color.Black,
					VerticalTextAlignment = TextAlignment.Center,
					MaxLines = 1,
					LineBreakMode = LineBreakMode.TailTruncation };
				serialNameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
				serialNameLabel.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
				stackLayout.Children.Add(serialNameLabel);
				grid.Children.Add(stackLayout);

				var indicator = new ActivityIndicator()
				{
					Color = Color.FromHex("#25aae2"),
					BackgroundColor = Color.White,
					HeightRequest = 0
				};
				// No row is set, so the spinner uses the grid's default row 0.
				Grid.SetColumn(indicator, 2);
				// Visibility follows IsConnectionStateChanging, while spinning follows
				// IsConnectionChanging.
				indicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsConnectionStateChanging"));
				indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsConnectionChanging"));
				grid.Children.Add(indicator);

				// The factory runs for each cell created, so every row gets its own controls and
				// repeats the converter lookup.
				return new ViewCell
				{
					View = grid
				};

			});
		}

	}
}
