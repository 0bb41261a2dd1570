/*
 * Constructor of the page: after the XAML UI is built, it hooks the page to the shared
 * App.DeviceControl events, ties that control's Free to MemoryManager.ResourceFree, loads bonded
 * devices and takes the shared name-plate model. It then binds the page to itself, defines the
 * serial list's row template and finally calls EngraveListCreate.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using TouchTracking;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using MagicTablet.View;
using MagicTablet.Utils;

namespace MagicTablet.IMP.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IMPNameplateView : ContentPage
    {
        /// <summary>
        /// True when App.ScreenWidth is 768 or less, e.g. 768 gives true and 1024 gives false; read
        /// once, when the page is created.
        /// </summary>
        bool isPort = App.ScreenWidth <= 768; 
        public IMPNameplateView()
        {
            // Must run first: lv_SerialList and the converters in Resources only exist once the
            // XAML is loaded.
            InitializeComponent();
            DeviceControl = App.DeviceControl;
            // These += add handlers to the shared App.DeviceControl, so each new page instance
            // adds another set.
            DeviceControl.ReadCallback += DeviceControl_ReadCallback;
            DeviceControl.DiscoveryFinished += DeviceControl_DiscoveryFinished;
            DeviceControl.DiscoveryStarted += DeviceControl_DiscoveryStarted;
            MemoryManager.ResourceFree += DeviceControl.Free;
            DeviceControl.LoadBondedDevices();
            model = App.IMPNamePlateModel;
            // XAML bindings on the page resolve against this page's own members.
            BindingContext = this;

            lv_SerialList.ItemTemplate = new DataTemplate(() =>
            {
                // The grid has no row or column definitions, so both labels share one cell and
                // overlap, told apart only by their alignment.
                var grid = new Grid();
                grid.SetBinding(BackgroundColorProperty, new Binding("IsWork", converter: (Resources["impScheduleConverter"] as IMPScheduleConverter)));
                var impCurTextLabel = new Label()
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                impCurTextLabel.SetBinding(Label.TextProperty, "WorkText");
                impCurTextLabel.TextColor = Color.Black;
                grid.Children.Add(impCurTextLabel);
                var impCurLabel = new Label()
                {
                    Margin = new Thickness(0,0,3,0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                impCurLabel.SetBinding(Label.TextProperty, new Binding("IsCurrent", converter: (Resources["impCurrentConverter"] as IMPCurrentConverter)));
                impCurLabel.TextColor = Color.Black;
                impCurLabel.FontAttributes = FontAttributes.Bold;
                grid.Children.Add(impCurLabel);
                return new ViewCell
                {
                    View = grid
                };
            });
            EngraveListCreate();
        }
    }
}
