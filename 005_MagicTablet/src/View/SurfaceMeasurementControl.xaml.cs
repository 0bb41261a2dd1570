/*
 * Presents six surface-measurement buttons with localized labels and highlights the one matching
 * the current mode. When SelectSurfaceCommand runs, SelectSurfaceEvent is raised with the chosen
 * SurfaceMeasurement as the sender. The constructor sets BindingContext to the control itself, so
 * its XAML can bind to that command.
 */
using MagicTablet.Data;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SurfaceMeasurementControl : ContentView
    {
        public SurfaceMeasurementControl()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the labels it fills are created by the
            // XAML.
            Changelocalization();

            // The command parameter is passed on as the event's sender, not this control, so
            // subscribers must cast sender to SurfaceMeasurement.
            SelectSurfaceCommand = new Command<SurfaceMeasurement>(surface =>
            {
                var eventArgs = new EventArgs();
                // With no subscribers, selecting a surface does nothing.
                SelectSurfaceEvent?.Invoke(surface, eventArgs);
            });
            // The command property raises no change notification, so it must be assigned before
            // BindingContext for bindings to pick it up.
            BindingContext = this;
        }
        public ICommand SelectSurfaceCommand { get; private set; }

        public event EventHandler SelectSurfaceEvent;

        /// <summary>
        /// Being public, this can be called again to refresh the labels after the language changes.
        /// </summary>
        public void Changelocalization()
        {
            lb_Skip.Text = App.Localization.Skip;
            lb_Height.Text = App.Localization.Height;
            lb_RemovePoint.Text = App.Localization.RemoveMeasuringPoint;
            lb_Horizon.Text = App.Localization.HorizSlope;
            lb_Vertical.Text = App.Localization.VertSlope;
            lb_All.Text = App.Localization.All;
        }

        public void OnChangeCurrentView(SurfaceMeasurement CurSurface)
        {
            // All six buttons are cleared first so that only one stays highlighted, and a value
            // matching no branch leaves none highlighted.
            btn_Skip.BackgroundColor = Color.Transparent;
            btn_Height.BackgroundColor = Color.Transparent;
            btn_Remove.BackgroundColor = Color.Transparent;
            btn_HorSlope.BackgroundColor = Color.Transparent;
            btn_VerSlope.BackgroundColor = Color.Transparent;
            btn_All.BackgroundColor = Color.Transparent;
            if (CurSurface == SurfaceMeasurement.Skip)
            {
                btn_Skip.BackgroundColor = Color.FromHex("#E1F3FE");

            }
            else if (CurSurface == SurfaceMeasurement.Height)
            {
                btn_Height.BackgroundColor = Color.FromHex("#E1F3FE");
            }
            else if (CurSurface == SurfaceMeasurement.RemoveMeasuringPoint)
            {
                btn_Remove.BackgroundColor = Color.FromHex("#E1F3FE");
            }
            else if (CurSurface == SurfaceMeasurement.HorizonSlope)
            {
                btn_HorSlope.BackgroundColor = Color.FromHex("#E1F3FE");
            }
            else if (CurSurface == SurfaceMeasurement.VerticalSlope)
            {
                btn_VerSlope.BackgroundColor = Color.FromHex("#E1F3FE");
            }
            else if (CurSurface == SurfaceMeasurement.All)
            {
                btn_All.BackgroundColor = Color.FromHex("#E1F3FE");
            }
        }

    }
}
