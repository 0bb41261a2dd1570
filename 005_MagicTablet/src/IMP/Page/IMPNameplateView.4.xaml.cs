using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using TouchTracking;
using ToolPath;
using static Tool.ConvertCompany;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Plugin.SharedTransitions;
using MagicTablet.Common;
using MagicTablet.That;
using MagicTablet.Common.Base;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using MagicTablet.That.Service.GraceService;
using MagicTablet.IMP.ViewModel.PageVM;
using MagicTablet.IMP.Page.View;
using MagicTablet.View;

namespace MagicTablet.IMP.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IMPNameplateView : ContentPage
    {
        bool isPort = AppCode.ScreenWidth <= 768; 
        public IMPNameplateView()
        {
            InitializeComponent();

            // The template lambda runs once per cell the list creates, so every row gets its own
            // grid and labels; shared views here would be reparented between rows.
            listView.ItemTemplate = new DataTemplate(() =>
            {
                var grid = new Grid();
                // Resources must already hold impScheduleConverter when this runs, which is why
                // InitializeComponent comes first; a missing key gives a null converter and the
                // raw IsWork value reaches the colour binding.
                grid.SetBinding(BackgroundColorProperty, new Binding("IsWork", converter: (Resources["impScheduleConverter"] as ImpScheduleConverter)));
                var impCurTextLabel = new Label()
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                impCurTextLabel.SetBinding(Label.TextProperty, "WorkText");
                impCurTextLabel.TextColor = Color.Black;
                grid.Children.Add(impCurTextLabel);
                // Both labels share the single grid cell, so the marker sits at the right edge
                // over the centred work text, kept 3 units from the border by its margin.
                var impCurLabel = new Label()
                {
                    Margin = new Thickness(0,0,3,0),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalTextAlignment = TextAlignment.Center,
                };
                impCurLabel.SetBinding(Label.TextProperty, new Binding("IsCurrent", converter: (Resources["impCurrentConverter"] as ImpCurrentConverter)));
                impCurLabel.TextColor = Color.Black;
                impCurLabel.FontAttributes = FontAttributes.Bold;
                grid.Children.Add(impCurLabel);
                return new ViewCell
                {
                    View = grid
                };
            });
        }
    }
}
