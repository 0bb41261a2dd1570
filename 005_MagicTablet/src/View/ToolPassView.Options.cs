/*
 * Manages the engraving options on the tool-path page. Saved tool-path presets are loaded from the
 * database into a row of buttons, and the chosen preset is copied into the shared
 * EngavingOptionData. Pop-up selector controls change tool path, speed, depth, Z clearance,
 * hatching interval and surface measurement; each selector's event writes back into
 * EngavingOptionData or SurfaceData and refreshes its label and icon. Before marking, the options
 * are packed into a struct, turned into a string and stored per marking mode, and
 * ReadStructToolPath reverses this to build the "Custom" preset. A worker thread then sends
 * _sendDataToolPath line by line to the connected device, with App.IsRunThread keeping a second
 * send from starting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MagicTablet.Data;
using MagicTablet.Draw.DrawUtill;
using MagicTablet.Draw.Utill;
using MagicTablet.Models;
using MagicTablet.Services;

using REDT.MK.Device;
using Xamarin.Essentials;
using Xamarin.Forms;

using Xamarin.Forms.Xaml;
using static MagicTablet.Data.Constant;

namespace MagicTablet.View
{
    public partial class ToolPassView : ContentPage
    {
        /// <summary>
        /// Rebuilds every option label and icon from EngavingOptionData, so it runs after that
        /// object changes as a whole, as in ChangeToolPathOption. Two tool paths get a two-line
        /// label through "\r\n"; any other shows its enum name.
        /// </summary>
        void EngravingSetting() /**< 설정값 적용 UI*/
        {
            if (EngavingOptionData.ToolPath == EngravingToolPath.OutlineHatching)
            {
                lb_ToolPath.Text = "OutLine\r\nHatching";
            }
            else if(EngavingOptionData.ToolPath == EngravingToolPath.PhotoMarking)
            {
                lb_ToolPath.Text = "Photo\r\nMarking";
            }
            else
            {
                lb_ToolPath.Text = EngavingOptionData.ToolPath.ToString();
            }
            btn_ToolPath.Source = EngravingUtill.GetToolPathImageSource(EngavingOptionData.ToolPath);

            ImageSource speeicon;
            int speeed;
            // Each EngravingUtill getter turns one enum option into an icon and the number shown
            // in its label; depth, clearance and hatching below follow the same pattern.
            EngravingUtill.GetSpeedData(EngavingOptionData.Speed, out speeicon, out speeed);
            lb_Speed.Text = speeed.ToString();
            btn_Speed.Source = speeicon;

            ImageSource depthicon;
            float depth;
            EngravingUtill.GetDepthData(EngavingOptionData.Depth, out depthicon, out depth);
            lb_Depth.Text = depth.ToString();
            btn_Depth.Source = depthicon;

            ImageSource clearanceicon;
            float clearance;
            EngravingUtill.GetZClearData(EngavingOptionData.Clearance, out clearanceicon, out clearance);
            lb_ZClearance.Text = clearance.ToString();
            btn_ZClear.Source = clearanceicon;

            ImageSource hatchingicon;
            float hatchiinge;
            EngravingUtill.GetHatchingData(EngavingOptionData.Interval, out hatchingicon, out hatchiinge);
            lb_HatchingInterval.Text = hatchiinge.ToString();
            btn_Hatching.Source = hatchingicon;

            // Flat marking skips this call; every other marking mode calls IsRingNPenSelect on the
            // tool-path selector.
            if (App.CreateMarkingType != (int)MarkingMode.FlatMarking) ToolPathControl.IsRingNPenSelect();
            Btn_SurfaceMeasureMent.Source = EngravingUtill.GetSurfaceImageSource(SurfaceData);

            // The hatching-interval row is hidden for single line, outline and photo marking and
            // shown for all other paths; ToolPathControlOnSelect repeats this rule, so the two
            // places must change together.
            if (EngavingOptionData.ToolPath == EngravingToolPath.SingleLine ||
                EngavingOptionData.ToolPath == EngravingToolPath.Outline ||
                EngavingOptionData.ToolPath == EngravingToolPath.PhotoMarking)
            {
                Grd_Hatching.IsVisible = false;
            }
            else
            {
                Grd_Hatching.IsVisible = true;
            }
        }

        /// <summary>
        /// Each call adds another handler to every selector event, so running it twice would make
        /// one selection run its handler twice.
        /// </summary>
        void CommandCreate() /**<이벤트 정의*/
        {
            // The preset buttons built in EngravingCreate pass their preset ID to this command as
            // CommandParameter.
            SelectEngravingCommand = new Command<int>((idx) =>
            {
                OnSelectEngraving(idx);
            });
            EngravingOptionCommand = new Command<ClickedEngravingOption>((SelectControl) =>
            {
                SelectVisibleOption(SelectControl);
            });
            ToolPathControl.SelectToolPathEvent += ToolPathControlOnSelect;
            SpeedControl.SelectSpeedEvent += SpeedControlOnSelect;
            DepthControl.SelectDepthEvent += DepthControlOnSelect;
            // ZClearControl raises an event named SelectDepthEvent, but its handler reads the
            // sender as an EngravingClearance, not a depth.
            ZClearControl.SelectDepthEvent += ZClearanceOnSelect;
            HatchingControl.SelectHatchingEvent += HatchingOnSelect;
            SurfaceControl.SelectSurfaceEvent += SurfaceOnSelect;
        }

        /// <summary>
        /// Each selector raises its event with the chosen enum value as sender, not the control
        /// itself, so the type test both checks and unpacks the choice; any other sender is
        /// ignored.
        /// </summary>
        void SurfaceOnSelect(object sender, EventArgs e)
        {
            if (sender is SurfaceMeasurement)
            {
                SurfaceMeasurement tSurface = (SurfaceMeasurement)sender;
                Btn_SurfaceMeasureMent.Source = EngravingUtill.GetSurfaceImageSource(tSurface);
                string tSurfacText = "";
                // Maps the choice to localized text; an unknown value falls back to the Height
                // text.
                if (tSurface == SurfaceMeasurement.Skip)
                {
                    tSurfacText = App.Localization.Skip;
                }
                else if (tSurface == SurfaceMeasurement.Height)
                {
                    tSurfacText = App.Localization.Height;
                }
                else if (tSurface == SurfaceMeasurement.RemoveMeasuringPoint)
                {
                    tSurfacText = App.Localization.RemoveMeasuringPoint;
                }
                else if (tSurface == SurfaceMeasurement.HorizonSlope)
                {
                    tSurfacText = App.Localization.HorizSlope;
                }
                else if (tSurface == SurfaceMeasurement.VerticalSlope)
                {
                    tSurfacText = App.Localization.VertSlope;
                }
                else if (tSurface == SurfaceMeasurement.All)
                {
                    tSurfacText = App.Localization.All;
                }
                else
                {
                    tSurfacText = App.Localization.Height;
                }

                lb_SurfaceMeasure.Text = tSurfacText;

                // EngravingSetFlag is not set here; only SelectVisibleOption reads that flag, and
                // it does not manage SurfaceControl.
                SurfaceData = tSurface;
                SurfaceControl.IsVisible = false;
            }
        }
        /// <summary>
        /// Stores the chosen interval, updates label and icon, closes the selector and sets
        /// EngravingSetFlag so the next press of the same option button reopens the selector
        /// instead of toggling it off.
        /// </summary>
        void HatchingOnSelect(object sender, EventArgs e)
        {
            if (sender is HatchingInterval)
            {
                HatchingInterval tHatching = (HatchingInterval)sender;
                ImageSource timage;
                float tinterval;
                EngravingUtill.GetHatchingData(tHatching, out timage, out tinterval);
                lb_HatchingInterval.Text = tinterval.ToString();
                btn_Hatching.Source = timage;

                EngavingOptionData.Interval = tHatching;
                HatchingControl.IsVisible = false;
                EngravingSetFlag = true;
            }
        }
        /// <summary>
        /// Same flow as the hatching handler, for Z clearance.
        /// </summary>
        void ZClearanceOnSelect(object sender, EventArgs e)
        {
            if (sender is EngravingClearance)
            {
                EngravingClearance tClearance = (EngravingClearance)sender;
                ImageSource timage;
                float tClera;
                EngravingUtill.GetZClearData(tClearance, out timage, out tClera);
                lb_ZClearance.Text = tClera.ToString();
                btn_ZClear.Source = timage;

                EngavingOptionData.Clearance = tClearance;
                ZClearControl.IsVisible = false;
                EngravingSetFlag = true;
            }
        }
        /// <summary>
        /// Same flow for depth: store, refresh label and icon, close, set EngravingSetFlag.
        /// </summary>
        void DepthControlOnSelect(object sender, EventArgs e)
        {
            if (sender is EngravingDepth)
            {
                EngravingDepth tDepth = (EngravingDepth)sender;
                ImageSource timage;
                float tDep;
                EngravingUtill.GetDepthData(tDepth, out timage, out tDep);
                lb_Depth.Text = tDep.ToString();
                btn_Depth.Source = timage;

                EngavingOptionData.Depth = tDepth;
                DepthControl.IsVisible = false;
                EngravingSetFlag = true;
            }
        }
        /// <summary>
        /// Same flow for speed; here the value read from EngravingUtill is an int, not a float.
        /// </summary>
        void SpeedControlOnSelect(object sender, EventArgs e)
        {
            if (sender is EngravingSpeed)
            {
                EngravingSpeed tSpeed = (EngravingSpeed)sender;
                ImageSource timage;
                int tSpee;
                EngravingUtill.GetSpeedData(tSpeed, out timage, out tSpee);
                lb_Speed.Text = tSpee.ToString();
                btn_Speed.Source = timage;
                
                EngavingOptionData.Speed = tSpeed;
                SpeedControl.IsVisible = false;
                EngravingSetFlag = true;
            }
        }
        /// <summary>
        /// Applies a new tool path the way EngravingSetting does for one field, then updates the
        /// hatching row to match the new path.
        /// </summary>
        void ToolPathControlOnSelect(object sender, EventArgs e)
        {
            if (sender is EngravingToolPath)
            {
                EngravingToolPath tToolPath = (EngravingToolPath)sender;
                if (tToolPath == EngravingToolPath.OutlineHatching)
                {
                    lb_ToolPath.Text = "OutLine\r\nHatching";
                }
                else if (tToolPath == EngravingToolPath.PhotoMarking)
                {
                    lb_ToolPath.Text = "Photo\r\nMarking";
                }
                else
                {
                    lb_ToolPath.Text = tToolPath.ToString();
                }
                btn_ToolPath.Source = EngravingUtill.GetToolPathImageSource(tToolPath);
                EngavingOptionData.ToolPath = tToolPath;
                ToolPathControl.IsVisible = false;
                EngravingSetFlag = true;

                if (tToolPath == EngravingToolPath.SingleLine ||
                    tToolPath == EngravingToolPath.Outline ||
                    tToolPath == EngravingToolPath.PhotoMarking)
                {
                    Grd_Hatching.IsVisible = false;
                }
                else
                {
                    Grd_Hatching.IsVisible = true;
                }

                // Photo Marking System
                if(tToolPath == EngravingToolPath.PhotoMarking)
                {
                    Grd_PhotoMarkingSetUp.IsVisible = true;
                }
            }
        }
        /// <summary>
        /// Only one of the five selectors is open at a time. Trace for Speed: first press opens it
        /// and CurClickedType becomes Speed; a second press closes it and resets CurClickedType to
        /// None, so a third press opens it again. If a value is picked instead, the handler closes
        /// the selector and sets EngravingSetFlag, and the next press finds CurClickedType still
        /// Speed with the flag set, so it reopens and clears the flag.
        /// </summary>
        void SelectVisibleOption(ClickedEngravingOption SelectControl) /**<설정값 제어*/
        {
            // Closes all five selectors before deciding what to open; SurfaceControl is not part
            // of this group.
            if (ToolPathControl.IsVisible ||
               SpeedControl.IsVisible ||
               DepthControl.IsVisible ||
               ZClearControl.IsVisible ||
               HatchingControl.IsVisible
               )
            {
                ToolPathControl.IsVisible = false;
                SpeedControl.IsVisible = false;
                DepthControl.IsVisible = false;
                ZClearControl.IsVisible = false;
                HatchingControl.IsVisible = false;
            }

            if(CurClickedType == SelectControl)
            {
                CurClickedType = ClickedEngravingOption.None;
                if (EngravingSetFlag)
                {
                    EngravingVisible(SelectControl);
                    EngravingSetFlag = false;
                }
            }
            else
            {
                EngravingVisible(SelectControl);
            }
        }

        /// <summary>
        /// Records the option as current and opens its selector after OnChangeCurrentView is given
        /// the value now in EngavingOptionData. ClickedEngravingOption.None, or any value not
        /// listed, sets CurClickedType but opens nothing.
        /// </summary>
        void EngravingVisible(ClickedEngravingOption SelectControl)
        {
            CurClickedType = SelectControl;
            if (SelectControl == ClickedEngravingOption.ToolPath)
            {
                ToolPathControl.OnChangeCurrentView(EngavingOptionData.ToolPath);
                ToolPathControl.IsVisible = true;
            }
            else if (SelectControl == ClickedEngravingOption.Speed)
            {
                SpeedControl.OnChangeCurrentView(EngavingOptionData.Speed);
                SpeedControl.IsVisible = true;
            }
            else if (SelectControl == ClickedEngravingOption.Depth)
            {
                DepthControl.OnChangeCurrentView(EngavingOptionData.Depth);
                DepthControl.IsVisible = true;
            }
            else if (SelectControl == ClickedEngravingOption.ZClearance)
            {
                ZClearControl.OnChangeCurrentView(EngavingOptionData.Clearance);
                ZClearControl.IsVisible = true;
            }
            else if (SelectControl == ClickedEngravingOption.HatchingInterval)
            {
                HatchingControl.OnChangeCurrentView(EngavingOptionData.Interval);
                HatchingControl.IsVisible = true;
            }
        }


        /// <summary>
        /// Toggles the surface selector after closing the five option selectors; CurClickedType is
        /// left as it was, so the next option press still follows its previous state.
        /// </summary>
        void SurfaceMeasureMentOnClicked(object sender, EventArgs e) /**<공간보정 제어*/
        {
            SurfaceControl.OnChangeCurrentView(SurfaceData);
            if (ToolPathControl.IsVisible) ToolPathControl.IsVisible = false;
            if (SpeedControl.IsVisible) SpeedControl.IsVisible = false;
            if (DepthControl.IsVisible) DepthControl.IsVisible = false;
            if (ZClearControl.IsVisible) ZClearControl.IsVisible = false;
            if (HatchingControl.IsVisible) HatchingControl.IsVisible = false;

            SurfaceControl.IsVisible = !SurfaceControl.IsVisible;
        }

        /// <summary>
        /// Waits 1000 ms on UWP and 700 ms elsewhere before reading canvasView.Width; every size
        /// below is derived from that width.
        /// </summary>
        async void DelayCreate() 
        {
            if (Device.RuntimePlatform == Device.UWP)
            {
                await Task.Delay(1000);
            }
            else
            {
                await Task.Delay(700);
            }

            // Scales the original canvas height by the same ratio as the width, then removes
            // PreviewGap from top and bottom. Example: an 800x400 original shown 400 wide gives a
            // ratio of 0.5 and a height of 200; with PreviewGap 0.1 it loses 200*0.1*2 = 40, so
            // the row is 160.
            float WidthPercent = (float)(canvasView.Width / OriginCanvasWidth);
            float tHeight = OriginCanvasHight * WidthPercent;
            tHeight = tHeight - (tHeight*PreviewGap*2);
            GrdCanvasRowDefinition.Height = new GridLength((int)tHeight);


            double newWidth, newHeight;
            DrawImageUitll.BackgroundImageReSizing(imag_BackGround, 0, out newHeight, out newWidth);
            // A pen plate nearly as tall as it is wide overflows the preview at full width, as it
            // overflows the design canvas; a row can't be less than 0.
            newHeight = Math.Max(0, newHeight);
            // Rescales the preview bitmap to the canvas pixel width, then requests a redraw, which
            // runs OnCanvasViewPaintSurface.
            PreviewBitmap = ImageSave.ResizeImage(canvasView.CanvasSize.Width, PreviewBitmap);
            canvasView.InvalidateSurface();
            // Top and bottom get the same margin and left and right the same width, so the image
            // sits between equal margins.
            CanvasMarginTop.Height = new GridLength((int)newHeight);
            CanvasMarginBottom.Height = new GridLength((int)newHeight);

            CanvasMarginLeft.Width = new GridLength((int)newWidth);
            CanvasMarginRigth.Width = new GridLength((int)newWidth);
            grd_PreviewLoading.IsVisible = false;

            // Tags each device name once with the last four characters of its address in
            // parentheses; a name that already has "(" is left alone. It also collects the index
            // of every device whose address differs from App.BluetoothAdress.
            List<int> tArr = new List<int>();
            for (int i = 0; i < DeviceControl.Devices.Count; i++)
            {
                if (!DeviceControl.Devices[i].Name.Contains("("))
                {
                    string tAdress = DeviceControl.Devices[i].Address;
                    string tAdd = tAdress.Substring(tAdress.Length - 4, 4);
                    DeviceControl.Devices[i].Name = DeviceControl.Devices[i].Name + "(" + tAdd + ")";
                }

                if(DeviceControl.Devices[i].Address != App.BluetoothAdress)
                {
                    tArr.Add(i);
                }
            }

            // Removes from the highest index down, so indexes not yet removed still point to the
            // right items; an ascending order would shift later items and delete the wrong ones.
            // Afterwards only devices matching App.BluetoothAdress remain.
            foreach (int aRemoveitem in tArr.OrderByDescending(x => x))
                DeviceControl.Devices.RemoveAt(aRemoveitem);

            // Tries auto-connect only when the configured device type does not contain "usb" in
            // any letter case and no device is connected yet.
            if (!App.OptionSetting.DeviceType.ToLower().Contains("usb")
                && !DeviceControl.IsConnected)
            {
                AutoConnect();
            }
        }

        /// <summary>
        /// Clears the surface and, when a preview bitmap exists, draws it centred by
        /// CenterCalculator; without one the canvas stays empty.
        /// </summary>
        void OnCanvasViewPaintSurface(object sender, SkiaSharp.Views.Forms.SKPaintSurfaceEventArgs args) /**<그리기*/
        {
            SkiaSharp.SKCanvas canvas = args.Surface.Canvas;
            canvas.Clear();

            if (PreviewBitmap != null)
            {
                canvas.Save();
                canvas.DrawBitmap(PreviewBitmap, DrawImageUitll.CenterCalculator(canvasView, PreviewBitmap));
                canvas.Restore();
            }
        }

        /// <summary>
        /// Rebuilds the preset list: it clears the buttons and the list, puts the stored Custom
        /// entry first when the current mode has one, appends the database presets with localized
        /// names, makes the buttons and selects the first entry. That first entry is the Custom one
        /// whenever it exists.
        /// </summary>
        async void EngravingCreate() /**<툴패스 정보창 제어*/
        {
            ST_EngravigOption.Children.Clear();
            EngavingOptionList.Clear();
            FirstCustomDataCreate();
            var mItems = await App.ToolPathDB.GetToolPathAsync();
            ChangeName(mItems);
            for(int i = 0; i < mItems.Count; i++)
            {
                EngavingOptionList.Add(mItems[i]);
            }

            for (int i = 0; i < EngavingOptionList.Count; i++)
            {
                Button btn_ = null;

                // In ring or pen marking, photo-marking presets stay in EngavingOptionList but get
                // no button; other modes show a button for every preset.
                if (App.CreateMarkingType == (int)MarkingMode.RingMarking ||
                    App.CreateMarkingType == (int)MarkingMode.PenMarking)
                {
                    if(EngavingOptionList[i].ToolPath != EngravingToolPath.PhotoMarking)
                    {
                        btn_ = new Button
                        {
                            Text = EngavingOptionList[i].Name,
                            BackgroundColor = Color.Transparent,
                            Margin = new Thickness(3, 0, 3, 0),
                            CornerRadius = 5,
                            BorderColor = Color.Transparent,
                            BorderWidth = 1,
                            Command = SelectEngravingCommand,
                            CommandParameter = EngavingOptionList[i].ID
                        };
                    }
                }
                else
                {
                    btn_ = new Button
                    {
                        Text = EngavingOptionList[i].Name,
                        BackgroundColor = Color.Transparent,
                        Margin = new Thickness(3, 0, 3, 0),
                        CornerRadius = 5,
                        BorderColor = Color.Transparent,
                        BorderWidth = 1,
                        Command = SelectEngravingCommand,
                        CommandParameter = EngavingOptionList[i].ID
                    };
                }

                if (btn_ != null)
                    ST_EngravigOption.Children.Add(btn_);
            }

            // An empty list selects nothing, so the previous option values remain.
            if(EngavingOptionList.Count != 0) OnSelectEngraving(EngavingOptionList[0].ID);
        }
        /// <summary>
        /// Replaces each matching name with localized text plus " base". Order matters: "OutLine+"
        /// is tested before "OutLine", or a name like "OutLine+Hatching" would be labelled as a
        /// plain outline. A name matching no check keeps its text.
        /// </summary>
        void ChangeName(List<EngravingOption> items)
        {
            for (int i = 0; i < items.Count; i++)
            {
                if (items[i].Name.Contains("OutLine+"))
                {
                    items[i].Name = App.Localization.HatchingOut + " base";
                }
                else if (items[i].Name.Contains("SingleLine"))
                {
                    items[i].Name = App.Localization.SingleLine + " base";
                }
                else if (items[i].Name.Contains("OutLine"))
                {
                    items[i].Name = App.Localization.OutLine + " base";
                }
                else if (items[i].Name.Contains("Hatching"))
                {
                    items[i].Name = App.Localization.Hatching + " base";
                }
                else if (items[i].Name.Contains("Photo"))
                {
                    items[i].Name = App.Localization.PhotoMarking + " base";
                }
            }
        }

        /// <summary>
        /// Adds a "Custom" entry built from the string saved for the current marking mode; nothing
        /// is added when that string is null. Through ReadStructToolPath this also sets SurfaceData
        /// and the rotary, in/out, finger and multipoint fields of EngavingOptionData.
        /// </summary>
        void FirstCustomDataCreate() /**<Flash 마킹 펜 Ring 이 최초의 Customdata.*/
        {
            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
            {
                if (App.SaveToolPathFlat != null)
                {
                    EngravingData tToolPathData = ReadStructToolPath();
                    // ID -999 serves as this entry's button parameter and as its lookup key in
                    // ChangeToolPathOption.
                    EngravingOption tData = new EngravingOption
                    {
                        Name = "Custom",
                        ID = -999,
                        IsDefault = true,
                        ToolPath = tToolPathData.ToolPath,
                        Speed = tToolPathData.Speed,
                        Depth = tToolPathData.Depth,
                        Clearance = tToolPathData.Clearance,
                        interval = tToolPathData.Interval,
                    };
                    EngavingOptionList.Add(tData);
                }
            }
            else if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
            {
                if (App.SaveToolPathRing != null)
                {
                    EngravingData tToolPathData = ReadStructToolPath();
                    EngravingOption tData = new EngravingOption
                    {
                        Name = "Custom",
                        ID = -999,
                        IsDefault = true,
                        ToolPath = tToolPathData.ToolPath,
                        Speed = tToolPathData.Speed,
                        Depth = tToolPathData.Depth,
                        Clearance = tToolPathData.Clearance,
                        interval = tToolPathData.Interval,
                    };
                    EngavingOptionList.Add(tData);
                }
            }
            else if (App.CreateMarkingType == (int)MarkingMode.PenMarking)
            {
                if (App.SaveToolPathPen != null)
                {
                    EngravingData tToolPathData = ReadStructToolPath();
                    EngravingOption tData = new EngravingOption
                    {
                        Name = "Custom",
                        ID = -999,
                        IsDefault = true,
                        ToolPath = tToolPathData.ToolPath,
                        Speed = tToolPathData.Speed,
                        Depth = tToolPathData.Depth,
                        Clearance = tToolPathData.Clearance,
                        interval = tToolPathData.Interval,
                    };
                    EngavingOptionList.Add(tData);
                }
            }
        }

        void OnSelectEngraving(int idx)
        {
            // SelectIdx keeps the chosen ID for OnRemoveEngravingClicked.
            SelectIdx = idx;
            HighlightButtonAndApplyOption(idx);

        }

        /// <summary>
        /// IDs are compared as strings because CommandParameter is an object. The matching button
        /// is highlighted, all others are cleared, and then the preset's values are applied.
        /// </summary>
        void HighlightButtonAndApplyOption(int idx) /**<각선택한 메뉴 버튼 컬러 변경*/
        {
            foreach (Xamarin.Forms.View view in ST_EngravigOption.Children)
            {
                if (view is Button button)
                {
                    if (button.CommandParameter.ToString() == idx.ToString())
                    {
                        button.BackgroundColor = Color.FromHex("#E1F3FE");
                        button.BorderColor = Color.FromHex("#D6DFE6");
                    }
                    else
                    {
                        button.BackgroundColor = Color.Transparent;
                        button.BorderColor = Color.Transparent;
                    }
                }
            }

            ChangeToolPathOption(idx);
        }


        /// <summary>
        /// Copies the first preset with this ID into EngavingOptionData and refreshes the UI. If no
        /// preset matches, the current values stay and only the display is redrawn.
        /// </summary>
        void ChangeToolPathOption(int id) /**<선택한경우에 처리*/
        {
            foreach (var item in EngavingOptionList)
            {
                if(item.ID == id)
                {
                    EngavingOptionData.SetValueChange(item);
                    break;
                }
            }

            EngravingSetting();
        }

        /// <summary>
        /// Opens the preset creation page with the current title; when that page pops, the list is
        /// rebuilt, so the new preset appears and the first entry is selected again.
        /// </summary>
        async void OnCreateEngravingClicked(object sender, EventArgs e)
        {
            var DatabaseSaveView = new MagicTablet.View.Page.NewEngravingCreateView(lb_Title.Text);
            DatabaseSaveView.DidFinishPoping += () =>
            {
                EngravingCreate();
            };
            await Navigation.PushAsync(DatabaseSaveView);
        }

        /// <summary>
        /// Looks up the selected preset in the database by SelectIdx. A preset marked IsDefault is
        /// refused with a warning; any other is deleted only after confirmation, and then the list
        /// is rebuilt.
        /// </summary>
        async void OnRemoveEngravingClicked(object sender, EventArgs e)
        {
            var ToolPath = await App.ToolPathDB.GetToolPathAsync(SelectIdx);
            if (ToolPath.IsDefault)
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.DefaultToolpathNotRemove, App.Localization.OK);
            }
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
        /// Packs the current options and surface mode into EngravingDataStruct, converts its bytes
        /// to a string and stores it in the App field for the active marking mode, then saves the
        /// settings. A mode other than flat, ring or pen stores nothing but still saves.
        /// ReadStructToolPath reads the same layout back.
        /// </summary>
        async void CreateStructToolPath() /**< USB 로보드 마킹시 설정된 정보 저장 임시*/
        {
            var newStruct = new EngravingDataStruct(1)
            {
                ToolPath = EngravingData.GetToolPath(EngavingOptionData.ToolPath),
                Speed = EngravingData.GetSpeed(EngavingOptionData.Speed),
                Depth = EngravingData.GetDepth(EngavingOptionData.Depth),
                Clearance = EngravingData.GetClearance(EngavingOptionData.Clearance),
                interval = EngravingData.GetInterval(EngavingOptionData.Interval),
                RotaryMode = EngravingData.GetRotaryMode(EngavingOptionData.RotaryModeSet),
                inOut = EngravingData.GetInOutMode(EngavingOptionData.InOut),
                Finger = EngravingData.GetFinger(EngavingOptionData.Finger),
                Multipoint = EngravingData.GetMultiPoint(EngavingOptionData.MultiPoints),
                SurfaceMeasure = GetMeasureMode(SurfaceData)
            };
            string result = UitllTrans.ByteToString(UitllTrans.StructToBytes(newStruct));

            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
            {
                App.SaveToolPathFlat = result;
            }
            else if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
            {
                App.SaveToolPathRing = result;
            }
            else if (App.CreateMarkingType == (int)MarkingMode.PenMarking)
            {
                App.SaveToolPathPen = result;
            }
            App.SaveSateValues();

            await Application.Current.SavePropertiesAsync();
        }


        /// <summary>
        /// Reverses CreateStructToolPath: it picks the saved string for the marking mode, where any
        /// mode other than flat or ring reads the pen slot, decodes it to the struct and turns each
        /// field back into its enum.
        /// </summary>
        EngravingData ReadStructToolPath() /**< USB 로보드 설정된 정보 불러오기 임시*/
        {
            byte[] tData;
            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
            {
                tData = UitllTrans.StringToByte(App.SaveToolPathFlat);
            }
            else if(App.CreateMarkingType == (int)MarkingMode.RingMarking)
            {
                tData = UitllTrans.StringToByte(App.SaveToolPathRing);
            }
            else
            {
                tData = UitllTrans.StringToByte(App.SaveToolPathPen);
            }
            EngravingDataStruct tResult = UitllTrans.ByteToStruct<EngravingDataStruct>(tData);

            EngravingData tToolPathData = new EngravingData();
            tToolPathData.ToolPath = EngravingData.SetToolpaht(tResult.ToolPath);
            tToolPathData.Speed = EngravingData.SetSpeed(tResult.Speed);
            tToolPathData.Depth = EngravingData.SetDepth(tResult.Depth);
            tToolPathData.Clearance = EngravingData.SetClearance(tResult.Clearance);
            tToolPathData.Interval = EngravingData.SetInterval(tResult.interval);
            tToolPathData.RotaryModeSet = EngravingData.SetRotaryMode(tResult.RotaryMode);
            tToolPathData.InOut = EngravingData.SetInOutMode(tResult.inOut);
            tToolPathData.Finger = EngravingData.SetFinger(tResult.Finger);
            tToolPathData.MultiPoints = EngravingData.SetMultiPoint(tResult.Multipoint);
            // Besides the returned fields, it writes SurfaceData and four fields of
            // EngavingOptionData directly, since the Custom EngravingOption built in
            // FirstCustomDataCreate carries only tool path, speed, depth, clearance and interval.
            SurfaceData = SetMeasureMode(tResult.SurfaceMeasure);

            EngavingOptionData.RotaryModeSet = EngravingData.SetRotaryMode(tResult.RotaryMode);
            EngavingOptionData.InOut = EngravingData.SetInOutMode(tResult.inOut);
            EngavingOptionData.Finger = EngravingData.SetFinger(tResult.Finger);
            EngavingOptionData.MultiPoints = EngravingData.SetMultiPoint(tResult.Multipoint);

            return tToolPathData;
        }

        /// <summary>
        /// Encodes the surface mode as 0 to 4 in this order; All and any other value give 5.
        /// SetMeasureMode is the inverse, so both must stay in step.
        /// </summary>
        int GetMeasureMode(SurfaceMeasurement surface)
        {
            if (surface == SurfaceMeasurement.Skip)
            {
                return 0x00;
            }
            else if (surface == SurfaceMeasurement.Height)
            {
                return 0x01;
            }
            else if (surface == SurfaceMeasurement.RemoveMeasuringPoint)
            {
                return 0x02;
            }
            else if (surface == SurfaceMeasurement.HorizonSlope)
            {
                return 0x03;
            }
            else if (surface == SurfaceMeasurement.VerticalSlope)
            {
                return 0x04;
            }

            return 0x05;
        }

        /// <summary>
        /// Any code outside 0 to 4 decodes to All.
        /// </summary>
        SurfaceMeasurement SetMeasureMode(int surface)
        {
            if (surface == 0) return SurfaceMeasurement.Skip;
            if (surface == 1) return SurfaceMeasurement.Height;
            if (surface == 2) return SurfaceMeasurement.RemoveMeasuringPoint;
            if (surface == 3) return SurfaceMeasurement.HorizonSlope;
            if (surface == 4) return SurfaceMeasurement.VerticalSlope;
            return SurfaceMeasurement.All;
        }

        /// <summary>
        /// Allows one send at a time: App.IsRunThread is set before the worker thread starts and
        /// cleared in SendDataAction. If a send is already running, is_Aram is set so a completion
        /// alert shows when it ends. Without a connection, only a warning is shown.
        /// </summary>
        async void OnMarkingStartClicked(object sender, EventArgs e)
        {
            if (DeviceControl.IsConnected && !App.IsRunThread)
            {
                LoadingActivity(true);
                // Each 50 ms delay yields to the UI after the loading indicator is switched.
                await Task.Delay(50);
                // The options are stored before MakeToolPathEvent runs.
                CreateStructToolPath();
                await MakeToolPathEvent();
                LoadingActivity(false);
                await Task.Delay(50);
                App.IsRunThread = true;
                Thread tdata = new Thread(SendDataAction);
                tdata.Start();

            }
            else if (DeviceControl.IsConnected && App.IsRunThread)
            {
                is_Aram = true;
                App.DisplayAlert(App.Localization.Waring, App.Localization.DataSending, App.Localization.OK);
            }
            else
            {
                App.DisplayAlert(App.Localization.Waring, App.Localization.NotConnectBlue, App.Localization.OK);
            }
            Btn_StartEngraving.Unfocus();
        }


        /// <summary>
        /// Runs on the worker thread. For tool paths other than photo marking, it sends when
        /// connected and clears App.IsRunThread whether or not a device is connected; for photo
        /// marking neither branch runs.
        /// </summary>
        void SendDataAction() /**< Data Send use thread*/
        {
            if (DeviceControl.IsConnected
            && EngavingOptionData.ToolPath != EngravingToolPath.PhotoMarking)
            {
                // Reset before each send, so an earlier retry answer cannot trigger a reconnect.
                isRestart = false;
                SendOneStepData(_sendDataToolPath);
                App.IsRunThread = false;
                if (is_Aram)
                {
                    is_Aram = false;
                    App.DisplayAlert(App.Localization.Complete, App.Localization.SendComplate, App.Localization.OK);
                }
            }
            else if (EngavingOptionData.ToolPath != EngravingToolPath.PhotoMarking)
            {
                App.IsRunThread = false;
            }
        }

        /// <summary>
        /// Turns CRLF into "_" and splits on "_", so any "_" already in the data also splits a
        /// line. Each piece is sent with CRLF added and a 3 ms pause. Example: "A\r\nB" becomes
        /// "A_B" and is sent as "A\r\n" then "B\r\n"; a trailing CRLF leaves an empty last piece,
        /// which goes out as a bare CRLF.
        /// </summary>
        async void SendOneStepData(string tpdata)
        {
            string tJoined = tpdata.Replace("\r\n", "_");
            SendDataCut = tJoined.Split('_');

            for (int i = 0; i < SendDataCut.Length; i++)
            {
                try
                {
                    if (DeviceControl.IsConnected)
                    {
                        SendData(DeviceControl, SendDataCut[i] + "\r\n");
                        Task.Delay(3).Wait();
                    }
                    else
                    {
                        // On disconnect, the index reached is kept in StopIndex, the user is asked
                        // about resending and the loop stops; an exception while sending only
                        // skips that piece.
                        StopIndex = i;
                        isRestart = await App.DisplayAlertAnswer(App.Localization.Waring, App.Localization.ReSendData, App.Localization.OK, App.Localization.Cancel);
                        break;
                    }
                }
                catch (Exception)
                {
                    continue;
                }
            }

            // Answering OK reconnects through AutoConnect; the send itself does not resume here.
            if (isRestart)
            {
                AutoConnect();
            }
        }
    }
}
