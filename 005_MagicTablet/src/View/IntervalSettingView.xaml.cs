/*
 * Shows a settings page for three shared gap values (size, letter, rotation), plus product and
 * language pickers, all of which write straight into static state on App. The constructor copies
 * the current gaps into a private snapshot; cancel, home and the back handler that raises the
 * event write that snapshot back, while apply keeps the current values and persists them. Each of
 * these closing handlers raises DidFinishPoping before navigating away. Changing the language
 * replaces App.Localization and relabels the page in place.
 */
using MagicTablet.Data;
using MagicTablet.Localization;
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntervalSettingView : ContentPage
    {
        /// <summary>
        /// Copy of the three gap values taken when the page is built, used to undo unapplied edits.
        /// </summary>
        private readonly OptionSetting firstData;
        #region DELEGATE
        /// <summary>
        /// Raised just before the page pops, while it is still on the navigation stack.
        /// </summary>
        public delegate void HandlePopDelegate();
        public event HandlePopDelegate DidFinishPoping;
        #endregion

        #region CONSTRUCTION
        public IntervalSettingView()
        {
            InitializeComponent();

            // Labels are filled from the current localization before the pickers are given their
            // stored indexes.
            Changelocalization();


            // Built before BindingContext is set, so it holds the values as they were on entry,
            // not any later edits.
            firstData = new OptionSetting
            {
                SizeGap = App.OptionSetting.SizeGap,
                LetterGap = App.OptionSetting.LetterGap,
                RotateGap = App.OptionSetting.RotateGap,
            };
            // The page binds to the shared App.OptionSetting object, not to a copy.
            BindingContext = App.OptionSetting;
            pk_Product.SelectedIndex = App.ProductIndex;
            pk_Language.SelectedIndex = App.LanguageIndex;

            On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
        }

        public void Changelocalization()
        {
            lb_Title.Text = App.Localization.GetSetupTitle();
            lb_SizeInterval.Text = App.Localization.SizeInterval;
            lb_LetterSpaceInterval.Text = App.Localization.LetterInterval;
            lb_rotationInterval.Text = App.Localization.RotationInterval;
            lb_WarringInfo.Text = App.Localization.SetupWarringinfo;
            lb_Language.Text = App.Localization.Language;
            lb_Product.Text = App.Localization.Product;
        }

        #endregion

        #region EVENT-HANDLING

        private async void Btn_Apply_Clicked(object sender, EventArgs e)
        {
            // Runs before SavePropertiesAsync so that anything it stores is included when the
            // application properties are written out.
            App.SaveSateValues();
            await Xamarin.Forms.Application.Current.SavePropertiesAsync();

            DidFinishPoping?.Invoke();
            await Navigation.PopAsync();
        }

        private async void Btn_Cancel_Clicked(object sender, EventArgs e)
        {
            // Restores the snapshot so edits made on this page are discarded.
            App.OptionSetting.SizeGap = firstData.SizeGap;
            App.OptionSetting.LetterGap = firstData.LetterGap;
            App.OptionSetting.RotateGap = firstData.RotateGap;

            DidFinishPoping?.Invoke();
            await Navigation.PopAsync();
        }

        private async void Btn_Home_Clicked(object sender, EventArgs e)
        {
            App.OptionSetting.SizeGap = firstData.SizeGap;
            App.OptionSetting.LetterGap = firstData.LetterGap;
            App.OptionSetting.RotateGap = firstData.RotateGap;

            DidFinishPoping?.Invoke();
            await Navigation.PopToRootAsync();
        }

        private void Pk_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            App.LanguageIndex = pk_Language.SelectedIndex;
            // If the index matches none of the four options, App.Localization stays as it was and
            // the labels are simply rewritten with it.
            if (pk_Language.SelectedIndex == (int)LanguageOption.Korean)
            {
                App.Localization = new LocalizationKor();
            }
            else if (pk_Language.SelectedIndex == (int)LanguageOption.English)
            {
                App.Localization = new LocalizationUS();
            }
            else if (pk_Language.SelectedIndex == (int)LanguageOption.Japanese)
            {
                App.Localization = new LocalizationJapan();
            }
            else if (pk_Language.SelectedIndex == (int)LanguageOption.France)
            {
                App.Localization = new LocalizationFrance();
            }
            Changelocalization();
        }

        private void pk_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            App.ProductIndex = pk_Product.SelectedIndex;
        }

        private async void BackView_Clicked(object sender, EventArgs e)
        {
            // Pops without restoring the snapshot or raising DidFinishPoping.
            await Navigation.PopAsync();
        }

        private async void OnClickedBackPage(object sender, EventArgs e)
        {
            App.OptionSetting.SizeGap = firstData.SizeGap;
            App.OptionSetting.LetterGap = firstData.LetterGap;
            App.OptionSetting.RotateGap = firstData.RotateGap;

            DidFinishPoping?.Invoke();
            await Navigation.PopAsync();
        }
        #endregion
    }
}
