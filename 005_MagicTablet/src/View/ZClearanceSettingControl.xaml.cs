/*
 * Shows four Z-clearance buttons and routes the picked EngravingClearance one of two ways. One
 * command, bound from XAML, receives the value. In preset mode it stores the value and highlights
 * the matching button. Otherwise it raises SelectDepthEvent. Hosts can also hide the frame border
 * and switch the button stack between vertical and horizontal.
 */
using MagicTablet.Data;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZClearanceSettingControl : ContentView
    {
        /// <summary>
        /// Bound from XAML; its parameter is the EngravingClearance of the pressed button.
        /// </summary>
        public ICommand SelectZClearanceCommand { get; private set; }

        /// <summary>
        /// The sender is the chosen EngravingClearance, not this control, so handlers must cast it.
        /// </summary>
        public event EventHandler SelectDepthEvent;

        /// <summary>
        /// 프리셋 확인
        /// </summary>
        public bool IsPreset { get; set; }
        public EngravingClearance IsPresetType { get; set; }

        public ZClearanceSettingControl()
        {
            InitializeComponent();
            // Defaults to event mode until the host sets IsPreset.
            IsPreset = false;
            SelectZClearanceCommand = new Command<EngravingClearance>((zClearance) =>
            {
                // 프리셋화면인 경우와 tool setting인 경우 분리
                if(IsPreset)
                {
                    IsPresetType = zClearance;
                    OnChangeCurrentView(zClearance);
                }
                else
                {
                    var e = new EventArgs();
                    SelectDepthEvent?.Invoke(zClearance, e);
                }
            });
            // Set after the command is assigned, because the property raises no change
            // notification and bindings read it only when the context is set.
            BindingContext = this;
        }

        /// <summary>
        /// 버튼 그룹의 보더 감추기 (in toolpath setting view)
        /// </summary>
        public void FrameVisible()
        {
            fr_OutLine.BorderColor = Color.Transparent;
        }

        public void OnChangeCurrentView(EngravingClearance CurZClearance)
        {
            // Resetting all four first keeps at most one highlighted; a value outside the four
            // leaves none highlighted.
            btn_ZC5.BackgroundColor = Color.Transparent;
            btn_ZC15.BackgroundColor = Color.Transparent;
            btn_ZC30.BackgroundColor = Color.Transparent;
            btn_ZC50.BackgroundColor = Color.Transparent;
            if (CurZClearance == EngravingClearance.Clear5)
            {
                btn_ZC5.BackgroundColor = Color.FromHex("#E1F3FE");
            }
            else if (CurZClearance == EngravingClearance.Clear15)
            {
                btn_ZC15.BackgroundColor = Color.FromHex("#E1F3FE");
            }
            else if (CurZClearance == EngravingClearance.Clear30)
            {
                btn_ZC30.BackgroundColor = Color.FromHex("#E1F3FE");
            }
            else if (CurZClearance == EngravingClearance.Clear50)
            {
                btn_ZC50.BackgroundColor = Color.FromHex("#E1F3FE");
            }
        }

        public void StackIsVertical(bool flag)
        {
            if(flag)
            {
                // Vertical when true, horizontal otherwise.
                stk_Layout.Orientation = StackOrientation.Vertical;
            }
            else
            {
                stk_Layout.Orientation = StackOrientation.Horizontal;
            }
        }
    }
}
