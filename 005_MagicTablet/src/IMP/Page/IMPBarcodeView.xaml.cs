/*
 * Shows a preview of a barcode built from the shared model's settings, scaled to fit the canvas,
 * and on Start turns a full-size barcode bitmap into a hatching tool path that is sent line by
 * line over the shared device connection. The constructor hooks the page to App.DeviceControl's
 * read and discovery events, and OnParentSet unhooks them once the page is left. Incoming "!NP"
 * messages drive the progress bar. The two sliders snap their values to fixed steps.
 */
using MagicTablet.IMP.Model;
using MagicTablet.IMP.Utill;
using REDT.MK;
using REDT.MK.Device;
using REDT.MK.Device.Bluetooth;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using MagicTablet.Services;
using ToolPathLib;
using ToolPathLib.IMP;
using MagicTablet.Utils;

namespace MagicTablet.IMP.Page
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IMPBarcodeView : ContentPage
    {
        /// <summary>
        /// Set only by PreviewBitmap and drawn by PreviewCanvas_PaintSurface; while it is null,
        /// painting draws nothing.
        /// </summary>
        SKBitmap PreviewBmp { get; set; }

        /// <summary>
        /// Slider increments: the move-gap slider snaps to 0.05 and the depth slider to 0.1.
        /// </summary>
        float StepValue = 0.05f;
        float DepthStep = 0.1f;

        public DeviceControl DeviceControl { get; set; }

        public IMPBarCodeModel model { get; set; }

        public IMPBarcodeView()
        {
            InitializeComponent();

            On<iOS>().SetPrefersStatusBarHidden(StatusBarHiddenMode.True).SetPreferredStatusBarUpdateAnimation(UIStatusBarAnimation.Fade);

            // App.DeviceControl is shared with other pages. The three DeviceControl handlers added
            // here are removed again in OnParentSet.
            DeviceControl = App.DeviceControl;
            DeviceControl.ReadCallback += DeviceControl_ReadCallback;
            DeviceControl.DiscoveryStarted += DeviceControl_DiscoveryStarted;
            DeviceControl.DiscoveryFinished += DeviceControl_DiscoveryFinished;
            MemoryManager.ResourceFree += DeviceControl.Free;
            DeviceControl.LoadBondedDevices();
            model = App.IMPBarCodeModel;
            // The page is its own binding context, so bindings resolve against page properties
            // such as model.
            this.BindingContext = this;

            Changelocalization();
            // Not awaited, so the constructor returns before any preview exists.
            DelayCreate();
        }

        public void Changelocalization()
        {
            lb_BarCodeStrring.Text = App.Localization.IMP_WorkSetting;
            Lb_ToolPathTitle.Text = App.Localization.ToolPath;
            Lb_MarkingListTitle.Text = App.Localization.IMP_ConnectProcess;

            lb_Preview.Text = App.Localization.Preview;
            lb_Form.Text = App.Localization.IMP_From;
            lb_Range.Text = App.Localization.IMP_WorkRange;
            lb_CreateMode.Text = App.Localization.CreateType;
            lb_Marginrate.Text = App.Localization.IMP_Margin;

            lb_MarkingMethod.Text = App.Localization.IMP_Barinfo;
            lb_MoveGap.Text = App.Localization.IMP_MoveGap;
            lb_Speed.Text = App.Localization.Speed;
            lb_Depth.Text = App.Localization.Depth;

            lb_DeviceConnect.Text = App.Localization.Bluetooth;
            lb_CurrentProgress.Text = App.Localization.IMP_Progress;

            btn_Apply.Text = App.Localization.Apply;
            btn_MarkingStart.Text = App.Localization.IMP_MarkingStart;
        }


        private async void DelayCreate()
        {

            // PreviewBitmap sizes the image from PreviewCanvas.CanvasSize, so it runs only after
            // this wait, which is longer on UWP.
            if (Device.RuntimePlatform == "UWP")
            {
                await Task.Delay(1000);
            }
            else
            {
                await Task.Delay(300);
            }
            PreviewBitmap();
        }

        private async void PreviewBitmap()
        {

            // One percent is trimmed from each side, then the smaller side sets a square. Example:
            // a 1000x800 canvas gives 990x792, then 792x792; a 40x20 model then gives 792x396.
            int CalWidth = (int)(PreviewCanvas.CanvasSize.Width - PreviewCanvas.CanvasSize.Width / 100);
            int CalHeight = (int)(PreviewCanvas.CanvasSize.Height - PreviewCanvas.CanvasSize.Height / 100);

            if (CalWidth >= CalHeight)
            {
                CalWidth = CalHeight;
            }
            else
            {
                CalHeight = CalWidth;
            }

            // The model's longer side keeps the full square length, and the other side is scaled
            // down to keep the aspect ratio.
            if (model.Width >= model.Height)
            {
                CalHeight = (int)(CalWidth * ((double)model.Height / model.Width));
            }
            else
            {
                CalWidth = (int)(CalHeight * ((double)model.Width / model.Height));
            }

            SKBitmap bmp = await IMPDrawBarCode.CreateBarCode(model.FormText, model.Createmode, model.Gap, CalWidth, CalHeight);
            PreviewBmp = await ImageConverter.ResizeImage(CalWidth, CalHeight, bmp);
            // Requests a repaint, which runs PreviewCanvas_PaintSurface with the new bitmap.
            PreviewCanvas.InvalidateSurface();
        }

        private void PreviewCanvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            if(PreviewBmp != null)
            {
                var info = e.Info;
                SKCanvas canvas = e.Surface.Canvas;


                // Centres the bitmap on the canvas. Bitmap width is an int, so the halving
                // truncates. Example: a 1000-wide canvas and a 792-wide bitmap give PosX = 500 -
                // 396 = 104.
                float PreviewX = PreviewBmp.Width / 2;
                float PreviewY = PreviewBmp.Height / 2;
                float CanvasX = PreviewCanvas.CanvasSize.Width / 2;
                float CanvasY = PreviewCanvas.CanvasSize.Height / 2;
                float PosX = CanvasX - PreviewX;
                float PosY = CanvasY - PreviewY;

                // Clearing first removes any earlier preview that had a different size.
                canvas.Clear();
                canvas.DrawBitmap(PreviewBmp, PosX, PosY);
            }
        }
        private async void btn_Apply_Clicked(object sender, EventArgs e)
        {
            // Apply only rebuilds the preview from the current model values; nothing is sent to
            // the device.
            PreviewBitmap();
        }

        private async void btn_Home_Clicked(object sender, EventArgs e)
        {
            // State is saved before returning to the root page.
            App.SaveSateValues();
            await App.Current.SavePropertiesAsync();
            await Navigation.PopToRootAsync();
        }

        private async void btn_MarkingStart_Clicked(object sender, EventArgs e)
        {

            // Model values are scaled by 200 and truncated to whole numbers. Example: MoveStep 0.5
            // gives 100 and Depth 1.5 gives 300.
            int EngraveStep = (int)(200 * model.MoveStep);
            int EngraveDepth = (int)(200 * model.Depth);


            // Example: a model width of 40 gives 40 * 197 / 10 = 788 pixels.
            double bmpWidth = model.Width * 197 / 10;
            double bmpHeight = model.Height* 197 / 10;

            SKBitmap bmp = await IMPDrawBarCode.CreateBarCode(model.FormText, model.Createmode, model.Gap, (int)bmpWidth, (int)bmpHeight);

            // The bitmap returned by ImageSave.ChangeImage, not the raw barcode, is what gets
            // hatched.
            SKBitmap Newbmp = ImageSave.ChangeImage(bmp);

            // Not awaited; the click handler returns right away.
            MarkingStart(Newbmp, EngraveStep, EngraveDepth);
        }


        private async void MarkingStart(SKBitmap bmp, int step, int depth)
        {
            // Barcodes are always hatched, one plunge per dark pixel. The bitmap has 19.7 pixels
            // per unit, so one pixel is 10 machine units.
            if (DeviceControl.IsConnected)
            {
                // With no connection nothing is built or sent, and the click has no visible
                // effect.
                SendData(DeviceControl, IMPToolPath.MakeHatching(bmp, model.Speed, depth, step, 10, true));
            }
        }

        private void sl_MoveGap_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Example: 0.37 / 0.05 = 7.4 rounds to 7, giving 0.35. Setting Value can raise this
            // handler again, but a snapped value snaps to itself, so it settles.
            var newStep = Math.Round((e.NewValue / StepValue));
            sl_MoveGap.Value = Math.Round(newStep * StepValue, 2);
            lb_MoveGapData.Text = sl_MoveGap.Value.ToString();
        }

        private void sl_Depth_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Example: 1.26 / 0.1 = 12.6 rounds to 13, giving 1.3.
            var newStep = Math.Round((e.NewValue / DepthStep));
            sl_Depth.Value = Math.Round(newStep * DepthStep, 1);
            lb_Depthata.Text = sl_Depth.Value.ToString();
        }

        private void btn_DeviceSearch_Clicked(object sender, EventArgs e)
        {
            // The same button starts or stops discovery, depending on the current state.
            if (DeviceControl.IsDiscovering)
                DeviceControl.StopDiscovery();
            else
                DeviceControl.StartDiscovery();
        }

        private void DeviceControl_DiscoveryFinished() //콜백함수 발견중 | 발견완료.
        {
            // These discovery callbacks show and hide the search indicator.
            BlueSreach.IsVisible = false;
            BlueSreach.IsRunning = false;
        }

        private void DeviceControl_DiscoveryStarted()
        {
            BlueSreach.IsVisible = true;
            BlueSreach.IsRunning = true;
        }

        private async void DisConnect(object sender, ItemTappedEventArgs e)
        {
            if (DeviceControl.IsConnected)
            {
                // A beep command goes out before the link is closed. Taps are ignored when nothing
                // is connected.
                DeviceControl.Write(MachineCommand.Beep11);
                await DeviceControl.DisConnectAsync();
            }
        }

        private async void Connect(object sender, ItemTappedEventArgs e)
        {
            // Taps made while a connection attempt is already running are ignored.
            if (DeviceControl.IsConnecting)
                return;

            // For a Bluetooth device that needs invoking, Bluetooth is enabled first and the
            // reconnect runs in its callback, which blocks on Wait. In every other case the
            // reconnect is awaited directly.
            if (DeviceControl.InvokeRequired && DeviceControl.SelectedDevice is BtDeviceExtension)
                DeviceControl.EnableBluetooth(() => { ReconnectDeviceAsync().Wait(); });
            else
                await ReconnectDeviceAsync();
        }

        /// <summary>
        /// A page that was left (Home or the back key) has no parent: it lets go of the shared
        /// device's events, so only the page now shown acts on them.
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent == null)
            {
                DeviceControl.ReadCallback -= DeviceControl_ReadCallback;
                DeviceControl.DiscoveryFinished -= DeviceControl_DiscoveryFinished;
                DeviceControl.DiscoveryStarted -= DeviceControl_DiscoveryStarted;
            }
        }

        private void DeviceControl_ReadCallback(string data)
        {
            // Any message containing byte 17 or byte 19 is dropped whole, even if it also holds
            // progress text.
            byte[] TestData = Encoding.UTF8.GetBytes(data);

            if (TestData.Contains((byte)17))
                return;

            if (TestData.Contains((byte)19))
                return;


            if (data.Contains("!NP"))
            {
                // Substring(3) assumes "!NP" is at the start. Example: "!NP12,340;" splits into
                // "12" and "340;", the ';' is trimmed, and the progress becomes 12/340. Any other
                // shape leaves the bar unchanged.
                string[] Splitdatas = data.Substring(3).Split(',');
                int progress, TotalProgress;
                if (Splitdatas.Length == 2 && int.TryParse(Splitdatas[0], out progress) && int.TryParse(Splitdatas[1].Trim(';'), out TotalProgress))
                {
                    ps_Progress.Progress = (double)progress / TotalProgress;
                }

            }
        }

        private void SendData(DeviceControl btControl, string CuttingData)
        {
            // Each CRLF-terminated line is written on its own with its CRLF restored, and the
            // remaining text is cut from the front of CuttingData.
            int Position = CuttingData.IndexOf("\r\n");

            while (Position != -1)
            {
                string SendData = CuttingData.Substring(0, Position);
                int StartIndex = Position + 2;
                CuttingData = CuttingData.Substring(StartIndex, CuttingData.Length - StartIndex);
                SendData = SendData + "\r\n";
                btControl.Write(SendData);


                Task.Delay(2);
                Position = CuttingData.IndexOf("\r\n");
            }
            // Writes whatever follows the last CRLF. If the data ends with CRLF, this is an empty
            // string.
            btControl.Write(CuttingData);

        }
    }
}
