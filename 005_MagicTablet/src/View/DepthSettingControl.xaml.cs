/*
 * A Xamarin.Forms view offers four engraving-depth buttons and sends each pick down one of two
 * paths through its command. In preset mode, the chosen depth is stored and its button is
 * highlighted. Otherwise, the depth goes to SelectDepthEvent subscribers. Callers can also hide
 * the outline border and switch the buttons between vertical and horizontal stacking.
 */
using MagicTablet.Data;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DepthSettingControl : ContentView
    {
        public event EventHandler SelectDepthEvent;
        public ICommand SelectDepthCommand { get; private set; }

        /// <summary>
        /// Decides which path SelectDepthCommand takes; the constructor starts it as false.
        /// </summary>
        public bool IsPreset { get; set; }
        public EngravingDepth IsPresetType { get; set; }

        public DepthSettingControl()
        {
            InitializeComponent();
            IsPreset = false;            
            SelectDepthCommand = new Command<EngravingDepth>((depth) =>
            {
                if (IsPreset)
                {
                    IsPresetType = depth;
                    OnChangeCurrentView(depth);
                }
                else
                {
                    EventArgs e = new EventArgs();
                    // The depth is passed as the sender, so handlers must cast sender to
                    // EngravingDepth.
                    SelectDepthEvent?.Invoke(depth, e);
                }
            });


            // Setting the view as its own binding context lets the XAML bind to
            // SelectDepthCommand.
            BindingContext = this;
        }

        public void FrameVisible()
        {
            fr_OutLine.BorderColor = Color.Transparent;
        }

        public void OnChangeCurrentView(EngravingDepth CurDepth)
        {
            // All four buttons are cleared first so that at most one stays highlighted. A depth
            // other than these four leaves none highlighted.
            btn_Depth2.BackgroundColor = Color.Transparent;
            btn_Depth5.BackgroundColor = Color.Transparent;
            btn_Depth8.BackgroundColor = Color.Transparent;
            btn_Depth12.BackgroundColor = Color.Transparent;

            if (CurDepth == EngravingDepth.Depth2)
                btn_Depth2.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurDepth == EngravingDepth.Depth5)
                btn_Depth5.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurDepth == EngravingDepth.Depth8)
                btn_Depth8.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurDepth == EngravingDepth.Depth12)
                btn_Depth12.BackgroundColor = Color.FromHex("#E1F3FE");
        }

        public void StackIsVertical(bool flag)
        {
            if (flag)
                stk_Layout.Orientation = StackOrientation.Vertical;
            else
                stk_Layout.Orientation = StackOrientation.Horizontal;
        }

        /// <summary>
        /// Declared with new, this runs only when called through a DepthSettingControl reference.
        /// </summary>
        public new void Unfocus()
        {
            base.Unfocus();
        }
    }
}
