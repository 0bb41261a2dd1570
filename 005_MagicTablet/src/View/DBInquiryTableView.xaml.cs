/*
 * Shows the saved entries returned by LoadNSave.SaveListLoad in a list, with a preview canvas and
 * per-row select and remove buttons. Both constructors run Init, which starts the list load, sets
 * the title for their index and schedules DelayCreate to fit the preview into a square once the
 * grid has a size. Tapping a row marks it selected and redraws the preview. The select button
 * copies the entry's lattice, canvas size and marking type into static App fields, then either
 * opens DrawCanvasView in templated mode or raises LoadSelectDataEvent and goes back. Removing an
 * entry and returning from DrawCanvasView both reload the list.
 */
using MagicTablet.Data;
using MagicTablet.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DBInquiryTableView : ContentPage
    {
        /// <summary>
        /// Holds the last loaded list, which is the same instance bound to listView, so setting
        /// IsSelect on its items acts on the rows shown.
        /// </summary>
        List<DBSaveList> data;
        readonly bool IsTemplated;
        /// <summary>
        /// Index used for the title lookup and passed on to DrawCanvasView: 1 for the parameterless
        /// constructor, 0 for the templated one.
        /// </summary>
        readonly int dbIdx;
        public DBInquiryTableView()
        {
            InitializeComponent();
            Init(1);
            dbIdx = 1;
        }
        public DBInquiryTableView(bool IsTemplate)
        {
            InitializeComponent();
            IsTemplated = IsTemplate;
            Init(0);
            dbIdx = 0;
        }
        void Init(int idx)
        {
            ItemRefresh();
            Changelocalization(idx);
            On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True);
            On<iOS>().SetPreferredStatusBarUpdateAnimation(Xamarin.Forms.PlatformConfiguration.iOSSpecific.UIStatusBarAnimation.Fade);

            DelayCreate();
        }

        /// <summary>
        /// The delay gives the layout time to measure Grd_Preview before its size is read: 700 ms
        /// on UWP and 50 ms on other platforms.
        /// </summary>
        async void DelayCreate()
        {
            if(Device.RuntimePlatform == Device.UWP)
                await Task.Delay(700);
            else
                await Task.Delay(50);
            if (Grd_Preview.Width > Grd_Preview.Height)
            {
                // Half the surplus width goes to each side column, so a 900x600 grid gets 150 on
                // the left and 150 on the right, leaving a 600x600 square.
                int size = (int)((Grd_Preview.Width - Grd_Preview.Height) / 2);
                CanvasTop.Height = new GridLength(0);
                CanvasBottom.Height = new GridLength(0);
                CanvasLeft.Width = new GridLength(size);
                CanvasRight.Width = new GridLength(size);
            }
            else
            {
                int size = (int)((Grd_Preview.Height - Grd_Preview.Width) / 2);
                CanvasTop.Height = new GridLength(size);
                CanvasBottom.Height = new GridLength(size);
                CanvasLeft.Width = new GridLength(0);
                CanvasRight.Width = new GridLength(0);
            }
        }

        public void Changelocalization(int idx)
        {
            lb_Title.Text = App.Localization.GetDBListTitle(idx);
        }
        
        async void OnRemoveClicked(object sender, EventArgs e)
        {
            var button = (ImageButton)sender;
            // A null parameter becomes an empty string, so the barcode passed to RemoveData is
            // never null.
            if (button.CommandParameter == null) button.CommandParameter = "";
            var barcode = $"{button.CommandParameter}";
            if (await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.RemoveDataNotRecover, App.Localization.Apply, App.Localization.Cancel))
            {
                var result = await LoadNSave.RemoveData(barcode);
                // The list is reloaded whether or not the removal succeeded, and before any
                // failure alert is shown.
                ItemRefresh();
                if (!result) App.DisplayAlert(App.Localization.Waring, App.Localization.RemoveFail, App.Localization.OK);
            }
        }

        /// <summary>
        /// 데이터 선택
        /// </summary>
        public event EventHandler LoadSelectDataEvent;
        async void OnSelectClicked(object sender, EventArgs e)
        {
            LoadingActivity(true);
            // A short pause so the loading indicator can appear before the work below.
            await Task.Delay(10);
            var item = ((ImageButton)sender).BindingContext as DBSaveList;
            App.TempletLatticeWidth = item.WidthLattice;
            App.TempletLatticeHeight = item.HeightLattice;
            App.CreateMarkingType = item.RingPenFlat;
            App.TempletWidth = (int)item.CanvasWidth;
            App.TempletHeight = (int)item.CanvasHeight;
            // RingPenFlat 0 gets a back margin of 20, and any other value gets 0.
            if (item.RingPenFlat == 0)
            {
                App.BackMargin = 20;
            }
            else
            {
                App.BackMargin = 0;
            }
            if (IsTemplated)
            {
                var nextPage = new DrawCanvasView(item, dbIdx);
                // Reloads the list when the drawing page is popped, so changes saved there show up
                // here.
                nextPage.DidFinishPoping += () => ItemRefresh();
                await Navigation.PushAsync(nextPage);
            }
            else
            {
                // The selected entry is passed as the sender, so handlers read it from there
                // rather than from the event arguments.
                LoadSelectDataEvent?.Invoke(item, e);
                await Navigation.PopAsync();
            }
            LoadingActivity(false);
        }

        async void ItemRefresh()
        {
            data = await LoadNSave.SaveListLoad();
            listView.ItemsSource = data;
        }

        async void OnClickedBackPage(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        async void OnClickedHomePage(object sender, EventArgs e)
        {
            await Navigation.PopToRootAsync();
        }

        void LoadingActivity(bool flag)
        {
            AI_Pro.IsVisible = flag;
            AI_Pro.IsRunning = flag;
            Grd_Activity.IsVisible = flag;
        }

        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as DBSaveList;
            if (item != null)
            {
                foreach (var _item in data)
                {
                    if (_item.ID == item.ID) _item.IsSelect = true;
                    else _item.IsSelect = false;
                }
                App.TempletLatticeWidth = item.WidthLattice;
                App.TempletLatticeHeight = item.HeightLattice;
                App.TempletWidth = (int)item.CanvasWidth;
                App.TempletHeight = (int)item.CanvasHeight;
                // This margin only feeds the preview and does not change App.BackMargin:
                // RingPenFlat 1 gives -20, 0 gives 20, and any other value keeps 0.
                int backMargin = 0;
                if (item.RingPenFlat == 1)
                    backMargin = -20;
                else if (item.RingPenFlat == 0)
                    backMargin = 20;
                Cnl_SamplePreview.DBLoadItemUpdate(item.BackgroundType, item, backMargin);
            }
        }
    }
}
