/*
 * Asks for a name for a database save and checks it before handing it back. Apply rejects an empty
 * name or one already used by a saved entry, then raises OnSaveDataEvent and returns to the
 * previous page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DBSaveNameView : ContentPage
	{
		/// <summary>
		/// Listeners receive the entered name as the sender argument, not this page, so they must
		/// cast sender to string.
		/// </summary>
		public event EventHandler OnSaveDataEvent;

		public DBSaveNameView()
		{
			InitializeComponent();
			Changelocalization();
			On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
		}

		public void Changelocalization()
		{
			lb_Title.Text = App.Localization.GetDBSaveTitle();
			Txt_DBName.Placeholder = App.Localization.NameContent;
			Lb_SubTitle.Text = App.Localization.DBsave;
		}

		private async void OnClickedApply(object sender, EventArgs e)
		{
			//DB명이 비어있는 경우
			if (string.IsNullOrEmpty(Txt_DBName.Text))
			{
				App.DisplayAlert(App.Localization.Waring, App.Localization.NameEmpty, App.Localization.OK);
				return;
			}

			//List에 존재하는 DB확인 후 Same값이 있을 경우 경고
			List<Models.DBSaveList> SavedataList = await App.Database.GetDBListAsync();
			// Names match exactly and with case, so "Data" and "data" can both be saved.
			for (int x = 0; x < SavedataList.Count; x++)
			{
				if (SavedataList[x].Name == Txt_DBName.Text)
				{
					App.DisplayAlert(App.Localization.Waring, App.Localization.NameSame, App.Localization.OK);
					return;
				}
			}

			// The event fires before the page is popped, so handlers run while this page is still
			// on the navigation stack.
			OnSaveDataEvent?.Invoke(Txt_DBName.Text, e);
			await Navigation.PopAsync();
		}

		private async void OnClickedCancel(object sender, EventArgs e)
		{
			await Navigation.PopAsync();
		}

		/// <summary>
		/// 홈버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void Btn_Home_Clicked(object sender, EventArgs e)
		{
			//홈으로 이동
			await Navigation.PopToRootAsync();
		}

		private async void Btn_DBName_Clicked(object sender, EventArgs e)
		{
			//이전것 출력
			string result = await DisplayPromptAsync(App.Localization.Name, App.Localization.NameContent,
				App.Localization.OK, App.Localization.Cancel, null, -1, null, Txt_DBName.Text);

			// If the prompt is cancelled, the result is null, so the field is cleared.
			Txt_DBName.Text = result;
		}
	}
}
