/*
 * Builds a page for creating a new engraving preset. The constructor fills localized labels, then
 * Init puts five selector controls into horizontal preset mode with starting values and hooks the
 * tool path selection. Choosing a tool path shows or hides the interval row. The add handler needs
 * a name, builds an EngravingOption from each control's IsPresetType, saves it through
 * App.ToolPathDB, raises DidFinishPoping and pops the page.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

using MagicTablet.Models;
using MagicTablet.Data;

namespace MagicTablet.View.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewEngravingCreateView : ContentPage
    {
        public NewEngravingCreateView(string Titleinfo)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes to named controls that exist
            // only once the XAML has loaded.
            Changelocalization(Titleinfo);

            Init();

            On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
        }

        /// <summary>
        /// Titleinfo becomes a breadcrumb prefix, so "Settings" gives "Settings &gt; " followed by
        /// the localized preset text.
        /// </summary>
        public void Changelocalization(string Titleinfo)
        {
            lb_Title.Text = Titleinfo + " > " + App.Localization.Preset;
            lb_Name.Text = App.Localization.Name;
            txt_Name.Placeholder = App.Localization.NameContent;
            lb_ToolPath.Text = App.Localization.ToolPath;
            lb_Speed.Text = App.Localization.Speed;
            lb_Depth.Text = App.Localization.Depth;
            lb_ZClearance.Text = App.Localization.ZClearance;
            lb_HatchingInterval.Text = App.Localization.HatchingInterval;
        }

        void Init()
        {
            // IsRingNPenSelect is called only when the current marking type is not OutSide.
            if (App.CreateMarkingType != MarkingType.OutSide) { Cnt_ToolPath.IsRingNPenSelect(); }
            Cnt_ToolPath.StackIsVertical(false);
            Cnt_ToolPath.IsPreset = true;
            // IsPresetType and OnChangeCurrentView get the same value, so the stored choice
            // matches the shown one; OnAddButtonClicked later reads IsPresetType back as the saved
            // value.
            Cnt_ToolPath.IsPresetType = EngravingToolPath.Hatching;
            Cnt_ToolPath.OnChangeCurrentView(EngravingToolPath.Hatching);
            // The handler expects the chosen EngravingToolPath value as sender, not the control.
            Cnt_ToolPath.SelectToolPathEvent += Cnt_ToolPath_SelectToolPathEvent;

            Cnt_Speed.StackIsVertical(false);
            Cnt_Speed.IsPreset = true;
            Cnt_Speed.IsPresetType = EngravingSpeed.Speed26;
            Cnt_Speed.OnChangeCurrentView(EngravingSpeed.Speed26);

            Cnt_Depth.StackIsVertical(false);
            Cnt_Depth.IsPreset = true;
            Cnt_Depth.IsPresetType = EngravingDepth.Depth2;
            Cnt_Depth.OnChangeCurrentView(EngravingDepth.Depth2);

            Cnt_ZClear.StackIsVertical(false);
            Cnt_ZClear.IsPreset = true;
            Cnt_ZClear.IsPresetType = EngravingClearance.Clear5;
            Cnt_ZClear.OnChangeCurrentView(EngravingClearance.Clear5);

            Cnt_Hatching.StackIsVertical(false);
            Cnt_Hatching.IsPreset = true;
            Cnt_Hatching.IsPresetType = HatchingInterval.Interval5;
            Cnt_Hatching.OnChangeCurrentView(HatchingInterval.Interval5);

            Cnt_ToolPath.FrameVisible();
            Cnt_Speed.FrameVisible();
            Cnt_Depth.FrameVisible();
            Cnt_ZClear.FrameVisible();
            Cnt_Hatching.FrameVisible();
        }

        private void Cnt_ToolPath_SelectToolPathEvent(object sender, EventArgs e)
        {
            // A sender that is not an EngravingToolPath is ignored, and the interval row keeps its
            // visibility.
            if (sender is EngravingToolPath)
            {
                EngravingToolPath data = (EngravingToolPath)sender;

                // The interval row is shown only for Outline, Fill and PhotoMarking, so choosing
                // Hatching hides it. The saved interval is still read from Cnt_Hatching either
                // way.
                if (data == EngravingToolPath.Outline || data == EngravingToolPath.Fill || data == EngravingToolPath.PhotoMarking)
                {
                    grd_IntervalEnable.IsVisible = true;
                }
                else
                {
                    grd_IntervalEnable.IsVisible = false;
                }
            }
        }

        async private void OnAddButtonClicked(object sender, EventArgs e)
        {
            // A null or empty name shows a warning and saves nothing. A name of only spaces passes
            // this check.
            if(string.IsNullOrEmpty(txt_Name.Text))
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.NameEmpty, App.Localization.OK);
                return;
            }

            EngravingOption data = new EngravingOption
            {
                Name = txt_Name.Text,
                ToolPath = Cnt_ToolPath.IsPresetType,
                Speed = Cnt_Speed.IsPresetType,
                Depth = Cnt_Depth.IsPresetType,
                Clearance = Cnt_ZClear.IsPresetType,
                interval = Cnt_Hatching.IsPresetType,
                IsDefault = false
            };

            await App.ToolPathDB.SaveToolPathAsync(data);
            // Raised after the save has finished but before the page pops. The null-conditional
            // call makes having no subscribers harmless.
            DidFinishPoping?.Invoke();

            await this.Navigation.PopAsync();
        }

        async private void OnBackButtonClicked(object sender, EventArgs e)
        {
            await this.Navigation.PopAsync();
        }

        async private void Btn_Home_Clicked(object sender, EventArgs e)
        {
            await this.Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Carries no data, so a subscriber learns only that a preset was saved.
        /// </summary>
        public delegate void HandlePopDelegate();
        public event HandlePopDelegate DidFinishPoping;
    }
}
