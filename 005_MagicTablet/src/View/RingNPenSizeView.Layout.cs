/*
 * Builds the ring and pen size page in code. It has a title bar with home, back and next buttons,
 * guide pictures, diameter and width value buttons with step buttons, a saved-size list with add
 * and delete buttons, a number pad, and a hidden busy overlay. Controls the page's handlers change
 * later are kept in fields.
 */
using TouchTracking;
using Xamarin.Forms;

namespace MagicTablet.View
{
	public partial class RingNPenSizeView : ContentPage
	{
		private Label lb_Title;
		private Image Img_PenWidth;
		private Image Img_PenDiameter;
		private Image Img_RingDiameter;
		private Image Img_RingWidth;
		private Label Lb_Diameter;
		private Button Btn_EntryDiameter;
		private ImageButton Btn_DiameterUp;
		private ImageButton Btn_DiameterDown;
		private Grid grd_DiameterUp;
		private Grid grd_DiameterDown;
		private Label Lb_Width;
		private Button Btn_EntryWidth;
		private ImageButton Btn_WidthUp;
		private ImageButton Btn_WidthDown;
		private Grid grd_WidthUp;
		private Grid grd_WidthDown;
		private ImageButton Btn_AddSize;
		private ImageButton Btn_DelSize;
		private Label lb_size;
		private StackLayout st_SaveSizeList;
		private SampleSizeControl SizeAddControl;
		private Grid Grd_Activity;
		private ActivityIndicator AI_Pro;

		/// <summary>
		/// Shared border colour for the value buttons, step buttons and keypad keys.
		/// </summary>
		private static readonly Color BorderLineColor = Color.FromRgb(215, 222, 228);

		private void InitializeComponent()
		{
			NavigationPage.SetHasNavigationBar(this, false);
			NavigationPage.SetHasBackButton(this, false);

			var rootGrid = new Grid { BackgroundColor = Color.FromRgb(247, 247, 247) };
			rootGrid.RowDefinitions.Add(new RowDefinition { Height = 50 });
			rootGrid.RowDefinitions.Add(new RowDefinition());

			// Title bar
			var topGrid = new Grid();
			topGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 50 });
			topGrid.ColumnDefinitions.Add(new ColumnDefinition());

			var homeButton = new ImageButton
			{
				Style = GetStyle("imageButtonStyle"),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Margin = new Thickness(5, 5, 0, 0),
				BackgroundColor = Color.White,
				WidthRequest = 50,
				HeightRequest = 50,
				CornerRadius = 5,
				Source = PlatformImage("Home.png")
			};
			homeButton.Clicked += OnClickedHomePage;
			topGrid.Children.Add(homeButton);

			var titleFrame = new Frame
			{
				Style = GetStyle("TopViewFrameStyle"),
				Margin = new Thickness(0, 5, 10, 0)
			};
			Grid.SetColumn(titleFrame, 1);

			var titleGrid = new Grid();
			lb_Title = new Label
			{
				Text = "Main > Flat > SelectTemplet",
				Style = GetStyle("TopTitleText"),
				Margin = new Thickness(5, 0, 0, 0)
			};
			titleGrid.Children.Add(lb_Title);

			var navigationStack = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.End
			};

			var backButton = new ImageButton
			{
				Style = GetStyle("imageButtonStyle"),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(5, 0, 0, 0),
				Source = PlatformImage("BackView.png")
			};
			backButton.Clicked += OnClickedHomePage;
			navigationStack.Children.Add(backButton);

			navigationStack.Children.Add(new BoxView
			{
				BackgroundColor = Color.FromRgb(197, 197, 197),
				WidthRequest = 1,
				HeightRequest = 40,
				VerticalOptions = LayoutOptions.Center
			});

			var nextButton = new ImageButton
			{
				Style = GetStyle("imageButtonStyle"),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End,
				Source = PlatformImage("NextView.png")
			};
			Grid.SetColumn(nextButton, 2);
			nextButton.Clicked += OnNextPageClicked;
			navigationStack.Children.Add(nextButton);

			titleGrid.Children.Add(navigationStack);
			titleFrame.Content = titleGrid;
			topGrid.Children.Add(titleFrame);
			rootGrid.Children.Add(topGrid);

			// Main area
			var mainGrid = new Grid { Margin = new Thickness(10) };
			Grid.SetRow(mainGrid, 1);

			var mainFrame = new Frame { Style = GetStyle("FrameStyle") };

			var contentGrid = new Grid { Margin = new Thickness(20, 5, 20, 0) };
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition());
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition());

			// Guide pictures
			var imageGrid = new Grid();
			imageGrid.RowDefinitions.Add(new RowDefinition { Height = 10 });
			imageGrid.RowDefinitions.Add(new RowDefinition());
			imageGrid.RowDefinitions.Add(new RowDefinition { Height = 10 });

			var imageFrame = new Frame { Style = GetStyle("FrameStyle") };
			Grid.SetRow(imageFrame, 1);

			var imageHolder = new Grid { Margin = new Thickness(5) };
			Img_PenWidth = CreateGuideImage("PenWidth.png");
			imageHolder.Children.Add(Img_PenWidth);
			Img_PenDiameter = CreateGuideImage("PenDiameter.png");
			imageHolder.Children.Add(Img_PenDiameter);
			Img_RingDiameter = CreateGuideImage("RingDiameter.png");
			imageHolder.Children.Add(Img_RingDiameter);
			Img_RingWidth = CreateGuideImage("RingWidth.png");
			imageHolder.Children.Add(Img_RingWidth);

			imageFrame.Content = imageHolder;
			imageGrid.Children.Add(imageFrame);
			contentGrid.Children.Add(imageGrid);

			// Size inputs
			var inputStack = new StackLayout
			{
				Margin = new Thickness(10, 20, 0, 0),
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(inputStack, 1);

			// Diameter
			var diameterGrid = CreateCaptionGrid();

			var diameterCaption = new StackLayout { Orientation = StackOrientation.Horizontal };
			Lb_Diameter = CreateBoldLabel("Diameter", LayoutOptions.Center);
			diameterCaption.Children.Add(Lb_Diameter);
			diameterGrid.Children.Add(diameterCaption);

			var diameterValueGrid = CreateValueGrid();

			Btn_EntryDiameter = new Button
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Text = "0",
				BorderColor = BorderLineColor,
				BorderWidth = 1,
				BackgroundColor = Color.FromRgb(159, 215, 242)
			};
			Btn_EntryDiameter.Clicked += Btn_EntryDiameter_Clicked;
			diameterValueGrid.Children.Add(Btn_EntryDiameter);

			var diameterUnit = CreateBoldLabel("(mm)", LayoutOptions.End);
			Grid.SetColumn(diameterUnit, 1);
			diameterValueGrid.Children.Add(diameterUnit);

			Btn_DiameterUp = CreateStepButton("Increase.png", 2, true);
			diameterValueGrid.Children.Add(Btn_DiameterUp);
			Btn_DiameterDown = CreateStepButton("Decrease.png", 3, false);
			diameterValueGrid.Children.Add(Btn_DiameterDown);

			grd_DiameterUp = CreateTouchGrid(2);
			diameterValueGrid.Children.Add(grd_DiameterUp);
			grd_DiameterDown = CreateTouchGrid(3);
			diameterValueGrid.Children.Add(grd_DiameterDown);

			diameterGrid.Children.Add(diameterValueGrid);
			inputStack.Children.Add(diameterGrid);

			// Width
			var widthGrid = CreateCaptionGrid();

			var widthCaption = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Start
			};
			Lb_Width = CreateBoldLabel("Width", LayoutOptions.Center);
			widthCaption.Children.Add(Lb_Width);
			widthGrid.Children.Add(widthCaption);

			var widthValueGrid = CreateValueGrid();

			Btn_EntryWidth = new Button
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Text = "0",
				BorderColor = BorderLineColor,
				BorderWidth = 1,
				BackgroundColor = Color.Transparent
			};
			Btn_EntryWidth.Clicked += Btn_EntryWidth_Clicked;
			widthValueGrid.Children.Add(Btn_EntryWidth);

			var widthUnit = CreateBoldLabel("(mm)", LayoutOptions.End);
			Grid.SetColumn(widthUnit, 1);
			widthValueGrid.Children.Add(widthUnit);

			Btn_WidthUp = CreateStepButton("Increase.png", 2, true);
			widthValueGrid.Children.Add(Btn_WidthUp);
			Btn_WidthDown = CreateStepButton("Decrease.png", 3, false);
			widthValueGrid.Children.Add(Btn_WidthDown);

			grd_WidthUp = CreateTouchGrid(2);
			widthValueGrid.Children.Add(grd_WidthUp);
			grd_WidthDown = CreateTouchGrid(3);
			widthValueGrid.Children.Add(grd_WidthDown);

			widthGrid.Children.Add(widthValueGrid);
			inputStack.Children.Add(widthGrid);

			// Saved sizes and number pad
			var lowerGrid = new Grid
			{
				Margin = new Thickness(0, 10, 0, 0),
				HorizontalOptions = LayoutOptions.Center
			};
			lowerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			lowerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			var sizeListFrame = new Frame { Style = GetStyle("FrameStyle") };

			var sizeListGrid = new Grid { RowSpacing = 1 };
			sizeListGrid.RowDefinitions.Add(new RowDefinition { Height = 40 });
			sizeListGrid.RowDefinitions.Add(new RowDefinition { Height = 1 });
			sizeListGrid.RowDefinitions.Add(new RowDefinition());

			var sizeButtonStack = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(5, 5, 5, 0)
			};

			Btn_AddSize = new ImageButton
			{
				Style = GetStyle("imageButtonStyle"),
				Padding = new Thickness(5),
				Source = PlatformImage("AddSize.png")
			};
			Btn_AddSize.Clicked += Btn_AddSize_Clicked;
			sizeButtonStack.Children.Add(Btn_AddSize);

			Btn_DelSize = new ImageButton
			{
				Style = GetStyle("imageButtonStyle"),
				Padding = new Thickness(5),
				Source = PlatformImage("DelSize.png")
			};
			Btn_DelSize.Clicked += Btn_DelSize_Clicked;
			sizeButtonStack.Children.Add(Btn_DelSize);

			sizeListGrid.Children.Add(sizeButtonStack);

			lb_size = new Label();
			sizeListGrid.Children.Add(lb_size);

			var separator = new Grid { BackgroundColor = Color.FromRgb(171, 172, 174) };
			Grid.SetRow(separator, 1);
			sizeListGrid.Children.Add(separator);

			st_SaveSizeList = new StackLayout();
			var sizeScroll = new ScrollView { Content = st_SaveSizeList };
			Grid.SetRow(sizeScroll, 2);
			sizeListGrid.Children.Add(sizeScroll);

			sizeListFrame.Content = sizeListGrid;
			lowerGrid.Children.Add(sizeListFrame);

			var keypadGrid = new Grid
			{
				RowSpacing = 10,
				ColumnSpacing = 10,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(keypadGrid, 1);
			for (int i = 0; i < 4; i++)
				keypadGrid.RowDefinitions.Add(new RowDefinition { Height = 75 });
			for (int i = 0; i < 3; i++)
				keypadGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 75 });

			keypadGrid.Children.Add(CreateCalculatorButton("1", "1", 0, 0));
			keypadGrid.Children.Add(CreateCalculatorButton("2", "2", 0, 1));
			keypadGrid.Children.Add(CreateCalculatorButton("3", "3", 0, 2));
			keypadGrid.Children.Add(CreateCalculatorButton("4", "4", 1, 0));
			keypadGrid.Children.Add(CreateCalculatorButton("5", "5", 1, 1));
			keypadGrid.Children.Add(CreateCalculatorButton("6", "6", 1, 2));
			keypadGrid.Children.Add(CreateCalculatorButton("7", "7", 2, 0));
			keypadGrid.Children.Add(CreateCalculatorButton("8", "8", 2, 1));
			keypadGrid.Children.Add(CreateCalculatorButton("9", "9", 2, 2));
			keypadGrid.Children.Add(CreateCalculatorButton(".", ".", 3, 0));
			keypadGrid.Children.Add(CreateCalculatorButton("0", "0", 3, 1));
			keypadGrid.Children.Add(CreateCalculatorButton("<--", "back", 3, 2));

			lowerGrid.Children.Add(keypadGrid);

			SizeAddControl = new SampleSizeControl
			{
				IsVisible = false,
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.Start,
				Margin = new Thickness(0, 40, 0, 0)
			};
			Grid.SetColumnSpan(SizeAddControl, 2);
			lowerGrid.Children.Add(SizeAddControl);

			inputStack.Children.Add(lowerGrid);
			contentGrid.Children.Add(inputStack);
			mainFrame.Content = contentGrid;
			mainGrid.Children.Add(mainFrame);
			rootGrid.Children.Add(mainGrid);

			// Busy overlay
			Grd_Activity = new Grid
			{
				Opacity = 0.3,
				BackgroundColor = Color.Gray,
				IsVisible = false
			};
			Grid.SetRowSpan(Grd_Activity, 2);

			AI_Pro = new ActivityIndicator
			{
				Color = Color.Blue,
				IsVisible = false,
				IsRunning = false,
				WidthRequest = 150,
				HeightRequest = 150,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			};
			Grd_Activity.Children.Add(AI_Pro);
			rootGrid.Children.Add(Grd_Activity);

			Content = rootGrid;
		}

		private static Style GetStyle(string key)
		{
			// Each key must already be in the application resources before the page is built.
			return (Style)Application.Current.Resources[key];
		}

		private static FileImageSource PlatformImage(string file)
		{
			// A bare file name works on Android and iOS. On UWP, "Home.png" becomes
			// "Images/Home.png". Any other platform gets null, which leaves the image empty.
			switch (Device.RuntimePlatform)
			{
				case Device.Android:
				case Device.iOS:
					return file;
				case Device.UWP:
					return "Images/" + file;
				default:
					return null;
			}
		}

		private static Image CreateGuideImage(string file)
		{
			// All four guide images start hidden and share one grid cell, so only the ones later
			// made visible show.
			return new Image
			{
				IsVisible = false,
				Aspect = Aspect.AspectFit,
				Source = PlatformImage(file)
			};
		}

		private static Label CreateBoldLabel(string text, LayoutOptions verticalOptions)
		{
			return new Label
			{
				Text = text,
				VerticalOptions = verticalOptions,
				FontSize = 16,
				FontAttributes = FontAttributes.Bold,
				TextColor = Color.Black
			};
		}

		private static Grid CreateCaptionGrid()
		{
			var grid = new Grid { ColumnSpacing = 3 };
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 100 });
			grid.ColumnDefinitions.Add(new ColumnDefinition());
			return grid;
		}

		/// <summary>
		/// Column 0 stretches to fit the value button. The three 50-wide columns hold the unit
		/// label (1), increase (2) and decrease (3).
		/// </summary>
		private static Grid CreateValueGrid()
		{
			var grid = new Grid();
			Grid.SetColumn(grid, 1);
			grid.ColumnDefinitions.Add(new ColumnDefinition());
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 50 });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 50 });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = 50 });
			return grid;
		}

		private static ImageButton CreateStepButton(string file, int column, bool withMargin)
		{
			var button = new ImageButton
			{
				HeightRequest = 45,
				Style = GetStyle("imageButtonStyle"),
				Padding = new Thickness(5),
				BorderColor = BorderLineColor,
				BorderWidth = 1,
				CornerRadius = 5,
				Source = PlatformImage(file)
			};
			// Only the increase button, passed true, gets a left margin, which spaces it from the
			// unit label.
			if (withMargin)
				button.Margin = new Thickness(10, 0, 0, 0);
			Grid.SetColumn(button, column);
			return button;
		}

		/// <summary>
		/// These grids are added after the step buttons in the same column, so they sit on top and
		/// take the touches through the effect.
		/// </summary>
		private Grid CreateTouchGrid(int column)
		{
			var grid = new Grid();
			Grid.SetColumn(grid, column);

			var touchEffect = new TouchEffect { Capture = false };
			touchEffect.TouchAction += OnTouchEffectAction;
			grid.Effects.Add(touchEffect);
			return grid;
		}

		private static Button CreateCalculatorButton(string text, string parameter, int row, int column)
		{
			var button = new Button
			{
				Text = text,
				CommandParameter = parameter,
				BorderColor = BorderLineColor,
				BorderWidth = 1,
				BackgroundColor = Color.FromRgb(213, 223, 228),
				CornerRadius = 5
			};
			// The path resolves against the page's BindingContext. Each key sends its parameter,
			// with "back" sent for the arrow key.
			button.SetBinding(Button.CommandProperty, "CalculratorCommand");
			Grid.SetRow(button, row);
			Grid.SetColumn(button, column);
			return button;
		}
	}
}
