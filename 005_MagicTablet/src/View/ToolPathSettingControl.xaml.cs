/*
 * Provides a Xamarin.Forms view for choosing an engraving tool path. SelectToolPathCommand
 * receives the chosen EngravingToolPath. When IsPreset is true, it records the choice in
 * IsPresetType and highlights the matching button through OnChangeCurrentView. It then raises
 * SelectToolPathEvent. The remaining public methods let a host page adjust the layout and the
 * visible options.
 */
using MagicTablet.Data;
using MagicTablet.View;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToolPathSettingControl : ContentView {
        public ToolPathSettingControl() {
            InitializeComponent();

            // Recording and highlighting happen only when a host sets this to true; the event
            // fires in either case.
            IsPreset = false;

            Localization();

            // clicked command
            SelectToolPathCommand = new Command<EngravingToolPath>((toolpath) => {
                if (IsPreset) {
                    IsPresetType = toolpath;
                    OnChangeCurrentView(toolpath);
                }

                EventArgs args = new EventArgs();
                // The tool path travels as the sender, not inside the args, so handlers must cast
                // sender to EngravingToolPath.
                SelectToolPathEvent?.Invoke(toolpath, args);
            });

            // This is set after the command is assigned because SelectToolPathCommand raises no
            // change notification, so bindings must find it already in place.
            this.BindingContext = this;
        }

        private void Localization() {
            lblSingle.Text = App.Localization.SingleLine;
            lblOutLine.Text = App.Localization.OutLine;
            lblHatching.Text = App.Localization.Hatching;
            lblHatchingOut.Text = App.Localization.HatchingOut;
            lblPhoto.Text = App.Localization.PhotoMarking;
        }

        public ICommand SelectToolPathCommand { get; private set; }
        public event EventHandler SelectToolPathEvent;

        public bool IsPreset { get; set; }
        /// <summary>
        /// Holds the last path chosen while IsPreset was true; it is not updated otherwise.
        /// </summary>
        public EngravingToolPath IsPresetType { get; set; }

        public void FrameVisible() {
            fr_OutLine.BorderColor = Color.Transparent;
        }

        public void IsRingNPenSelect() {
            grd_PhotoMarking.IsVisible = false;
        }

        /// <summary>
        /// 현재 설정된 Viewtype 에 따라  stack 의 method를 설정함
        /// </summary>
        public void StackIsVertical(bool flag) {
            if (flag) {
                stk_Layout.Orientation = StackOrientation.Vertical;
            } else {
                stk_Layout.Orientation = StackOrientation.Horizontal;
            }
        }

        /// <summary>
        /// All five buttons are reset first, so at most one stays highlighted. Outline lights
        /// btn_Speed and Single lights btn_ToolPath. Any other value leaves every button
        /// transparent.
        /// </summary>
        public void OnChangeCurrentView(EngravingToolPath CurToolPath) {
            btn_ToolPath.BackgroundColor = Color.Transparent;
            btn_Speed.BackgroundColor = Color.Transparent;
            btn_Hatching.BackgroundColor = Color.Transparent;
            btn_OutHatching.BackgroundColor = Color.Transparent;
            btn_PhotoMarking.BackgroundColor = Color.Transparent;

            // Single
            if (CurToolPath == EngravingToolPath.Single) {
                btn_ToolPath.BackgroundColor = Color.FromHex("#E1F3FE");

            }
            // OutLine
            else if (CurToolPath == EngravingToolPath.Outline) {
                btn_Speed.BackgroundColor = Color.FromHex("#E1F3FE");

            }
            // Hatching
            else if (CurToolPath == EngravingToolPath.Hatching) {
                btn_Hatching.BackgroundColor = Color.FromHex("#E1F3FE");

            } else if (CurToolPath == EngravingToolPath.OutlineHatching) {
                btn_OutHatching.BackgroundColor = Color.FromHex("#E1F3FE");

            } else if (CurToolPath == EngravingToolPath.PhotoMarking) {
                btn_PhotoMarking.BackgroundColor = Color.FromHex("#E1F3FE");
            }


        }
    }
}
