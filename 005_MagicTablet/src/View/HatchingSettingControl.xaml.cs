/*
 * Shows four hatching-interval buttons and reports which one the user picks, using one command
 * whose behavior depends on IsPreset. In preset mode the pick is stored in IsPresetType and
 * highlighted by recoloring the buttons. Otherwise it is passed to SelectHatchingEvent
 * subscribers, and this control's highlight and stored type stay unchanged.
 */
using MagicTablet.Data;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HatchingSettingControl : ContentView
    {
        public ICommand SelectHatchingCommand { get; private set; }

        public event EventHandler SelectHatchingEvent;

        public bool IsPreset { get; set; }
        public HatchingInterval IsPresetType { get; set; }
        public HatchingSettingControl()
        {
            InitializeComponent();
            IsPreset = false;

            SelectHatchingCommand = new Command<HatchingInterval>(hatching =>
            {
                if (IsPreset)
                {
                    IsPresetType = hatching;
                    OnChangeCurrentView(hatching);
                }
                else
                {
                    EventArgs e = new EventArgs();
                    // The chosen HatchingInterval is passed as the sender, not this control, so
                    // handlers must cast sender to get the interval.
                    SelectHatchingEvent?.Invoke(hatching, e);
                }
            });

            // Binding to itself lets the XAML reach SelectHatchingCommand directly.
            this.BindingContext = this;
        }

        public void FrameVisible()
        {
            // Hides the outline by making its border transparent; nothing here brings it back.
            this.fr_OutLine.BorderColor = Color.Transparent;
        }
        public void OnChangeCurrentView(HatchingInterval CurHatching)
        {
            // Clearing all four first keeps at most one button highlighted; an interval outside
            // the four handled cases leaves none highlighted.
            this.btn_Hatching1.BackgroundColor = Color.Transparent;
            this.btn_Hatching2.BackgroundColor = Color.Transparent;
            this.btn_Hatching3.BackgroundColor = Color.Transparent;
            this.btn_Hatching4.BackgroundColor = Color.Transparent;

            if (CurHatching == HatchingInterval.Interval5)
                this.btn_Hatching1.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurHatching == HatchingInterval.Interval7)
                this.btn_Hatching2.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurHatching == HatchingInterval.Interval10)
                this.btn_Hatching3.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurHatching == HatchingInterval.Interval20)
                this.btn_Hatching4.BackgroundColor = Color.FromHex("#E1F3FE");
        }

        public void StackIsVertical(bool flag)
        {
            if (flag)
            {
                stk_Layout.Orientation = StackOrientation.Vertical;
            }
            else
            {
                stk_Layout.Orientation = StackOrientation.Horizontal;
            }
        }
    }
}
