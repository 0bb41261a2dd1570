/*
 * Main menu page that shows launcher tiles for exit, manual, database, fonts, settings, info, last
 * job and the marking modes, and switches between two tile layouts according to App.ProductIndex.
 * Taps arrive through a touch effect: OnTouchEffectClicked shrinks the touched tile's button on
 * press, and on release or cancel it restores every button and calls the matching click handler
 * directly with null arguments. Most handlers set shared App state, such as CreateMarkingType, and
 * push a new page onto the navigation stack. Labels and layout are filled in the constructor and
 * filled again when the settings page raises DidFinishPoping. The last-job path reads saved data,
 * copies canvas and lattice sizes into App statics and opens the drawing page behind a loading
 * overlay.
 */
using MagicTablet.Data;
using MagicTablet.IMP.Page;
using MagicTablet.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using TouchTracking;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using static MagicTablet.Data.Constant;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPageView : ContentPage
    {
        /// <summary>
        /// InitializeComponent must run first, because Changelocalization and ModelVisible write to
        /// named elements that the XAML creates.
        /// </summary>
        public MainPageView()
        {
            InitializeComponent();
            Changelocalization();
            ModelVisible();

            // Hides the status bar on iOS with a fade animation. SetPrefersStatusBarHidden returns
            // the iOS platform configuration, which is then passed straight to
            // SetPreferredStatusBarUpdateAnimation. These iOS-specific settings apply only when
            // running on iOS.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetPreferredStatusBarUpdateAnimation(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetPrefersStatusBarHidden(On<iOS>(), StatusBarHiddenMode.True), UIStatusBarAnimation.Fade);
        }

        /// <summary>
        /// Asks for confirmation first. On confirm, it saves state and persists
        /// Application.Properties, then ends the process. The save is awaited before Kill, because
        /// Kill stops the process at once and would drop anything not yet written.
        /// </summary>
        private async void Btn_ProgramExit_Clicked(object sender, EventArgs e)
        {
            if (await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.ExitProgram, App.Localization.OK, App.Localization.Cancel))
            {
                App.SaveSateValues();
                await Xamarin.Forms.Application.Current.SavePropertiesAsync();

                Process.GetCurrentProcess().Kill();
            }
        }

        private async void Btn_Manual_Clicked(object sender, EventArgs e)
        {
            ManualView manual = new ManualView();
            await Navigation.PushAsync(manual);
        }

        private async void Btn_DBLoad_Clicked(object sender, EventArgs e)
        {
            DBInquiryTableView dBInquiry = new DBInquiryTableView(true);
            await Navigation.PushAsync(dBInquiry);
        }

        private async void Btn_Font_Clicked(object sender, EventArgs e)
        {
            FontSetupView font = new FontSetupView();
            await Navigation.PushAsync(font);
        }

        /// <summary>
        /// The DidFinishPoping handler is attached before the push, so that returning from settings
        /// reapplies the labels and product layout from the current App values. Each click builds a
        /// new page, and the subscription belongs to that instance.
        /// </summary>
        private async void Btn_Setup_Clicked(object sender, EventArgs e)
        {
            IntervalSettingView manual = new IntervalSettingView();
            manual.DidFinishPoping += () =>
            {
                Changelocalization();
                ModelVisible();
            };
            await Navigation.PushAsync(manual);
        }

        /// <summary>
        /// Maps ProductIndex 0 to the non-IMP layout with only Flat shown, 1 to the non-IMP layout
        /// with Ring and Pen as well, and 2 to the IMP layout. Any other value leaves tile
        /// visibility as it was, but the product image is still set.
        /// </summary>
        private void ModelVisible()
        {
            if (App.ProductIndex == 0)
            {
                ChangeProductModelView(false, false);

            }
            else if (App.ProductIndex == 1)
            {
                ChangeProductModelView(true, false);
            }
            else if (App.ProductIndex == 2) // IMP
            {
                ChangeProductModelView(false, true);
            }

            // GetProductName only tells 0 apart from every other index, so indexes 1 and 2 both
            // show the Magic5S image.
            img_MainProduct.Source = ImageSource.FromFile(GetProductName(App.ProductIndex));
        }

        private string GetProductName(int idx)
        {
            if (idx == 0)
            {
                // On UWP the image is loaded from the Images folder path; other platforms load it
                // by bare file name.
                if (Device.RuntimePlatform == Device.UWP) // UWP
                {
                    return "Images/Magic2S.png";
                }
                else
                {
                    return "Magic2S.png"; // Mobile
                }
            }
            else
            {
                if (Device.RuntimePlatform == Device.UWP)
                {
                    return "Images/Magic5S.png";
                }
                else
                {
                    return "Magic5S.png";
                }
            }
        }

        /// <summary>
        /// isIMP takes precedence, and visibleflag is read only in the non-IMP branch. The IMP
        /// branch shows the IMP frame and the barcode, serial and nameplate tiles and hides ring,
        /// flat and pen. It does not touch Grd_RingView or Grd_PenView, so those keep whatever
        /// value they last had. In the non-IMP branch Flat is always shown, while Ring and Pen
        /// follow visibleflag.
        /// </summary>
        private void ChangeProductModelView(bool visibleflag, bool isIMP)
        {
            if (isIMP)
            {
                Fr_Magic.IsVisible = false;
                Fr_IMP.IsVisible = true;
                grd_BarCode.IsVisible = true;
                grd_Serial.IsVisible = true;
                grd_Nameplate.IsVisible = true;
                grd_Ring.IsVisible = false;
                grd_Flat.IsVisible = false;
                grd_Pen.IsVisible = false;
            }
            else
            {
                Fr_Magic.IsVisible = true;
                Fr_IMP.IsVisible = false;

                Grd_RingView.IsVisible = visibleflag;
                Grd_PenView.IsVisible = visibleflag;
                grd_BarCode.IsVisible = false;
                grd_Serial.IsVisible = false;
                grd_Nameplate.IsVisible = false;
                grd_Ring.IsVisible = visibleflag;
                grd_Flat.IsVisible = true;
                grd_Pen.IsVisible = visibleflag;
            }

        }

        /// <summary>
        /// Copies each label's text from the current App.Localization. It is called at construction
        /// and again after the settings page pops.
        /// </summary>
        private void Changelocalization()
        {
            Lb_Power.Text = App.Localization.Power;
            Lb_Manual.Text = App.Localization.Manual;
            Lb_DBLoad.Text = App.Localization.DBLoad;
            Lb_Fonts.Text = App.Localization.Font;
            Lb_Setup.Text = App.Localization.Setup;
            Lb_Info.Text = App.Localization.infomation;
            Lb_LastJob.Text = App.Localization.LastJob;
            Lb_Ring.Text = App.Localization.Ring;
            Lb_Flat.Text = App.Localization.Flat;
            Lb_Pen.Text = App.Localization.Pen;
            Lb_Serial.Text = App.Localization.Serial;
            Lb_BarCode.Text = App.Localization.BarCode;
            Lb_Nameplate.Text = App.Localization.NamePlate;
        }

        /// <summary>
        /// Records flat mode in shared App state before opening template selection.
        /// </summary>
        private async void Btn_Flat_Clicked(object sender, EventArgs e)
        {
            // Flat Mode
            App.CreateMarkingType = (int)MarkingMode.FlatMarking;
            SelectTemplateView templet = new SelectTemplateView();
            await Navigation.PushAsync(templet);

        }

        private async void Btn_Pen_Clicked(object sender, EventArgs e)
        {
            // Pen
            App.CreateMarkingType = (int)MarkingMode.PenMarking;
            // The argument is 0 for pen here and 1 for ring in Btn_Ring_Clicked.
            RingNPenSizeView selectSize = new RingNPenSizeView(0);
            await Navigation.PushAsync(selectSize);

        }

        private async void Btn_Ring_Clicked(object sender, EventArgs e)
        {
            // Ring
            App.CreateMarkingType = (int)MarkingMode.RingMarking;
            RingNPenSizeView selectSize = new RingNPenSizeView(1);
            await Navigation.PushAsync(selectSize);
        }

        /// <summary>
        /// The sender is cast to Grid, and the tile is identified by comparing its Id with each
        /// named grid in turn.
        /// </summary>
        private void OnTouchEffectClicked(object sender, TouchActionEventArgs args)
        {
            Grid grd = sender as Grid;

            switch (args.Type)
            {
                case TouchTracking.TouchActionType.Pressed:

                    #region 
                    // On press, the tile's button scales to 0.9 over 250 ms. ScaleTo is not
                    // awaited, so the animation runs after the handler returns.
                    if (grd.Id == grd_Exit.Id)
                    {
                        Btn_ProgramExit.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_Manual.Id)
                    {
                        Btn_Manual.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_DB.Id)
                    {
                        Btn_DBLoad.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_Font.Id)
                    {
                        Btn_Font.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_Setting.Id)
                    {
                        Btn_Setup.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_info.Id)
                    {
                        Btn_Info.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_LastJob.Id)
                    {
                        Btn_LastJob.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_Ring.Id)
                    {
                        Btn_Ring.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_Flat.Id)
                    {
                        Btn_Flat.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_Pen.Id)
                    {
                        Btn_Pen.ScaleTo(0.9, 250);
                    }
                    else if (grd.Id == grd_Serial.Id)
                    {
                        // The serial, barcode and nameplate grids act as their own buttons only
                        // while visible, which is the IMP layout. When they are hidden, a touch on
                        // them is routed to Ring, Flat and Pen respectively. The same mapping is
                        // repeated in the release branch.
                        if (grd_Serial.IsVisible)
                        {
                            Btn_Serial.ScaleTo(0.9, 250);
                        }
                        else
                        {
                            Btn_Ring.ScaleTo(0.9, 250);
                        }
                    }
                    else if (grd.Id == grd_BarCode.Id)
                    {
                        if (grd_BarCode.IsVisible)
                        {
                            Btn_BarCode.ScaleTo(0.9, 250);
                        }
                        else
                        {
                            Btn_Flat.ScaleTo(0.9, 250);
                        }
                    }
                    else if (grd.Id == grd_Nameplate.Id)
                    {
                        if (grd_Nameplate.IsVisible)
                        {
                            Btn_Nameplate.ScaleTo(0.9, 250);
                        }
                        else
                        {
                            Btn_Pen.ScaleTo(0.9, 250);
                        }
                    }
                    #endregion
                    break;
                // Cancelled is handled exactly like Released, so a cancelled touch also triggers
                // the tile's action.
                case TouchTracking.TouchActionType.Released:
                case TouchTracking.TouchActionType.Cancelled:
                    // Every button is reset to scale 1 because the pressed tile is not tracked
                    // between events.
                    Btn_ProgramExit.ScaleTo(1, 250);
                    Btn_Manual.ScaleTo(1, 250);
                    Btn_DBLoad.ScaleTo(1, 250);
                    Btn_Font.ScaleTo(1, 250);
                    Btn_Setup.ScaleTo(1, 250);
                    Btn_Ring.ScaleTo(1, 250);
                    Btn_Flat.ScaleTo(1, 250);
                    Btn_Pen.ScaleTo(1, 250);
                    Btn_Info.ScaleTo(1, 250);
                    Btn_Serial.ScaleTo(1, 250);
                    Btn_BarCode.ScaleTo(1, 250);
                    Btn_Nameplate.ScaleTo(1, 250);

                    Btn_LastJob.ScaleTo(1, 250);

                    // The click handlers are called with null sender and arguments; none of them
                    // reads those parameters.
                    if (grd.Id == grd_Exit.Id)
                    {
                        Btn_ProgramExit_Clicked(null, null);
                    }
                    else if (grd.Id == grd_Manual.Id)
                    {
                        Btn_Manual_Clicked(null, null);
                    }
                    else if (grd.Id == grd_DB.Id)
                    {
                        Btn_DBLoad_Clicked(null, null);
                    }
                    else if (grd.Id == grd_Font.Id)
                    {
                        Btn_Font_Clicked(null, null);
                    }
                    else if (grd.Id == grd_Setting.Id)
                    {
                        Btn_Setup_Clicked(null, null);
                    }
                    else if (grd.Id == grd_info.Id)
                    {
                        Btn_Info_Clicked(null, null);
                    }
                    else if (grd.Id == grd_LastJob.Id)
                    {
                        Btn_LastJob_Clicked(null, null);
                    }
                    else if (grd.Id == grd_Ring.Id)
                    {
                        Btn_Ring_Clicked(null, null);
                    }
                    else if (grd.Id == grd_Flat.Id)
                    {
                        Btn_Flat_Clicked(null, null);
                    }
                    else if (grd.Id == grd_Pen.Id)
                    {
                        Btn_Pen_Clicked(null, null);
                    }
                    else if (grd.Id == grd_Serial.Id)
                    {
                        if (grd_Serial.IsVisible)
                        {
                            Btn_Serial_Clicked(null, null);
                        }
                        else
                        {
                            Btn_Ring_Clicked(null, null);
                        }
                    }
                    else if (grd.Id == grd_BarCode.Id)
                    {
                        if (grd_BarCode.IsVisible)
                        {
                            Btn_BarCode_Clicked(null, null);
                        }
                        else
                        {
                            Btn_Flat_Clicked(null, null);
                        }
                    }
                    else if (grd.Id == grd_Nameplate.Id)
                    {
                        if (grd_Nameplate.IsVisible)
                        {
                            Btn_Nameplate_Clicked(null, null);
                        }
                        else
                        {
                            Btn_Pen_Clicked(null, null);
                        }
                    }

                    break;
                // Moved and Exited are ignored, so a shrunken button stays small until Released or
                // Cancelled arrives.
                case TouchTracking.TouchActionType.Moved:
                case TouchTracking.TouchActionType.Exited:
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the loading overlay. The 1 ms delay yields so the overlay can render before the
        /// load starts. Only the first saved entry is used. If the list is empty, an alert is shown
        /// instead of navigating. The overlay is hidden after the push completes or after the alert
        /// is raised.
        /// </summary>
        private async void LoadLastData()
        {
            LoadingActivity(true);
            await System.Threading.Tasks.Task.Delay(1);

            List<LastDBSave> psLast = await LoadNSave.LastDataLoad();
            int canvasType = 0;

            if (psLast.Count > 0)
            {
                LastDBSave lastDB = psLast[0];
                // Lattice size, marking mode and canvas size are copied into App statics before
                // the drawing page is constructed.
                App.TempletLatticeWidth = lastDB.WidthLattice;
                App.TempletLatticeHeight = lastDB.HeightLattice;

                App.CreateMarkingType = lastDB.RingPenFlat;

                App.TempletWidth = (int)lastDB.CanvasWidth;
                App.TempletHeight = (int)lastDB.CanvasHeight;

                // Flat jobs get a back margin of 20 and ring or pen jobs get 0. For example, a
                // saved RingPenFlat equal to FlatMarking sets App.BackMargin to 20.
                if (lastDB.RingPenFlat == (int)MarkingMode.FlatMarking) // FLAT
                {
                    App.BackMargin = 20;
                }
                else
                {
                    App.BackMargin = 0;
                }
                // canvasType is always 0 on this path.
                DrawCanvasView draw = new DrawCanvasView(lastDB, canvasType);
                await Navigation.PushAsync(draw);
            }
            else
            {
                // The alert is not awaited, so the overlay is hidden right away while the alert is
                // still open.
                App.DisplayAlert(App.Localization.Waring, App.Localization.LastJobNot, App.Localization.OK);
            }

            LoadingActivity(false);

        }


        private async void Btn_Info_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AppInfoView());
        }

        /// <summary>
        /// LoadLastData is async void, so this click handler returns before loading finishes.
        /// </summary>
        private void Btn_LastJob_Clicked(object sender, EventArgs e)
        {
            LoadLastData();
        }


        private async void Btn_Serial_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new IMPSerialView());
        }

        private async void Btn_BarCode_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new IMPBarcodeView());
        }

        private async void Btn_Nameplate_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new IMPNameplateView());
        }


        /// <summary>
        /// The activity indicator and the covering grid are toggled together; the grid is shown or
        /// hidden along with the spinner.
        /// </summary>
        private void LoadingActivity(bool flag)
        {
            AI_Pro.IsVisible = flag;
            AI_Pro.IsRunning = flag;
            Grd_Activity.IsVisible = flag;


        }
    }
}
