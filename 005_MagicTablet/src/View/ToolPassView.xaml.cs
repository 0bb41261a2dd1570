/*
 * A page for reviewing engraving options and for driving the marking device over Bluetooth, built
 * from the tool-path bitmaps and canvas size that its caller passes in. The constructor stores
 * these inputs and starts loading a background image. It then runs Init, which subscribes to the
 * shared DeviceControl's events and builds the option panels and labels for the current
 * App.CreateMarkingType. The page detaches those subscriptions when it disappears and reattaches
 * them when it appears again, tracked by two flags. A connect event with isRestart set resends the
 * rest of SendDataCut from StopIndex, and device replies are passed on to the running
 * photo-marking job.
 */
using MagicTablet.Data;
using MagicTablet.Models;
using MagicTablet.Utils;
using MagicTablet.View.Page;
using REDT.MK.Device;
using REDT.MK.Device.Bluetooth;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using ToolPathLib.Plane;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using static MagicTablet.Data.Constant;

namespace MagicTablet.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToolPassView : ContentPage
    {
        SKBitmap PreviewBitmap = null;
        int SelectIdx = 9999;
        /// <summary>
        /// Set once in the constructor from canvasWidth, canvasHeight and gapData, and kept as
        /// given.
        /// </summary>
        readonly float OriginCanvasWidth;
        readonly float OriginCanvasHight;
        readonly float PreviewGap;
        List<EngravingOption> EngavingOptionList;
        ClickedEngravingOption CurClickedType;
        PhotoMarkingCreate create;
        bool BackEvent = false;
        bool EngravingSetFlag = false;
        bool is_Aram = false;
        /// <summary>
        /// Index into SendDataCut of the first line not yet sent. The connect handler starts from
        /// it, and rewrites it when the link drops partway through.
        /// </summary>
        int StopIndex = 0;
        /// <summary>
        /// While true, each DeviceConnected event resends SendDataCut from StopIndex. It goes back
        /// to false only after a pass that sends every remaining line.
        /// </summary>
        bool isRestart = false;
        string[] SendDataCut;
        /// <summary>
        /// Set only when Init subscribed the device handlers, which it does only if the device was
        /// not connected when the page was built. OnDisappearing checks it so that it never removes
        /// handlers that were never added.
        /// </summary>
        bool deviceEventsAttached = false;
        /// <summary>
        /// True while the handlers are detached. OnAppearing re-adds them only then, so across
        /// repeated show and hide cycles each handler is subscribed at most once.
        /// </summary>
        bool deviceEventsDetached = false;
        /// <summary>
        /// Taken from App.DeviceControl, so the object and its event subscriptions are shared with
        /// the rest of the app until they are removed here.
        /// </summary>
        public DeviceControl DeviceControl { get; set; }
        EngravingData EngavingOptionData { get; set; }
        SurfaceMeasurement SurfaceData { get; set; }
        public ICommand SelectEngravingCommand { get; private set; }
        public ICommand EngravingOptionCommand { get; private set; }
        string _sendDataToolPath = "";
        SKBitmap ToolPathSetBmp { get; set; }
        SKBitmap PhotoMarkingBmp { get; set; }
        /// <summary>
        /// bitmap and Backbitmap go to the photo-marking control, PreviewImage is kept as the
        /// preview, and designType selects the sample whose background is shown.
        /// </summary>
        public ToolPassView(SKBitmap bitmap, SKBitmap Backbitmap, SKBitmap PreviewImage, string designType, float canvasWidth, float canvasHeight, float gapData)
        {
            InitializeComponent();
            // This page configuration applies only on iOS, where it hides the status bar with a
            // fade.
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);

            DeviceControl = App.DeviceControl;
            EngavingOptionList = new List<EngravingOption>();
            EngavingOptionData = new EngravingData();
            ToolPathSetBmp = bitmap;
            PhotoMarkingBmp = Backbitmap;
            ctl_PhotoMarking.Init(bitmap, Backbitmap);
            OriginCanvasWidth = canvasWidth;
            OriginCanvasHight = canvasHeight;
            PreviewGap = gapData;
            PreviewBitmap = PreviewImage;
            // The call is async void and is not awaited, so the background appears later, once the
            // database query finishes.
            BackGroundImageCreate(designType);
            var hideControl = new TapGestureRecognizer
            {
                NumberOfTapsRequired = 1
            };
            // One tap anywhere on grd_Main closes every option panel that is open. Each of the six
            // panels is checked on its own, so several can close at once.
            hideControl.Tapped += (sender, args) =>
            {
                if (ToolPathControl.IsVisible)
                {
                    ToolPathControl.IsVisible = false;
                }
                if (SpeedControl.IsVisible)
                {
                    SpeedControl.IsVisible = false;
                }
                if (DepthControl.IsVisible)
                {
                    DepthControl.IsVisible = false;
                }
                if (ZClearControl.IsVisible)
                {
                    ZClearControl.IsVisible = false;
                }
                if (HatchingControl.IsVisible)
                {
                    HatchingControl.IsVisible = false;
                }
                if (SurfaceControl.IsVisible)
                {
                    SurfaceControl.IsVisible = false;
                }

            };
            grd_Main.GestureRecognizers.Add(hideControl);
            // Runs last so that Init sees DeviceControl, EngavingOptionData and the bitmaps
            // already set.
            Init();
        }

        /// <summary>
        /// Reads every visible text from App.Localization so the page can be relabelled in place.
        /// lb_Surface and the extra label depend on the marking mode: flat gets SurfaceMeasure,
        /// ring gets RingOption plus MultiPoint, and any other mode gets PenOption plus Enable.
        /// </summary>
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

            if (App.CreateMarkingType == (int)MarkingMode.FlatMarking)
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

            string strData = "";
            // Any SurfaceData value not listed falls to the default branch, which shows the same
            // Height text as SurfaceMeasurement.Height.
            switch (SurfaceData)
            {
                case SurfaceMeasurement.Skip:
                    strData = App.Localization.Skip;
                    break;
                case SurfaceMeasurement.Height:
                    {
                        strData = App.Localization.Height;
                        break;
                    }
                case SurfaceMeasurement.RemoveMeasuringPoint:
                    {
                        strData = App.Localization.RemoveMeasuringPoint;
                        break;
                    }
                case SurfaceMeasurement.HorizonSlope:
                    {
                        strData = App.Localization.HorizSlope;
                        break;
                    }
                case SurfaceMeasurement.VerticalSlope:
                    {
                        strData = App.Localization.VertSlope;
                        break;
                    }
                case SurfaceMeasurement.All:
                    {
                        strData = App.Localization.All;
                        break;
                    }
                default:
                    {
                        strData = App.Localization.Height;
                        break;
                    }
            }
            lb_SurfaceMeasure.Text = strData;
        }


        /// <summary>
        /// Only the first matching sample is used, and an empty result leaves the current image in
        /// place. Any failure in the query or the decode is reported as an alert with the full
        /// exception text, so it never escapes this async void method.
        /// </summary>
        private async void BackGroundImageCreate(string type)
        {
            try
            {
                var templets = await App.SelectSampleDB.GetSampleAsync(type);
                if (templets.Count != 0)
                {
                    Stream res = Draw.Utill.DrawImageUitll.GetBase64ToStream(templets[0].BackGroundData);
                    imag_BackGround.Source = ImageSource.FromStream(() => { return res; });
                }
            }
            catch (Exception ex)
            {
                App.DisplayAlert("error", ex.ToString(), App.Localization.OK);
            }
        }

        /// <summary>
        /// BindingContext is set after CommandCreate. The two command properties have plain setters
        /// with no change notification, so bindings pick up whatever values they hold at this
        /// point.
        /// </summary>
        void Init()
        {
            // Handlers are attached only when no device is connected yet. In that case
            // DeviceControl.Free is also hooked to MemoryManager.ResourceFree.
            if (!DeviceControl.IsConnected)
            {
                MemoryManager.ResourceFree += DeviceControl.Free;
                DeviceControl.LoadBondedDevices();
                DeviceControl.DeviceConnected += BluetoothControl_DeviceConnected;
                DeviceControl.DeviceDisConnected += BluetoothControl_DeviceDisConnected;
                DeviceControl.DeviceConnectionError += BluetoothControl_DeviceConnectionError;
                DeviceControl.ReadCallback += BluetoothControl_ReadCallback;
                DeviceControl.DiscoveryFinished += BluetoothControl_DiscoveryFinished;
                DeviceControl.DiscoveryStarted += BluetoothControl_DiscoveryStarted;
                DeviceControl.BluetoothDeviceFound += DeviceControl_BluetoothDeviceFound;
                deviceEventsAttached = true;

            }
            EngravingSetting();
            CommandCreate();
            BindingContext = this;
            EngravingCreate();
            OptionViewCreate();
            Changelocalization();
            Ctl_PenMultiPoint.SelectMultiPointEvent += Ctl_PenMultiPoint_SelectMultiPointEvent;
            Ctl_RingMultiPoint.SelectMultiPointEvent += Ctl_RingMultiPoint_SelectMultiPointEvent;
            ctl_PhotoMarking.ControlOkEvent += Ctl_PhotoMarking_ControlOkEvent;
            DelayCreate();
        }

        /// <summary>
        /// Finds the listed device with the same address whose name has no "(" yet, and appends the
        /// last four address characters. For example, "Tablet" with an address ending "1A2B"
        /// becomes "Tablet(1A2B)". The "(" check means a name is tagged at most once, and the
        /// method returns after the first match.
        /// </summary>
        private void DeviceControl_BluetoothDeviceFound(IDevice obj)
        {
            for (int i = 0; i < DeviceControl.Devices.Count; i++)
            {
                if (!DeviceControl.Devices[i].Name.Contains("("))
                {
                    if (obj.Address == DeviceControl.Devices[i].Address)
                    {
                        var data = DeviceControl.Devices[i].Address;
                        // Substring needs an address of at least four characters, or it throws
                        // ArgumentOutOfRangeException.
                        var lastname = data.Substring(data.Length - 4, 4);
                        DeviceControl.Devices[i].Name = DeviceControl.Devices[i].Name + "(" + lastname + ")";
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Restores the handlers that OnDisappearing removed, so a page that is shown again still
        /// receives connect and read events.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (deviceEventsDetached)
            {
                DeviceControl.DeviceConnected += BluetoothControl_DeviceConnected;
                DeviceControl.DeviceDisConnected += BluetoothControl_DeviceDisConnected;
                DeviceControl.DeviceConnectionError += BluetoothControl_DeviceConnectionError;
                DeviceControl.ReadCallback += BluetoothControl_ReadCallback;
                DeviceControl.DiscoveryFinished += BluetoothControl_DiscoveryFinished;
                DeviceControl.DiscoveryStarted += BluetoothControl_DiscoveryStarted;
                DeviceControl.BluetoothDeviceFound += DeviceControl_BluetoothDeviceFound;
                deviceEventsDetached = false;
            }
        }

        /// <summary>
        /// Removes the handlers while the page is hidden so that the shared DeviceControl does not
        /// call into it. This runs only if Init attached them and they are not already removed.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (deviceEventsAttached && !deviceEventsDetached)
            {
                DeviceControl.DeviceConnected -= BluetoothControl_DeviceConnected;
                DeviceControl.DeviceDisConnected -= BluetoothControl_DeviceDisConnected;
                DeviceControl.DeviceConnectionError -= BluetoothControl_DeviceConnectionError;
                DeviceControl.ReadCallback -= BluetoothControl_ReadCallback;
                DeviceControl.DiscoveryFinished -= BluetoothControl_DiscoveryFinished;
                DeviceControl.DiscoveryStarted -= BluetoothControl_DiscoveryStarted;
                DeviceControl.BluetoothDeviceFound -= DeviceControl_BluetoothDeviceFound;
                deviceEventsDetached = true;
            }
        }

        private void Ctl_PhotoMarking_ControlOkEvent(object sender, EventArgs e)
        {
            Grd_PhotoMarkingSetUp.IsVisible = false;
        }

        /// <summary>
        /// Fixes the rotary settings for the marking mode. Flat turns rotary off and shows the flat
        /// measure panel. Ring turns it on with outside and flat finger defaults and uses the ring
        /// size settings. Any other mode uses the pen size settings and hides fr_Measure.
        /// </summary>
        void OptionViewCreate()
        {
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
                // The defaults are checked before the toggle handlers are subscribed.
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

        /// <summary>
        /// Makes the four toggles act as two exclusive pairs, inside/outside and round/flat finger,
        /// and mirrors the choice into EngavingOptionData. Any sender that is not inside, outside
        /// or round finger is treated as the flat finger. Exceptions are swallowed.
        /// </summary>
        private void Togglebtn_CheckedEvent(object sender, EventArgs e)
        {
            try
            {
                MagicTablet.Controls.ToggleButton btn = sender as MagicTablet.Controls.ToggleButton;
                if (btn != null)
                {
                    // Forces the tapped button on, so that one button of each pair stays selected
                    // even when the checked one is tapped again.
                    btn.Checked = true;
                    if (btn.Id == tg_Inside.Id)
                    {
                        tg_Outside.Checked = false;
                        EngavingOptionData.InOut = RotaryInOut.In;
                    }
                    else if (btn.Id == tg_Outside.Id)
                    {
                        tg_Inside.Checked = false;
                        EngavingOptionData.InOut = RotaryInOut.Out;
                    }
                    else if (btn.Id == tg_RoundFinger.Id)
                    {
                        tg_FlatFinger.Checked = false;
                        EngavingOptionData.Finger = RotaryFinger.Round;
                    }
                    else
                    {
                        tg_RoundFinger.Checked = false;
                        EngavingOptionData.Finger = RotaryFinger.Flat;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void BluetoothControl_DeviceConnectionError(object sender, DeviceEventArgs e)
        {
            return;
        }

        private async void BluetoothControl_DeviceDisConnected(object sender, DeviceEventArgs e)
        {
        }

        /// <summary>
        /// Saves the connected device's address, name and runtime type name, and persists the app
        /// properties before any resend starts. The resend then uses the shared StopIndex and
        /// SendDataCut fields.
        /// </summary>
        private async void BluetoothControl_DeviceConnected(object sender, DeviceEventArgs e)
        {
            App.BluetoothAdress = e.Device.Address;
            App.BluetoothName = e.Device.Name;

            App.OptionSetting.DeviceType = e.Device.GetType().Name;
            App.SaveSateValues();
            await App.Current.SavePropertiesAsync();

            if (isRestart)
            {
                await Task.Delay(500);
                LoadingActivity(true);
                await Task.Delay(10);
                bool sentAll = false;
                // If the link is already down here, sentAll stays false, so isRestart stays set
                // for the next connect.
                if (DeviceControl.IsConnected)
                {
                    sentAll = true;
                    for (int Code = StopIndex; Code < SendDataCut.Length; Code++)
                    {
                        // Checked for each line so the loop stops once the link drops and keeps
                        // the index of the first line not yet sent.
                        if (DeviceControl.IsConnected)
                        {
                            // CR LF is appended to each line before it is written.
                            SendData(DeviceControl, SendDataCut[Code] + "\r\n");
                            // A 3 ms gap between lines paces the stream without blocking the
                            // calling thread.
                            await System.Threading.Tasks.Task.Delay(3);
                        }
                        else
                        {
                            StopIndex = Code;
                            sentAll = false;
                            break;
                        }
                    }
                }
                await Task.Delay(10);
                LoadingActivity(false);
                // Cleared only once every line has been sent, so a later connect event resumes
                // what is left.
                if (sentAll)
                {
                    isRestart = false;
                }
            }
        }

        /// <summary>
        /// Shows and spins BlueSreach for as long as discovery runs. DiscoveryFinished hides it
        /// again.
        /// </summary>
        private void BluetoothControl_DiscoveryStarted()
        {
            BlueSreach.IsVisible = true;
            BlueSreach.IsRunning = true;
        }

        private void BluetoothControl_DiscoveryFinished()
        {
            BlueSreach.IsVisible = false;
            BlueSreach.IsRunning = false;
        }

        /// <summary>
        /// Reconnects to the last saved device, but only when a stored address of at least five
        /// characters exists. Connect is passed nulls, which it does not read.
        /// </summary>
        void AutoConnect()
        {
            if (App.BluetoothAdress != null)
            {
                if (App.BluetoothAdress.Length >= 5)
                {
                    DeviceControl.SelectedDevice = new BtDevice(App.BluetoothName, App.BluetoothAdress);
                    Connect(null, null);
                }
            }
        }

        /// <summary>
        /// Does nothing while a connection attempt is already in progress. When InvokeRequired is
        /// set and the selected device is a BtDeviceExtension, Bluetooth is enabled first and the
        /// callback blocks on ReconnectAsync with Wait. Otherwise the reconnect is awaited
        /// directly.
        /// </summary>
        private async void Connect(object sender, ItemTappedEventArgs e)
        {
            if (DeviceControl.IsConnecting) return;
            if (DeviceControl.InvokeRequired && DeviceControl.SelectedDevice is BtDeviceExtension)
            {
                DeviceControl.EnableBluetooth(() => { ReconnectAsync().Wait(); });
            }
            else
            {
                await ReconnectAsync();
            }
        }

        /// <summary>
        /// Writes the Beep11 command before closing the link, and does nothing when no device is
        /// connected.
        /// </summary>
        private async void DisConnect(object sender, ItemTappedEventArgs e)
        {
            if (DeviceControl.IsConnected)
            {
                DeviceControl.Write(MachineCommand.Beep11);
                await DeviceControl.DisConnectAsync();
            }
        }

        private void BluetoothControl_ReadCallback(string data)
        {
            var bytes = System.Text.Encoding.UTF8.GetBytes(data);
            // The running photo job paces its stream by the replies and stops on "NS0".
            if (App.IsRunThread && EngavingOptionData.ToolPath == EngravingToolPath.PhotoMarking)
                create?.IntervalControl(data);
            // Lines containing "!NP" end processing here. The first three characters are dropped
            // and the rest must split into exactly two integers, with an optional trailing ";".
            // For example, "!NP120,30;" gives 120 and 30. The method returns whether or not
            // parsing succeeds.
            if (data.Contains("!NP"))
            {
                var segments = data.Substring(3).Split(',');
                if (segments.Length == 2&&int.TryParse(segments[0], out var point) && int.TryParse(segments[1].Trim(';'), out var remainPoint))
                {
                    var total = point;
                    var remain = remainPoint;
                }
                return;
            }
        }

        /// <summary>
        /// Reloads the bonded devices and tags each untagged name with the last four address
        /// characters, as the device-found handler does. It then toggles discovery: it starts
        /// discovery if none is running and otherwise stops it.
        /// </summary>
        private void Btn_BlueToothSerach_Clicked(object sender, EventArgs e)
        {
            DeviceControl.LoadBondedDevices();
            for (int i = 0; i < DeviceControl.Devices.Count; i++)
            {
                if (!DeviceControl.Devices[i].Name.Contains("("))
                {
                    var data = DeviceControl.Devices[i].Address;
                    var lastname = data.Substring(data.Length - 4, 4);
                    DeviceControl.Devices[i].Name = DeviceControl.Devices[i].Name + "(" + lastname + ")";
                }
            }
            if (!DeviceControl.IsDiscovering)
            {
                DeviceControl.StartDiscovery();
            }
            else
            {
                DeviceControl.StopDiscovery();
            }
        }
    }
}
