/*
 * Offers alignment commands that move the selected bitmap so its center lines up with the canvas
 * center along X, Y or both, then redraws the canvas. The command reads SelectBitmap and View when
 * it runs, so both must be set before it is invoked.
 */
using MagicTablet.Data;
using MagicTablet.Draw.Utill;
using MagicTablet.ViewModels;
using SkiaSharp.Views.Forms;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SortElementControl : ContentView
    {
        public ICommand SelecLineUpCommand { get; private set; }
        public TouchManipulationBitmap SelectBitmap { get; set; }
        public SKCanvasView View { get; set; }
        public SortElementControl()
        {
            InitializeComponent();
            Changelocalization();
            SelecLineUpCommand = new Command<LineUpType>((lineuptype) =>
            {
                var sortx = 0f;
                var sorty = 0f;
                switch (lineuptype)
                {
                    case LineUpType.Vertical:
                        // Vertical shifts only along X by the canvas half-width minus the bitmap
                        // center; for example, width 800 and CenterX 300 give an offset of 100.
                        sortx = View.CanvasSize.Width / 2 - SelectBitmap.CenterX;
                        break;
                    case LineUpType.Horizon:
                        sorty = View.CanvasSize.Height / 2 - SelectBitmap.CenterY;
                        break;
                    // Any other value offsets both axes.
                    default:
                        sortx = View.CanvasSize.Width / 2 - SelectBitmap.CenterX;
                        sorty = View.CanvasSize.Height / 2 - SelectBitmap.CenterY;
                        break;
                }
                ElementUtill.LineUpElement(SelectBitmap, sortx, sorty);
                // Redraw so the moved bitmap appears.
                View.InvalidateSurface();
            });
            // Binding to itself lets the XAML reach SelecLineUpCommand.
            BindingContext = this;
        }
        public void Changelocalization()
        {
            lb_Alignment.Text = App.Localization.Alignment;
        }
    }
}
