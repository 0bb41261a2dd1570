/*
 * Builds the iOS page where the user sets engraving options and reaches the Bluetooth marking
 * device. The constructor stores the passed bitmaps and canvas values. It adds a tap on the main
 * grid that closes every open option popup, then calls Init. Init registers device events, creates
 * the commands, binds the page to itself, and sets up the ring, pen or flat option panel from
 * App.CreateMarkingType. EngavingOptionData is the shared state that those panels and the
 * inside/outside and finger toggles write into. Device handlers are detached and reattached on
 * each OnAppearing and removed in OnDisappearing, and connection details are saved to App state on
 * connect for AutoConnect.
 */
using MagicTablet.Controls;
using MagicTablet.Data;
using MagicTablet.Draw.Utill;
using MagicTablet.Models;
using MagicTablet.Utils;
using REDT.MK.Device;
using REDT.MK.Device.Bluetooth;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using static MagicTablet.Data.Constant;

namespace MagicTablet.View
{
    /// <summary>
    /// Toolpath설정과 마킹 영역을 지정할 수 있는 View
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IOSToolPassView : ContentPage
    {
        /// <summary>
        /// Preview image passed in by the caller, kept next to the canvas width, height and gap
        /// values that preview creation needs.
        /// </summary>
        private SKBitmap PreviewBitmap;

        // Canvas
        private readonly float OriginCanvasWidth;
        /// <summary>
        /// Like OriginCanvasWidth, these are readonly and set once in the constructor, from
        /// canvasHeight and gapData.
        /// </summary>
        private readonly float OriginCanvasHight;
        private readonly float PreviewGap;
        private List<EngravingOption> EngavingOptionList;
        private ClickedEngravingOption CurClickedType;

        private ToolPathLib.Plane.PhotoMarkingCreate create = null;
        private bool BackEvent = false;
        private bool EngravingSetFlag = false;

        /// <summary>
        /// Engraving settings that OptionViewCreate fills with mode-specific defaults and that
        /// Togglebtn_CheckedEvent later changes.
        /// </summary>
        EngravingData EngavingOptionData { get; set; }
        /// <summary>
        /// Read by Changelocalization to choose the surface-measure label.
        /// </summary>
        SurfaceMeasurement SurfaceData { get; set; }

        /// <summary>
        /// 우측의 Engraving Option 버튼 command
        /// </summary>
        public ICommand SelectEngravingCommand { get; private set; }

        /// <summary>
        /// 좌측 각각의 옵션버튼 command
        /// </summary>
        public ICommand EngravingOptionCommand { get; private set; }

        private SKBitmap ToolPathSetBmp { get; set; }
        private SKBitmap PhotoMarkingBmp { get; set; }
        private int SelectIdx = 9999;
        /// <summary>
        /// ToolPathView Ctor
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="designType"></param>
        /// <param name="canvasWidth"></param>
        /// <param name="canvasHeight"></param>
        public IOSToolPassView(SKBitmap bitmap, SKBitmap Backbitmap, SKBitmap PreviewImage, string designType, float canvasWidth, float canvasHeight, float gapData)
        {
            // InitializeComponent must run first because the rest of the constructor uses named
            // XAML elements such as ctl_PhotoMarking and grd_Main.
            InitializeComponent();

            // Status Bar Hiden - animated
            this.On<iOS>()
                .SetPrefersStatusBarHidden(StatusBarHiddenMode.True)
                .SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);

            // Toll Pass Device Control
            DeviceControl = App.DeviceControl;

            EngavingOptionList = new List<EngravingOption>();

            EngavingOptionData = new EngravingData();

            // Image 생성
            ToolPathSetBmp = bitmap;
            PhotoMarkingBmp = Backbitmap;
            // The photo marking control gets both the tool path bitmap and the background bitmap,
            // and the same two are kept in ToolPathSetBmp and PhotoMarkingBmp.
            ctl_PhotoMarking.Init(bitmap, Backbitmap);

            // Preview Create에 필요한 변수들
            OriginCanvasWidth = canvasWidth;
            OriginCanvasHight = canvasHeight;
            PreviewGap = gapData;

            PreviewBitmap = PreviewImage;

            // BackGround ImageString 가져오기
            BackGroundImageCreate(designType);

            // One tap anywhere on the main grid hides each option popup that is open, so a popup
            // can be dismissed without choosing a value.
            TapGestureRecognizer tap = new TapGestureRecognizer()
            {
                NumberOfTapsRequired = 1
            };

            this.grd_Main.GestureRecognizers.Add(tap);

            tap.Tapped += (sender, args) =>
            {
                if (ToolPathControl.IsVisible == true)
                {
                    this.ToolPathControl.IsVisible = false;
                }

                if (SpeedControl.IsVisible == true)
                {
                    this.SpeedControl.IsVisible = false;
                }

                if (DepthControl.IsVisible == true)
                {
                    this.DepthControl.IsVisible = false;
                }

                if (ZClearControl.IsVisible == true)
                {
                    this.ZClearControl.IsVisible = false;
                }

                if (HatchingControl.IsVisible == true)
                {
                    this.HatchingControl.IsVisible = false;
                }

                if (SurfaceControl.IsVisible == true)
                {
                    this.SurfaceControl.IsVisible = false;
                }
            };

            // Init runs last because it subscribes to DeviceControl, assigned above, and
            // configures controls created by InitializeComponent.
            Init();
        }

        public void Changelocalization()
        {
            lb_Title.Text = App.Localization.GetToolpathTitle();
            lb_Preview.Text = App.Localization.Preview;
            lb_bluetooth.Text = App.Localization.Bluetooth;
            lb_EngravingOption.Text = App.Localization.EngravingOption;
            lb_Out.Text = App.Localization.Out;
            lb_In.Text = App.Localization.In;
            lb_Round.Text = App.Localization.Round;
            lb_Flat.Text = App.Localization.Flat;
            lb_MarkingStart.Text = App.Localization.MarkingStart;
            // The surface label follows the marking mode: flat shows surface measure, ring shows
            // ring option plus the multi point label, and any other mode is treated as pen and
            // fills the enable label.
            if(App.CreateMarkingType == (int)MarkingMode.FlatMarking)
            {
                lb_Surface.Text = App.Localization.SurfaceMeasure;
            }
            else if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
            {
                lb_Surface.Text = App.Localization.RingOption;
                Lb_MultiPoint.Text = App.Localization.MultiPoint;
            }
            else
            {
                lb_Surface.Text = App.Localization.PenOption;
                Lb_Enable.Text = App.Localization.Enable;
            }
            lb_ToolPathTitle.Text = App.Localization.ToolPath;
            lb_SpeedTitle.Text = App.Localization.Speed;
            lb_DepthTitle.Text = App.Localization.Depth;
            lb_ZClearanceTitle.Text = App.Localization.ZClearance;
            lb_HatchingIntervalTitle.Text = App.Localization.HatchingInterval;
            // Maps SurfaceData to its localized text; any value not matched below falls back to
            // the Height text.
            string value = "";
            if (SurfaceData == SurfaceMeasurement.Skip)
            {
                value = App.Localization.Skip;
            }
            else if (SurfaceData == SurfaceMeasurement.Height)
            {
                value = App.Localization.Height;
            }
            else if (SurfaceData == SurfaceMeasurement.RemoveMeasuringPoint)
            {
                value = App.Localization.RemoveMeasuringPoint;
            }
            else if (SurfaceData == SurfaceMeasurement.HorizonSlope)
            {
                value = App.Localization.HorizSlope;
            }
            else if (SurfaceData == SurfaceMeasurement.VerticalSlope)
            {
                value = App.Localization.VertSlope;
            }
            else if (SurfaceData == SurfaceMeasurement.All)
            {
                value = App.Localization.All;
            }
            else
            {
                value = App.Localization.Height;
            }
            lb_SurfaceMeasure.Text = value;

        }


        /// <summary>
        /// Page가 넘어올때 전달한 Design Type을 기준으로 BackGroundImage 가지고 오는 함수
        /// </summary>
        /// <param name="type"></param>
        private async void BackGroundImageCreate(string type)
        {
            // Runs as async void from the constructor, so the constructor does not wait and the
            // background appears when the sample query completes. Only the first matching sample's
            // base64 BackGroundData is decoded into the image. With no samples the image source is
            // left unchanged, and any exception is shown to the user in an alert.
            try
            {
                var sample = await App.SelectSampleDB.GetSampleAsync(type);
                if (sample.Count != 0)
                {
                    Stream stream = DrawImageUitll.GetBase64ToStream(sample[0].BackGroundData);
                    imag_BackGround.Source = ImageSource.FromStream(() => stream);
                }
            }
            catch (Exception e)
            {
                App.DisplayAlert("error", e.ToString(), App.Localization.OK);
            }
        }

        private void Init()
        {
            // Free Listener
            MemoryManager.ResourceFree += DeviceControl.Free;
            DeviceControl.LoadBondedDevices();

            EngravingSetting();

            // Commands are created before BindingContext is set because SelectEngravingCommand and
            // EngravingOptionCommand are auto-properties that raise no change notice, so bindings
            // read them only when the context is assigned.
            CommandCreate();
            BindingContext = this;
            EngravingCreate();
            OptionViewCreate();
            Changelocalization();
            DelayCreate();

            // Add Connect Listener
            DeviceControl.DeviceConnected += BluetoothControl_DeviceConnected;
            DeviceControl.DeviceDisConnected += BluetoothControl_DeviceDisConnected;
            DeviceControl.DeviceConnectionError += BluetoothControl_DeviceConnectionError;
            DeviceControl.ReadCallback += BluetoothControl_ReadCallback;

            DeviceControl.BluetoothDeviceFound += BluetoothControl_DeviceFounded1;
            DeviceControl.DiscoveryFinished += BluetoothControl_DiscoveryFinished;
            DeviceControl.DiscoveryStarted += BluetoothControl_DiscoveryStarted;

            Ctl_PenMultiPoint.SelectMultiPointEvent += Ctl_PenMultiPoint_SelectMultiPointEvent;
            Ctl_RingMultiPoint.SelectMultiPointEvent += Ctl_RingMultiPoint_SelectMultiPointEvent;
            ctl_PhotoMarking.ControlOkEvent += Ctl_PhotoMarking_ControlOkEvent;
        }

        /// <summary>
        /// Closes the photo marking setup grid when the control reports OK.
        /// </summary>
        private void Ctl_PhotoMarking_ControlOkEvent(object sender, EventArgs e)
        {
            Grd_PhotoMarkingSetUp.IsVisible = false;
        }

        private void OptionViewCreate()
        {
            // Flat mode turns rotary off and shows its measure grid. Ring and pen both turn rotary
            // on with Out and Flat defaults, but each takes diameter and width from its own stored
            // settings. Only pen hides fr_Measure, and only ring wires up the toggles.
            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
            {
                Grd_FlatMeasure.IsVisible = true;
                EngavingOptionData.RotaryModeSet = RotaryMode.OFF;
            }
            else if (App.CreateMarkingType == (int)MarkingMode.RingMarking)
            {
                EngavingOptionData.RotaryModeSet = RotaryMode.ON;
                EngavingOptionData.InOut = RotaryInOut.Out;
                EngavingOptionData.Finger = RotaryFinger.Flat;
                Grd_RingMeasure.IsVisible = true;
                // The toggles are pre-checked to match the Out and Flat defaults before their
                // handlers are attached, so these assignments cannot reach Togglebtn_CheckedEvent.
                tg_Outside.Checked = true;
                tg_FlatFinger.Checked = true;
                tg_Inside.CheckedEvent += Togglebtn_CheckedEvent;
                tg_Outside.CheckedEvent += Togglebtn_CheckedEvent;
                tg_FlatFinger.CheckedEvent += Togglebtn_CheckedEvent;
                tg_RoundFinger.CheckedEvent += Togglebtn_CheckedEvent;
                EngavingOptionData.RotaryDiameter = App.OptionSetting.RingDiameter;
                EngavingOptionData.RotaryWidth = App.OptionSetting.RingWidth;
            }
            else
            {
                EngavingOptionData.RotaryModeSet = RotaryMode.ON;
                EngavingOptionData.InOut = RotaryInOut.Out;
                EngavingOptionData.Finger = RotaryFinger.Flat;
                EngavingOptionData.RotaryDiameter = App.OptionSetting.PenDiameter;
                EngavingOptionData.RotaryWidth = App.OptionSetting.PenWidth;
                fr_Measure.IsVisible = false;
            }
        }

        private void Togglebtn_CheckedEvent(object sender, EventArgs e)
        {
            try
            {
                ToggleButton T1 = sender as ToggleButton;

                if (T1 != null)
                {
                    // The sender is set checked again so tapping an already selected toggle keeps
                    // it selected, and only its partner is cleared. For example, tapping Inside
                    // checks Inside, unchecks Outside and sets InOut to In.
                    T1.Checked = true;
                    if (T1.Id == tg_Inside.Id)
                    {
                        tg_Outside.Checked = false;
                        EngavingOptionData.InOut = RotaryInOut.In;
                    }
                    else if (T1.Id == tg_Outside.Id)
                    {
                        tg_Inside.Checked = false;
                        EngavingOptionData.InOut = RotaryInOut.Out;
                    }
                    else if (T1.Id == tg_RoundFinger.Id)
                    {
                        tg_FlatFinger.Checked = false;
                        EngavingOptionData.Finger = RotaryFinger.Round;
                    }
                    else
                    {
                        // The handler is attached only to the four ring toggles, so a sender that
                        // is not Inside, Outside or RoundFinger is FlatFinger and selects the flat
                        // finger.
                        tg_RoundFinger.Checked = false;
                        EngavingOptionData.Finger = RotaryFinger.Flat;
                    }
                }
            }
            catch (Exception)
            {
                //ignore
            }
        }

        private void BluetoothControl_DeviceConnectionError(object sender, DeviceEventArgs e)
        {
        }

        private async void BluetoothControl_DeviceDisConnected(object sender, DeviceEventArgs e)
        {
        }

        private async void BluetoothControl_DeviceConnected(object sender, DeviceEventArgs e)
        {
            // Saves the connected device's address, name and type name into App state and persists
            // the properties; AutoConnect reads the saved address and name.
            App.BluetoothAdress = e.Device.Address;
            App.BluetoothName = e.Device.Name;
            App.OptionSetting.DeviceType = e.Device.GetType().Name;
            App.SaveSateValues();
            await Xamarin.Forms.Application.Current.SavePropertiesAsync();
        }

        private void BluetoothControl_DiscoveryStarted()
        {
            // Shows and spins the BlueSreach indicator while discovery runs, and DiscoveryFinished
            // hides it again.
            this.BlueSreach.IsVisible = true;
            this.BlueSreach.IsRunning = true;
        }
        
        private void BluetoothControl_DiscoveryFinished()
        {
            this.BlueSreach.IsVisible = false;
            this.BlueSreach.IsRunning = false;
        }

        private void AutoConnect()
        {
            // Does nothing when no address is stored or it is shorter than five characters.
            // Otherwise it rebuilds a BtDevice from the saved name and address and connects,
            // passing null arguments that Connect does not read.
            if (App.BluetoothAdress == null || App.BluetoothAdress.Length < 5)
            {
                return;
            }

            DeviceControl.SelectedDevice = new BtDevice(App.BluetoothName, App.BluetoothAdress);
            Connect(null, null);
        }

        private void BluetoothControl_DeviceFounded1(IDevice obj)
        {
        }

        private async void Connect(object sender, ItemTappedEventArgs e)
        {
            // Returns while a connection attempt is already running, so repeated taps cannot start
            // overlapping attempts.
            if (DeviceControl.IsConnecting == true)
            {
                return;
            }

            // When the control reports InvokeRequired and the selected device is a
            // BtDeviceExtension, the reconnect is handed to EnableBluetooth as a callback and
            // waited on there. Otherwise ReconnectAsync is awaited directly.
            if (DeviceControl.InvokeRequired && DeviceControl.SelectedDevice is BtDeviceExtension)
            {
                DeviceControl.EnableBluetooth(() => ReconnectAsync().Wait());
            }
            else
            {
                await ReconnectAsync();
            }
        }

        private async void DisConnect(object sender, ItemTappedEventArgs e)
        {
            // The beep command is written first, while the link is still open, and only when a
            // device is connected.
            if (DeviceControl.IsConnected == true)
            {
                DeviceControl.Write(MachineCommand.Beep11);

                // 블루투스 연결 해제
                await DeviceControl.DisConnectAsync(); 
            }
        }

        private void BluetoothControl_ReadCallback(string data)
        {
            var bytes = Encoding.UTF8.GetBytes(data);

            // A native position reply is parsed after its three-character prefix. For "!NP120,45;"
            // the split gives "120" and "45;", and trimming the semicolon yields x = 120 and y =
            // 45. Replies that do not split into two numeric parts fail the check.
            if (data.Contains("!NP")) //Native Position
            {
                var tmp = data.Substring(3).Split(',');
                if (tmp.Length == 2 && int.TryParse(tmp[0], out int x) && int.TryParse(tmp[1].Trim(';'), out int y))
                {
                }
            }
        }

        private void Btn_BlueToothSerach_Clicked(object sender, EventArgs e)
        {
            // The search button toggles discovery: it starts a search when idle and stops one that
            // is running.
            if (DeviceControl.IsDiscovering == false)
            {
                DeviceControl.StartDiscovery();
            }
            else
            {
                DeviceControl.StopDiscovery();
            }
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Detaching first removes the handlers that Init or an earlier appearance added, so
            // the subscriptions below are not doubled.
            DetachDeviceEvents();
            MemoryManager.ResourceFree += DeviceControl.Free;
            DeviceControl.DeviceConnected += BluetoothControl_DeviceConnected;
            DeviceControl.DeviceDisConnected += BluetoothControl_DeviceDisConnected;
            DeviceControl.DeviceConnectionError += BluetoothControl_DeviceConnectionError;
            DeviceControl.ReadCallback += BluetoothControl_ReadCallback;
            DeviceControl.BluetoothDeviceFound += BluetoothControl_DeviceFounded1;
            DeviceControl.DiscoveryFinished += BluetoothControl_DiscoveryFinished;
            DeviceControl.DiscoveryStarted += BluetoothControl_DiscoveryStarted;
        }

        protected override void OnDisappearing()
        {
            // Handlers are removed when the page leaves the screen, so the shared DeviceControl
            // stops calling into this page.
            DetachDeviceEvents();
            base.OnDisappearing();
        }

        private void DetachDeviceEvents()
        {
            MemoryManager.ResourceFree -= DeviceControl.Free;
            DeviceControl.DeviceConnected -= BluetoothControl_DeviceConnected;
            DeviceControl.DeviceDisConnected -= BluetoothControl_DeviceDisConnected;
            DeviceControl.DeviceConnectionError -= BluetoothControl_DeviceConnectionError;
            DeviceControl.ReadCallback -= BluetoothControl_ReadCallback;
            DeviceControl.BluetoothDeviceFound -= BluetoothControl_DeviceFounded1;
            DeviceControl.DiscoveryFinished -= BluetoothControl_DiscoveryFinished;
            DeviceControl.DiscoveryStarted -= BluetoothControl_DiscoveryStarted;
        }

        /// <summary>
        /// Assigned in the constructor from App.DeviceControl, so the device object and its events
        /// are shared with the rest of the app rather than created by this page.
        /// </summary>
        public DeviceControl DeviceControl { get; set; }
    }
}
