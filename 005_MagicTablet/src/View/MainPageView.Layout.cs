/*
 * Builds the main page's view tree in code: a thin divider row, a header with the product image
 * and a seven-entry menu, two frames of three mode buttons each, a footer and a hidden busy
 * overlay. Static factory helpers create the buttons, labels and item containers, so every entry
 * of a kind gets the same styling. Each button column is covered by a transparent grid carrying a
 * TouchEffect, and all of those overlays feed the one OnTouchEffectClicked handler. Both mode
 * frames are set to the same root row.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TouchTracking;

namespace MagicTablet.View
{
	public partial class MainPageView : ContentPage
	{
		/// <summary>
		/// Shared light-gray border for every menu and mode button built by CreateModeButton.
		/// </summary>
		private static readonly Color ButtonBorderColor = Color.FromRgb(215, 222, 228);

		private Image img_MainProduct;
		private ImageButton Btn_ProgramExit;
		private Label Lb_Power;
		private ImageButton Btn_Manual;
		private Label Lb_Manual;
		private ImageButton Btn_Setup;
		private Label Lb_Setup;
		private ImageButton Btn_Font;
		private Label Lb_Fonts;
		private ImageButton Btn_DBLoad;
		private Label Lb_DBLoad;
		private ImageButton Btn_LastJob;
		private Label Lb_LastJob;
		private ImageButton Btn_Info;
		private Label Lb_Info;
		private Grid grd_Exit;
		private Grid grd_Manual;
		private Grid grd_Setting;
		private Grid grd_Font;
		private Grid grd_DB;
		private Grid grd_LastJob;
		private Grid grd_info;
		private Frame Fr_Magic;
		private Grid Grd_RingView;
		private ImageButton Btn_Ring;
		private Label Lb_Ring;
		private ImageButton Btn_Flat;
		private Label Lb_Flat;
		private Grid Grd_PenView;
		private ImageButton Btn_Pen;
		private Label Lb_Pen;
		private Grid grd_Ring;
		private Grid grd_Flat;
		private Grid grd_Pen;
		private Frame Fr_IMP;
		private ImageButton Btn_Serial;
		private Label Lb_Serial;
		private ImageButton Btn_BarCode;
		private Label Lb_BarCode;
		private ImageButton Btn_Nameplate;
		private Label Lb_Nameplate;
		private Grid grd_Serial;
		private Grid grd_BarCode;
		private Grid grd_Nameplate;
		/// <summary>
		/// Spans all four root rows and is added last, so when shown it dims and covers the whole
		/// page.
		/// </summary>
		private Grid Grd_Activity;
		private ActivityIndicator AI_Pro;

		/// <summary>
		/// Builds the page in code. Every field used by Changelocalization and ModelVisible is assigned here,
		/// so this must run before them.
		/// </summary>
		private void InitializeComponent()
		{
			NavigationPage.SetHasNavigationBar(this, false);
			NavigationPage.SetHasBackButton(this, false);

			var root = new Grid { BackgroundColor = Color.FromRgb(247, 247, 247) };
			root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
			root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.5, GridUnitType.Star) });
			root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(30) });

			root.Children.Add(new Grid
			{
				BackgroundColor = Color.FromRgb(171, 172, 174),
				Margin = new Thickness(10, 0, 10, 0)
			});

			var header = new Grid();
			Grid.SetRow(header, 1);
			header.RowDefinitions.Add(new RowDefinition { Height = new GridLength(51) });
			header.RowDefinitions.Add(new RowDefinition());
			header.RowDefinitions.Add(new RowDefinition { Height = new GridLength(100) });
			header.Children.Add(new Grid { HeightRequest = 50 });

			var productGrid = new Grid { HorizontalOptions = LayoutOptions.Center };
			Grid.SetRow(productGrid, 1);
			img_MainProduct = new Image
			{
				HorizontalOptions = LayoutOptions.Center,
				Source = PlatformImage("Magic2S.png")
			};
			productGrid.Children.Add(img_MainProduct);
			header.Children.Add(productGrid);

			var menuGrid = new Grid
			{
				HorizontalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 10, 0, 10),
				ColumnSpacing = 15
			};
			Grid.SetRow(menuGrid, 2);
			for (int i = 0; i < 7; i++)
				menuGrid.ColumnDefinitions.Add(new ColumnDefinition());

			Btn_ProgramExit = CreateMenuButton("Main_Power.png", Btn_ProgramExit_Clicked);
			Lb_Power = CreateMenuLabel("Power");
			menuGrid.Children.Add(CreateMenuItem(0, Btn_ProgramExit, Lb_Power));

			Btn_Manual = CreateMenuButton("Main_Manual.png", Btn_Manual_Clicked);
			Lb_Manual = CreateMenuLabel("Manual");
			menuGrid.Children.Add(CreateMenuItem(1, Btn_Manual, Lb_Manual));

			Btn_Setup = CreateMenuButton("Setup.png", Btn_Setup_Clicked);
			Lb_Setup = CreateMenuLabel("Setup");
			menuGrid.Children.Add(CreateMenuItem(2, Btn_Setup, Lb_Setup));

			Btn_Font = CreateMenuButton("Main_Fonts.png", Btn_Font_Clicked);
			Lb_Fonts = CreateMenuLabel("Fonts");
			menuGrid.Children.Add(CreateMenuItem(3, Btn_Font, Lb_Fonts));

			Btn_DBLoad = CreateMenuButton("DBLoad.png", Btn_DBLoad_Clicked);
			Lb_DBLoad = CreateMenuLabel("DB Load");
			menuGrid.Children.Add(CreateMenuItem(4, Btn_DBLoad, Lb_DBLoad));

			Btn_LastJob = CreateMenuButton("Lastjob.png", Btn_LastJob_Clicked);
			Lb_LastJob = CreateMenuLabel("Last");
			menuGrid.Children.Add(CreateMenuItem(5, Btn_LastJob, Lb_LastJob));

			Btn_Info = CreateMenuButton("info.png", Btn_Info_Clicked);
			Lb_Info = CreateMenuLabel("Info");
			menuGrid.Children.Add(CreateMenuItem(6, Btn_Info, Lb_Info));

			grd_Exit = CreateTouchGrid("grd_Exit", 0);
			menuGrid.Children.Add(grd_Exit);
			grd_Manual = CreateTouchGrid("grd_Manual", 1);
			menuGrid.Children.Add(grd_Manual);
			grd_Setting = CreateTouchGrid("grd_Setting", 2);
			menuGrid.Children.Add(grd_Setting);
			grd_Font = CreateTouchGrid("grd_Font", 3);
			menuGrid.Children.Add(grd_Font);
			grd_DB = CreateTouchGrid("grd_DB", 4);
			menuGrid.Children.Add(grd_DB);
			grd_LastJob = CreateTouchGrid("grd_LastJob", 5);
			menuGrid.Children.Add(grd_LastJob);
			grd_info = CreateTouchGrid("grd_info", 6);
			menuGrid.Children.Add(grd_info);

			header.Children.Add(menuGrid);
			root.Children.Add(header);

			var magicGrid = CreateModeGrid();

			Btn_Ring = CreateModeButton("Main_Ring.png", Btn_Ring_Clicked);
			Lb_Ring = CreateModeLabel("Ring");
			Grd_RingView = CreateModeItem(0, Btn_Ring, Lb_Ring);
			Grd_RingView.RowSpacing = 1;
			magicGrid.Children.Add(Grd_RingView);

			Btn_Flat = CreateModeButton("Main_Flat.png", Btn_Flat_Clicked);
			Lb_Flat = CreateModeLabel("Flat");
			magicGrid.Children.Add(CreateModeItem(2, Btn_Flat, Lb_Flat));

			Btn_Pen = CreateModeButton("Main_Pen.png", Btn_Pen_Clicked);
			Lb_Pen = CreateModeLabel("Pen");
			Grd_PenView = CreateModeItem(4, Btn_Pen, Lb_Pen);
			magicGrid.Children.Add(Grd_PenView);

			grd_Ring = CreateTouchGrid("grd_Ring", 0);
			magicGrid.Children.Add(grd_Ring);
			grd_Flat = CreateTouchGrid("grd_Flat", 2);
			magicGrid.Children.Add(grd_Flat);
			grd_Pen = CreateTouchGrid("grd_Pen", 4);
			magicGrid.Children.Add(grd_Pen);

			Fr_Magic = CreateModeFrame(magicGrid);
			root.Children.Add(Fr_Magic);

			var impGrid = CreateModeGrid();

			Btn_Serial = CreateModeButton("Main_Serial.png", Btn_Serial_Clicked);
			Lb_Serial = CreateModeLabel("Serial");
			var serialView = CreateModeItem(0, Btn_Serial, Lb_Serial);
			serialView.RowSpacing = 1;
			impGrid.Children.Add(serialView);

			Btn_BarCode = CreateModeButton("Main_BarCode.png", Btn_BarCode_Clicked);
			Lb_BarCode = CreateModeLabel("BarCode");
			impGrid.Children.Add(CreateModeItem(2, Btn_BarCode, Lb_BarCode));

			Btn_Nameplate = CreateModeButton("Main_NamePlate.png", Btn_Nameplate_Clicked);
			Lb_Nameplate = CreateModeLabel("Nameplate");
			impGrid.Children.Add(CreateModeItem(4, Btn_Nameplate, Lb_Nameplate));

			grd_Serial = CreateTouchGrid("grd_Serial", 0);
			impGrid.Children.Add(grd_Serial);
			grd_BarCode = CreateTouchGrid("grd_BarCode", 2);
			impGrid.Children.Add(grd_BarCode);
			grd_Nameplate = CreateTouchGrid("grd_Nameplate", 4);
			impGrid.Children.Add(grd_Nameplate);

			Fr_IMP = CreateModeFrame(impGrid);
			root.Children.Add(Fr_IMP);

			var footer = new Grid();
			Grid.SetRow(footer, 3);
			root.Children.Add(footer);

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
			Grd_Activity = new Grid
			{
				Opacity = 0.3,
				BackgroundColor = Color.Gray,
				IsVisible = false
			};
			Grid.SetRowSpan(Grd_Activity, 4);
			Grd_Activity.Children.Add(AI_Pro);
			root.Children.Add(Grd_Activity);

			Content = root;
		}

		private static Style FindStyle(string key)
		{
			// The key must be in the application resources and hold a Style, or the lookup or the
			// cast fails.
			return (Style)Application.Current.Resources[key];
		}

		private static ImageSource PlatformImage(string fileName)
		{
			// On Android and iOS the bare file name is used, on UWP it is prefixed with "Images/",
			// and on any other platform the source is null, so no image shows.
			switch (Device.RuntimePlatform)
			{
				case Device.Android:
				case Device.iOS:
					return ImageSource.FromFile(fileName);
				case Device.UWP:
					return ImageSource.FromFile("Images/" + fileName);
				default:
					return null;
			}
		}

		private static ImageButton CreateModeButton(string image, EventHandler clicked)
		{
			var button = new ImageButton
			{
				Style = FindStyle("imageButtonStyle"),
				CornerRadius = 5,
				BackgroundColor = Color.White,
				BorderColor = ButtonBorderColor,
				BorderWidth = 1,
				Source = PlatformImage(image)
			};
			button.Clicked += clicked;
			return button;
		}

		private static ImageButton CreateMenuButton(string image, EventHandler clicked)
		{
			// Menu buttons reuse the mode button's style, border and click wiring, then get a
			// fixed 60 by 60 size, centered.
			var button = CreateModeButton(image, clicked);
			button.WidthRequest = 60;
			button.HeightRequest = 60;
			button.VerticalOptions = LayoutOptions.Center;
			button.HorizontalOptions = LayoutOptions.Center;
			return button;
		}

		private static Label CreateMenuLabel(string text)
		{
			return new Label
			{
				HorizontalOptions = LayoutOptions.Center,
				Text = text,
				TextColor = Color.Black,
				FontAttributes = FontAttributes.Bold,
				FontSize = 16
			};
		}

		private static Label CreateModeLabel(string text)
		{
			return new Label
			{
				Text = text,
				TextColor = Color.Black,
				FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.End
			};
		}

		private static StackLayout CreateMenuItem(int column, ImageButton button, Label label)
		{
			var item = new StackLayout();
			Grid.SetColumn(item, column);
			item.Children.Add(button);
			item.Children.Add(label);
			return item;
		}

		/// <summary>
		/// Unlike the menu's StackLayout, a Grid stacks button and label in one cell, so the
		/// end-aligned label sits over the bottom of the button.
		/// </summary>
		private static Grid CreateModeItem(int column, ImageButton button, Label label)
		{
			var item = new Grid();
			Grid.SetColumn(item, column);
			item.Children.Add(button);
			item.Children.Add(label);
			return item;
		}

		private static Grid CreateModeGrid()
		{
			// Five columns: star-sized items at 0, 2 and 4, with 15-unit fixed gaps at 1 and 3,
			// which is why mode items and their touch grids use only even columns.
			var grid = new Grid
			{
				HorizontalOptions = LayoutOptions.Center,
				Margin = new Thickness(0, 15, 0, 15)
			};
			grid.ColumnDefinitions.Add(new ColumnDefinition());
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15) });
			grid.ColumnDefinitions.Add(new ColumnDefinition());
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(15) });
			grid.ColumnDefinitions.Add(new ColumnDefinition());
			return grid;
		}

		private static Frame CreateModeFrame(Grid content)
		{
			var frame = new Frame
			{
				Style = FindStyle("FrameStyle"),
				HasShadow = false,
				Margin = new Thickness(40, 5, 40, 0),
				Content = content
			};
			// Both mode frames go in root row 2, so they occupy the same space.
			Grid.SetRow(frame, 2);
			return frame;
		}

		/// <summary>
		/// The overlay has no content and is added after the item in the same column, so it sits on
		/// top and receives touches. StyleId gives each overlay its own name, and every overlay
		/// shares the one handler.
		/// </summary>
		private Grid CreateTouchGrid(string styleId, int column)
		{
			var grid = new Grid { StyleId = styleId };
			Grid.SetColumn(grid, column);
			var effect = new TouchEffect { Capture = false };
			effect.TouchAction += OnTouchEffectClicked;
			grid.Effects.Add(effect);
			return grid;
		}
	}


}
