/*
 * A page for editing a shared list of font names held in App.TxtData.FontList. Picking a font in
 * FontChangeControl only records its name, and the add button appends that name to the list if it
 * is not already there. Selecting a row in the list view marks that font, and the delete button
 * removes it. Saving clears the font database and writes one record per list entry before going
 * back a page.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

using MagicTablet.Data;
using MagicTablet.Models;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FontSetupView : ContentPage
    {
        /// <summary>
        /// Name of the font last picked in FontChangeControl; while it is null, the add button does
        /// nothing.
        /// </summary>
        private string addFontInfo;
        /// <summary>
        /// Row last selected in lv_FontSelector; the delete button uses it only when it is a Fonts
        /// instance.
        /// </summary>
        private object SelectUserFont;
        public FontSetupView()
        {
            InitializeComponent();
            Init();
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
        }

        private void Init()
        {
            // Prepares the font picker and subscribes to its selection event, so picks update
            // addFontInfo for the add button.
            FontChangeControl.Init(true);
            Changelocalization();

            this.BindingContext = App.TxtData;
            lv_FontSelector.ItemsSource = App.TxtData.FontList;
            FontChangeControl.SelectFontEvent += FontChangeControl_SelectFontEvent;
        }

        private void Changelocalization()
        {
            lb_Title.Text = App.Localization.GetFontTitle();
            Lb_UseOkList.Text = App.Localization.UseList;
            Lb_SelectList.Text = App.Localization.SelectList;
        }

        async void OnClickedHomePage(object sender, EventArgs e)
        {
            await Navigation.PopToRootAsync();
        }

        private void FontChangeControl_SelectFontEvent(object sender, FontChangeEventArgs e)
        {
            // Items that are not Fonts are ignored, so the previously recorded name stays in
            // place.
            if (e.FontItem is Fonts _font)
            {
                addFontInfo = _font.FontName;
            }
        }

        /// <summary>
        /// Only entries whose name equals the selected one get IsSelect true. A null selection
        /// clears every flag.
        /// </summary>
        private void Lv_FontSelector_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            SelectUserFont = e.SelectedItem;

            foreach (Fonts fonts in App.TxtData.FontList)
            {
                Fonts _selected = e.SelectedItem as Fonts;
                if (_selected != null && fonts.FontName == _selected.FontName)
                {
                    fonts.IsSelect = true;
                }
                else
                {
                    fonts.IsSelect = false;
                }
            }
        }

        private void Btn_FontAdd_Clicked(object sender, EventArgs e)
        {
            if(addFontInfo != null)
            {
                // Names are compared exactly, so adding "Arial" twice returns at the second
                // attempt without changing the list.
                for (int i = 0; i < App.TxtData.FontList.Count; i++)
                {
                    if (App.TxtData.FontList[i].FontName == addFontInfo)
                    {
                        return;
                    }
                }

                Fonts fonts = new Fonts(addFontInfo);
                App.TxtData.FontList.Add(fonts);

                ListViewItemRefresh();
            }
        }

        private void Btn_FontDelete_Clicked(object sender, EventArgs e)
        {
            Fonts selectFont = SelectUserFont as Fonts;

            if (selectFont != null)
            {
                App.TxtData.FontList.Remove(selectFont);

                ListViewItemRefresh();

                // Clearing the selection means a second delete click removes nothing.
                SelectUserFont = null;
            }
        }

        private void ListViewItemRefresh()
        {
            // Setting the source to null and then back to the same list makes the ListView rebuild
            // its rows.
            lv_FontSelector.ItemsSource = null;
            lv_FontSelector.ItemsSource = App.TxtData.FontList;
        }

        async void OnSaveButtonClicked(object sender, EventArgs e)
        {
            App.FontDataDB.DeleteAllAsync();

            await Task.Delay(50);

            // Records are written one at a time, in list order.
            for (int i = 0; i < App.TxtData.FontList.Count; i++)
            {
                FontDataInfo fontDataInfo = new FontDataInfo
                {
                    FontName = App.TxtData.FontList[i].FontName
                };

                await App.FontDataDB.SaveAsync(fontDataInfo);
            }

            await Navigation.PopAsync();
        }

        async void OnClickedBackPage(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
    }
}
