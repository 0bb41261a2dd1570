/*
 * A font picker view: Init fills a TextData font list, either every family or only the visible
 * ones, and binds it to the list view. Tapping an item marks just the fonts with the tapped name
 * as selected and raises SelectFontEvent with Selectindx and the tapped item.
 * SelectionChangeTarget selects a given font and scrolls to it.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MagicTablet.Data;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FontSelectControl : ContentView
    {
        private readonly TextData TxtData;
        public event EventHandler<FontChangeEventArgs> SelectFontEvent;

        /// <summary>
        /// Set by the owner; taps never change it, it is only copied into each event's Idx.
        /// </summary>
        public int Selectindx { get; set; }
        public FontSelectControl()
        {
            InitializeComponent();
            Selectindx = 0;
            TxtData = new TextData();
        }

        /// <summary>
        /// True builds the full family list, false only the visible-font list; either way
        /// ItemsSource becomes TxtData.FontList.
        /// </summary>
        public void Init(bool All_N_Select)
        {
            if (All_N_Select)
            {
                this.TxtData.FontFamilyCreate();
            }
            else
            {
                this.TxtData.ViewVisibleFontListCreate();
            }
            BindingContext = TxtData;
            lv_FontSelector.ItemsSource = this.TxtData.FontList;
        }

        public void SelectionChangeTarget(Fonts fontData)
        {
            lv_FontSelector.BeginRefresh();
            lv_FontSelector.SelectedItem = fontData;
            // No animation, so the chosen font shows at once.
            lv_FontSelector.ScrollTo(fontData, ScrollToPosition.MakeVisible, false);
            lv_FontSelector.EndRefresh();
        }

        public void ListViewBackGroundChange(Color backColor)
        {
            this.lv_FontSelector.BackgroundColor = backColor;
        }

        private void lv_FontSelector_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item;
            foreach (var data in TxtData.FontList)
            {
                // Matching is by FontName, so every entry sharing the tapped name is marked
                // selected.
                Fonts FontData = e.Item as Fonts;
                if (data.FontName == FontData.FontName)
                {
                    data.IsSelect = true;
                }
                else
                {
                    data.IsSelect = false;
                }
            }

            if (SelectFontEvent != null)
            {
                var actionEvent = new FontChangeEventArgs(Selectindx, item);
                // The sender is an empty string rather than this control, so handlers cannot use
                // it to find the picker.
                SelectFontEvent(string.Empty, actionEvent);
            }
        }
    }

    public class FontChangeEventArgs : EventArgs
    {
        public int Idx { set; get; }
        public Object FontItem { get; set; }
        public FontChangeEventArgs(int index, Object item)
        {
            this.Idx = index;
            this.FontItem = item;
        }
    }
}
