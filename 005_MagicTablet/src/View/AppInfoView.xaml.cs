using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using static Xamarin.Essentials.Permissions;
using Xamarin.Essentials;
using MagicTablet.Data;

namespace MagicTablet.View
{
	public partial class AppInfoView : ContentPage
	{
        /// <summary>
        /// Tap counter for btntag_Clicked; it starts at zero and goes back to zero after each tenth
        /// tap.
        /// </summary>
        private int ViewCount;
		public AppInfoView()
		{
			InitializeComponent();
			Changelocalization();
			this.On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
		}

		#region Changs Localization
		private void Changelocalization()
		{
			lb_Title.Text = App.Localization.GetInfoTitle();
			// Unquie is the key listView_ItemSelected compares to decide whether and where to
			// navigate.
			contactData.Add(new Contact() { Unquie = "Ver", Name = App.Localization.SWversion, Status = "2.1.101", IsSelect = false });
			contactData.Add(new Contact() { Unquie = "Policy", Name = App.Localization.PrivacyPolicy, Status = App.Localization.SelectMovePage, IsSelect = false });
			contactData.Add(new Contact() { Unquie = "Homepage", Name = App.Localization.HomePage, Status = App.Localization.SelectMovePage, IsSelect = false });
			contactData.Add(new Contact() { Unquie = "Copyright", Name = App.Localization.Copyright, Status = "Copyrightⓒ 2005-2021 Contoso Systems Inc. All rights reserved.", IsSelect = false });
			// The same Contact objects stay bound, so later IsSelect changes act on these rows.
			listView.ItemsSource = contactData;
		}
		#endregion

		#region UI Event

		private async void Btn_Home_Clicked(object sender, EventArgs e)
		{
			await Navigation.PopToRootAsync();
		}

		private async void listView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			var item = e.SelectedItem as Contact;
			// Clears IsSelect on every row except the one whose Unquie matches the selected item.
			foreach (var contact in contactData)
			{
				if (contact.Unquie == item.Unquie)
				{
					contact.IsSelect = true;
				}
				else
				{
					contact.IsSelect = false;
				}
			}
			if (item.Unquie == "Policy")
			{
                // The flag is true for the policy page and false for the homepage.
                if(App.LanguageIndex == (int)LanguageOption.Korean)
				    await Navigation.PushAsync(new PolicyNHomeView("https://www.vendor.example/privacypolicy", flag: true));
                else
                    await Navigation.PushAsync(new PolicyNHomeView("https://www.vendor.example/en/privacy-policy/", flag: true));

			}
			else if (item.Unquie == "Homepage")
			{
                if (App.LanguageIndex == (int)LanguageOption.Korean)
                    await Navigation.PushAsync(new PolicyNHomeView("https://www.vendor.example", flag: false));
                else
                    await Navigation.PushAsync(new PolicyNHomeView("https://www.vendor.example/en", flag: false));

            }
		}
		#endregion

		private async void OnClickedBackPage(object sender, EventArgs e)
		{
            await Navigation.PopAsync();
		}

		private async void btnLastToolPath_Clicked(object sender, EventArgs e)
		{
			MagicTablet.View.Page.LastToolPathView toolPathView = new MagicTablet.View.Page.LastToolPathView();
			await Navigation.PushAsync(toolPathView);
		}

		private void btntag_Clicked(object sender, EventArgs e)
		{
			ViewCount++;
            // For example, the tenth tap shows the button and resets the count to 0. Nothing here
            // hides the button again.
            if(ViewCount == 10)
            {
				btnLastToolPath.IsVisible = true;
                ViewCount = 0;
			}
                
		}

		#region Contact Data
		/// <summary>
		/// The field initializer runs before the constructor body, so the list exists when
		/// Changelocalization adds to it.
		/// </summary>
		List<Contact> contactData = new List<Contact>();
		#endregion
	}
}
