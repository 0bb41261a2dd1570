/*
 * Drives the engraving options panel of the marking page. It builds preset buttons from the
 * tool-path database, plus an optional saved Custom entry, copies the chosen preset into
 * EngavingOptionData, and mirrors that data into labels and icons. Pop-up pickers for tool path,
 * speed, depth, Z clearance, hatching interval and surface measurement raise events whose sender
 * is the picked value; each handler writes that value back into EngavingOptionData or SurfaceData
 * and hides its picker. CurClickedType and EngravingSetFlag together decide whether a tap on an
 * option button opens, closes or reopens a picker. Starting a job serializes the current options
 * into a per-mode string in App settings, which FirstCustomDataCreate later reads back as the
 * Custom preset.
 */
using MagicTablet.Data;
using MagicTablet.Draw.DrawUtill;
using MagicTablet.Draw.Utill;
using MagicTablet.Models;
using MagicTablet.Services;
using MagicTablet.View.Page;
using REDT.MK.Device;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ToolPathLib;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static MagicTablet.Data.Constant;

namespace MagicTablet.View
{
    public partial class IOSToolPassView : ContentPage
    {
        /// <summary>
        /// Refreshes every option label, icon and the hatching row from EngavingOptionData and
        /// SurfaceData. It is called after a preset has been copied in, so the panel always
        /// reflects the active option set rather than whatever each picker last showed.
        /// </summary>
        private void EngravingSetting()
        {
            #region -- << ToolPath Vlaue Setting >> --

            // The two-word tool paths get a manual line break so they fit the label; every other
            // value uses its enum name as the text.
            if (EngavingOptionData.ToolPath == EngravingToolPath.OutlineHatching)
                lb_ToolPath.Text = "OutLine\r\nHatching";
            else if (EngavingOptionData.ToolPath == EngravingToolPath.PhotoMarking)
                lb_ToolPath.Text = "Photo\r\nMarking";
            else
                lb_ToolPath.Text = EngavingOptionData.ToolPath.ToString();

            btn_ToolPath.Source = EngravingUtill.GetToolPathImageSource(EngavingOptionData.ToolPath);
            #endregion

            #region -- << Speed Value Setting >> --

            // Each EngravingUtill getter turns the stored enum into a preview image and the
            // numeric value shown to the user; the label shows the number, not the enum name.
            ImageSource speedSemple;
            int speedData;
            EngravingUtill.GetSpeedData(EngavingOptionData.Speed, out speedSemple, out speedData);

            lb_Speed.Text = speedData.ToString();
            btn_Speed.Source = speedSemple;
            #endregion

            #region << Depth Value Setup >>

            ImageSource depthSemple;
            float depthData;
            EngravingUtill.GetDepthData(EngavingOptionData.Depth, out depthSemple, out depthData);

            lb_Depth.Text = depthData.ToString();
            btn_Depth.Source = depthSemple;
            #endregion

            #region << Z Clearance Value Setup >>

            ImageSource ClearSemple;
            float clearanceData;
            EngravingUtill.GetZClearData(EngavingOptionData.Clearance, out ClearSemple, out clearanceData);

            lb_ZClearance.Text = clearanceData.ToString();
            btn_ZClear.Source = ClearSemple;

            #endregion

            #region << Hatching Interval Value Setup >>

            ImageSource hatchSemple;
            float hatchingData;
            EngravingUtill.GetHatchingData(EngavingOptionData.Interval, out hatchSemple, out hatchingData);

            lb_HatchingInterval.Text = hatchingData.ToString();
            btn_Hatching.Source = hatchSemple;
            #endregion

            // IsRingNPenSelect is called only outside flat marking, so the tool-path picker is set
            // up for ring and pen work before it is opened.
            if (App.CreateMarkingType != (int)MarkingMode.FlatMarking)
            {
                ToolPathControl.IsRingNPenSelect();
            }

            Btn_SurfaceMeasureMent.Source = EngravingUtill.GetSurfaceImageSource(SurfaceData);

            // Outline, outline-hatching and photo marking hide the hatching-interval row; only the
            // remaining tool paths expose it.
            if (EngavingOptionData.ToolPath == EngravingToolPath.OutlineHatching || 
                EngavingOptionData.ToolPath == EngravingToolPath.Outline || 
                EngavingOptionData.ToolPath == EngravingToolPath.PhotoMarking)
                Grd_Hatching.IsVisible = false;
            else
                Grd_Hatching.IsVisible = true;
        }

        /// <summary>
        /// Wires the preset buttons and option buttons to their handlers and subscribes to every
        /// picker's selection event. Call it once per page instance; a second call would subscribe
        /// each handler again, so each selection would run twice.
        /// </summary>
        private void CommandCreate()
        {
            // The preset buttons pass the preset ID as CommandParameter, and that ID reaches
            // OnSelectEngraving through this command.
            SelectEngravingCommand = new Command<int>((idx) =>
            {
                OnSelectEngraving(idx);
            });

            EngravingOptionCommand = new Command<ClickedEngravingOption>((SelectControl)=> 
            {
                SelectVisibleOption(SelectControl);
            });

            ToolPathControl.SelectToolPathEvent += ToolPathControlOnSelect;
            SpeedControl.SelectSpeedEvent += SpeedControlOnSelect;
            DepthControl.SelectDepthEvent += DepthControlOnSelect;
            // The Z clearance picker reports through an event named SelectDepthEvent but is routed
            // to ZClearanceOnSelect, so it updates Clearance and not Depth.
            ZClearControl.SelectDepthEvent += ZClearanceOnSelect;
            HatchingControl.SelectHatchingEvent += HatchingOnSelect;
            SurfaceControl.SelectSurfaceEvent += SurfaceOnSelect;
        }

        /// <summary>
        /// The picker raises the event with the chosen SurfaceMeasurement as sender; any other
        /// sender is ignored. Unlike the other handlers it does not set EngravingSetFlag, because
        /// the surface picker is toggled by its own button rather than through SelectVisibleOption.
        /// </summary>
        private void SurfaceOnSelect(object sender, EventArgs e)
        {
            if (sender is SurfaceMeasurement)
            {
                SurfaceMeasurement surfaceData = (SurfaceMeasurement)sender;
                Btn_SurfaceMeasureMent.Source = EngravingUtill.GetSurfaceImageSource(surfaceData);

                string str = "";
                // Any value outside the listed cases falls back to the Height text, while
                // SurfaceData still stores the raw value.
                switch (surfaceData)
                {
                    case SurfaceMeasurement.Skip: str = App.Localization.Skip; break;
                    case SurfaceMeasurement.Height: str = App.Localization.Height; break;
                    case SurfaceMeasurement.RemoveMeasuringPoint: str = App.Localization.RemoveMeasuringPoint; break;
                    case SurfaceMeasurement.HorizonSlope: str = App.Localization.HorizSlope; break;
                    case SurfaceMeasurement.VerticalSlope: str = App.Localization.VertSlope; break;
                    case SurfaceMeasurement.All: str = App.Localization.All; break;
                    default: str = App.Localization.Height; break;
                }
                lb_SurfaceMeasure.Text = str;

                SurfaceData = surfaceData;
                SurfaceControl.IsVisible = false;
            }
        }

        /// <summary>
        /// Each picker handler follows the same order: refresh the label and icon, store the value
        /// in EngavingOptionData, hide the picker, then set EngravingSetFlag so the next tap on the
        /// same option button reopens the picker instead of only clearing CurClickedType.
        /// </summary>
        private void HatchingOnSelect(object sender, EventArgs e)
        {
            if (sender is HatchingInterval)
            {
                HatchingInterval Item = (HatchingInterval)sender;

                ImageSource hatchSemple;
                float hatchingData;
                EngravingUtill.GetHatchingData(Item, out hatchSemple, out hatchingData);

                lb_HatchingInterval.Text = hatchingData.ToString();
                btn_Hatching.Source = hatchSemple;

                EngavingOptionData.Interval = Item;

                HatchingControl.IsVisible = false;
                
                EngravingSetFlag = true;
            }
        }

        private void ZClearanceOnSelect(object sender, EventArgs e)
        {
            if (sender is EngravingClearance)
            {
                EngravingClearance Item = (EngravingClearance)sender;

                ImageSource ClearSemple;
                float clearanceData;
                EngravingUtill.GetZClearData(Item, out ClearSemple, out clearanceData);

                lb_ZClearance.Text = clearanceData.ToString();
                btn_ZClear.Source = ClearSemple;

                EngavingOptionData.Clearance = Item;

                ZClearControl.IsVisible = false;

                EngravingSetFlag = true;
            }
        }

        private void DepthControlOnSelect(object sender, EventArgs e)
        {
            if(sender is EngravingDepth)
            {
                EngravingDepth Item = (EngravingDepth)sender;

                ImageSource depthSemple;
                float depthData;
                EngravingUtill.GetDepthData(Item, out depthSemple, out depthData);

                lb_Depth.Text = depthData.ToString();
                btn_Depth.Source = depthSemple;

                EngavingOptionData.Depth = Item;

                DepthControl.IsVisible = false;

                EngravingSetFlag = true;
            }
        }

        private void SpeedControlOnSelect(object sender, EventArgs e)
        {
            if(sender is EngravingSpeed)
            {
                EngravingSpeed Item = (EngravingSpeed)sender;

                ImageSource speedSemple;
                int speedData;
                EngravingUtill.GetSpeedData(Item, out speedSemple, out speedData);

                lb_Speed.Text = speedData.ToString();
                btn_Speed.Source = speedSemple;

                EngavingOptionData.Speed = Item;

                SpeedControl.IsVisible = false;

                EngravingSetFlag = true;
            }
        }

        /// <summary>
        /// Besides the steps shared with the other pickers, a tool-path change recomputes the
        /// hatching row visibility and, for photo marking, shows the photo marking setup grid.
        /// </summary>
        private void ToolPathControlOnSelect(object sender, EventArgs e)
        {
            if(sender is EngravingToolPath)
            {
                EngravingToolPath Item = (EngravingToolPath)sender;
                if (Item == EngravingToolPath.OutlineHatching)
                    lb_ToolPath.Text = "OutLine\r\nHatching";
                else if (Item == EngravingToolPath.PhotoMarking)
                    lb_ToolPath.Text = "Photo\r\nMarking";
                else
                    lb_ToolPath.Text = Item.ToString();

                btn_ToolPath.Source = EngravingUtill.GetToolPathImageSource(Item);

                EngavingOptionData.ToolPath = Item;

                ToolPathControl.IsVisible = false;

                EngravingSetFlag = true;

                if (Item == EngravingToolPath.OutlineHatching || 
                    Item == EngravingToolPath.Outline || 
                    Item == EngravingToolPath.PhotoMarking)
                    Grd_Hatching.IsVisible = false;
                else
                    Grd_Hatching.IsVisible = true;

                if (Item == EngravingToolPath.PhotoMarking)
                {
                    Grd_PhotoMarkingSetUp.IsVisible = true;
                }
            }
        }

        /// <summary>
        /// Makes an option button behave as a toggle. Example: the first tap on Speed
        /// (CurClickedType None) opens the speed picker and records Speed. A second tap closes it
        /// and resets CurClickedType to None. If a value was picked in between, the handler already
        /// hid the picker and set EngravingSetFlag, so the next tap reopens the picker at once and
        /// clears the flag.
        /// </summary>
        private void SelectVisibleOption(ClickedEngravingOption SelectControl)
        {
            // Any open picker is closed first, so switching straight from one option to another
            // never leaves two pickers visible.
            if (ToolPathControl.IsVisible || SpeedControl.IsVisible || DepthControl.IsVisible || ZClearControl.IsVisible || HatchingControl.IsVisible)
            {
                ToolPathControl.IsVisible = false;
                SpeedControl.IsVisible = false;
                DepthControl.IsVisible = false;
                ZClearControl.IsVisible = false;
                HatchingControl.IsVisible = false;
            }

            if (CurClickedType == SelectControl)
            {
                CurClickedType = ClickedEngravingOption.None;
                if (EngravingSetFlag)
                {
                    EngravingVisible(SelectControl);
                    EngravingSetFlag = false;
                }
                return;
            }
            else
                EngravingVisible(SelectControl);
        }

        /// <summary>
        /// Records the option as current and opens its picker after moving the picker to the value
        /// already in EngavingOptionData. ClickedEngravingOption.None, or any value with no
        /// matching branch, only updates CurClickedType.
        /// </summary>
        private void EngravingVisible(ClickedEngravingOption SelectControl)
        {

            CurClickedType = SelectControl;
            if(SelectControl == ClickedEngravingOption.ToolPath)
            {
                ToolPathControl.OnChangeCurrentView(EngavingOptionData.ToolPath);
                ToolPathControl.IsVisible = true;
                return;
            }
            else if(SelectControl == ClickedEngravingOption.Speed)
            {
                SpeedControl.OnChangeCurrentView(EngavingOptionData.Speed);
                SpeedControl.IsVisible = true;
                return;
            }
            else if(SelectControl == ClickedEngravingOption.Depth)
            {
                DepthControl.OnChangeCurrentView(EngavingOptionData.Depth);
                DepthControl.IsVisible = true;
                return;
            }
            else if (SelectControl == ClickedEngravingOption.ZClearance)
            {
                ZClearControl.OnChangeCurrentView(EngavingOptionData.Clearance);
                ZClearControl.IsVisible = true;
                return;
            }
            else if(SelectControl == ClickedEngravingOption.HatchingInterval)
            {
                HatchingControl.OnChangeCurrentView(EngavingOptionData.Interval);
                HatchingControl.IsVisible = true;
            }
        }

        /// <summary>
        /// Toggles the surface measurement picker and closes the five option pickers. It does not
        /// change CurClickedType, so the option buttons keep their own toggle state.
        /// </summary>
        private void SurfaceMeasureMentOnClicked(object sender, EventArgs e)
        {
            SurfaceControl.OnChangeCurrentView(SurfaceData);

            if (ToolPathControl.IsVisible)
                ToolPathControl.IsVisible = false;

            if (SpeedControl.IsVisible)
                SpeedControl.IsVisible = false;

            if (DepthControl.IsVisible)
                DepthControl.IsVisible = false;

            if (ZClearControl.IsVisible)
                ZClearControl.IsVisible = false;

            if (HatchingControl.IsVisible)
                HatchingControl.IsVisible = false;

            SurfaceControl.IsVisible = !SurfaceControl.IsVisible;
        }

        /// <summary>
        /// Runs after the page has had time to lay out (1000 ms on UWP, 50 ms elsewhere), so
        /// canvasView.Width has a measured value before it is used.
        /// </summary>
        async void DelayCreate()
        {
            if (Device.RuntimePlatform == "UWP")
                await Task.Delay(1000);
            else
                await Task.Delay(50);

            // Scales the original canvas height by the width ratio, then removes PreviewGap of
            // that height twice, once for each side. Example: a canvas half as wide as the
            // original gives ratio 0.5; with PreviewGap 0.05 the row ends at 90 percent of half
            // the original height.
            float ratio = (float)(canvasView.Width / OriginCanvasWidth);
            float height = OriginCanvasHight * ratio;
            height -= height * PreviewGap * 2;
            GrdCanvasRowDefinition.Height = new GridLength((int)height);

            double ImageMargin;
            double ImageMargin2;
            // BackgroundImageReSizing reports a vertical and a horizontal margin; these are
            // applied symmetrically to the top and bottom and to the left and right grid cells.
            DrawImageUitll.BackgroundImageReSizing(imag_BackGround, 0, out ImageMargin,out ImageMargin2);

            // The preview bitmap is resized to the canvas pixel width before the redraw is
            // requested, so the paint handler draws the resized image.
            PreviewBitmap = ImageSave.ResizeImage(canvasView.CanvasSize.Width, PreviewBitmap);
            canvasView.InvalidateSurface();

            CanvasMarginTop.Height = new GridLength((int)ImageMargin);
            CanvasMarginBottom.Height = new GridLength((int)ImageMargin);

            CanvasMarginLeft.Width = new GridLength((int)ImageMargin2);
            CanvasMarginRigth.Width = new GridLength((int)ImageMargin2);

            grd_PreviewLoading.IsVisible = false;

            // Automatic connection runs only when the configured device type does not contain
            // "usb", compared case-insensitively, and only after the loading overlay has been
            // hidden.
            if (!App.OptionSetting.DeviceType.ToLower().Contains("usb"))
                AutoConnect();
        }

        /// <summary>
        /// Clears the surface on every paint and draws the preview at the position CenterCalculator
        /// derives from the canvas and bitmap sizes; with no bitmap the canvas stays blank.
        /// </summary>
        private void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKCanvas canvas = args.Surface.Canvas;

            canvas.Clear();

            if (PreviewBitmap != null)
            {
                canvas.Save();
                canvas.DrawBitmap(PreviewBitmap, DrawImageUitll.CenterCalculator(canvasView, PreviewBitmap));
                canvas.Restore();
            }
        }

        /// <summary>
        /// Rebuilds the preset buttons and selects the first entry, which is Custom when a saved
        /// setting exists. EngavingOptionList is cleared first, so each rebuild lists the current
        /// database rows only once.
        /// </summary>
        async void EngravingCreate()
        {
            // The buttons are rebuilt from scratch, and the Custom entry is added before the
            // database rows so it is always first when it exists.
            ST_EngravigOption.Children.Clear();
            EngavingOptionList.Clear();
            FirstCustomDataCreate();
            List<EngravingOption> ListData = await App.ToolPathDB.GetToolPathAsync();
            for (int i = 0; i < ListData.Count; i++)
            {
                EngavingOptionList.Add(ListData[i]);
            }

            for (int i = 0; i < EngavingOptionList.Count; i++)
            {
                int currIdx = i;

                // In ring and pen modes, presets using photo marking stay in EngavingOptionList
                // but get no button, so they can only become active as the first entry selected
                // below.
                if (App.CreateMarkingType == (int)MarkingMode.RingMarking || App.CreateMarkingType == (int)MarkingMode.PenMarking)
                {
                    if (EngavingOptionList[currIdx].ToolPath != EngravingToolPath.PhotoMarking)
                    {
                        Button btn = new Button() {
                            Text = EngavingOptionList[currIdx].Name,
                            BackgroundColor = Color.Transparent,
                            Margin = new Thickness(3, 0, 3, 0),
                            CornerRadius = 5,
                            BorderColor = Color.Transparent,
                            BorderWidth = 1,
                            Command = SelectEngravingCommand,
                            CommandParameter = EngavingOptionList[currIdx].ID };

                        ST_EngravigOption.Children.Add(btn);
                    }
                }
                else
                {
                    Button btn = new Button()
                    {
                        Text = EngavingOptionList[currIdx].Name,
                        BackgroundColor = Color.Transparent,
                        Margin = new Thickness(3, 0, 3, 0),
                        CornerRadius = 5,
                        BorderColor = Color.Transparent,
                        BorderWidth = 1,
                        Command = SelectEngravingCommand,
                        CommandParameter = EngavingOptionList[currIdx].ID
                    };

                    ST_EngravigOption.Children.Add(btn);
                }
            }

            // With an empty list nothing is selected, and EngavingOptionData keeps its previous
            // values.
            if (EngavingOptionList.Count != 0)
                OnSelectEngraving(EngavingOptionList[0].ID);
        }

        /// <summary>
        /// Adds the Custom preset built from the serialized string saved for the current marking
        /// mode, if that string is not null. It uses the fixed ID -999 and marks the preset as
        /// default. Reading the string also sets SurfaceData and the rotary, in/out, finger and
        /// multipoint fields of EngavingOptionData as a side effect.
        /// </summary>
        private void FirstCustomDataCreate()
        {
            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
            {
                if (App.SaveToolPathFlat != null)
                {
                    EngravingData Struct = ReadStructToolPath();
                    EngravingOption item = new EngravingOption();
                    item.Name = "Custom";
                    item.ID = -999;
                    item.IsDefault = true;

                    item.ToolPath = Struct.ToolPath;
                    item.Speed = Struct.Speed;
                    item.Depth = Struct.Depth;
                    item.Clearance = Struct.Clearance;
                    item.interval = Struct.Interval;

                    EngavingOptionList.Add(item);
                }
            }
            else if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
            {
                if (App.SaveToolPathRing != null)
                {
                    EngravingData Struct = ReadStructToolPath();
                    EngravingOption item = new EngravingOption();
                    item.Name = "Custom";
                    item.ID = -999;
                    item.IsDefault = true;

                    item.ToolPath = Struct.ToolPath;
                    item.Speed = Struct.Speed;
                    item.Depth = Struct.Depth;
                    item.Clearance = Struct.Clearance;
                    item.interval = Struct.Interval;

                    EngavingOptionList.Add(item);
                }
            }
            else if (App.CreateMarkingType == (int)MarkingMode.PenMarking)
            {
                if (App.SaveToolPathPen != null)
                {
                    EngravingData Struct = ReadStructToolPath();
                    EngravingOption item = new EngravingOption();
                    item.Name = "Custom";
                    item.ID = -999;
                    item.IsDefault = true;

                    item.ToolPath = Struct.ToolPath;
                    item.Speed = Struct.Speed;
                    item.Depth = Struct.Depth;
                    item.Clearance = Struct.Clearance;
                    item.interval = Struct.Interval;

                    EngavingOptionList.Add(item);
                }
            }
        }

        /// <summary>
        /// Remembers the chosen ID in SelectIdx, which the remove handler uses, then highlights the
        /// button and applies the preset.
        /// </summary>
        private void OnSelectEngraving(int idx)
        {
            SelectIdx = idx;
            HighlightButtonAndApplyOption(idx);
        }

        private void HighlightButtonAndApplyOption(int idx)
        {
            foreach (Xamarin.Forms.View item in ST_EngravigOption.Children)
            {
                Button btn = item as Button;
                if (btn != null)
                {
                    // IDs are compared as strings because CommandParameter is stored as an object;
                    // exactly one button matches a given ID, and all others are reset to
                    // transparent.
                    if (btn.CommandParameter.ToString() == idx.ToString())
                    {
                        btn.BackgroundColor = Color.FromHex("#E1F3FE");
                        btn.BorderColor = Color.FromHex("#D6DFE6");
                    }
                    else
                    {
                        btn.BackgroundColor = Color.Transparent;
                        btn.BorderColor = Color.Transparent;
                    }
                }
            }
            ChangeToolPathOption(idx);
        }

        /// <summary>
        /// Copies the first preset whose ID matches into EngavingOptionData. If no preset matches,
        /// the data is left unchanged, but the display is still refreshed.
        /// </summary>
        private void ChangeToolPathOption(int id)
        {
            foreach (EngravingOption item in EngavingOptionList)
            {
                if (item.ID == id)
                {
                    EngavingOptionData.SetValueChange(item);
                    break;
                }
            }
            EngravingSetting();
        }

        async void OnCreateEngravingClicked(object sender, EventArgs e)
        {
            // The new-preset page receives the current page title, and the preset list is rebuilt
            // when that page pops, so a newly saved preset shows up without reopening this page.
            NewEngravingCreateView engravingCreate = new NewEngravingCreateView(lb_Title.Text);
            engravingCreate.DidFinishPoping += () =>
            {
                EngravingCreate();
            };
            await Navigation.PushAsync(engravingCreate);
        }

        async void OnRemoveEngravingClicked(object sender, EventArgs e)
        {
            // The lookup uses the currently selected ID; presets flagged IsDefault are refused
            // with a warning, and the others are deleted only after the user confirms. The buttons
            // are then rebuilt.
            EngravingOption temp =  await App.ToolPathDB.GetToolPathAsync(SelectIdx);
            if (temp.IsDefault)
                App.DisplayAlert(App.Localization.Waring, App.Localization.DefaultToolpathNotRemove, App.Localization.OK);
            else
            {
                bool answer = await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.RemoveDataNotRecover, App.Localization.Apply, App.Localization.Cancel);
                if (answer)
                {
                    await App.ToolPathDB.DeleteToolPathAsync(SelectIdx);
                    EngravingCreate();
                }
            }
        }

        /// <summary>
        /// Packs the current options and SurfaceData into EngravingDataStruct, converts it to bytes
        /// and then to a string, and stores it in the slot for the current marking mode.
        /// ReadStructToolPath reverses this. For a marking mode other than flat, ring or pen, no
        /// slot is written, but the settings are still saved.
        /// </summary>
        async void CreateStructToolPath()
        {
            EngravingDataStruct ream = new EngravingDataStruct(1);
            ream.ToolPath = EngravingData.GetToolPath(EngavingOptionData.ToolPath);
            ream.Speed = EngravingData.GetSpeed(EngavingOptionData.Speed);
            ream.Depth = EngravingData.GetDepth(EngavingOptionData.Depth);
            ream.Clearance = EngravingData.GetClearance(EngavingOptionData.Clearance);
            ream.interval = EngravingData.GetInterval(EngavingOptionData.Interval);
            ream.RotaryMode = EngravingData.GetRotaryMode(EngavingOptionData.RotaryModeSet);
            ream.inOut = EngravingData.GetInOutMode(EngavingOptionData.InOut);
            ream.Finger = EngravingData.GetFinger(EngavingOptionData.Finger);
            ream.Multipoint = EngravingData.GetMultiPoint(EngavingOptionData.MultiPoints);
            ream.SurfaceMeasure = GetMeasureMode(SurfaceData);

            // The string is built from the raw struct bytes, so ReadStructToolPath must read it
            // back as the same EngravingDataStruct layout.
            string value = UitllTrans.ByteToString(UitllTrans.StructToBytes(ream));
            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
                App.SaveToolPathFlat = value;
            else if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
                App.SaveToolPathRing = value;
            else if (App.CreateMarkingType == (int)MarkingMode.PenMarking)
                App.SaveToolPathPen = value;

            App.SaveSateValues();
            await App.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Decodes the saved string for the current marking mode into an EngravingData. Any mode
        /// other than flat or ring reads the pen slot. Beyond its return value, it overwrites
        /// SurfaceData and the rotary, in/out, finger and multipoint settings of
        /// EngavingOptionData, which the Custom preset itself does not carry.
        /// </summary>
        private EngravingData ReadStructToolPath()
        {
            byte[] temResult;
            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
                temResult = UitllTrans.StringToByte(App.SaveToolPathFlat);
            else if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
                temResult = UitllTrans.StringToByte(App.SaveToolPathRing);
            else
                temResult = UitllTrans.StringToByte(App.SaveToolPathPen);

            EngravingDataStruct result = UitllTrans.ByteToStruct<EngravingDataStruct>(temResult);
            EngravingData returnValue = new EngravingData();
            returnValue.ToolPath = EngravingData.SetToolpaht(result.ToolPath);
            returnValue.Speed = EngravingData.SetSpeed(result.Speed);
            returnValue.Depth = EngravingData.SetDepth(result.Depth);
            returnValue.Clearance = EngravingData.SetClearance(result.Clearance);
            returnValue.Interval = EngravingData.SetInterval(result.interval);
            returnValue.RotaryModeSet = EngravingData.SetRotaryMode(result.RotaryMode);
            returnValue.InOut = EngravingData.SetInOutMode(result.inOut);
            returnValue.Finger = EngravingData.SetFinger(result.Finger);
            returnValue.MultiPoints = EngravingData.SetMultiPoint(result.Multipoint);
            SurfaceData = SetMeasureMode(result.SurfaceMeasure);

            EngavingOptionData.RotaryModeSet = EngravingData.SetRotaryMode(result.RotaryMode);
            EngavingOptionData.InOut = EngravingData.SetInOutMode(result.inOut);
            EngavingOptionData.Finger = EngravingData.SetFinger(result.Finger);
            EngavingOptionData.MultiPoints = EngravingData.SetMultiPoint(result.Multipoint);

            return returnValue;
        }

        /// <summary>
        /// Maps the surface mode to the integer kept in the saved struct, with Skip through All as
        /// 0 through 5. SetMeasureMode is the exact inverse, so Height is stored as 1 and read back
        /// as Height. Unknown values become 5, All, in both directions.
        /// </summary>
        private int GetMeasureMode(SurfaceMeasurement surface)
        {
            switch (surface)
            {
                case SurfaceMeasurement.Skip: return 0;
                case SurfaceMeasurement.Height: return 1;
                case SurfaceMeasurement.RemoveMeasuringPoint: return 2;
                case SurfaceMeasurement.HorizonSlope: return 3;
                case SurfaceMeasurement.VerticalSlope: return 4;
                case SurfaceMeasurement.All: return 5;
                default: return 5;
            }
        }

        private SurfaceMeasurement SetMeasureMode(int surface)
        {
            switch (surface)
            {
                case 0: return SurfaceMeasurement.Skip;
                case 1: return SurfaceMeasurement.Height;
                case 2: return SurfaceMeasurement.RemoveMeasuringPoint;
                case 3: return SurfaceMeasurement.HorizonSlope;
                case 4: return SurfaceMeasurement.VerticalSlope;
                case 5: return SurfaceMeasurement.All;
                default: return SurfaceMeasurement.All;
            }
        }

        /// <summary>
        /// The 10 ms delays give the UI a chance to show and then hide the loading overlay around
        /// the work. The current settings are saved as the mode's Custom data before the tool path
        /// is generated and sent.
        /// </summary>
        async void OnMarkingStartClicked(object sender, EventArgs e)
        {
            if (DeviceControl.IsConnected)
            {
                LoadingActivity(true);
                await Task.Delay(10);
                CreateStructToolPath();
                CreateToolPathAndSend();
                await Task.Delay(10);
                LoadingActivity(false);
            }
            else
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.NotConnectBlue, App.Localization.OK);
            }

            // Focus is released whether or not a job started.
            Btn_StartEngraving.Unfocus();
        }

        /// <summary>
        /// Returns a scale factor in tenths so that the larger lattice dimension times 50 lands
        /// near 1300; ties go to the height branch. Example: width 40 gives 2000, and stepping down
        /// from 1 returns about 0.6 (1200). Width 20 gives 1000, and stepping up from 0 returns
        /// about 1.3. Steps accumulate in float, so returned values are approximate. Zero
        /// dimensions never meet the condition, so the method returns 1.
        /// </summary>
        private float GetGapData()
        {
            //50DPI기준 번역의 ATmega328 버퍼 크기를 기준으로 해서
            //최대 가공 사이즈를 예측
            if ((50 * App.TempletLatticeWidth) > 1300 || (50 * App.TempletLatticeHeight) > 1300)
            {
                if (App.TempletLatticeWidth > App.TempletLatticeHeight)
                {
                    for (float i = 1; i >= 0; i -= 0.1f)
                    {
                        if ((50 * App.TempletLatticeWidth) * i <= 1300)
                            return i;
                    }
                }
                else
                {
                    for (float i = 1; i >= 0; i -= 0.1f)
                    {
                        if ((50 * App.TempletLatticeHeight) * i <= 1300)
                            return i;
                    }
                }
            }
            else
            {
                if (App.TempletLatticeWidth > App.TempletLatticeHeight)
                {
                    for (float i = 0; i < 10; i += 0.1f)
                    {
                        if ((50 * App.TempletLatticeWidth) * i >= 1300)
                            return i;
                    }
                }
                else
                {
                    for (float i = 0; i < 10; i += 0.1f)
                    {
                        if ((50 * App.TempletLatticeHeight) * i >= 1300)
                            return i;
                    }
                }
            }
            return 1;
        }

        private void Create_StopCallBackEvent(object sender, EventArgs e)
        {
            LoadingActivity(false);
        }

        /// <summary>
        /// The generator passes the text to send as the event sender; it is written to the device
        /// only while connected and is dropped otherwise.
        /// </summary>
        private void Create_SendDataEvent(object sender, EventArgs e)
        {
            string str = sender.ToString();
            if (DeviceControl.IsConnected)
            {
                DeviceControl.Write(str);
            }
        }

        /// <summary>
        /// Sends the data one CRLF-terminated line per Write call, keeping the CRLF on each line.
        /// Any text after the last CRLF is sent without a terminator. Example: "G0\r\nG1\r\nM5" is
        /// written as "G0\r\n", "G1\r\n" and then "M5". Data ending in CRLF leaves an empty
        /// remainder, which is skipped.
        /// </summary>
        private void SendData(DeviceControl btControl, string CuttingData)
        {
            while (true)
            {
                int num = CuttingData.IndexOf("\r\n");
                if (num == -1)
                {
                    break;
                }
                string data;
                data = CuttingData.Substring(0, num);
                int offset = num + 2;
                CuttingData = CuttingData.Substring(offset, CuttingData.Length - offset);
                data += "\r\n";
                btControl.Write(data);
                Task.Delay(2);                
            }
            if (CuttingData == "")
                return;

            btControl.Write(CuttingData);
        }

        /// <summary>
        /// Shows or hides the activity indicator and its overlay grid together.
        /// </summary>
        private void LoadingActivity(bool flag)
        {
            AI_Pro.IsVisible = flag;
            AI_Pro.IsRunning = flag;
            Grd_Activity.IsVisible = flag;
        }

        /// <summary>
        /// The hardware back button marks the page as leaving and disconnects, but unlike the
        /// on-screen back button it leaves the device event subscriptions in place.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            BackEvent = true;
            DisConnect(null, null);

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// The device events are unsubscribed before disconnecting, so the handlers on this page no
        /// longer react to the disconnect or to later device traffic once it is popped.
        /// </summary>
        private async void OnBackButtonClicked(object sender, EventArgs e)
        {
            BackEvent = true;

            DeviceControl.DeviceConnected -= BluetoothControl_DeviceConnected;
            DeviceControl.DeviceDisConnected -= BluetoothControl_DeviceDisConnected;
            DeviceControl.DeviceConnectionError -= BluetoothControl_DeviceConnectionError;
            DeviceControl.ReadCallback -= BluetoothControl_ReadCallback;
            DeviceControl.BluetoothDeviceFound -= BluetoothControl_DeviceFounded1;
            DeviceControl.DiscoveryFinished -= BluetoothControl_DiscoveryFinished;

            DisConnect(null, null);

            await Navigation.PopAsync();
        }

        /// <summary>
        /// Home returns to the root page after the same disconnect step.
        /// </summary>
        private async void Home_Clicked(object sender, EventArgs e)
        {
            BackEvent = true;

            DisConnect(null, null);
            await Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Unchecking disables the multipoint button and stores "0"; checking enables it and stores
        /// the button's current text as the multipoint value.
        /// </summary>
        private void Chk_MultiPoint_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            Btn_MultiPoint.IsEnabled = chk.IsChecked;

            string temp = Btn_MultiPoint.Text;

            if (!chk.IsChecked)
            {
                temp = "0";
            }

            EngavingOptionData.SetMultiPoints(temp);
        }
    }
}
