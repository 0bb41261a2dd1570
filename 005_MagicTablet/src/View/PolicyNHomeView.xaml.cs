/*
 * Shows a web address in a WebView under a localized title, hides the iOS status bar with a fade,
 * and offers buttons that either go back one page or return to the navigation root.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PolicyNHomeView : ContentPage
    {
        public PolicyNHomeView(string UriData,bool flag)
        {
            // Must run first, since it creates lb_Title and WebDisplay before the next lines use
            // them.
            InitializeComponent();
            Changelocalization(flag);
            WebDisplay.Source = new UrlWebViewSource
            {
                Url = UriData
            };
            //Dynamically switch the status bar
            On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
        }

        void Changelocalization(bool flag)
        {
            // The flag chooses which localized title is returned.
            lb_Title.Text = App.Localization.GetPolicyNHomeTitle(flag);
        }

        async void Btn_Home_Clicked(object sender, EventArgs e)
        {
            // Clears every page above the root, whereas the back button pops only this one.
            await Navigation.PopToRootAsync();
        }

        async void OnBackButtonClicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
