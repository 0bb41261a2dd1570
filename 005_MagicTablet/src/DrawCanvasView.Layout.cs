/*
 * Builds the page's whole visual tree in code: a top bar with home, back and forward buttons, then
 * a three-column body with a left settings panel, a central SkiaSharp canvas with touch tracking
 * and overlay buttons, and a right element panel. A gray busy overlay sits on top. Fields keep the
 * controls that other code toggles, and each one is registered by name so FindByName can find it.
 */
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using REDT.MK;
using ToolPathLib;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms.Shapes;
using System.IO.Compression;
using TouchTracking;

namespace MagicTablet
{
    public partial class DrawCanvasView : ContentPage
    {
        private Label lb_Title;
        private ImageButton btn_OnToolPath;
        /// <summary>
        /// The left column starts 200 wide, and setting this definition's Width resizes the left
        /// panel.
        /// </summary>
        private ColumnDefinition grd_LeftSize;
        private Frame Fm_LeftSelection;
        private Grid grd_Create;
        private Label lb_SaveNLoad;
        private ImageButton btn_SaveImage2;
        private ImageButton btn_Load;
        private Grid grd_TextSetting;
        private MagicTablet.View.SelectTextSettingControl SelectTextViewControl;
        private Grid grd_TextSettingCircle;
        private MagicTablet.View.SelectTextSettingControlCircle SelectTextViewControlCircle;
        private Grid grd_FontChange;
        private MagicTablet.View.FontSelectControl FontChangeControl;
        private Grid grd_ImageSetting;
        private Label lb_ImageMask;
        private Grid grd_TextCreateOperation;
        private MagicTablet.View.TextCreateControl TextCreateControl;
        private Grid grd_TemplateBox;
        private MagicTablet.View.SelectTemplateBoxControl SelectTemplateBoxControl;
        private Grid grd_MoveControl;
        private MagicTablet.View.ElementMoveControl ElemnetMoveControl;
        private Label lb_Create;
        private ImageButton btn_imageCreate;
        private ImageButton btn_Text;
        private ImageButton btn_HandPrint;
        private ImageButton btn_TemplateBox;
        /// <summary>
        /// gridStyle shows this grid only while it is disabled, as a gray half-opaque cover over
        /// the panel. Grd_RightGrid starts disabled, so it is shown at first.
        /// </summary>
        private Grid Grd_LeftGrid;
        private Grid grd_CanvasBackground;
        private Grid grid_HorizonCreate;
        private Grid grid_VerticalCreate;
        private Image imag_BackGround;
        private SKCanvasView canvasView;
        private Label lb_SizeInfo;
        private ImageButton Btn_ElementDelete;
        private ImageButton Btn_undo;
        private ImageButton Btn_Redo;
        private Grid Grd_RightGrid;
        private Frame Fm_RightSelection;
        private Grid grd_Option;
        private MagicTablet.View.SelectElementViewControl SelectViewControl;
        private Grid Grd_Activity;
        private ActivityIndicator AI_Pro;

        /// <summary>
        /// Resources is assigned before FindStyle is first called, because FindStyle checks the
        /// page's resources before the application's.
        /// </summary>
        private void InitializeComponent()
        {
            // Page resources: grid style that hides an enabled grid and shows a disabled one.
            var gridStyle = new Style(typeof(Grid));
            var enabledTrigger = new Trigger(typeof(Grid))
            {
                Property = VisualElement.IsEnabledProperty,
                Value = true
            };
            enabledTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.IsVisibleProperty,
                Value = false
            });
            gridStyle.Triggers.Add(enabledTrigger);
            var disabledTrigger = new Trigger(typeof(Grid))
            {
                Property = VisualElement.IsEnabledProperty,
                Value = false
            };
            disabledTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.IsVisibleProperty,
                Value = true
            });
            gridStyle.Triggers.Add(disabledTrigger);
            gridStyle.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = Color.Gray
            });
            gridStyle.Setters.Add(new Setter
            {
                Property = VisualElement.OpacityProperty,
                Value = 0.5
            });
            var resources = new ResourceDictionary();
            resources.Add("gridStyle", gridStyle);
            Resources = resources;

            NavigationPage.SetHasNavigationBar(this, false);
            NavigationPage.SetHasBackButton(this, false);
            Appearing += DrawCanvasView_Appearing;

            Style imageButtonStyle = FindStyle("imageButtonStyle");
            Style separatorStyle = FindStyle("Grid_SeperatorBack");

            var rootGrid = new Grid();
            CompressedLayout.SetIsHeadless(rootGrid, true);

            var mainGrid = new Grid
            {
                BackgroundColor = Color.FromHex("#F7F7F7")
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = 50 });
            mainGrid.RowDefinitions.Add(new RowDefinition());

            // Top bar
            var topGrid = new Grid();
            CompressedLayout.SetIsHeadless(topGrid, true);
            topGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 50 });
            topGrid.ColumnDefinitions.Add(new ColumnDefinition());

            var homeButton = new ImageButton
            {
                Style = imageButtonStyle,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(5, 5, 0, 0),
                BackgroundColor = Color.White,
                WidthRequest = 50,
                HeightRequest = 50,
                CornerRadius = 5,
                Source = PlatformImage("Home.png")
            };
            homeButton.Clicked += Btn_Home_Clicked;
            topGrid.Children.Add(homeButton);

            var titleFrame = new Frame
            {
                Style = FindStyle("TopViewFrameStyle"),
                Margin = new Thickness(0, 5, 10, 0)
            };
            Grid.SetColumn(titleFrame, 1);
            CompressedLayout.SetIsHeadless(titleFrame, true);

            var titleGrid = new Grid();
            lb_Title = new Label
            {
                Text = "Work Table",
                Style = FindStyle("TopTitleText"),
                Margin = new Thickness(5, 0, 0, 0)
            };
            titleGrid.Children.Add(lb_Title);

            var navigationStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.End
            };
            CompressedLayout.SetIsHeadless(navigationStack, true);

            var backButton = new ImageButton
            {
                Style = imageButtonStyle,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(5, 0, 0, 0),
                Source = PlatformImage("BackView.png")
            };
            backButton.Clicked += OnBackButtonClicked;
            navigationStack.Children.Add(backButton);

            navigationStack.Children.Add(new BoxView
            {
                BackgroundColor = Color.FromHex("#C5C5C5"),
                WidthRequest = 1,
                HeightRequest = 40,
                VerticalOptions = LayoutOptions.Center
            });

            btn_OnToolPath = new ImageButton
            {
                Style = imageButtonStyle,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                Source = PlatformImage("NextView.png")
            };
            Grid.SetColumn(btn_OnToolPath, 2);
            btn_OnToolPath.Clicked += OnToolPassClicked;
            navigationStack.Children.Add(btn_OnToolPath);

            titleGrid.Children.Add(navigationStack);
            titleFrame.Content = titleGrid;
            topGrid.Children.Add(titleFrame);
            mainGrid.Children.Add(topGrid);

            // Body
            var bodyGrid = new Grid
            {
                Margin = new Thickness(10, 0, 10, 0)
            };
            Grid.SetRow(bodyGrid, 1);
            CompressedLayout.SetIsHeadless(bodyGrid, true);
            bodyGrid.RowDefinitions.Add(new RowDefinition());
            bodyGrid.RowDefinitions.Add(new RowDefinition { Height = 10 });

            var bodyInnerGrid = new Grid();
            CompressedLayout.SetIsHeadless(bodyInnerGrid, true);

            var columnsGrid = new Grid();
            grd_LeftSize = new ColumnDefinition { Width = 200 };
            columnsGrid.ColumnDefinitions.Add(grd_LeftSize);
            columnsGrid.ColumnDefinitions.Add(new ColumnDefinition());
            columnsGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 200 });

            // Left panel
            Fm_LeftSelection = new Frame
            {
                Padding = new Thickness(0),
                CornerRadius = 10,
                BackgroundColor = Color.FromHex("#E0F2FE"),
                BorderColor = Color.FromHex("#D7DEE4"),
                HasShadow = false
            };

            var leftGrid = new Grid
            {
                Margin = new Thickness(0, 5, 0, 0)
            };

            grd_Create = new Grid();
            var saveLoadStack = new StackLayout();
            lb_SaveNLoad = new Label
            {
                Text = "Image Mask",
                HorizontalOptions = LayoutOptions.Center,
                FontAttributes = FontAttributes.Bold
            };
            saveLoadStack.Children.Add(new Frame
            {
                Style = separatorStyle,
                Content = lb_SaveNLoad
            });

            var saveLoadGrid = new Grid();
            saveLoadGrid.ColumnDefinitions.Add(new ColumnDefinition());
            saveLoadGrid.ColumnDefinitions.Add(new ColumnDefinition());

            btn_SaveImage2 = new ImageButton
            {
                Style = imageButtonStyle,
                WidthRequest = 60,
                HeightRequest = 60,
                Padding = new Thickness(1),
                CornerRadius = 5,
                BackgroundColor = Color.White,
                Source = PlatformImage("Save.png")
            };
            btn_SaveImage2.Clicked += Btn_SaveDatabase_Clicked;
            saveLoadGrid.Children.Add(btn_SaveImage2);

            btn_Load = new ImageButton
            {
                Style = imageButtonStyle,
                WidthRequest = 60,
                HeightRequest = 60,
                Padding = new Thickness(1),
                CornerRadius = 5,
                BackgroundColor = Color.White,
                Source = PlatformImage("Load.png")
            };
            Grid.SetColumn(btn_Load, 1);
            btn_Load.Clicked += Btn_DatabaseLoad_Clicked;
            saveLoadGrid.Children.Add(btn_Load);

            saveLoadStack.Children.Add(saveLoadGrid);
            grd_Create.Children.Add(saveLoadStack);
            leftGrid.Children.Add(grd_Create);

            grd_TextSetting = new Grid { IsVisible = false };
            SelectTextViewControl = new MagicTablet.View.SelectTextSettingControl();
            grd_TextSetting.Children.Add(SelectTextViewControl);
            leftGrid.Children.Add(grd_TextSetting);

            grd_TextSettingCircle = new Grid { IsVisible = false };
            SelectTextViewControlCircle = new MagicTablet.View.SelectTextSettingControlCircle();
            grd_TextSettingCircle.Children.Add(SelectTextViewControlCircle);
            leftGrid.Children.Add(grd_TextSettingCircle);

            grd_FontChange = new Grid { IsVisible = false };
            FontChangeControl = new MagicTablet.View.FontSelectControl();
            grd_FontChange.Children.Add(FontChangeControl);
            leftGrid.Children.Add(grd_FontChange);

            grd_ImageSetting = new Grid { IsVisible = false };
            var imageSettingStack = new StackLayout();
            lb_ImageMask = new Label
            {
                Text = "Image Mask",
                HorizontalOptions = LayoutOptions.Center,
                FontAttributes = FontAttributes.Bold
            };
            imageSettingStack.Children.Add(new Frame
            {
                Style = separatorStyle,
                Content = lb_ImageMask
            });
            var maskImageButton = new ImageButton
            {
                Style = imageButtonStyle,
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center,
                WidthRequest = 100,
                Aspect = Aspect.AspectFit,
                BackgroundColor = Color.White,
                CornerRadius = 5,
                Source = PlatformImage("MaskImage.png")
            };
            maskImageButton.Clicked += Btn_MaskImage_Clicked;
            imageSettingStack.Children.Add(maskImageButton);
            grd_ImageSetting.Children.Add(imageSettingStack);
            leftGrid.Children.Add(grd_ImageSetting);

            Grd_LeftGrid = new Grid
            {
                Style = gridStyle
            };
            leftGrid.Children.Add(Grd_LeftGrid);

            Fm_LeftSelection.Content = leftGrid;
            columnsGrid.Children.Add(Fm_LeftSelection);

            // Canvas area
            grd_CanvasBackground = new Grid
            {
                BackgroundColor = Color.White
            };
            Grid.SetColumn(grd_CanvasBackground, 1);

            var canvasGrid = new Grid();
            canvasGrid.RowDefinitions.Add(new RowDefinition());
            canvasGrid.RowDefinitions.Add(new RowDefinition { Height = 20 });
            canvasGrid.ColumnDefinitions.Add(new ColumnDefinition());
            canvasGrid.ColumnDefinitions.Add(new ColumnDefinition());
            canvasGrid.ColumnDefinitions.Add(new ColumnDefinition());
            canvasGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = 20 });

            grid_HorizonCreate = new Grid();
            Grid.SetRow(grid_HorizonCreate, 1);
            Grid.SetColumnSpan(grid_HorizonCreate, 3);
            canvasGrid.Children.Add(grid_HorizonCreate);

            grid_VerticalCreate = new Grid();
            Grid.SetColumn(grid_VerticalCreate, 3);
            canvasGrid.Children.Add(grid_VerticalCreate);

            var drawingGrid = new Grid();
            Grid.SetColumnSpan(drawingGrid, 3);
            var touchEffect = new TouchEffect { Capture = true };
            touchEffect.TouchAction += OnTouchEffectAction;
            drawingGrid.Effects.Add(touchEffect);

            imag_BackGround = new Image { Aspect = Aspect.Fill };
            drawingGrid.Children.Add(imag_BackGround);

            canvasView = new SKCanvasView();
            canvasView.PaintSurface += OnCanvasViewPaintSurface;
            drawingGrid.Children.Add(canvasView);

            lb_SizeInfo = new Label
            {
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.DarkGray
            };
            drawingGrid.Children.Add(new Frame
            {
                BorderColor = Color.DarkGray,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(8, 80, 0, 0),
                Padding = new Thickness(3),
                BackgroundColor = Color.Transparent,
                HasShadow = false,
                Content = lb_SizeInfo
            });

            canvasGrid.Children.Add(drawingGrid);
            grd_CanvasBackground.Children.Add(canvasGrid);

            Btn_ElementDelete = CreateBorderedButton(60, "DeleteElement.png");
            Btn_ElementDelete.VerticalOptions = LayoutOptions.Start;
            Btn_ElementDelete.HorizontalOptions = LayoutOptions.End;
            Btn_ElementDelete.Margin = new Thickness(0, 8, 28, 0);
            Btn_ElementDelete.IsVisible = false;
            Btn_ElementDelete.Clicked += Btn_ElementDelete_Clicked;
            grd_CanvasBackground.Children.Add(Btn_ElementDelete);

            var undoRedoStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(8, 0, 0, 20)
            };
            var undoRedoRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            Btn_undo = CreateBorderedButton(50, "Undo.png");
            Btn_undo.HorizontalOptions = LayoutOptions.Center;
            Btn_undo.Clicked += Btn_undo_Clicked;
            undoRedoRow.Children.Add(Btn_undo);

            Btn_Redo = CreateBorderedButton(50, "Redo.png");
            Btn_Redo.HorizontalOptions = LayoutOptions.Center;
            Btn_Redo.Clicked += Btn_Redo_Clicked;
            undoRedoRow.Children.Add(Btn_Redo);

            undoRedoStack.Children.Add(undoRedoRow);
            grd_CanvasBackground.Children.Add(undoRedoStack);

            var createStack = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(8, 8, 0, 0)
            };
            var createRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal
            };

            lb_Create = new Label
            {
                Text = "Create",
                HorizontalOptions = LayoutOptions.Center,
                FontAttributes = FontAttributes.Bold
            };
            createRow.Children.Add(new Frame
            {
                Style = separatorStyle,
                IsVisible = false,
                Content = lb_Create
            });

            btn_imageCreate = CreateBorderedButton(60, "Image.png");
            btn_imageCreate.HorizontalOptions = LayoutOptions.Center;
            btn_imageCreate.Clicked += Btn_imageCreate_Clicked;
            createRow.Children.Add(btn_imageCreate);

            btn_Text = CreateBorderedButton(60, "Text.png");
            btn_Text.HorizontalOptions = LayoutOptions.Center;
            btn_Text.Clicked += Btn_Text_Clicked;
            createRow.Children.Add(btn_Text);

            btn_HandPrint = CreateBorderedButton(60, "PenPaint.png");
            btn_HandPrint.HorizontalOptions = LayoutOptions.Center;
            btn_HandPrint.Clicked += Btn_HandPrint_Clicked;
            createRow.Children.Add(btn_HandPrint);

            btn_TemplateBox = CreateBorderedButton(60, "TemplateNormal.png");
            btn_TemplateBox.HorizontalOptions = LayoutOptions.Center;
            btn_TemplateBox.Clicked += btn_TemplateBox_Clicked;
            createRow.Children.Add(btn_TemplateBox);

            createStack.Children.Add(createRow);

            grd_TextCreateOperation = new Grid
            {
                IsVisible = false,
                WidthRequest = 205,
                HorizontalOptions = LayoutOptions.Start
            };
            TextCreateControl = new MagicTablet.View.TextCreateControl();
            grd_TextCreateOperation.Children.Add(TextCreateControl);
            createStack.Children.Add(grd_TextCreateOperation);

            grd_TemplateBox = new Grid
            {
                IsVisible = false,
                WidthRequest = 265,
                HeightRequest = 350,
                HorizontalOptions = LayoutOptions.End
            };
            SelectTemplateBoxControl = new MagicTablet.View.SelectTemplateBoxControl();
            grd_TemplateBox.Children.Add(SelectTemplateBoxControl);
            createStack.Children.Add(grd_TemplateBox);

            grd_CanvasBackground.Children.Add(createStack);

            grd_MoveControl = new Grid
            {
                VerticalOptions = LayoutOptions.End,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(20),
                IsVisible = false
            };
            ElemnetMoveControl = new MagicTablet.View.ElementMoveControl();
            grd_MoveControl.Children.Add(ElemnetMoveControl);
            grd_CanvasBackground.Children.Add(grd_MoveControl);

            columnsGrid.Children.Add(grd_CanvasBackground);

            // Right panel
            Fm_RightSelection = new Frame
            {
                Padding = new Thickness(0),
                CornerRadius = 10,
                BackgroundColor = Color.FromHex("#E0F2FE"),
                BorderColor = Color.FromHex("#D7DEE4"),
                HasShadow = false,
                IsEnabled = false
            };
            Grid.SetColumn(Fm_RightSelection, 2);

            grd_Option = new Grid();
            SelectViewControl = new MagicTablet.View.SelectElementViewControl();
            grd_Option.Children.Add(SelectViewControl);

            Grd_RightGrid = new Grid
            {
                Style = gridStyle,
                IsEnabled = false
            };
            grd_Option.Children.Add(Grd_RightGrid);

            Fm_RightSelection.Content = grd_Option;
            columnsGrid.Children.Add(Fm_RightSelection);

            bodyInnerGrid.Children.Add(columnsGrid);
            bodyGrid.Children.Add(bodyInnerGrid);
            mainGrid.Children.Add(bodyGrid);
            rootGrid.Children.Add(mainGrid);

            // Busy overlay
            Grd_Activity = new Grid
            {
                Opacity = 0.3,
                BackgroundColor = Color.Gray,
                IsVisible = false
            };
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

            // Names for FindByName
            Xamarin.Forms.Internals.INameScope nameScope = Xamarin.Forms.Internals.NameScope.GetNameScope(this) ?? new Xamarin.Forms.Internals.NameScope();
            Xamarin.Forms.Internals.NameScope.SetNameScope(this, nameScope);

            void Register(string name, object element)
            {
                nameScope.RegisterName(name, element);
                if (element is Element namedElement && namedElement.StyleId == null)
                {
                    namedElement.StyleId = name;
                }
            }

            Register("lb_Title", lb_Title);
            Register("btn_OnToolPath", btn_OnToolPath);
            Register("grd_LeftSize", grd_LeftSize);
            Register("Fm_LeftSelection", Fm_LeftSelection);
            Register("grd_Create", grd_Create);
            Register("lb_SaveNLoad", lb_SaveNLoad);
            Register("btn_SaveImage2", btn_SaveImage2);
            Register("btn_Load", btn_Load);
            Register("grd_TextSetting", grd_TextSetting);
            Register("SelectTextViewControl", SelectTextViewControl);
            Register("grd_TextSettingCircle", grd_TextSettingCircle);
            Register("SelectTextViewControlCircle", SelectTextViewControlCircle);
            Register("grd_FontChange", grd_FontChange);
            Register("FontChangeControl", FontChangeControl);
            Register("grd_ImageSetting", grd_ImageSetting);
            Register("lb_ImageMask", lb_ImageMask);
            Register("Grd_LeftGrid", Grd_LeftGrid);
            Register("grd_CanvasBackground", grd_CanvasBackground);
            Register("grid_HorizonCreate", grid_HorizonCreate);
            Register("grid_VerticalCreate", grid_VerticalCreate);
            Register("imag_BackGround", imag_BackGround);
            Register("canvasView", canvasView);
            Register("lb_SizeInfo", lb_SizeInfo);
            Register("Btn_ElementDelete", Btn_ElementDelete);
            Register("Btn_undo", Btn_undo);
            Register("Btn_Redo", Btn_Redo);
            Register("lb_Create", lb_Create);
            Register("btn_imageCreate", btn_imageCreate);
            Register("btn_Text", btn_Text);
            Register("btn_HandPrint", btn_HandPrint);
            Register("btn_TemplateBox", btn_TemplateBox);
            Register("grd_TextCreateOperation", grd_TextCreateOperation);
            Register("TextCreateControl", TextCreateControl);
            Register("grd_TemplateBox", grd_TemplateBox);
            Register("SelectTemplateBoxControl", SelectTemplateBoxControl);
            Register("grd_MoveControl", grd_MoveControl);
            Register("ElemnetMoveControl", ElemnetMoveControl);
            Register("Fm_RightSelection", Fm_RightSelection);
            Register("grd_Option", grd_Option);
            Register("SelectViewControl", SelectViewControl);
            Register("Grd_RightGrid", Grd_RightGrid);
            Register("Grd_Activity", Grd_Activity);
            Register("AI_Pro", AI_Pro);

            Style FindStyle(string key)
            {
                if (Resources.TryGetValue(key, out object value))
                {
                    return (Style)value;
                }
                return (Style)Application.Current.Resources[key];
            }

            FileImageSource PlatformImage(string file)
            {
                var onPlatform = new OnPlatform<FileImageSource>
                {
                    Android = new FileImageSource { File = file },
                    iOS = new FileImageSource { File = file },
                    WinPhone = new FileImageSource { File = "Images/" + file }
                };
                return onPlatform;
            }

            ImageButton CreateBorderedButton(double size, string file)
            {
                return new ImageButton
                {
                    Style = imageButtonStyle,
                    WidthRequest = size,
                    HeightRequest = size,
                    Padding = new Thickness(1),
                    BorderColor = Color.DarkGray,
                    CornerRadius = 5,
                    BorderWidth = 1,
                    Source = PlatformImage(file)
                };
            }
        }
    }
}
