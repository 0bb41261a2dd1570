/*
 * Builds the element-editing panel in code: headed sections for size, custom width and height,
 * rotation, reflection, letter spacing and stacking order, followed by a SortElementControl. Most
 * image buttons share a cell with a transparent touch grid whose TouchEffect feeds
 * OnTouchEffectAction. Zero rotation, reflection and order buttons use Clicked handlers instead.
 * Styles are looked up first in local resources, then in the application's.
 */
using SkiaSharp;
using TouchTracking;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    public partial class SelectElementViewControl : ContentView
    {
        private Label lb_Size;
        private ImageButton btn_SizeUp;
        private ImageButton btn_SizeDown;
        private Grid grd_SizeUp;
        private Grid grd_SizeDown;
        private Grid grd_ImageCustSize;
        private ImageButton btnCustomWidthMinor;
        private ImageButton btnCustomWidthPlus;
        private ImageButton btnCustomHeighthUp;
        private ImageButton btnCustomHeighthDown;
        private Grid grd_SizeCustomHeUp;
        private Grid grd_SizeCustomHdDown;
        private Grid grd_SizeCustomWdDown;
        private Grid grd_SizeCustomWdUp;
        private Label lb_Rotation;
        private ImageButton btn_90RotateUp;
        private ImageButton btn_90RotateDown;
        private ImageButton btn_ZeroRotateDown;
        private Grid grd_rotatePlus;
        private Grid grd_rotateMinor;
        private Label lb_Reflextion;
        private ImageButton btn_XReflectionUp;
        private ImageButton btn_YReflection;
        private StackLayout st_LetterSpace;
        private Label lb_LetterSpace;
        private ImageButton btn_LatterSpaceUp;
        private ImageButton btn_LatterSpaceDown;
        private Grid grd_LetterUp;
        private Grid grd_LetterDown;
        private Label lb_Sequence;
        private ImageButton btn_FrontElement;
        private ImageButton btn_BackElement;
        private SortElementControl SortControlView;

        /// <summary>
        /// Resources is assigned before the helpers run because FindStyle reads it. A grid styled
        /// with gridStyle hides while enabled and shows as a gray half-transparent cover while
        /// disabled. Each touch grid is added after its button, so it is drawn above it and
        /// receives the touches.
        /// </summary>
        private void InitializeComponent()
        {
            var gridStyle = new Style(typeof(Grid));
            var enabledTrigger = new Trigger(typeof(Grid)) { Property = VisualElement.IsEnabledProperty, Value = true };
            enabledTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            gridStyle.Triggers.Add(enabledTrigger);
            var disabledTrigger = new Trigger(typeof(Grid)) { Property = VisualElement.IsEnabledProperty, Value = false };
            disabledTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
            gridStyle.Triggers.Add(disabledTrigger);
            gridStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Color.Gray });
            gridStyle.Setters.Add(new Setter { Property = VisualElement.OpacityProperty, Value = 0.5 });
            Resources = new ResourceDictionary();
            Resources.Add("gridStyle", gridStyle);

            var mainStack = new StackLayout();

            // Size
            lb_Size = new Label();
            mainStack.Children.Add(CreateHeader(lb_Size, "Size"));

            var sizeGrid = CreateColumnGrid(2);
            btn_SizeUp = CreateImageButton("SizePlus.png", 60, 60, LayoutOptions.Center);
            btn_SizeDown = CreateImageButton("SizeMinor.png", 60, 60, LayoutOptions.Center);
            grd_SizeUp = CreateTouchGrid();
            grd_SizeDown = CreateTouchGrid();
            sizeGrid.Children.Add(btn_SizeUp, 0, 0);
            sizeGrid.Children.Add(btn_SizeDown, 1, 0);
            sizeGrid.Children.Add(grd_SizeUp, 0, 0);
            sizeGrid.Children.Add(grd_SizeDown, 1, 0);
            var sizeStack = new StackLayout();
            sizeStack.Children.Add(sizeGrid);
            mainStack.Children.Add(sizeStack);

            // Custom width and height
            grd_ImageCustSize = CreateColumnGrid(3);
            grd_ImageCustSize.Margin = new Thickness(3, 0, 3, 0);
            grd_ImageCustSize.RowSpacing = 3;
            grd_ImageCustSize.ColumnSpacing = 3;
            btnCustomWidthMinor = CreateImageButton("MinorWidth.png", 40, 60, LayoutOptions.End);
            btnCustomWidthPlus = CreateImageButton("PlusWidth.png", 40, 60, LayoutOptions.Start);
            grd_ImageCustSize.Children.Add(btnCustomWidthMinor, 0, 0);
            grd_ImageCustSize.Children.Add(btnCustomWidthPlus, 2, 0);

            var heightGrid = new Grid { RowSpacing = 3 };
            heightGrid.RowDefinitions.Add(new RowDefinition());
            heightGrid.RowDefinitions.Add(new RowDefinition());
            btnCustomHeighthUp = CreateImageButton("PlusHeight.png", 60, 45, LayoutOptions.Center);
            btnCustomHeighthDown = CreateImageButton("MinorHeight.png", 60, 45, LayoutOptions.Center);
            grd_SizeCustomHeUp = CreateTouchGrid();
            grd_SizeCustomHdDown = CreateTouchGrid();
            heightGrid.Children.Add(btnCustomHeighthUp, 0, 0);
            heightGrid.Children.Add(btnCustomHeighthDown, 0, 1);
            heightGrid.Children.Add(grd_SizeCustomHeUp, 0, 0);
            heightGrid.Children.Add(grd_SizeCustomHdDown, 0, 1);
            grd_ImageCustSize.Children.Add(heightGrid, 1, 0);

            grd_SizeCustomWdDown = CreateTouchGrid();
            grd_SizeCustomWdUp = CreateTouchGrid();
            grd_ImageCustSize.Children.Add(grd_SizeCustomWdDown, 0, 0);
            grd_ImageCustSize.Children.Add(grd_SizeCustomWdUp, 2, 0);
            mainStack.Children.Add(grd_ImageCustSize);

            // Rotation
            lb_Rotation = new Label();
            mainStack.Children.Add(CreateHeader(lb_Rotation, "Rotation"));

            var rotationGrid = CreateColumnGrid(3);
            rotationGrid.Margin = new Thickness(3, 0, 3, 0);
            btn_90RotateUp = CreateImageButton("NinePlusRotate.png", 60, 60, LayoutOptions.Center);
            btn_90RotateUp.Aspect = Aspect.Fill;
            btn_90RotateDown = CreateImageButton("NineMinorRotate.png", 60, 60, LayoutOptions.Center);
            btn_90RotateDown.Aspect = Aspect.Fill;
            btn_ZeroRotateDown = CreateImageButton("ZeroRotate.png", 60, 60, LayoutOptions.Center);
            btn_ZeroRotateDown.Aspect = Aspect.Fill;
            btn_ZeroRotateDown.Clicked += Btn_ZeroRotateDown_Clicked;
            grd_rotatePlus = CreateTouchGrid();
            grd_rotateMinor = CreateTouchGrid();
            rotationGrid.Children.Add(btn_90RotateUp, 0, 0);
            rotationGrid.Children.Add(btn_90RotateDown, 1, 0);
            rotationGrid.Children.Add(btn_ZeroRotateDown, 2, 0);
            rotationGrid.Children.Add(grd_rotatePlus, 0, 0);
            rotationGrid.Children.Add(grd_rotateMinor, 1, 0);
            mainStack.Children.Add(rotationGrid);

            // Reflection
            var reflectionStack = new StackLayout();
            lb_Reflextion = new Label();
            reflectionStack.Children.Add(CreateHeader(lb_Reflextion, "Reflection"));
            var reflectionGrid = CreateColumnGrid(2);
            btn_XReflectionUp = CreateImageButton("xReflextion.png", 60, 60, LayoutOptions.Center);
            btn_XReflectionUp.Clicked += Btn_XReflectionUp_Clicked;
            btn_YReflection = CreateImageButton("yReflextion.png", 60, 60, LayoutOptions.Center);
            btn_YReflection.Clicked += Btn_YReflection_Clicked;
            reflectionGrid.Children.Add(btn_XReflectionUp, 0, 0);
            reflectionGrid.Children.Add(btn_YReflection, 1, 0);
            reflectionStack.Children.Add(reflectionGrid);
            mainStack.Children.Add(reflectionStack);

            // Letter spacing
            st_LetterSpace = new StackLayout();
            lb_LetterSpace = new Label();
            st_LetterSpace.Children.Add(CreateHeader(lb_LetterSpace, "Space between letters"));
            var letterGrid = CreateColumnGrid(2);
            btn_LatterSpaceUp = CreateImageButton("LetterSpacePlus.png", 60, 60, LayoutOptions.Center);
            btn_LatterSpaceDown = CreateImageButton("LetterSpaceMinor.png", 60, 60, LayoutOptions.Center);
            grd_LetterUp = CreateTouchGrid();
            grd_LetterDown = CreateTouchGrid();
            letterGrid.Children.Add(btn_LatterSpaceUp, 0, 0);
            letterGrid.Children.Add(btn_LatterSpaceDown, 1, 0);
            letterGrid.Children.Add(grd_LetterUp, 0, 0);
            letterGrid.Children.Add(grd_LetterDown, 1, 0);
            st_LetterSpace.Children.Add(letterGrid);
            mainStack.Children.Add(st_LetterSpace);

            // Sequence
            lb_Sequence = new Label();
            mainStack.Children.Add(CreateHeader(lb_Sequence, "Sequence"));
            var sequenceGrid = CreateColumnGrid(2);
            sequenceGrid.Margin = new Thickness(2, 0, 2, 0);
            sequenceGrid.RowSpacing = 1;
            sequenceGrid.ColumnSpacing = 1;
            btn_FrontElement = CreateImageButton("Bringforward.png", 60, 60, LayoutOptions.Center);
            btn_FrontElement.Clicked += Btn_FrontElement_Clicked;
            btn_BackElement = CreateImageButton("Sendbackward.png", 60, 60, LayoutOptions.Center);
            btn_BackElement.Clicked += Btn_BackElement_Clicked;
            sequenceGrid.Children.Add(btn_FrontElement, 0, 0);
            sequenceGrid.Children.Add(btn_BackElement, 1, 0);
            mainStack.Children.Add(sequenceGrid);

            SortControlView = new SortElementControl();
            mainStack.Children.Add(SortControlView);

            var rootGrid = new Grid();
            rootGrid.Children.Add(mainStack);
            Content = rootGrid;

            var nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            RegisterElement(nameScope, "lb_Size", lb_Size);
            RegisterElement(nameScope, "btn_SizeUp", btn_SizeUp);
            RegisterElement(nameScope, "btn_SizeDown", btn_SizeDown);
            RegisterElement(nameScope, "grd_SizeUp", grd_SizeUp);
            RegisterElement(nameScope, "grd_SizeDown", grd_SizeDown);
            RegisterElement(nameScope, "grd_ImageCustSize", grd_ImageCustSize);
            RegisterElement(nameScope, "btnCustomWidthMinor", btnCustomWidthMinor);
            RegisterElement(nameScope, "btnCustomWidthPlus", btnCustomWidthPlus);
            RegisterElement(nameScope, "btnCustomHeighthUp", btnCustomHeighthUp);
            RegisterElement(nameScope, "btnCustomHeighthDown", btnCustomHeighthDown);
            RegisterElement(nameScope, "grd_SizeCustomHeUp", grd_SizeCustomHeUp);
            RegisterElement(nameScope, "grd_SizeCustomHdDown", grd_SizeCustomHdDown);
            RegisterElement(nameScope, "grd_SizeCustomWdDown", grd_SizeCustomWdDown);
            RegisterElement(nameScope, "grd_SizeCustomWdUp", grd_SizeCustomWdUp);
            RegisterElement(nameScope, "lb_Rotation", lb_Rotation);
            RegisterElement(nameScope, "btn_90RotateUp", btn_90RotateUp);
            RegisterElement(nameScope, "btn_90RotateDown", btn_90RotateDown);
            RegisterElement(nameScope, "btn_ZeroRotateDown", btn_ZeroRotateDown);
            RegisterElement(nameScope, "grd_rotatePlus", grd_rotatePlus);
            RegisterElement(nameScope, "grd_rotateMinor", grd_rotateMinor);
            RegisterElement(nameScope, "lb_Reflextion", lb_Reflextion);
            RegisterElement(nameScope, "btn_XReflectionUp", btn_XReflectionUp);
            RegisterElement(nameScope, "btn_YReflection", btn_YReflection);
            RegisterElement(nameScope, "st_LetterSpace", st_LetterSpace);
            RegisterElement(nameScope, "lb_LetterSpace", lb_LetterSpace);
            RegisterElement(nameScope, "btn_LatterSpaceUp", btn_LatterSpaceUp);
            RegisterElement(nameScope, "btn_LatterSpaceDown", btn_LatterSpaceDown);
            RegisterElement(nameScope, "grd_LetterUp", grd_LetterUp);
            RegisterElement(nameScope, "grd_LetterDown", grd_LetterDown);
            RegisterElement(nameScope, "lb_Sequence", lb_Sequence);
            RegisterElement(nameScope, "btn_FrontElement", btn_FrontElement);
            RegisterElement(nameScope, "btn_BackElement", btn_BackElement);
            RegisterElement(nameScope, "SortControlView", SortControlView);
        }

        /// <summary>
        /// StyleId takes the registered name only when none is set, so an existing StyleId is kept.
        /// </summary>
        private static void RegisterElement(INameScope nameScope, string name, Element element)
        {
            nameScope.RegisterName(name, element);
            if (element.StyleId == null)
            {
                element.StyleId = name;
            }
        }

        /// <summary>
        /// A missing key, or a value that is not a Style, yields null and leaves the default style.
        /// </summary>
        private Style FindStyle(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out object localValue))
            {
                return localValue as Style;
            }
            if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out object appValue))
            {
                return appValue as Style;
            }
            return null;
        }

        /// <summary>
        /// Android and iOS use the bare file name; other platforms prefix Images/, so SizePlus.png
        /// becomes Images/SizePlus.png.
        /// </summary>
        private static ImageSource PlatformImage(string fileName)
        {
            if (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS)
            {
                return ImageSource.FromFile(fileName);
            }
            return ImageSource.FromFile("Images/" + fileName);
        }

        /// <summary>
        /// Default star-width columns share the width equally; a count of zero adds no column
        /// definitions.
        /// </summary>
        private static Grid CreateColumnGrid(int columnCount)
        {
            var grid = new Grid();
            for (int i = 0; i < columnCount; i++)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition());
            }
            return grid;
        }

        private Frame CreateHeader(Label label, string text)
        {
            label.Text = text;
            label.HorizontalOptions = LayoutOptions.Center;
            label.FontAttributes = FontAttributes.Bold;
            label.TextColor = Color.Black;
            // The Grid_SeperatorBack style is applied only when one of the resource dictionaries
            // holds it.
            return new Frame
            {
                Style = FindStyle("Grid_SeperatorBack"),
                Content = label
            };
        }

        private ImageButton CreateImageButton(string fileName, double width, double height, LayoutOptions horizontalOptions)
        {
            // Values set directly here take precedence over setters from imageButtonStyle.
            return new ImageButton
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = horizontalOptions,
                WidthRequest = width,
                HeightRequest = height,
                Margin = new Thickness(0),
                Style = FindStyle("imageButtonStyle"),
                BackgroundColor = Color.White,
                CornerRadius = 5,
                Source = PlatformImage(fileName)
            };
        }

        private Grid CreateTouchGrid()
        {
            var grid = new Grid();
            // All touch grids share the single OnTouchEffectAction handler.
            var touchEffect = new TouchEffect { Capture = false };
            touchEffect.TouchAction += OnTouchEffectAction;
            grid.Effects.Add(touchEffect);
            return grid;
        }
    }
}
