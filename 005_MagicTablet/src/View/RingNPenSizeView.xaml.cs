/*
 * Lets the user set a diameter and width for either a pen (index 0) or a ring (any other index),
 * then opens the drawing page. Values arrive three ways: a keypad command that writes into
 * whichever entry button is selected, press-and-hold up/down controls that step a value on a
 * repeating timer, and saved size presets loaded from App.TemplateDB. SelectButton and
 * ParameterInputSelection are shared state between the entry click handlers and the keypad
 * command. On continue, the validated values go into App.OptionSetting and the lattice dimensions,
 * and are persisted before DrawCanvasView is pushed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MagicTablet.Models;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RingNPenSizeView : ContentPage
    {
        /// <summary>
        /// Set once in the constructor; 0 means pen, anything else ring. It filters which saved
        /// presets are shown and tags newly added ones.
        /// </summary>
        private readonly int Pen_N_Ring;
        /// <summary>
        /// Entry button the keypad writes into; it starts as the diameter entry and is switched by
        /// the two entry click handlers.
        /// </summary>
        private Button SelectButton;
        /// <summary>
        /// When false, the next digit replaces the entry text instead of appending; cleared
        /// whenever an entry is chosen and set after the first digit.
        /// </summary>
        private bool ParameterInputSelection = false;
        /// <summary>
        /// Read by the repeat timer's callback: true while a step control is held, and clearing it
        /// stops the timer at its next tick.
        /// </summary>
        private bool UpDownTimerFlag = false;
        /// <summary>
        /// Holds saved rows of both kinds; RefreshBtn reloads it and keeps only the current kind
        /// when building buttons.
        /// </summary>
        private List<RingPenSizeData> RingPenSaveList { get; set; }

        public ICommand CalculratorCommand { get; private set; }
        public ICommand SelectBtnComman { get; private set; }

        /// <summary>
        /// Last preset tapped; null until one is chosen, and it is the row Btn_DelSize_Clicked
        /// deletes.
        /// </summary>
        private RingPenSizeData SelectData { get; set; }

        public RingNPenSizeView(int idx)
        {
            InitializeComponent();
            Changelocalization(idx);
            Pen_N_Ring = idx;
            DefaultImageView(idx);
            SelectButton = Btn_EntryDiameter;
            this.On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);
            // "back" removes one character, "." is added only if the text has no point yet, and
            // any other parameter is handled as a digit.
            CalculratorCommand = new Command<string>((content) =>
            {
                if (content == "back")
                {
                    if (SelectButton.Text.Length != 0)
                        SelectButton.Text = SelectButton.Text.Substring(0, SelectButton.Text.Length - 1);
                }
                else if (content == ".")
                {
                    if (!SelectButton.Text.Contains("."))
                        SelectButton.Text += ".";
                }
                else
                {
                    // A lone "0" or a freshly selected entry is replaced, so selecting width
                    // showing "12.5" and typing "7" gives "7".
                    if (SelectButton.Text == "0" || !ParameterInputSelection)
                    {
                        SelectButton.Text = content;
                        ParameterInputSelection = true;
                    }
                    else
                    {
                        // Only the append path is capped: "20" then "5" gives "205", which parses
                        // above 200 and becomes "200".
                        SelectButton.Text += content;
                        if (SelectButton.Text.Length != 0)
                            if (float.Parse(SelectButton.Text) > 200)
                                SelectButton.Text = "200";
                    }
                }
            });
            // Copies a preset into both entries and highlights it; ParameterInputSelection is left
            // as it was, so a digit typed next may append to the copied value.
            SelectBtnComman = new Command<RingPenSizeData>((content) =>
           {
               SelectData = content;
               SelectTempletColorChange(content);
               Btn_EntryDiameter.Text = content.Diameter.ToString();
               Btn_EntryWidth.Text = content.Width.ToString();
           });
            // Makes the page's public commands available to bindings declared on the page.
            BindingContext = this;

            // Async void and not awaited, so construction finishes while the preset list is still
            // loading.
            RefreshBtn();

            // Removing before adding keeps each handler attached at most once.
            SizeAddControl.SetApplyEvent -= SizeAddControl_SetApplyEvent;
            SizeAddControl.SetCancelEvent -= SizeAddControl_SetCancelEvent;
            SizeAddControl.SetApplyEvent += SizeAddControl_SetApplyEvent;
            SizeAddControl.SetCancelEvent += SizeAddControl_SetCancelEvent;
        }
        /// <summary>
        /// Clears the preset row and adds one button per saved row of this kind, labelled diameter
        /// "x" width, e.g. 12.5 and 3 become "12.5x3"; the row object itself is the
        /// CommandParameter, which SelectTempletColorChange compares by reference.
        /// </summary>
        private async void RefreshBtn()
        {
            RingPenSaveList = await App.TemplateDB.GetRingPenListAsync();
            st_SaveSizeList.Children.Clear();
            for (int i = 0; i < RingPenSaveList.Count; i++)
            {
                if (RingPenSaveList[i].RingNPen == Pen_N_Ring)
                {
                    Button btn = new Button
                    {
                        Text = RingPenSaveList[i].Diameter.ToString() + "x" + RingPenSaveList[i].Width.ToString(),
                        BackgroundColor = Color.White,
                        Command = SelectBtnComman,
                        CommandParameter = RingPenSaveList[i],
                        BorderWidth=1,
                        BorderColor=Color.FromHex("#59595B"),
                        CornerRadius=10,
                        Margin=new Thickness(3,0,3,0)
                    };
                    st_SaveSizeList.Children.Add(btn);
                }
            }
        }

        private void Changelocalization(int idx)
        {
            if (idx == 0)
            {
                lb_Title.Text = App.Localization.GetPenTitle();
            }
            else
            {
                lb_Title.Text = App.Localization.GetRingTitle();
            }
            Lb_Diameter.Text = App.Localization.Diamter;
            Lb_Width.Text = App.Localization.Width;
        }

        /// <summary>
        /// Shows the diameter image for the current kind and fills both entries from the stored
        /// settings for that kind.
        /// </summary>
        private void DefaultImageView(int idx)
        {
            if (idx == 0)
            {
                Img_PenDiameter.IsVisible = true;
                Btn_EntryDiameter.Text = App.OptionSetting.PenDiameter.ToString();
                Btn_EntryWidth.Text = App.OptionSetting.PenWidth.ToString();
            }
            else
            {
                Img_RingDiameter.IsVisible = true;
                Btn_EntryDiameter.Text = App.OptionSetting.RingDiameter.ToString();
                Btn_EntryWidth.Text = App.OptionSetting.RingWidth.ToString();
            }
        }

        private async void OnClickedHomePage(object sender, EventArgs e)
        {
            await Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Makes diameter the keypad target, highlights it, puts the keypad back into replace mode
        /// and switches to the diameter image.
        /// </summary>
        private void Btn_EntryDiameter_Clicked(object sender, EventArgs e)
        {
            SelectButton = Btn_EntryDiameter;
            Btn_EntryDiameter.BackgroundColor = Xamarin.Forms.Color.FromHex("#9FD7F2");
            Btn_EntryWidth.BackgroundColor = Xamarin.Forms.Color.Transparent;
            ParameterInputSelection = false;
            SizeImageChange(true);

        }

        private void Btn_EntryWidth_Clicked(object sender, EventArgs e)
        {
            SelectButton = Btn_EntryWidth;
            Btn_EntryDiameter.BackgroundColor = Xamarin.Forms.Color.Transparent;
            Btn_EntryWidth.BackgroundColor = Xamarin.Forms.Color.FromHex("#9FD7F2");
            ParameterInputSelection = false;
            SizeImageChange(false);
        }

        /// <summary>
        /// True shows the diameter image and false the width image, for the pen or ring set chosen
        /// by Pen_N_Ring.
        /// </summary>
        private void SizeImageChange(bool flag)
        {
            if (Pen_N_Ring == 0)
            {
                Img_PenDiameter.IsVisible = flag;
                Img_PenWidth.IsVisible = !flag;
            }
            else
            {
                Img_RingDiameter.IsVisible = flag;
                Img_RingWidth.IsVisible = !flag;
            }
        }

        /// <summary>
        /// Steps the value every 100 ms for as long as the callback returns true, so the first step
        /// lands 100 ms after the press; each press starts its own timer.
        /// </summary>
        private void UpDownValueChangeTimer(Button control, bool UpDown)
        {
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 100), () =>
            {
                ValueChange(control, UpDown);
                return UpDownTimerFlag;
            });
        }
        /// <summary>
        /// Steps by 0.1 and rounds to two decimals to drop float drift, e.g. "1.2" up gives "1.3".
        /// Empty text becomes "0.1" up or "0" down; text that fails to parse counts as 0, and
        /// results below zero become "0". No 200 cap applies here.
        /// </summary>
        private void ValueChange(Button control, bool UpDown)
        {
            if (UpDown)
            {
                if (control.Text.Length == 0)
                {
                    control.Text = "0.1";
                }
                else
                {
                    float.TryParse(control.Text, out var current);
                    var value = (float)Math.Round(current + 0.1, 2);
                    control.Text = value.ToString();
                }
            }
            else
            {
                if (control.Text.Length == 0)
                {
                    control.Text = "0";
                }
                else
                {
                    float.TryParse(control.Text, out var current);
                    var value = (float)Math.Round(current - 0.1, 2);
                    if (value < 0)
                    {
                        control.Text = "0";
                    }
                    else
                    {
                        control.Text = value.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the four step grids, which are told apart by comparing element Id.
        /// </summary>
        private void OnTouchEffectAction(object sender, TouchTracking.TouchActionEventArgs args)
        {
            Grid grd = sender as Grid;
            switch (args.Type)
            {
                case TouchTracking.TouchActionType.Pressed:
                    // Set before the timer starts so its first tick keeps running.
                    UpDownTimerFlag = true;
                    if (grd.Id == grd_DiameterUp.Id)
                    {
                        Btn_DiameterUp.ScaleTo(0.9, 250);
                        UpDownValueChangeTimer(Btn_EntryDiameter, true);
                    }
                    else if (grd.Id == grd_DiameterDown.Id)
                    {
                        Btn_DiameterDown.ScaleTo(0.9, 250);
                        UpDownValueChangeTimer(Btn_EntryDiameter, false);

                    }
                    else if (grd.Id == grd_WidthUp.Id)
                    {
                        Btn_WidthUp.ScaleTo(0.9, 250);
                        UpDownValueChangeTimer(Btn_EntryWidth, true);
                    }
                    else if (grd.Id == grd_WidthDown.Id)
                    {
                        Btn_WidthDown.ScaleTo(0.9, 250);
                        UpDownValueChangeTimer(Btn_EntryWidth, false);

                    }
                    break;
                // Any end of the touch restores all four buttons' scale and clears the flag, which
                // stops a running timer at its next tick.
                case TouchTracking.TouchActionType.Released:
                case TouchTracking.TouchActionType.Cancelled:
                case TouchTracking.TouchActionType.Exited:
                    Btn_DiameterUp.ScaleTo(1, 250);
                    Btn_DiameterDown.ScaleTo(1, 250);
                    Btn_WidthUp.ScaleTo(1, 250);
                    Btn_WidthDown.ScaleTo(1, 250);
                    UpDownTimerFlag = false;
                    break;
            }
        }

        private async void OnNextPageClicked(object sender, EventArgs e)
        {
            // Empty text, text that is not a number, and values of zero or less such as "0." or
            // "0.0" are all rejected by this check.
            if (Btn_EntryWidth.Text == "0" || Btn_EntryWidth.Text == ""||Btn_EntryDiameter.Text=="0"||Btn_EntryDiameter.Text==""
                || !float.TryParse(Btn_EntryDiameter.Text, out var diameterCheck) || !float.TryParse(Btn_EntryWidth.Text, out var widthCheck)
                || diameterCheck <= 0 || widthCheck <= 0)
                App.DisplayAlert(App.Localization.Waring, App.Localization.NoSizeWaring, App.Localization.OK);
            else
            {
                LoadingActivity(true);
                // These parses are reached only after the check above has accepted both texts.
                var diameterSize = float.Parse(Btn_EntryDiameter.Text);
                var widthSize = float.Parse(Btn_EntryWidth.Text);
                // Pen: the width runs across and the height is the circumference, diameter times
                // 3.14. A ring swaps them, so diameter 20 gives a width of 62.8 and the ring width
                // becomes the height.
                if (Pen_N_Ring == 0)
                {
                    App.OptionSetting.PenDiameter = diameterSize;
                    App.OptionSetting.PenWidth = widthSize;
                    App.TempletLatticeWidth = widthSize;
                    App.TempletLatticeHeight = diameterSize * 3.14f;
                }
                else
                {
                    App.OptionSetting.RingDiameter = diameterSize;
                    App.OptionSetting.RingWidth = widthSize;
                    App.TempletLatticeWidth = diameterSize * 3.14f;
                    App.TempletLatticeHeight = widthSize;
                }
                // Only flat plates get a back margin.
                App.BackMargin = 0;
                // App state is saved and the application properties are written to storage before
                // the drawing page is opened.
                App.SaveSateValues();
                await Xamarin.Forms.Application.Current.SavePropertiesAsync();
                DrawCanvasView page = new DrawCanvasView("7/23/2020 5:07:31 PMSample", false);
                await Navigation.PushAsync(page);
                // The loading overlay stays up until the push has completed.
                LoadingActivity(false);
            }
        }

        private void LoadingActivity(bool flag)
        {
            AI_Pro.IsVisible = flag;
            AI_Pro.IsRunning = flag;
            Grd_Activity.IsVisible = flag;
        }

        /// <summary>
        /// Each tap shows or hides the add-size panel.
        /// </summary>
        private void Btn_AddSize_Clicked(object sender, EventArgs e)
        {
            SizeAddControl.IsVisible = !SizeAddControl.IsVisible;
        }

        /// <summary>
        /// Deletes only when a preset is selected and the user confirms, then rebuilds the preset
        /// row.
        /// </summary>
        private async void Btn_DelSize_Clicked(object sender, EventArgs e)
        {
            if (SelectData != null)
            {
                var result = await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.RemoveDataNotRecover, App.Localization.OK, App.Localization.Cancel);
                if (result)
                {
                    await App.TemplateDB.DeleteRingPenListAsync(SelectData);
                    RefreshBtn();
                }
            }
        }

        private void SizeAddControl_SetCancelEvent(object sender, EventArgs e)
        {
            SizeAddControl.IsVisible = false;
        }

        /// <summary>
        /// The new size arrives as the sender in "DiameterxWidth" form, split on 'x': "12.5x3"
        /// saves diameter 12.5 and width 3 for the current kind.
        /// </summary>
        private async void SizeAddControl_SetApplyEvent(object sender, EventArgs e)
        {

            var content_ = sender as string;
            if (content_ != null)
            {
                // An empty string shows a warning and returns early, leaving the panel open.
                if (content_ == "")
                {
                    App.DisplayAlert(App.Localization.Waring, App.Localization.ContentEmpty, App.Localization.OK);
                    return;
                }
                var data = content_.Split('x');
                var newVal = new RingPenSizeData
                {
                    RingNPen = Pen_N_Ring,
                    Diameter = float.Parse(data[0]),
                    Width = float.Parse(data[1])
                };
                await App.TemplateDB.SaveRingPenListAsync(newVal);
            }
            // When the sender is not a string nothing is saved, but the panel still closes and the
            // list reloads.
            SizeAddControl.IsVisible = false;
            RefreshBtn();
        }

        /// <summary>
        /// Highlights the button whose CommandParameter is the same object as the given row and
        /// resets every other one to white; after RefreshBtn the buttons hold freshly loaded
        /// objects, so nothing is highlighted until a preset is tapped again.
        /// </summary>
        private void SelectTempletColorChange(RingPenSizeData type)
        {
            foreach (var item in st_SaveSizeList.Children)
            {
                Button btn = item as Button;
                if (btn != null)
                {
                    if (btn.CommandParameter == type)
                    {
                        btn.BackgroundColor = Color.FromHex("#B3E0F6");
                    }
                    else
                    {
                        btn.BackgroundColor = Color.White;
                    }
                }
            }
        }
    }
}
