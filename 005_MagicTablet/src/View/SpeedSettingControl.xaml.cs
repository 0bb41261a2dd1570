/*
 * Presents four engraving-speed buttons whose taps all run one command. In preset mode a tap
 * records the speed and highlights its button; otherwise it raises an event for the host to
 * handle. Hosts can also hide the outline and choose vertical or horizontal layout.
 */
using System;
using System.Windows.Input;
using MagicTablet.Data;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpeedSettingControl : ContentView {
        public SpeedSettingControl() {
            InitializeComponent();

            // Starts in non-preset mode, so taps raise SelectSpeedEvent until a host sets
            // IsPreset.
            IsPreset = false;
            SelectSpeedCommand = new Command<EngravingSpeed>((EngravingSpeed speed) => {

                /* 마법탭 선택 */
                if (IsPreset) {
                    // Keeps the chosen speed so the host can read the selection later.
                    IsPresetType = speed;
                    OnChangeCurrentView((EngravingSpeed)speed);
                } else {
                    /* 범용 속도설정 선택 */
                    SelectSpeedEvent?.Invoke(speed, new EventArgs());
                }
            });
            // Bindings in this view's markup resolve against the control itself.
            BindingContext = this;
        }

        public void FrameVisible() {
            fr_OutLine.BorderColor = Color.Transparent;
        }

        /// <summary>
        /// Clears all four buttons first, so at most one stays highlighted; any other speed value
        /// leaves none highlighted.
        /// </summary>
        public void OnChangeCurrentView(EngravingSpeed CurSpeed) {
            btn_Sp15.BackgroundColor = Color.Transparent;
            btn_Sp20.BackgroundColor = Color.Transparent;
            btn_Sp26.BackgroundColor = Color.Transparent;
            btn_Sp32.BackgroundColor = Color.Transparent;

            if (CurSpeed == EngravingSpeed.Speed15) btn_Sp15.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurSpeed == EngravingSpeed.Speed20) btn_Sp20.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurSpeed == EngravingSpeed.Speed26) btn_Sp26.BackgroundColor = Color.FromHex("#E1F3FE");
            else if (CurSpeed == EngravingSpeed.Speed32) btn_Sp32.BackgroundColor = Color.FromHex("#E1F3FE");
        }

        public void StackIsVertical(bool flag) {
            if (flag) stk_Layout.Orientation = StackOrientation.Vertical;
            else stk_Layout.Orientation = StackOrientation.Horizontal;
        }

        public bool IsPreset { get; set; }

        public EngravingSpeed IsPresetType { get; set; }

        public ICommand SelectSpeedCommand { get; private set; }

        /// <summary>
        /// The sender argument is the chosen EngravingSpeed, not this control.
        /// </summary>
        public event EventHandler SelectSpeedEvent;
    }
}
